/*
 * Unity asset pairing a station and an ingredient list with a result, its count, per-ingredient
 * counts, a cycle count and Manual and Auto flags. ToTabDelimited flattens it into one
 * tab-separated line.
 */
using System.Text;
using CookGame.Scripts.Misc;
using UnityEngine;

namespace CookGame.Scripts.Cook
{

    [CreateAssetMenu(fileName = "CookRecipe", menuName = "Cook Recipe", order = 2)]
    public class RecipeDef : ScriptableObject
    {
        public CookDef Station;
        public CookDef[] Ingredients;        
        public int Cycles;
        public bool Manual;
        public bool Auto;
        public CookDef Result;
        public int ResultCount;
        public int[] Counts;

        /// <summary>
        /// Counts is optional and may be shorter than Ingredients. With Counts = {2}, CountFor(0)
        /// is 2 and CountFor(1) is 1, and a null array gives 1 for every index.
        /// </summary>
        public int CountFor(int i) => Counts == null || i >= Counts.Length ? 1 : Counts[i];

        // Temporary for checking equivalency with csv
        public string ToTabDelimited()
        {
            var sb = new StringBuilder();
            sb.Append(tab(Station));

            Ingredients.Each(x => sb.Append(tab(x.name)));
            Counts.Each(x => sb.Append(tab(x)));

            // The scalar columns come first (Cycles, Manual, Auto, Result and the ingredient
            // count), followed by the builder's station, ingredient names and counts, so the
            // column count grows with the ingredients.
            return $"{tab(Cycles)}{tab(Manual)}{tab(Auto)}{tab(Result)}{tab(Ingredients.Length)}{ sb}";
        }
        
        private string tab(string field) => (field.IsNullOrEmpty()? "--" : field) + "\t";
        private string tab(object field) => $"{(field==null? "--" : field)}\t";
        private string tab(Object field) => (field == null? "--" : field.name) + "\t";
    }
}
