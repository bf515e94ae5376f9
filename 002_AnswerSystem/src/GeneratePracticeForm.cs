/*
 * Builds a read-only practice paper from the four tables and appends an answer key. Each practice
 * row becomes a numbered question with lettered options, and its key line lists the letters of the
 * correct options. The save button passes the whole text to DetailForm.SaveText.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace AnswerSystem
{
    public partial class GeneratePracticeForm : Form
    {
        /// <summary>
        /// 按练习的顺序生成试卷：题目编号，选项按练习中的顺序编为A、B、C……，最后是参考答案
        /// </summary>
        public GeneratePracticeForm(DataTable question, DataTable option, DataTable practice, DataTable answer)
        {
            InitializeComponent();
            string content = "        练习试卷\n";
            string key = "\n\n        参考答案\n";
            foreach (DataRow dr in practice.Rows)
            {
                string strTrueAnswer = "";
                content += "\n    " + dr["PracticeID"].ToString() + ". " + question.Rows.Find(dr["QuestionID"])["QuestionContent"].ToString();
                // The options for this question are the answer rows with its PracticeID, sorted by
                // AnswerID, so the letters follow that order.
                DataRow[] rows = answer.Select("PracticeID = " + dr["PracticeID"].ToString(), "AnswerID Asc");
                for (int j = 0; j < rows.Length; j++)
                {
                    content += "\n        " + ((char)(65 + j)).ToString() + ". " + option.Rows.Find(rows[j]["OptionID"])["OptionContent"].ToString();
                    if (Convert.ToBoolean(rows[j]["QuestionAnswer"]))
                    {
                        // For example, if the second and third options are correct the key line
                        // reads "BC"; if none is marked correct the key line is empty.
                        strTrueAnswer += ((char)(65 + j)).ToString();
                    }
                }
                key += "\n    " + dr["PracticeID"].ToString() + ". " + strTrueAnswer;
            }
            // The multiline TextBox needs CRLF to break lines.
            txtPractice.Text = (content + key).Replace("\n", "\r\n");
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            DetailForm.SaveText(txtPractice.Text, "练习试卷");
        }
    }
}
