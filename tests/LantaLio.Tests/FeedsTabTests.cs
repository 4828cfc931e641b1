using System.Windows.Forms;
using BLSoft;
using Telerik.WinControls.UI;
using Xunit;

namespace LantaLio.Tests
{
    /// <summary>
    /// Tests of the feeds grid on one reader: editing a channel's URL and removing channels.
    /// </summary>
    public class FeedsTabTests
    {
        /// <summary>
        /// Edits a cell as a user does: the cell becomes current, its editor opens, the text is
        /// typed and the edit ends.
        /// </summary>
        private static bool Edit(RadGridView grid, int row, int column, string text)
        {
            ((DataGridView)grid).CurrentCell = ((DataGridView)grid).Rows[row].Cells[column];
            // A refused edit returns false here, before any text is typed.
            if (!grid.BeginEdit(true)) return false;
            grid.EditingControl.Text = text;
            return grid.EndEdit();
        }

        [Fact]
        public void AnEditedUrlIsTrimmedStoredAndReadWhileTheChannelColumnRefusesEdits()
        {
            Ui.Run(() =>
            {
                Db.Clear();
                FormMain form = FormMainTests.Open(Db.Instance("Desk", ""));
                RadGridView grid = Ui.Get<RadGridView>(form, "radGridView1");
                string url = Db.Feed("edited", Db.Programme("News", -10, 20), Db.Programme("Film", 20, 80));

                // The spaces around the URL check that the stored value is trimmed.
                Assert.True(Edit(grid, 0, 1, "  " + url + "  "));
                Assert.False(Edit(grid, 0, 0, "Renamed"));

                Assert.Equal(url, grid.Rows[0].Cells[1].Value);
                Assert.Equal(url, form.GetInstance().TvListingsList[0].Url);
                Assert.Equal("Channel 1", grid.Rows[0].Cells[0].Value);
                grid.Refresh();
                Assert.Equal(url, grid.Rows[0].Cells[1].ToolTipText);
                Ui.Click(Ui.Get<RadButton>(form, "buttonReadNow"));
                FormMainTests.Idle(form);
                Assert.EndsWith("Feeds read successfully.", FormMainTests.Status(form));
                // One channel with a current and a next programme gives two stories.
                Assert.Equal(2, Db.Rows("SELECT ID FROM story").Count);
            });
        }

        [Fact]
        public void RemoveAsksAndNoKeepsTheChannelWhileYesRemovesAndSavesIt()
        {
            Ui.Run(() =>
            {
                FormMain form = FormMainTests.Open(new ReaderInstance { InstanceName = "Desk" });
                RadGridView grid = Ui.Get<RadGridView>(form, "radGridView1");
                RadButton remove = Ui.Get<RadButton>(form, "btnRemove");

                // With no row selected, Remove shows no dialog at all.
                grid.ClearSelection();
                Ui.Click(remove);
                Assert.Empty(Ui.Dialogs);

                ((DataGridView)grid).Rows[1].Selected = true;
                Ui.Answer("No");
                Ui.Click(remove);
                // After No, all three default channels are still there.
                Assert.Equal(3, form.GetInstance().TvListingsList.Count);

                Ui.Answer("Yes");
                Ui.Click(remove);

                Assert.Equal(new[] { "Delete Selected URL. Are You Sure?", "Delete Selected URL. Are You Sure?" }, Ui.Dialogs);
                Assert.Equal(new[] { "Channel 1", "Channel 3" }, form.GetInstance().TvListingsList.ConvertAll(channel => channel.ChannelName));
                Assert.Equal("Channel 3", grid.Rows[1].Cells[0].Value);
                // The removal is also written to the instances file.
                Assert.Equal(2, XmlHelper.Deserialize<ReaderInstance[]>(Globals.instancesFile)[0].TvListingsList.Count);
            });
        }
    }
}
