// Stand-in for Telerik UI for WinForms, which no registry serves: the menu bar is a MenuStrip,
// its items ToolStripMenuItems; a separator item shows as a ToolStripSeparator.
using System.ComponentModel;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public class RadMenu : MenuStrip, ISupportInitialize
    {
        public void BeginInit() { }

        public void EndInit() { }
    }

    public class RadMenuItem : RadItem
    {
        public RadMenuItem()
        {
            Items = new RadMenuItemCollection(this);
            Shortcuts = new RadShortcutCollection(this);
        }

        /// <summary>
        /// The items shown in this item's drop-down.
        /// </summary>
        public RadMenuItemCollection Items { get; private set; }

        /// <summary>
        /// Shown beside the item's text, where a shortcut is shown.
        /// </summary>
        public string HintText
        {
            get { return ShortcutKeyDisplayString; }
            set { ShortcutKeyDisplayString = value; }
        }

        public RadShortcutCollection Shortcuts { get; private set; }
    }

    /// <summary>
    /// A separator line in the drop-down; the items nested in it are never shown.
    /// </summary>
    public class RadMenuSeparatorItem : RadMenuItem
    {
    }

    public class RadMenuItemCollection
    {
        private readonly ToolStripMenuItem owner;

        internal RadMenuItemCollection(ToolStripMenuItem owner)
        {
            this.owner = owner;
        }

        public void AddRange(params RadItem[] items)
        {
            foreach (RadItem item in items)
            {
                owner.DropDownItems.Add(item is RadMenuSeparatorItem ? new ToolStripSeparator() : (ToolStripItem)item);
            }
        }
    }

    public class RadShortcutCollection
    {
        private readonly ToolStripMenuItem owner;

        internal RadShortcutCollection(ToolStripMenuItem owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// The shortcut clicks the item.
        /// </summary>
        public void Add(RadShortcut shortcut)
        {
            owner.ShortcutKeys = shortcut.KeyData;
            // Mono only takes note of a shortcut as its item joins a tool strip, so it joins again.
            ToolStrip strip = owner.Owner;
            if (strip != null)
            {
                int index = strip.Items.IndexOf(owner);
                strip.Items.Remove(owner);
                strip.Items.Insert(index, owner);
            }
        }
    }
}
