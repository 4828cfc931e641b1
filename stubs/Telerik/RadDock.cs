// Stand-in for Telerik UI for WinForms, which no registry serves: the dock is a tab control of
// document windows. With AutoDetectMdiChildren, each form given the main window as MdiParent is
// taken out of the MDI client and hosted in a tab of its own, so that closing the main window
// leaves it open until CloseWindow or CloseAllWindows closes it.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Telerik.WinControls.UI.Docking
{
    public enum DockWindowInsertOrder
    {
        Default,
        InFront,
        ToBack
    }

    public enum SplitPanelSizeMode
    {
        Auto,
        Fill
    }

    public class RootRadElement
    {
        public Size MinSize { get; set; }
    }

    public class SplitPanelSizeInfo
    {
        public SplitPanelSizeMode SizeMode { get; set; }
    }

    /// <summary>
    /// New documents are always added after the others, as DockWindowInsertOrder.ToBack does.
    /// </summary>
    public class DocumentManager
    {
        public DockWindowInsertOrder DocumentInsertOrder { get; set; }
    }

    /// <summary>
    /// The tab page that hosts one form; its text follows the form's.
    /// </summary>
    public class DockWindow : TabPage
    {
        internal DockWindow(Form form)
        {
            Form = form;
            Text = form.Text;
            form.TextChanged += (sender, e) => Text = form.Text;
        }

        internal Form Form { get; private set; }
    }

    public class DocumentContainer : TabControl, ISupportInitialize
    {
        public DocumentContainer()
        {
            Dock = DockStyle.Fill;
            RootElement = new RootRadElement();
            SizeInfo = new SplitPanelSizeInfo();
        }

        public RootRadElement RootElement { get; private set; }

        public SplitPanelSizeInfo SizeInfo { get; private set; }

        public void BeginInit() { }

        public void EndInit() { }
    }

    public class RadDock : Panel, ISupportInitialize
    {
        public RadDock()
        {
            DocumentManager = new DocumentManager();
            RootElement = new RootRadElement();
        }

        public bool AutoDetectMdiChildren { get; set; }

        public DocumentManager DocumentManager { get; private set; }

        public bool IsCleanUpTarget { get; set; }

        public DocumentContainer MainDocumentContainer { get; set; }

        public RootRadElement RootElement { get; private set; }

        public bool ShowItemToolTips { get; set; }

        /// <summary>
        /// The selected document window.
        /// </summary>
        public DockWindow ActiveWindow
        {
            get { return MainDocumentContainer.SelectedTab as DockWindow; }
            set { MainDocumentContainer.SelectedTab = value; }
        }

        public IList<DockWindow> DockWindows
        {
            get { return MainDocumentContainer.TabPages.Cast<DockWindow>().ToList(); }
        }

        /// <summary>
        /// Closes the window's form; unless its FormClosing cancels, the tab goes with it.
        /// </summary>
        public void CloseWindow(DockWindow window)
        {
            if (window == null) return;
            window.Form.Close();
            if (window.Form.IsDisposed)
            {
                MainDocumentContainer.TabPages.Remove(window);
                window.Dispose();
            }
        }

        public void CloseAllWindows()
        {
            foreach (DockWindow window in DockWindows)
            {
                CloseWindow(window);
            }
        }

        public void BeginInit() { }

        /// <summary>
        /// The main window is an MDI container by now: watch its MDI client for new children.
        /// </summary>
        public void EndInit()
        {
            Form mainWindow = FindForm();
            if (!AutoDetectMdiChildren || mainWindow == null || !mainWindow.IsMdiContainer) return;
            foreach (MdiClient client in mainWindow.Controls.OfType<MdiClient>())
            {
                client.ControlAdded += MdiClient_ControlAdded;
            }
        }

        private void MdiClient_ControlAdded(object sender, ControlEventArgs e)
        {
            Form form = e.Control as Form;
            if (form == null) return;
            DockWindow window = new DockWindow(form);
            MainDocumentContainer.TabPages.Add(window);
            ActiveWindow = window;
            // The form is still being made an MDI child and shown; it moves once that is done.
            BeginInvoke(new MethodInvoker(() => Host(form, (MdiClient)sender, window)));
        }

        /// <summary>
        /// Mono's MDI child offers no public way back to a plain form: its MDI window manager
        /// stays subscribed to the form, a new parent recreates the window and leaves the old
        /// child windows on screen, and the new window loads the form again. So the manager is
        /// unsubscribed, the window is destroyed first, and the form's Load handlers are held
        /// back while it moves into the tab.
        /// </summary>
        private static void Host(Form form, MdiClient client, DockWindow window)
        {
            if (form.IsDisposed) return;
            const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;
            FieldInfo managerField = typeof(Form).GetField("window_manager", Private);
            object manager = managerField.GetValue(form);
            client.Controls.Remove(form);
            foreach (string name in new[] { "TextChanged", "SizeChanged", "LocationChanged", "VisibleChanged" })
            {
                MethodInfo handler = manager.GetType().GetMethod("Form" + name + "Handler", Private);
                typeof(Control).GetEvent(name).RemoveEventHandler(form, Delegate.CreateDelegate(typeof(EventHandler), manager, handler));
            }
            typeof(Form).GetField("mdi_parent", Private).SetValue(form, null);
            managerField.SetValue(form, null);
            typeof(Control).GetMethod("DestroyHandle", Private).Invoke(form, null);

            EventHandlerList events = (EventHandlerList)typeof(Component).GetProperty("Events", Private).GetValue(form, null);
            object loadKey = typeof(Form).GetField("LoadEvent", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            Delegate load = events[loadKey];
            events.RemoveHandler(loadKey, load);
            form.FormBorderStyle = FormBorderStyle.None;
            form.Dock = DockStyle.Fill;
            window.Controls.Add(form);
            form.Visible = true;
            events.AddHandler(loadKey, load);
        }
    }
}
