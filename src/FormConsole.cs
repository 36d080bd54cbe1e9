/*
 * Console window that logs each DataTransfer message from a UECP connection and sends a typed line
 * to that connection's command parser on Enter. It stays subscribed to one connection at a time,
 * swapping handlers when a new one is applied and unsubscribing on close.
 */
using System;
using System.Windows.Forms;

namespace RdsManager
{
    public partial class FormConsole : Form
    {
        private UECP uecpConn = null;

        public FormConsole(UECP connection)
        {
            InitializeComponent();
            ApplyNewConnection(connection);
        }

        public void ApplyNewConnection(UECP connection)
        {
            // Unsubscribing first stops the old connection's traffic from reaching this log after
            // a swap.
            if (uecpConn != null)
                uecpConn.DataTransfer -= new DataTransferHandler(uecpConn_DataTransfer);

            uecpConn = connection;
            uecpConn.DataTransfer += new DataTransferHandler(uecpConn_DataTransfer);
        }

        void uecpConn_DataTransfer(object sender, StringEventArgs e)
        {
            if (e.Msg != null)
                AddToLog(e.Msg);
        }

        private void AddToLog(string s)
        {
            if (textBoxLog.InvokeRequired)
            {
                // The event may fire on another thread, so the append is marshalled onto the
                // textbox's UI thread.
                textBoxLog.Invoke(new AddStringCall(AddToLog), new object[] { s });
            }
            else
            {
                textBoxLog.AppendText(s + "\r\n");
            }
        }

        private void textBoxCmd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                // The line is cleared only when parsing succeeds, so a rejected command can be
                // edited.
                if (uecpConn.ParseCmdStr(textBoxCmd.Text))
                    textBoxCmd.Clear();
            }
        }

        private void FormConsole_FormClosed(object sender, FormClosedEventArgs e)
        {
            uecpConn.DataTransfer -= new DataTransferHandler(uecpConn_DataTransfer);
        }
    }
}
