// Stand-in for Telerik UI for WinForms, which no registry serves: group box, button, date-time
// picker and page view, each a System.Windows.Forms control that does the same thing.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public enum RadGroupBoxStyle
    {
        Standard,
        Office
    }

    public class RadGroupBox : GroupBox, ISupportInitialize
    {
        public string HeaderText
        {
            get { return Text; }
            set { Text = value; }
        }

        public RadGroupBoxStyle GroupBoxStyle { get; set; }

        public void BeginInit() { }

        public void EndInit() { }
    }

    /// <summary>
    /// A button's text wraps already, so TextWrap is only kept.
    /// </summary>
    public class RadButton : Button, ISupportInitialize
    {
        public bool TextWrap { get; set; }

        public void BeginInit() { }

        public void EndInit() { }
    }

    public class RadDateTimePicker : DateTimePicker, ISupportInitialize
    {
        public void BeginInit() { }

        public void EndInit() { }
    }

    /// <summary>
    /// A tab control; its pages are tab pages.
    /// </summary>
    public class RadPageView : TabControl, ISupportInitialize
    {
        public RadPageViewPage SelectedPage
        {
            get { return SelectedTab as RadPageViewPage; }
            set { SelectedTab = value; }
        }

        public void BeginInit() { }

        public void EndInit() { }
    }

    /// <summary>
    /// The tab control sizes its own tabs, so ItemSize is only kept.
    /// </summary>
    public class RadPageViewPage : TabPage
    {
        public SizeF ItemSize { get; set; }
    }
}
