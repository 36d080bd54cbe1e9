/*
 * Checks that the settings window's Send button emits the checked messages of one encoder in a
 * fixed order, each addressed to that encoder's site and number. Frames are collected until the
 * peer hears nothing for 300 ms.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace RdsManager.Tests
{
    public class SendTests : Ui
    {
        [Fact]
        public void SendBuildsTheCheckedMessagesForTheSiteAndEncoder()
        {
            using (Peer peer = new Peer())
            {
                Settings.RDS rds = Settings.RDS.DefaultRdsSettings();
                // Site 3 and encoder 2 give the address 3 × 64 + 2 = 0xC2, the '00 C2' that opens
                // every frame below; sequence numbers run from 00 to 06.
                rds.Site = 3;
                rds.Enc = 2;
                Save(Udp(peer, true), rds);
                EncoderList main = Start();

                WhenOpen("FormRdsData", f =>
                {
                    Find<Button>(f, "buttonSend").PerformClick();
                    f.Close();
                });
                Item(main, "propertiesToolStripMenuItem").PerformClick();

                List<string> frames = new List<string>();
                for (string frame; (frame = peer.Receive(300)) != null; )
                    frames.Add(Strip(frame));
                Assert.Equal(new[]
                {
                    "00 C2 00 05 01 01 00 C2 01",          // PI
                    "00 C2 01 04 1A 01 00 E2",             // ECC
                    "00 C2 02 04 07 01 00 0A",             // PTY
                    "00 C2 03 02 19 00",                   // clock off
                    "00 C2 04 09 16 01 06 01 01 01 01 02 14", // group sequence
                    "00 C2 05 03 22 03 84",                // phase 90.0
                    "00 C2 06 03 0E 02 BC"                 // level 0.700
                }, frames);
            }
        }
    }
}
