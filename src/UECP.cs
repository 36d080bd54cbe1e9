/*
 * Builds, sends, receives and renders as text the frames of UECP, the RDS encoder control
 * protocol, over either a serial port or a connected UDP socket. Outgoing frames come from a typed
 * command string (ParseCmdStr, via BytesFromHexString) or from a prepared element list
 * (SendBytes). Each frame gets an address, sequence and length header, then a CRC, and on serial
 * also byte stuffing with start and stop flags. On serial, a worker thread writes queued frames
 * and gathers incoming bytes into frames. On UDP, sends happen on the caller's thread and receives
 * come through an async callback. Both paths report each frame, decoded by MsgToString and the
 * per-element decoders, through the DataTransfer event.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Text.RegularExpressions;
using System.Globalization;

namespace RdsManager
{

    /// <summary>
    /// One instance owns one connection: a serial port when built with the port/baud constructor,
    /// otherwise a UDP client to a fixed endpoint. Which one is in use is decided everywhere by
    /// whether sp is null.
    /// </summary>
    public class UECP
    {

        #region UECP
        /// <summary>
        /// Message element codes; the byte at offset 4 of an unstuffed frame, after the two address
        /// bytes, the sequence byte and the length byte, is cast to this type to pick a decoder.
        /// </summary>
        public enum MEC : byte
        {
            PI = 0x01,
            PS = 0x02,
            TA_TP = 0x03,
            DI = 0x04,
            MS = 0x05,
            PIN = 0x06,
            PTY = 0x07,
            PCWNM10 = 0x08,
            RTCC = 0x09,
            RT = 0x0A,
            PSN_ON_OFF = 0x0B,
            PCWM = 0x0C,
            RTC = 0x0D,
            RDS_LEVEL = 0x0E,
            ARI_AREA = 0x0F,
            IPWFM = 0x10,
            IPWNM15 = 0x11,
            TNGD = 0x12,
            AF = 0x13,
            EON_AF = 0x14,
            EON_TA_C = 0x15,
            GS = 0x16,
            RM = 0x17,
            MA = 0x18,
            CT_ON_OFF = 0x19,
            SLC = 0x1A,
            PCWAM80 = 0x1B,
            DSS = 0x1C,
            RIS = 0x1D,
            RDS_ON_OFF = 0x1E,
            ARI_LEVEL = 0x1F,
            PCWNM18 = 0x20,
            ARI_ON_OFF = 0x21,
            RDS_PHASE = 0x22,
            SA = 0x23,
            FFG = 0x24,
            IH = 0x25,
            TDC = 0x26,
            EA = 0x27,
            MPSNL = 0x28,
            GVCS = 0x29,
            TA_C = 0x2A,
            EWS = 0x2B,
            CM = 0x2C,
            MSC = 0x2D,
            LI = 0x2E,
            PS_CCTS = 0x2F,
            TMC = 0x30,
            EPP_TI = 0x31,
            EPP_CWAM = 0x32,
            EPP_NICWAM = 0x33,
            EPP_NICWVLNM = 0x34,
            EPP_NICWVLFM = 0x35,
            EGS = 0x38,
            EAR = 0x3A,
            CPCM = 0x3B,
            CPCS = 0x3C,
            CPCT = 0x3D,
            PTYN = 0x3E,
            ODA_CSC = 0x40,
            ODA_IGUS = 0x41,
            ODA_FFG = 0x42,
            ODA_RPGS = 0x43,
            ODA_BMC = 0x44,
            ODA_SWTC = 0x45

        }

        /// <summary>
        /// Two-byte command prefix that MecMSC compares against bytes 1 and 2 of a
        /// manufacturer-specific element to choose its endpoint layout.
        /// </summary>
        public static readonly byte[] CMD_IpEndpoint = { 0x4C, 0x5C };
        /// <summary>
        /// State object handed to BeginReceive so ReceiveCallback can recover the client and an
        /// endpoint for EndReceive to fill.
        /// </summary>
        public class UdpState
        {
            public IPEndPoint e;
            public UdpClient u;

            public UdpState()
            {
            }
            public UdpState(IPEndPoint e, UdpClient u)
            {
                this.e = e;
                this.u = u;
            }
        }
        /// <summary>
        /// Sequence counter shared by SendBytes and BytesFromHexString; each frame takes its low
        /// byte and increments it, so the sent value wraps from 0xFF back to 0x00.
        /// </summary>
        private UInt16 sqc = 0;
        /// <summary>
        /// Last status text; it is sent along with every DataTransfer event, so it is set before
        /// OnDataTransfer is called.
        /// </summary>
        public string Status { get; private set; }
        /// <summary>
        /// For serial this reflects the port itself; for UDP it is true as soon as Open has created
        /// a client, since a connected UDP socket has no link state to query.
        /// </summary>
        public bool IsOpen
        {
            get
            {
                if (sp != null)
                    return sp.IsOpen;
                else
                    return uc != null; ;
            }
        }
        /// <summary>
        /// Worker running RS232_Thread; it exists only in serial mode after a successful Open and
        /// is aborted by Close.
        /// </summary>
        private System.Threading.Thread th;
        private SerialPort sp;
        private UdpClient uc;
        private IPEndPoint remoteEndpoint;
        /// <summary>
        /// Stuffed serial frames waiting for the worker thread; callers enqueue and the worker
        /// dequeues, both under a lock on the queue itself.
        /// </summary>
        private Queue<byte[]> qDataToSend = new Queue<byte[]>();
        /// <summary>
        /// Bytes of the incoming serial frame being assembled; only the worker thread touches it,
        /// and it is cleared at each 0xFF stop byte.
        /// </summary>
        private List<byte> lbInBytes = new List<byte>();
        /// <summary>
        /// Pause in milliseconds between worker passes; it also gives the encoder time to answer
        /// before the receive buffer is drained. The UDP constructor leaves it at 0.
        /// </summary>
        private int tout;

        /// <summary>
        /// Sixteen labels indexed directly by the 4-bit coverage-area nibble, 0 through F.
        /// </summary>
        public static readonly string[] CoverageCode =
        {
            "Local (0)",
            "International (1)",
            "National (2)",
            "Supra-regional (3)",
            "Regional 1 (4)",
            "Regional 2 (5)",
            "Regional 3 (6)",
            "Regional 4 (7)",
            "Regional 5 (8)",
            "Regional 6 (9)",
            "Regional 7 (A)",
            "Regional 8 (B)",
            "Regional 9 (C)",
            "Regional 10 (D)",
            "Regional 11 (E)",
            "Regional 12 (F)"
        };

        /// <summary>
        /// Acknowledgement codes 0x00 to 0x0D; MecMA only looks up values below 14, matching this
        /// key range.
        /// </summary>
        private static Dictionary<byte, string> respCodeToString = new Dictionary<byte, string>();
        /// <summary>
        /// Keyed by the high nibble of the PI code, 1 to F. There is no key 0, so a PI with country
        /// nibble 0 makes the lookup throw and MecPI returns its error text.
        /// </summary>
        private static Dictionary<byte, string> countryCodeToString = new Dictionary<byte, string>();
        /// <summary>
        /// Programme type names for codes 0 to 31; MecPTY throws into its error text for any larger
        /// value.
        /// </summary>
        public static Dictionary<byte, string> PtyCodeToString = new Dictionary<byte, string>();
        /// <summary>
        /// Decoder signature: data is the element body after the element code, and full selects the
        /// multi-line form over the one-line form.
        /// </summary>
        private delegate string DecodeUecpMsg(byte[] data, bool full);
        /// <summary>
        /// Element code to decoder; codes without an entry make the dictionary lookup in
        /// MsgToString throw, which yields the "Undefined message code" text.
        /// </summary>
        private static Dictionary<MEC, DecodeUecpMsg> mecCodeToString = new Dictionary<MEC, DecodeUecpMsg>();
        private static string MSG_ERR_STR = "message error!";

        /// <summary>
        /// Fills the lookup tables and decoder map once before first use of the class;
        /// Dictionary.Add throws on a duplicate key, so each code may be registered only once.
        /// </summary>
        static UECP()
        {

            #region инициализация
            respCodeToString.Add(0x00, "Message received OK");
            respCodeToString.Add(0x01, "CRC error has occurred");
            respCodeToString.Add(0x02, "Message was not received");
            respCodeToString.Add(0x03, "Message unknown");
            respCodeToString.Add(0x04, "DSN (Data Set Number) error");
            respCodeToString.Add(0x05, "PSN (Programme Service Number) error");
            respCodeToString.Add(0x06, "Parameter out of range");
            respCodeToString.Add(0x07, "Message element length error");
            respCodeToString.Add(0x08, "Message field length error");
            respCodeToString.Add(0x09, "Message not acceptable");
            respCodeToString.Add(0x0A, "End message (FF hex) missing");
            respCodeToString.Add(0x0B, "Buffer overflow");
            respCodeToString.Add(0x0C, "Bad stuffing, after FD hex a number outside the range 00 to 02 has been received");
            respCodeToString.Add(0x0D, "Unexpected end of message (FF hex) received");

            countryCodeToString.Add(0x1, "Germany, Greece, Moldova, Morocco");
            countryCodeToString.Add(0x2, "Algeria, Cyprus, Czech Republic, Estonia, Ireland");
            countryCodeToString.Add(0x3, "Andorra, Poland, San Marino, Turkey");
            countryCodeToString.Add(0x4, "Israel, Macedonia, Switzerland, Vatican City State");
            countryCodeToString.Add(0x5, "Italy, Jordan, Slovakia");
            countryCodeToString.Add(0x6, "Belgium, Finland, Syrian Arab Republic, Ukraine");
            countryCodeToString.Add(0x7, "Luxembourg, Russian Federation, Tunisia");
            countryCodeToString.Add(0x8, "Azores (Portugal), Bulgaria, Madeira (Portugal), Netherlands, Palestine");
            countryCodeToString.Add(0x9, "Albania, Denmark, Faroe (Denmark), Latvia, Liechtenstein, Slovenia");
            countryCodeToString.Add(0xA, "Austria, Gibraltar (United Kingdom), Iceland, Lebanon");
            countryCodeToString.Add(0xB, "Hungary, Iraq, Monaco");
            countryCodeToString.Add(0xC, "Croatia, Lithuania, Malta, United Kingdom");
            countryCodeToString.Add(0xD, "Germany, Libya, Yugoslavia");
            countryCodeToString.Add(0xE, "Canaries (Spain), Romania, Spain, Sweden");
            countryCodeToString.Add(0xF, "Belarus, Bosnia Herzegovina, Egypt, France, Norway");

            PtyCodeToString.Add(0, "No programme type");
            PtyCodeToString.Add(1, "News");
            PtyCodeToString.Add(2, "Current Affairs");
            PtyCodeToString.Add(3, "Information");
            PtyCodeToString.Add(4, "Sport");
            PtyCodeToString.Add(5, "Education");
            PtyCodeToString.Add(6, "Drama");
            PtyCodeToString.Add(7, "Culture");
            PtyCodeToString.Add(8, "Science");
            PtyCodeToString.Add(9, "Varied Speech");
            PtyCodeToString.Add(10, "Pop Music");
            PtyCodeToString.Add(11, "Rock Music");
            PtyCodeToString.Add(12, "Easy Listening Music");
            PtyCodeToString.Add(13, "Light Classical Music");
            PtyCodeToString.Add(14, "Serious Classical Music");
            PtyCodeToString.Add(15, "Other Music");
            PtyCodeToString.Add(16, "Weather & Metr");
            PtyCodeToString.Add(17, "Finance");
            PtyCodeToString.Add(18, "Children’s programmes");
            PtyCodeToString.Add(19, "Social Affairs");
            PtyCodeToString.Add(20, "Religion");
            PtyCodeToString.Add(21, "Phone In");
            PtyCodeToString.Add(22, "Travel & Touring");
            PtyCodeToString.Add(23, "Leisure & Hobby");
            PtyCodeToString.Add(24, "Jazz Music");
            PtyCodeToString.Add(25, "Country Music");
            PtyCodeToString.Add(26, "National Music");
            PtyCodeToString.Add(27, "Oldies Music");
            PtyCodeToString.Add(28, "Folk Music");
            PtyCodeToString.Add(29, "Documentary");
            PtyCodeToString.Add(30, "Alarm Test");
            PtyCodeToString.Add(31, "Alarm");

            #endregion

            // Only these elements get a readable decoding; every other MEC value is shown as a hex
            // dump.
            mecCodeToString.Add(MEC.PI, MecPI);
            mecCodeToString.Add(MEC.PS, MecPS);
            mecCodeToString.Add(MEC.PIN, MecPIN);
            mecCodeToString.Add(MEC.DI, MecDI);
            mecCodeToString.Add(MEC.TA_TP, MecTA_TP);
            mecCodeToString.Add(MEC.MS, MecMS);
            mecCodeToString.Add(MEC.PTY, MecPTY);
            mecCodeToString.Add(MEC.TNGD, MecTNGD);
            mecCodeToString.Add(MEC.RDS_ON_OFF, MecRDS_ON_OFF);
            mecCodeToString.Add(MEC.RDS_PHASE, MecRDS_PHASE);
            mecCodeToString.Add(MEC.RDS_LEVEL, MecRDS_LEVEL);
            mecCodeToString.Add(MEC.GS, MecGS);
            mecCodeToString.Add(MEC.SA, MecSA);
            mecCodeToString.Add(MEC.EA, MecEA);
            mecCodeToString.Add(MEC.RT, MecRT);
            mecCodeToString.Add(MEC.TDC, MecTDC);
            mecCodeToString.Add(MEC.PCWAM80, MecPCWAM80);
            mecCodeToString.Add(MEC.RTC, MecRTC);
            mecCodeToString.Add(MEC.AF, MecAF);
            mecCodeToString.Add(MEC.CM, MecCM);
            mecCodeToString.Add(MEC.MSC, MecMSC);
            mecCodeToString.Add(MEC.MA, MecMA);
            mecCodeToString.Add(MEC.SLC, MecSLC);
            mecCodeToString.Add(MEC.CT_ON_OFF, MecCT_ON_OFF);
            mecCodeToString.Add(MEC.DSS, MecDSS);
            mecCodeToString.Add(MEC.MPSNL, MecMPSNL);
            mecCodeToString.Add(MEC.PSN_ON_OFF, MecPSN_ON_OFF);
            mecCodeToString.Add(MEC.PTYN, MecPTYN);
            mecCodeToString.Add(MEC.CPCS, MecCPCS);
        }

        
        /// <summary>
        /// PI - идентификация программы (programme identification)
        /// </summary>
        /// <param name="bytes">Данные сообщения</param>
        /// <param name="full">полное показание</param>
        /// <returns> Казвание кода </returns>
        static string MecPI(byte[] bytes, bool full)
        {
            // Bytes 0 and 1 of the body are skipped; the 16-bit PI code is bytes 2 and 3. On any
            // exception, such as a short array or an unknown country nibble, the whole text is
            // replaced by the error string.
            string str = "";
            try
            {
                // High nibble picks the country group, low nibble the coverage area; for example
                // byte 0x74 gives country key 7 and area 4.
                byte cc = (byte)(bytes[2] >> 4);
                byte area = (byte)(bytes[2] & 0x0F);
                if (full)
                {
                    str += "Programme identification (PI), \r\n\tCountry group - " + String.Format("{0:G}", countryCodeToString[cc]) + ", \r\n\t" + "coverage - ";
                    switch (area)
                    {
                        case 0x00: str += "Local"; break;
                        case 0x01: str += "International"; break;
                        case 0x02: str += "National"; break;
                        case 0x03: str += "Supra-regional"; break;
                        // Areas 4 to F are numbered from 1, so area 4 prints "Regional 1" and area
                        // 0xF prints "Regional 12", matching CoverageCode.
                        default: str += "Regional " + (area - 0x03).ToString(); break;
                    }
                    str += ", \r\n\tProgramme reference number ";
                    if (bytes[3] == 0x00)
                        str += "not assigned";
                    else
                        str += bytes[3].ToString("X2");

                }
                else
                {
                    str += String.Format("PI {0:X2}{1:X2}", bytes[2], bytes[3]);
                }

            }
            catch
            {
                str = "PI \r\n\t" + MSG_ERR_STR;
            }
            return str;

        }//PI

        /// <summary>
        /// PS-имя программного сервиса
        /// </summary>
        /// <param name="bytes">Данные сообщения</param>
        /// <param name="full">полное показание</param>
        /// <returns> Казвание кода </returns>
        static string MecPS(byte[] bytes, bool full)
        {
            // Everything from offset 2 to the end of the body is read as ASCII text, whatever its
            // length.
            string str = "";
            try
            {

                if (full)
                    str += "Programme service (PS) name, \r\n\t" + String.Format("{0:G}", Encoding.ASCII.GetString(bytes, 2, bytes.Length - 2));
                else
                    str += "PS - " + String.Format("{0:G}", Encoding.ASCII.GetString(bytes, 2, bytes.Length - 2));

            }
            catch
            {
                str = "PS \r\n\t" + MSG_ERR_STR;
            }
            return str;

        }//PS

        /// <summary>
        /// PIN-номер программы
        /// </summary>
        /// <param name="bytes">Данные сообщения</param>
        /// <param name="full">полное показание</param>
        /// <returns> Казвание кода </returns>
        static string MecPIN(byte[] bytes, bool full)
        {
            string str = "";
            try
            {
                // The 16-bit PIN packs day in the top 5 bits, hour in the next 5 and minute in the
                // low 6: bytes 0x0A 0x4F give 0x0A4F, so day 1, hour 9, minute 15, shown short as
                // "PIN - 1 09:15".
                ushort pin = (ushort)((bytes[2] << 8) | bytes[3]);
                if (full)
                {
                    str += String.Format("Programme-item number (PIN),  \r\n\tday - {0:D}, \r\n\thour - {1:D}, \r\n\tminute - {2:D},", pin >> 11, (pin >> 6) & 0x1F, pin & 0x3F);
                }
                else
                    str += String.Format("PIN - {0:G} {1:D2}:{2:D2}", (pin >> 11).ToString(), (pin >> 6) & 0x1F, pin & 0x3F);
            }
            catch
            {
                str = "PIN \r\n\t" + MSG_ERR_STR;
            }
            return str;

        }//PIN

        /// <summary>
        /// DI-Идентификация декодера
        /// </summary>
        /// <param name="bytes">Данные сообщения</param>
        /// <param name="full">полное показание</param>
        /// <returns> Казвание кода </returns>
        static string MecDI(byte[] bytes, bool full)
        {
            string str = "";
            try
            {
                if (full)
                {
                    // Each of the four low bits of bytes[2] is shown as its own flag; higher bits
                    // are ignored.
                    str += "Decoder identification (DI),  \r\n\t"
                        + String.Format("{0:G}, \r\n\t{1:G}, \r\n\t{2:G}, \r\n\t{3:G},", (bytes[2] & 0x1) > 0 ? "Stereo" : "Mono",
                        (bytes[2] & 0x2) > 0 ? "Artificial Head" : "Not Artificial Head", (bytes[2] & 0x4) > 0 ? "Compressed " : "Not compressed",
                        (bytes[2] & 0x8) > 0 ? "Dynamic Programme Type (PTY) " : "Static Programme Type (PTY)");
                }
                else
                {
                    str += String.Format("DI - {0:X2}", bytes[2]);
                }
            }
            catch
            {
                str = "DI \r\n\t" + MSG_ERR_STR;
            }
            return str;

        }//DI

        /// <summary>
        /// TA,TP - Коды программ дорожного движения и объявлений дорожного движения
        /// </summary>
        /// <param name="bytes">Данные сообщения</param>
        /// <param name="full">полное показание</param>
        /// <returns> Казвание кода </returns>
        static string MecTA_TP(byte[] bytes, bool full)
        {
            string str = "";
            try
            {
                if (full)
                {
                    str += "Traffic Programme (TP) and Traffic Announcement (TA) codes, \r\n\t";

                    // Only the two low bits matter; the short form shows bit 0 as TA and bit 1 as
                    // TP, while the full form maps all four combinations to a sentence.
                    switch (bytes[2] & 0x03)
                    {
                        case 0: str += "This programme does not carry traffic announcements nor does it\r\n\trefer, via EON, to a programme that does."; break;
                        case 1: str += "This programme carries EON information about another programme\r\n\twhich gives traffic information."; break;
                        case 2: str += "This programme carries traffic announcements but none are being\r\n\tbroadcast at present and may also carry EON information about other\r\n\ttraffic announcements."; break;
                        case 3: str += "A traffic announcement is being broadcast on this programme at\r\n\tpresent."; break;
                    }
                }
                else
                    str += String.Format("TA/TP, TA - {0:D}, TP - {1:D}", bytes[2] & 0x01, (bytes[2] & 0x02) >> 1);
            }
            catch
            {
                str = "TA/TP \r\n\t" + MSG_ERR_STR;
            }
            return str;

        }//TA_TP

        /// <summary>
        /// MS - переключатель музыка / речи
        /// </summary>
        /// <param name="bytes">Данные сообщения</param>
        /// <param name="full">полное показание</param>
        /// <returns> Казвание кода </returns>
        static string MecMS(byte[] bytes, bool full)
        {
            string str = "";
            try
            {
                // Bit 0 of bytes[2] set means music, clear means speech; the short form shows the
                // whole byte in hex.
                if (full)
                    str += "Music Speech (MS) switch code, " + String.Format("{0:G}", (bytes[2] & 1) > 0 ? "Music" : "Speech");
                else
                    str += String.Format("MS - {0:X2}", bytes[2]);

            }
            catch
            {
                str = "MS \r\n\t" + MSG_ERR_STR;
            }
            return str;

        }//MS

        /// <summary>
        /// PTY
        /// </summary>
        /// <param name="bytes">Данные сообщения</param>
        /// <param name="full">полное показание</param>
        /// <returns> Казвание кода </returns>
        static string MecPTY(byte[] bytes, bool full)
        {
            string str = "";
            try
            {
                // The same table lookup serves both forms, so an out-of-range code gives the error
                // text in either form.
                if (full)
                    str += "Programme type (PTY), " + String.Format("{0:G}", PtyCodeToString[bytes[2]]);
                else
                    str += "PTY - " + String.Format("{0:G}", PtyCodeToString[bytes[2]]);

            }
            catch
            {
                str = "PTY \r\n\t" + MSG_ERR_STR;
            }
            return str;

        }//PTY

        /// <summary>
        /// TNGD - Transmitter network group designation
        /// </summary>
        /// <param name="bytes">Данные сообщения</param>
        /// <param name="full">полное показание</param>
        /// <returns> Казвание кода </returns>
        static string MecTNGD(byte[] bytes, bool full)
        {
            string str = "";
            try
            {
                if (full)
                {
                    str += "Transmitter network group designation, ";
                    // Reads the low three bits of bytes[1], not bytes[2] as most decoders here do,
                    // and maps each of the eight values to a paging group range.
                    switch (bytes[1] & 0x07)
                    {
                        case 0x00: str += "No basic paging on channel"; break;
                        case 0x01: str += "Group codes 00-99"; break;
                        case 0x02: str += "Group codes 00-39"; break;
                        case 0x03: str += "Group codes 40-99"; break;
                        case 0x04: str += "Group codes 40-69"; break;
                        case 0x05: str += "Group codes 70-99"; break;
                        case 0x06: str += "Group codes 00-19"; break;
                        case 0x07: str += "Group codes 20-39"; break;
                    }
                }
                else
                    str += "Transmitter network group designation - " + String.Format("{0:X2}", bytes[1]);
            }
            catch
            {
                str = "Transmitter network group designation \r\n\t" + MSG_ERR_STR;
            }
            return str;

        }//TNGD

        /// <summary>
        /// RDS_ON_OFF - RDS включение / выключение
        /// </summary>
        /// <param name="bytes">Данные сообщения</param>
        /// <param name="full">полное показание</param>
        /// <returns> Казвание кода </returns>
        static string MecRDS_ON_OFF(byte[] bytes, bool full)
        {
            string str = "";
            try
            {
                // Both forms print the same text, taken from bit 0 of bytes[0].
                str += "RDS On/Off, \r\n\t" + String.Format("{0:G}", (bytes[0] & 1) > 0 ? "On" : "Off");
            }
            catch
            {
                str = "RDS On/Off \r\n\t" + MSG_ERR_STR;
            }
            return str;

        }//RDS_ON_OFF

        /// <summary>
        /// PHASE - фаза несущей поднесущей 57 кГц
        /// </summary>
        /// <param name="bytes">Данные сообщения</param>
        /// <param name="full">полное показание</param>
        /// <returns> Казвание кода </returns>
        static string MecRDS_PHASE(byte[] bytes, bool full)
        {
            string str = "";
            try
            {
                // The two body bytes form a 16-bit value; in the full form the top 4 bits are the
                // table entry and the low 12 bits the phase in tenths of a degree: 0x10 0x5A gives
                // entry 1 and 0x05A = 90, shown as 9.0°.
                ushort pp = (ushort)(((bytes[0] << 8) | bytes[1]) & 0xFFFF);
                if (full)
                    str += String.Format("RDS phase, \r\n\tReference Table entry {0:D}, \r\n\tPhase {1:F1}°", pp >> 12, (pp & 0xFFF) / 10.0);
                else
                    str += String.Format("RDS phase, {0:D} - {1:F1}°", (pp >> 13), (pp & 0xFFF) / 10.0);

            }
            catch
            {
                str = "RDS phase \r\n\t" + MSG_ERR_STR;
            }
            return str;

        }//RDS_PHASE

        /// <summary>
        /// LEVEL - амплитуда несущей поднесущей 57 кГц
        /// </summary>
        /// <param name="bytes">Данные сообщения</param>
        /// <param name="full">полное показание</param>
        /// <returns> Казвание кода </returns>
        static string MecRDS_LEVEL(byte[] bytes, bool full)
        {
            string str = "";
            try
            {
                // Top 3 bits are the table entry and the low 13 bits the level: 0x20 0x64 gives
                // entry 1 and level 100.
                ushort pp = (ushort)(((bytes[0] << 8) | bytes[1]) & 0xFFFF);
                if (full)
                    str += String.Format("RDS level, \r\n\tReference Table entry {0:D}, \r\n\tLevel {1:D}mV", pp >> 13, pp & 0x1FFF);
                else
                    str += String.Format("RDS level, {0:D} - {1:F1}mV", (pp >> 13), (pp & 0x1FFF));

            }
            catch
            {
                str = "RDS level \r\n\t" + MSG_ERR_STR;
            }
            return str;

        }//RDS_LEVEL

        /// <summary>
        /// GS - последовательность групп
        /// </summary>
        /// <param name="bytes">Данные сообщения</param>
        /// <param name="full">полное показание</param>
        /// <returns> Казвание кода </returns>
        static string MecGS(byte[] bytes, bool full)
        {
            string str = "";
            try
            {
                str += "Group sequence, count - " + bytes[1] + " : \r\n\t";
                // Each byte from offset 2 encodes one group as (number << 1) | version bit, so
                // 0x05 prints "2B" and 0x04 prints "2A", the same packing that the \g token in
                // BytesFromHexString produces.
                for (int i = 2; i < bytes.Length; i++)
                {
                    str += String.Format("{0:D}{1} ", (bytes[i] >> 1) & 0x0F, (bytes[i] & 1) > 0 ? "B" : "A");
                }
            }
            catch
            {
                str = "Group sequence \r\n\t" + MSG_ERR_STR;
            }
            return str;

        }//GS

        /// <summary>
        /// SA - site address - Адрес сайта
        /// </summary>
        /// <param name="bytes">Данные сообщения</param>
        /// <param name="full">полное показание</param>
        /// <returns> Казвание кода </returns>
        static string MecSA(byte[] bytes, bool full)
        {
            string str = "";
            try
            {
                // Only the low 10 bits of bytes 1 and 2 form the site address; the full form takes
                // the add, remove or clear action from the low two bits of bytes[0].
                ushort sa = (ushort)(((bytes[1] << 8) | bytes[2]) & 0x3FF);
                str += String.Format("Site address - {0:D}, ", sa);
                if (full)
                {
                    switch (bytes[0] & 0x03)
                    {
                        case 0x00: str += "Remove the specified site address from the list"; break;
                        case 0x01: str += "Add the specified site address to the list"; break;
                        case 0x02: str += "Remove all site addresses"; break;
                        case 0x03: str += "Not used"; break;
                    }
                }
                else
                    str += "control " + (bytes[1] & 0x03).ToString("X2");

            }
            catch
            {
                str = "Site address \r\n\t" + MSG_ERR_STR;
            }
            return str;

        }//MecSA

        /// <summary>
        /// EA - encoder address - Адрес кодера
        /// </summary>
        /// <param name="bytes">Данные сообщения</param>
        /// <param name="full">полное показание</param>
        /// <returns> Казвание кода </returns>
        static string MecEA(byte[] bytes, bool full)
        {
            string str = "";
            try
            {
                // The encoder address is bytes[1] shown in decimal; the full form reads the action
                // from the low two bits of bytes[0].
                str += "Encoder address - " + bytes[1] + ", ";
                if (full)
                {
                    switch (bytes[0] & 0x03)
                    {
                        case 0x00: str += "Remove the specified encoder address from the list"; break;
                        case 0x01: str += "Add the specified encoder address to the list"; break;
                        case 0x02: str += "Remove all encoder addresses"; break;
                        case 0x03: str += "Not used"; break;
                    }
                }
                else
                    str += "control " + (bytes[1] & 0x03).ToString("X2");

            }
            catch
            {
                str = "Encoder address \r\n\t" + MSG_ERR_STR;
            }
            return str;

        }//MecEA

        /// <summary>
        /// RT-Radiotext
        /// </summary>
        /// <param name="bytes">Данные сообщения</param>
        /// <param name="full">полное показание</param>
        /// <returns> Казвание кода </returns>
        static string MecRT(byte[] bytes, bool full)
        {
            string str = "";
            try
            {
                if (full)
                {
                    str += "RadioText (RT), \r\n\tlen " + bytes[2] + ",\r\n\t";

                    // Bits 5 and 6 of bytes[3] are the buffer configuration. With 0, a length of 1
                    // means flush and a larger length means replace the buffer; with 2 (mask value
                    // 0x40), a length above 1 means append. Other values are shown as errors.
                    if ((bytes[3] & 0x60) == 0x00)
                    {
                        if (bytes[2] == 1)
                            str += "Flush Radiotext buffer";
                        else if (bytes[2] > 0x01)
                            str += "Place specified Radiotext message to the Radiotext buffer";
                        else
                            str += "error: Buffer Configuration = 0";
                    }
                    else if ((bytes[3] & 0x60) == 0x40)
                    {
                        if (bytes[2] > 1)
                            str += "Add specified Radiotext message to the Radiotext buffer";
                        else
                            str += "No specified Radiotext message to add";
                    }
                    else
                        str += "error: Buffer Configuration = " + ((bytes[3] & 0x60) >> 5);
                    // Bits 1 to 4 of bytes[3] hold the count: for 0x46 this gives (0x46 >> 1) &
                    // 0x0F = 3, and its configuration bits 0x40 select append.
                    str += "\r\n\tNumber of transmissions " + ((bytes[3] >> 1) & 0x0F);
                    str += "\r\n\t" + ((bytes[2] & 1) > 0 ? "toggle A/B flag" : "do not toggle A/B flag");
                    if (bytes[2] > 1)
                        str += "\r\n\t" + Encoding.ASCII.GetString(bytes, 4, bytes.Length - 4);
                }
                else
                    str += "RT, len " + bytes[2] + ", conf " + ((bytes[3] & 0x60) >> 5) + "," + (bytes[2] > 1 ? "\r\n\t" + Encoding.ASCII.GetString(bytes, 4, bytes.Length - 4) : "");

            }
            catch
            {
                str = "RT \r\n\t" + MSG_ERR_STR;
            }
            return str;

        }//RT

        /// <summary>
        /// TDC - заголовок для TDC-сообщения
        /// </summary>
        /// <param name="bytes">Данные сообщения</param>
        /// <param name="full">полное показание</param>
        /// <returns> Казвание кода </returns>
        static string MecTDC(byte[] bytes, bool full)
        {
            string str = "";
            try
            {
                if (full)
                {
                    str += "Transparent Data Channels (TDC) , \r\n\tlen " + bytes[0] + ", \r\n\t" + String.Format("{0:G}, \r\n\t", bytes[1] > 0 ? "Group B" : "Group A");
                    // Bits 5 and 6 of bytes[2] choose one of four buffer actions and its low
                    // nibble the channel; the payload from offset 3 is shown in hex only when the
                    // length byte is above 2.
                    switch ((bytes[2] >> 5) & 0x03)
                    {
                        case 0x00: str += "Information transmitted once only and removed after transmission"; break;
                        case 0x01: str += "Remove the TDC information sets from the specified TDC channel of the TDC buffer"; break;
                        case 0x02: str += "For cyclic transmission, TDC information sets are added to the specified TDC buffer"; break;
                        case 0x03: str += "Remove all TDC information sets from the specified TDC buffer"; break;
                    }
                    str += "\r\n\t Channel number " + (bytes[2] & 0x0F);
                    if (bytes[0] > 2)
                        str += "\r\n\t Data " + BytesToHexString(bytes, 3, bytes.Length - 3);
                }
                else
                    str += String.Format("TDC - len {0:D}, Group {1:G}, \r\n\t{2:G}", bytes[2], bytes[1] > 0 ? "B" : "A", BytesToHexString(bytes, 3, bytes.Length - 3));
            }
            catch
            {
                str = "TDC \r\n\t" + MSG_ERR_STR;
            }
            return str;

        }//TDC

        /// <summary>
        /// PCWAM80 - пейджинг с 80 символами сообщения (в алфавите ASCII)
        /// </summary>
        /// <param name="bytes">Данные сообщения</param>
        /// <param name="full">полное показание</param>
        /// <returns> Казвание кода </returns>
        static string MecPCWAM80(byte[] bytes, bool full)
        {
            string str = "";
            try
            {
                // The pager address is 20 bits: the low nibble of bytes[1] followed by bytes[2]
                // and [3]; the high nibble of bytes[1] is the repetition count. For 0x31 0x23 0x45
                // that gives 3 repetitions and address 0x12345 = 74565.
                int pa = ((bytes[1] & 0x0F) << 16) | (bytes[2] << 8) | bytes[3];
                if (full)
                {
                    str += String.Format("Paging call with alphanumeric message (80 characters),  \r\n\t len {0:D}, \r\n\tNumber of repetitions {1:D}, \r\n\tPager address {2:D}, {3:G}",
                        bytes[0], bytes[1] >> 4, pa, bytes[0] > 3 ? "\r\n\t" + Encoding.ASCII.GetString(bytes, 4, bytes.Length - 4) : "");
                }
                else
                {
                    str += String.Format("Paging call with alphanumeric message (80 characters),  \r\n\tRepetitions {1:D}, Address {2:D}, {3:G}",
                        bytes[0], bytes[1] >> 4, pa, bytes[0] > 3 ? "\r\n\t" + Encoding.ASCII.GetString(bytes, 4, bytes.Length - 4) : "");
                }
            }
            catch
            {
                str = "Paging call with alphanumeric message (80 characters) \r\n\t" + MSG_ERR_STR;
            }
            return str;

        }//PCWAM80

        /// <summary>
        /// RTC-часы реального времени
        /// </summary>
        /// <param name="bytes">Данные сообщения</param>
        /// <param name="full">полное показание</param>
        /// <returns> Казвание кода </returns>
        static string MecRTC(byte[] bytes, bool full)
        {
            string str = "";
            try
            {
                // Expects the 8-byte layout written by GetDateTimeBytes. The year is stored
                // relative to 1900; bit 5 of byte 7 is the offset sign and its low 5 bits the
                // offset in half hours, so 0x2A shows "-5.0 h".
                if (full)
                    str += String.Format("Real time clock, \r\n\tYear {0:D}, \r\n\tMonth {1:D2}, \r\n\tDate {2:D2}, \r\n\tHours {3:D2}, \r\n\tMinutes {4:D2}, \r\n\tSeconds {5:D2}, \r\n\tCentiseconds {6:D2}, \r\n\tLocal Time offset {7:G}{8:F1} h",
                        bytes[0] + 1900, bytes[1], bytes[2], bytes[3], bytes[4], bytes[5], bytes[6], ((bytes[7] >> 5) & 0x01) > 0 ? "-" : "+", (bytes[7] & ~0xE0) / 2.0);
                else
                    str += String.Format("RTC - {7:G}{8:F1} {0:D}/{1:D2}/{2:D2} {3:D2}:{4:D2}:{5:D2},{6:D2}",
                        bytes[0] + 1900, bytes[1], bytes[2], bytes[3], bytes[4], bytes[5], bytes[6], ((bytes[7] >> 5) & 0x01) > 0 ? "-" : "+", (bytes[7] & ~0xE0) / 2.0);
            }
            catch
            {
                str = "RTC \r\n\t" + MSG_ERR_STR;
            }
            return str;

        }//RTC

        /// <summary>
        /// CPCS - скорость коммуникационного порта
        /// </summary>
        /// <param name="bytes">Данные сообщения</param>
        /// <param name="full">полное показание</param>
        /// <returns> Казвание кода </returns>
        static string MecCPCS(byte[] bytes, bool full)
        {
            string str = "";
            try
            {
                                if (full)
                {
                    str += "Communications port configuration - Speed, ";
                    // bytes[0] chooses the target: 0x00 is the current port, 0xFE all others, 0xFF
                    // all ports, and any other value is a specific port number.
                    switch (bytes[0])
                    {
                        case 0x00: str += "\r\n\tCurrent port "; break;
                        case 0xFE: str += "\r\n\tAll ports except current port "; break;
                        case 0xFF: str += "\r\n\tAll ports "; break;
                        default: str += "\r\n\tSpecific port "; break;
                    }
                    str += "\r\n\t Baud ";
                }
                else
                    str += String.Format("RS232 - Speed, Port {0:D}, Baud ", bytes[0]);
                // Speed codes 0x01 to 0x0C map to rates from 75 to 115200 bps; a code outside the
                // table adds nothing after "Baud".
                switch (bytes[1])
	            {
		            case 0x00: str += "No action"; break;
		            case 0x01: str += "75 bps"; break;
                    case 0x02: str += "150 bps"; break;
                    case 0x03: str += "300 bps"; break;
                    case 0x04: str += "600 bps"; break;
                    case 0x05: str += "1200 bps"; break;
                    case 0x06: str += "2400 bps"; break;
                    case 0x07: str += "4800 bps"; break;
                    case 0x08: str += "9600 bps"; break;
                    case 0x09: str += "19200 bps"; break;
                    case 0x0A: str += "38400 bps"; break;
                    case 0x0B: str += "57600 bps"; break;
                    case 0x0C: str += "115200 bps"; break;
	            }
            }
            catch
            {
                str = "RS232 - Speed \r\n\t" + MSG_ERR_STR;
            }
            return str;

        }//CPCS

        /// <summary>
        /// AF-Альтернативные частоты
        /// </summary>
        /// <param name="bytes">Данные сообщения</param>
        /// <param name="full">полное показание</param>
        /// <returns> Казвание кода </returns>
        static string MecAF(byte[] bytes, bool full)
        {
            string str = "";
            try
            {
                // Header is a length in bytes[2] and a 16-bit start location in bytes[3] and [4];
                // frequency codes begin at offset 5.
                if (full)
                {
                    str += String.Format("Alternative Frequencies list (AF), \r\n\tlen {0:D}, \r\n\tStart Location {1:D}, ",
                        bytes[2], (bytes[3] << 8) | bytes[4]);
                }
                else
                {
                    str += String.Format("AF, len {0:D}, Start Location {1:D}, ",
                        bytes[2], (bytes[3] << 8) | bytes[4]);
                }
                // Once the LF/MF marker 0xFA has been seen, every later code in the list is read
                // as a long- or medium-wave code; the flag is never cleared inside this loop.
                bool lfmf = false;
                for (int i = 5; i < bytes.Length; i++)
                {
                    switch (bytes[i])
                    {
                        case 0x00: str += full ? "\r\n\tNot to be used" : "\r\n\tUnused"; break;
                        case 0xCD: str += full ? "\r\n\tFiller code" : "\r\n\tFiller"; break;
                        case 0xE0: str += full ? "\r\n\tNo AF exists" : "No AF"; break;
                        case 0xFA: str += full ? "\r\n\tAn LF/MF frequency follows" : "LF/MF frequency"; lfmf = true; break;
                        default:
                            if (!lfmf)
                            {
                                if (bytes[i] < 0xCD)
                                {
                                    // VHF codes 0x01 to 0xCC step 100 kHz from 87.5 MHz: code 1
                                    // gives 87.60 MHz and code 0xCC (204) gives 107.90 MHz. The
                                    // break here leaves the switch, skipping the checks below.
                                    str += String.Format("\r\n\t{0:F} MHz", bytes[i] / 10.0 + 87.5);
                                    break;
                                }

                            }
                            else
                            {
                                // Long-wave codes below 0x10 step 9 kHz: code 1 gives 153 kHz.
                                if (bytes[i] < 0x10)
                                {
                                    str += String.Format("\r\n\t{0:D} kHz", bytes[i] * 9 + 144);
                                    break;
                                }
                                else if (bytes[i] < 0x87)
                                {
                                    // Medium-wave codes 0x10 to 0x86 also step 9 kHz from a
                                    // different base: code 0x10 (16) gives 531 kHz.
                                    str += String.Format("\r\n\t{0:D} kHz", bytes[i] * 9 + 387);
                                    break;
                                }
                                else if (bytes[i] < 0xCD)
                                {
                                    str += "\r\n\tNot assigned";
                                    break;
                                }

                            }
                            // Reached by codes no branch above claimed: 0xE1 to 0xF9 announce how
                            // many AFs follow (0xE3 gives 3), while other ranges print "Not
                            // assigned". 0xFF adds nothing.
                            if (bytes[i] < 0xE0)
                                str += "\r\n\tNot assigned";
                            else if (bytes[i] < 0xFA)
                                str += String.Format("\r\n\t{0:D} AF follows, ", bytes[i] - 0xE0);
                            else if (bytes[i] < 0xFF)
                                str += "\r\n\tNot assigned";
                            break;
                    }
                }
            }
            catch
            {
                str = "AF \r\n\t" + MSG_ERR_STR;
            }
            return str;

        }//AF

        /// <summary>
        /// CM-Режим связи
        /// </summary>
        /// <param name="bytes">Данные сообщения</param>
        /// <param name="full">полное показание</param>
        /// <returns> Казвание кода </returns>
        static string MecCM(byte[] bytes, bool full)
        {
            string str = "";
            try
            {
                str += "Communication mode, ";
                if (full)
                {
                    switch (bytes[0])
                    {
                        case 0x00: str += "Unidirectional mode"; break;
                        case 0x01: str += "Bi-directional mode with requested response"; break;
                        case 0x02: str += "Bi-directional mode with spontaneous response"; break;
                        default: str += "Undefined"; break;
                    }
                }
                else
                    str += bytes[0].ToString();

            }
            catch
            {
                str = "Communication mode \r\n\t" + MSG_ERR_STR;
            }
            return str;

        }//CM

        /// <summary>
        /// MSC - специфическая команда производителя
        /// </summary>
        /// <param name="bytes">Данные сообщения</param>
        /// <param name="full">полное показание</param>
        /// <returns> Казвание кода </returns>
        static string MecMSC(byte[] bytes, bool full)
        {
            string str = "Manufacturer's specific command, ";
            try
            {
                // A body whose bytes 1 to 3 are the characters 'O', 'A', 'p' is decoded with a
                // fixed layout: length at 6, configuration at 7, eight characters at 8 to 15, and
                // an optional control byte at 16.
                if (bytes[1] == (byte)'O' && bytes[2] == (byte)'A' && bytes[3] == (byte)'p')
                {
                    if (full)
                    {
                        str += String.Format("\r\n\tlen {0:D}, \r\n\tCommand {1:X2}{2:X2}{3:X2}",
                            bytes[0], bytes[1], bytes[2], bytes[3]);
                    }
                    else
                        str += String.Format("len {0:D}, cmd {1:X2}{2:X2}{3:X2}",
                            bytes[0], bytes[1], bytes[2], bytes[3]);
                    // bytes[6] and bytes[7] follow the same length and configuration scheme that
                    // MecRT applies to bytes[2] and bytes[3].
                    str += String.Format("\r\n\tLen {0:D}, \r\n\t", bytes[6]);

                    if ((bytes[7] & 0x60) == 0x00)
                    {
                        if (bytes[6] == 1)
                            str += full ? "Flush Dinamic PS buffer" : "Flush buffer";
                        else if (bytes[6] > 0x01)
                            str += full ? "Place specified Dinamic PS message to the Dinamic PS buffer" : "Place to buffer";
                        else
                            str += "error: Buffer Configuration = 0";
                    }
                    else if ((bytes[7] & 0x60) == 0x40)
                    {
                        if (bytes[6] > 1)
                            str += full ? "Add specified Dinamic PS message to the Dinamic PS buffer" : "Add to buffer";
                        else
                            str += full ? "No specified Dinamic PS message to add" : "Nothing to add";
                    }
                    else
                        str += "error: Buffer Configuration = " + ((bytes[7] & 0x60) >> 5);

                    // Bits 1 to 4 of bytes[7] give the display time; bit 0 is tested below as RAM
                    // versus ROM.
                    str += String.Format(", \r\n\tDisplay Time {0:D}", (bytes[7] >> 1) & 0x0F);

                    if (full)
                        str += String.Format(", \r\n\tMemory type {1:G} {0:G}",
                            (bytes[7] & 0x01) > 0 ? "RAM" : "ROM", bytes[6] == 0x0A && (bytes[7] & 0x01) > 0 ? "High priority" : "");
                    else
                    {
                        str += ", \r\n\tMem type ";
                        // Short-form type number: 3 for a RAM entry shorter than 0x0A, 4 for a RAM
                        // entry of exactly 0x0A, otherwise 2.
                        if (bytes[6] < 0x0A && (bytes[7] & 0x01) > 0)
                            str += "3";
                        else if (bytes[6] == 0x0A && (bytes[7] & 0x01) > 0)
                            str += "4";
                        else
                            str += "2";

                    }
                    if (bytes[6] > 1)
                    {
                        str += ", \r\n\t";
                        // Exactly eight characters are shown; zero bytes appear as "X" so padding
                        // stays visible.
                        for (int i = 8; i < 16; i++)
                        {
                            if (bytes[i] == 0x00)
                                str += "X";
                            else
                                str += ((char)bytes[i]).ToString();
                        }
                    }
                    if (bytes[6] == 0x0A)
                    {
                        str += ", \r\n\t";
                        // Only for length 0x0A: bit 7 of bytes[16] marks the last string and the
                        // low 7 bits are the repeat count.
                        if ((bytes[16] & 0x80) > 0)
                            str += "Last string, \r\n\t";
                        str += "Repeat count " + (bytes[16] & ~0x80);

                    }

                }
                else if (bytes[1] == CMD_IpEndpoint[0] && bytes[2] == CMD_IpEndpoint[1])
                {
                    if (full)
                    {
                        str += String.Format("\r\n\tlen {0}, \r\n\tCommand {1:X2}{2:X2} - endpoint",
                            bytes[0], bytes[1], bytes[2]);
                        // BitConverter reads bytes 3 to 6 in machine byte order; on a
                        // little-endian machine IPAddress then shows bytes[3] as the first octet.
                        str += String.Format("\r\n\tIp Address: {0}",new IPAddress(BitConverter.ToUInt32(bytes,3)));
                        // The port is bytes 7 and 8 read by BitConverter, low byte first on a
                        // little-endian machine.
                        str += String.Format("\r\n\tUdp Port: {0}", BitConverter.ToUInt16(bytes,7));
                    }
                    else
                        str += String.Format("len {0:D}, cmd {1:X2}{2:X2}{3:X2}",
                            bytes[0], bytes[1], bytes[2], 0x03);

                }
                else
                    str += " undefined";
            }
            catch
            {
                // This decoder starts with its label already in str, so on failure the error is
                // appended instead of replacing the text.
                str += MSG_ERR_STR;
            }
            return str;

        }//MSC

        /// <summary>
        /// MA-Подтверждение сообщения
        /// </summary>
        /// <param name="bytes">Данные сообщения</param>
        /// <param name="full">полное показание</param>
        /// <returns> Казвание кода </returns>
        static string MecMA(byte[] bytes, bool full)
        {
            string str = "";
            try
            {
                if (full)
                {
                    // Codes 14 and up print "Undefined" instead of being looked up; the sequence
                    // byte is shown only when the body has a second byte.
                    str += String.Format("Message acknowledgment \r\n\t{0:G}", bytes[0] < 14 ? respCodeToString[bytes[0]] : "Undefined");
                    if (bytes.Length > 1)
                        str += ", \r\n\t sqc " + bytes[1].ToString("X2");
                }
                else
                {
                    str += bytes[0] < 14 ? respCodeToString[bytes[0]] : "Undefined";
                }
            }
            catch
            {
                str = "Message acknowledgment \r\n\t" + MSG_ERR_STR;
            }
            return str;

        }//MA

        /// <summary>
        /// SLC-slow labeling codes
        /// </summary>
        /// <param name="bytes">Данные сообщения</param>
        /// <param name="full">полное показание</param>
        /// <returns> Казвание кода </returns>
        static string MecSLC(byte[] bytes, bool full)
        {
            string str = "";
            try
            {
                // bytes[1] carries the variant in bits 4 to 6 and a 4-bit code in the low nibble;
                // bytes[2] is shown in hex.
                str += String.Format("Slow labeling codes, \r\n\tVariant code {0:D}, \r\n\tOperator Code {1:D}, \r\n\tExtended Country Code {2:X2}",
                    (bytes[1] >> 4) & 0x07, (bytes[1] & 0x0F), bytes[2]);

            }
            catch
            {
                str = "Slow labeling codes \r\n\t" + MSG_ERR_STR;
            }
            return str;

        }//SLC

        /// <summary>
        /// CT_ON_OFF - clock time data ON/OFF
        /// </summary>
        /// <param name="bytes">Данные сообщения</param>
        /// <param name="full">полное показание</param>
        /// <returns> Казвание кода </returns>
        static string MecCT_ON_OFF(byte[] bytes, bool full)
        {
            string str = "";
            try
            {
                // Any non-zero first byte counts as on.
                str += String.Format("Clock-time, {0}", bytes[0] > 0 ? "ON" : "OFF");

            }
            catch
            {
                str = "Clock-time \r\n\t" + MSG_ERR_STR;
            }
            return str;

        }//CT_ON_OFF

        /// <summary>
        /// DSS-выбор блока данных для приема
        /// </summary>
        /// <param name="bytes">Данные сообщения</param>
        /// <param name="full">полное показание</param>
        /// <returns> Казвание кода </returns>
        static string MecDSS(byte[] bytes, bool full)
        {
            string str = "";
            try
            {
                str += String.Format("Data set select, {0:D}", bytes[0]);

            }
            catch
            {
                str = "Data set select \r\n\t" + MSG_ERR_STR;
            }
            return str;

        }//DSS

        /// <summary>
        /// MPSNL - Сделать список номеров программных служб
        /// </summary>
        /// <param name="bytes">Данные сообщения</param>
        /// <param name="full">полное показание</param>
        /// <returns> Казвание кода </returns>
        static string MecMPSNL(byte[] bytes, bool full)
        {
            string str = "";
            try
            {
                if (full)
                    str += String.Format("Make Programme Service Number (PSN) list, \r\n\tlen {0:D}, \r\n\t", bytes[1]);
                else
                    str += String.Format("Make PSN list, \r\n\tlen {0:D}, \r\n\t", bytes[1]);
                // bytes[1] is printed as the stated length; every byte from offset 2 is listed in
                // hex, whatever that length says.
                for (int i = 2; i < bytes.Length; i++)
                {
                    str += bytes[i].ToString("X2") + " ";
                }
            }
            catch
            {
                str = "Make PSN list \r\n\t" + MSG_ERR_STR;
            }
            return str;

        }//MPSNL

        /// <summary>
        /// PSN_ON_OFF - Включение/выключение номера программных служб
        /// </summary>
        /// <param name="bytes">Данные сообщения</param>
        /// <param name="full">полное показание</param>
        /// <returns> Казвание кода </returns>
        static string MecPSN_ON_OFF(byte[] bytes, bool full)
        {
            string str = "";
            try
            {
                if (full)
                    str += String.Format("Programme Service Number (PSN) enable/disable, \r\n\tlen {0:D}, ", bytes[1]);
                else
                    str += String.Format("PSN enable/disable, \r\n\tlen {0:D}, ", bytes[1]);
                // Entries are read as pairs: an on/off flag followed by a number shown in hex. An
                // odd number of bytes makes bytes[i + 1] throw, and the whole result becomes the
                // error text.
                for (int i = 2; i < bytes.Length; i += 2)
                {
                    str += String.Format("\r\n\t{1:X2} - {0}", bytes[i] > 0 ? "on" : "off", bytes[i + 1]);
                }
            }
            catch
            {
                str = "PSN enable/disable \r\n\t" + MSG_ERR_STR;
            }
            return str;

        }//PSN_ON_OFF

        /// <summary>
        /// PTYN - Имя типа программы
        /// </summary>
        /// <param name="bytes">Данные сообщения</param>
        /// <param name="full">полное показание</param>
        /// <returns> Казвание кода </returns>
        static string MecPTYN(byte[] bytes, bool full)
        {
            string str = "";
            try
            {
                // Like MecPS, everything from offset 2 onward is read as ASCII.
                if (full)
                    str += "Programme Type Name (PTYN), \r\n\t" + String.Format("{0:G}", Encoding.ASCII.GetString(bytes, 2, bytes.Length - 2));
                else
                    str += "PTYN - " + String.Format("{0:G}", Encoding.ASCII.GetString(bytes, 2, bytes.Length - 2));
            }
            catch
            {
                str = "Programme Type Name (PTYN) \r\n\t" + MSG_ERR_STR;
            }
            return str;

        }//PTYN

        #endregion


        /// <summary>
        /// Serial mode: the port is only created here; Open opens it and starts the worker thread,
        /// and tout sets that thread's pause per pass.
        /// </summary>
        public UECP(string port, int baud, int tout)
        {
            sp = new SerialPort(port, baud);
            this.tout = tout;
            Status = "Closed";
        }
        /// <summary>
        /// UDP mode: only the endpoint is stored; Open creates and connects the client.
        /// </summary>
        public UECP(IPAddress ip, UInt16 port)
        {
            remoteEndpoint = new IPEndPoint(ip, port);
            Status = "Closed";
        }
        /// <summary>
        /// Runs Close during finalization, so the worker thread and the port are released even if
        /// Close was never called.
        /// </summary>
        ~UECP()
        {
            Close();
        }
        /// <summary>
        /// Stops the worker before releasing the port so it cannot touch a closed port. It disposes
        /// the port object, so the same serial instance cannot be opened again afterwards.
        /// </summary>
        public void Close()
        {
            if (th != null && th.IsAlive)
            {
                // The abort is caught in RS232_Thread, which returns; Join waits for that before
                // the port is closed.
                th.Abort("Close");
                th.Join();
            }
            if (sp != null)
            {
                if (sp.IsOpen)
                    sp.Close();
                sp.Dispose();
            }
            uc?.Close();
            uc = null;
            Status = "Closed";
        }
        /// <summary>
        /// Opening an already open serial port does nothing. Failures of either transport are
        /// reported only through Status; no exception leaves this method.
        /// </summary>
        public void Open()
        {
            if (sp != null)
            {
                if (!sp.IsOpen)
                {
                    Status = "Ready";
                    try
                    {
                        sp.Open();
                        sp.RtsEnable = true; // установка питания для DDLC
                        // The worker is started only after the port opened, so it never sees a
                        // missing port at startup.
                        th = new System.Threading.Thread(new System.Threading.ThreadStart(this.RS232_Thread));
                        th.Name = "RS232-" + sp.PortName;
                        th.Start();
                    }
                    catch (Exception ex)
                    {
                        Status = ex.Message;
                    }
                }
            }
            else // UDP
            {
                try
                {
                    uc?.Close();
                    // Any previous client is closed first so a repeated Open leaves only one
                    // receive loop running.
                    uc = new UdpClient();
                    uc.Connect(remoteEndpoint);
                    // Connect fixes the remote endpoint so later Send calls need no address; the
                    // first receive is armed here and ReceiveCallback re-arms it after each
                    // datagram.
                    uc.BeginReceive(ReceiveCallback, new UdpState(new IPEndPoint(IPAddress.Any, 0), uc));
                    Status = "Ready";
                }
                catch (Exception ex)
                {
                    Status = ex.Message;
                }
            }
        }
        public override string ToString()
        {
            // Gives the port name in serial mode and the remote endpoint in UDP mode.
            return sp != null ? sp.PortName : remoteEndpoint.ToString();
        }
        #region udp-callback
        /// <summary>
        /// Runs on a thread-pool thread for each datagram. UDP frames are sent and received
        /// unstuffed, so MsgToString is called with stuff false.
        /// </summary>
        private void ReceiveCallback(IAsyncResult ar)
        {
            try
            {
                UdpState u = (UdpState)ar.AsyncState;
                UdpClient uc = u.u;
                IPEndPoint remoteEp = u.e;

                byte[] buffer = uc.EndReceive(ar, ref remoteEp);
                Status = "Message received";
                OnDataTransfer("<- " + MsgToString(buffer, false));
                // Re-arming only after the datagram is handled gives one outstanding receive at a
                // time; any exception, such as EndReceive on a closed client, ends the loop
                // silently.
                if (uc?.Client != null) uc.BeginReceive(ReceiveCallback, u);
            }
            catch
            {
            }
        }
        #endregion

        #region rs232-thread
        /// <summary>
        /// Loops until aborted. Each pass writes at most one queued frame, sleeps tout ms, then
        /// drains every available byte into lbInBytes. A 0xFF byte completes a frame, which is
        /// reported and cleared.
        /// </summary>
        private void RS232_Thread()
        {
            int show = 0;
            int rec = 0;
            byte ibyte;
            while (true)
            {
                try
                {
                    if (sp.IsOpen)
                    {
                        // Only one frame is sent per pass, so a burst of queued frames goes out
                        // one tout interval apart.
                        if (qDataToSend.Count > 0)
                        {
                            byte[] buffer;
                            lock (qDataToSend)
                                buffer = qDataToSend.Dequeue();
                            sp.Write(buffer, 0, buffer.Length);
                            rec++;
                            Status = rec + " - message sent";
                            OnDataTransfer("-> " + MsgToString(buffer, true));
                            // Starts a short countdown: set to 2 here, it drops to 1 in this pass
                            // and reaches 0 in the next idle pass. That pass resets Status to
                            // "Ready" and raises a null message; later passes hold it at -1.
                            show = 2;
                        }
                    }
                    else
                    {
                        lock (qDataToSend)
                            qDataToSend.Clear();
                        OnDataTransfer(sp.PortName + " closed.");
                    }

                    // The pause between write and read gives the encoder time to acknowledge.
                    Thread.Sleep(tout);

                    // 0xFF cannot occur inside a stuffed frame, so it reliably marks a frame end;
                    // bytes before the next 0xFE are dropped later by MsgToString.
                    while (sp.BytesToRead > 0) // если есть данные во входном буфере "приемника"
                    {
                        ibyte = (byte)sp.ReadByte();
                        lbInBytes.Add(ibyte);
                        // MsgToString is given lbInBytes itself and edits it in place, which is
                        // harmless because the list is cleared right after.
                        if (ibyte == 0xFF)
                        {
                            Status = "Message received";
                            OnDataTransfer("<- " + MsgToString(lbInBytes, true));
                            lbInBytes.Clear();
                            show = 2;
                        }
                    }
                    // The decrement stops once show is below zero, so the idle reset fires exactly
                    // once per burst of traffic.
                    if (show >= 0)
                        show--;

                    if (show == 0)
                    {
                        rec = 0;
                        Status = "Ready";
                        OnDataTransfer(null);
                    }
                }
                catch (ThreadAbortException ex)
                {
                    // Raised by th.Abort in Close; returning ends the thread so Join in Close can
                    // finish.
                    Status = ex.Message;
                    return;
                }
                catch (Exception ex)
                {
                    // Other errors, such as a port that disappeared, are reported; the loop
                    // carries on after a further tout pause.
                    Status = "Message error";
                    OnDataTransfer("error: " + ex.Message);
                    rec = 0;
                    Thread.Sleep(tout);
                }
            }

        }
        #endregion

        /// <summary>
        /// Each event carries the text and the current Status; a null text is raised by the worker
        /// when traffic has gone quiet.
        /// </summary>
        private void OnDataTransfer(string msg)
        {
            if (DataTransfer != null)
                DataTransfer(this, new StringEventArgs(msg, Status));
        }
        /// <summary>
        /// Raised from the caller's thread, the serial worker thread or a UDP callback thread,
        /// depending on where the traffic happened.
        /// </summary>
        public event DataTransferHandler DataTransfer;

        /// <summary>
        /// Returns false when the connection is closed or the string fails to parse; a parse
        /// failure gives a null frame, which AddToOutQueue ignores, so nothing is sent.
        /// </summary>
        public bool ParseCmdStr(string s)
        {
            string error;
            bool pass = true;
            if (IsOpen)
            {
                // парсинг строки и отправка нужного сообщения устройству
                List<byte> command = BytesFromHexString(s, out error);
                AddToOutQueue(command);
                if (error.Length > 0)
                {
                    OnDataTransfer(error);
                    pass = false;
                }
            }
            else
            {
                OnDataTransfer("Connection closed.");
                pass = false;
            }
            return pass;
        }
        /// <summary>
        /// The list should hold the element code and its data; the four header bytes are put in
        /// front of the caller's own list, which is then framed and sent.
        /// </summary>
        public void SendBytes(List<byte> data, int site, int enc)
        {
            if (this.IsOpen)
            {
                // The 16-bit address is the 10-bit site above the 6-bit encoder: site 1 with
                // encoder 2 gives 0x0042, sent as 0x00 then 0x42.
                int siteEncoder = site << 6 | enc;
                // The inserts run in reverse so the final order is address high, address low,
                // sequence, length. The length is counted before any insert, so it covers only the
                // element bytes.
                data.Insert(0, (byte)data.Count);
                data.Insert(0, (byte)(sqc++ & 0xFF));//младший байт sqc
                data.Insert(0, (byte)(siteEncoder & 0xFF));//младший байт адреса
                data.Insert(0, (byte)(siteEncoder >> 8 & 0xFF));//старший байт адреса
                AddToOutQueue(data);
            }
            else
                OnDataTransfer("Connection closed.");
        }

        /// <summary>
        /// Appends the CRC over header and body, then either stuffs and queues the frame for the
        /// serial worker or sends it at once over UDP. A null frame is skipped.
        /// </summary>
        private void AddToOutQueue(List<byte> data)
        {
            if (data != null)
            {
                // The CRC is added before stuffing, so CRC bytes of 0xFD or above are escaped like
                // any other data.
                CRC(data);
                if (sp != null)
                {
                    Stuff(data);
                    lock (qDataToSend)
                        qDataToSend.Enqueue(data.ToArray());
                }
                else
                {
                    // The UDP path sends without stuffing or start and stop flags and reports the
                    // frame itself, since no worker thread is involved.
                    try
                    {
                        byte[] buffer = data.ToArray();
                        uc?.Send(buffer, buffer.Length);
                        Status = "Message sent";
                        OnDataTransfer("-> " + MsgToString(buffer, false));
                        // This blocks the calling thread for 200 ms after each UDP send.
                        Thread.Sleep(200); // udp - не синхрон.
                    }
                    catch (Exception ex)
                    {
                        Status = ex.Message;
                    }
                }
            }
        }
        /// <summary>
        /// Turns the typed command syntax into an unframed message. Pairs of hex digits become
        /// bytes; quoted text becomes raw characters; ";" ends input; "xx" is a length placeholder;
        /// backslash tokens cover binary, group, decimal, address and clock values. Any exception
        /// returns null with the message in error.
        /// </summary>
        private List<byte> BytesFromHexString(string s, out string error)
        {
            error = "";
            try
            {

                List<byte> lb = new List<byte>();
                List<int> countList = new List<int>();

                int site = 0;
                int j = 0;
                while (j < s.Length)
                {
                    // Characters up to the closing quote are added as bytes, with a backslash
                    // taking the next character literally. The character right after the closing
                    // quote is also passed over by the final increment.
                    if (s[j] == '"') // String
                    {
                        j++;
                        while (s[j] != '"')
                        {
                            if (s[j] == '\\')
                                j++;
                            lb.Add((byte)s[j]);
                            j++;
                        }
                        j++;
                    }
                    else
                    {
                        // Everything after a semicolon is ignored, so it can carry a trailing
                        // remark.
                        if (s[j] == ';') break; // end

                        if (s[j] != ' ') // space
                        {
                            if (s[j] == '\\') // char
                            {
                                var cmd = s[++j];
                                switch (cmd)
                                {
                                    // Binary digits up to the next space or the end are shifted
                                    // in: "\b101" adds 0x05.
                                    case 'b':
                                        j++;
                                        int bits = 0;
                                        for (; j < s.Length; j++)
                                        {
                                            if (s[j] == ' ') break;
                                            bits <<= 1;
                                            bits |= int.Parse(s[j].ToString()); // binary
                                        }
                                        lb.Add((byte)bits);
                                        break;
                                    // A decimal group number followed by A or B becomes (n << 1) |
                                    // version: "\g2B" adds 0x05 and "\g2A" adds 0x04, the packing
                                    // MecGS decodes.
                                    case 'g':
                                        j++;
                                        int gs = 0;
                                        for (; j < s.Length; j++)
                                        {
                                            if (!char.IsDigit(s[j])) break;
                                            gs *= 10;
                                            gs += int.Parse(s[j].ToString());
                                        }
                                        gs <<= 1;
                                        if (s[j] == 'B') gs += 1;
                                        else if (s[j] != 'A') throw new Exception("Bad group");
                                        lb.Add((byte)gs);
                                        break;
                                    // Decimal digits are accumulated and cast to a byte, which
                                    // keeps only the low 8 bits; the first non-digit is consumed
                                    // by the final increment.
                                    case 'd':
                                        j++;
                                        int dc = 0;
                                        for (; j < s.Length; j++)
                                        {
                                            if (!char.IsDigit(s[j])) break;
                                            dc *= 10;
                                            dc += int.Parse(s[j].ToString());
                                        }
                                        lb.Add((byte)dc);
                                        break;
                                    // Exactly two hex digits, at most 0x3F, are ORed into the low
                                    // 6 bits of the address.
                                    case 'e':
                                        j++;
                                        int encAddr = int.Parse(s.Substring(j, 2), NumberStyles.HexNumber);
                                        if (encAddr > 0x3F) throw new Exception("Bad encoder address");
                                        j++;
                                        site |= encAddr;
                                        break;
                                    // Exactly three hex digits, at most 0x3FF, are ORed in above
                                    // the encoder bits: "\s001 \e02" gives address 0x0042.
                                    case 's':
                                        j++;
                                        int siteAddr = int.Parse(s.Substring(j, 3), NumberStyles.HexNumber);
                                        if (siteAddr > 0x3FF) throw new Exception("Bad site address");
                                        j += 2;
                                        site |= siteAddr << 6;
                                        break;
                                    // Inserts the 8 clock bytes for the current local time; one
                                    // character after the c is also skipped.
                                    case 'c':
                                        j++;
                                        lb.AddRange(GetDateTimeBytes());
                                        break;
                                    case 'f': // FRAME
                                        break;
                                }
                            }
                            else if (s.Substring(j, 2).ToLower() == "xx") // размер
                            {
                                // Records where a length byte goes and reserves it as 0; its value
                                // is filled in once the whole body is known.
                                countList.Add(lb.Count);
                                lb.Add(0);
                                j++;
                            }
                            else
                            {

                                // Two hex digits make one byte; since j then advances past both
                                // digits, spaces between bytes are optional, so "0A0B" and "0A 0B"
                                // parse alike.
                                lb.Add(byte.Parse(s.Substring(j, 2), NumberStyles.HexNumber));
                                j++;
                            }
                        }
                    }

                    // Every branch above leaves j on the last character it used, and this step
                    // moves past it.
                    j++;
                }
                // Each placeholder gets the number of bytes after it to the end of the body: in
                // "0A xx 11 xx 22" the first becomes 3 and the second 1. This runs before the
                // header is inserted, so the stored positions are still valid.
                foreach (int p in countList)
                {
                    lb[p] = (byte)(lb.Count - p - 1);
                }

                // The same header as SendBytes: length of the body, low byte of the shared
                // counter, then the address from \s and \e, or 0 if neither was given.
                lb.Insert(0, (byte)lb.Count);
                lb.Insert(0, (byte)(sqc++ & 0xFF));
                lb.Insert(0, (byte)(site & 0xFF));
                lb.Insert(0, (byte)(site >> 8 & 0xFF));
                return lb;

            }
            catch (Exception ex)
            {
                // Any parse error, including an index past the end of s, is reported here and the
                // frame is discarded.
                error = "cmd error: \r\n\t" + ex.Message;
                return null;
            }
        }
        /// <summary>
        /// Builds the clock for the current local time. The offset byte carries the sign in bit 5
        /// and the size in half hours in the low 5 bits: UTC+3 gives 0x06 and UTC-5 gives 0x2A.
        /// </summary>
        public static byte[] GetDateTimeBytes()
        {
            DateTime dt = DateTime.UtcNow;
            DateTime localTime = dt.ToLocalTime();
            byte offset = 0;
            // Local time earlier than UTC means a negative offset.
            if (localTime < dt)
                offset |= 0x20;
            // The difference in hours is doubled to count half hours and masked to 5 bits, so
            // offsets up to 15.5 hours fit.
            offset |= (byte)((int)Math.Abs((localTime - dt).TotalHours * 2) & 0x1F);
            return GetDateTimeBytes(localTime, offset);
        }
        /// <summary>
        /// The year is stored minus 1900 in a single byte; centiseconds are always 0; the offset
        /// byte is copied as given.
        /// </summary>
        public static byte[] GetDateTimeBytes(DateTime dt, byte offset)
        {
            byte[] b = new byte[8];
            b[0] = (byte)(dt.Year - 1900);
            b[1] = (byte)dt.Month;
            b[2] = (byte)dt.Day;
            b[3] = (byte)dt.Hour;
            b[4] = (byte)dt.Minute;
            b[5] = (byte)dt.Second;
            b[6] = 0; // сотые
            b[7] = offset;
            return b;
        }


        /// <summary>
        /// Escapes every byte of 0xFD or above as 0xFD followed by the byte minus 0xFD. So 0xFD,
        /// 0xFE and 0xFF become FD 00, FD 01 and FD 02, leaving 0xFE and 0xFF free to mark the
        /// frame's start and end.
        /// </summary>
        private static void Stuff(List<byte> message)
        {
            if (message != null)
            {
                // Stuffing 
                // S0_0XH <Start flag: 'FE'>
                // S1_0XH
                // S2_0XH <Data (without 'FE' and 'FF')>
                // Sn_0XH
                // Sx_0XH <Stop flag: 'FF'>

                for (int i = 0; i < message.Count; i++)
                {
                    // The byte is reduced in place, then the escape is inserted before it; the
                    // extra increment skips the reduced byte so it is not examined again.
                    if (message[i] >= 0xFD)
                    {
                        message[i] -= 0xFD;
                        message.Insert(i, 0xFD);
                        i++;
                    }
                }
                // Flags are added only after escaping, so they are never escaped themselves.
                message.Insert(0, 0xFE);
                message.Add(0xFF);
            }
        }
        /// <summary>
        /// Reverses Stuff by adding each escape byte to the byte after it and removing the second
        /// one: FD 02 becomes FF. It expects the start and end flags to be removed already.
        /// </summary>
        private static void Unstuff(List<byte> bytes)
        {
            for (int i = 0; i < bytes.Count; i++)
            {
                if (bytes[i] == 0xFD)
                {
                    bytes[i] += bytes[i + 1];
                    bytes.RemoveAt(i + 1);
                }
            }

        }
        /// <summary>
        /// Appends a 16-bit CRC over every byte in the list, starting from 0xFFFF and inverted at
        /// the end. This is the byte-wise form of the CRC-16 with polynomial 0x1021.
        /// </summary>
        private static void CRC(List<byte> data)
        {
            ushort crc = 0xFFFF;
            foreach (byte b in data)
            {
                crc = (ushort)(((((crc >> 8) | (crc << 8)) ^ b) & 0xFFFF));
                crc ^= (ushort)((((crc & 0xff) >> 4) & 0xFFFF));
                // Shifting left by 12 changes only the high four bits, so the low byte used for
                // the <<5 term is the same as if the two XORs were done one after the other.
                crc ^= (ushort)((((crc << 12) ^ ((crc & 0xff) << 5)) & 0xFFFF));
            }
            crc ^= 0xFFFF;
            // High byte first, then low byte.
            data.Add((byte)((crc >> 8) & 0xFF));
            data.Add((byte)(crc & 0xFF));
        }
        /// <summary>
        /// Copies len bytes starting at index and formats them; a range past the end of the array
        /// throws.
        /// </summary>
        public static string BytesToHexString(byte[] bytes, int index, int len)
        {
            byte[] buffer = new byte[len];
            Array.Copy(bytes, index, buffer, 0, len);
            return BytesToHexString(buffer);
        }
        /// <summary>
        /// Two uppercase hex digits per byte with no separator: { 0x0A, 0xFF } gives "0AFF".
        /// </summary>
        public static string BytesToHexString(byte[] bytes)
        {
            string s = "";
            foreach (byte b in bytes)
            {
                s += b.ToString("X2");
            }
            return s;
        }
        /// <summary>
        /// Wraps the array in a new list, so the decoding below does not change the caller's array.
        /// </summary>
        private static string MsgToString(byte[] message, bool stuff)
        {
            return MsgToString(new List<byte>(message), stuff);
        }
        /// <summary>
        /// Turns one frame into text: a hex line, then the element code and its full decoding. With
        /// stuff set, it first trims to the 0xFE start, removes the flags and unstuffs. The list
        /// passed in is changed in place.
        /// </summary>
        private static string MsgToString(List<byte> message, bool stuff)
        {
            string text = "";

            if (stuff)
            {
                // Bytes that came before the start flag, such as noise received between frames,
                // are dropped.
                int index = message.FindIndex(b => b == 0xFE);
                if (index > 0)
                    message.RemoveRange(0, index);
                // More than 8 bytes is the least that can hold both flags around the 7-byte
                // minimum. When the check fails, the error prefix is added but decoding still goes
                // on below with the bytes as they are.
                if (message.Count > 8 && message[message.Count - 1] == 0xFF)
                {
                    message.RemoveAt(0); // remove 0xFE
                    message.RemoveAt(message.Count - 1); // remove 0xFF
                    Unstuff(message);
                }
                else
                    text = "UECP error! " + BytesToHexString(message.ToArray());
            }
            // Seven bytes is the minimum: two address bytes, sequence, length, element code and
            // two CRC bytes.
            if (message.Count < 7) // addr, sqc, len, cmd and crc
                return "UECP error! " + BytesToHexString(message.ToArray());
            // The CRC is dropped without being checked; the hex line shows header and body only.
            message.RemoveRange(message.Count - 2, 2);//del crc
            text += BytesToHexString(message.ToArray()) + "\r\n";

            // addr, sqc, len, cmd, data

            MEC cmd = (MEC)message[4];

            try
            {
                // Removes the address, sequence, length and element code bytes so each decoder
                // sees the body starting just after the element code.
                message.RemoveRange(0, 5); // remove length
                text += String.Format("{0:X2} - ", (byte)cmd) + mecCodeToString[cmd].Invoke(message.ToArray(),true);
            }
            catch
            {
                // Reached when no decoder is registered for the code; the decoders catch their own
                // errors.
                text += String.Format("{1:X2} - Undefined message code! \r\n\tData: {0:G}", BytesToHexString(message.ToArray()), (byte)cmd);
            }

            return text;
        }

        /// <summary>
        /// Country tables loaded from a resource into four arrays that share one index: name, ISO
        /// code, ECC and country code.
        /// </summary>
        public class Country
        {
            public static string[] Names { get; private set; }
            public static string[] ISO { get; private set; }
            public static byte[] ECC { get; private set; }
            public static byte[] Code { get; private set; }

            static Country()
            {
                // Each line is expected to hold four fields separated by ", ", the last two in
                // hex.
                var sr = new StringReader(Properties.Resources.CountryNames);
                string line;
                var names = new List<string>();
                var iso = new List<string>();
                var ecc = new List<byte>();
                var code = new List<byte>();

                try
                {
                    while ((line = sr.ReadLine()) != null)
                    {
                        // Empty fields are dropped by the split, so a blank line has fewer than
                        // four elements and throws.
                        var elements = line.Split(new string[] { ", " }, StringSplitOptions.RemoveEmptyEntries);
                        names.Add(elements[0].Trim());
                        iso.Add(elements[1].Trim());
                        ecc.Add(byte.Parse(elements[2].Trim(),NumberStyles.HexNumber));
                        code.Add(byte.Parse(elements[3].Trim(), NumberStyles.HexNumber));
                    }
                }
                catch
                {
                    // Any bad line aborts loading before the assignments below, so all four arrays
                    // stay null, never partly filled.
                    return;
                }
                Names = names.ToArray();
                ISO = iso.ToArray();
                ECC = ecc.ToArray();
                Code = code.ToArray();
            }
        }

    }
}
