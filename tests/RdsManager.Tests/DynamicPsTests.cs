/*
 * Exercises dynamic PS from the main window. Typed text is cut into 8-character strings, shown in
 * turn in a preview box, and sent as one frame per string. Text read from a watched file is shown
 * and sent again whenever that file changes. Frames are compared through Strip so the CRC bytes do
 * not matter, and the third byte counts up by one per frame within a test.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RdsManager.Tests
{
    public class DynamicPsTests : Ui
    {
        [Fact]
        public void TypedTextIsSplitPreviewedSentAndCleared()
        {
            using (Peer peer = new Peer())
            {
                Save(Udp(peer, true), Settings.RDS.DefaultRdsSettings());
                EncoderList main = Start();
                // Memory type and display time are set before the text is typed, so the frames
                // below carry them.
                Find<ComboBox>(main, "objMemType").SelectedIndex = 0;
                Find<NumericUpDown>(main, "numericUpDownDisplay").Value = 1;

                Find<TextBox>(main, "textBoxDinPs").Text = "RADIO TEST 2026";
                // The 15 characters give windows starting at 0, 5 and 7; the last one is pinned to
                // the end of the text rather than running past it.
                Assert.Equal(new[] { "RADIO TE", " TEST 20", "EST 2026" }, Find<TextBox>(main, "textBoxSplitDinPs").Lines);
                Assert.Equal("Splitted Strings: 3", Find<GroupBox>(main, "groupBoxPsCount").Text);
                TextBox preview = Find<TextBox>(main, "textBoxPsShow");
                // The preview steps through the strings on a timer, so it is awaited rather than
                // read once.
                Assert.True(Until(() => preview.Text == "RADIO TE"));
                Assert.True(Until(() => preview.Text == " TEST 20"));

                Find<Button>(main, "buttonSendPS").PerformClick();
                // The length byte 11 is 17, the count of bytes after it up to the CRC, the eight
                // characters included.
                Assert.Equal("00 00 00 11 2D 0F 4F 41 70 01 00 09 02 52 41 44 49 4F 20 54 45", Strip(peer.Receive()));
                Assert.Equal("00 00 01 11 2D 0F 4F 41 70 01 00 09 42 20 54 45 53 54 20 32 30", Strip(peer.Receive()));
                Assert.Equal("00 00 02 11 2D 0F 4F 41 70 01 00 09 42 45 53 54 20 32 30 32 36", Strip(peer.Receive()));

                Find<Button>(main, "buttonClrPS").PerformClick();
                // Sequence number 03 follows the three PS frames.
                Assert.Equal("00 00 03 09 2D 07 4F 41 70 01 00 01 00", Strip(peer.Receive()));
            }
        }

        [Fact]
        public void WatchedFileIsShownAndSentWhenItChanges()
        {
            string file = Path.GetTempFileName();
            string other = Path.GetTempFileName();
            try
            {
                // The trailing newline is not shown: the box holds FIRST alone.
                File.WriteAllText(file, "FIRST\n");
                Settings.RDS rds = Settings.RDS.DefaultRdsSettings();
                rds.DinPS[1].Path = file;
                rds.DinPS[1].SendIfChanged = true;
                using (Peer peer = new Peer())
                {
                    Save(Udp(peer, true), rds);
                    EncoderList main = Start();
                    TextBox text = Find<TextBox>(main, "textBoxDinPs");
                    Assert.Equal("FIRST", text.Text);
                    Assert.Equal(Path.GetFileName(file), Find<TextBox>(main, "textBoxPath").Text);
                    // With SendIfChanged set, the file's text is sent at start, padded with spaces
                    // to eight characters.
                    Assert.Equal("00 00 00 11 2D 0F 4F 41 70 01 00 09 05 46 49 52 53 54 20 20 20", Strip(peer.Receive()));

                    File.WriteAllText(file, "SECOND\n");
                    // The change is picked up asynchronously, so up to 10 seconds are allowed.
                    Assert.True(Until(() => text.Text == "SECOND", 10000));
                    Assert.Equal("00 00 01 11 2D 0F 4F 41 70 01 00 09 05 53 45 43 4F 4E 44 20 20", Strip(peer.Receive()));

                    // Another file replaces the watched one: the old file no longer feeds the encoder.
                    File.WriteAllText(other, "OTHER\n");
                    WhenOpen("DialogForm", d =>
                    {
                        // The dialog's one editable combo box is the file name field.
                        d.Controls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = other;
                        Answer(d, "Open");
                    });
                    Find<Button>(main, "buttonSelectFile").PerformClick();
                    Assert.Equal("OTHER", text.Text);
                    Assert.Equal("00 00 02 11 2D 0F 4F 41 70 01 00 09 05 4F 54 48 45 52 20 20 20", Strip(peer.Receive()));
                    // Choosing the new file yields two identical frames, with sequence numbers 02
                    // and 03.
                    Assert.Equal("00 00 03 11 2D 0F 4F 41 70 01 00 09 05 4F 54 48 45 52 20 20 20", Strip(peer.Receive()));

                    File.WriteAllText(file, "THIRD\n");
                    // For three seconds the old file's new text is neither shown nor sent.
                    Assert.False(Until(() => text.Text == "THIRD", 3000));
                    Assert.Null(peer.Receive(300));
                }
            }
            finally
            {
                // Runs even when an assertion fails, so the temporary files do not outlive the
                // test.
                File.Delete(file);
                File.Delete(other);
            }
        }
    }
}
