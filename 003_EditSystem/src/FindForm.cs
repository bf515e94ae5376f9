/*
 * Collects a search text and, in replace mode, a replacement text; the caller reads FindText and
 * ReplaceText after the dialog closes with OK.
 */
using System.Windows.Forms;

namespace EditSystem
{
    /// <summary>
    /// 查找和替换窗体：输入要查找的文本，替换时还有替换文本
    /// </summary>
    public partial class FindForm : Form
    {
        #region 属性
        /// <summary>
        /// 要查找的文本
        /// </summary>
        public string FindText
        {
            get { return this.txtFind.Text; }
        }

        /// <summary>
        /// 替换为的文本
        /// </summary>
        public string ReplaceText
        {
            get { return this.txtReplace.Text; }
        }
        #endregion

        #region 构造函数
        public FindForm(string findText, bool replace)
        {
            InitializeComponent();
            this.txtFind.Text = findText;
            // When replace is false, the replace label and box are hidden and the title stays
            // "Find". ReplaceText then returns the hidden box's text, which is empty unless set.
            this.lblReplace.Visible = replace;
            this.txtReplace.Visible = replace;
            if (replace)
            {
                this.Text = "Replace";
            }
        }
        #endregion
    }
}
