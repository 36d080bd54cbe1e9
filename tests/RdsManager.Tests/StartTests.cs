/*
 * Checks the main window at start and on close. Its title carries the four-part version, and the
 * grid is empty when no encoders were saved. Closing asks first, then saves the encoders and the
 * connection for the next Start.
 */
using System.Windows.Forms;
using Xunit;

namespace RdsManager.Tests
{
    public class StartTests : Ui
    {
        [Fact]
        public void MainWindowOpensWithVersionGridAndDynamicPs()
        {
            EncoderList main = Start();

            Assert.Matches(@"^RDS Manager v\d+\.\d+\.\d+\.\d+$", main.Text);
            Assert.Equal(0, Find<DataGridView>(main, "dataGridView1").Rows.Count);
            Assert.True(Find<TextBox>(main, "textBoxDinPs").Visible);
            Assert.Equal("No connection", Status(main, "toolStripStatusLabel1"));
        }

        [Fact]
        public void ClosingAsksThenSavesEncodersAndConnectionForTheNextStart()
        {
            using (Peer peer = new Peer())
            {
                Save(Udp(peer, false));
                EncoderList main = Start();
                Item(main, "addToolStripMenuItem").PerformClick();

                WhenOpen("MessageBoxForm", box => Answer(box, "Cancel"));
                main.Close();
                // Cancel in the confirmation box keeps the window open, so it is not disposed.
                Assert.False(main.IsDisposed);

                WhenOpen("MessageBoxForm", box => Answer(box, "OK"));
                main.Close();
                Assert.True(main.IsDisposed);

                // A second window built after the close reads the saved row and the UDP address
                // back.
                EncoderList again = Start();
                DataGridViewRow row = Find<DataGridView>(again, "dataGridView1").Rows[0];
                Assert.Equal("RDS", row.Cells[0].Value);
                Assert.Equal("127.0.0.1:" + peer.Port, Status(again, "toolStripStatusLabelConn"));
            }
        }
    }
}
