/*
 * Serializable entry of a LevelDef's Requirements, pairing a CookDef with a target Quantity and a
 * Made counter.
 */
using System;
using CookGame.Scripts.Cook;

namespace CookGame.Scripts.Phases
{
    [Serializable]
    public class LevelRequirement
    {
        public CookDef Requirement;
        public int Quantity;
        public int Made;

        /// <summary>
        /// Copies field by field, so Made can change on the copy without touching the asset's
        /// entry, while the CookDef reference stays shared.
        /// </summary>
        public LevelRequirement Copy()
        {
            return new LevelRequirement
            {
                Requirement = Requirement,
                Quantity = Quantity,
                Made = Made
            };
        }
    }
}
