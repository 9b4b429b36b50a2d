/*
 * Checks the order of columns in RecipeDef's row. It starts with Cycles, Manual, another flag, the
 * result's name and a 2, then the station, the ingredient names and the Counts. A null Counts
 * drops its columns, and null Ingredients throws.
 */
using System;
using CookGame.Scripts.Cook;
using UnityEngine;
using Xunit;

namespace CookGame.Tests
{
    public class RecipeDefTests
    {
        [Fact]
        public void RowKeepsColumnOrder()
        {
            var recipe = ScriptableObject.CreateInstance<RecipeDef>();
            recipe.Station = CookDefTests.Make("Stove");
            recipe.Ingredients = new[] { CookDefTests.Make("Tomato"), CookDefTests.Make("Onion") };
            recipe.Cycles = 3;
            recipe.Manual = true;
            recipe.Result = CookDefTests.Make("Soup");
            recipe.Counts = new[] { 2, 4 };
            Assert.Equal("3\tTrue\tFalse\tSoup\t2\tStove\tTomato\tOnion\t2\t4\t", recipe.ToTabDelimited());

            recipe.Counts = null;
            Assert.Equal("3\tTrue\tFalse\tSoup\t2\tStove\tTomato\tOnion\t", recipe.ToTabDelimited());

            recipe.Ingredients = null;
            Assert.Throws<NullReferenceException>(() => recipe.ToTabDelimited());
        }

        [Fact]
        public void CountForDefaultsToOne()
        {
            var recipe = ScriptableObject.CreateInstance<RecipeDef>();
            // CountFor gives 1 when Counts is null or the index is past its end.
            Assert.Equal(1, recipe.CountFor(0));
            recipe.Counts = new[] { 3 };
            Assert.Equal(3, recipe.CountFor(0));
            Assert.Equal(1, recipe.CountFor(1));
        }
    }
}
