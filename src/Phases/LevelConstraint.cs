/*
 * Serializable pair of a CookDef and a count, as listed in a LevelDef's Constraints.
 */
using System;
using CookGame.Scripts.Cook;

namespace CookGame.Scripts.Phases
{
    [Serializable]
    public class LevelConstraint
    {
        public CookDef CookDef;
        public int Count;
    }
}
