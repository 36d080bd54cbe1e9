/*
 * Tests the rules beneath the editors: how dynamic PS text is cut, how settings survive a save and
 * a read, how the PI code ties to country, coverage and programme reference, and how the AF and
 * radiotext grids check their values. Editor opens FormRdsData with a UECP to loopback port 9 that
 * is never opened, so nothing is sent.
 */
using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using Xunit;

namespace RdsManager.Tests
{
    public class RulesTests : Ui
    {
        /// <summary>
        /// Windows of 8 characters step by the shift, and the last one ends at the end of the text:
        /// ABCDEFGHIJKLMNOP with shift 3 starts at 0, 3, 6 and then 8 rather than 9. With shift 0
        /// only the first and last windows are made, and splitting by space packs whole words into
        /// each string and pads it to 8.
        /// </summary>
        [Theory]
        [InlineData("NEWS", 5, false, new[] { "NEWS    " })]
        [InlineData("ABCDEFGHIJKLMNOP", 3, false, new[] { "ABCDEFGH", "DEFGHIJK", "GHIJKLMN", "IJKLMNOP" })]
        [InlineData("NEWS AT TEN O'CLOCK", 5, true, new[] { "NEWS AT ", "TEN     ", "O'CLOCK " })]
        [InlineData("ABCDEFGHI", 0, false, new[] { "ABCDEFGH", "BCDEFGHI" })]
        public void DynamicPsTextIsSplitIntoEightCharacterStrings(string text, int shift, bool bySpace, string[] split)
        {
            Settings.RDS.DPS dps = new Settings.RDS.DPS { ShiftChars = shift, Split = bySpace, Data = text };
            Assert.Equal(split, dps.SplitData);
        }

        [Fact]
        public void SettingsAreReadBackAsSavedAndAMissingFileReadsAsNone()
        {
            // The trailing slash is needed because the directory is joined to the file name
            // without a separator.
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString()) + "/";
            // A new directory with no settings file reads as null rather than throwing.
            Assert.Null(Settings.Read(dir));

            Settings.RDS rds = Settings.RDS.DefaultRdsSettings();
            rds.Radiotext = new[] { new Settings.RDS.RT("Hello", 3, true) };
            rds.AF = new byte[] { 110 };
            rds.DinPS[0].Data = "RADIO TEST";
            new Settings(new Settings.Serial { portName = "/dev/ttyUSB0", baudRate = 9600 }, new[] { rds }).Save(dir);

            Settings read = Settings.Read(dir);
            Directory.Delete(dir, true);
            Assert.Equal(9600, read.conn.baudRate);
            Assert.Equal("Hello", read.arrRds[0].Radiotext[0].Text);
            Assert.Equal(new byte[] { 110 }, read.arrRds[0].AF);
            // The 10-character RADIO TEST splits into windows at 0 and 2, recomputed after the
            // read.
            Assert.Equal(new[] { "RADIO TE", "DIO TEST" }, read.arrRds[0].DinPS[0].SplitData);
        }

        static Form Editor(Settings.RDS rds)
        {
            FormRdsData f = new FormRdsData(new UECP(IPAddress.Loopback, 9), rds);
            f.Show();
            // Lets the form's load handlers run before any field is read.
            Application.DoEvents();
            return f;
        }

        [Fact]
        public void PiFollowsCountryCoverageAndReferenceAndTheBoxSetsThemBack()
        {
            Form f = Editor(Settings.RDS.DefaultRdsSettings());
            TextBox pi = Find<TextBox>(f, "textBoxPI");
            ComboBox country = Find<ComboBox>(f, "objCountryCode");
            Assert.Equal("C201", pi.Text);

            country.SelectedIndex = country.Items.IndexOf("France");
            Find<ComboBox>(f, "objCoverage").SelectedIndex = 3;
            Find<NumericUpDown>(f, "objProgRef").Value = 0x45;
            // The four hex digits are country F for France, coverage 3 and programme reference 45.
            Assert.Equal("F345", pi.Text);
            Assert.Equal("E1", Find<TextBox>(f, "textBoxECC").Text);

            pi.Text = "6A10";
            // Validating the typed PI writes its parts back: 6 selects Belgium, A gives coverage
            // index 10, and 10 gives reference 0x10.
            Assert.True(f.ValidateChildren());
            Assert.Equal("Belgium", country.Text);
            Assert.Equal(10, Find<ComboBox>(f, "objCoverage").SelectedIndex);
            Assert.Equal(0x10, Find<NumericUpDown>(f, "objProgRef").Value);

            pi.Text = "0A10";
            // A PI starting with 0 is refused and marked red, and the country chosen before is
            // kept.
            Assert.False(f.ValidateChildren());
            Assert.Equal(Color.Red, pi.BackColor);
            Assert.Equal("Belgium", country.Text);
        }

        static bool Edit(DataGridView grid, int column, string value)
        {
            ((TabControl)grid.Parent.Parent).SelectedTab = (TabPage)grid.Parent;
            grid.CurrentCell = grid[column, 0];
            grid.BeginEdit(true);
            grid.EditingControl.Text = value;
            // Marks the cell as changed so EndEdit runs the cell validation, which returns false
            // for a refused value.
            grid.NotifyCurrentCellDirty(true);
            return grid.EndEdit();
        }

        [Fact]
        public void GridsRefuseValuesOutOfRangeAndAfIsKeptAsItsCode()
        {
            Settings.RDS rds = Settings.RDS.DefaultRdsSettings();
            rds.AF = new byte[] { 1 };
            rds.Radiotext = new[] { new Settings.RDS.RT() };
            Form f = Editor(rds);
            DataGridView af = Find<DataGridView>(f, "dataGridViewAF");
            DataGridView rt = Find<DataGridView>(f, "dataGridViewRT");

            // 108.0 MHz is above the 107.9 limit; the row's error text names the range, and the
            // edit must be cancelled before the next one.
            Assert.False(Edit(af, 1, "108.0"));
            Assert.Equal("min 87.6 - max 107.9 MHz!", af.Rows[0].ErrorText);
            af.CancelEdit();
            Assert.True(Edit(af, 1, "98.5"));

            Assert.False(Edit(rt, 1, "16"));
            Assert.Equal("min 1 - max 15 !", rt.Rows[0].ErrorText);
            rt.CancelEdit();

            f.Close();
            // AF is stored as its code: (98.5 − 87.5) × 10 = 110, just as the starting code 1
            // stands for 87.6.
            Assert.Equal(new byte[] { 110 }, rds.AF);
        }
    }
}
