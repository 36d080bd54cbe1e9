namespace RdsManager
{
    partial class SerialProt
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.comboBoxPort = new System.Windows.Forms.ComboBox();
            this.groupBoxPort = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.comboBoxBaud = new System.Windows.Forms.ComboBox();
            this.groupBoxTimeout = new System.Windows.Forms.GroupBox();
            this.numericUpDownTimeout = new System.Windows.Forms.NumericUpDown();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.checkBoxOpen = new System.Windows.Forms.CheckBox();
            this.panelCom = new System.Windows.Forms.Panel();
            this.panelSelConn = new System.Windows.Forms.Panel();
            this.groupBoxCom = new System.Windows.Forms.GroupBox();
            this.comboBoxSelConn = new System.Windows.Forms.ComboBox();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.panelUdp = new System.Windows.Forms.Panel();
            this.groupBoxIp = new System.Windows.Forms.GroupBox();
            this.maskedTextBoxIp = new System.Windows.Forms.MaskedTextBox();
            this.groupBoxUdpPort = new System.Windows.Forms.GroupBox();
            this.numericUpDownUdpPort = new System.Windows.Forms.NumericUpDown();
            this.groupBoxPort.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBoxTimeout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTimeout)).BeginInit();
            this.panelCom.SuspendLayout();
            this.panelSelConn.SuspendLayout();
            this.groupBoxCom.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.panelUdp.SuspendLayout();
            this.groupBoxIp.SuspendLayout();
            this.groupBoxUdpPort.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownUdpPort)).BeginInit();
            this.SuspendLayout();
            // 
            // comboBoxPort
            // 
            this.comboBoxPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPort.FormattingEnabled = true;
            this.comboBoxPort.Location = new System.Drawing.Point(19, 19);
            this.comboBoxPort.Name = "comboBoxPort";
            this.comboBoxPort.Size = new System.Drawing.Size(121, 21);
            this.comboBoxPort.TabIndex = 0;
            // 
            // groupBoxPort
            // 
            this.groupBoxPort.Controls.Add(this.comboBoxPort);
            this.groupBoxPort.Location = new System.Drawing.Point(12, 2);
            this.groupBoxPort.Name = "groupBoxPort";
            this.groupBoxPort.Size = new System.Drawing.Size(156, 53);
            this.groupBoxPort.TabIndex = 1;
            this.groupBoxPort.TabStop = false;
            this.groupBoxPort.Text = "Port";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.comboBoxBaud);
            this.groupBox2.Location = new System.Drawing.Point(12, 61);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(156, 53);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Baud Rate (bps)";
            // 
            // comboBoxBaud
            // 
            this.comboBoxBaud.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBaud.FormattingEnabled = true;
            this.comboBoxBaud.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "14400",
            "19200",
            "28800",
            "38400",
            "57600",
            "115200"});
            this.comboBoxBaud.Location = new System.Drawing.Point(19, 19);
            this.comboBoxBaud.Name = "comboBoxBaud";
            this.comboBoxBaud.Size = new System.Drawing.Size(121, 21);
            this.comboBoxBaud.TabIndex = 0;
            // 
            // groupBoxTimeout
            // 
            this.groupBoxTimeout.Controls.Add(this.numericUpDownTimeout);
            this.groupBoxTimeout.Location = new System.Drawing.Point(12, 0);
            this.groupBoxTimeout.Name = "groupBoxTimeout";
            this.groupBoxTimeout.Size = new System.Drawing.Size(156, 53);
            this.groupBoxTimeout.TabIndex = 3;
            this.groupBoxTimeout.TabStop = false;
            this.groupBoxTimeout.Text = "Timeout (msec)";
            // 
            // numericUpDownTimeout
            // 
            this.numericUpDownTimeout.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDownTimeout.Location = new System.Drawing.Point(19, 19);
            this.numericUpDownTimeout.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDownTimeout.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDownTimeout.Name = "numericUpDownTimeout";
            this.numericUpDownTimeout.Size = new System.Drawing.Size(121, 20);
            this.numericUpDownTimeout.TabIndex = 0;
            this.numericUpDownTimeout.Value = new decimal(new int[] {
            500,
            0,
            0,
            0});
            // 
            // buttonOk
            // 
            this.buttonOk.Location = new System.Drawing.Point(12, 86);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 4;
            this.buttonOk.Text = "Ok";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(93, 86);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 5;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // checkBoxOpen
            // 
            this.checkBoxOpen.AutoSize = true;
            this.checkBoxOpen.Location = new System.Drawing.Point(53, 61);
            this.checkBoxOpen.Name = "checkBoxOpen";
            this.checkBoxOpen.Size = new System.Drawing.Size(75, 17);
            this.checkBoxOpen.TabIndex = 6;
            this.checkBoxOpen.Text = "Auto open";
            this.checkBoxOpen.UseVisualStyleBackColor = true;
            // 
            // panelCom
            // 
            this.panelCom.Controls.Add(this.groupBoxPort);
            this.panelCom.Controls.Add(this.groupBox2);
            this.panelCom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCom.Location = new System.Drawing.Point(0, 61);
            this.panelCom.Name = "panelCom";
            this.panelCom.Size = new System.Drawing.Size(181, 120);
            this.panelCom.TabIndex = 7;
            // 
            // panelSelConn
            // 
            this.panelSelConn.Controls.Add(this.groupBoxCom);
            this.panelSelConn.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSelConn.Location = new System.Drawing.Point(0, 0);
            this.panelSelConn.Name = "panelSelConn";
            this.panelSelConn.Size = new System.Drawing.Size(181, 61);
            this.panelSelConn.TabIndex = 8;
            // 
            // groupBoxCom
            // 
            this.groupBoxCom.Controls.Add(this.comboBoxSelConn);
            this.groupBoxCom.Location = new System.Drawing.Point(12, 6);
            this.groupBoxCom.Name = "groupBoxCom";
            this.groupBoxCom.Size = new System.Drawing.Size(156, 53);
            this.groupBoxCom.TabIndex = 2;
            this.groupBoxCom.TabStop = false;
            this.groupBoxCom.Text = "Select Connection";
            // 
            // comboBoxSelConn
            // 
            this.comboBoxSelConn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSelConn.FormattingEnabled = true;
            this.comboBoxSelConn.Items.AddRange(new object[] {
            "RS232",
            "UDP"});
            this.comboBoxSelConn.Location = new System.Drawing.Point(19, 19);
            this.comboBoxSelConn.Name = "comboBoxSelConn";
            this.comboBoxSelConn.Size = new System.Drawing.Size(121, 21);
            this.comboBoxSelConn.TabIndex = 0;
            this.comboBoxSelConn.SelectedIndexChanged += new System.EventHandler(this.comboBoxSelConn_SelectedIndexChanged);
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.buttonCancel);
            this.panelBottom.Controls.Add(this.buttonOk);
            this.panelBottom.Controls.Add(this.checkBoxOpen);
            this.panelBottom.Controls.Add(this.groupBoxTimeout);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 181);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(181, 120);
            this.panelBottom.TabIndex = 7;
            // 
            // panelUdp
            // 
            this.panelUdp.Controls.Add(this.groupBoxIp);
            this.panelUdp.Controls.Add(this.groupBoxUdpPort);
            this.panelUdp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelUdp.Location = new System.Drawing.Point(0, 61);
            this.panelUdp.Name = "panelUdp";
            this.panelUdp.Size = new System.Drawing.Size(181, 120);
            this.panelUdp.TabIndex = 1;
            // 
            // groupBoxIp
            // 
            this.groupBoxIp.Controls.Add(this.maskedTextBoxIp);
            this.groupBoxIp.Location = new System.Drawing.Point(12, 2);
            this.groupBoxIp.Name = "groupBoxIp";
            this.groupBoxIp.Size = new System.Drawing.Size(156, 53);
            this.groupBoxIp.TabIndex = 2;
            this.groupBoxIp.TabStop = false;
            this.groupBoxIp.Text = "Ip Address";
            // 
            // maskedTextBoxIp
            // 
            this.maskedTextBoxIp.Culture = new System.Globalization.CultureInfo("");
            this.maskedTextBoxIp.Location = new System.Drawing.Point(19, 19);
            this.maskedTextBoxIp.Name = "maskedTextBoxIp";
            this.maskedTextBoxIp.Size = new System.Drawing.Size(121, 20);
            this.maskedTextBoxIp.TabIndex = 1;
            // 
            // groupBoxUdpPort
            // 
            this.groupBoxUdpPort.Controls.Add(this.numericUpDownUdpPort);
            this.groupBoxUdpPort.Location = new System.Drawing.Point(12, 61);
            this.groupBoxUdpPort.Name = "groupBoxUdpPort";
            this.groupBoxUdpPort.Size = new System.Drawing.Size(156, 53);
            this.groupBoxUdpPort.TabIndex = 3;
            this.groupBoxUdpPort.TabStop = false;
            this.groupBoxUdpPort.Text = "UDP Port";
            // 
            // numericUpDownUdpPort
            // 
            this.numericUpDownUdpPort.Location = new System.Drawing.Point(19, 19);
            this.numericUpDownUdpPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownUdpPort.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownUdpPort.Name = "numericUpDownUdpPort";
            this.numericUpDownUdpPort.Size = new System.Drawing.Size(121, 20);
            this.numericUpDownUdpPort.TabIndex = 1;
            this.numericUpDownUdpPort.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // SerialProt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(181, 301);
            this.Controls.Add(this.panelUdp);
            this.Controls.Add(this.panelCom);
            this.Controls.Add(this.panelSelConn);
            this.Controls.Add(this.panelBottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SerialProt";
            this.Text = "Settings";
            this.Load += new System.EventHandler(this.SerialProt_Load);
            this.groupBoxPort.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBoxTimeout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTimeout)).EndInit();
            this.panelCom.ResumeLayout(false);
            this.panelSelConn.ResumeLayout(false);
            this.groupBoxCom.ResumeLayout(false);
            this.panelBottom.ResumeLayout(false);
            this.panelBottom.PerformLayout();
            this.panelUdp.ResumeLayout(false);
            this.groupBoxIp.ResumeLayout(false);
            this.groupBoxIp.PerformLayout();
            this.groupBoxUdpPort.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownUdpPort)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox comboBoxPort;
        private System.Windows.Forms.GroupBox groupBoxPort;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox comboBoxBaud;
        private System.Windows.Forms.GroupBox groupBoxTimeout;
        private System.Windows.Forms.NumericUpDown numericUpDownTimeout;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.CheckBox checkBoxOpen;
        private System.Windows.Forms.Panel panelCom;
        private System.Windows.Forms.Panel panelSelConn;
        private System.Windows.Forms.GroupBox groupBoxCom;
        private System.Windows.Forms.ComboBox comboBoxSelConn;
        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.Panel panelUdp;
        private System.Windows.Forms.GroupBox groupBoxIp;
        private System.Windows.Forms.GroupBox groupBoxUdpPort;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxIp;
        private System.Windows.Forms.NumericUpDown numericUpDownUdpPort;
    }
}
