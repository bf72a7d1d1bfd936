// Stands in for the game's native engine (gfc, Guild3, G3EditorManager and the engine's functions).
// Each engine type is a pointer-sized handle to a plain managed object of World.cs; the functions
// read and write those objects. It is not the game's own code.
global using static NativeFunctions;

using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GameStandIn;

#pragma warning disable 0649 // the index of a handle is written through its pointer

namespace gfc
{
    public unsafe struct G3World
    {
        int mIndex;
        WorldData Data => Handles.At<WorldData>(mIndex);
        public int GetObjectCount() => Data.Objects.Count;
        public Object* GetObject(int inIndex) => Handles.Of<Object>(Data.Objects[inIndex]);
    }

    public unsafe struct Object
    {
        int mIndex;
        public string GetName() => Handles.At<NamedData>(mIndex).Name;
    }

    public struct Property { }

    public struct G3TerrainTextureSet { }

    public struct G3Character
    {
        int mIndex;
        public string GetName() => Handles.At<NamedData>(mIndex).Name;
    }

    public struct Family
    {
        int mIndex;
        public string GetName() => Handles.At<NamedData>(mIndex).Name;
    }

    public struct GBonusable
    {
        int mIndex;
        BonusableData Data => Handles.At<BonusableData>(mIndex);
        public void AddBonus(string inBonus) => Data.Bonuses.Add(new BonusValue { Name = inBonus });
        public void AddAction(string inAction) => Data.Actions.Add(inAction);
        public void AddItem(string inItem) => Data.Items.Add(inItem);
        public void AddBusiness(string inBusiness) => Data.Businesses.Add(new BusinessLevel { Name = inBusiness });
        public void SetBonusValue(int inIndex, float inValue) => Data.Bonuses[inIndex].Value = inValue;
        public void SetBusinessLevel(int inIndex, int inLevel) => Data.Businesses[inIndex].Level = inLevel;
    }

    public unsafe struct G3Actor
    {
        int mIndex;
        ActorData Data => Handles.At<ActorData>(mIndex);
        public string GetName() => Data.Name;
        public G3Animal* GetAnimal() => Handles.Of<G3Animal>(Data.Animal);
        public G3SoundStuff* GetSoundStuff() => Handles.Of<G3SoundStuff>(Data.Sound);
    }

    public struct G3Animal
    {
        int mIndex;
        AnimalData Data => Handles.At<AnimalData>(mIndex);
        public float GetMaxRoamingDistance() => Data.MaxRoamingDistance;
        public float GetRoamingDivFactor() => Data.RoamingDivFactor;
        public void SetMaxRoamingDistance(float inDistance) => Data.MaxRoamingDistance = inDistance;
        public void SetRoamingDivFactor(float inFactor) => Data.RoamingDivFactor = inFactor;
    }

    public struct G3SoundStuff { }

    public struct BuildingAddon { }

    public unsafe struct Street
    {
        public static float GetWidth(Street* inStreet) => Handles.Get<StreetData>(inStreet).Width;
        public static int GetStreetType(Street* inStreet) => Handles.Get<StreetData>(inStreet).Type;
        public static float GetSpeed(Street* inStreet) => Handles.Get<StreetData>(inStreet).Speed;
        public static void SetWidth(Street* inStreet, float inWidth) => Handles.Get<StreetData>(inStreet).Width = inWidth;
        public static void SetType(Street* inStreet, int inType) => Handles.Get<StreetData>(inStreet).Type = inType;
        public static void SetSpeed(Street* inStreet, float inSpeed) => Handles.Get<StreetData>(inStreet).Speed = inSpeed;
    }
}

namespace Guild3
{
    public struct City { }

    public struct Neighborhood { }

    public struct SocialGroup { }

    public enum NeighborhoodType { City, Village, Surroundings }
}

public unsafe struct G3EditorManager
{
    public enum EditorTool { Select }

    int mIndex;

    public void* GetTool(EditorTool inTool) => Handles.Of<G3SelectTool>(Handles.At<EditorManagerData>(mIndex).Selection);
}

public struct G3SelectTool
{
    /// <summary>
    /// The stand-in draws nothing, so there is no selection display to refresh.
    /// </summary>
    public void UpdateSelection() { }
}

public enum SoundStuffSeasons
{
    G3SoundStuff_Season_Winter, G3SoundStuff_Season_Spring, G3SoundStuff_Season_Summer, G3SoundStuff_Season_Fall,
    G3SoundStuff_Season_Rain, G3SoundStuff_Season_Snow, G3SoundStuff_Season_Day, G3SoundStuff_Season_Night
}

/// <summary>
/// The engine's functions that the editor calls without a class name.
/// </summary>
public static unsafe class NativeFunctions
{
    static readonly List<EditorManagerData> sManagers = new List<EditorManagerData>();
    static readonly string[] sMonths = { "January", "February", "March", "April", "May", "June", "July",
                                         "August", "September", "October", "November", "December" };

    static EditorManagerData Manager(G3EditorManager* inManager) => Handles.Get<EditorManagerData>(inManager);

    /// <summary>
    /// The editor manager that the editor created last.
    /// </summary>
    public static G3EditorManager* MyEditorManager => Handles.Of<G3EditorManager>(sManagers.Count > 0 ? sManagers[sManagers.Count - 1] : null);

    public static G3EditorManager* G3EditorManager_new()
    {
        EditorManagerData manager = new EditorManagerData();
        sManagers.Add(manager);
        return Handles.Of<G3EditorManager>(manager);
    }

    public static gfc.G3World* G3EditorManager_GetGameWorld(G3EditorManager* inManager) => Handles.Of<gfc.G3World>(Game.World);

    public static gfc.G3TerrainTextureSet* G3EditorManager_GetTerrainTextureSet(G3EditorManager* inManager) => Handles.Of<gfc.G3TerrainTextureSet>(Game.World?.Textures);

    public static G3SelectTool* G3EditorManager_GetSelectTool(G3EditorManager* inManager) => Handles.Of<G3SelectTool>(Manager(inManager).Selection);

    public static void G3EditorManager_SetMonthOfTA(G3EditorManager* inManager, uint inMonth) => Game.World.Month = (int)inMonth;

    public static sbyte* G3EditorManager_GetCurrentDate(gfc.G3World* inWorld)
    {
        WorldData world = Handles.Get<WorldData>(inWorld);
        return Handles.Ansi(sMonths[world.Month] + " " + world.Year);
    }

    public static void G3EditorManager_LockGameThread(G3EditorManager* inManager) => System.Threading.Monitor.Enter(Game.Lock);

    public static void G3EditorManager_UnLockGameThread(G3EditorManager* inManager) => System.Threading.Monitor.Exit(Game.Lock);

    public static void G3EditorManager_SetBrush(G3EditorManager* inManager, int inBrush, int inSize, int inOpacity, int inRotation)
    {
        EditorManagerData manager = Manager(inManager);
        manager.Brush = inBrush;
        manager.BrushSize = inSize;
        manager.BrushOpacity = inOpacity;
        manager.BrushRotation = inRotation;
    }

    public static void G3EditorManager_SetBrushImage(G3EditorManager* inManager, string inFileName) => Manager(inManager).BrushImage = inFileName;

    public static void G3EditorManager_MouseEvent(G3EditorManager* inManager, string inEvent, int inX, int inY, int inButtons, int inDelta)
    {
        EditorManagerData manager = Manager(inManager);
        manager.MouseEvent = inEvent;
        manager.MouseX = inX;
        manager.MouseY = inY;
        manager.MouseButtons = inButtons;
        manager.MouseDelta = inDelta;
    }

    public static void G3EditorManager_ImportPaintMap(G3EditorManager* inManager, string inFileName, int inChannel, int inPower, bool inClearOther)
    {
        EditorManagerData manager = Manager(inManager);
        manager.PaintMap = inFileName;
        manager.PaintMapChannel = inChannel;
        manager.PaintMapPower = inPower;
        manager.PaintMapClearOther = inClearOther;
    }

    public static void G3EditorManager_ImportData(G3EditorManager* inManager, string inFileName, bool inItems, bool inSkills, bool inSecretSocieties,
                                                  bool inFamilies, bool inNobilityTitles, bool inBuildingAddons, bool inBuildingTemplates, bool inLawSystem)
    {
        EditorManagerData manager = Manager(inManager);
        string[] names = { "Items", "Skills", "SecretSocieties", "Families", "NobilityTitles", "BuildingAddons", "BuildingTemplates", "LawSystem" };
        bool[] chosen = { inItems, inSkills, inSecretSocieties, inFamilies, inNobilityTitles, inBuildingAddons, inBuildingTemplates, inLawSystem };
        manager.DataFile = inFileName;
        manager.DataKinds = new List<string>();
        for (int i = 0; i < names.Length; i++)
            if (chosen[i])
                manager.DataKinds.Add(names[i]);
    }

    static sbyte* TextureName(gfc.G3TerrainTextureSet* inSet, int inSlot) => Handles.Ansi(Handles.Get<List<string>>(inSet)[inSlot]);
    public static sbyte* G3TerrainTextureSet_GetInfo0(gfc.G3TerrainTextureSet* inSet) => TextureName(inSet, 0);
    public static sbyte* G3TerrainTextureSet_GetInfo1(gfc.G3TerrainTextureSet* inSet) => TextureName(inSet, 1);
    public static sbyte* G3TerrainTextureSet_GetInfo2(gfc.G3TerrainTextureSet* inSet) => TextureName(inSet, 2);
    public static sbyte* G3TerrainTextureSet_GetInfo3(gfc.G3TerrainTextureSet* inSet) => TextureName(inSet, 3);
    public static sbyte* G3TerrainTextureSet_GetInfo4(gfc.G3TerrainTextureSet* inSet) => TextureName(inSet, 4);
    public static sbyte* G3TerrainTextureSet_GetInfo5(gfc.G3TerrainTextureSet* inSet) => TextureName(inSet, 5);
    public static sbyte* G3TerrainTextureSet_GetInfo6(gfc.G3TerrainTextureSet* inSet) => TextureName(inSet, 6);
    public static sbyte* G3TerrainTextureSet_GetInfo7(gfc.G3TerrainTextureSet* inSet) => TextureName(inSet, 7);

    public static void G3SelectTool_ClearSelectedObjects(G3SelectTool* inTool) => Handles.Get<List<NamedData>>(inTool).Clear();

    public static void G3SelectTool_AddSelectedObject(G3SelectTool* inTool, gfc.Object* inObject) => Handles.Get<List<NamedData>>(inTool).Add(Handles.Get<NamedData>(inObject));

    public static void ActorSelectNone(G3SelectTool* inTool) => G3SelectTool_ClearSelectedObjects(inTool);

    public static void ActorPlayAnimation(gfc.G3Actor* inActor, string inAnimation) => Handles.Get<ActorData>(inActor).PlayingAnimation = inAnimation;

    static SoundData Sound(gfc.G3SoundStuff* inSound) => Handles.Get<SoundData>(inSound);

    public static bool GetIsSeason(gfc.G3SoundStuff* inSound, SoundStuffSeasons inSeason) => (Sound(inSound).Seasons & (1 << (int)inSeason)) != 0;

    public static void SetIsSeason(gfc.G3SoundStuff* inSound, SoundStuffSeasons inSeason, bool inValue)
    {
        if (inValue)
            Sound(inSound).Seasons |= 1 << (int)inSeason;
        else
            Sound(inSound).Seasons &= ~(1 << (int)inSeason);
    }

    public static int GetSelectedSoundCue(gfc.G3SoundStuff* inSound) => Sound(inSound).SelectedCue;

    public static void SetSelectedSoundCue(gfc.G3SoundStuff* inSound, int inCue) => Sound(inSound).SelectedCue = inCue;

    public static string GetSelectedSoundCueName(gfc.G3SoundStuff* inSound)
    {
        SoundData sound = Sound(inSound);
        return sound.SelectedCue >= 0 && sound.SelectedCue < sound.Cues.Count ? sound.Cues[sound.SelectedCue] : "";
    }

    /// <summary>
    /// A cue counts as playing for two seconds after it was started.
    /// </summary>
    public static bool SoundIsPlaying(string inCue)
    {
        EditorManagerData manager = Manager(MyEditorManager);
        return manager.PlayedSounds.Count > 0 && manager.PlayedSounds[manager.PlayedSounds.Count - 1] == inCue && DateTime.UtcNow < manager.SoundEnds;
    }

    public static void ActorPlaySound(G3EditorManager* inManager, gfc.G3SoundStuff* inSound)
    {
        EditorManagerData manager = Manager(inManager);
        manager.PlayedSounds.Add(GetSelectedSoundCueName(inSound));
        manager.SoundEnds = DateTime.UtcNow.AddSeconds(2);
    }

    public static float GetSoundMinRadius(gfc.G3SoundStuff* inSound) => Sound(inSound).MinRadius;

    public static float GetSoundMaxRadius(gfc.G3SoundStuff* inSound) => Sound(inSound).MaxRadius;

    public static void SetSoundMinRadius(gfc.G3SoundStuff* inSound, float inRadius) => Sound(inSound).MinRadius = inRadius;

    public static void SetSoundMaxRadius(gfc.G3SoundStuff* inSound, float inRadius) => Sound(inSound).MaxRadius = inRadius;
}

/// <summary>
/// The engine's city and neighborhood calls.
/// </summary>
public static unsafe class NativeEditor
{
    static CityData City(Guild3.City* inCity) => Handles.Get<CityData>(inCity);
    static NeighborhoodData Hood(void* inNeighborhood) => Handles.Get<NeighborhoodData>(inNeighborhood);

    public static gfc.G3World* GetGame() => Handles.Of<gfc.G3World>(Game.World);

    public static void RefreshCitiesView(IList inItems) => ItemHelpers.Fill(inItems, Game.World.Cities.Select(c => c.Name));

    public static Guild3.City* GetCity(string inName) => Handles.Of<Guild3.City>(Game.World.Cities.Find(c => c.Name == inName));

    public static Guild3.Neighborhood* GetNeighborhood(string inCity, string inName) =>
        Handles.Of<Guild3.Neighborhood>(Game.World.Cities.Find(c => c.Name == inCity)?.Neighborhoods.Find(n => n.Name == inName));

    public static void CreateCity(string inName) => Game.World.Cities.Add(new CityData { Name = inName });

    public static void CreateNeighborhood(Guild3.City* inCity, string inName) => City(inCity).Neighborhoods.Add(new NeighborhoodData { Name = inName });

    public static void RenameCity(Guild3.City* inCity, string inName) => City(inCity).Name = inName;

    public static void RenameNeighborhood(Guild3.Neighborhood* inNeighborhood, string inName) => Hood(inNeighborhood).Name = inName;

    public static void DeleteCityWrapper(gfc.G3World* inGame, Guild3.City* inCity) => Handles.Get<WorldData>(inGame).Cities.Remove(City(inCity));

    public static void DeleteNeighborhoodWrapper(gfc.G3World* inGame, Guild3.Neighborhood* inNeighborhood)
    {
        foreach (CityData city in Handles.Get<WorldData>(inGame).Cities)
            city.Neighborhoods.Remove(Hood(inNeighborhood));
    }

    public static int GetNumberOfCityGuards(Guild3.City* inCity) => City(inCity).Guards;
    public static void SetNumberOfCityGuards(Guild3.City* inCity, int inGuards) => City(inCity).Guards = inGuards;

    public static int GetPoorPeopleNeeds(Guild3.Neighborhood* inNeighborhood) => Hood(inNeighborhood).PoorNeeds;
    public static int GetMiddlePeopleNeeds(Guild3.Neighborhood* inNeighborhood) => Hood(inNeighborhood).MiddleNeeds;
    public static int GetRichPeopleNeeds(Guild3.Neighborhood* inNeighborhood) => Hood(inNeighborhood).RichNeeds;
    public static void SetPoorPeopleNeeds(Guild3.Neighborhood* inNeighborhood, int inNeeds) => Hood(inNeighborhood).PoorNeeds = inNeeds;
    public static void SetMiddlePeopleNeeds(Guild3.Neighborhood* inNeighborhood, int inNeeds) => Hood(inNeighborhood).MiddleNeeds = inNeeds;
    public static void SetRichPeopleNeeds(Guild3.Neighborhood* inNeighborhood, int inNeeds) => Hood(inNeighborhood).RichNeeds = inNeeds;

    public static int GetAnnualFoodConsumption(Guild3.Neighborhood* inNeighborhood) => Hood(inNeighborhood).AnnualFood;
    public static void SetAnnualFoodConsumption(Guild3.Neighborhood* inNeighborhood, int inFood) => Hood(inNeighborhood).AnnualFood = inFood;

    public static float GetPopulationGrowthPercentage(Guild3.Neighborhood* inNeighborhood) => Hood(inNeighborhood).Growth;
    public static void SetPopulationGrowthPercentage(Guild3.Neighborhood* inNeighborhood, float inGrowth) => Hood(inNeighborhood).Growth = inGrowth;

    public static bool GetBuildable(Guild3.Neighborhood* inNeighborhood) => Hood(inNeighborhood).Buildable;
    public static void SetBuildable(Guild3.Neighborhood* inNeighborhood, bool inBuildable) => Hood(inNeighborhood).Buildable = inBuildable;

    public static bool GetImportant(Guild3.Neighborhood* inNeighborhood) => Hood(inNeighborhood).Important;
    public static void SetImportant(Guild3.Neighborhood* inNeighborhood, bool inImportant) => Hood(inNeighborhood).Important = inImportant;

    public static Guild3.NeighborhoodType GetNeighborhoodType(Guild3.Neighborhood* inNeighborhood) => (Guild3.NeighborhoodType)Hood(inNeighborhood).Type;
    public static void ApplyNeighborhoodType(Guild3.Neighborhood* inNeighborhood, Guild3.NeighborhoodType inType) => Hood(inNeighborhood).Type = (int)inType;

    public static float CSGetSocialGroupValue(Guild3.SocialGroup* inGroup, int inValueID) => Hood(inGroup).Social[inValueID];
    public static void CSSetSocialGroupValue(Guild3.SocialGroup* inGroup, int inValueID, float inValue) => Hood(inGroup).Social[inValueID] = inValue;

    public static float[] GetNeighborhoodColor(Guild3.Neighborhood* inNeighborhood)
    {
        NeighborhoodData hood = Hood(inNeighborhood);
        return new float[] { hood.R, hood.G, hood.B };
    }

    public static void SetNeighborhoodColor(Guild3.Neighborhood* inNeighborhood, float inR, float inG, float inB)
    {
        NeighborhoodData hood = Hood(inNeighborhood);
        hood.R = inR;
        hood.G = inG;
        hood.B = inB;
    }

    public static void SetPeopleNeeds(Guild3.Neighborhood* inNeighborhood, string inNeed, float inPoor, float inMiddle, float inRich)
    {
        PeopleNeed need = Hood(inNeighborhood).PeopleNeeds.Find(n => n.Need == inNeed);
        if (need != null)
        {
            need.Poor = inPoor;
            need.Middle = inMiddle;
            need.Rich = inRich;
        }
    }

    public static void SetResourcePrice(Guild3.Neighborhood* inNeighborhood, string inCategory, float inPrice)
    {
        ResourcePrice price = Hood(inNeighborhood).Prices.Find(p => p.Category == inCategory);
        if (price != null)
            price.Price = inPrice;
    }
}

/// <summary>
/// The engine's accessors for addons and streets.
/// </summary>
public static unsafe class PropertyAccessors
{
    static NeighborhoodData HoodOf(gfc.Street* inStreet) =>
        Game.World.Cities.SelectMany(c => c.Neighborhoods).FirstOrDefault(n => n.Streets.Contains(Handles.Get<StreetData>(inStreet)));

    public static gfc.BuildingAddon* GetBuildingAddonPtr(string inName) => Handles.Of<gfc.BuildingAddon>(Game.World.Addons.Find(a => a.Name == inName));

    public static int GetBuildingAddonLevel(gfc.BuildingAddon* inAddon) => Handles.Get<AddonData>(inAddon).SelectedLevel;

    public static void SetBuildingAddonLevel(gfc.BuildingAddon* inAddon, int inLevel) => Handles.Get<AddonData>(inAddon).SelectedLevel = inLevel;

    public static bool GetStreetBigVehicle(gfc.Street* inStreet) => Handles.Get<StreetData>(inStreet).BigVehicle;

    public static void SetStreetBigVehicle(gfc.Street* inStreet, bool inValue) => Handles.Get<StreetData>(inStreet).BigVehicle = inValue;

    public static string GetStreetCity(gfc.Street* inStreet) => Game.World.Cities.Find(c => c.Neighborhoods.Contains(HoodOf(inStreet)))?.Name;

    public static string GetStreetNeighborhood(gfc.Street* inStreet) => HoodOf(inStreet)?.Name;

    public static void SetStreetNeighborhood(gfc.Street* inStreet, Guild3.Neighborhood* inNeighborhood)
    {
        StreetData street = Handles.Get<StreetData>(inStreet);
        HoodOf(inStreet)?.Streets.Remove(street);
        Handles.Get<NeighborhoodData>(inNeighborhood).Streets.Add(street);
    }
}

/// <summary>
/// The engine's helpers that fill the editor's lists.
/// </summary>
public static unsafe class ItemHelpers
{
    internal static void Fill(IList inItems, IEnumerable<string> inNames)
    {
        inItems.Clear();
        foreach (string name in inNames)
            inItems.Add(name);
    }

    public static void FillAddons(IList inItems) => Fill(inItems, Game.World.Addons.Select(a => a.Name));

    public static void FillNeighborhoods(IList inItems, int inCityIndex) =>
        Fill(inItems, inCityIndex >= 0 && inCityIndex < Game.World.Cities.Count ? Game.World.Cities[inCityIndex].Neighborhoods.Select(n => n.Name) : new string[0]);

    public static void FillAnimations(IList inItems, gfc.G3Actor* inActor) => Fill(inItems, Handles.Get<ActorData>(inActor).Animations);

    public static void FillSoundCues(IList inItems, gfc.G3SoundStuff* inSound) => Fill(inItems, Handles.Get<SoundData>(inSound).Cues);

    public static void FillAddonLevels(DataGridViewRowCollection inRows, gfc.BuildingAddon* inAddon)
    {
        inRows.Clear();
        foreach (AddonLevel level in Handles.Get<AddonData>(inAddon).Levels)
            inRows.Add(level.Name, level.Cost);
    }

    public static void FillBonusable(DataGridViewRowCollection inBonuses, DataGridViewRowCollection inActions, DataGridViewRowCollection inItems,
                                     DataGridViewRowCollection inBusinesses, gfc.GBonusable* inBonus)
    {
        BonusableData bonusable = Handles.Get<BonusableData>(inBonus);
        inBonuses.Clear();
        foreach (BonusValue bonus in bonusable.Bonuses)
            inBonuses.Add(bonus.Name, bonus.Value);
        inActions.Clear();
        foreach (string action in bonusable.Actions)
            inActions.Add(action);
        inItems.Clear();
        foreach (string item in bonusable.Items)
            inItems.Add(item);
        inBusinesses.Clear();
        foreach (BusinessLevel business in bonusable.Businesses)
            inBusinesses.Add(business.Name, business.Level);
    }

    public static void FillPeopleNeeds(DataGridViewRowCollection inRows, Guild3.Neighborhood* inNeighborhood)
    {
        inRows.Clear();
        foreach (PeopleNeed need in Handles.Get<NeighborhoodData>(inNeighborhood).PeopleNeeds)
            inRows.Add(need.Need, need.Poor, need.Middle, need.Rich);
    }

    public static void FillResourcePrices(DataGridViewRowCollection inRows, Guild3.Neighborhood* inNeighborhood)
    {
        inRows.Clear();
        foreach (ResourcePrice price in Handles.Get<NeighborhoodData>(inNeighborhood).Prices)
            inRows.Add(price.Category, price.Price);
    }
}

/// <summary>
/// Stands in for the Win32 calls of user32, which Mono lacks.
/// </summary>
public static class Imports
{
    /// <summary>
    /// Does nothing and always returns true here, whereas user32's ShowScrollBar shows or hides the
    /// given scroll bar of the window and returns false when it fails.
    /// </summary>
    public static bool ShowScrollBar(long hWnd, int wBar, int bShow) => true;

    /// <summary>
    /// Delivers the message to the window procedure of the control that owns the handle.
    /// </summary>
    public static void SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam)
    {
        // Unlike user32's SendMessage, this returns no result and reaches only windows of this
        // process that belong to a WinForms Control; it calls Control's protected WndProc through
        // reflection, and because that method is virtual, a subclass's override is the one that
        // runs.
        Message message = Message.Create(hWnd, msg, wParam, lParam);
        // For a handle that no Control owns, FromHandle gives null, and invoking an instance
        // method on null throws a TargetException, where user32 would fail without throwing.
        typeof(Control).GetMethod("WndProc", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
            .Invoke(Control.FromHandle(hWnd), new object[] { message });
    }
}
