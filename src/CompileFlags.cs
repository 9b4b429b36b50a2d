namespace DefaultNamespace
{
    /// <summary>
    /// Compile symbols as values, so code can branch on them without #if.
    /// </summary>
    public static class CompileFlags
    {
#if UNITY_EDITOR
        public static readonly bool UNITY_EDITOR = true;
#else
        public static readonly bool UNITY_EDITOR = false;
#endif
    }
}
