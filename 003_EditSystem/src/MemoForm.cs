/*
 * Shows a question's or option's text read-only and edits its memo, reading from and writing back
 * to the owning ChoiceForm. The key "question" selects QuestionMemo, and any other key indexes
 * OptionMemo. On OK, a changed memo is stored and the owner's DocumentChanged flag is set.
 */
using System;
using System.Windows.Forms;

namespace EditSystem
{
    /// <summary>
    /// 备注窗体：显示题目或选项的内容，编辑其备注
    /// </summary>
    public partial class MemoForm : Form
    {
        #region 字段
        private ChoiceForm owner;
        /// <summary>
        /// "question"为题目的备注，否则为该字母选项的备注
        /// </summary>
        private string key;
        /// <summary>
        /// This is the memo as loaded, compared against the text box on OK to detect an edit.
        /// </summary>
        private string memo;
        #endregion

        #region 构造函数
        public MemoForm(ChoiceForm owner, string content, string key, bool isEnabled)
        {
            InitializeComponent();
            this.owner = owner;
            this.key = key;
            if (key == "question")
            {
                this.memo = owner.QuestionMemo;
            }
            else
            {
                // The key must be present in OptionMemo, because its value is converted with
                // ToString.
                this.memo = owner.OptionMemo[key].ToString();
            }
            this.txtContent.Text = content;
            this.txtMemo.Text = this.memo;
            // When editing is disabled, the memo text cannot change, so OK finds no difference and
            // writes nothing back.
            this.txtMemo.ReadOnly = !isEnabled;
        }
        #endregion

        #region 事件响应
        /// <summary>
        /// 备注有改动时写回ChoiceForm，并记下文档已修改
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Unchanged text leaves the owner and DocumentChanged untouched, and the dialog still
            // closes through the button's DialogResult.
            if (this.txtMemo.Text == this.memo)
            {
                return;
            }
            if (this.key == "question")
            {
                this.owner.QuestionMemo = this.txtMemo.Text;
            }
            else
            {
                this.owner.OptionMemo[this.key] = this.txtMemo.Text;
            }
            this.owner.DocumentChanged = true;
        }
        #endregion
    }
}
