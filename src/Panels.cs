/*
 * Declares fourteen blank UserControl panels and one blank splash Form; none adds children or sets
 * a size, so each appears as an empty control of its base class's default size.
 */
using System.Windows.Forms;

namespace Guild3EditorInterface
{
    // The panels that MainWindow creates and that nothing shows yet: each has its constructor and no
    // more.

    public class BusinessPanel : UserControl
    {
        /// <summary>
        /// The MainWindow argument is neither stored nor used, so unlike NamePanel this panel has
        /// no route back to the main window.
        /// </summary>
        public BusinessPanel(MainWindow inMainWindow)
        {
        }
    }

    public class GeopoliticalPanel : UserControl
    {
        public GeopoliticalPanel(MainWindow inMainWindow)
        {
        }
    }

    public class ItemPanel : UserControl
    {
        public ItemPanel(MainWindow inMainWindow)
        {
        }
    }

    public class SkillPanel : UserControl
    {
        public SkillPanel(MainWindow inMainWindow)
        {
        }
    }

    public class MapPanel : UserControl
    {
        public MapPanel(MainWindow inMainWindow)
        {
        }
    }

    /// <summary>
    /// From here on the constructors take no arguments, so these panels do not depend on a main
    /// window at all.
    /// </summary>
    public class LawPanel : UserControl
    {
        public LawPanel()
        {
        }
    }

    public class EventPanel : UserControl
    {
        public EventPanel()
        {
        }
    }

    public class StreetPanel : UserControl
    {
        public StreetPanel()
        {
        }
    }

    public class WavesPanel : UserControl
    {
        public WavesPanel()
        {
        }
    }

    public class GatePanel : UserControl
    {
        public GatePanel()
        {
        }
    }

    public class EnvironmentPanel : UserControl
    {
        public EnvironmentPanel()
        {
        }
    }

    public class QuestPanel : UserControl
    {
        public QuestPanel()
        {
        }
    }

    public class TradeMarketPanel : UserControl
    {
        public TradeMarketPanel()
        {
        }
    }

    public class RelationsPanel : UserControl
    {
        public RelationsPanel()
        {
        }
    }

    /// <summary>
    /// A Form subclass rather than a panel; with no controls added, showing it gives an empty
    /// window.
    /// </summary>
    public class SplashWindow : Form
    {
        public SplashWindow()
        {
        }
    }
}
