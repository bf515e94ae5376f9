/*
 * Lets the user jump to one question. Each practice row is listed in table order with its question
 * text and its done and marked flags. PracticeID maps the selected list index back to the same
 * row.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace AnswerSystem
{
    public partial class SelectQuestionForm : Form
    {
        private DataTable dtPractice;

        /// <summary>
        /// 选中的题目（练习中的PracticeID）
        /// </summary>
        public int PracticeID
        {
            get { return Convert.ToInt32(dtPractice.Rows[lstQuestion.SelectedIndex]["PracticeID"]); }
        }

        /// <summary>
        /// 按练习的顺序列出题目，并注明是否已做、是否标记
        /// </summary>
        public SelectQuestionForm(DataTable question, DataTable option, DataTable practice, DataTable answer)
        {
            InitializeComponent();
            // The table is kept so PracticeID can index rows by list position; the list and the
            // table must stay in the same order.
            dtPractice = practice;
            foreach (DataRow dr in practice.Rows)
            {
                string item = dr["PracticeID"].ToString() + ". " + question.Rows.Find(dr["QuestionID"])["QuestionContent"].ToString();
                // For example, an answered and marked row 3 shows "3. text  [已做]  [标记]".
                item += Convert.ToBoolean(dr["PracticeAnswer"]) ? "  [已做]" : "  [未做]";
                if (Convert.ToBoolean(dr["PracticeMark"]))
                {
                    item += "  [标记]";
                }
                lstQuestion.Items.Add(item);
            }
            if (practice.Rows.Count > 0)
            {
                lstQuestion.SelectedIndex = 0;
            }
        }

        private void lstQuestion_DoubleClick(object sender, EventArgs e)
        {
            if (lstQuestion.SelectedIndex != -1)
            {
                // Closes the dialog with OK only when an item is chosen.
                DialogResult = DialogResult.OK;
            }
        }
    }
}
