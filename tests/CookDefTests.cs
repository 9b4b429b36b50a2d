/*
 * Checks the flags and row text CookDef derives from its fields. Each SpecialCookDefType after
 * None turns on exactly one Is property. A fixed table needs both the Table type and the name
 * TableFixed, and holding objects needs a MaxObjectHold above zero, as the samples −1, 0 and 1
 * show. ToTabDelimited writes -- for a null or empty ActionName.
 */
using System;
using CookGame.Scripts.Cook;
using UnityEngine;
using Xunit;

namespace CookGame.Tests
{
    public class CookDefTests
    {
        /// <summary>
        /// Also used by RecipeDefTests to build named stations, ingredients and results.
        /// </summary>
        internal static CookDef Make(string name, SpecialCookDefType type = SpecialCookDefType.None)
        {
            var def = ScriptableObject.CreateInstance<CookDef>();
            def.name = name;
            def.SpecialType = type;
            return def;
        }

        [Fact]
        public void SpecialTypeTurnsOnOnlyItsOwnFlag()
        {
            // In the order of SpecialCookDefType after None.
            var flags = new Func<CookDef, bool>[]
            {
                d => d.IsConsumer, d => d.IsProducer, d => d.IsBot, d => d.IsTable, d => d.IsConveyorBelt,
                d => d.IsCharger, d => d.IsFridge, d => d.IsSwap, d => d.IsGarbageItem, d => d.IsGarbageStation,
                d => d.IsPushStation, d => d.IsDemakeStation, d => d.IsTeleport
            };
            // types[0] is None, so flag i pairs with types[i + 1] and None turns on no flag; this
            // depends on the flags array following the enum's order.
            var types = Enum.GetValues<SpecialCookDefType>();
            Assert.Equal(SpecialCookDefType.None, ScriptableObject.CreateInstance<CookDef>().SpecialType);
            foreach( var type in types )
            {
                var def = Make("Def", type);
                for( var i = 0; i < flags.Length; i++ )
                {
                    Assert.Equal(type == types[i + 1], flags[i](def));
                }
            }
        }

        [Fact]
        public void FixedTableHoldingAndEntity()
        {
            Assert.True(Make("TableFixed", SpecialCookDefType.Table).IsFixedTable);
            Assert.False(Make("Table", SpecialCookDefType.Table).IsFixedTable);
            Assert.False(Make("TableFixed", SpecialCookDefType.Fridge).IsFixedTable);

            var def = Make("Pot");
            Assert.False(def.CanHoldObject);
            def.MaxObjectHold = -1;
            Assert.False(def.CanHoldObject);
            def.MaxObjectHold = 1;
            Assert.True(def.CanHoldObject);

            Assert.False(def.HasCookEntity);
            def.CookEntityType = CookEntityType.Item;
            Assert.True(def.HasCookEntity);
        }

        [Fact]
        public void RowPrintsDashesForMissingFieldsAndNamesForAssets()
        {
            var def = Make("Pan", SpecialCookDefType.Table);
            def.Prefab = new GameObject("PanPrefab");
            def.CanBePickedUp = true;
            def.MaxObjectHold = 2;
            def.DependsOn = Make("Stove");
            def.MaxFreshness = 5;
            // Every column ends with a tab, the last one too; assets print by name, and missing
            // ones print as --.
            Assert.Equal("--\tPanPrefab\t--\tTrue\t2\tFalse\tFalse\tFalse\tStove\t0\t5\t0\tTable\t", def.ToTabDelimited());

            // An empty name counts as missing, like null.
            def.ActionName = "";
            Assert.StartsWith("--\tPanPrefab\t", def.ToTabDelimited());
            def.ActionName = "Fry";
            Assert.StartsWith("Fry\tPanPrefab\t", def.ToTabDelimited());
        }
    }
}
