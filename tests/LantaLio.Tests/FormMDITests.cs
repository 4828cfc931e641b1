using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using BLSoft;
using Telerik.WinControls.UI.Docking;
using Xunit;

namespace LantaLio.Tests
{
    public class FormMDITests
    {
        /// <summary>
        /// Shows the main window and pumps until it has restored its readers and checked for
        /// updates.
        /// </summary>
        internal static FormMDI Start()
        {
            FormMDI mdi = new FormMDI();
            mdi.Show();
            Ui.PumpUntil(() => Ui.Get<Timer>(mdi, "tmrLogCleanup").Enabled && !Ui.Get<BackgroundWorker>(mdi, "bgWorkerCheckForUpdates").IsBusy);
            return mdi;
        }

        [Fact]
        public void StartReadsSettingsAndRestoresASavedInstanceIntoTheDock()
        {
            Ui.Run(() =>
            {
                XmlHelper.Serialize(new List<ReaderInstance> { new ReaderInstance { InstanceName = "Desk A" } }, Globals.instancesFile);

                FormMDI mdi = Start();

                RadDock dock = Ui.Get<RadDock>(mdi, "radDock");
                Ui.PumpUntil(() => dock.ActiveWindow.Controls.Count == 1);
                Assert.Equal("Desk A", dock.ActiveWindow.Text);
                Assert.IsType<FormMain>(dock.ActiveWindow.Controls[0]);
                Assert.Contains("Topic = On Now", File.ReadAllText(Path.Combine(Ui.DataDir, "settings.ini")));
                Assert.Empty(Ui.Dialogs);
            });
        }
    }
}
