// Stands in for the game's native engine and for the game's start: the game's world kept in plain
// managed objects and read from a small XML file (World.xml beside this file), and a Main that opens
// the editor on it as the game does. It is not the game's own code.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace GameStandIn
{
    public class NamedData
    {
        [XmlAttribute] public string Name;
    }

    public class WorldData
    {
        public int Year;
        public int Month;
        public List<string> Textures = new List<string>();
        public List<NamedData> Objects = new List<NamedData>();
        public List<NamedData> Characters = new List<NamedData>();
        public List<NamedData> Families = new List<NamedData>();
        public List<CityData> Cities = new List<CityData>();
        public List<AddonData> Addons = new List<AddonData>();
        public List<ActorData> Actors = new List<ActorData>();
        public List<BonusableData> Bonusables = new List<BonusableData>();
        public List<CatalogueEntry> Catalogue = new List<CatalogueEntry>();
    }

    public class CityData : NamedData
    {
        public int Guards;
        public List<NeighborhoodData> Neighborhoods = new List<NeighborhoodData>();
    }

    public class NeighborhoodData : NamedData
    {
        public int PoorNeeds, MiddleNeeds, RichNeeds, AnnualFood, Type;
        public float Growth, R, G, B;
        public bool Buildable, Important;
        public float[] Social = new float[6];
        public List<PeopleNeed> PeopleNeeds = new List<PeopleNeed>();
        public List<ResourcePrice> Prices = new List<ResourcePrice>();
        public List<StreetData> Streets = new List<StreetData>();
    }

    public class PeopleNeed
    {
        [XmlAttribute] public string Need;
        [XmlAttribute] public float Poor, Middle, Rich;
    }

    public class ResourcePrice
    {
        [XmlAttribute] public string Category;
        [XmlAttribute] public float Price;
    }

    public class StreetData : NamedData
    {
        public float Width, Speed;
        public int Type;
        public bool BigVehicle;
    }

    public class AddonData : NamedData
    {
        public int SelectedLevel;
        public List<AddonLevel> Levels = new List<AddonLevel>();
    }

    public class AddonLevel
    {
        [XmlAttribute] public string Name;
        [XmlAttribute] public int Cost;
    }

    public class ActorData : NamedData
    {
        public List<string> Animations = new List<string>();
        public AnimalData Animal;
        public SoundData Sound;
        [XmlIgnore] public string PlayingAnimation;
    }

    public class AnimalData
    {
        public float MaxRoamingDistance, RoamingDivFactor;
    }

    public class SoundData
    {
        public int Seasons;
        public int SelectedCue;
        public float MinRadius, MaxRadius;
        public List<string> Cues = new List<string>();
    }

    public class BonusableData : NamedData
    {
        public List<BonusValue> Bonuses = new List<BonusValue>();
        public List<string> Actions = new List<string>();
        public List<string> Items = new List<string>();
        public List<BusinessLevel> Businesses = new List<BusinessLevel>();
    }

    public class BonusValue
    {
        [XmlAttribute] public string Name;
        [XmlAttribute] public float Value;
    }

    public class BusinessLevel
    {
        [XmlAttribute] public string Name;
        [XmlAttribute] public int Level;
    }

    public class CatalogueEntry
    {
        [XmlAttribute] public string Type, SubType = "", Name;
    }

    /// <summary>
    /// What the editor manager was handed, kept so that a run or a test can read it back.
    /// </summary>
    public class EditorManagerData
    {
        public List<NamedData> Selection = new List<NamedData>();
        public int Brush, BrushSize, BrushOpacity, BrushRotation;
        public string BrushImage;
        public string MouseEvent;
        public int MouseX, MouseY, MouseButtons, MouseDelta;
        public string PaintMap;
        public int PaintMapChannel, PaintMapPower;
        public bool PaintMapClearOther;
        public string DataFile;
        public List<string> DataKinds;
        public List<string> PlayedSounds = new List<string>();
        public DateTime SoundEnds;
    }

    /// <summary>
    /// Hands the project's code a pointer for a managed object. The same object always gets the same
    /// pointer; the memory behind it holds the object's index in this table.
    /// </summary>
    public static unsafe class Handles
    {
        static readonly List<object> sObjects = new List<object>();
        static readonly Dictionary<object, IntPtr> sPointers = new Dictionary<object, IntPtr>();
        static readonly Dictionary<string, IntPtr> sAnsi = new Dictionary<string, IntPtr>();
        static readonly Dictionary<string, IntPtr> sUnicode = new Dictionary<string, IntPtr>();

        public static T* Of<T>(object inObject) where T : unmanaged
        {
            if (inObject == null)
                return null;
            lock (sObjects)
            {
                if (!sPointers.TryGetValue(inObject, out IntPtr pointer))
                {
                    pointer = Marshal.AllocHGlobal(sizeof(int));
                    *(int*)pointer = sObjects.Count;
                    sObjects.Add(inObject);
                    sPointers.Add(inObject, pointer);
                }
                return (T*)pointer;
            }
        }

        public static TData Get<TData>(void* inPointer) where TData : class =>
            inPointer == null ? null : At<TData>(*(int*)inPointer);

        public static TData At<TData>(int inIndex) where TData : class
        {
            lock (sObjects)
                return (TData)sObjects[inIndex];
        }

        /// <summary>
        /// An ANSI copy of the text that stays valid, as the engine's own strings do.
        /// </summary>
        public static sbyte* Ansi(string inText) => (sbyte*)Kept(sAnsi, inText, Marshal.StringToHGlobalAnsi);

        /// <summary>
        /// A UTF-16 copy of the text that stays valid, as the engine's own strings do.
        /// </summary>
        public static char* Unicode(string inText) => (char*)Kept(sUnicode, inText, Marshal.StringToHGlobalUni);

        static IntPtr Kept(Dictionary<string, IntPtr> inCopies, string inText, Func<string, IntPtr> inCopy)
        {
            lock (inCopies)
            {
                if (!inCopies.TryGetValue(inText, out IntPtr text))
                {
                    text = inCopy(inText);
                    inCopies.Add(inText, text);
                }
                return text;
            }
        }
    }

    /// <summary>
    /// The game's start: loads the world named on the command line and opens the editor beside it,
    /// as the game does, then waits until the editor is closed.
    /// </summary>
    public static class Game
    {
        public static WorldData World;
        public static readonly object Lock = new object();

        public static void Load(string inPath)
        {
            using (FileStream file = File.OpenRead(inPath))
                World = (WorldData)new XmlSerializer(typeof(WorldData)).Deserialize(file);
        }

        public static void Main(string[] args)
        {
            Load(args.Length > 0 ? args[0] : "World.xml");
            Module1.InitializeEditor();
            while (Module1.IsEditorRunning())
                System.Threading.Thread.Sleep(50);
        }
    }
}
