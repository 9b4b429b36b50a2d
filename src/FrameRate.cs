/*
 * Sets the target frame rate on start, using EditorFrameRate when CompileFlags.UNITY_EDITOR is
 * true and BuildFrameRate otherwise.
 */
using UnityEngine;

public class FrameRate : MonoBehaviour
{
    public int EditorFrameRate;
    public int BuildFrameRate;

    private void Start()
    {
        if( DefaultNamespace.CompileFlags.UNITY_EDITOR )
        {
            Screen.SetResolution(Screen.currentResolution.width, Screen.currentResolution.height, false);
            // Unity ignores targetFrameRate while vSyncCount is above zero, so vsync is turned off
            // for the editor value to take effect.
            QualitySettings.vSyncCount = 0;
            Application.targetFrameRate = EditorFrameRate;
        }
        else Application.targetFrameRate = BuildFrameRate;
    }
}
