using System;
using System.Collections.Generic;

namespace CookGame.Scripts.Misc
{
    public static class EnumerableExtensions
    {
        /// <summary>
        /// Runs the action on each item in order; a null sequence has no items.
        /// </summary>
        public static void Each<T>(this IEnumerable<T> items, Action<T> action)
        {
            if( items == null )
            {
                return;
            }

            foreach( var item in items )
            {
                action(item);
            }
        }
    }
}
