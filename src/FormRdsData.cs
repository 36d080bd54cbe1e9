/*
 * Binds one station's RDS settings to this dialog and builds UECP message bodies from the current
 * control values. The constructor pairs each message kind with a builder method in aRdsMsg, and
 * that array's order sets the checked-list rows and the bit positions stored in rdsConf.Cmd.
 * SettingsToForm fills the controls when the form is created, and FormToSettings writes them back
 * when the form closes, so rdsConf only changes on close. Send calls each checked builder in array
 * order and passes the resulting byte lists to the UECP connection. Several event handlers keep
 * paired controls in step: the PI hex box with the country, coverage and reference fields, and
 * each track bar with its numeric box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Text;

namespace RdsManager
{
    public partial class FormRdsData : Form
    {
        /// <summary>
        /// One entry per message kind. An entry's position is its Index, its row in objMsgArray and
        /// its bit in rdsConf.Cmd, so reordering entries changes how saved Cmd masks are read.
        /// </summary>
        readonly RdsMessage[] aRdsMsg;
        private UECP uecpConn = null;
        /// <summary>
        /// Settings object edited in place; FormToSettings overwrites its fields when the form
        /// closes.
        /// </summary>
        public Settings.RDS rdsConf;

        /// <summary>
        /// The connection may be null; SendSelected then does nothing. aRdsMsg is built before
        /// InitializeComponent because SettingsToForm, called right after, adds its entries to the
        /// list box.
        /// </summary>
        public FormRdsData(UECP connection, Settings.RDS rdsConf)
        {            
            uecpConn = connection;
            this.rdsConf = rdsConf;
            int idx = 0;
            // idx++ numbers the entries 0 to 16 in the order written, so each Index equals its
            // array position.
            aRdsMsg = new RdsMessage[]
            {
                new RdsMessage(idx++, "PI - Programme Identification", PI_Bytes),
                new RdsMessage(idx++, "PS - Programme Service name", PS_Bytes),
                new RdsMessage(idx++, "PIN - Programme-item number", PIN_Bytes),
                new RdsMessage(idx++, "DI - Decoder Identification", DI_Bytes),
                new RdsMessage(idx++, "TA/TP - Traffic Programme and Traffic Announcement", TA_TP_Bytes),
                new RdsMessage(idx++, "MS - Music Speech", MS_Bytes),
                new RdsMessage(idx++, "PTY - Programme Type", PTY_Bytes),
                new RdsMessage(idx++, "PTYN - Programme Type Name", PTYN_Bytes),
                new RdsMessage(idx++, "Clock-time and date", RTC_Bytes),
                new RdsMessage(idx++, "RT - Radiotext", RT_Bytes),
                new RdsMessage(idx++, "AF - Alternative Frequencies", AF_Bytes),
                new RdsMessage(idx++, "Group sequence", GS_Bytes),
                new RdsMessage(idx++, "RDS phase", RDS_PHASE_Bytes),
                new RdsMessage(idx++, "RDS level", RDS_LEVEL_Bytes),
                new RdsMessage(idx++, "RDS On/Off", RDS_ON_OFF_Bytes),
                new RdsMessage(idx++, "RDS Address", Addr_Bytes),
                new RdsMessage(idx++, "RDS IP Endpoint", IpEndpoint_Bytes)
            };

            InitializeComponent();
            SettingsToForm();
        }

        /// <summary>
        /// Assignments to combo boxes, numeric boxes and check boxes here raise their change
        /// handlers. Those handlers rebuild the PI text and enable or disable the clock controls,
        /// so the combo items must be added before any SelectedIndex is set.
        /// </summary>
        private void SettingsToForm()
        {
            objName.Text = rdsConf.Name;
            Text = "Settings - " + rdsConf.Name;

            for(int x=0; x<aRdsMsg.Length; x++)
            {
                objMsgArray.Items.Add(aRdsMsg[x]);
            }

            // Cmd is a bit mask with bit x for list item x. For example, Cmd 0x201 checks item 0
            // (PI) and item 9 (RT). The flag is copied into the message as well, because
            // SendSelected reads msg.Checked rather than the list box.
            for (int x = 0; x < objMsgArray.Items.Count; x++)
            {
                if ((rdsConf.Cmd & (1UL << x)) != 0)
                { 
                    objMsgArray.SetItemChecked(x, true);
                    aRdsMsg[x].Checked = true;
                }
            }            

            objCountryCode.Items.AddRange(UECP.Country.Names);
            objCoverage.Items.AddRange(UECP.CoverageCode);
            // At this point textBoxPI is still empty, so the country and coverage handlers fail to
            // parse it and build the PI from the selections instead. For a country code of 0xD,
            // coverage index 2 and reference 0x34, the box ends up showing D234.
            objCountryCode.SelectedIndex = rdsConf.Country;
            objCoverage.SelectedIndex = rdsConf.CovArea;
            objProgRef.Value = rdsConf.ProgRef;
            objECC.Checked = rdsConf.ECC;
            objDefaultPS.Text = rdsConf.DefaultPS;

            objPIN_Day.Value = rdsConf.PIN_Day;
            objPIN_Hour.Value = rdsConf.PIN_Hour;
            objPIN_Min.Value = rdsConf.PIN_Min;

            objStereo.Checked = rdsConf.Stereo;
            objArtHead.Checked = rdsConf.ArtHead;
            objCompressed.Checked = rdsConf.Compressed;
            objDinPTY.Checked = rdsConf.DynPTY;

            objTA.Checked = rdsConf.TA;
            objTP.Checked = rdsConf.TP;

            objPTY.Items.AddRange(UECP.PtyCodeToString.Values.ToArray());
            objPTY.SelectedIndex = rdsConf.PTY;
            objPTYN.Text = rdsConf.PTYN;

            // Setting this raises objSysRTC_CheckedChanged, which disables the manual date and
            // offset controls when the system clock is chosen.
            objSysRTC.Checked = rdsConf.SysCT;
            objRTC_OFF.Checked = rdsConf.CT_Off;

            objMusic.Checked = rdsConf.Music;
            // The ValueChanged handlers copy these values into the track bars, which are what the
            // phase and level builders read.
            objRdsPhase.Value = rdsConf.Phase;
            objRdsLevel.Value = rdsConf.Level;
            objRdsEnable.Checked = rdsConf.RDS_On;
            objSite.Value = rdsConf.Site;
            objEncoder.Value = rdsConf.Enc;

            // Repeat is stored in the grid as a string, because RtArrayFromGrid and the cell
            // validator both parse it as text.
            if (rdsConf.Radiotext != null)
                foreach (Settings.RDS.RT sett in rdsConf.Radiotext)
                {
                    if (sett != null)
                        dataGridViewRT.Rows.Add(sett.Text, sett.Repeat.ToString(), sett.Toggle);
                }
            if (rdsConf.AF != null)
            {
                decimal afVal;
                foreach (byte af in rdsConf.AF)
                {
                    // Each stored AF byte is a 0.1 MHz step above 87.5 MHz. For example, byte 106
                    // becomes 10.6 + 87.5 = 98.1. Byte 0 (87.5) and bytes above 204 (above 107.9)
                    // fall outside the accepted range and are dropped.
                    afVal = ((decimal)af) / 10 + 87.5M;
                    // Rows.Count still counts the blank new row, so the first entry loaded is
                    // labelled AF1.
                    if(afVal >= 87.6M && afVal <= 107.9M)
                    dataGridViewAF.Rows.Add("AF" + dataGridViewAF.Rows.Count, afVal.ToString("F1"));
                }
            }
            if (rdsConf.Groups != null)
            {
                foreach (byte gs in rdsConf.Groups)
                {
                    // A stored group index beyond the 32 combo items makes the item lookup throw;
                    // that entry is skipped.
                    try{ dataGridViewGroups.Rows.Add(ColumnGroup.Items[gs]); }
                    catch { }
                }
            }

            // A stored address is used only if it is non-empty and parses; otherwise the address
            // set at design time stays in the box.
            if (rdsConf?.RdsIpAddr?.Length>0 && System.Net.IPAddress.TryParse(rdsConf.RdsIpAddr, out System.Net.IPAddress addr))
            {
                textBoxRdsIpAddr.Text = rdsConf.RdsIpAddr;
            }
            
            // A stored port of 0 keeps the design-time default; 0 is also below the numeric box's
            // minimum.
            if (rdsConf.RdsUdpPort != 0)
                numericUpDownRdsUdpPort.Value = rdsConf.RdsUdpPort;

        } //SettingsToForm()

        /// <summary>
        /// Runs on every form close, so edits are saved however the dialog is dismissed.
        /// </summary>
        private void FormToSettings()
        {
            rdsConf.Name = objName.Text;
            
            // Builds the inverse of the mask read in SettingsToForm: bit x is set when aRdsMsg[x]
            // is checked.
            ulong c = 0;
            for(int x=0; x<aRdsMsg.Length; x++)
            {
                if (aRdsMsg[x].Checked) c |= (1UL << x);
            }
            rdsConf.Cmd = c;

            rdsConf.Country = objCountryCode.SelectedIndex;
            rdsConf.CovArea = objCoverage.SelectedIndex;
            rdsConf.ProgRef = objProgRef.Value;
            rdsConf.ECC = objECC.Checked;
            rdsConf.DefaultPS = objDefaultPS.Text;

            rdsConf.PIN_Day = objPIN_Day.Value;
            rdsConf.PIN_Hour = objPIN_Hour.Value;
            rdsConf.PIN_Min = objPIN_Min.Value;

            rdsConf.Stereo = objStereo.Checked;
            rdsConf.ArtHead = objArtHead.Checked;
            rdsConf.Compressed = objCompressed.Checked;
            rdsConf.DynPTY = objDinPTY.Checked;

            rdsConf.TA = objTA.Checked;
            rdsConf.TP = objTP.Checked;

            rdsConf.PTY = objPTY.SelectedIndex;
            rdsConf.PTYN = objPTYN.Text;

            rdsConf.SysCT = objSysRTC.Checked;
            rdsConf.CT_Off = objRTC_OFF.Checked;

            rdsConf.Music = objMusic.Checked;
            rdsConf.Phase = objRdsPhase.Value;
            rdsConf.Level = objRdsLevel.Value;
            rdsConf.RDS_On = objRdsEnable.Checked;
            rdsConf.Site = objSite.Value;
            rdsConf.Enc = objEncoder.Value;

            rdsConf.Radiotext = RtArrayFromGrid();
            rdsConf.AF = AfArrayFromGrid();
            rdsConf.Groups = GroupArrayFromGrid();

            // An unparsable address is not stored, so the previous rdsConf value survives.
            if (System.Net.IPAddress.TryParse(textBoxRdsIpAddr.Text, out System.Net.IPAddress addr))
            {
                rdsConf.RdsIpAddr = textBoxRdsIpAddr.Text;
            }
            rdsConf.RdsUdpPort = (ushort)numericUpDownRdsUdpPort.Value;

        } //FormToSettings()

        /// <summary>
        /// Returns only rows whose text, repeat and toggle cells convert cleanly. Rows with empty
        /// text are skipped. Rows whose cells throw on conversion, such as the blank new row with a
        /// null text or a non-numeric repeat, are silently dropped.
        /// </summary>
        private Settings.RDS.RT[] RtArrayFromGrid()
        {
            // Commits any cell still being edited, so its typed value is read rather than the old
            // one.
            dataGridViewRT.EndEdit();
            if (dataGridViewRT.Rows != null)
            {
                List<Settings.RDS.RT> list = new List<Settings.RDS.RT>();
                foreach (DataGridViewRow row in dataGridViewRT.Rows)
                {
                    // A null text cell makes the Length access throw, so the catch also covers
                    // rows the user never filled in.
                    try
                    {
                        if (((string)row.Cells[ColumnRadiotext.Name].Value).Length == 0)
                            continue;

                        list.Add(new Settings.RDS.RT(
                          (string)row.Cells[ColumnRadiotext.Name].Value,
                          int.Parse((string)row.Cells[ColumnRTRepeat.Name].Value),
                          (bool)row.Cells[ColumnRTtoggleAB.Name].Value
                          ));
                    }
                    catch { }
                }
                return list.ToArray();
            }
            else return null;
        }

        /// <summary>
        /// Converts each frequency cell back to its step byte. Cells that fail to parse, including
        /// the null cell of the new row, are skipped.
        /// </summary>
        private byte[] AfArrayFromGrid()
        {
            dataGridViewAF.EndEdit();
            if (dataGridViewRT.Rows != null)
            {
                List<byte> list = new List<byte>();
                decimal afVal;
                foreach (DataGridViewRow row in dataGridViewAF.Rows)
                {
                    try
                    {
                        afVal = decimal.Parse((string)row.Cells[ColumnAFval.Name].Value);
                        // Inverse of the load formula, truncated toward zero: 98.1 MHz gives (98.1
                        // - 87.5) * 10 = 106.
                        list.Add((byte)((int)((afVal - 87.5M) * 10) & 0xFF));
                    }
                    catch { }
                }
                return list.ToArray();
            }
            else return null;
        }

        /// <summary>
        /// Each group is stored as its position in ColumnGroup.Items, so A variants sit at even
        /// indices and B variants at odd ones. For example, "2A" is 4 and "2B" is 5.
        /// </summary>
        private byte[] GroupArrayFromGrid()
        {
            dataGridViewGroups.EndEdit();
            if (dataGridViewGroups.Rows != null)
            {
                List<byte> list = new List<byte>();
                foreach (DataGridViewRow row in dataGridViewGroups.Rows)
                {
                    if (row.IsNewRow) continue;
                    try
                    {
                        list.Add((byte)(ColumnGroup.Items.IndexOf(row.Cells[ColumnGroup.Name].Value) & 0xFF));
                    }
                    catch { }
                }
                return list.ToArray();
            }
            else return null;
        }

        /// <summary>
        /// Returns the PI message first, then an ECC message as a second list when the ECC box is
        /// checked, so PI is always sent before ECC.
        /// </summary>
        List<byte>[] PI_Bytes()
        {
            List<byte>[] endcMSG;
            // The ECC byte comes from the Country.ECC entry at the selected country's index.
            if (objECC.Checked)
            {
                endcMSG = new List<byte>[2];
                endcMSG[1] = new List<byte>();
                // Extended Country Code (ECC - Group 1A)
                endcMSG[1].Add((byte)UECP.MEC.SLC); //Identificator
                endcMSG[1].Add(01); // Length
                endcMSG[1].Add(0x00); // Address
                // ECC value
                endcMSG[1].Add(UECP.Country.ECC[objCountryCode.SelectedIndex]);
            }
            else
                endcMSG = new List<byte>[1];

            endcMSG[0] = new List<byte>();
            // Programme Identification (PI - Group 1B)
            endcMSG[0].Add((byte)UECP.MEC.PI); //Identificator
            endcMSG[0].Add(01); // Length
            endcMSG[0].Add(0x00); // Address
            // PI value
            byte b1 = UECP.Country.Code[objCountryCode.SelectedIndex];
            // The compound shift on a byte keeps only the low 8 bits, so the country code lands in
            // the high nibble. With code 0xD, coverage 2 and reference 0x34, the two bytes are D2
            // 34, which match the D234 shown in textBoxPI.
            b1 <<= 4;
            b1 |= (byte)(objCoverage.SelectedIndex & 0xF);
            endcMSG[0].Add(b1);
            endcMSG[0].Add((byte)((int)objProgRef.Value & 0xFF));

            return endcMSG;

        } //PI_Bytes()

        /// <summary>
        /// Pads the service name to 8 characters, alternating a trailing then a leading space, and
        /// writes the padded text back into the text box. For example, "RDS" becomes "  RDS   "
        /// after five spaces are added.
        /// </summary>
        List<byte>[] PS_Bytes()
        {
            List<byte> list = new List<byte>();
            // Programme service name (PS - Group 0A/0B)
            list.Add((byte)UECP.MEC.PS); //Identificator
            list.Add(0x01); // Length
            list.Add(0x00); // Address
            // The loop's start is fixed at the original length, so it adds exactly 8 minus that
            // length spaces. The box's MaxLength of 8 keeps the count from going negative.
            bool blank = false;
            // Fill up
            for (int x = objDefaultPS.Text.Length; x < 8; x++)
            {
                if (blank)
                    objDefaultPS.Text = " " + objDefaultPS.Text;
                else
                    objDefaultPS.Text = objDefaultPS.Text + " ";
                blank = !blank;
            }
            // PS value
            list.AddRange(Encoding.ASCII.GetBytes(objDefaultPS.Text));

            return new List<byte>[] { list };

        } //PS_Bytes()

        /// <summary>
        /// Packs day, hour and minute into 16 bits: day in bits 11 to 15, hour in bits 6 to 10,
        /// minute in bits 0 to 5.
        /// </summary>
        List<byte>[] PIN_Bytes()
        {
            List<byte> list = new List<byte>();
            // Programme-item number (PIN - Group 3A)
            list.Add((byte)UECP.MEC.PIN); //Identificator
            list.Add(0x01); // Length
            list.Add(0x00); // Address
            // PIN value
            int val = (int)objPIN_Day.Value << 11 | (int)objPIN_Hour.Value << 6 | (int)objPIN_Min.Value;
            // For day 15, hour 10 and minute 30: 30720 + 640 + 30 = 0x7A9E, sent as 0x7A and then
            // 0x9E.
            list.Add((byte)((val >> 8) & 0xFF));
            list.Add((byte)(val & 0xFF));

            return new List<byte>[] { list };

        } //PIN_Bytes()

        /// <summary>
        /// Sets one flag bit per check box in the low nibble. For example, Stereo plus Dynamic PTY
        /// gives 0x9.
        /// </summary>
        List<byte>[] DI_Bytes()
        {
            List<byte> list = new List<byte>();
            // Decoder Identification (DI - Group 0A/0B)
            list.Add((byte)UECP.MEC.DI); //Identificator
            list.Add(0x01); // Length
            list.Add(0x00); // Address
            // DI value
            byte val = 0;
            if (objDinPTY.Checked)      val |= 0x8;
            if (objCompressed.Checked)  val |= 0x4;
            if (objArtHead.Checked)     val |= 0x2;
            if (objStereo.Checked)      val |= 0x1;
            list.Add(val);

            return new List<byte>[] { list };

        } //DI_Bytes()

        /// <summary>
        /// TP goes in bit 1 and TA in bit 0, so both checked gives 0x3.
        /// </summary>
        List<byte>[] TA_TP_Bytes()
        {
            List<byte> list = new List<byte>();
            // Traffic Announcement and Traffic Programme (TA, TP - Group 0A/0B)
            list.Add((byte)UECP.MEC.TA_TP); //Identificator
            list.Add(0x01); // Length
            list.Add(0x00); // Address
            // TA and TP value
            byte val = 0;
            if (objTP.Checked) val |= 0x2;
            if (objTA.Checked) val |= 0x1;
            list.Add(val);

            return new List<byte>[] { list };

        } //TA_TP_Bytes()

        /// <summary>
        /// A single value byte: 1 when Music is selected and 0 for Speech.
        /// </summary>
        List<byte>[] MS_Bytes()
        {
            List<byte> list = new List<byte>();
            // Music-Speech switch (Group 3A)
            list.Add((byte)UECP.MEC.MS);         //Identificator
            list.Add(0x01);         // Length
            list.Add(0x00);         // Address
            // MS value
            list.Add((byte)(objMusic.Checked ? 1 : 0));

            return new List<byte>[] { list };

        } //MS_Bytes()

        /// <summary>
        /// The selected list position is sent as the PTY code, masked to 5 bits, so the list order
        /// must follow the code order.
        /// </summary>
        List<byte>[] PTY_Bytes()
        {
            List<byte> list = new List<byte>();
            // Programme Type (PTY - Group 10A/4A)
            list.Add((byte)UECP.MEC.PTY); //Identificator
            list.Add(0x01); // Length
            list.Add(0x00); // Address
            list.Add((byte)(objPTY.SelectedIndex & 0x1F)); // PTY value

            return new List<byte>[] { list };

        } //PTY_Bytes()

        /// <summary>
        /// Pads the name with alternating spaces in the same way as PS_Bytes, also writing the
        /// result back into the box.
        /// </summary>
        List<byte>[] PTYN_Bytes()
        {
            List<byte> list = new List<byte>();
            // Programme Type Name (PTYN - Group 10B)
            list.Add((byte)UECP.MEC.PTYN); //Identificator
            list.Add(0x01); // Length
            list.Add(0x00); // Address
            bool blank = false; // Fill up
            for (int x = objPTYN.Text.Length; x < 8; x++)
            {
                if (blank)
                    objPTYN.Text = " " + objPTYN.Text;
                else
                    objPTYN.Text = objPTYN.Text + " ";
                blank = !blank;
            }
            // PTYN value
            list.AddRange(Encoding.ASCII.GetBytes(objPTYN.Text));

            return new List<byte>[] { list };

        } //PTYN_Bytes()

        /// <summary>
        /// Returns one message when clock-time is disabled. Otherwise it returns two: the date and
        /// time first, then the clock-on message.
        /// </summary>
        List<byte>[] RTC_Bytes()
        {
            List<byte>[] rtcMSG;
            // The off message is just the identifier and a 0 byte, with none of the length and
            // address bytes used elsewhere.
            if (objRTC_OFF.Checked) // If RTC off
            {
                rtcMSG = new List<byte>[1];
                rtcMSG[0] = new List<byte>();
                // Clock-time on/off (Group 4A)
                rtcMSG[0].Add((byte)UECP.MEC.CT_ON_OFF); //Identificator
                rtcMSG[0].Add(0x00); // Off
            }
            else
            {
                rtcMSG = new List<byte>[2];
                rtcMSG[0] = new List<byte>();
                // Clock-time and date
                rtcMSG[0].Add((byte)UECP.MEC.RTC);    //Identificator
                if (objSysRTC.Checked)  // From System CT
                    rtcMSG[0].AddRange(UECP.GetDateTimeBytes());
                else
                {
                    // The offset is counted in half hours, with bit 0x20 marking a negative value.
                    // For example, -2.5 hours gives 0x20 | 5 = 0x25.
                    byte loc = 0; // local time offset
                    if (numericUpDownRTCoffset.Value < 0) loc |= 0x20;
                    loc |= (byte)((int)Math.Abs(numericUpDownRTCoffset.Value * 2) & 0x1F);
                    rtcMSG[0].AddRange(UECP.GetDateTimeBytes(dateTimePickerRTC.Value, loc));
                }
                rtcMSG[1] = new List<byte>();
                // Clock-time on/off (Group 4A)
                rtcMSG[1].Add((byte)UECP.MEC.CT_ON_OFF); //Identificator
                rtcMSG[1].Add(0x01); // On
            }
            return rtcMSG;

        } //RTC_Bytes()

        /// <summary>
        /// Reads the track bar, which holds tenths of a degree (0 to 3599). 359.9° is 3599 = 0xE0F,
        /// sent as 0x0E and then 0x0F.
        /// </summary>
        List<byte>[] RDS_PHASE_Bytes()
        {
            List<byte> list = new List<byte>();
            list.Add((byte)UECP.MEC.RDS_PHASE);  //Identificator
            list.Add((byte)((trackBarPhase.Value >> 8) & 0xF));
            list.Add((byte)(trackBarPhase.Value & 0xFF));

            return new List<byte>[] { list };

        } //RDS_PHASE_Bytes()

        /// <summary>
        /// Reads the track bar, which holds thousandths of a volt (0 to 8191). 2.5 V is 2500 =
        /// 0x9C4, sent as 0x09 and then 0xC4.
        /// </summary>
        List<byte>[] RDS_LEVEL_Bytes()
        {
            List<byte> list = new List<byte>();
            list.Add((byte)UECP.MEC.RDS_LEVEL);  //Identificator
            list.Add((byte)((trackBarLevel.Value >> 8) & 0x1F));
            list.Add((byte)(trackBarLevel.Value & 0xFF));

            return new List<byte>[] { list };

        } //RDS_LEVEL_Bytes()

        /// <summary>
        /// One value byte: 1 when RDS on is selected, otherwise 0.
        /// </summary>
        List<byte>[] RDS_ON_OFF_Bytes()
        {
            List<byte> list = new List<byte>();
            list.Add((byte)UECP.MEC.RDS_ON_OFF);  //Identificator
            list.Add((byte)(objRdsEnable.Checked ? 1 : 0));

            return new List<byte>[] { list };

        } //RDS_ON_OFF_Bytes()

        /// <summary>
        /// Returns the two fixed messages first. A site message follows when the site is above 0,
        /// and then an encoder message when the encoder is above 0, so the array holds 2 to 4
        /// lists.
        /// </summary>
        List<byte>[] Addr_Bytes()
        {
            // arLen first counts the lists needed, then is reset and reused as the index for
            // filling them.
            int arLen = 2;
            if (objSite.Value > 0)
                arLen++;
            if (objEncoder.Value > 0)
                arLen++;

            List<byte>[] endcMSG = new List<byte>[arLen];

            arLen = 0;
            endcMSG[arLen] = new List<byte>();
            // points to the UECP Site Address (Low-Speed Group 3A)
            endcMSG[arLen].Add((byte)UECP.MEC.SA);   //Identificator
            endcMSG[arLen].Add(0x02);   // Length
            endcMSG[arLen].Add(0x00);   // Address
            endcMSG[arLen].Add(0x00);   // Value

            arLen++;
            endcMSG[arLen] = new List<byte>();
            // points to the UECP Encoder Address (High-Speed Group 9A)
            endcMSG[arLen].Add((byte)UECP.MEC.EA);   //Identificator
            endcMSG[arLen].Add(0x02);   // Length
            endcMSG[arLen].Add(0x00);   // Address

            if (objSite.Value > 0)
            {
                arLen++;
                endcMSG[arLen] = new List<byte>();
                // UECP Site Address (Low-Speed Group 3A)
                endcMSG[arLen].Add((byte)UECP.MEC.SA);   //Identificator
                endcMSG[arLen].Add(0x01);   // Length
                // The site address is 10 bits wide (0 to 1023). Site 300 = 0x12C is sent as 0x01
                // and then 0x2C.
                endcMSG[arLen].Add((byte)(((int)objSite.Value >> 8) & 0x03));
                endcMSG[arLen].Add((byte)((int)objSite.Value & 0xFF));
            }

            if (objEncoder.Value > 0)
            {
                arLen++;
                endcMSG[arLen] = new List<byte>();
                // UECP Encoder Address (High-Speed Group 9A)
                endcMSG[arLen].Add((byte)UECP.MEC.EA);   //Identificator
                endcMSG[arLen].Add(0x01);   // Length
                // The encoder address keeps its low 6 bits, matching the numeric box's 0 to 63
                // range.
                endcMSG[arLen].Add((byte)((int)objEncoder.Value & 0x3F));
            }

            return endcMSG;

        } //Addr_Bytes()

        /// <summary>
        /// Builds one message per saved radiotext row. With no rows it sends a single message that
        /// carries no text.
        /// </summary>
        List<byte>[] RT_Bytes()
        {
            List<byte>[] rtMSG;

            Settings.RDS.RT[] apRT = RtArrayFromGrid();

            if (apRT != null && apRT.Length > 0)
            {
                rtMSG = new List<byte>[apRT.Length];

                for (int x = 0; x < apRT.Length; x++)
                {
                    rtMSG[x] = new List<byte>();

                    // The control byte sets 0x40 on every entry after the first, holds the repeat
                    // count in bits 1 to 4 and the A/B toggle in bit 0. For example, a second
                    // entry with repeat 3 and toggle on gives 0x40 | 6 | 1 = 0x47. The 1 to 15
                    // repeat limit keeps the count below 0x40.
                    int cmd = 0;
                    if (x != 0) //if not first
                        cmd |= 0x40;
                    cmd |= (apRT[x].Repeat << 1);
                    if (apRT[x].Toggle)
                        cmd |= 0x1;

                    // Radiotext (RT - Group 2 A/B)
                    rtMSG[x].Add((byte)(cmd & 0xFF));
                    rtMSG[x].AddRange(Encoding.ASCII.GetBytes(apRT[x].Text));
                    // The length counts the control byte plus the text. The inserts that follow go
                    // to position 0 in reverse order, so the final layout is identifier, 0x01,
                    // 0x00, length, control byte, text.
                    rtMSG[x].Insert(0, (byte)(rtMSG[x].Count & 0xFF)); // length
                    rtMSG[x].Insert(0, 0x00); // address
                    rtMSG[x].Insert(0, 0x01); // address
                    rtMSG[x].Insert(0, (byte)UECP.MEC.RT); //Identificator
                }
            }
            else //if no RT
            {
                // Used when the grid holds no valid row.
                rtMSG = new List<byte>[1];
                // Radiotext (RT - Group 2 A/B) without text
                rtMSG[0] = new List<byte>();
                rtMSG[0].Add((byte)UECP.MEC.RT); //Identificator
                rtMSG[0].Add(0x01); // Length
                rtMSG[0].Add(0x00); // Address
                rtMSG[0].Add(0x01); // Protocol
                rtMSG[0].Add(0x00); // Group type
            }
            return rtMSG;

        } //RT_Bytes()

        /// <summary>
        /// Accepts 1 to 25 frequencies, matching the 25-row limit set in
        /// dataGridViewAF_RowValidating. An empty or oversized list falls back to the fixed message
        /// in the else branch.
        /// </summary>
        List<byte>[] AF_Bytes()
        {
            List<byte>[] afMSG;
            List<byte> list = new List<byte>();

            byte[] apAF = AfArrayFromGrid();

            if (apAF != null && apAF.Length > 0 && apAF.Length < 26)
            {
                list.Add(0x00); // Address
                list.Add(0x00); // Repeat
                // The count byte is 224 plus the number of frequencies, so three entries give 227.
                list.Add((byte)(224 + apAF.Length));

                list.AddRange(apAF);
                // With an even number of frequencies, the count byte plus the codes is odd, so a
                // filler byte makes the pair count whole.
                if (apAF.Length % 2 == 0)
                    list.Add(0xCD);
                list.Add(0x00);

                // The length covers everything built so far. For example, two frequencies give 0,
                // 0, 226, f1, f2, 0xCD, 0 = 7 bytes. The prefix is then inserted in reverse, as in
                // RT_Bytes.
                list.Insert(0, (byte)(list.Count & 0xFF)); // length
                list.Insert(0, 0x00); // address
                list.Insert(0, 0x01); // address
                list.Insert(0, (byte)UECP.MEC.AF); //Identificator

                afMSG = new List<byte>[] { list };
            }
            else //if no AF
            {
                // Alternative Frequencies (AF - Group 14B)
                list.Add((byte)UECP.MEC.AF); //Identificator
                list.Add(0x01); // Length
                list.Add(0x00); // Address
                list.Add(0x03); // AF
                list.Add(0x00); // Address
                list.Add(0x00); // Repeat
                list.Add(0x00); // AF

                afMSG = new List<byte>[] { list };
            }

            return afMSG;
        }

        /// <summary>
        /// The group count byte is followed by one byte per group, in the grid's row order.
        /// </summary>
        List<byte>[] GS_Bytes()
        {
            byte[] groups = GroupArrayFromGrid();
            List<byte> list = new List<byte>();

            // Group sequence
            list.Add((byte)UECP.MEC.GS); //Identificator
            list.Add(0x01); // Length

            // GroupArrayFromGrid never returns null in practice, so an empty grid takes this
            // branch and sends a count of 0.
            if (groups != null)
            {
                list.Add((byte)(groups.Length & 0xFF)); // points to sequence of group types
                list.AddRange(groups);
            }
            else
            {
                list.Add(0x00); // points to sequence of group types
            }

            return new List<byte>[] { list };

        } //GS_Bytes()

        /// <summary>
        /// Layout: MSC identifier, length, the CMD_IpEndpoint prefix, the address bytes (4 for
        /// IPv4), and the port. Returns null for an unparsable address, and SendSelected skips a
        /// null result.
        /// </summary>
        List<byte>[] IpEndpoint_Bytes()
        {
            List<byte> list = new List<byte>();
            list.AddRange(UECP.CMD_IpEndpoint);
            
            if(System.Net.IPAddress.TryParse(textBoxRdsIpAddr.Text, out System.Net.IPAddress ipAddr))
            {
                list.AddRange(ipAddr.GetAddressBytes());
                // BitConverter writes the port in the machine's byte order, not network order.
                list.AddRange(BitConverter.GetBytes((UInt16)numericUpDownRdsUdpPort.Value));
                // The length is the byte count before this insert, so it excludes itself and the
                // identifier.
                list.Insert(0, (byte)list.Count);
                list.Insert(0, (byte)UECP.MEC.MSC);
                return new List<byte>[] { list };
            }
            else
                return null;
        }

        /// <summary>
        /// Visits messages in aRdsMsg order, so checked messages always go out in the same sequence
        /// whatever order they were ticked. Each builder runs at send time, so the controls'
        /// current values are sent even if not yet saved.
        /// </summary>
        void SendSelected()
        {
            if (uecpConn != null)
            {
                foreach (RdsMessage msg in aRdsMsg)
                {
                    if (msg.Checked && msg.GetByteList != null) // if message selected, build UECP-message
                    {
                        List<byte>[] lapMSG = msg.GetByteList();
                        if (lapMSG != null)
                        {
                            // A delegate made from the same method on the same form compares
                            // equal, which identifies the address entry. Its lists go to address
                            // 0, 0 and only after the user confirms.
                            if (msg.GetByteList.Equals(new GetByteListHandeler(Addr_Bytes)))
                            {
                                if(MessageBox.Show("Adrress passed to a broadcast message!\r\nSend this message?", "Warning!", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
                                {
                                    foreach (List<byte> message in lapMSG)
                                    {
                                        uecpConn.SendBytes(message, 0, 0);
                                    }
                                }                                
                            }
                            else
                                foreach (List<byte> message in lapMSG)
                                {
                                    // Every other message is addressed with the site and encoder
                                    // values currently on the Adjustment tab.
                                    uecpConn.SendBytes(message, (int)objSite.Value, (int)objEncoder.Value);
                                }
                        }
                    }
                }
            }
        }

        // EVENTS
        private void buttonSend_Click(object sender, EventArgs e)
        {
            SendSelected();            
        }

        private void FormRdsData_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves the form into rdsConf on every close, with no check on how the dialog was
            // dismissed.
            FormToSettings();
        }

        /// <summary>
        /// Copies the clicked item's check state into its RdsMessage. If nothing is selected, msg
        /// is null and the resulting exception is swallowed.
        /// </summary>
        private void objMsgArray_SelectedValueChanged(object sender, EventArgs e)
        {
            RdsMessage msg = (RdsMessage)objMsgArray.SelectedItem;
            try
            {
                msg.Checked = objMsgArray.GetItemChecked(msg.Index);
            }
            catch { }
            // Clearing the selection lets a later click on the same item change the selection
            // again and reach this handler.
            objMsgArray.ClearSelected();
        }

        /// <summary>
        /// The manual date and offset controls are only used when the system clock is not chosen,
        /// so they are disabled with it.
        /// </summary>
        private void objSysRTC_CheckedChanged(object sender, EventArgs e)
        {
            dateTimePickerRTC.Enabled = numericUpDownRTCoffset.Enabled = !objSysRTC.Checked;
        }

        /// <summary>
        /// Keeps the track bar in tenths of a degree in step with the box. For example, 12.3
        /// becomes 123; the builders read the track bar, not the box.
        /// </summary>
        private void objRdsPhase_ValueChanged(object sender, EventArgs e)
        {
            trackBarPhase.Value = (int)(objRdsPhase.Value * 10);
        }

        private void objRdsLevel_ValueChanged(object sender, EventArgs e)
        {
            trackBarLevel.Value = (int)(objRdsLevel.Value * 1000);
        }

        /// <summary>
        /// Reverse of objRdsPhase_ValueChanged: 123 becomes 12.3. Setting the box raises its
        /// handler, which writes the same value back to the bar.
        /// </summary>
        private void trackBarPhase_Scroll(object sender, EventArgs e)
        {
            objRdsPhase.Value = (decimal)trackBarPhase.Value / 10;
        }

        private void trackBarLevel_Scroll(object sender, EventArgs e)
        {
            objRdsLevel.Value = (decimal)trackBarLevel.Value / 1000;
        }

        /// <summary>
        /// Blocks leaving a cell whose repeat is not a whole number from 1 to 15 or whose text is
        /// empty. The row error shows why.
        /// </summary>
        private void dataGridViewRT_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (dataGridViewRT.Rows[e.RowIndex].IsNewRow) return;

            // Clear the row error in case the user presses ESC.   
            dataGridViewRT.Rows[e.RowIndex].ErrorText = "";

            if (e.ColumnIndex == ColumnRTRepeat.Index)
            {
                // The 1 to 15 limit keeps the repeat count within the 4 bits it occupies in
                // RT_Bytes.
                if (!int.TryParse(e.FormattedValue.ToString(), out int num) || num < 1 || num > 15)
                {
                    e.Cancel = true;
                    dataGridViewRT.Rows[e.RowIndex].ErrorText = "min 1 - max 15 !";
                }
            }
            else if (e.ColumnIndex == ColumnRadiotext.Index)
            {
                if (e.FormattedValue.ToString().Length == 0)
                {
                    e.Cancel = true;
                    dataGridViewRT.Rows[e.RowIndex].ErrorText = "Cell is empty!";
                }
            }
        }        

        /// <summary>
        /// Seeds new rows so repeat and toggle are never null, which dataGridViewRT_RowValidating
        /// would otherwise reject.
        /// </summary>
        private void dataGridViewRT_DefaultValuesNeeded(object sender, DataGridViewRowEventArgs e)
        {
            e.Row.Cells[ColumnRTRepeat.Name].Value = "1";
            e.Row.Cells[ColumnRTtoggleAB.Name].Value = false;
        }

        /// <summary>
        /// Cancels leaving a row while any cell is null and selects the first such cell, so the
        /// user lands on what must be filled.
        /// </summary>
        private void dataGridViewRT_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (dataGridViewRT.Rows[e.RowIndex].IsNewRow) return;

            // Clear the row error in case the user presses ESC.   
            dataGridViewRT.Rows[e.RowIndex].ErrorText = "";

            for (int i = 0; i < dataGridViewRT.ColumnCount; i++)
            {
                if (dataGridViewRT[i, e.RowIndex].Value == null)
                {
                    dataGridViewRT.Rows[e.RowIndex].ErrorText = "Cell is empty!";
                    dataGridViewRT[e.ColumnIndex, e.RowIndex].Selected = false;
                    dataGridViewRT[i, e.RowIndex].Selected = true;
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Rejects values outside 87.6 to 107.9 MHz, the range that fits the byte encoding used in
        /// AfArrayFromGrid.
        /// </summary>
        private void dataGridViewAF_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (dataGridViewAF.Rows[e.RowIndex].IsNewRow) return;

            // Clear the row error in case the user presses ESC.   
            dataGridViewAF.Rows[e.RowIndex].ErrorText = "";

            if (e.ColumnIndex == ColumnAFval.Index)
            {
                if (!decimal.TryParse(e.FormattedValue.ToString(), out decimal num) || num < 87.6M || num > 107.9M)
                {
                    e.Cancel = true;
                    dataGridViewAF.Rows[e.RowIndex].ErrorText = "min 87.6 - max 107.9 MHz!";
                }
            }
        }

        /// <summary>
        /// Rewrites a parsed entry as text with one decimal. For example, "98.14" is stored as
        /// "98.1", and AfArrayFromGrid later parses that text again.
        /// </summary>
        private void dataGridViewAF_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            if (dataGridViewAF.Rows[e.RowIndex].IsNewRow) return;
            try
            {
                float f = float.Parse((string)e.Value);
                // Stores a string rather than a number, which AfArrayFromGrid's (string) cast
                // needs.
                e.Value = f.ToString("F1");
                e.ParsingApplied = true;
            }
            catch
            {
                e.ParsingApplied = false;
            }
        }

        /// <summary>
        /// Turns adding off once the new row sits at index 25 and back on when rows drop below 25,
        /// which caps the list at 25 entries.
        /// </summary>
        private void dataGridViewAF_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (dataGridViewAF.NewRowIndex >= 25) dataGridViewAF.AllowUserToAddRows = false;
            else if (dataGridViewAF.Rows.Count < 25) dataGridViewAF.AllowUserToAddRows = true;
            if (dataGridViewAF.Rows[e.RowIndex].IsNewRow) return;
            // Relabels the row by its position, so labels read AF1, AF2, and so on.
            dataGridViewAF[ColumnAF.Name, e.RowIndex].Value = "AF" + (e.RowIndex + 1);
        }

        /// <summary>
        /// Renumbers every remaining row after a delete, so labels stay consecutive.
        /// </summary>
        private void dataGridViewAF_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            foreach (DataGridViewRow row in dataGridViewAF.Rows)
            {
                if (row.IsNewRow) continue;
                row.Cells[ColumnAF.Name].Value = "AF" + (row.Index + 1);
            }
        }

        /// <summary>
        /// Replaces only the top hex digit of the shown PI with the new country's code and keeps
        /// the lower 12 bits. For example, D234 with code 0x5 becomes 5234.
        /// </summary>
        private void objCountryCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            int pi;
            try
            {
                pi = int.Parse(textBoxPI.Text, System.Globalization.NumberStyles.HexNumber);
                pi &= 0xfff;
                pi |= UECP.Country.Code[objCountryCode.SelectedIndex] << 12;
            }
            catch
            {
                // Used when the box is empty or holds bad hex: the PI is rebuilt from the current
                // country, coverage and reference.
                pi = UECP.Country.Code[objCountryCode.SelectedIndex] << 12 | (int)objProgRef.Value;
                if(objCoverage.SelectedIndex >= 0)
                    pi |= objCoverage.SelectedIndex << 8;
            }
                       
            textBoxPI.Text = pi.ToString("X4");
            textBoxECC.Text = UECP.Country.ECC[objCountryCode.SelectedIndex].ToString("X2");
        }

        /// <summary>
        /// Replaces hex digit 2 (bits 8 to 11) with the coverage index and keeps the rest. For
        /// example, D234 with coverage 5 becomes D534.
        /// </summary>
        private void objCoverage_SelectedIndexChanged(object sender, EventArgs e)
        {
            int pi;
            try
            {
                pi = int.Parse(textBoxPI.Text, System.Globalization.NumberStyles.HexNumber);
                pi &= 0xf0ff;
                pi |= objCoverage.SelectedIndex << 8;
            }
            catch
            {
                pi = objCoverage.SelectedIndex << 8 | (int)objProgRef.Value;
                if (objCountryCode.SelectedIndex < 0)
                    pi |= UECP.Country.Code[0] << 12;
                else
                    pi |= UECP.Country.Code[objCountryCode.SelectedIndex] << 12;
            }
            textBoxPI.Text = pi.ToString("X4");
        }

        /// <summary>
        /// Replaces the low byte with the reference and keeps the high byte. For example, D234 with
        /// reference 0x7F becomes D27F.
        /// </summary>
        private void objProgRef_ValueChanged(object sender, EventArgs e)
        {
            int pi;
            try
            {
                pi = int.Parse(textBoxPI.Text, System.Globalization.NumberStyles.HexNumber);
                pi &= 0xff00;
                pi |= (int)objProgRef.Value;
            }
            catch
            {
                pi = ((int)objProgRef.Value);
                if (objCountryCode.SelectedIndex < 0)
                    pi |= UECP.Country.Code[0] << 12;
                else
                    pi |= UECP.Country.Code[objCountryCode.SelectedIndex] << 12;
                if (objCoverage.SelectedIndex >= 0)
                    pi |= objCoverage.SelectedIndex << 8;
            }
            textBoxPI.Text = pi.ToString("X4");
        }

        /// <summary>
        /// Splits a typed PI back into the three fields. A parse failure, an unknown country code
        /// or a coverage index outside the list cancels focus change and colours the box red.
        /// </summary>
        private void textBoxPI_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                int pi = int.Parse(textBoxPI.Text, System.Globalization.NumberStyles.HexNumber);
                // When the selected country already has this code it is kept; otherwise the first
                // country in the table with a matching code is chosen.
                if (UECP.Country.Code[objCountryCode.SelectedIndex] != pi >> 12)
                {
                    bool found = false;
                    for (int i = 0; i < UECP.Country.Code.Length; i++)
                        if (pi>>12 == UECP.Country.Code[i])
                        {
                            objCountryCode.SelectedIndex = i;
                            found = true;
                            break;
                        }
                    if (!found) throw new Exception();
                }
                // These assignments raise the coverage and reference handlers, which rewrite
                // textBoxPI in its normalized four-digit form.
                objCoverage.SelectedIndex = (pi >> 8) & 0xf;
                objProgRef.Value = pi & 0xff;

                textBoxPI.BackColor = SystemColors.Window;
            }
            catch
            {
                e.Cancel = true;
                textBoxPI.BackColor = Color.Red;
            }
        }

        /// <summary>
        /// Filters typed characters only. Non-hex letters still get through and are rejected in
        /// textBoxPI_Validating.
        /// </summary>
        private void textBoxPI_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsControl(e.KeyChar))
                return;
            if (!char.IsLetterOrDigit(e.KeyChar))
            {
                e.Handled = true;
            }

        }

    } //class FormRdsData       
}
