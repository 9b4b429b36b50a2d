/*
 * Collects each type in the CookDef assembly that carries a CreateAssetMenu attribute into a
 * lookup by menu name. It uses that lookup to build a tomato, a soup and a fixed table, a
 * two-tomato soup recipe, a level wanting three soups and a progression through that level, then
 * prints their rows and derived flags. A copied level requirement shows a run counting apart from
 * its asset. Three components then get Start once each, then Update for three frames, with a row
 * added and the panel tilted before each round.
 */
using System;
using System.Linq;
using System.Reflection;
using CookGame.Scripts._old;
using CookGame.Scripts.Cook;
using CookGame.Scripts.Phases;
using CookGame.Scripts.UI;
using UnityEngine;

namespace CookGame.Example
{
    /// <summary>
    /// Does the engine's part: the editor's Assets/Create menu, then the player loop's Start and
    /// Update, with a small kitchen as input.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            // The editor keys its Create menu by menuName, so an entry used twice fails here.
            var createMenu = typeof(CookDef).Assembly.GetTypes()
                .Select(type => (Type: type, Entry: type.GetCustomAttribute<CreateAssetMenuAttribute>()))
                .Where(item => item.Entry != null)
                .ToDictionary(item => item.Entry.menuName);

            // An unknown menu name throws KeyNotFoundException at the lookup, and a type that is
            // not T throws InvalidCastException at the cast; the asset first takes the attribute's
            // fileName and is then renamed.
            T Create<T>(string menuName, string assetName) where T : ScriptableObject
            {
                var (type, entry) = createMenu[menuName];
                var asset = ScriptableObject.CreateInstance(type);
                asset.name = entry.fileName;
                Console.WriteLine($"Assets/Create/{menuName}: {asset.name}, renamed {assetName}");
                asset.name = assetName;
                return (T)asset;
            }

            var tomato = Create<CookDef>("Cook Def", "Tomato");
            tomato.CanBePickedUp = true;
            tomato.CookEntityType = CookEntityType.Item;
            var soup = Create<CookDef>("Cook Def", "Soup");
            soup.CookEntityType = CookEntityType.Item;
            var table = Create<CookDef>("Cook Def", "TableFixed");
            table.SpecialType = SpecialCookDefType.Table;
            // CookDefTests expects a Table type named TableFixed to give IsFixedTable, and a
            // MaxObjectHold of 1 to give CanHoldObject.
            table.MaxObjectHold = 1;

            var recipe = Create<RecipeDef>("Cook Recipe", "TomatoSoup");
            recipe.Station = table;
            recipe.Ingredients = new[] { tomato };
            recipe.Counts = new[] { 2 };
            recipe.Cycles = 4;
            recipe.Manual = true;
            recipe.Result = soup;

            var level = Create<LevelDef>("Level Def", "Level1");
            level.Requirements = new[] { new LevelRequirement { Requirement = soup, Quantity = 3 } };
            var progression = Create<ProgressionDef>("Progression Def", "Main");
            progression.Levels = new[] { level };

            foreach( var def in new[] { tomato, soup, table } )
            {
                Console.WriteLine($"{def.name}: {def.ToTabDelimited()}");
                Console.WriteLine($"  table {def.IsTable}, fixed table {def.IsFixedTable}, holds objects {def.CanHoldObject}, cook entity {def.HasCookEntity}");
            }
            Console.WriteLine($"{recipe.name}: {recipe.ToTabDelimited()}");
            // Counts is {2}, so this reads 2 x Tomato.
            Console.WriteLine($"  needs {recipe.CountFor(0)} x {recipe.Ingredients[0].name}");

            var asset = progression.Levels[0].Requirements[0];
            // Only the copy's Made is raised; LevelRequirementTests checks that the asset's count
            // stays where it was.
            var run = asset.Copy();
            run.Made += 2;
            Console.WriteLine($"{level.name} run: made {run.Made} of {run.Quantity} {run.Requirement.name}; the asset's Made stays {asset.Made}");

            var frameRate = new GameObject("Settings").AddComponent<FrameRate>();
            frameRate.EditorFrameRate = 120;
            frameRate.BuildFrameRate = 60;
            var panel = new GameObject("Panel", typeof(RectTransform), typeof(HeightByChildren), typeof(ForeverUp));
            var height = panel.GetComponent<HeightByChildren>();
            height.ChildCount1 = 2;
            height.Height1 = 100;
            height.ChildCount2 = 4;
            // The samples (2, 100) and (4, 160) make a line rising 30 per child; the test expects
            // 130 at three children, which frame 3 has here.
            height.Height2 = 160;

            var behaviours = new MonoBehaviour[] { frameRate, height, panel.GetComponent<ForeverUp>() };
            foreach( var behaviour in behaviours )
            {
                // Each Start runs before any Update.
                Call(behaviour, "Start");
            }
            Console.WriteLine($"target frame rate {Application.targetFrameRate}, vsync {QualitySettings.vSyncCount}, window {Screen.width}x{Screen.height}, full screen {Screen.fullScreen}");

            // The panel's RectTransform is its transform, so this is the object ForeverUp
            // restores.
            var rect = panel.GetComponent<RectTransform>();
            for( var frame = 1; frame <= 3; frame++ )
            {
                new GameObject("Row" + frame, typeof(RectTransform)).transform.SetParent(panel.transform);
                // The panel is tilted before every Update so that ForeverUp has a rotation to put
                // back.
                rect.rotation = new Quaternion(0f, 0f, 0.38f, 0.92f);
                foreach( var behaviour in behaviours )
                {
                    Call(behaviour, "Update");
                }
                var rotation = rect.rotation;
                Console.WriteLine($"frame {frame}: {rect.childCount} children, height {rect.sizeDelta.y}, rotation ({rotation.x}, {rotation.y}, {rotation.z}, {rotation.w})");
            }
        }

        /// <summary>
        /// Calls a private message such as Start or Update by name, as the player loop does.
        /// </summary>
        private static void Call(MonoBehaviour behaviour, string method)
        {
            // Without the Public flag, a public or missing method gives null and ?. skips it,
            // unlike the tests' Call, which throws.
            behaviour.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(behaviour, null);
        }
    }
}
