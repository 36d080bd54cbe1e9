namespace RdsManager
{
	partial class EncoderList
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EncoderList));
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripDropDownButtonRDS = new System.Windows.Forms.ToolStripDropDownButton();
			this.addToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.removeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.propertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripDropDownButtonConnection = new System.Windows.Forms.ToolStripDropDownButton();
			this.openCloseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.propertiesToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.consoleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.itemShowInTaskbar = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
			this.toolStripLabelLogo = new System.Windows.Forms.ToolStripLabel();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			this.ColumnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnPI = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnPS = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.buttonClrPS = new System.Windows.Forms.Button();
			this.groupBox11 = new System.Windows.Forms.GroupBox();
			this.buttonSelectFile = new System.Windows.Forms.Button();
			this.objSendIfChanged = new System.Windows.Forms.CheckBox();
			this.textBoxPath = new System.Windows.Forms.TextBox();
			this.label17 = new System.Windows.Forms.Label();
			this.buttonClr = new System.Windows.Forms.Button();
			this.textBoxDinPs = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.buttonSendPS = new System.Windows.Forms.Button();
			this.groupBoxPsCount = new System.Windows.Forms.GroupBox();
			this.textBoxSplitDinPs = new System.Windows.Forms.TextBox();
			this.groupBox13 = new System.Windows.Forms.GroupBox();
			this.objMemType = new System.Windows.Forms.ComboBox();
			this.groupBox15 = new System.Windows.Forms.GroupBox();
			this.label18 = new System.Windows.Forms.Label();
			this.numericUpDownRepeat = new System.Windows.Forms.NumericUpDown();
			this.label16 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.numericUpDownShiftChars = new System.Windows.Forms.NumericUpDown();
			this.checkBoxSplitBySpace = new System.Windows.Forms.CheckBox();
			this.numericUpDownDisplay = new System.Windows.Forms.NumericUpDown();
			this.groupBox14 = new System.Windows.Forms.GroupBox();
			this.textBoxPsShow = new System.Windows.Forms.TextBox();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.toolStripStatusLabelConn = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
			this.notifyIconMain = new System.Windows.Forms.NotifyIcon(this.components);
			this.toolStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox11.SuspendLayout();
			this.groupBoxPsCount.SuspendLayout();
			this.groupBox13.SuspendLayout();
			this.groupBox15.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownRepeat)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownShiftChars)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownDisplay)).BeginInit();
			this.groupBox14.SuspendLayout();
			this.statusStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// toolStrip1
			// 
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripDropDownButtonRDS,
			this.toolStripSeparator2,
			this.toolStripDropDownButtonConnection,
			this.toolStripLabel1,
			this.toolStripLabelLogo,
			this.toolStripSeparator1});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(810, 39);
			this.toolStrip1.TabIndex = 2;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// toolStripDropDownButtonRDS
			// 
			this.toolStripDropDownButtonRDS.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripDropDownButtonRDS.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.addToolStripMenuItem,
			this.removeToolStripMenuItem,
			this.propertiesToolStripMenuItem});
			this.toolStripDropDownButtonRDS.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButtonRDS.Image")));
			this.toolStripDropDownButtonRDS.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripDropDownButtonRDS.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripDropDownButtonRDS.Name = "toolStripDropDownButtonRDS";
			this.toolStripDropDownButtonRDS.Size = new System.Drawing.Size(45, 36);
			this.toolStripDropDownButtonRDS.Text = "RDS";
			// 
			// addToolStripMenuItem
			// 
			this.addToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("addToolStripMenuItem.Image")));
			this.addToolStripMenuItem.Name = "addToolStripMenuItem";
			this.addToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
			this.addToolStripMenuItem.Text = "Add";
			this.addToolStripMenuItem.Click += new System.EventHandler(this.addToolStripMenuItem_Click);
			// 
			// removeToolStripMenuItem
			// 
			this.removeToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("removeToolStripMenuItem.Image")));
			this.removeToolStripMenuItem.Name = "removeToolStripMenuItem";
			this.removeToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
			this.removeToolStripMenuItem.Text = "Remove";
			this.removeToolStripMenuItem.Click += new System.EventHandler(this.removeToolStripMenuItem_Click);
			// 
			// propertiesToolStripMenuItem
			// 
			this.propertiesToolStripMenuItem.Image = global::RdsManager.Properties.Resources.prop16x16;
			this.propertiesToolStripMenuItem.Name = "propertiesToolStripMenuItem";
			this.propertiesToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
			this.propertiesToolStripMenuItem.Text = "Settings";
			this.propertiesToolStripMenuItem.Click += new System.EventHandler(this.propertiesToolStripMenuItem_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
			// 
			// toolStripDropDownButtonConnection
			// 
			this.toolStripDropDownButtonConnection.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripDropDownButtonConnection.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.openCloseToolStripMenuItem,
			this.propertiesToolStripMenuItem1,
			this.consoleToolStripMenuItem,
			this.toolStripSeparator3,
			this.itemShowInTaskbar});
			this.toolStripDropDownButtonConnection.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButtonConnection.Image")));
			this.toolStripDropDownButtonConnection.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripDropDownButtonConnection.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripDropDownButtonConnection.Name = "toolStripDropDownButtonConnection";
			this.toolStripDropDownButtonConnection.Size = new System.Drawing.Size(45, 36);
			this.toolStripDropDownButtonConnection.Text = "Connection";
			// 
			// openCloseToolStripMenuItem
			// 
			this.openCloseToolStripMenuItem.Image = global::RdsManager.Properties.Resources.plug_connect_icon;
			this.openCloseToolStripMenuItem.Name = "openCloseToolStripMenuItem";
			this.openCloseToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
			this.openCloseToolStripMenuItem.Text = "Open";
			this.openCloseToolStripMenuItem.Click += new System.EventHandler(this.openCloseToolStripMenuItem_Click);
			// 
			// propertiesToolStripMenuItem1
			// 
			this.propertiesToolStripMenuItem1.Image = global::RdsManager.Properties.Resources.prop16x16;
			this.propertiesToolStripMenuItem1.Name = "propertiesToolStripMenuItem1";
			this.propertiesToolStripMenuItem1.Size = new System.Drawing.Size(153, 22);
			this.propertiesToolStripMenuItem1.Text = "Settings";
			this.propertiesToolStripMenuItem1.Click += new System.EventHandler(this.propertiesToolStripMenuItem1_Click);
			// 
			// consoleToolStripMenuItem
			// 
			this.consoleToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("consoleToolStripMenuItem.Image")));
			this.consoleToolStripMenuItem.Name = "consoleToolStripMenuItem";
			this.consoleToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
			this.consoleToolStripMenuItem.Text = "Console";
			this.consoleToolStripMenuItem.Click += new System.EventHandler(this.consoleToolStripMenuItem_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(150, 6);
			// 
			// itemShowInTaskbar
			// 
			this.itemShowInTaskbar.CheckOnClick = true;
			this.itemShowInTaskbar.Name = "itemShowInTaskbar";
			this.itemShowInTaskbar.Size = new System.Drawing.Size(153, 22);
			this.itemShowInTaskbar.Text = "ShowInTaskbar";
			this.itemShowInTaskbar.Click += new System.EventHandler(this.itemShowInTaskbar_Click);
			// 
			// toolStripLabel1
			// 
			this.toolStripLabel1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripLabel1.Name = "toolStripLabel1";
			this.toolStripLabel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.toolStripLabel1.Size = new System.Drawing.Size(0, 36);
			this.toolStripLabel1.Text = "toolStripLabel1";
			// 
			// toolStripLabelLogo
			// 
			this.toolStripLabelLogo.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripLabelLogo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripLabelLogo.Image = ((System.Drawing.Image)(resources.GetObject("toolStripLabelLogo.Image")));
			this.toolStripLabelLogo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripLabelLogo.Name = "toolStripLabelLogo";
			this.toolStripLabelLogo.Size = new System.Drawing.Size(96, 36);
			this.toolStripLabelLogo.Text = "Renroren Elekrtonika";
			this.toolStripLabelLogo.Click += new System.EventHandler(this.toolStripLabelLogo_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
			// 
			// dataGridView1
			// 
			this.dataGridView1.AllowUserToAddRows = false;
			this.dataGridView1.AllowUserToDeleteRows = false;
			this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.ColumnName,
			this.ColumnAddr,
			this.ColumnPI,
			this.ColumnPS});
			this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.dataGridView1.Location = new System.Drawing.Point(0, 0);
			this.dataGridView1.MultiSelect = false;
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.RowHeadersVisible = false;
			this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridView1.Size = new System.Drawing.Size(330, 437);
			this.dataGridView1.TabIndex = 4;
			this.dataGridView1.SelectionChanged += new System.EventHandler(this.dataGridView1_SelectionChanged);
			this.dataGridView1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dataGridView1_MouseDoubleClick);
			// 
			// ColumnName
			// 
			this.ColumnName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.ColumnName.HeaderText = "Name";
			this.ColumnName.Name = "ColumnName";
			this.ColumnName.ReadOnly = true;
			// 
			// ColumnAddr
			// 
			this.ColumnAddr.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.ColumnAddr.HeaderText = "Address";
			this.ColumnAddr.Name = "ColumnAddr";
			this.ColumnAddr.ReadOnly = true;
			this.ColumnAddr.Width = 70;
			// 
			// ColumnPI
			// 
			this.ColumnPI.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.ColumnPI.HeaderText = "PI";
			this.ColumnPI.Name = "ColumnPI";
			this.ColumnPI.ReadOnly = true;
			this.ColumnPI.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.ColumnPI.Width = 42;
			// 
			// ColumnPS
			// 
			this.ColumnPS.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.ColumnPS.HeaderText = "PS";
			this.ColumnPS.Name = "ColumnPS";
			this.ColumnPS.ReadOnly = true;
			this.ColumnPS.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.ColumnPS.Width = 46;
			// 
			// splitContainer1
			// 
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
			this.splitContainer1.IsSplitterFixed = true;
			this.splitContainer1.Location = new System.Drawing.Point(0, 39);
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.dataGridView1);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.groupBox1);
			this.splitContainer1.Size = new System.Drawing.Size(810, 437);
			this.splitContainer1.SplitterDistance = 330;
			this.splitContainer1.TabIndex = 6;
			// 
			// groupBox1
			// 
			this.groupBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.groupBox1.Controls.Add(this.buttonClrPS);
			this.groupBox1.Controls.Add(this.groupBox11);
			this.groupBox1.Controls.Add(this.buttonSendPS);
			this.groupBox1.Controls.Add(this.groupBoxPsCount);
			this.groupBox1.Controls.Add(this.groupBox13);
			this.groupBox1.Controls.Add(this.groupBox15);
			this.groupBox1.Controls.Add(this.groupBox14);
			this.groupBox1.Location = new System.Drawing.Point(9, 3);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.groupBox1.Size = new System.Drawing.Size(455, 424);
			this.groupBox1.TabIndex = 18;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Dynamic PS";
			// 
			// buttonClrPS
			// 
			this.buttonClrPS.Location = new System.Drawing.Point(145, 392);
			this.buttonClrPS.Name = "buttonClrPS";
			this.buttonClrPS.Size = new System.Drawing.Size(130, 23);
			this.buttonClrPS.TabIndex = 18;
			this.buttonClrPS.Text = "Clear PS";
			this.buttonClrPS.UseVisualStyleBackColor = true;
			this.buttonClrPS.Click += new System.EventHandler(this.buttonClrPS_Click);
			// 
			// groupBox11
			// 
			this.groupBox11.Controls.Add(this.buttonSelectFile);
			this.groupBox11.Controls.Add(this.objSendIfChanged);
			this.groupBox11.Controls.Add(this.textBoxPath);
			this.groupBox11.Controls.Add(this.label17);
			this.groupBox11.Controls.Add(this.buttonClr);
			this.groupBox11.Controls.Add(this.textBoxDinPs);
			this.groupBox11.Controls.Add(this.label7);
			this.groupBox11.Location = new System.Drawing.Point(7, 19);
			this.groupBox11.Name = "groupBox11";
			this.groupBox11.Size = new System.Drawing.Size(442, 84);
			this.groupBox11.TabIndex = 11;
			this.groupBox11.TabStop = false;
			this.groupBox11.Text = "Data";
			// 
			// buttonSelectFile
			// 
			this.buttonSelectFile.Enabled = false;
			this.buttonSelectFile.Image = ((System.Drawing.Image)(resources.GetObject("buttonSelectFile.Image")));
			this.buttonSelectFile.Location = new System.Drawing.Point(209, 50);
			this.buttonSelectFile.Name = "buttonSelectFile";
			this.buttonSelectFile.Size = new System.Drawing.Size(24, 23);
			this.buttonSelectFile.TabIndex = 13;
			this.buttonSelectFile.Text = "...";
			this.buttonSelectFile.UseVisualStyleBackColor = true;
			this.buttonSelectFile.Click += new System.EventHandler(this.textBoxPath_DoubleClick);
			// 
			// objSendIfChanged
			// 
			this.objSendIfChanged.AutoSize = true;
			this.objSendIfChanged.Location = new System.Drawing.Point(239, 54);
			this.objSendIfChanged.Name = "objSendIfChanged";
			this.objSendIfChanged.Size = new System.Drawing.Size(107, 17);
			this.objSendIfChanged.TabIndex = 12;
			this.objSendIfChanged.Text = "Send, if changed";
			this.objSendIfChanged.UseVisualStyleBackColor = true;
			this.objSendIfChanged.CheckedChanged += new System.EventHandler(this.objSendIfChanged_CheckedChanged);
			// 
			// textBoxPath
			// 
			this.textBoxPath.Enabled = false;
			this.textBoxPath.Location = new System.Drawing.Point(79, 52);
			this.textBoxPath.Name = "textBoxPath";
			this.textBoxPath.ReadOnly = true;
			this.textBoxPath.Size = new System.Drawing.Size(128, 20);
			this.textBoxPath.TabIndex = 11;
			this.textBoxPath.EnabledChanged += new System.EventHandler(this.textBoxPath_EnabledChanged);
			this.textBoxPath.TextChanged += new System.EventHandler(this.textBoxPath_TextChanged);
			this.textBoxPath.DoubleClick += new System.EventHandler(this.textBoxPath_DoubleClick);
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(23, 55);
			this.label17.Name = "label17";
			this.label17.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label17.Size = new System.Drawing.Size(52, 13);
			this.label17.TabIndex = 10;
			this.label17.Text = "From File:";
			// 
			// buttonClr
			// 
			this.buttonClr.Location = new System.Drawing.Point(352, 50);
			this.buttonClr.Name = "buttonClr";
			this.buttonClr.Size = new System.Drawing.Size(75, 23);
			this.buttonClr.TabIndex = 9;
			this.buttonClr.Text = "Clear Text";
			this.buttonClr.UseVisualStyleBackColor = true;
			this.buttonClr.Click += new System.EventHandler(this.buttonClr_Click);
			// 
			// textBoxDinPs
			// 
			this.textBoxDinPs.Location = new System.Drawing.Point(79, 24);
			this.textBoxDinPs.Name = "textBoxDinPs";
			this.textBoxDinPs.Size = new System.Drawing.Size(348, 20);
			this.textBoxDinPs.TabIndex = 1;
			this.textBoxDinPs.TextChanged += new System.EventHandler(this.textBoxDinPs_TextChanged);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(23, 27);
			this.label7.Name = "label7";
			this.label7.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label7.Size = new System.Drawing.Size(31, 13);
			this.label7.TabIndex = 8;
			this.label7.Text = "Text:";
			// 
			// buttonSendPS
			// 
			this.buttonSendPS.Location = new System.Drawing.Point(6, 392);
			this.buttonSendPS.Name = "buttonSendPS";
			this.buttonSendPS.Size = new System.Drawing.Size(130, 23);
			this.buttonSendPS.TabIndex = 16;
			this.buttonSendPS.Text = "Send PS";
			this.buttonSendPS.UseVisualStyleBackColor = true;
			this.buttonSendPS.Click += new System.EventHandler(this.buttonSendPS_Click);
			// 
			// groupBoxPsCount
			// 
			this.groupBoxPsCount.Controls.Add(this.textBoxSplitDinPs);
			this.groupBoxPsCount.Location = new System.Drawing.Point(282, 109);
			this.groupBoxPsCount.Name = "groupBoxPsCount";
			this.groupBoxPsCount.Size = new System.Drawing.Size(167, 306);
			this.groupBoxPsCount.TabIndex = 17;
			this.groupBoxPsCount.TabStop = false;
			this.groupBoxPsCount.Text = "Splitted Strings: 0";
			// 
			// textBoxSplitDinPs
			// 
			this.textBoxSplitDinPs.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.textBoxSplitDinPs.Location = new System.Drawing.Point(32, 27);
			this.textBoxSplitDinPs.Multiline = true;
			this.textBoxSplitDinPs.Name = "textBoxSplitDinPs";
			this.textBoxSplitDinPs.ReadOnly = true;
			this.textBoxSplitDinPs.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBoxSplitDinPs.Size = new System.Drawing.Size(120, 270);
			this.textBoxSplitDinPs.TabIndex = 2;
			this.textBoxSplitDinPs.WordWrap = false;
			// 
			// groupBox13
			// 
			this.groupBox13.Controls.Add(this.objMemType);
			this.groupBox13.Location = new System.Drawing.Point(7, 109);
			this.groupBox13.Name = "groupBox13";
			this.groupBox13.Size = new System.Drawing.Size(269, 59);
			this.groupBox13.TabIndex = 15;
			this.groupBox13.TabStop = false;
			this.groupBox13.Text = "Memory Type";
			// 
			// objMemType
			// 
			this.objMemType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.objMemType.FormattingEnabled = true;
			this.objMemType.Items.AddRange(new object[] {
			"1 - Low priority, continuous, stored",
			"2 - Medium priority, continuous",
			"3 - High priority, limited time"});
			this.objMemType.Location = new System.Drawing.Point(25, 27);
			this.objMemType.Name = "objMemType";
			this.objMemType.Size = new System.Drawing.Size(226, 21);
			this.objMemType.TabIndex = 11;
			this.objMemType.SelectedIndexChanged += new System.EventHandler(this.objMemType_SelectedIndexChanged);
			// 
			// groupBox15
			// 
			this.groupBox15.Controls.Add(this.label18);
			this.groupBox15.Controls.Add(this.numericUpDownRepeat);
			this.groupBox15.Controls.Add(this.label16);
			this.groupBox15.Controls.Add(this.label8);
			this.groupBox15.Controls.Add(this.numericUpDownShiftChars);
			this.groupBox15.Controls.Add(this.checkBoxSplitBySpace);
			this.groupBox15.Controls.Add(this.numericUpDownDisplay);
			this.groupBox15.Location = new System.Drawing.Point(7, 174);
			this.groupBox15.Name = "groupBox15";
			this.groupBox15.Size = new System.Drawing.Size(269, 129);
			this.groupBox15.TabIndex = 13;
			this.groupBox15.TabStop = false;
			this.groupBox15.Text = "Settings";
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(22, 54);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(71, 13);
			this.label18.TabIndex = 11;
			this.label18.Text = "Repeat Time:";
			// 
			// numericUpDownRepeat
			// 
			this.numericUpDownRepeat.Enabled = false;
			this.numericUpDownRepeat.Location = new System.Drawing.Point(121, 50);
			this.numericUpDownRepeat.Maximum = new decimal(new int[] {
			63,
			0,
			0,
			0});
			this.numericUpDownRepeat.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.numericUpDownRepeat.Name = "numericUpDownRepeat";
			this.numericUpDownRepeat.Size = new System.Drawing.Size(39, 20);
			this.numericUpDownRepeat.TabIndex = 10;
			this.numericUpDownRepeat.Value = new decimal(new int[] {
			2,
			0,
			0,
			0});
			this.numericUpDownRepeat.ValueChanged += new System.EventHandler(this.numericUpDownRepeat_ValueChanged);
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(22, 79);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(63, 13);
			this.label16.TabIndex = 9;
			this.label16.Text = "Shift Char\'s:";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(22, 27);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(70, 13);
			this.label8.TabIndex = 9;
			this.label8.Text = "Display Time:";
			// 
			// numericUpDownShiftChars
			// 
			this.numericUpDownShiftChars.Location = new System.Drawing.Point(121, 75);
			this.numericUpDownShiftChars.Maximum = new decimal(new int[] {
			8,
			0,
			0,
			0});
			this.numericUpDownShiftChars.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.numericUpDownShiftChars.Name = "numericUpDownShiftChars";
			this.numericUpDownShiftChars.Size = new System.Drawing.Size(39, 20);
			this.numericUpDownShiftChars.TabIndex = 5;
			this.numericUpDownShiftChars.Value = new decimal(new int[] {
			5,
			0,
			0,
			0});
			this.numericUpDownShiftChars.ValueChanged += new System.EventHandler(this.numericUpDownShiftChars_ValueChanged);
			// 
			// checkBoxSplitBySpace
			// 
			this.checkBoxSplitBySpace.AutoSize = true;
			this.checkBoxSplitBySpace.Location = new System.Drawing.Point(25, 104);
			this.checkBoxSplitBySpace.Name = "checkBoxSplitBySpace";
			this.checkBoxSplitBySpace.Size = new System.Drawing.Size(97, 17);
			this.checkBoxSplitBySpace.TabIndex = 6;
			this.checkBoxSplitBySpace.Text = "Split by spaces";
			this.checkBoxSplitBySpace.UseVisualStyleBackColor = true;
			this.checkBoxSplitBySpace.CheckedChanged += new System.EventHandler(this.checkBoxSplitBySpace_CheckedChanged);
			// 
			// numericUpDownDisplay
			// 
			this.numericUpDownDisplay.Location = new System.Drawing.Point(121, 25);
			this.numericUpDownDisplay.Maximum = new decimal(new int[] {
			15,
			0,
			0,
			0});
			this.numericUpDownDisplay.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.numericUpDownDisplay.Name = "numericUpDownDisplay";
			this.numericUpDownDisplay.Size = new System.Drawing.Size(39, 20);
			this.numericUpDownDisplay.TabIndex = 3;
			this.numericUpDownDisplay.Value = new decimal(new int[] {
			2,
			0,
			0,
			0});
			this.numericUpDownDisplay.ValueChanged += new System.EventHandler(this.numericUpDownDisplay_ValueChanged_1);
			// 
			// groupBox14
			// 
			this.groupBox14.Controls.Add(this.textBoxPsShow);
			this.groupBox14.Location = new System.Drawing.Point(6, 309);
			this.groupBox14.Name = "groupBox14";
			this.groupBox14.Size = new System.Drawing.Size(269, 77);
			this.groupBox14.TabIndex = 14;
			this.groupBox14.TabStop = false;
			this.groupBox14.Text = "Preview";
			// 
			// textBoxPsShow
			// 
			this.textBoxPsShow.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.textBoxPsShow.Location = new System.Drawing.Point(25, 26);
			this.textBoxPsShow.MaxLength = 8;
			this.textBoxPsShow.Name = "textBoxPsShow";
			this.textBoxPsShow.ReadOnly = true;
			this.textBoxPsShow.Size = new System.Drawing.Size(226, 38);
			this.textBoxPsShow.TabIndex = 4;
			this.textBoxPsShow.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// timer1
			// 
			this.timer1.Interval = 1000;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.DefaultExt = "txt";
			this.openFileDialog1.FileName = "Open file";
			this.openFileDialog1.Filter = "Text files|*.txt|All files|*.*";
			this.openFileDialog1.ShowReadOnly = true;
			this.openFileDialog1.SupportMultiDottedExtensions = true;
			// 
			// toolStripStatusLabel1
			// 
			this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
			this.toolStripStatusLabel1.Size = new System.Drawing.Size(86, 17);
			this.toolStripStatusLabel1.Text = "No connection";
			// 
			// statusStrip1
			// 
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripStatusLabelConn,
			this.toolStripStatusLabel2,
			this.toolStripStatusLabel1});
			this.statusStrip1.Location = new System.Drawing.Point(0, 476);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new System.Drawing.Size(810, 22);
			this.statusStrip1.TabIndex = 5;
			this.statusStrip1.Text = "statusStrip1";
			// 
			// toolStripStatusLabelConn
			// 
			this.toolStripStatusLabelConn.Name = "toolStripStatusLabelConn";
			this.toolStripStatusLabelConn.Size = new System.Drawing.Size(0, 17);
			// 
			// toolStripStatusLabel2
			// 
			this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
			this.toolStripStatusLabel2.Size = new System.Drawing.Size(10, 17);
			this.toolStripStatusLabel2.Text = "|";
			// 
			// notifyIconMain
			// 
			this.notifyIconMain.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIconMain.Icon")));
			this.notifyIconMain.Text = "RDS Manager";
			this.notifyIconMain.Visible = true;
			this.notifyIconMain.MouseClick += new System.Windows.Forms.MouseEventHandler(this.notifyIconMain_MouseClick);
			// 
			// EncoderList
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(810, 498);
			this.Controls.Add(this.splitContainer1);
			this.Controls.Add(this.statusStrip1);
			this.Controls.Add(this.toolStrip1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "EncoderList";
			this.Text = "RDS Manager";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EncoderList_FormClosing);
			this.Load += new System.EventHandler(this.EncoderList_Load);
			this.Resize += new System.EventHandler(this.EncoderList_Resize);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
			this.splitContainer1.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox11.ResumeLayout(false);
			this.groupBox11.PerformLayout();
			this.groupBoxPsCount.ResumeLayout(false);
			this.groupBoxPsCount.PerformLayout();
			this.groupBox13.ResumeLayout(false);
			this.groupBox15.ResumeLayout(false);
			this.groupBox15.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownRepeat)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownShiftChars)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownDisplay)).EndInit();
			this.groupBox14.ResumeLayout(false);
			this.groupBox14.PerformLayout();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.DataGridView dataGridView1;
		private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButtonRDS;
		private System.Windows.Forms.ToolStripMenuItem addToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem removeToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem propertiesToolStripMenuItem;
		private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButtonConnection;
		private System.Windows.Forms.ToolStripMenuItem openCloseToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem propertiesToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem consoleToolStripMenuItem;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColumnName;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColumnAddr;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPI;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPS;
		private System.Windows.Forms.SplitContainer splitContainer1;
		private System.Windows.Forms.GroupBox groupBox11;
		private System.Windows.Forms.CheckBox objSendIfChanged;
		private System.Windows.Forms.TextBox textBoxPath;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Button buttonClr;
		private System.Windows.Forms.TextBox textBoxDinPs;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Button buttonSendPS;
		private System.Windows.Forms.GroupBox groupBox15;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.NumericUpDown numericUpDownRepeat;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.NumericUpDown numericUpDownShiftChars;
		private System.Windows.Forms.CheckBox checkBoxSplitBySpace;
		private System.Windows.Forms.NumericUpDown numericUpDownDisplay;
		private System.Windows.Forms.GroupBox groupBox14;
		private System.Windows.Forms.TextBox textBoxPsShow;
		private System.Windows.Forms.GroupBox groupBox13;
		private System.Windows.Forms.ComboBox objMemType;
		private System.Windows.Forms.GroupBox groupBoxPsCount;
		private System.Windows.Forms.TextBox textBoxSplitDinPs;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button buttonSelectFile;
		private System.Windows.Forms.ToolStripLabel toolStripLabel1;
		private System.Windows.Forms.ToolStripLabel toolStripLabelLogo;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.Button buttonClrPS;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
		private System.Windows.Forms.StatusStrip statusStrip1;
		private System.Windows.Forms.NotifyIcon notifyIconMain;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripMenuItem itemShowInTaskbar;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelConn;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
	}
}
