/*
 * Settings dialog that edits a Serial record for either an RS232 or a UDP connection. The
 * constructor fills the controls from the passed record, or from defaults when it is null. It then
 * builds a new Serial in set from those controls. Ok rebuilds set and closes with OK, while Cancel
 * closes and leaves set as it was built at construction. Callers therefore read set after the
 * dialog returns.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Ports;
using static RdsManager.Settings;
using System.Net;

namespace RdsManager
{
    public partial class SerialProt : Form
    {
        public Serial set;
        public SerialProt(Serial ss)
        {
            InitializeComponent();

            String[] portNames = SerialPort.GetPortNames();

            // sort the ports.
            Array.Sort(portNames);
            comboBoxPort.Items.AddRange(portNames);

            if (ss != null)
            {
                // SelectedIndex is still -1 right after InitializeComponent, so the stored
                // connection choice is applied here.
                if (comboBoxSelConn.SelectedIndex < 0) comboBoxSelConn.SelectedIndex = ss.selectConn;

                comboBoxPort.Text = ss.portName;
                // A saved port name that is not among the present ports leaves no selection, so
                // the first sorted port is taken.
                if ((comboBoxPort.SelectedIndex < 0) && (comboBoxPort.Items.Count > 0)) comboBoxPort.SelectedIndex = 0;
                comboBoxBaud.Text = ss.baudRate.ToString();
                try
                {
                    // NumericUpDown throws on values outside 1..65535, and the empty catch keeps
                    // the designer default of 1.
                    numericUpDownUdpPort.Value = ss.udpPort;
                }
                catch { }

                if (comboBoxBaud.SelectedIndex < 0) comboBoxBaud.SelectedIndex = 0;

                checkBoxOpen.Checked = ss.autoOpen;
                maskedTextBoxIp.Text = ss.ipAddr?.ToString();
                try
                {
                    // A stored timeout outside 100..10000 throws, and the empty catch keeps the
                    // designer default of 500.
                    numericUpDownTimeout.Value = ss.timeOut;
                }
                catch { }
            }
            else
            {
                comboBoxSelConn.SelectedIndex = 0;
                if ((comboBoxPort.Items != null) && (comboBoxPort.Items.Count > 0)) comboBoxPort.SelectedIndex = 0;
                comboBoxBaud.SelectedIndex = 0;
                checkBoxOpen.Checked = false;
            }
            set = new Serial();
            SetValues();
        }
        private void SetValues()
        {
            set.selectConn = comboBoxSelConn.SelectedIndex;
            set.portName = comboBoxPort.Text;
            // Parse succeeds because a listed rate is always selected; for example, index 0 yields
            // 1200.
            set.baudRate = Int32.Parse(comboBoxBaud.Text);
            set.timeOut = (int)numericUpDownTimeout.Value;
            set.autoOpen = checkBoxOpen.Checked;
            IPAddress ip;
            // An empty or unparsable address is replaced by IPAddress.Any in string form.
            set.ipAddr = ((maskedTextBoxIp.Text?.Length > 0)&&(IPAddress.TryParse(maskedTextBoxIp.Text, out ip)))?ip.ToString():IPAddress.Any.ToString();
            // The cast cannot overflow because the control's maximum is 65535.
            set.udpPort = (UInt16)numericUpDownUdpPort.Value;
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            SetValues();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void comboBoxSelConn_SelectedIndexChanged(object sender, EventArgs e)
        {
            panelCom.Visible = (comboBoxSelConn.SelectedIndex == 0);
            // Timeout applies only to RS232 at index 0; otherwise the UDP panel is shown instead.
            groupBoxTimeout.Enabled = panelCom.Visible;
            panelUdp.Visible = !panelCom.Visible;
        }

        private void SerialProt_Load(object sender, EventArgs e)
        {
            // Reapplies panel visibility on load so it matches the selection made in the
            // constructor.
            comboBoxSelConn_SelectedIndexChanged(sender, e);
        }
    }
}
