using System.Windows.Forms;

namespace RdsManager
{
    public partial class FormRdsData
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageEEP_General = new System.Windows.Forms.TabPage();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.objName = new System.Windows.Forms.TextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.objRTC_OFF = new System.Windows.Forms.CheckBox();
            this.objSysRTC = new System.Windows.Forms.CheckBox();
            this.numericUpDownRTCoffset = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.dateTimePickerRTC = new System.Windows.Forms.DateTimePicker();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.objPTY = new System.Windows.Forms.ComboBox();
            this.groupBoxM_S = new System.Windows.Forms.GroupBox();
            this.objMusic = new System.Windows.Forms.RadioButton();
            this.radioButtonSpeech = new System.Windows.Forms.RadioButton();
            this.groupBoxDI = new System.Windows.Forms.GroupBox();
            this.objDinPTY = new System.Windows.Forms.CheckBox();
            this.objCompressed = new System.Windows.Forms.CheckBox();
            this.objArtHead = new System.Windows.Forms.CheckBox();
            this.objStereo = new System.Windows.Forms.CheckBox();
            this.groupBoxPIN = new System.Windows.Forms.GroupBox();
            this.objPIN_Min = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.objPIN_Hour = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.objPIN_Day = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.groupBoxTraffic = new System.Windows.Forms.GroupBox();
            this.objTA = new System.Windows.Forms.CheckBox();
            this.objTP = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.objPTYN = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.objDefaultPS = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBoxECC = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBoxPI = new System.Windows.Forms.TextBox();
            this.objECC = new System.Windows.Forms.CheckBox();
            this.objProgRef = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.objCoverage = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.objCountryCode = new System.Windows.Forms.ComboBox();
            this.tabPageEEP_RT = new System.Windows.Forms.TabPage();
            this.dataGridViewRT = new System.Windows.Forms.DataGridView();
            this.ColumnRadiotext = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnRTRepeat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnRTtoggleAB = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tabPageAF = new System.Windows.Forms.TabPage();
            this.dataGridViewAF = new System.Windows.Forms.DataGridView();
            this.ColumnAF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnAFval = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPageGroups = new System.Windows.Forms.TabPage();
            this.dataGridViewGroups = new System.Windows.Forms.DataGridView();
            this.ColumnGroup = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.tabPageRDS_Adj = new System.Windows.Forms.TabPage();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.objEncoder = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.objSite = new System.Windows.Forms.NumericUpDown();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.objRdsEnable = new System.Windows.Forms.RadioButton();
            this.radioButtonRdsOFF = new System.Windows.Forms.RadioButton();
            this.groupBoxLevel = new System.Windows.Forms.GroupBox();
            this.objRdsLevel = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.trackBarLevel = new System.Windows.Forms.TrackBar();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.objRdsPhase = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.trackBarPhase = new System.Windows.Forms.TrackBar();
            this.objMsgArray = new System.Windows.Forms.CheckedListBox();
            this.buttonSend = new System.Windows.Forms.Button();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.numericUpDownRdsUdpPort = new System.Windows.Forms.NumericUpDown();
            this.textBoxRdsIpAddr = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPageEEP_General.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRTCoffset)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.groupBoxM_S.SuspendLayout();
            this.groupBoxDI.SuspendLayout();
            this.groupBoxPIN.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.objPIN_Min)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.objPIN_Hour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.objPIN_Day)).BeginInit();
            this.groupBoxTraffic.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.objProgRef)).BeginInit();
            this.tabPageEEP_RT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewRT)).BeginInit();
            this.tabPageAF.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAF)).BeginInit();
            this.tabPageGroups.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewGroups)).BeginInit();
            this.tabPageRDS_Adj.SuspendLayout();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.objEncoder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.objSite)).BeginInit();
            this.groupBox7.SuspendLayout();
            this.groupBoxLevel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.objRdsLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarLevel)).BeginInit();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.objRdsPhase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarPhase)).BeginInit();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRdsUdpPort)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tabControl1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.objMsgArray);
            this.splitContainer1.Panel2.Controls.Add(this.buttonSend);
            this.splitContainer1.Size = new System.Drawing.Size(783, 442);
            this.splitContainer1.SplitterDistance = 578;
            this.splitContainer1.TabIndex = 3;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageEEP_General);
            this.tabControl1.Controls.Add(this.tabPageEEP_RT);
            this.tabControl1.Controls.Add(this.tabPageAF);
            this.tabControl1.Controls.Add(this.tabPageGroups);
            this.tabControl1.Controls.Add(this.tabPageRDS_Adj);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(576, 440);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPageEEP_General
            // 
            this.tabPageEEP_General.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageEEP_General.Controls.Add(this.groupBox10);
            this.tabPageEEP_General.Controls.Add(this.groupBox5);
            this.tabPageEEP_General.Controls.Add(this.groupBox4);
            this.tabPageEEP_General.Controls.Add(this.groupBoxM_S);
            this.tabPageEEP_General.Controls.Add(this.groupBoxDI);
            this.tabPageEEP_General.Controls.Add(this.groupBoxPIN);
            this.tabPageEEP_General.Controls.Add(this.groupBoxTraffic);
            this.tabPageEEP_General.Controls.Add(this.groupBox3);
            this.tabPageEEP_General.Controls.Add(this.groupBox2);
            this.tabPageEEP_General.Controls.Add(this.groupBox1);
            this.tabPageEEP_General.Location = new System.Drawing.Point(4, 22);
            this.tabPageEEP_General.Name = "tabPageEEP_General";
            this.tabPageEEP_General.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageEEP_General.Size = new System.Drawing.Size(568, 414);
            this.tabPageEEP_General.TabIndex = 0;
            this.tabPageEEP_General.Text = "General Settings";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.objName);
            this.groupBox10.Location = new System.Drawing.Point(8, 6);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(549, 50);
            this.groupBox10.TabIndex = 0;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Name";
            // 
            // objName
            // 
            this.objName.Location = new System.Drawing.Point(15, 19);
            this.objName.MaxLength = 128;
            this.objName.Name = "objName";
            this.objName.Size = new System.Drawing.Size(522, 20);
            this.objName.TabIndex = 0;
            this.objName.Text = "RDS";
            this.objName.WordWrap = false;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.objRTC_OFF);
            this.groupBox5.Controls.Add(this.objSysRTC);
            this.groupBox5.Controls.Add(this.numericUpDownRTCoffset);
            this.groupBox5.Controls.Add(this.label4);
            this.groupBox5.Controls.Add(this.dateTimePickerRTC);
            this.groupBox5.Location = new System.Drawing.Point(378, 204);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(179, 133);
            this.groupBox5.TabIndex = 9;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Clock-time and Date";
            // 
            // objRTC_OFF
            // 
            this.objRTC_OFF.AutoSize = true;
            this.objRTC_OFF.Location = new System.Drawing.Point(14, 102);
            this.objRTC_OFF.Name = "objRTC_OFF";
            this.objRTC_OFF.Size = new System.Drawing.Size(111, 17);
            this.objRTC_OFF.TabIndex = 0;
            this.objRTC_OFF.Text = "Clock-time disable";
            this.objRTC_OFF.UseVisualStyleBackColor = true;
            // 
            // objSysRTC
            // 
            this.objSysRTC.AutoSize = true;
            this.objSysRTC.Location = new System.Drawing.Point(14, 78);
            this.objSysRTC.Name = "objSysRTC";
            this.objSysRTC.Size = new System.Drawing.Size(159, 17);
            this.objSysRTC.TabIndex = 11;
            this.objSysRTC.Text = "System Clock-time and Date";
            this.objSysRTC.UseVisualStyleBackColor = true;
            this.objSysRTC.CheckedChanged += new System.EventHandler(this.objSysRTC_CheckedChanged);
            // 
            // numericUpDownRTCoffset
            // 
            this.numericUpDownRTCoffset.DecimalPlaces = 1;
            this.numericUpDownRTCoffset.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.numericUpDownRTCoffset.Location = new System.Drawing.Point(116, 49);
            this.numericUpDownRTCoffset.Maximum = new decimal(new int[] {
            155,
            0,
            0,
            65536});
            this.numericUpDownRTCoffset.Minimum = new decimal(new int[] {
            155,
            0,
            0,
            -2147418112});
            this.numericUpDownRTCoffset.Name = "numericUpDownRTCoffset";
            this.numericUpDownRTCoffset.Size = new System.Drawing.Size(50, 20);
            this.numericUpDownRTCoffset.TabIndex = 10;
            this.numericUpDownRTCoffset.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 51);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(88, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "Local Time offset";
            // 
            // dateTimePickerRTC
            // 
            this.dateTimePickerRTC.CustomFormat = "yyyy.MM.dd - HH:mm:ss";
            this.dateTimePickerRTC.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerRTC.Location = new System.Drawing.Point(15, 19);
            this.dateTimePickerRTC.Name = "dateTimePickerRTC";
            this.dateTimePickerRTC.Size = new System.Drawing.Size(151, 20);
            this.dateTimePickerRTC.TabIndex = 8;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.objPTY);
            this.groupBox4.Location = new System.Drawing.Point(193, 231);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(179, 50);
            this.groupBox4.TabIndex = 7;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Programme Type (PTY)";
            // 
            // objPTY
            // 
            this.objPTY.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.objPTY.Location = new System.Drawing.Point(14, 19);
            this.objPTY.Name = "objPTY";
            this.objPTY.Size = new System.Drawing.Size(152, 21);
            this.objPTY.TabIndex = 1;
            // 
            // groupBoxM_S
            // 
            this.groupBoxM_S.Controls.Add(this.objMusic);
            this.groupBoxM_S.Controls.Add(this.radioButtonSpeech);
            this.groupBoxM_S.Location = new System.Drawing.Point(378, 62);
            this.groupBoxM_S.Name = "groupBoxM_S";
            this.groupBoxM_S.Size = new System.Drawing.Size(179, 50);
            this.groupBoxM_S.TabIndex = 6;
            this.groupBoxM_S.TabStop = false;
            this.groupBoxM_S.Text = "Music/speech switch (M/S)";
            // 
            // objMusic
            // 
            this.objMusic.AutoSize = true;
            this.objMusic.Location = new System.Drawing.Point(96, 20);
            this.objMusic.Name = "objMusic";
            this.objMusic.Size = new System.Drawing.Size(53, 17);
            this.objMusic.TabIndex = 1;
            this.objMusic.TabStop = true;
            this.objMusic.Text = "Music";
            this.objMusic.UseVisualStyleBackColor = true;
            // 
            // radioButtonSpeech
            // 
            this.radioButtonSpeech.AutoSize = true;
            this.radioButtonSpeech.Location = new System.Drawing.Point(14, 20);
            this.radioButtonSpeech.Name = "radioButtonSpeech";
            this.radioButtonSpeech.Size = new System.Drawing.Size(62, 17);
            this.radioButtonSpeech.TabIndex = 0;
            this.radioButtonSpeech.TabStop = true;
            this.radioButtonSpeech.Text = "Speech";
            this.radioButtonSpeech.UseVisualStyleBackColor = true;
            // 
            // groupBoxDI
            // 
            this.groupBoxDI.Controls.Add(this.objDinPTY);
            this.groupBoxDI.Controls.Add(this.objCompressed);
            this.groupBoxDI.Controls.Add(this.objArtHead);
            this.groupBoxDI.Controls.Add(this.objStereo);
            this.groupBoxDI.Location = new System.Drawing.Point(193, 62);
            this.groupBoxDI.Name = "groupBoxDI";
            this.groupBoxDI.Size = new System.Drawing.Size(179, 97);
            this.groupBoxDI.TabIndex = 5;
            this.groupBoxDI.TabStop = false;
            this.groupBoxDI.Text = "Decoder Identification (DI)";
            // 
            // objDinPTY
            // 
            this.objDinPTY.AutoSize = true;
            this.objDinPTY.Location = new System.Drawing.Point(14, 74);
            this.objDinPTY.Name = "objDinPTY";
            this.objDinPTY.Size = new System.Drawing.Size(91, 17);
            this.objDinPTY.TabIndex = 3;
            this.objDinPTY.Text = "Dynamic PTY";
            this.objDinPTY.UseVisualStyleBackColor = true;
            // 
            // objCompressed
            // 
            this.objCompressed.AutoSize = true;
            this.objCompressed.Location = new System.Drawing.Point(14, 56);
            this.objCompressed.Name = "objCompressed";
            this.objCompressed.Size = new System.Drawing.Size(84, 17);
            this.objCompressed.TabIndex = 2;
            this.objCompressed.Text = "Compressed";
            this.objCompressed.UseVisualStyleBackColor = true;
            // 
            // objArtHead
            // 
            this.objArtHead.AutoSize = true;
            this.objArtHead.Location = new System.Drawing.Point(14, 38);
            this.objArtHead.Name = "objArtHead";
            this.objArtHead.Size = new System.Drawing.Size(91, 17);
            this.objArtHead.TabIndex = 0;
            this.objArtHead.Text = "Artificial Head";
            this.objArtHead.UseVisualStyleBackColor = true;
            // 
            // objStereo
            // 
            this.objStereo.AutoSize = true;
            this.objStereo.Location = new System.Drawing.Point(14, 20);
            this.objStereo.Name = "objStereo";
            this.objStereo.Size = new System.Drawing.Size(57, 17);
            this.objStereo.TabIndex = 0;
            this.objStereo.Text = "Stereo";
            this.objStereo.UseVisualStyleBackColor = true;
            // 
            // groupBoxPIN
            // 
            this.groupBoxPIN.Controls.Add(this.objPIN_Min);
            this.groupBoxPIN.Controls.Add(this.label11);
            this.groupBoxPIN.Controls.Add(this.objPIN_Hour);
            this.groupBoxPIN.Controls.Add(this.label10);
            this.groupBoxPIN.Controls.Add(this.objPIN_Day);
            this.groupBoxPIN.Controls.Add(this.label9);
            this.groupBoxPIN.Location = new System.Drawing.Point(378, 118);
            this.groupBoxPIN.Name = "groupBoxPIN";
            this.groupBoxPIN.Size = new System.Drawing.Size(179, 80);
            this.groupBoxPIN.TabIndex = 4;
            this.groupBoxPIN.TabStop = false;
            this.groupBoxPIN.Text = "Programme Item Number (PIN)";
            // 
            // objPIN_Min
            // 
            this.objPIN_Min.Location = new System.Drawing.Point(129, 41);
            this.objPIN_Min.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.objPIN_Min.Name = "objPIN_Min";
            this.objPIN_Min.Size = new System.Drawing.Size(37, 20);
            this.objPIN_Min.TabIndex = 2;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(128, 25);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(39, 13);
            this.label11.TabIndex = 8;
            this.label11.Text = "Minute";
            // 
            // objPIN_Hour
            // 
            this.objPIN_Hour.Location = new System.Drawing.Point(72, 41);
            this.objPIN_Hour.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.objPIN_Hour.Name = "objPIN_Hour";
            this.objPIN_Hour.Size = new System.Drawing.Size(37, 20);
            this.objPIN_Hour.TabIndex = 1;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(69, 25);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(30, 13);
            this.label10.TabIndex = 6;
            this.label10.Text = "Hour";
            // 
            // objPIN_Day
            // 
            this.objPIN_Day.Location = new System.Drawing.Point(15, 41);
            this.objPIN_Day.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.objPIN_Day.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.objPIN_Day.Name = "objPIN_Day";
            this.objPIN_Day.Size = new System.Drawing.Size(37, 20);
            this.objPIN_Day.TabIndex = 0;
            this.objPIN_Day.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 25);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(26, 13);
            this.label9.TabIndex = 5;
            this.label9.Text = "Day";
            // 
            // groupBoxTraffic
            // 
            this.groupBoxTraffic.Controls.Add(this.objTA);
            this.groupBoxTraffic.Controls.Add(this.objTP);
            this.groupBoxTraffic.Location = new System.Drawing.Point(193, 165);
            this.groupBoxTraffic.Name = "groupBoxTraffic";
            this.groupBoxTraffic.Size = new System.Drawing.Size(179, 60);
            this.groupBoxTraffic.TabIndex = 3;
            this.groupBoxTraffic.TabStop = false;
            this.groupBoxTraffic.Text = "Traffic";
            // 
            // objTA
            // 
            this.objTA.AutoSize = true;
            this.objTA.Location = new System.Drawing.Point(14, 20);
            this.objTA.Name = "objTA";
            this.objTA.Size = new System.Drawing.Size(154, 17);
            this.objTA.TabIndex = 1;
            this.objTA.Text = "Traffic Announcement (TA)";
            this.objTA.UseVisualStyleBackColor = true;
            // 
            // objTP
            // 
            this.objTP.AutoSize = true;
            this.objTP.Location = new System.Drawing.Point(14, 38);
            this.objTP.Name = "objTP";
            this.objTP.Size = new System.Drawing.Size(135, 17);
            this.objTP.TabIndex = 0;
            this.objTP.Text = "Traffic Programme (TP)";
            this.objTP.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.objPTYN);
            this.groupBox3.Location = new System.Drawing.Point(193, 287);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(179, 50);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Programme Type Name (PTYN)";
            // 
            // objPTYN
            // 
            this.objPTYN.Location = new System.Drawing.Point(15, 19);
            this.objPTYN.MaxLength = 8;
            this.objPTYN.Name = "objPTYN";
            this.objPTYN.Size = new System.Drawing.Size(152, 20);
            this.objPTYN.TabIndex = 2;
            this.objPTYN.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.objPTYN.WordWrap = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.objDefaultPS);
            this.groupBox2.Location = new System.Drawing.Point(8, 287);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(179, 50);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Programme Service (PS)";
            // 
            // objDefaultPS
            // 
            this.objDefaultPS.Location = new System.Drawing.Point(15, 19);
            this.objDefaultPS.MaxLength = 8;
            this.objDefaultPS.Name = "objDefaultPS";
            this.objDefaultPS.Size = new System.Drawing.Size(152, 20);
            this.objDefaultPS.TabIndex = 0;
            this.objDefaultPS.Text = "  RDS   ";
            this.objDefaultPS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.objDefaultPS.WordWrap = false;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.textBoxECC);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.textBoxPI);
            this.groupBox1.Controls.Add(this.objECC);
            this.groupBox1.Controls.Add(this.objProgRef);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.objCoverage);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.objCountryCode);
            this.groupBox1.Location = new System.Drawing.Point(8, 62);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(179, 219);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Programme Identification (PI)";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 160);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(58, 13);
            this.label8.TabIndex = 14;
            this.label8.Text = "ECC Value";
            // 
            // textBoxECC
            // 
            this.textBoxECC.Location = new System.Drawing.Point(121, 157);
            this.textBoxECC.MaxLength = 2;
            this.textBoxECC.Name = "textBoxECC";
            this.textBoxECC.ReadOnly = true;
            this.textBoxECC.Size = new System.Drawing.Size(46, 20);
            this.textBoxECC.TabIndex = 13;
            this.textBoxECC.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 134);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(47, 13);
            this.label7.TabIndex = 12;
            this.label7.Text = "PI Value";
            // 
            // textBoxPI
            // 
            this.textBoxPI.Location = new System.Drawing.Point(121, 131);
            this.textBoxPI.MaxLength = 4;
            this.textBoxPI.Name = "textBoxPI";
            this.textBoxPI.Size = new System.Drawing.Size(46, 20);
            this.textBoxPI.TabIndex = 11;
            this.textBoxPI.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxPI.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxPI_KeyPress);
            this.textBoxPI.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxPI_Validating);
            // 
            // objECC
            // 
            this.objECC.AutoSize = true;
            this.objECC.Location = new System.Drawing.Point(15, 188);
            this.objECC.Name = "objECC";
            this.objECC.Size = new System.Drawing.Size(138, 17);
            this.objECC.TabIndex = 5;
            this.objECC.Text = "Extended Country Code";
            this.objECC.UseVisualStyleBackColor = true;
            // 
            // objProgRef
            // 
            this.objProgRef.Hexadecimal = true;
            this.objProgRef.Location = new System.Drawing.Point(121, 105);
            this.objProgRef.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.objProgRef.Name = "objProgRef";
            this.objProgRef.Size = new System.Drawing.Size(46, 20);
            this.objProgRef.TabIndex = 2;
            this.objProgRef.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.objProgRef.ValueChanged += new System.EventHandler(this.objProgRef_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 108);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(111, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Programme reference ";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(105, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Coverage-area Code";
            // 
            // objCoverage
            // 
            this.objCoverage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.objCoverage.Location = new System.Drawing.Point(15, 76);
            this.objCoverage.Name = "objCoverage";
            this.objCoverage.Size = new System.Drawing.Size(152, 21);
            this.objCoverage.TabIndex = 1;
            this.objCoverage.SelectedIndexChanged += new System.EventHandler(this.objCoverage_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Country Code";
            // 
            // objCountryCode
            // 
            this.objCountryCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.objCountryCode.Location = new System.Drawing.Point(15, 36);
            this.objCountryCode.Name = "objCountryCode";
            this.objCountryCode.Size = new System.Drawing.Size(152, 21);
            this.objCountryCode.TabIndex = 0;
            this.objCountryCode.SelectedIndexChanged += new System.EventHandler(this.objCountryCode_SelectedIndexChanged);
            // 
            // tabPageEEP_RT
            // 
            this.tabPageEEP_RT.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageEEP_RT.Controls.Add(this.dataGridViewRT);
            this.tabPageEEP_RT.Location = new System.Drawing.Point(4, 22);
            this.tabPageEEP_RT.Name = "tabPageEEP_RT";
            this.tabPageEEP_RT.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageEEP_RT.Size = new System.Drawing.Size(568, 414);
            this.tabPageEEP_RT.TabIndex = 1;
            this.tabPageEEP_RT.Text = "Radiotext";
            // 
            // dataGridViewRT
            // 
            this.dataGridViewRT.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewRT.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnRadiotext,
            this.ColumnRTRepeat,
            this.ColumnRTtoggleAB});
            this.dataGridViewRT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewRT.Location = new System.Drawing.Point(3, 3);
            this.dataGridViewRT.Name = "dataGridViewRT";
            this.dataGridViewRT.Size = new System.Drawing.Size(562, 408);
            this.dataGridViewRT.TabIndex = 2;
            this.dataGridViewRT.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridViewRT_CellValidating);
            this.dataGridViewRT.DefaultValuesNeeded += new System.Windows.Forms.DataGridViewRowEventHandler(this.dataGridViewRT_DefaultValuesNeeded);
            this.dataGridViewRT.RowValidating += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridViewRT_RowValidating);
            // 
            // ColumnRadiotext
            // 
            this.ColumnRadiotext.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnRadiotext.HeaderText = "Text";
            this.ColumnRadiotext.MaxInputLength = 64;
            this.ColumnRadiotext.Name = "ColumnRadiotext";
            // 
            // ColumnRTRepeat
            // 
            this.ColumnRTRepeat.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColumnRTRepeat.HeaderText = "Repeat";
            this.ColumnRTRepeat.Name = "ColumnRTRepeat";
            this.ColumnRTRepeat.Width = 67;
            // 
            // ColumnRTtoggleAB
            // 
            this.ColumnRTtoggleAB.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.ColumnRTtoggleAB.HeaderText = "Toggle A/B";
            this.ColumnRTtoggleAB.Name = "ColumnRTtoggleAB";
            this.ColumnRTtoggleAB.Width = 68;
            // 
            // tabPageAF
            // 
            this.tabPageAF.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageAF.Controls.Add(this.dataGridViewAF);
            this.tabPageAF.Location = new System.Drawing.Point(4, 22);
            this.tabPageAF.Name = "tabPageAF";
            this.tabPageAF.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAF.Size = new System.Drawing.Size(568, 414);
            this.tabPageAF.TabIndex = 4;
            this.tabPageAF.Text = "AF Table";
            // 
            // dataGridViewAF
            // 
            this.dataGridViewAF.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewAF.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnAF,
            this.ColumnAFval});
            this.dataGridViewAF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewAF.Location = new System.Drawing.Point(3, 3);
            this.dataGridViewAF.Name = "dataGridViewAF";
            this.dataGridViewAF.Size = new System.Drawing.Size(562, 408);
            this.dataGridViewAF.TabIndex = 0;
            this.dataGridViewAF.CellParsing += new System.Windows.Forms.DataGridViewCellParsingEventHandler(this.dataGridViewAF_CellParsing);
            this.dataGridViewAF.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridViewAF_CellValidating);
            this.dataGridViewAF.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dataGridViewAF_RowsRemoved);
            this.dataGridViewAF.RowValidating += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridViewAF_RowValidating);
            // 
            // ColumnAF
            // 
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            this.ColumnAF.DefaultCellStyle = dataGridViewCellStyle3;
            this.ColumnAF.Frozen = true;
            this.ColumnAF.HeaderText = "AF Nr.";
            this.ColumnAF.Name = "ColumnAF";
            this.ColumnAF.ReadOnly = true;
            this.ColumnAF.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColumnAFval
            // 
            dataGridViewCellStyle1.Format = "N1";
            dataGridViewCellStyle1.NullValue = null;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnAFval.DefaultCellStyle = dataGridViewCellStyle1;
            this.ColumnAFval.Frozen = true;
            this.ColumnAFval.HeaderText = "Value (87.6 - 107.9 MHz)";
            this.ColumnAFval.Name = "ColumnAFval";
            this.ColumnAFval.Width = 200;
            // 
            // tabPageGroups
            // 
            this.tabPageGroups.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageGroups.Controls.Add(this.dataGridViewGroups);
            this.tabPageGroups.Location = new System.Drawing.Point(4, 22);
            this.tabPageGroups.Name = "tabPageGroups";
            this.tabPageGroups.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageGroups.Size = new System.Drawing.Size(568, 414);
            this.tabPageGroups.TabIndex = 5;
            this.tabPageGroups.Text = "Group sequence";
            // 
            // dataGridViewGroups
            // 
            this.dataGridViewGroups.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewGroups.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnGroup});
            this.dataGridViewGroups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewGroups.Location = new System.Drawing.Point(3, 3);
            this.dataGridViewGroups.Name = "dataGridViewGroups";
            this.dataGridViewGroups.Size = new System.Drawing.Size(562, 408);
            this.dataGridViewGroups.TabIndex = 0;
            // 
            // ColumnGroup
            // 
            this.ColumnGroup.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnGroup.HeaderText = "Group";
            this.ColumnGroup.Items.AddRange(new object[] {
            "0A - Basic tuning and switching information only (PS, AF)",
            "0B - Basic tuning and switching information only (PS)",
            "1A - Programme Item Number and slow labelling codes only (ECC)",
            "1B - Programme Item Number",
            "2A - RadioText only (64 characters)",
            "2B - RadioText only (32 characters)",
            "3A - Applications Identification for ODA only",
            "3B - Open Data Applications",
            "4A - Clock-time and date only",
            "4B - Open Data Applications",
            "5A - Transparent Data Channels (32 channels) or ODA",
            "5B - Transparent Data Channels (32 channels) or ODA",
            "6A - In House applications or ODA",
            "6B - In House applications or ODA",
            "7A - Radio Paging or ODA",
            "7B - Open Data Applications",
            "8A - Traffic Message Channel or ODA",
            "8B - Open Data Applications",
            "9A - Emergency Warning System or ODA",
            "9B - Open Data Applications",
            "10A - Programme Type Name",
            "10B - Open Data Applications",
            "11A - Open Data Applications",
            "11B - Open Data Applications",
            "12A - Open Data Applications",
            "12B - Open Data Applications",
            "13A - Enhanced Radio Paging or ODA",
            "13B - Open Data Applications",
            "14A - Enhanced Other Networks information only",
            "14B - Enhanced Other Networks information only",
            "15A - Defined in RBDS only",
            "15B - Fast switching information only"});
            this.ColumnGroup.Name = "ColumnGroup";
            // 
            // tabPageRDS_Adj
            // 
            this.tabPageRDS_Adj.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageRDS_Adj.Controls.Add(this.groupBox8);
            this.tabPageRDS_Adj.Controls.Add(this.groupBox9);
            this.tabPageRDS_Adj.Controls.Add(this.groupBox7);
            this.tabPageRDS_Adj.Controls.Add(this.groupBoxLevel);
            this.tabPageRDS_Adj.Controls.Add(this.groupBox6);
            this.tabPageRDS_Adj.Location = new System.Drawing.Point(4, 22);
            this.tabPageRDS_Adj.Name = "tabPageRDS_Adj";
            this.tabPageRDS_Adj.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageRDS_Adj.Size = new System.Drawing.Size(568, 414);
            this.tabPageRDS_Adj.TabIndex = 2;
            this.tabPageRDS_Adj.Text = "Adjustment";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.objEncoder);
            this.groupBox9.Controls.Add(this.label14);
            this.groupBox9.Controls.Add(this.label15);
            this.groupBox9.Controls.Add(this.objSite);
            this.groupBox9.Location = new System.Drawing.Point(114, 160);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(211, 77);
            this.groupBox9.TabIndex = 15;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Address";
            // 
            // objEncoder
            // 
            this.objEncoder.Location = new System.Drawing.Point(118, 46);
            this.objEncoder.Maximum = new decimal(new int[] {
            63,
            0,
            0,
            0});
            this.objEncoder.Name = "objEncoder";
            this.objEncoder.Size = new System.Drawing.Size(70, 20);
            this.objEncoder.TabIndex = 17;
            this.objEncoder.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(21, 22);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(69, 13);
            this.label14.TabIndex = 16;
            this.label14.Text = "Site Address:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(21, 48);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(91, 13);
            this.label15.TabIndex = 16;
            this.label15.Text = "Encoder Address:";
            // 
            // objSite
            // 
            this.objSite.Location = new System.Drawing.Point(118, 20);
            this.objSite.Maximum = new decimal(new int[] {
            1023,
            0,
            0,
            0});
            this.objSite.Name = "objSite";
            this.objSite.Size = new System.Drawing.Size(70, 20);
            this.objSite.TabIndex = 17;
            this.objSite.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.objRdsEnable);
            this.groupBox7.Controls.Add(this.radioButtonRdsOFF);
            this.groupBox7.Location = new System.Drawing.Point(7, 160);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(102, 77);
            this.groupBox7.TabIndex = 13;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Control";
            // 
            // objRdsEnable
            // 
            this.objRdsEnable.AutoSize = true;
            this.objRdsEnable.Location = new System.Drawing.Point(24, 46);
            this.objRdsEnable.Name = "objRdsEnable";
            this.objRdsEnable.Size = new System.Drawing.Size(63, 17);
            this.objRdsEnable.TabIndex = 1;
            this.objRdsEnable.TabStop = true;
            this.objRdsEnable.Text = "RDS on";
            this.objRdsEnable.UseVisualStyleBackColor = true;
            // 
            // radioButtonRdsOFF
            // 
            this.radioButtonRdsOFF.AutoSize = true;
            this.radioButtonRdsOFF.Location = new System.Drawing.Point(24, 20);
            this.radioButtonRdsOFF.Name = "radioButtonRdsOFF";
            this.radioButtonRdsOFF.Size = new System.Drawing.Size(63, 17);
            this.radioButtonRdsOFF.TabIndex = 0;
            this.radioButtonRdsOFF.TabStop = true;
            this.radioButtonRdsOFF.Text = "RDS off";
            this.radioButtonRdsOFF.UseVisualStyleBackColor = true;
            // 
            // groupBoxLevel
            // 
            this.groupBoxLevel.Controls.Add(this.objRdsLevel);
            this.groupBoxLevel.Controls.Add(this.label12);
            this.groupBoxLevel.Controls.Add(this.label13);
            this.groupBoxLevel.Controls.Add(this.trackBarLevel);
            this.groupBoxLevel.Location = new System.Drawing.Point(6, 83);
            this.groupBoxLevel.Name = "groupBoxLevel";
            this.groupBoxLevel.Size = new System.Drawing.Size(556, 71);
            this.groupBoxLevel.TabIndex = 12;
            this.groupBoxLevel.TabStop = false;
            this.groupBoxLevel.Text = "Level, V";
            // 
            // objRdsLevel
            // 
            this.objRdsLevel.DecimalPlaces = 3;
            this.objRdsLevel.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.objRdsLevel.Location = new System.Drawing.Point(483, 19);
            this.objRdsLevel.Maximum = new decimal(new int[] {
            8191,
            0,
            0,
            196608});
            this.objRdsLevel.Name = "objRdsLevel";
            this.objRdsLevel.Size = new System.Drawing.Size(67, 20);
            this.objRdsLevel.TabIndex = 3;
            this.objRdsLevel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.objRdsLevel.ValueChanged += new System.EventHandler(this.objRdsLevel_ValueChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(443, 51);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(34, 13);
            this.label12.TabIndex = 2;
            this.label12.Text = "8.191";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(21, 49);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(13, 13);
            this.label13.TabIndex = 1;
            this.label13.Text = "0";
            // 
            // trackBarLevel
            // 
            this.trackBarLevel.LargeChange = 200;
            this.trackBarLevel.Location = new System.Drawing.Point(15, 19);
            this.trackBarLevel.Maximum = 8191;
            this.trackBarLevel.Name = "trackBarLevel";
            this.trackBarLevel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.trackBarLevel.Size = new System.Drawing.Size(462, 45);
            this.trackBarLevel.SmallChange = 20;
            this.trackBarLevel.TabIndex = 0;
            this.trackBarLevel.TickFrequency = 200;
            this.trackBarLevel.Scroll += new System.EventHandler(this.trackBarLevel_Scroll);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.objRdsPhase);
            this.groupBox6.Controls.Add(this.label6);
            this.groupBox6.Controls.Add(this.label5);
            this.groupBox6.Controls.Add(this.trackBarPhase);
            this.groupBox6.Location = new System.Drawing.Point(6, 6);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(556, 71);
            this.groupBox6.TabIndex = 11;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Phase, °";
            // 
            // objRdsPhase
            // 
            this.objRdsPhase.DecimalPlaces = 1;
            this.objRdsPhase.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.objRdsPhase.Location = new System.Drawing.Point(483, 19);
            this.objRdsPhase.Maximum = new decimal(new int[] {
            3599,
            0,
            0,
            65536});
            this.objRdsPhase.Name = "objRdsPhase";
            this.objRdsPhase.Size = new System.Drawing.Size(67, 20);
            this.objRdsPhase.TabIndex = 3;
            this.objRdsPhase.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.objRdsPhase.ValueChanged += new System.EventHandler(this.objRdsPhase_ValueChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(443, 49);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(34, 13);
            this.label6.TabIndex = 2;
            this.label6.Text = "359.9";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(21, 49);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(13, 13);
            this.label5.TabIndex = 1;
            this.label5.Text = "0";
            // 
            // trackBarPhase
            // 
            this.trackBarPhase.LargeChange = 100;
            this.trackBarPhase.Location = new System.Drawing.Point(15, 19);
            this.trackBarPhase.Maximum = 3599;
            this.trackBarPhase.Name = "trackBarPhase";
            this.trackBarPhase.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.trackBarPhase.Size = new System.Drawing.Size(462, 45);
            this.trackBarPhase.SmallChange = 10;
            this.trackBarPhase.TabIndex = 0;
            this.trackBarPhase.TickFrequency = 100;
            this.trackBarPhase.Scroll += new System.EventHandler(this.trackBarPhase_Scroll);
            // 
            // objMsgArray
            // 
            this.objMsgArray.BackColor = System.Drawing.SystemColors.Control;
            this.objMsgArray.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.objMsgArray.CheckOnClick = true;
            this.objMsgArray.Dock = System.Windows.Forms.DockStyle.Fill;
            this.objMsgArray.FormattingEnabled = true;
            this.objMsgArray.Location = new System.Drawing.Point(0, 0);
            this.objMsgArray.Margin = new System.Windows.Forms.Padding(5, 5, 3, 3);
            this.objMsgArray.Name = "objMsgArray";
            this.objMsgArray.Size = new System.Drawing.Size(199, 417);
            this.objMsgArray.TabIndex = 2;
            this.objMsgArray.UseCompatibleTextRendering = true;
            this.objMsgArray.SelectedValueChanged += new System.EventHandler(this.objMsgArray_SelectedValueChanged);
            // 
            // buttonSend
            // 
            this.buttonSend.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonSend.Location = new System.Drawing.Point(0, 417);
            this.buttonSend.Name = "buttonSend";
            this.buttonSend.Size = new System.Drawing.Size(199, 23);
            this.buttonSend.TabIndex = 3;
            this.buttonSend.Text = "Send";
            this.buttonSend.UseVisualStyleBackColor = true;
            this.buttonSend.Click += new System.EventHandler(this.buttonSend_Click);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.textBoxRdsIpAddr);
            this.groupBox8.Controls.Add(this.numericUpDownRdsUdpPort);
            this.groupBox8.Controls.Add(this.label17);
            this.groupBox8.Controls.Add(this.label16);
            this.groupBox8.Location = new System.Drawing.Point(331, 160);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(231, 77);
            this.groupBox8.TabIndex = 16;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "EndPoint";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(21, 22);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(61, 13);
            this.label16.TabIndex = 17;
            this.label16.Text = "IP Address:";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(21, 48);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(55, 13);
            this.label17.TabIndex = 18;
            this.label17.Text = "UDP Port:";
            // 
            // numericUpDownRdsUdpPort
            // 
            this.numericUpDownRdsUdpPort.Location = new System.Drawing.Point(105, 46);
            this.numericUpDownRdsUdpPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownRdsUdpPort.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownRdsUdpPort.Name = "numericUpDownRdsUdpPort";
            this.numericUpDownRdsUdpPort.Size = new System.Drawing.Size(70, 20);
            this.numericUpDownRdsUdpPort.TabIndex = 19;
            this.numericUpDownRdsUdpPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownRdsUdpPort.Value = new decimal(new int[] {
            65501,
            0,
            0,
            0});
            // 
            // textBoxRdsIpAddr
            // 
            this.textBoxRdsIpAddr.Location = new System.Drawing.Point(105, 19);
            this.textBoxRdsIpAddr.MaxLength = 15;
            this.textBoxRdsIpAddr.Name = "textBoxRdsIpAddr";
            this.textBoxRdsIpAddr.Size = new System.Drawing.Size(109, 20);
            this.textBoxRdsIpAddr.TabIndex = 20;
            this.textBoxRdsIpAddr.Text = "192.168.0.234";
            this.textBoxRdsIpAddr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxRdsIpAddr.WordWrap = false;
            // 
            // FormRdsData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(783, 442);
            this.Controls.Add(this.splitContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormRdsData";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "RDS";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormRdsData_FormClosing);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPageEEP_General.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRTCoffset)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBoxM_S.ResumeLayout(false);
            this.groupBoxM_S.PerformLayout();
            this.groupBoxDI.ResumeLayout(false);
            this.groupBoxDI.PerformLayout();
            this.groupBoxPIN.ResumeLayout(false);
            this.groupBoxPIN.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.objPIN_Min)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.objPIN_Hour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.objPIN_Day)).EndInit();
            this.groupBoxTraffic.ResumeLayout(false);
            this.groupBoxTraffic.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.objProgRef)).EndInit();
            this.tabPageEEP_RT.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewRT)).EndInit();
            this.tabPageAF.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAF)).EndInit();
            this.tabPageGroups.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewGroups)).EndInit();
            this.tabPageRDS_Adj.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.objEncoder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.objSite)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBoxLevel.ResumeLayout(false);
            this.groupBoxLevel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.objRdsLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarLevel)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.objRdsPhase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarPhase)).EndInit();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRdsUdpPort)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private SplitContainer splitContainer1;
        private CheckedListBox objMsgArray;
        private System.Windows.Forms.Button buttonSend;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageEEP_General;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.TextBox objName;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.CheckBox objRTC_OFF;
        private System.Windows.Forms.CheckBox objSysRTC;
        private System.Windows.Forms.NumericUpDown numericUpDownRTCoffset;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker dateTimePickerRTC;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.ComboBox objPTY;
        private System.Windows.Forms.GroupBox groupBoxM_S;
        private System.Windows.Forms.RadioButton objMusic;
        private System.Windows.Forms.RadioButton radioButtonSpeech;
        private System.Windows.Forms.GroupBox groupBoxDI;
        private System.Windows.Forms.CheckBox objDinPTY;
        private System.Windows.Forms.CheckBox objCompressed;
        private System.Windows.Forms.CheckBox objArtHead;
        private System.Windows.Forms.CheckBox objStereo;
        private System.Windows.Forms.GroupBox groupBoxPIN;
        private System.Windows.Forms.NumericUpDown objPIN_Min;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.NumericUpDown objPIN_Hour;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown objPIN_Day;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox groupBoxTraffic;
        private System.Windows.Forms.CheckBox objTA;
        private System.Windows.Forms.CheckBox objTP;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox objPTYN;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox objDefaultPS;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox objECC;
        private System.Windows.Forms.NumericUpDown objProgRef;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox objCoverage;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox objCountryCode;
        private System.Windows.Forms.TabPage tabPageEEP_RT;
        private DataGridView dataGridViewRT;
        private System.Windows.Forms.TabPage tabPageRDS_Adj;
        private NumericUpDown objEncoder;
        private Label label15;
        private GroupBox groupBox9;
        private Label label14;
        private NumericUpDown objSite;
        private GroupBox groupBox7;
        private RadioButton objRdsEnable;
        private RadioButton radioButtonRdsOFF;
        private GroupBox groupBoxLevel;
        private NumericUpDown objRdsLevel;
        private Label label12;
        private Label label13;
        private TrackBar trackBarLevel;
        private GroupBox groupBox6;
        private NumericUpDown objRdsPhase;
        private Label label6;
        private Label label5;
        private TrackBar trackBarPhase;
        private DataGridViewTextBoxColumn ColumnRadiotext;
        private DataGridViewTextBoxColumn ColumnRTRepeat;
        private DataGridViewCheckBoxColumn ColumnRTtoggleAB;
        private TabPage tabPageAF;
        private DataGridView dataGridViewAF;
        private DataGridViewTextBoxColumn ColumnAF;
        private DataGridViewTextBoxColumn ColumnAFval;
        private TabPage tabPageGroups;
        private DataGridView dataGridViewGroups;
        private DataGridViewComboBoxColumn ColumnGroup;
        private TextBox textBoxPI;
        private Label label8;
        private TextBox textBoxECC;
        private Label label7;
        private GroupBox groupBox8;
        private TextBox textBoxRdsIpAddr;
        private NumericUpDown numericUpDownRdsUdpPort;
        private Label label17;
        private Label label16;
    }
}
