/*
 * A modal dialog for choosing one PracticeMode for questions and one for options, each from its
 * own three-button radio group. The constructor only marks the radio buttons that match the modes
 * it is given. QuestionMode and OptionMode stay at Disorder until OK is clicked; btnOk_Click then
 * copies the checked buttons into them and closes with DialogResult.OK. Cancel closes without
 * touching either property, so a caller should read them only after an OK result.
 */
using System;
using System.Windows.Forms;

namespace AnswerSystem
{
    public partial class OptionForm : Form
    {
        /// <summary>
        /// A value that matches no case leaves the designer default in place, where Disorder is
        /// checked in both groups.
        /// </summary>
        public OptionForm(PracticeMode question, PracticeMode option)
        {
            InitializeComponent();

            // Checking one radio button clears the others in the same group box, so exactly one
            // stays selected in each group.
            switch (question)
            {
                case PracticeMode.Disorder:
                    {
                        rbtnQuestionDisorder.Checked = true;
                        break;
                    }
                case PracticeMode.IgnoreOrder:
                    {
                        rbtnQuestionIgnoreOrder.Checked = true;
                        break;
                    }
                case PracticeMode.Normal:
                    {
                        rbtnQuestionNormal.Checked = true;
                        break;
                    }
            }

            switch (option)
            {
                case PracticeMode.Disorder:
                    {
                        rbtnOptionDisorder.Checked = true;
                        break;
                    }
                case PracticeMode.IgnoreOrder:
                    {
                        rbtnOptionIgnoreOrder.Checked = true;
                        break;
                    }
                case PracticeMode.Normal:
                    {
                        rbtnOptionNormal.Checked = true;
                        break;
                    }
            }
        }

        /// <summary>
        /// 问题模式
        /// </summary>
        private PracticeMode _questionMode = PracticeMode.Disorder;
        /// <summary>
        /// The caller reads this after ShowDialog returns OK.
        /// </summary>
        public PracticeMode QuestionMode
        {
            get {return _questionMode;}
            set {_questionMode = value;}
        }

        /// <summary>
        /// 选项模式
        /// </summary>
        private PracticeMode _optionMode = PracticeMode.Disorder;
        public PracticeMode OptionMode
        {
            get { return _optionMode; }
            set { _optionMode = value; }
        }

        /// <summary>
        /// 确定 设定 问题模式 选项模式
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Normal is the fallback, taken whenever neither Disorder nor IgnoreOrder is checked.
            if (rbtnQuestionDisorder.Checked)
            {
                QuestionMode = PracticeMode.Disorder;
            }
            else if (rbtnQuestionIgnoreOrder.Checked)
            {
                QuestionMode = PracticeMode.IgnoreOrder;
            }
            else
            {
                QuestionMode = PracticeMode.Normal;
            }

            if (rbtnOptionDisorder.Checked)
            {
                OptionMode = PracticeMode.Disorder;
            }
            else if (rbtnOptionIgnoreOrder.Checked)
            {
                OptionMode = PracticeMode.IgnoreOrder;
            }
            else
            {
                OptionMode = PracticeMode.Normal;
            }
            
            // Setting DialogResult is what ShowDialog returns to the caller; Close then ends the
            // modal loop.
            DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// 取消
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // btnCancel is also the form's CancelButton, so pressing Esc closes the form with the
            // same result.
            DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
