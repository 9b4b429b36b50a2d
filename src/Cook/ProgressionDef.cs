using UnityEngine;

namespace CookGame.Scripts.Cook
{
    /// <summary>
    /// Shares its menu entry and default file name with LevelDef.
    /// </summary>
    [CreateAssetMenu(fileName = "LevelDef", menuName = "Level Def", order = 1)]
    public class ProgressionDef : ScriptableObject
    {
        public string LevelsPath;
        public bool HasTutorial;
        public string LegacyName;
        
        /// <summary>
        /// Levels in play order.
        /// </summary>
        public LevelDef[] Levels;
    }
}
