/*
 * Stores the settings of an RDS manager as XML. A Settings object holds one Serial connection
 * description and an array of RDS configurations. Save writes the whole object with XmlSerializer,
 * and the static Read rebuilds it from the same file or returns null. Each RDS entry derives a PI
 * hex string and an address label from its own fields. Its DPS entries keep a list of 8-character
 * display frames, rebuilt whenever Data, ShiftChars or Split changes.
 */
using System;

namespace RdsManager
{
    [Serializable]
    public class Settings
    {
        /// <summary>
        /// Appended to the path with no separator, so callers must pass a directory path that
        /// already ends with one.
        /// </summary>
        private const string FILE_NAME = "settings.xml";
  
        public Serial conn;
        /// <summary>
        /// With IsNullable false, a null array is left out of the XML instead of being written as a
        /// nil element.
        /// </summary>
        [System.Xml.Serialization.XmlElement(IsNullable = false)]
        public RDS[] arrRds;

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor to rebuild the object in Read.
        /// </summary>
        public Settings()
        {
        }

        public Settings(Serial conn, RDS[] arrRds)
        {
            this.conn = conn;
            this.arrRds = arrRds;
        }

        /// <summary>
        /// Any exception is shown in a message box and swallowed, so the caller gets no sign that
        /// saving failed.
        /// </summary>
        public void Save(string path)
        {
            try
            {
                System.Xml.Serialization.XmlSerializer XS = new System.Xml.Serialization.XmlSerializer(typeof(Settings));

                if (!System.IO.Directory.Exists(path))
                    System.IO.Directory.CreateDirectory(path);

                // FileMode.Create truncates an existing settings file, so a failed serialization
                // can leave it partly written.
                using (System.IO.FileStream fileStr = System.IO.File.Open(path + FILE_NAME, System.IO.FileMode.Create, System.IO.FileAccess.Write))
                {
                    XS.Serialize(fileStr, this);

                    fileStr.Flush();
                    fileStr.Close();
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Returns null when the file is missing, unreadable or not valid Settings XML, because the
        /// bare catch turns every exception into null.
        /// </summary>
        public static Settings Read(string path)
        {
            System.Xml.Serialization.XmlSerializer XS = new System.Xml.Serialization.XmlSerializer(typeof(Settings));
            System.IO.FileStream fileStr = null;
            Settings settings;

            try
            {
                fileStr = System.IO.File.OpenRead(path + FILE_NAME);
                settings = (Settings)XS.Deserialize(fileStr);
            }
            catch
            {
                settings = null;
            }

            // The stream is closed outside the try, so it is also closed when deserialization
            // throws after the file was opened.
            if (fileStr != null)
            {
                fileStr.Close();
            }

            return settings;
        }

        public class RDS
        {
            public string Name;
            public ulong Cmd;
            public int Country;
            public int CovArea;
            public decimal ProgRef;
            public bool ECC;
            public string DefaultPS;
            public decimal PIN_Day;
            public decimal PIN_Hour;
            public decimal PIN_Min;
            public bool Stereo;
            public bool ArtHead;
            public bool Compressed;
            public bool DynPTY;
            public bool TA;
            public bool TP;
            public int PTY;
            public string PTYN;
            public bool SysCT;
            public bool CT_Off;
            public bool Music;
            public decimal Phase;
            public decimal Level;
            public bool RDS_On;
            public int SiteCtr;
            public decimal Site;
            public int EncCtr;
            public decimal Enc;
            public RT[] Radiotext;
            public byte[] AF;
            public byte[] Groups;

            public int MemType;
            public DPS[] DinPS;

            public string RdsIpAddr;
            public ushort RdsUdpPort;

            /// <summary>
            /// Builds the PI text from three parts: the country code looked up by index, the
            /// coverage area as one hex digit, and ProgRef as two hex digits. With CovArea 2 and
            /// ProgRef 1, the text ends in "201". A bad country index, an out-of-range CovArea, or
            /// a ProgRef the byte conversion rejects (for example 300) gives "".
            /// </summary>
            public string PI
            {
                get
                {
                    try
                    {
                        // PI.3 - Country code
                        string str = UECP.Country.Code[this.Country].ToString("X");

                        // PI.2 - Coverage area code
                        if (!(this.CovArea >= 0 && this.CovArea < UECP.CoverageCode.Length))
                            throw new Exception();

                        // "X" with no width gives one digit only while CovArea is below 16.
                        str += this.CovArea.ToString("X");
                        // PI.1..0 - Programme reference number
                        str += ((byte)this.ProgRef).ToString("X2");

                        return str;
                    }
                    catch
                    {
                        return "";
                    }
                }
            }

            /// <summary>
            /// Joins Site and Enc as text; with the defaults the result is "0 - 0".
            /// </summary>
            public string Addr
            {
                get
                {
                    try
                    {
                        return this.Site.ToString() + " - " + this.Enc.ToString();
                    }
                    catch
                    {
                        return "";
                    }
                }
            }

            /// <summary>
            /// Builds a new entry with fixed default values; Radiotext and AF stay null.
            /// </summary>
            public static RDS DefaultRdsSettings()
            {
                RDS rds = new RDS();
                rds.Name = "RDS";
                rds.Cmd = 0x3941;
                rds.Country = 34;
                rds.CovArea = 2;
                rds.ProgRef = 1;
                rds.ECC = true;
                rds.DefaultPS = "  RDS   ";
                rds.PIN_Day = 1;
                rds.PIN_Hour = 0;
                rds.PIN_Min = 0;
                rds.Stereo = true;
                rds.ArtHead = false;
                rds.Compressed = false;
                rds.DynPTY = false;
                rds.TA = false;
                rds.TP = false;
                rds.PTY = 10;
                rds.PTYN = "";
                rds.SysCT = true;
                rds.CT_Off = true;
                rds.Music = true;
                rds.Phase = 90;
                rds.Level = 0.7M;
                rds.RDS_On = true;
                rds.SiteCtr = 0;
                rds.Site = 0;
                rds.EncCtr = 0;
                rds.Enc = 0;
                rds.Groups = new byte[] { 0x01, 0x01, 0x01, 0x01, 0x02, 0x14 };

                rds.MemType = 0x01;
                // Three empty dynamic PS entries, each with SplitData null because its Data is
                // empty.
                rds.DinPS = new DPS[] { new DPS(), new DPS(), new DPS() };

                return rds;
            }

            public class RT
            {
                public string Text;
                public int Repeat;
                public bool Toggle;

                public RT()
                {
                    this.Text = "Radiotext";
                    this.Repeat = 0x0001;
                    this.Toggle = false;
                }
                public RT(string text, int repeat, bool toggle)
                {
                    this.Text = text;
                    this.Repeat = repeat;
                    this.Toggle = toggle;
                }
            }

            /// <summary>
            /// Dynamic PS entry. Data, ShiftChars and Split are properties whose setters run
            /// SplitText only when the value really changes, so SplitData always matches the
            /// current three values.
            /// </summary>
            public class DPS
            {
                private string data;
                private decimal shiftChars;
                private bool split;

                public string Data
                {
                    get
                    {
                        return this.data;
                    }
                    set
                    {
                        if (this.data != value)
                        {
                            this.data = value;
                            this.SplitText();
                        }
                    }
                }
                public string Path;
                public decimal DispTime;
                public decimal RepTime;
                public decimal ShiftChars
                {
                    get
                    {
                        return this.shiftChars;
                    }
                    set
                    {
                        if (this.shiftChars != value)
                        {
                            this.shiftChars = value;
                            this.SplitText();
                        }
                    }
                }
                public bool Split
                {
                    get
                    {
                        return this.split;
                    }
                    set
                    {
                        if (this.split != value)
                        {
                            this.split = value;
                            this.SplitText();
                        }
                    }
                }
                public bool SendIfChanged = false;

                public string FileName { get; set; }
                private string[] splitData;
                public string[] SplitData
                {
                    get
                    {
                        return this.splitData;
                    }
                }
                /// <summary>
                /// Setting Data to "" runs SplitText, which leaves SplitData null. ShiftChars 5
                /// differs from the field default 0 and runs it again. Split false equals the
                /// default, so it does not.
                /// </summary>
                public DPS()
                {
                    this.Data = "";
                    this.Path = "";
                    this.DispTime = 2;
                    this.RepTime = 2;
                    this.ShiftChars = 5;
                    this.Split = false;
                }

                /// <summary>
                /// text must not be null, because SplitText reads Data.Length. Up to three setters
                /// may each recompute the frames, but the last result reflects all the values.
                /// </summary>
                public DPS(string text, string path, decimal dispTime, decimal repTime, decimal prevChars, bool split)
                {
                    this.Data = text;
                    this.Path = path;
                    this.DispTime = dispTime;
                    this.RepTime = repTime;
                    this.ShiftChars = prevChars;
                    this.Split = split;
                }

                /// <summary>
                /// An empty Data gives a null SplitData. Without Split, the whole text is cut into
                /// frames. With Split, the words are first grouped into chunks and each chunk is
                /// cut into frames separately.
                /// </summary>
                private void SplitText()
                {
                    if (this.Data.Length > 0)
                    {
                        System.Collections.Generic.List<string> list = new System.Collections.Generic.List<string>();

                        if (this.Split)
                        {
                            System.Collections.Generic.List<string> listStr = new System.Collections.Generic.List<string>(this.Data.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries));

                            if (listStr != null)
                            {
                                string txt;

                                for (int i = 0; i < listStr.Count; i++)
                                {
                                    txt = listStr[i];

                                    // A chunk takes the next word while the combined length, not
                                    // counting the space, stays below 8, or while the chunk is
                                    // shorter than 8 minus ShiftChars. For "HELLO BIG WORLD" with
                                    // ShiftChars 5, the chunks are "HELLO", "BIG" and "WORLD". No
                                    // two words fit together, because 5+3 and 3+5 both reach 8.
                                    while (txt.Length < 8)
                                    {
                                        i++;

                                        if (i < listStr.Count && ((txt.Length + listStr[i].Length) < 8 || txt.Length < 8 - (int)ShiftChars))
                                            txt += " " + listStr[i];
                                        else
                                        {
                                            // Steps back so that the for loop's increment starts
                                            // the next chunk at the word that was not taken.
                                            i--;
                                            break;
                                        }
                                    }

                                    list.AddRange(SplitStringToSubs(txt, (int)ShiftChars));
                                }
                            }
                        }
                        else
                            list.AddRange(SplitStringToSubs(this.Data, (int)ShiftChars));

                        this.splitData = list.ToArray();
                    }
                    else
                        this.splitData = null;
                }

                /// <summary>
                /// Slides an 8-character window forward by shift characters. The last frame always
                /// ends with the string's last 8 characters, and a string shorter than 8 is padded
                /// with spaces. For "ABCDEFGHIJKLMN" with shift 5, the frames are "ABCDEFGH",
                /// "FGHIJKLM" and "GHIJKLMN".
                /// </summary>
                private static System.Collections.Generic.List<string> SplitStringToSubs(string s, int shift)
                {
                    System.Collections.Generic.List<string> list = new System.Collections.Generic.List<string>();
                    // Clamping to 1 makes each loop pass shorten s, so a ShiftChars of 0 or below
                    // cannot loop forever.
                    shift = Math.Max(shift, 1);

                    while (s.Length >= 8 + shift)
                    {
                        list.Add(s.Substring(0, 8));
                        // remove first shift chars
                        s = s.Remove(0, shift);
                    }

                    // After the loop, s is shorter than 8 + shift. If more than 8 characters
                    // remain, the next 8 are emitted, then s is cut to its final 8 so the tail is
                    // not lost.
                    if (s.Length > 8)
                    {
                        list.Add(s.Substring(0, 8));
                        s = s.Remove(0, s.Length - 8);
                    }

                    if (s.Length > 0)
                    {
                        // PadRight uses spaces, so every frame is exactly 8 characters long.
                        if (s.Length < 8)
                            s = s.PadRight(8);

                        list.Add(s);
                    }

                    return list;
                }
            }
        }

        /// <summary>
        /// Connection description stored in the settings file; portName starts as "No Connection"
        /// until it is set.
        /// </summary>
        public class Serial
        {
            public string portName;
            public int baudRate;
            public int timeOut;
            public bool autoOpen;

            public string ipAddr;
            public int selectConn = 0;
            public ushort udpPort = 1;

            public Serial()
            {
                this.portName = "No Connection";
            }
        }
    }

    public delegate void AddStringCall(string str);

    public delegate void DataTransferHandler(object sender, StringEventArgs e);

    public delegate System.Collections.Generic.List<byte>[] GetByteListHandeler();
}
