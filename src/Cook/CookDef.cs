/*
 * Holds the inspector-set settings for one kind of item, station or furniture piece as a Unity
 * asset. Its computed flags come from those fields: hold capacity from MaxObjectHold, and each
 * role check from SpecialType, with one check also testing the asset name. ToTabDelimited writes a
 * subset of the fields as one tab-separated line.
 */
using CookGame.Scripts.Misc;
using UnityEngine;

namespace CookGame.Scripts.Cook
{
    [CreateAssetMenu(fileName = "CookDef", menuName = "Cook Def", order = 1)]
    public class CookDef : ScriptableObject
    {
        public int Index;
        public string ActionName;
        public string DisplayName;
        public string FormalModel;
        public GameObject Prefab;
        
        public Texture Icon;
        public Color IconTint;

        public bool CanBePickedUp;
        public int MaxObjectHold;
        public bool IsFurniture;
        public bool HasExtraCookDef;
        public bool CanRotate;
        public CookDef DependsOn;
        public int MaxBatteryLevel;
        public int MaxFreshness;
        public int OvercookFactor;
        public CookEntityType CookEntityType;
        public SpecialCookDefType SpecialType;

        /// <summary>
        /// True for any positive capacity, so a zero or negative MaxObjectHold means the item holds
        /// nothing.
        /// </summary>
        public bool CanHoldObject => MaxObjectHold > 0;
        public bool HasCookEntity => CookEntityType != CookEntityType.None;

        public bool IsConsumer => SpecialType == SpecialCookDefType.Consumer;
        public bool IsProducer => SpecialType == SpecialCookDefType.Producer;
        public bool IsBot => SpecialType == SpecialCookDefType.Bot;
        public bool IsTable => SpecialType == SpecialCookDefType.Table;
        /// <summary>
        /// Both conditions must hold: a Table-type asset counts as fixed only if its asset name is
        /// exactly TableFixed, so renaming the asset changes the result.
        /// </summary>
        public bool IsFixedTable => SpecialType == SpecialCookDefType.Table && name == "TableFixed";
        public bool IsConveyorBelt => SpecialType == SpecialCookDefType.ConveyorBelt;
        public bool IsCharger => SpecialType == SpecialCookDefType.Charger;
        public bool IsFridge => SpecialType == SpecialCookDefType.Fridge;
        public bool IsSwap => SpecialType == SpecialCookDefType.Swap;
        public bool IsGarbageItem => SpecialType == SpecialCookDefType.Garbage;
        public bool IsGarbageStation => SpecialType == SpecialCookDefType.StationGarbage;
        public bool IsPushStation => SpecialType == SpecialCookDefType.StationPush;
        public bool IsDemakeStation => SpecialType == SpecialCookDefType.StationDemake;
        public bool IsTeleport => SpecialType == SpecialCookDefType.StationTeleport;

        public string ToTabDelimited()
        {
            // Writes thirteen columns in this order, and each column, the last one included, ends
            // with a tab.
            return tab(ActionName) + 
                   tab(Prefab) +
                   tab(Icon) +
                   tab(CanBePickedUp) +
                   tab(MaxObjectHold) +
                   tab(IsFurniture) +
                   tab(HasExtraCookDef) +
                   tab(CanRotate) +
                   tab(DependsOn) +
                   tab(MaxBatteryLevel) +
                   tab(MaxFreshness) +
                   tab(OvercookFactor) +
                   tab(SpecialType);
        }

        /// <summary>
        /// The overload is chosen by static type. ActionName uses this one; Prefab, Icon and
        /// DependsOn use the UnityEngine.Object version; bools, ints and the enum are boxed into
        /// the object version, where the null test can't pass, so they always print their value.
        /// </summary>
        private string tab(string field) => (field.IsNullOrEmpty()? "--" : field) + "\t";
        private string tab(object field) => $"{(field==null? "--" : field)}\t";
        /// <summary>
        /// Unity's overloaded == treats unassigned or destroyed references as null, so these print
        /// -- instead of a name.
        /// </summary>
        private string tab(Object field) => (field == null? "--" : field.name) + "\t";
    }
}
