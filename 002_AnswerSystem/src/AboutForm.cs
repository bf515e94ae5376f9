/*
 * Shows an about box whose version line comes from the running assembly; closing it, by button or
 * window frame, only hides the form so the same instance can be shown again.
 */
using System.Windows.Forms;

namespace AnswerSystem
{
    public partial class AboutForm : Form
    {
        public AboutForm()
        {
            InitializeComponent();
            lblVersion.Text = "版本：" + this.GetType().Assembly.GetName().Version.ToString();
        }

        private void btnOk_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 主窗体只保留一个实例，关闭时隐藏以便再次显示
        /// </summary>
        private void AboutForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling keeps the instance from being disposed.
            e.Cancel = true;
            this.Hide();
        }
    }
}
