using System.Windows.Forms;
using Xunit;

namespace RdsManager.Tests
{
    public class StartTests : Ui
    {
        [Fact]
        public void MainWindowOpensWithVersionGridAndDynamicPs()
        {
            EncoderList main = new EncoderList();
            main.Show();
            Application.DoEvents();

            Assert.Matches(@"^RDS Manager v\d+\.\d+\.\d+\.\d+$", main.Text);
            Assert.Equal(0, Find<DataGridView>(main, "dataGridView1").Rows.Count);
            Assert.True(Find<TextBox>(main, "textBoxDinPs").Visible);
            Assert.Equal("No connection", Find<StatusStrip>(main, "statusStrip1").Items["toolStripStatusLabel1"].Text);
        }
    }
}
