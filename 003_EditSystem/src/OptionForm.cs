/*
 * Dialog that loads the strict-mode flag it is given into its check box and hands back the box's
 * state through Stringent once the user is done.
 */
using System.Windows.Forms;

namespace EditSystem
{
    /// <summary>
    /// 选项窗体：设置严格模式
    /// </summary>
    public partial class OptionForm : Form
    {
        #region 属性
        /// <summary>
        /// 是否为严格模式
        /// </summary>
        public bool Stringent
        {
            get { return this.chkStringent.Checked; }
        }
        #endregion

        #region 构造函数
        public OptionForm(bool stringent)
        {
            InitializeComponent();
            this.chkStringent.Checked = stringent;
        }
        #endregion
    }
}
