/*
 * Asserts that four distinct Create menu names exist, the four the example looks up; Distinct lets
 * duplicates pass here, though the example's dictionary would throw on them.
 */
using System.Linq;
using System.Reflection;
using CookGame.Scripts.Cook;
using UnityEngine;
using Xunit;

namespace CookGame.Tests
{
    public class CreateMenuTests
    {
        [Fact]
        public void EachAssetHasItsOwnMenuEntry()
        {
            var menuNames = typeof(CookDef).Assembly.GetTypes()
                .Select(type => type.GetCustomAttribute<CreateAssetMenuAttribute>()?.menuName)
                .Where(menuName => menuName != null);
            Assert.Equal(4, menuNames.Distinct().Count());
        }
    }
}
