/*
 * Unity asset holding an ordered array of LevelDef assets, together with a path, a tutorial flag
 * and a legacy name.
 */
using UnityEngine;

namespace CookGame.Scripts.Cook
{
    [CreateAssetMenu(fileName = "ProgressionDef", menuName = "Progression Def", order = 1)]
    public class ProgressionDef : ScriptableObject
    {
        public string LevelsPath;
        public bool HasTutorial;
        public string LegacyName;
        
        public LevelDef[] Levels;
    }
}
