/*
 * Shows an about dialog whose label reports the running assembly's version number, and closes it
 * when the OK button is clicked.
 */
using System;
using System.Windows.Forms;

namespace RdsManager
{
    public partial class About : Form
    {
        public About()
        {
            InitializeComponent();

            labelVersion.Text = "Version " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
