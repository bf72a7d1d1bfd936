/*
 * Passes "Family Skills" to the NamePanel base; Init shows a native family's name in the inherited
 * label.
 */
namespace Guild3EditorInterface
{
    public class FamilySkillsPanel : NamePanel
    {
        public FamilySkillsPanel(MainWindow inMainWindow) : base(inMainWindow, "Family Skills")
        {
        }

        /// <summary>
        /// The pointer is dereferenced directly, so it must point to a live family.
        /// </summary>
        public unsafe void Init(gfc.Family* inFamily)
        {
            mNameLabel.Text = inFamily->GetName();
        }
    }
}
