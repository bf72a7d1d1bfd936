/*
 * Passes "Character" to the NamePanel base; Init shows the name read from a native character
 * pointer in the inherited label.
 */
namespace Guild3EditorInterface
{
    public class CharacterPanel : NamePanel
    {
        public CharacterPanel(MainWindow inMainWindow) : base(inMainWindow, "Character")
        {
        }

        /// <summary>
        /// The pointer is dereferenced directly, so it must point to a live character.
        /// </summary>
        public unsafe void Init(gfc.G3Character* inCharacter)
        {
            mNameLabel.Text = inCharacter->GetName();
        }
    }
}
