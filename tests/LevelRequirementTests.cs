/*
 * Checks that Copy shares the CookDef and Quantity but keeps Made apart, so raising the copy from
 * 1 to 2 leaves the original at 1.
 */
using CookGame.Scripts.Cook;
using CookGame.Scripts.Phases;
using UnityEngine;
using Xunit;

namespace CookGame.Tests
{
    public class LevelRequirementTests
    {
        [Fact]
        public void CopySharesTheDefAndCountsApart()
        {
            var requirement = new LevelRequirement { Requirement = ScriptableObject.CreateInstance<CookDef>(), Quantity = 3, Made = 1 };
            var copy = requirement.Copy();
            copy.Made++;
            Assert.Same(requirement.Requirement, copy.Requirement);
            Assert.Equal(3, copy.Quantity);
            Assert.Equal(2, copy.Made);
            Assert.Equal(1, requirement.Made);
        }
    }
}
