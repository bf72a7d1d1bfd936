/*
 * Passes "Family" to the NamePanel base; Init copies the given family string straight into the
 * inherited name label.
 */
namespace Guild3EditorInterface
{
    public class FamilyPanel : NamePanel
    {
        public FamilyPanel(MainWindow inMainWindow) : base(inMainWindow, "Family")
        {
        }

        public void Init(string inFamily)
        {
            mNameLabel.Text = inFamily;
        }
    }
}
