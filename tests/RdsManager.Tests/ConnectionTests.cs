/*
 * Checks the connection path end to end through the main window. Each test saves or enters UDP
 * settings aimed at a loopback Peer and starts EncoderList. It then reads what arrives at the
 * peer, what the peer's replies turn into, and what the status bar and console show. WhenOpen must
 * be armed before the click that opens a modal dialog, because PerformClick returns only after the
 * dialog closes.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RdsManager.Tests
{
    public class ConnectionTests : Ui
    {
        static FormConsole OpenConsole(EncoderList main)
        {
            // The console opens without blocking, so it is picked from the open forms right after
            // the click; Single fails if none or more than one console is open.
            Item(main, "consoleToolStripMenuItem").PerformClick();
            return Application.OpenForms.OfType<FormConsole>().Single();
        }

        [Fact]
        public void SettingsDialogMakesTheUdpConnectionAndNamesIt()
        {
            using (Peer peer = new Peer())
            {
                EncoderList main = Start();
                WhenOpen("SerialProt", f =>
                {
                    // Index 1 selects UDP, the same value the Udp helper saves as selectConn.
                    Find<ComboBox>(f, "comboBoxSelConn").SelectedIndex = 1;
                    Find<MaskedTextBox>(f, "maskedTextBoxIp").Text = "127.0.0.1";
                    Find<NumericUpDown>(f, "numericUpDownUdpPort").Value = peer.Port;
                    Find<CheckBox>(f, "checkBoxOpen").Checked = true;
                    Find<Button>(f, "buttonOk").PerformClick();
                });
                // Opens the connection dialog modally; the handler armed above fills it and
                // confirms it while this click waits.
                Item(main, "propertiesToolStripMenuItem1").PerformClick();

                Assert.Equal("127.0.0.1:" + peer.Port, Status(main, "toolStripStatusLabelConn"));
                Assert.Equal("Ready", Status(main, "toolStripStatusLabel1"));
                Assert.Equal("Close", Item(main, "openCloseToolStripMenuItem").Text);
            }
        }

        [Fact]
        public void OpenSendsAndCloseStops()
        {
            using (Peer peer = new Peer())
            {
                // autoOpen is false, so the program starts with the status Closed and sends
                // nothing until Open is clicked.
                Save(Udp(peer, false), Settings.RDS.DefaultRdsSettings());
                EncoderList main = Start();
                ToolStripItem openClose = Item(main, "openCloseToolStripMenuItem");
                Button clearPs = Find<Button>(main, "buttonClrPS");
                Assert.Equal("Closed", Status(main, "toolStripStatusLabel1"));

                openClose.PerformClick();
                Assert.Equal("Close", openClose.Text);
                clearPs.PerformClick();
                // Site and encoder are both 0 here, so the frame opens with 00 00; the third byte,
                // 00, is the first sequence number.
                Assert.Equal("00 00 00 09 2D 07 4F 41 70 01 00 01 01 FC BD", peer.Receive());

                openClose.PerformClick();
                Assert.Equal("Open", openClose.Text);
                Assert.Equal("Closed", Status(main, "toolStripStatusLabel1"));
                clearPs.PerformClick();
                // After Close, the peer waits 300 ms and gets nothing.
                Assert.Null(peer.Receive(300));
            }
        }

        [Fact]
        public void ConsoleSendsTypedCommandsAndShowsTheirErrors()
        {
            using (Peer peer = new Peer())
            {
                Save(Udp(peer, true));
                EncoderList main = Start();
                FormConsole console = OpenConsole(main);
                TextBox log = Find<TextBox>(console, "textBoxLog");

                Type(Find<TextBox>(console, "textBoxCmd"), "01 00 00 C2 01");
                Assert.Equal("00 00 00 05 01 00 00 C2 01 6E CA", peer.Receive());
                // The log shows the sent frame as unspaced hex without its CRC, followed by the
                // decoded name of message code 01.
                Assert.Contains("-> 00000005010000C201\r\n01 - Programme identification (PI)", log.Text);

                // 0G is not hex, so the command is refused, logged as a cmd error, and no frame
                // goes out.
                Type(Find<TextBox>(console, "textBoxCmd"), "01 0G");
                Assert.True(Until(() => log.Text.Contains("cmd error")));
                Assert.Null(peer.Receive(300));
            }
        }

        [Fact]
        public void RepliesAreDecodedOnTheStatusBarAndInTheConsole()
        {
            using (Peer peer = new Peer())
            {
                Save(Udp(peer, true), Settings.RDS.DefaultRdsSettings());
                EncoderList main = Start();
                TextBox log = Find<TextBox>(OpenConsole(main), "textBoxLog");
                Find<Button>(main, "buttonClrPS").PerformClick();
                // This receive also records the program's endpoint, which Peer.Reply needs to send
                // the answer back.
                peer.Receive();

                peer.Reply("00 00 07 03 18 00 00 18 FB");
                // The reply is logged after '<-' with its CRC dropped, then decoded as an
                // acknowledgment.
                Assert.True(Until(() => log.Text.Contains("<- 00000703180000\r\n18 - Message acknowledgment \r\n\tMessage received OK")));
                Assert.True(Until(() => Status(main, "toolStripStatusLabel1") == "Message received"));
            }
        }
    }
}
