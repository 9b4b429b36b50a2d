namespace CookGame.Scripts.Cook
{
    /// <summary>
    /// None first, so a new definition is not special.
    /// </summary>
    public enum SpecialCookDefType
    {
        None,
        Consumer,
        Producer,
        Bot,
        Table,
        ConveyorBelt,
        Charger,
        Fridge,
        Swap,
        Garbage,
        StationGarbage,
        StationPush,
        StationDemake,
        StationTeleport
    }
}
