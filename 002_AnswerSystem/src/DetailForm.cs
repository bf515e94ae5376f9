/*
 * Lists the questions a user answered wrongly and lets them save that list as text or save the
 * wrong question IDs as an encrypted mark file. The constructor walks each practice row, takes its
 * answer rows by PracticeID sorted by AnswerID, letters them A, B, C by position and compares
 * AnswerChecked with QuestionAnswer. A question counts as wrong only when at least one option was
 * checked and any option differs. The practice and answer tables are kept in fields so
 * btnSaveAsMark_Click can repeat the same test.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Practice.DAL;

namespace AnswerSystem
{
    public partial class DetailForm : Form
    {
        /// <summary>
        /// Set once in the constructor. Only btnSaveAsMark_Click reads them, so both must be set
        /// before the form is shown.
        /// </summary>
        private DataTable dtPractice;
        private DataTable dtAnswer;
        public DetailForm(DataTable question, DataTable option, DataTable practice, DataTable answer)
        {
            InitializeComponent();
            this.dtPractice = practice;
            this.dtAnswer = answer;
            string content = "";
            int wrongCount = 0;
            for (int i = 0; i < practice.Rows.Count; i++)
            {//循环遍历每个“随机抽取的题目”
                bool isTrueAnswer = true;
                int checkOfNum = 0;//用于记录“用户选作答案的题目个数”，如果为0，则表示没有做题（即没有用户答案）
                string strTrueAnswer = "";//用于记录“题目的正确答案”（题目设计），例如“AD”，“C”等等
                string strYourAnswer = "";//记录“用户所作的答案”（用户行为），例如“AD”，“C”等等
                // Rows.Find needs a primary key on the question table. If no row matches this
                // QuestionID, Find returns null and the indexer throws.
                string strQuestion = question.Rows.Find(practice.Rows[i]["QuestionID"])["QuestionContent"].ToString();//获得题目内容
                // Sorting by AnswerID fixes each option's position j, so the letters for the
                // user's answer, the reference answer and the printed options all line up.
                DataRow[] rows = answer.Select("PracticeID = " + practice.Rows[i]["PracticeID"].ToString(), "AnswerID Asc");//按答案ID的顺序（就是选项内容的顺序，人为自定义的）
                if (rows.Length != 0)
                {//如果存在该题的备选答案，就查询
                    int j = 0;
                    foreach (DataRow row in rows)
                    {//依次查询该题的备选答案
                        if (Convert.ToBoolean(row["AnswerChecked"]))
                        {//如果用户选定的成为该题目的答案
                            checkOfNum++;
                            strYourAnswer += ((char)(65 + j)).ToString();
                        }//如果用户选中的第三个备选选项，strYourAnswer加上"C"

                        if (Convert.ToBoolean(row["QuestionAnswer"]))
                        {//如果这个备选答案设计者定为正确答案
                            strTrueAnswer += ((char)(65 + j)).ToString();
                        }//如果第2个选项是正确答案，就加上“B”

                        if (Convert.ToBoolean(row["AnswerChecked"]) != Convert.ToBoolean(row["QuestionAnswer"]))
                        {//用户选的和标准答案不同，那么该题目就是false了
                            isTrueAnswer = false;
                        }//举例：如果该选项用户没选至checked=0，标准答案选中了，answer=1，那么该题的isTrueAnswer = false;

                        strQuestion += "\n    " + ((char)(65 + j)).ToString() + ". ";
                        // The option table also needs a primary key that matches OptionID, for the
                        // same reason as the question lookup.
                        strQuestion += option.Rows.Find(row["OptionID"])["OptionContent"].ToString();
                        j++;
                    }
                    // A question with no checked option counts as unanswered and is skipped.
                    // Example: options A to D with A and D correct and only A checked gives
                    // reference AD and your answer A, so it is listed.
                    if (checkOfNum > 0 && !isTrueAnswer)
                    {//不正确的答案
                        wrongCount++;//累加不正确的答案
                        strQuestion += "\n    参考答案：" + strTrueAnswer;
                        strQuestion += "\n    你的答案：" + strYourAnswer;
                        // wrongCount numbers only the listed questions, so the report reads 1.,
                        // 2., 3. whatever their place in the practice.
                        content = content + "\n\n    " + wrongCount+". " + strQuestion;
                    }
                }
            }
            // An empty report means nothing was answered wrongly. Both save buttons are disabled
            // because there is nothing to write.
            if (content.Trim() == "")
            {
                txtDetail.Text = "        当前没有错误信息";
                this.btnSaveAll.Enabled = false;
                this.btnSaveAsMark.Enabled = false;
                return;
            }
            // A multiline TextBox breaks lines only on \r\n, so the bare \n used above is
            // converted here.
            content = content.Replace("\n", "\r\n");
            txtDetail.Text = "        错误详细信息\r\n" + content;
        }

        private void btnSaveAll_Click(object sender, EventArgs e)
        {
            // Saves the text exactly as shown, header line included.
            SaveText(txtDetail.Text, "错误详细信息");
        }

        /// <summary>
        /// 把文本保存为.txt文件，文件名默认为日期加title；GeneratePracticeForm也用它保存试卷
        /// </summary>
        public static void SaveText(string content, string title)
        {
            // Pressing Cancel writes nothing. Any exception from the write only shows a message
            // box, so the caller cannot tell whether the save worked.
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "练习文件(*.txt)|*.txt|所有文件(*.*)|*.*";
            dialog.FilterIndex = 1;
            dialog.FileName = DateTime.Now.ToLongDateString() + " - " + title;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                string path = dialog.FileName;
                // EndsWith is case-sensitive here, so a name ending in .TXT still gets .txt added.
                if (!dialog.FileName.EndsWith(".txt"))
                {//如果文件的名字不是“以.txt结尾的”，就自动加上".txt"
                    path += ".txt";
                }
                try
                {
                    System.IO.File.WriteAllText(path, content);
                }
                catch
                {
                    MessageBox.Show("保存失败！", "保存提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        private void btnSaveAsMark_Click(object sender, EventArgs e)
        {
            // MarkID counts up from 1 by 1, so the wrong questions get IDs 1, 2, 3 in the order of
            // dtPractice. QuestionID must always be set.
            DataTable dtMark = new DataTable("MarkInformation");
            dtMark.Columns.Add("MarkID", typeof(int));
            dtMark.Columns.Add("QuestionID", typeof(int));
            dtMark.Columns.Add("MarkMemo", typeof(string));
            dtMark.PrimaryKey = new DataColumn[] { dtMark.Columns["MarkID"] };
            dtMark.Columns["MarkID"].AutoIncrement = true;
            dtMark.Columns["MarkID"].AutoIncrementSeed = 1;
            dtMark.Columns["MarkID"].AutoIncrementStep = 1;
            dtMark.Columns["QuestionID"].AllowDBNull = false;
            dtMark.Columns["MarkMemo"].AllowDBNull = true;
            bool isSave = false;
            // This repeats the constructor's wrong-answer test without building text. If one test
            // changes, change the other to match, or the saved marks will differ from the report.
            for (int i = 0; i < dtPractice.Rows.Count; i++)
            {//根据dtPractice来保存标记的题的题号和内容
                bool isTrueAnswer = true;
                int checkOfNum = 0;
                DataRow[] rows = dtAnswer.Select("PracticeID = " + dtPractice.Rows[i]["PracticeID"].ToString(), "AnswerID Asc");//按答案的ID顺序
                if (rows.Length != 0)
                {
                    foreach (DataRow row in rows)
                    {//使用foreach循环查询“用户选择的答案”是否是正确的
                        if (Convert.ToBoolean(row["AnswerChecked"]))
                        {//用户有选作答案的行为，checkOfNum加上1
                            checkOfNum++;
                        }
                        if (Convert.ToBoolean(row["AnswerChecked"]) != Convert.ToBoolean(row["QuestionAnswer"]))
                        {//如果错选的话，就是错的了
                            isTrueAnswer = false;

                        }//至此，该题的结果已经通过bool变量isTrueAnswr保存了
                    }
                    if (checkOfNum > 0 && !isTrueAnswer)
                    {//已作答且答案错误
                        isSave = true;//需要保存
                        DataRow dRow = dtMark.NewRow();
                        dRow["QuestionID"] = dtPractice.Rows[i]["QuestionID"];
                        dtMark.Rows.Add(dRow);
                    }//以上语句将答错的“习题号”添加到dtMark
                }
            }
            if (isSave == false)
            {//没有满足的
                MessageBox.Show("当前没有标记的习题！", "保存标记提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The try covers the dialog, XML writing, encryption and the file write. Any failure
            // there gives the same message.
            try
            {
                SaveFileDialog dialog = new SaveFileDialog();
                dialog.Filter = @"练习标记(*.pram)|*.pram|所有文件(*.*)|*.*";
                dialog.FilterIndex = 1;
                dialog.FileName = DateTime.Now.ToLongDateString() + " - 错误信息标记.pram";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    string fileName = dialog.FileName.Trim();
                    if (!fileName.EndsWith(".pram"))
                    {
                        fileName += ".pram";
                    }
                    System.IO.StringWriter dataStream = new System.IO.StringWriter();
                    // The schema is written with the rows so the column types and key can be
                    // rebuilt when the file is read back.
                    dtMark.WriteXml(dataStream, XmlWriteMode.WriteSchema);
                    System.Text.StringBuilder sbContent = dataStream.GetStringBuilder();
                    string xmlContent = sbContent.ToString();
                    string strEncryption = "";
                    // The XML text goes through DES.Encrypt with fixed IV and Key strings. The
                    // result is written as UTF-16, so any reader needs the same IV, key and
                    // encoding.
                    DES des = new DES();
                    des.IV = "MarkQuestionID";
                    des.Key = "Question";
                    strEncryption = des.Encrypt(xmlContent);
                    System.IO.File.WriteAllText(fileName, strEncryption,Encoding.Unicode);
                    dataStream.Close();
                }
            }
            catch
            {
                MessageBox.Show("保存失败！", "保存提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
