/*
 * Kind of cook entity; None, the zero value, is what a new field holds.
 */
namespace CookGame.Scripts.Cook
{
    public enum CookEntityType
    {
        None,
        Item
    }
}
