/*
 * Unity asset describing one level. It holds the messages shown at its start and end, the names
 * and indices of things to disable, command limits for one bot and for all bots, and the
 * requirements, constraints and custom producers that set up its play.
 */
using CookGame.Scripts.Phases;
using UnityEngine;

namespace CookGame.Scripts.Cook
{
    [CreateAssetMenu(fileName = "LevelDef", menuName = "Level Def", order = 1)]
    public class LevelDef : ScriptableObject
    {
        public string DevNote;
        
        public string MessageTitle;        
        public string MessageDescription;

        public string EndMessageTitle;        
        public string EndMessageDescription;
        
        public string[] SavedData;
        public string[] ToDisable;
        public int[] ToDisableControls;
        public string[] ToDisableMenuLines;
        public string[] ToDisableExtraMenuItems;

        public int MaxCmdSingleBot;
        public int MaxCmdAllBots;

        public bool SkipHistogram;
        
        public bool HasTutorial;

        public LevelRequirement[] Requirements;
        public LevelConstraint[] Constraints;
        
        public CookDef[] CustomProducers;

        public LocationType Location;
    }
}
