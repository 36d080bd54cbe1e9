/*
 * Covers the encoder grid in the main window: adding and removing encoders, editing one through
 * its settings window, the taskbar option and the About box. Each test starts EncoderList from
 * settings saved just before and checks the grid row or form state that the action leaves. Calling
 * Start again builds a fresh window that reads back what the first one saved.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RdsManager.Tests
{
    public class EncoderListTests : Ui
    {
        static object[] Cells(DataGridViewRow row)
        {
            // Reads a row as its cell values in column order: name, site and encoder, PI, PS.
            return row.Cells.Cast<DataGridViewCell>().Select(c => c.Value).ToArray();
        }

        [Fact]
        public void AddPutsARowWithTheDefaultSettings()
        {
            EncoderList main = Start();
            Item(main, "addToolStripMenuItem").PerformClick();

            DataGridView grid = Find<DataGridView>(main, "dataGridView1");
            // A row built from default settings: site 0, encoder 0, PI C201, and the PS padded to
            // eight characters.
            Assert.Equal(new object[] { "RDS", "0 - 0", "C201", "  RDS   " }, Cells(grid.Rows[0]));
            Assert.True(Find<SplitContainer>(main, "splitContainer1").Panel2.Enabled);
        }

        [Fact]
        public void RemoveDropsTheSelectedRowOnlyWhenConfirmed()
        {
            Settings.RDS one = Settings.RDS.DefaultRdsSettings(), two = Settings.RDS.DefaultRdsSettings();
            one.Name = "ONE";
            two.Name = "TWO";
            Save(new Settings.Serial(), one, two);
            EncoderList main = Start();
            DataGridView grid = Find<DataGridView>(main, "dataGridView1");

            // The confirmation box is answered with Cancel, so both rows stay.
            WhenOpen("MessageBoxForm", box => Answer(box, "Cancel"));
            Item(main, "removeToolStripMenuItem").PerformClick();
            Assert.Equal(2, grid.Rows.Count);

            WhenOpen("MessageBoxForm", box => Answer(box, "OK"));
            Item(main, "removeToolStripMenuItem").PerformClick();
            // The first row was selected, so ONE is removed and TWO is left.
            Assert.Equal("TWO", Cells(grid.Rows.Cast<DataGridViewRow>().Single())[0]);
            Assert.False(Find<SplitContainer>(main, "splitContainer1").Panel2.Enabled);
        }

        [Fact]
        public void SettingsWindowWritesItsFieldsBackToTheRow()
        {
            using (Peer peer = new Peer())
            {
                Save(Udp(peer, false), Settings.RDS.DefaultRdsSettings());
                EncoderList main = Start();

                // Closing the window inside the handler ends the modal call below, and the row is
                // then refreshed from the edited fields.
                WhenOpen("FormRdsData", f =>
                {
                    Find<TextBox>(f, "objName").Text = "Studio";
                    Find<NumericUpDown>(f, "objSite").Value = 3;
                    Find<NumericUpDown>(f, "objEncoder").Value = 7;
                    Find<ComboBox>(f, "objCoverage").SelectedIndex = 5;
                    f.Close();
                });
                Item(main, "propertiesToolStripMenuItem").PerformClick();

                // Site and encoder show as '3 - 7', and the second PI digit follows the coverage
                // index: 2 in C201, 5 in C501.
                Assert.Equal(new object[] { "Studio", "3 - 7", "C501", "  RDS   " }, Cells(Find<DataGridView>(main, "dataGridView1").Rows[0]));
            }
        }

        [Fact]
        public void ShowInTaskbarSwapsTheTaskbarForATrayIconAndIsKept()
        {
            EncoderList main = Start();
            ToolStripMenuItem item = (ToolStripMenuItem)Item(main, "itemShowInTaskbar");
            Assert.True(main.ShowInTaskbar);

            item.PerformClick();
            Assert.False(main.ShowInTaskbar);
            Assert.False(item.Checked);
            // A fresh EncoderList reads the saved settings, so the choice has already been stored,
            // not only on exit.
            Assert.False(Start().ShowInTaskbar);

            item.PerformClick();
            Assert.True(main.ShowInTaskbar);
            Assert.True(Start().ShowInTaskbar);
        }

        [Fact]
        public void LogoOpensAboutWithTheVersion()
        {
            EncoderList main = Start();
            string shown = null;
            WhenOpen("About", f =>
            {
                shown = Find<Label>(f, "labelVersion").Text;
                Find<Button>(f, "buttonOk").PerformClick();
            });
            Item(main, "toolStripLabelLogo").PerformClick();

            // The label is built from the program assembly's version.
            Assert.Equal("Version " + typeof(EncoderList).Assembly.GetName().Version, shown);
            // OK closes the About box, so no instance of it remains among the open forms.
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is About);
        }
    }
}
