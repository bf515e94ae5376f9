/*
 * Lets the user pick a form opacity from 10 to 100 percent on a track bar, which the caller reads
 * back through CurrentOpacity.
 */
using System;
using System.Windows.Forms;

namespace AnswerSystem
{
    public partial class TransparencyForm : Form
    {
        /// <summary>
        /// 不透明度（百分比，100为不透明）
        /// </summary>
        public int CurrentOpacity
        {
            get { return trbOpacity.Value; }
        }

        public TransparencyForm(int opacity)
        {
            InitializeComponent();
            // The value must lie within 10–100, or the TrackBar throws.
            trbOpacity.Value = opacity;
        }

        private void trbOpacity_ValueChanged(object sender, EventArgs e)
        {
            lblOpacity.Text = "不透明度: " + trbOpacity.Value.ToString() + "%";
        }
    }
}
