/*
 * Counts right, wrong, unanswered and marked practice items from the four tables passed in and
 * shows the totals in one label, while the detail button hands the same tables to DetailForm. An
 * item counts as answered once any of its answer rows is checked, and it is right only when every
 * row's checked state equals its reference flag.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace AnswerSystem
{
    public partial class StatisticsForm : Form
    {
        /// <summary>
        /// These four tables are kept only so the detail button can pass them on unchanged.
        /// </summary>
        private DataTable dtQuestion;
        private DataTable dtOption;
        private DataTable dtPractice;
        private DataTable dtAnswer;

        /// <summary>
        /// 统计当前练习：对错的规则与DetailForm相同，选了答案且每个选项都与参考答案一致为正确
        /// </summary>
        public StatisticsForm(DataTable question, DataTable option, DataTable practice, DataTable answer)
        {
            InitializeComponent();
            this.dtQuestion = question;
            this.dtOption = option;
            this.dtPractice = practice;
            this.dtAnswer = answer;

            int right = 0;
            int wrong = 0;
            int mark = 0;
            foreach (DataRow dr in practice.Rows)
            {
                bool isTrueAnswer = true;
                int checkOfNum = 0;
                // Selects the answer rows belonging to this practice item by matching its
                // PracticeID.
                foreach (DataRow row in answer.Select("PracticeID = " + dr["PracticeID"].ToString()))
                {
                    if (Convert.ToBoolean(row["AnswerChecked"]))
                    {
                        checkOfNum++;
                    }
                    // Every row is compared, including unchecked ones. With reference A and C and
                    // only A checked, checkOfNum is 1 but isTrueAnswer becomes false, so the item
                    // is counted wrong.
                    if (Convert.ToBoolean(row["AnswerChecked"]) != Convert.ToBoolean(row["QuestionAnswer"]))
                    {
                        isTrueAnswer = false;
                    }
                }
                // With nothing checked, the item is neither right nor wrong and falls into the
                // unanswered count. This also happens when the item has no answer rows at all.
                if (checkOfNum > 0 && isTrueAnswer)
                {
                    right++;
                }
                else if (checkOfNum > 0)
                {
                    wrong++;
                }
                // Marking is counted separately from the answer state, so a marked item also
                // counts as right, wrong or unanswered.
                if (Convert.ToBoolean(dr["PracticeMark"]))
                {
                    mark++;
                }
            }

            // Unanswered is derived rather than counted. For example, 10 items with 6 right and 2
            // wrong give 2 unanswered.
            lblStatistics.Text = "题数: " + practice.Rows.Count.ToString()
                + "\r\n\r\n已做: " + (right + wrong).ToString()
                + "\r\n\r\n正确: " + right.ToString()
                + "\r\n\r\n错误: " + wrong.ToString()
                + "\r\n\r\n未做: " + (practice.Rows.Count - right - wrong).ToString()
                + "\r\n\r\n标记: " + mark.ToString();
        }

        private void btnDetail_Click(object sender, EventArgs e)
        {
            DetailForm frmDetail = new DetailForm(dtQuestion, dtOption, dtPractice, dtAnswer);
            // The detail dialog copies this form's opacity so both windows look the same.
            frmDetail.Opacity = this.Opacity;
            frmDetail.ShowDialog();
        }
    }
}
