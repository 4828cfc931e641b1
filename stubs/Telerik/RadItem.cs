// Stand-in for Telerik UI for WinForms, which no registry serves: the base menu item and the
// shortcut type, handed on to System.Windows.Forms tool strip items.
using System.Windows.Forms;

namespace Telerik.WinControls
{
    public enum ElementVisibility
    {
        Visible,
        Hidden,
        Collapsed
    }

    public class RadItem : ToolStripMenuItem
    {
        public ElementVisibility Visibility
        {
            get { return Available ? ElementVisibility.Visible : ElementVisibility.Collapsed; }
            set { Available = value == ElementVisibility.Visible; }
        }
    }

    public class RadShortcut
    {
        public RadShortcut(Keys modifiers, params Keys[] keyMappings)
        {
            KeyData = modifiers;
            foreach (Keys key in keyMappings)
            {
                KeyData |= key;
            }
        }

        /// <summary>
        /// The modifiers and keys together, as ToolStripMenuItem.ShortcutKeys takes them.
        /// </summary>
        public Keys KeyData { get; private set; }
    }
}
