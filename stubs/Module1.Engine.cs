// Stands in for the game's native engine: the functions that the native build compiled into
// Module1, written over the plain managed world of World.cs. It is not the game's own code.
using System.Collections.Generic;
using GameStandIn;

internal partial class Module1
{
    internal static unsafe partial gfc.G3World* GetEditorWorld(G3EditorManager* inManager) => G3EditorManager_GetGameWorld(inManager);

    internal static unsafe partial G3EditorManager* GetEditorManager() => MyEditorManager;

    internal static unsafe partial float GetWorldDate(gfc.G3World* inWorld)
    {
        WorldData world = Handles.Get<WorldData>(inWorld);
        return world.Year + world.Month / 12f;
    }

    /// <summary>
    /// The name of a property, which the stand-in keeps as the property itself.
    /// </summary>
    internal static unsafe string byg(gfc.Property* inProperty) => Handles.Get<string>(inProperty);

    internal static unsafe char* art(string inName) => Handles.Unicode(inName);

    static unsafe BonusableData Bonusable(gfc.GBonusable* inBonus) => Handles.Get<BonusableData>(inBonus);

    internal static unsafe int bdf(gfc.GBonusable* inBonus) => Bonusable(inBonus).Bonuses.Count;
    internal static unsafe List<BonusValue> bde(gfc.GBonusable* inBonus) => Bonusable(inBonus).Bonuses;
    internal static unsafe int bdh(gfc.GBonusable* inBonus) => Bonusable(inBonus).Actions.Count;
    internal static unsafe List<string> bdg(gfc.GBonusable* inBonus) => Bonusable(inBonus).Actions;
    internal static unsafe int bdj(gfc.GBonusable* inBonus) => Bonusable(inBonus).Items.Count;
    internal static unsafe List<string> bdi(gfc.GBonusable* inBonus) => Bonusable(inBonus).Items;
    internal static unsafe int bdl(gfc.GBonusable* inBonus) => Bonusable(inBonus).Businesses.Count;
    internal static unsafe List<BusinessLevel> bdk(gfc.GBonusable* inBonus) => Bonusable(inBonus).Businesses;

    internal static void bdn(List<string> inList, int inIndex) => inList.RemoveAt(inIndex);
    internal static void bdp(List<BonusValue> inList, int inIndex) => inList.RemoveAt(inIndex);
    internal static void bdr(List<BusinessLevel> inList, int inIndex) => inList.RemoveAt(inIndex);

    /// <summary>
    /// Adds the names of the catalogue's entries of that type, and of that sub-type unless it is empty.
    /// </summary>
    internal static void ahs(System.Windows.Forms.ComboBox.ObjectCollection inCollection, string inType, string inSubType)
    {
        foreach (CatalogueEntry entry in Game.World.Catalogue)
            if (entry.Type == inType && (inSubType == "" || entry.SubType == inSubType))
                inCollection.Add(entry.Name);
    }
}
