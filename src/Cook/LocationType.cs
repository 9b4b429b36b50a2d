/*
 * An enum with no named members; its default, zero, has no name.
 */
namespace CookGame.Scripts.Cook
{
    public enum LocationType
    {
    }
}
