/*
 * Runs the UECP class directly against a loopback Peer, with no forms. Open subscribes to
 * DataTransfer before opening the connection, and Last returns the most recent message. Frames are
 * compared as hex with their CRC. The clock test changes TZ for the whole process and restores it
 * afterwards.
 */
using System;
using System.Collections.Generic;
using System.Net;
using Xunit;

namespace RdsManager.Tests
{
    // The UECP rules the jobs rest on: framing, the command syntax, and the decoding of replies.
    public class UecpTests
    {
        readonly List<StringEventArgs> events = new List<StringEventArgs>();

        UECP Open(Peer peer)
        {
            UECP uecp = new UECP(IPAddress.Loopback, (ushort)peer.Port);
            // Entries are added and read under one lock, since replies can be raised while the
            // test polls Last.
            uecp.DataTransfer += (s, e) => { lock (events) events.Add(e); };
            uecp.Open();
            return uecp;
        }

        StringEventArgs Last()
        {
            lock (events) return events[events.Count - 1];
        }

        [Fact]
        public void FramesCarryAddressSequenceLengthAndCrc()
        {
            using (Peer peer = new Peer())
            {
                UECP uecp = Open(peer);
                uecp.SendBytes(new List<byte> { 0x01, 0x00, 0x00, 0xC2, 0x01 }, 0, 0);
                // The address is site × 64 + encoder: 0x3FF × 64 + 0x3F = 0xFFFF, the FF FF of the
                // second frame; the sequence goes 00, then 01.
                uecp.SendBytes(new List<byte> { 0x07, 0x01, 0x00, 0x0A }, 0x3FF, 0x3F);

                Assert.Equal("00 00 00 05 01 00 00 C2 01 6E CA", peer.Receive());
                Assert.Equal("FF FF 01 04 07 01 00 0A F4 0E", peer.Receive());
                uecp.Close();
            }
        }

        [Fact]
        public void CommandSyntaxBuildsTheFrame()
        {
            using (Peer peer = new Peer())
            {
                UECP uecp = Open(peer);
                // \s and \e set site 5 and encoder 3, giving address 0x143. In the expected frame,
                // 0a is raw hex, the quoted text gives 41 22 42 with its escaped quote, \d12 gives
                // 0C, \b101 gives 05 and \g2B gives 05, and everything after ';' is dropped. The
                // 06 in the place of xx is the count of the six bytes after it.
                Assert.True(uecp.ParseCmdStr("\\s005 \\e03 0a xx \"A\\\"B\" \\d12 \\b101 \\g2B ; 99"));
                Assert.Equal("01 43 00 08 0A 06 41 22 42 0C 05 05 67 B8", peer.Receive());
                uecp.Close();
            }
        }

        /// <summary>
        /// Site and encoder values are read as hex: 0x40 = 64 exceeds the encoder limit 0x3F, and
        /// 0x400 = 1024 exceeds the site limit 0x3FF. Group 3C is refused, while 2B above is
        /// accepted.
        /// </summary>
        [Theory]
        [InlineData("01 0G", "Input string was not in a correct format.")]
        [InlineData("\\e40 01", "Bad encoder address")]
        [InlineData("\\s400 01", "Bad site address")]
        [InlineData("\\g3C", "Bad group")]
        public void BadCommandsSendNothingAndSayWhy(string cmd, string why)
        {
            using (Peer peer = new Peer())
            {
                UECP uecp = Open(peer);
                Assert.False(uecp.ParseCmdStr(cmd));
                Assert.Equal("cmd error: \r\n\t" + why, Last().Msg);
                Assert.Null(peer.Receive(200));
                uecp.Close();
            }
        }

        [Fact]
        public void CommandOnAClosedConnectionIsRefused()
        {
            UECP uecp = new UECP(IPAddress.Loopback, 9);
            uecp.DataTransfer += (s, e) => events.Add(e);
            // The connection was never opened, so the command is refused with this message.
            Assert.False(uecp.ParseCmdStr("01 00 00 C2 01"));
            Assert.Equal("Connection closed.", Last().Msg);
        }

        /// <summary>
        /// In the PIN reply, the bytes 7B 9E split into 5, 5 and 6 bits: 01111 is day 15, 01110 is
        /// hour 14 and 011110 is minute 30. An unknown message code is shown with its data bytes.
        /// </summary>
        [Theory]
        [InlineData("00 00 07 03 18 01 07 00 00", "18 - Message acknowledgment \r\n\tCRC error has occurred, \r\n\t sqc 07")]
        [InlineData("00 00 07 03 18 20 07 00 00", "18 - Message acknowledgment \r\n\tUndefined, \r\n\t sqc 07")]
        [InlineData("00 00 07 05 06 01 00 7B 9E 00 00", "06 - Programme-item number (PIN),  \r\n\tday - 15, \r\n\thour - 14, \r\n\tminute - 30,")]
        [InlineData("00 00 07 02 99 01 00 00", "99 - Undefined message code! \r\n\tData: 01")]
        public void RepliesAreDecoded(string reply, string text)
        {
            using (Peer peer = new Peer())
            {
                UECP uecp = Open(peer);
                uecp.SendBytes(new List<byte> { 0x1E, 0x01 }, 0, 0);
                // This receive records the program's endpoint, which Reply needs.
                peer.Receive();

                peer.Reply(reply);
                Assert.True(Ui.Until(() => Last().Msg.StartsWith("<- ")));
                Assert.EndsWith(text, Last().Msg);
                Assert.Equal("Message received", Last().Status);
                uecp.Close();
            }
        }

        // The clock's local time offset: half hours, with 0x20 for a zone west of UTC.
        [Theory]
        [InlineData("Asia/Kolkata", 0x0B)]
        [InlineData("Pacific/Honolulu", 0x34)]
        public void ClockCarriesTheLocalTimeAndItsOffset(string zone, byte offset)
        {
            string tz = Environment.GetEnvironmentVariable("TZ");
            Environment.SetEnvironmentVariable("TZ", zone);
            // Drops the cached local zone so the new TZ takes effect.
            TimeZoneInfo.ClearCachedData();
            try
            {
                byte[] clock = UECP.GetDateTimeBytes();
                // Kolkata is UTC+5:30, so 11 half hours = 0x0B; Honolulu is UTC−10, so 20 half
                // hours = 0x14, plus 0x20 = 0x34.
                Assert.Equal(offset, clock[7]);
                // Byte 3 holds the local hour.
                Assert.Equal(DateTime.Now.Hour, clock[3]);
            }
            finally
            {
                // Restored even when an assertion fails, so later tests see the original zone.
                Environment.SetEnvironmentVariable("TZ", tz);
                TimeZoneInfo.ClearCachedData();
            }
        }
    }
}
