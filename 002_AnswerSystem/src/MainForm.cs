/*
 * Runs a multiple-choice practice session from a practice file. OpenFile decrypts the file into
 * PracticeData, and ShowPracticeInformation chooses the question and option tables of the selected
 * member. A session is built by InitializeTable, InitializePracticePool, InitializeChoiceIndex and
 * StartAnswer, called in that order, because each step fills the tables the next step reads.
 * During the session, ShowPractice draws the DoPractice row whose PracticeID equals
 * intCurrentNumber, and each change to an option is written back into DoAnswer and DoPractice by
 * UpdateAnswer. The flags blnOpen and blnPractice decide which commands are enabled and whether
 * the form may close. Window bounds, opacity and the two ordering modes are kept in the
 * application's .config file.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Configuration;
using System.IO;
using Practice.DAL;

namespace AnswerSystem
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Path of the last practice file that opened with at least one member. CheckInformation
        /// clears it when the version check fails.
        /// </summary>
        private string strFileName = "";

        /// <summary>
        /// Ordering modes for questions and for options. ReadConfiguration loads them, OptionForm
        /// can replace them, and WriteConfiguration saves them by enum name.
        /// InitializeQuestionIndex and InitializeOptionIndex read them when a session is built.
        /// </summary>
        private PracticeMode obdabexQuestionMode = PracticeMode.Disorder;
        private PracticeMode obdabexOptionMode = PracticeMode.Disorder;

        /// <summary>
        /// Opacity as a whole percentage. It is turned into a form opacity by dividing by 100.0, so
        /// 90 becomes 0.9.
        /// </summary>
        private int intCurrentOpacity = 100;

        /// <summary>
        /// These two windows are created once and reused through Show and Activate, so the
        /// transparency handler copies every opacity change onto them as well.
        /// </summary>
        private InstructionForm frmInstruction = new InstructionForm();
        private AboutForm frmAbout = new AboutForm();

        /// <summary>
        /// Bounds of the window in its normal state. ReadConfiguration overwrites these starting
        /// values, MainForm_ResizeEnd updates them, and WriteConfiguration saves them.
        /// </summary>
        private int intMainFormLeft = 100;
        private int intMainFormTop = 50;
        private int intMainFormWidth = 700;
        private int intMainFormHeight = 500;

        /// <summary>
        /// Created lazily by tsmiHelpUse_Click and created again once the previous window has been
        /// disposed.
        /// </summary>
        private HelpForm frmHelp;

        /// <summary>
        /// blnOpen is true after a file passes CheckInformation. blnPractice is true from
        /// StartAnswer until a session is finished, and while it is set the form refuses to close
        /// and ignores dropped files.
        /// </summary>
        private bool blnOpen;
        private bool blnPractice;

        #region 全局变量

        /// <summary>
        /// The whole decrypted file. OpenFile reads the tables PracticeInformation,
        /// MemberInformation and MemberContent from it, and the per-member question and option
        /// tables are looked up by the names stored in MemberContent.
        /// </summary>
        private DataSet _practiceData = new DataSet();
        public DataSet PracticeData
        {
            get
            {
                return _practiceData;
            }
            set
            {
                _practiceData = value;
            }
        }

        /// <summary>
        /// Question table of the selected member. Rows.Find is called on it with a QuestionID, so
        /// its primary key must be QuestionID. The code reads QuestionNumber, QuestionContent,
        /// QuestionMultiple and OptionDisorder from its rows.
        /// </summary>
        private DataTable _currentQuestion;
        private DataTable CurrentQuestion
        {
            get
            {
                return _currentQuestion;
            }
            set
            {
                _currentQuestion = value;
            }
        }

        /// <summary>
        /// Option table of the selected member. It is searched by QuestionID, sorted by
        /// OptionNumber and found by OptionID, and OptionContent and QuestionAnswer are read from
        /// it.
        /// </summary>
        private DataTable _currentOption;
        private DataTable CurrentOption
        {
            get
            {
                return _currentOption;
            }
            set
            {
                _currentOption = value;
            }
        }

        /// <summary>
        /// Working list of questions in QuestionNumber order. InitializeQuestionIndex draws rows
        /// from it and removes each one as it is drawn, so the list is empty once the draw is done.
        /// </summary>
        private DataTable _practicePool = new DataTable("PracticePool");
        private DataTable PracticePool
        {
            get
            {
                return _practicePool;
            }
            set
            {
                _practicePool = value;
            }
        }

        /// <summary>
        /// One row per question, in the order the questions are presented. PracticeID counts up
        /// from 1 and is the on-screen question number. PracticeAnswer records whether any option
        /// is checked, and PracticeMark records the mark box.
        /// </summary>
        private DataTable _doPractice = new DataTable("DoPractice");
        private DataTable DoPractice
        {
            get
            {
                return _doPractice;
            }
            set
            {
                _doPractice = value;
            }
        }

        /// <summary>
        /// One row per option of each practice row; ordering the rows by AnswerID gives the display
        /// order. AnswerChecked holds the user's choice and QuestionAnswer holds the copied correct
        /// flag, so grading never needs the option table.
        /// </summary>
        private DataTable _doAnswer = new DataTable("DoAnswer");
        private DataTable DoAnswer
        {
            get
            {
                return _doAnswer;
            }
            set
            {
                _doAnswer = value;
            }
        }

        /// <summary>
        /// MemberID of the selected member, kept as a string and passed to Rows.Find on
        /// MemberInformation.
        /// </summary>
        private string _currentPracticeID = "";
        private string CurrentPracticeID
        {
            get
            {
                return _currentPracticeID;
            }
            set
            {
                _currentPracticeID = value;
            }
        }

        /// <summary>
        /// Tells whether the current question uses arbtnOption (Single) or achkOption (Multiple).
        /// Every answer handler branches on this value, so it must be set before either array is
        /// read.
        /// </summary>
        private ChoiceType obdabexCurrentChoiceType;

        /// <summary>
        /// Question and selected-answer labels. ShowPractice builds them again for each question,
        /// and pnlAnswer_Resize moves them.
        /// </summary>
        Label lblQuestion;
        Label lblAnswer;

        /// <summary>
        /// Index i in each of these arrays stands for the i-th DoAnswer row of the current question
        /// in AnswerID order, and for the letter 'A' + i.
        /// </summary>
        CheckBox[] achkOption;
        RadioButton[] arbtnOption;
        Label[] alblOption;

        /// <summary>
        /// PracticeID of the question on screen; 0 means no question is shown.
        /// </summary>
        private int intCurrentNumber;//实际编号
        /// <summary>
        /// QuestionNumber from the file for the question on screen. It is shown in txtGo and is the
        /// number that btnGo_Click expects the user to type.
        /// </summary>
        private int intSystemNumber;//练习编号
        #endregion

        #region 方法

        #region 构造函数
        /// <summary>
        /// ReadConfiguration has to run after InitializeComponent because it sets the window bounds
        /// and tsmiViewTopMost. OpenStateChanged, running with blnOpen false, disables every
        /// practice command and fills in the placeholder texts.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();//初始化窗体

            ReadConfiguration();//读取配置信息

            OpenStateChanged();

        }

        /// <summary>
        /// Same start-up sequence, then the given path is opened. If the open fails, a message is
        /// shown and the form stays in the closed state.
        /// </summary>
        public MainForm(string filename) 
        {
            InitializeComponent();//初始化窗体

            ReadConfiguration();//读取配置信息

            OpenStateChanged();

            OpenFile(filename);//打开文件

        }
        #endregion

        #region 打开习题部分

        /// <summary>
        /// Asks for confirmation, with No as the default, only when a file is already open.
        /// OpenFile disposes the current DataSet before it reads the new one, so a failed read also
        /// leaves the form in the closed state.
        /// </summary>
        private void tsmiFileOpen_Click(object sender, EventArgs e)
        {

            if (blnOpen)
            {
                if (MessageBox.Show("当前已经打开了一个练习，是否打开另一个练习？", "打开提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    return;
                }
            }

            OpenFileDialog dialog = new OpenFileDialog();//创建对话框实例

            dialog.Filter = "练习文件(*.pra)|*.pra|所有文件(*.*)|*.*";
            dialog.FilterIndex = 1;

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                OpenFile(dialog.FileName);//打开文件
            }

        }

        private void tsmiFileExit_Click(object sender, EventArgs e)
        {

            if (blnOpen)
            {
                if (MessageBox.Show("当前已打开了一个练习，是否关闭当前练习？", "退出提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    return;
                }
            }

            // Clearing blnOpen first means MainForm_FormClosing does not ask the same question
            // again. During a session this command is disabled by StartAnswer.
            blnOpen = false;

            this.Close();

        }

        /// <summary>
        /// The menu item does not check itself when clicked, so the handler flips the check mark
        /// and copies it into TopMost.
        /// </summary>
        private void tsmiViewTopMost_Click(object sender, EventArgs e)
        {
            tsmiViewTopMost.Checked = !tsmiViewTopMost.Checked;
            this.TopMost = tsmiViewTopMost.Checked;
        }

        /// <summary>
        /// TopMost is turned off while the modal dialog is shown and restored afterwards, so the
        /// dialog is not hidden behind this form. Every dialog handler below uses the same pattern.
        /// A returned value of 75 sets an opacity of 0.75 on this form and on both helper windows.
        /// </summary>
        private void tsmiViewTransparency_Click(object sender, EventArgs e)
        {

            TransparencyForm frmTransparency = new TransparencyForm(intCurrentOpacity);//创建窗体实例

            bool isTopMost = this.TopMost;

            if (isTopMost)
            {
                this.TopMost = false;
            }

            if (frmTransparency.ShowDialog() == DialogResult.OK)
            {
                intCurrentOpacity = frmTransparency.CurrentOpacity;

                this.Opacity = intCurrentOpacity / 100.0;
                frmInstruction.Opacity = this.Opacity;
                frmAbout.Opacity = this.Opacity;
            }
            if (isTopMost)
            {
                this.TopMost = true;
            }

        }

        /// <summary>
        /// The dialog returns a MemberID. ShowPracticeInformation then loads that member's tables
        /// and decides whether a session can start.
        /// </summary>
        private void tsmiPracticeSelectPractice_Click(object sender, EventArgs e)
        {
            SelectPracticeForm frmPractice = new SelectPracticeForm(PracticeData);
            frmPractice.Opacity = this.Opacity;
            bool isTopMost = this.TopMost;
            if (isTopMost)
            {
                this.TopMost = false;
            }
            if (frmPractice.ShowDialog() == DialogResult.OK)
            {
                CurrentPracticeID = frmPractice.MemberID.ToString();
                ShowPracticeInformation();
            }
            if (isTopMost)
            {
                this.TopMost = true;
            }
        }

        /// <summary>
        /// The order matters. The tables are recreated, the pool is filled from CurrentQuestion,
        /// the pool is drawn into DoPractice and DoAnswer, and only then is the UI switched into
        /// session mode.
        /// </summary>
        private void tsmiPracticeStartAnswer_Click(object sender, EventArgs e)
        {
            InitializeTable();

            InitializePracticePool();

            InitializeChoiceIndex();

            StartAnswer();
        }

        /// <summary>
        /// Shows the statistics of the session before the answer panel is cleared, then enables
        /// again the commands that StartAnswer disabled.
        /// </summary>
        private void tsmiPracticeFinishAnswer_Click(object sender, EventArgs e)
        {
            btnStatistics_Click(sender, e);

            tsmiFileOpen.Enabled = true;
            tsmiFileExit.Enabled = true;

            tsmiPracticeSelect.Enabled = true;
            tsmiPracticeStartAnswer.Enabled = true;
            tsmiPracticeOpenMark.Enabled = true;

            tsmiGeneratePractice.Enabled = true;

            tsmiToolOption.Enabled = true;

            tsbProperties.Enabled = true;
            tsbStart.Enabled = true;

            // Runs while intCurrentNumber still holds the last question, so the status bar keeps
            // showing that number after the session ends.
            UpdateStatus();

            tsmiPracticeSaveMark.Enabled = false;
            tsmiPracticeStatistics.Enabled = false;
            tsmiPracticeSelectQuestion.Enabled = false;
            tsmiPracticeShowAnswer.Enabled = false;
            tsmiPracticeUpChoice.Enabled = false;
            tsmiPracticeDownChoice.Enabled = false;

            pnlControl.Enabled = false;

            tsmiPracticeFinishAnswer.Enabled = false;
            tsbFinish.Enabled = false;

            blnPractice = false;

            // With 0 here, ShowPractice and pnlAnswer_Resize do nothing until a new session sets a
            // question.
            intCurrentNumber = 0;

            txtInformation.Text = "";
            // The total goes back to the member's full question count, which can be larger than
            // the session's count when the session came from a mark file.
            tsslTotal.Text = "题数: " + CurrentQuestion.Rows.Count.ToString();

            pnlAnswer.Controls.Clear();
        }

        /// <summary>
        /// A chosen mark file starts a new session limited to the marked questions; see OpenMark.
        /// </summary>
        private void tsmiPracticeOpenMark_Click(object sender, EventArgs e)
        {

            OpenFileDialog dialog = new OpenFileDialog();//创建对话框实例

            dialog.Filter = "练习标记(*.pram)|*.pram|所有文件(*.*)|*.*";
            dialog.FilterIndex = 1;

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                OpenMark(dialog.FileName);
            }

        }

        /// <summary>
        /// Collects the QuestionID of every marked DoPractice row into a table with its schema.
        /// MarkID is numbered from 1, so marks on practice rows 2 and 5 give two rows with MarkID 1
        /// and 2.
        /// </summary>
        private void tsmiPracticeSaveMark_Click(object sender, EventArgs e)
        {

            DataTable markTable = new DataTable("MarkInformation");

            markTable.Columns.Add("MarkID", typeof(int));
            markTable.Columns.Add("QuestionID", typeof(int));
            markTable.Columns.Add("MarkMemo", typeof(string));

            markTable.PrimaryKey = new DataColumn[] { markTable.Columns["MarkID"] };
            markTable.Columns["MarkID"].AutoIncrement = true;
            markTable.Columns["MarkID"].AutoIncrementSeed = 1;
            markTable.Columns["MarkID"].AutoIncrementStep = 1;
            markTable.Columns["QuestionID"].AllowDBNull = false;
            markTable.Columns["MarkMemo"].AllowDBNull = true;

            bool hasMark = false;
            for (int i = 0; i < DoPractice.Rows.Count; i++)
            {
                if (Convert.ToBoolean(DoPractice.Rows[i]["PracticeMark"]))
                {
                    hasMark = true;
                    DataRow dr = markTable.NewRow();
                    dr["QuestionID"] = DoPractice.Rows[i]["QuestionID"];
                    markTable.Rows.Add(dr);
                }
                
            }

            // Returns before any dialog opens when nothing is marked.
            if (!hasMark)
            {
                MessageBox.Show("当前没有标记的习题！" , "保存标记提示", MessageBoxButtons.OK , MessageBoxIcon.Information);
                return;
            }

            try
            {
                SaveFileDialog dialog = new SaveFileDialog();//创建对话框实例

                dialog.Filter = "练习标记(*.pram)|*.pram|所有文件(*.*)|*.*";
                dialog.FilterIndex = 1;
                // The suggested file name joins the long date text and the member name shown in
                // txtName.
                dialog.FileName = DateTime.Now.ToLongDateString() + " - " + txtName.Text.Trim() + ".pram";

                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    string fileName = dialog.FileName.Trim();

                    // The check is case-sensitive, so a name typed as "x.PRAM" is saved as
                    // "x.PRAM.pram".
                    if (!fileName.EndsWith(".pram"))
                    {
                        fileName += ".pram";
                    }

                    // The schema is written so the column types come back when the mark file is
                    // read. The text is encrypted with the same IV and Key values that OpenMark
                    // uses, then written as UTF-16 to match OpenMark's read.
                    StringWriter sw = new StringWriter();
                    markTable.WriteXml(sw, XmlWriteMode.WriteSchema);
                    StringBuilder sb = sw.GetStringBuilder();
                    string xml = sb.ToString();
                    string strEncrypting = "";

                    DES des = new DES();
                    des.IV = "MarkQuestionID";
                    des.Key = "Question";
                    strEncrypting = des.Encrypt(xml);

                    File.WriteAllText(fileName, strEncrypting, Encoding.Unicode);
                    sw.Close();
                }
            }
            catch
            {
                // Any exception, from the dialog, the XML writing or the file write, ends up in
                // this message.
                MessageBox.Show("保存失败！", "保存提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        /// <summary>
        /// Properties are only displayed; nothing is read back from the dialog.
        /// </summary>
        private void tsmiPracticeProperties_Click(object sender, EventArgs e)
        {
            PropertiesForm propertiesForm = new PropertiesForm(PracticeData);//创建窗体实例
            propertiesForm.Opacity = this.Opacity;
            bool isTopMost = this.TopMost;
            if (isTopMost)
            {
                this.TopMost = false;
            }
            propertiesForm.ShowDialog();//显示窗体
            if(isTopMost)
            {
                this.TopMost = true;
            }
        }

        /// <summary>
        /// The menu items reuse the button handlers, so the grading and status updates happen the
        /// same way.
        /// </summary>
        private void tsmiPracticeUpChoice_Click(object sender, EventArgs e)
        {
            btnUpChoice_Click(sender, e);
        }

        private void tsmiPracticeDownChoice_Click(object sender, EventArgs e)
        {
            btnDownChoice_Click(sender, e);
        }
        #endregion

        #region 生成菜单部分

        /// <summary>
        /// Builds new tables and a new question and option order exactly as starting a session
        /// does. The tables are then handed to GeneratePracticeForm instead, and the form does not
        /// enter session mode.
        /// </summary>
        private void tsmiGeneratePractice_Click(object sender, EventArgs e)
        {
            InitializeTable();

            InitializePracticePool();

            InitializeChoiceIndex();

            GeneratePracticeForm generatePracticeForm = new GeneratePracticeForm(CurrentQuestion, CurrentOption, DoPractice, DoAnswer);
            generatePracticeForm.Opacity = this.Opacity;

            bool isTopMost = this.TopMost;
            if (isTopMost)
            {
                this.TopMost = false;
            }

            this.TopMost = false;
            generatePracticeForm.ShowDialog();

            if (isTopMost)
            {
                this.TopMost = true;
            }

        }

        #endregion

        #region 工具菜单部分
        private void tsmiToolOption_Click(object sender, EventArgs e)
        {

            // The two modes change only on OK. A changed mode takes effect the next time a session
            // or a generated practice is built.
            OptionForm frmOption = new OptionForm(obdabexQuestionMode, obdabexOptionMode);//创建窗体实例
            frmOption.Opacity = this.Opacity;

            bool isTopMost = this.TopMost;

            if (isTopMost)
            {
                this.TopMost = false;
            }

            if (frmOption.ShowDialog() == DialogResult.OK)
            {
                obdabexQuestionMode = frmOption.QuestionMode;
                obdabexOptionMode = frmOption.OptionMode;
            }
            if (isTopMost)
            {
                this.TopMost = true;
            }

        }
        #endregion

        #region 帮助菜单部分
        /// <summary>
        /// Reuses the single instance, brings it to the front, and matches its opacity to this
        /// form's.
        /// </summary>
        private void tsmiHelpInstruction_Click(object sender, EventArgs e)
        {
            frmInstruction.Opacity = this.Opacity;
            frmInstruction.Show();
            frmInstruction.Activate();
        }

        private void tsmiHelpAbout_Click(object sender, EventArgs e)
        {
            frmAbout.Opacity = this.Opacity;
            frmAbout.Show();
            frmAbout.Activate();
        }
        #endregion

        #region 答题部分
        /// <summary>
        /// Stores the mark box's state in the DoPractice row of the question on screen.
        /// ShowPractice sets chkMark.Checked, which also fires this handler and writes back the
        /// same value.
        /// </summary>
        private void chkMark_CheckedChanged(object sender, EventArgs e)
        {
            DoPractice.Rows.Find(intCurrentNumber)["PracticeMark"] = chkMark.Checked;
        }

        private void btnStatistics_Click(object sender, EventArgs e)
        {

            // The statistics form gets the same four tables the session uses. Afterwards focus
            // goes back to pnlAnswer.
            StatisticsForm frmStatistics = new StatisticsForm(CurrentQuestion, CurrentOption, DoPractice, DoAnswer);//创建窗体实例
            
            bool isTopMost = this.TopMost;
            if (isTopMost)
            {
                this.TopMost = false;
            }

            frmStatistics.Opacity = this.Opacity;

            frmStatistics.ShowDialog();

            if (isTopMost)
            {
                this.TopMost = true;
            }

            pnlAnswer.Focus();

        }

        /// <summary>
        /// The dialog returns a PracticeID, not a QuestionNumber. Here the question is drawn before
        /// UpdateStatus runs, and the question being left is not graded first.
        /// </summary>
        private void btnSelectQuestion_Click(object sender, EventArgs e)
        {
            SelectQuestionForm frmSelectQuestion = new SelectQuestionForm(CurrentQuestion, CurrentOption, DoPractice, DoAnswer);//创建窗体实例
            
            bool isTopMost = this.TopMost;
            if (isTopMost)
            {
                this.TopMost = false;
            }

            if (frmSelectQuestion.ShowDialog() == DialogResult.OK)
            {
                intCurrentNumber = frmSelectQuestion.PracticeID;
                ShowPractice();
                UpdateStatus();
            }
            if (isTopMost)
            {
                this.TopMost = true;
            }
        }

        private void btnShowAnswer_Click(object sender, EventArgs e)
        {
            // Letters come from each row's position in AnswerID order, the same order ShowPractice
            // uses to letter the options. If the second and fourth rows are correct, the text is
            // "BD". A question with no option rows leaves the box unchanged.
            DataRow[] doAnswerRows = DoAnswer.Select("PracticeID = " + intCurrentNumber.ToString(), "AnswerID Asc");

            if (doAnswerRows.Length == 0)
            {
                return;
            }

            string tempAnswer = "";

            for (int i = 0; i < doAnswerRows.Length; i++)
            {
                if (Convert.ToBoolean(doAnswerRows[i]["QuestionAnswer"]))
                {
                    tempAnswer += ((char)(65 + i)).ToString();
                }
            }

            txtInformation.ForeColor = Color.Blue;
            txtInformation.Text = intCurrentNumber.ToString() + ": " + tempAnswer;

            pnlAnswer.Focus();

        }

        /// <summary>
        /// Grades the question being left into txtInformation before moving. UpdateStatus disables
        /// this command at PracticeID 1 and the Down command at the last row, which keeps
        /// intCurrentNumber in range.
        /// </summary>
        private void btnUpChoice_Click(object sender, EventArgs e)
        {
            ShowAnswerInformation();

            intCurrentNumber--;
            UpdateStatus();
            ShowPractice();
        }

        private void btnDownChoice_Click(object sender, EventArgs e)
        {
            ShowAnswerInformation();

            intCurrentNumber++;
            UpdateStatus();
            ShowPractice();
        }

        /// <summary>
        /// Lets through backspace and digits, and treats Enter as pressing Go. Any other key is
        /// swallowed by setting KeyChar to '\0'.
        /// </summary>
        private void txtGo_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar == (char)8)
            {
                return;
            }
            if (e.KeyChar >= '0' && e.KeyChar <= '9')
            {
                return;
            }
            if (e.KeyChar == '\r')
            {
                btnGo_Click(sender, e);
                return;
            }
            e.KeyChar = '\0';

        }

        /// <summary>
        /// The number typed is a QuestionNumber from the file. It is mapped to a QuestionID through
        /// CurrentQuestion and then to a PracticeID through DoPractice. For example, 17 finds the
        /// question whose QuestionNumber is 17, and if that question is practice row 4, row 4 is
        /// shown. An unknown number, a question not in this session, empty text or an overflowing
        /// value puts back the current intSystemNumber.
        /// </summary>
        private void btnGo_Click(object sender, EventArgs e)
        {
            try
            {
                int systemNumber = Convert.ToInt32(txtGo.Text.Trim());

                DataRow qr = CurrentQuestion.Rows.Cast<DataRow>().FirstOrDefault(row => Convert.ToInt32(row["QuestionNumber"]) == systemNumber);
                if (qr == null)
                {
                    txtGo.Text = intSystemNumber.ToString();
                    return;
                }

                DataRow[] pr = DoPractice.Select("QuestionID = " + qr["QuestionID"].ToString());
                if (pr.Length == 0)
                {
                    txtGo.Text = intSystemNumber.ToString();
                    return;
                }

                // The question being left is graded only after both lookups succeed, so a rejected
                // number leaves the information box as it was.
                ShowAnswerInformation();

                intSystemNumber = systemNumber;
                intCurrentNumber = Convert.ToInt32(pr[0]["PracticeID"]);
                UpdateStatus();
                ShowPractice();
            }
            catch
            {
                txtGo.Text = intSystemNumber.ToString();
            }

        }
        #endregion

        #region 窗体事件
        /// <summary>
        /// During a session closing is refused without a message. Otherwise the user confirms when
        /// a file is open, and the settings are saved even when no file is open.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {

            if (blnPractice)
            {
                e.Cancel = true;
                return;
            }

            if (blnOpen)
            {
                if (MessageBox.Show("当前已打开了一个练习，是否关闭当前练习？", "关闭提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    e.Cancel = true;
                    return;
                }
                else
                {
                    blnOpen = false;
                }
            }

            WriteConfiguration();

        }

        /// <summary>
        /// Bounds are recorded only in the normal state, so a maximized size is never saved as the
        /// normal size. ResizeEnd also fires when the window has only been moved, which updates
        /// Left and Top.
        /// </summary>
        private void MainForm_ResizeEnd(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Normal)
            {
                intMainFormLeft = this.Left;
                intMainFormTop = this.Top;
                intMainFormWidth = this.Width;
                intMainFormHeight = this.Height;
            }
        }
        #endregion

        #region 拖放文件
        /// <summary>
        /// Accepts only drops that carry files, shown as a copy.
        /// </summary>
        private void MainForm_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Copy : DragDropEffects.None;
        }
        /// <summary>
        /// Drops are ignored during a session, and only the first file is used. A .pram file is
        /// treated as a mark file only when a practice is open; any other drop goes to OpenFile.
        /// </summary>
        private void MainForm_DragDrop(object sender, DragEventArgs e)
        {
            if (blnPractice)
            {
                return;
            }
            string filename = (e.Data.GetData(DataFormats.FileDrop, false) as string[])[0];//接受拖入文件，包括路径信息
            if (blnOpen)
            {
                if (filename.EndsWith(".pram"))
                {
                    OpenMark(filename);//打开标记
                    return;
                }
            }
            OpenFile(filename);//打开文件
        }
        #endregion

        #region 打开文件后状态更新
        /// <summary>
        /// Reads the file as UTF-16 text, decrypts it, and loads the result as an XML DataSet with
        /// its schema. Any exception, from a bad path or bad content to a missing table, leaves the
        /// form closed and shows one message.
        /// </summary>
        private void OpenFile(string filename)
        {
            try
            {
                string strEncrypt = File.ReadAllText(filename, Encoding.Unicode);
                string strDecryption = "";
                DES des = new DES();
                des.IV = "IV_PLACEHOLDER_17";
                des.Key = "FILEKEY8";
                strDecryption = des.Decrypt(strEncrypt);
                StringReader sr = new StringReader(strDecryption);

                // The previous DataSet is disposed before the new one is read, so a failed read
                // leaves PracticeData empty.
                PracticeData.Dispose();
                PracticeData = new DataSet();
                PracticeData.ReadXml(sr, XmlReadMode.ReadSchema);

                // CheckInformation sets blnOpen. OpenStateChanged then applies that state, and a
                // version failure stops here.
                CheckInformation();
                sr.Close();

                OpenStateChanged();
                if (!blnOpen)
                {
                    return;
                }

                // The member with the lowest MemberNumber is selected first. A file with no
                // members stays open but cannot start, mark or generate.
                DataRow[] dr = PracticeData.Tables["MemberInformation"].Select("", "MemberNumber Asc");

                if (dr.Length == 0)
                { 
                    tsmiPracticeStartAnswer.Enabled = false;
                    tsbStart.Enabled = false;
                    pnlInformation.Enabled = false;
                    tsmiPracticeSelect.Enabled = false;
                    tsmiPracticeOpenMark.Enabled = false;
                    tsmiGeneratePractice.Enabled = false;
                    return;
                }

                CurrentPracticeID = dr[0]["MemberID"].ToString();
                ShowPracticeInformation();

                this.strFileName = filename;
            }
            catch
            {
                blnOpen = false;
                OpenStateChanged();
                this.Text = "练习答题";
                MessageBox.Show("文件已损坏！请确保文件名及格式是否正确！", "打开提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Accepts only the version strings in the list, compared exactly after trimming.
        /// PracticeInformation row 0 must exist; if it does not, the exception propagates to
        /// OpenFile's catch. The title shows PracticeName when it is not empty.
        /// </summary>
        private void CheckInformation()
        {
            bool haveVersion = false;
            string[] versions = { "Version 1.0" };
            DataRow dr = PracticeData.Tables["PracticeInformation"].Rows[0];
            string strVersion = dr["PracticeVersion"].ToString().Trim();
            for (int i = 0; i < versions.Length; i++)
            {
                if(versions[i] == strVersion)
                {
                    haveVersion = true;
                    break;
                }
            }
            if (!haveVersion)
            {
                blnOpen = false;
                strFileName = "";
                this.Text = "练习答题";
                MessageBox.Show("当前软件版本较低，无法打开所选择的文件！", "打开提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            string strPracticeName = dr["PracticeName"].ToString().Trim();
            if (strPracticeName != "")
            {
                this.Text = strPracticeName + " - 练习答题";
            }

            blnOpen = true;
        }

        /// <summary>
        /// Enables or disables the commands for an open file according to blnOpen, and resets the
        /// information and status texts when closed. The commands used only during a session are
        /// always disabled at the end, so this should not run while blnPractice is set.
        /// </summary>
        private void OpenStateChanged()
        {
            if (blnOpen)
            {
                tsmiPracticeSelect.Enabled = true;
                tsmiPracticeStartAnswer.Enabled = true;
                tsmiPracticeOpenMark.Enabled = true;
                tsmiPracticeProperties.Enabled = true;

                tsmiGeneratePractice.Enabled = true;

                tsbProperties.Enabled = true;
                tsbStart.Enabled = true;

                pnlInformation.Enabled = true;

                tsslPractice.Enabled = true;
                tsslTotal.Enabled = true;
                tsslNumber.Enabled = true;
                tsslCurrent.Enabled = true;
                tsslSpeed.Enabled = true;
                tsprgSpeed.Enabled = true;
            }
            else
            {
                tsmiPracticeSelect.Enabled = false;
                tsmiPracticeStartAnswer.Enabled = false;
                tsmiPracticeOpenMark.Enabled = false;
                tsmiPracticeProperties.Enabled = false;

                tsmiGeneratePractice.Enabled = false;

                tsbProperties.Enabled = false;
                tsbStart.Enabled = false;

                pnlInformation.Enabled = false;

                tsslPractice.Enabled = false;
                tsslTotal.Enabled = false;
                tsslNumber.Enabled = false;
                tsslCurrent.Enabled = false;
                tsslSpeed.Enabled = false;
                tsprgSpeed.Enabled = false;

                txtName.Text = "";
                txtDescription.Text = "";
                txtMemo.Text = "";
                txtInformation.Text = "";

                txtGo.Text = "0";

                tsslPractice.Text = "练习: (没有)";
                tsslTotal.Text = "题数: (没有)";
                tsslNumber.Text = "编号: (没有)";
                tsslCurrent.Text = "当前编号: (没有)";
                tsprgSpeed.Value = 0;
            }

            tsmiPracticeSaveMark.Enabled = false;
            tsmiPracticeStatistics.Enabled = false;
            tsmiPracticeSelectQuestion.Enabled = false;
            tsmiPracticeShowAnswer.Enabled = false;
            tsmiPracticeUpChoice.Enabled = false;
            tsmiPracticeDownChoice.Enabled = false;

            pnlControl.Enabled = false;

            tsmiPracticeFinishAnswer.Enabled = false;
            tsbFinish.Enabled = false;

        }

        /// <summary>
        /// The status bar shows the selected MemberID over the member count, such as 3/5. Rows.Find
        /// depends on the primary key loaded from the file's schema. An unknown ID changes only
        /// that label.
        /// </summary>
        private void ShowPracticeInformation()
        {
            tsslPractice.Text = "练习: " + CurrentPracticeID + "/" + PracticeData.Tables["MemberInformation"].Rows.Count.ToString();
            DataRow memberInformation = PracticeData.Tables["MemberInformation"].Rows.Find(CurrentPracticeID);
            if (memberInformation == null)
            {
                return;
            }

            txtName.Text = "";
            txtDescription.Text = "";
            txtMemo.Text = "";

            // Only members of the "Choice Question" type can be practised; any other type disables
            // starting and clears the side panel.
            if (memberInformation["MemberType"].ToString().Trim() != "Choice Question")
            {
                tsmiPracticeStartAnswer.Enabled = false;
                tsbStart.Enabled = false;
                pnlInformation.Enabled = false;
                return;
            }

            tsmiPracticeStartAnswer.Enabled = true;
            tsbStart.Enabled = true;
            pnlInformation.Enabled = true;

            txtName.Text = memberInformation["MemberName"].ToString();
            txtDescription.Text = memberInformation["MemberDescription"].ToString();
            txtMemo.Text = memberInformation["MemberMemo"].ToString();

            // The MemberContent rows sorted by MemberContentID give the table names: the first
            // names the question table and the second the option table, so each choice member
            // needs at least two rows.
            DataRow[] memberContent = PracticeData.Tables["MemberContent"].Select("MemberID = " + memberInformation["MemberID"].ToString(), "MemberContentID Asc");
            CurrentQuestion = PracticeData.Tables[memberContent[0]["MemberContentName"].ToString()];
            CurrentOption = PracticeData.Tables[memberContent[1]["MemberContentName"].ToString()];

            tsslTotal.Text = "题数: " + CurrentQuestion.Rows.Count.ToString();
            tsslNumber.Text = "编号: 0";
            tsslCurrent.Text = "当前编号: 0";

            // The progress bar's maximum is the question count. A member with zero questions makes
            // minimum equal maximum, which disables starting, marks and generation.
            tsprgSpeed.Minimum = 0;
            tsprgSpeed.Maximum = CurrentQuestion.Rows.Count;

            if(tsprgSpeed.Minimum == tsprgSpeed.Maximum)
            {
                tsmiPracticeStartAnswer.Enabled = false;
                tsbStart.Enabled = false;
                tsmiPracticeOpenMark.Enabled = false;
                tsmiPracticeSaveMark.Enabled = false;

                tsmiGeneratePractice.Enabled = false;

                return;
            }

            tsmiPracticeStartAnswer.Enabled = true;
            tsbStart.Enabled = true;
            tsmiPracticeOpenMark.Enabled = true;

            tsmiGeneratePractice.Enabled = true;

        }
        #endregion

        #region 答题准备
        /// <summary>
        /// Disposes the previous session's tables and creates them again, so PracticeID, AnswerID
        /// and PoolID count from 1 once more. The foreign key requires every DoAnswer row to point
        /// at an existing DoPractice row, so practice rows must be added before their answers.
        /// </summary>
        private void InitializeTable()
        {
            //关闭数据表
            PracticePool.Dispose();
            DoPractice.Dispose();
            DoAnswer.Dispose();

            //创建题库数据表
            PracticePool = new DataTable("PracticePool");
            PracticePool.Columns.Add("PoolID", typeof(int));
            PracticePool.Columns.Add("QuestionID", typeof(int));
            PracticePool.Columns.Add("QuestionNumber", typeof(int));

            PracticePool.PrimaryKey = new DataColumn[] { PracticePool.Columns["PoolID"] };
            PracticePool.Columns["PoolID"].AutoIncrement = true;
            PracticePool.Columns["PoolID"].AutoIncrementSeed = 1;
            PracticePool.Columns["PoolID"].AutoIncrementStep = 1;
            PracticePool.Columns["QuestionID"].AllowDBNull = false;
            PracticePool.Columns["QuestionNumber"].AllowDBNull = false;

            //创建练习数据表
            DoPractice = new DataTable("DoPractice");
            DoPractice.Columns.Add("PracticeID", typeof(int));
            DoPractice.Columns.Add("QuestionID", typeof(int));
            DoPractice.Columns.Add("PracticeAnswer", typeof(bool));
            DoPractice.Columns.Add("PracticeMark", typeof(bool));

            DoPractice.PrimaryKey = new DataColumn[] { DoPractice.Columns["PracticeID"] };
            DoPractice.Columns["PracticeID"].AutoIncrement = true;
            DoPractice.Columns["PracticeID"].AutoIncrementSeed = 1;
            DoPractice.Columns["PracticeID"].AutoIncrementStep = 1;
            DoPractice.Columns["QuestionID"].AllowDBNull = false;
            DoPractice.Columns["PracticeAnswer"].AllowDBNull = false;
            DoPractice.Columns["PracticeMark"].AllowDBNull = false;

            //创建答案数据表
            DoAnswer = new DataTable("DoAnswer");
            DoAnswer.Columns.Add("AnswerID", typeof(int));
            DoAnswer.Columns.Add("PracticeID", typeof(int));
            DoAnswer.Columns.Add("OptionID", typeof(int));
            DoAnswer.Columns.Add("AnswerChecked", typeof(bool));
            DoAnswer.Columns.Add("QuestionAnswer", typeof(bool));

            DoAnswer.PrimaryKey = new DataColumn[] { DoAnswer.Columns["AnswerID"] };
            DoAnswer.Columns["AnswerID"].AutoIncrement = true;
            DoAnswer.Columns["AnswerID"].AutoIncrementSeed = 1;
            DoAnswer.Columns["AnswerID"].AutoIncrementStep = 1;
            DoAnswer.Columns["PracticeID"].AllowDBNull = false;
            DoAnswer.Columns["OptionID"].AllowDBNull = false;
            DoAnswer.Columns["AnswerChecked"].AllowDBNull = true;
            DoAnswer.Columns["QuestionAnswer"].AllowDBNull = true;


            DoAnswer.Constraints.Add("FK_" + DoAnswer.TableName + "_" + DoPractice.TableName,
                                    DoPractice.Columns["PracticeID"], DoAnswer.Columns["PracticeID"]);

        }

        /// <summary>
        /// Puts every question of the member into the pool in QuestionNumber order.
        /// </summary>
        private void InitializePracticePool()
        {

            DataRow[] practicePool = CurrentQuestion.Select("", "QuestionNumber Asc");

            foreach (DataRow dr in practicePool)
            {
                DataRow newDr = PracticePool.NewRow();
                newDr["QuestionID"] = dr["QuestionID"];
                newDr["QuestionNumber"] = dr["QuestionNumber"];
                PracticePool.Rows.Add(newDr);
            }

        }

        /// <summary>
        /// Keeps only the questions whose QuestionID appears in the mark table. The loop runs once
        /// per question, so a QuestionID listed twice still adds one pool row; marks for 7 and 9
        /// give two rows.
        /// </summary>
        private void InitializePracticePool(DataTable mark)
        {
            DataRow[] practicePool = CurrentQuestion.Select("", "QuestionNumber Asc");

            foreach (DataRow dr in practicePool)
            {
                DataRow[] markList = mark.Select("QuestionID = " + dr["QuestionID"].ToString());
                if (markList.Length >= 1)
                {
                    DataRow newDr = PracticePool.NewRow();
                    newDr["QuestionID"] = dr["QuestionID"];
                    newDr["QuestionNumber"] = dr["QuestionNumber"];
                    PracticePool.Rows.Add(newDr);
                }
            }
        }

        /// <summary>
        /// Each pass moves one pool row into DoPractice and removes it from the pool, so every
        /// question appears exactly once. Disorder and IgnoreOrder draw a random index, while
        /// Normal always takes the first row and keeps QuestionNumber order. For a pool [Q1, Q2,
        /// Q3] and a draw of 1, Q2 becomes PracticeID 1 and the pool becomes [Q1, Q3]. The seed is
        /// the current millisecond, from 0 to 999.
        /// </summary>
        private void InitializeQuestionIndex()
        {
            Random ran = new Random(DateTime.Now.Millisecond);
            int srcLength = PracticePool.Rows.Count;
            for (int i = 0; i < srcLength; i++)
            {
                int index = 0;
                switch (obdabexQuestionMode)
                {
                    case PracticeMode.Disorder:
                        index = ran.Next(0, PracticePool.Rows.Count);
                        break;
                    case PracticeMode.IgnoreOrder:
                        index = ran.Next(0, PracticePool.Rows.Count);
                        break;
                    case PracticeMode.Normal:
                        index = 0;
                        break;
                }

                if (index == PracticePool.Rows.Count)
                {
                    index = PracticePool.Rows.Count - 1;
                }

                DataRow newDoPractice = DoPractice.NewRow();
                newDoPractice["QuestionID"] = PracticePool.Rows[index]["QuestionID"];
                newDoPractice["PracticeAnswer"] = false;
                newDoPractice["PracticeMark"] = false;
                DoPractice.Rows.Add(newDoPractice);

                PracticePool.Rows.RemoveAt(index);

            }

        }

        /// <summary>
        /// For each practice row, the options are sorted by OptionNumber. intRowNumber lists the
        /// positions not yet used, and each pick is removed from it, so every option is used once
        /// and the AnswerID order becomes the display order. Disorder shuffles only when the
        /// question's OptionDisorder is true, IgnoreOrder always shuffles, and Normal keeps the
        /// order. With options o0, o1, o2 and picks 2, 0, 0, the display order is o2, o0, o1.
        /// </summary>
        private void InitializeOptionIndex()
        {
            Random ran = new Random(DateTime.Now.Millisecond);

            for (int i = 0; i < DoPractice.Rows.Count; i++)
            {

                DataRow[] srcOption = CurrentOption.Select("QuestionID = " + DoPractice.Rows[i]["QuestionID"].ToString(), "OptionNumber Asc");

                System.Collections.Generic.List<int> intRowNumber = new System.Collections.Generic.List<int>();
                int index = 0;

                for (int j = 0; j < srcOption.Length; j++)
                {
                    intRowNumber.Add(j);
                }

                for (int j = 0; j < srcOption.Length; j++)
                {

                    DataRow newDoAnswer = DoAnswer.NewRow();

                    switch (obdabexOptionMode)
                    {
                        case PracticeMode.Disorder:
                            if (Convert.ToBoolean(CurrentQuestion.Rows.Find(DoPractice.Rows[i]["QuestionID"])["OptionDisorder"]))
                            {
                                index = ran.Next(0, intRowNumber.Count);
                            }
                            else
                            {
                                index = 0;
                            }
                            break;
                        case PracticeMode.IgnoreOrder:
                            index = ran.Next(0, intRowNumber.Count);
                            break;
                        case PracticeMode.Normal:
                            index = 0;
                            break;
                    }

                    if (index == intRowNumber.Count)
                    {
                        index = intRowNumber.Count - 1;
                    }

                    newDoAnswer["PracticeID"] = DoPractice.Rows[i]["PracticeID"];
                    newDoAnswer["OptionID"] = srcOption[intRowNumber[index]]["OptionID"];
                    newDoAnswer["AnswerChecked"] = false;
                    // The correct flag is copied next to the option, so grading and the
                    // show-answer command read only DoAnswer.
                    newDoAnswer["QuestionAnswer"] = srcOption[intRowNumber[index]]["QuestionAnswer"];
                    DoAnswer.Rows.Add(newDoAnswer);

                    intRowNumber.RemoveAt(index);

                }

            }

        }

        /// <summary>
        /// Questions are ordered first because the option step loops over the DoPractice rows that
        /// this step creates.
        /// </summary>
        private void InitializeChoiceIndex()
        {
            InitializeQuestionIndex();

            InitializeOptionIndex();
        }
        #endregion

        #region 显示习题界面
        /// <summary>
        /// Rebuilds pnlAnswer for the question with PracticeID intCurrentNumber; 0 means no
        /// session, so nothing is drawn. space is the running vertical position. It starts at 20
        /// and is followed by the question label, then the 25-pixel answer label, then each option
        /// label below the previous one with 10 pixels between. Every exception is swallowed, so a
        /// lookup failure leaves the panel partly built.
        /// </summary>
        private void ShowPractice()
        {
            if (intCurrentNumber == 0)
            {
                return;
            }

            try
            {
                int space = 20;

                pnlAnswer.Controls.Clear();

                lblQuestion = new Label();
                lblQuestion.Parent = pnlAnswer;
                lblQuestion.UseMnemonic = false;
                lblQuestion.AutoSize = true;
                lblQuestion.Location = new Point(25, space);
                lblQuestion.Font = new Font("楷体", 13, FontStyle.Bold);
                // Limiting the width with MaximumSize while AutoSize is on makes long text wrap,
                // so the Height read two lines below includes every wrapped line.
                lblQuestion.MaximumSize = new Size(pnlAnswer.Width - 50, 0);
                lblQuestion.Text = "    " + intCurrentNumber.ToString()
                    + ". " + CurrentQuestion.Rows.Find(DoPractice.Rows.Find(intCurrentNumber)["QuestionID"])["QuestionContent"].ToString();
                chkMark.Checked = Convert.ToBoolean(DoPractice.Rows.Find(intCurrentNumber)["PracticeMark"]);
                space += lblQuestion.Height + 10;

                lblAnswer = new Label();
                lblAnswer.Parent = pnlAnswer;
                lblAnswer.AutoSize = false;
                lblAnswer.Location = new Point(25, space);
                lblAnswer.Width = pnlAnswer.Width - 50;
                lblAnswer.Height = 25;
                lblAnswer.Font = new Font("楷体", 13, FontStyle.Bold);
                lblAnswer.ForeColor = Color.Red;
                lblAnswer.Text = "已选答案: ";
                space += lblAnswer.Height + 10;

                DataRow[] dr = DoAnswer.Select("PracticeID = " + intCurrentNumber.ToString(), "AnswerID Asc");

                alblOption = new Label[dr.Length];
                for (int i = 0; i < dr.Length; i++)
                {
                    if (i > 0)
                    {
                        space += alblOption[i - 1].Height + 10;
                    }
                    alblOption[i] = new Label();
                    alblOption[i].Parent = pnlAnswer;
                    alblOption[i].UseMnemonic = false;
                    alblOption[i].AutoSize = true;
                    alblOption[i].Location = new Point(70, space);
                    alblOption[i].Font = new Font("楷体", 13, FontStyle.Bold);
                    alblOption[i].MaximumSize = new Size(pnlAnswer.Width - 90, 0);
                    alblOption[i].Text = CurrentOption.Rows.Find(dr[i]["OptionID"])["OptionContent"].ToString();
                    // Tag keeps the option's index, which lets LabelOption_DoubleClick find the
                    // matching check box or radio button.
                    alblOption[i].Tag = i;
                    alblOption[i].DoubleClick += new EventHandler(LabelOption_DoubleClick);

                }

                // QuestionMultiple decides between check boxes and radio buttons. Radio buttons
                // with the same parent form one group, so checking one unchecks the others.
                if (Convert.ToBoolean(CurrentQuestion.Rows.Find(DoPractice.Rows.Find(intCurrentNumber)["QuestionID"])["QuestionMultiple"]))
                {
                    obdabexCurrentChoiceType = ChoiceType.Multiple;
                    //创建新的多选题选框
                    achkOption = new CheckBox[dr.Length];
                    for (int i = 0; i < dr.Length; i++)
                    {
                        achkOption[i] = new CheckBox();
                        achkOption[i].AutoSize = true;
                        achkOption[i].MaximumSize = new Size(pnlAnswer.Width - 50, 0);
                        achkOption[i].Parent = pnlAnswer;
                        achkOption[i].Location = new Point(25, alblOption[i].Top);
                        achkOption[i].Font = new Font("楷体", 13, FontStyle.Bold);
                        achkOption[i].ForeColor = Color.Blue;
                        achkOption[i].Text = ((char)(65 + i)).ToString() + ".";
                        // Checked is restored before the handler is attached, so building the
                        // controls does not write into DoAnswer.
                        achkOption[i].Checked = Convert.ToBoolean(dr[i]["AnswerChecked"]);
                        achkOption[i].CheckedChanged += new EventHandler(Option_CheckedChanged);
                    }
                }
                else
                {
                    obdabexCurrentChoiceType = ChoiceType.Single;
                    //创建新的单选题选框
                    arbtnOption = new RadioButton[dr.Length];
                    for (int i = 0; i < dr.Length; i++)
                    {
                        arbtnOption[i] = new RadioButton();
                        arbtnOption[i].AutoSize = true;
                        arbtnOption[i].MaximumSize = new Size(pnlAnswer.Width - 50, 0);
                        arbtnOption[i].Parent = pnlAnswer;
                        arbtnOption[i].Location = new Point(25, alblOption[i].Top);
                        arbtnOption[i].Font = new Font("楷体", 13, FontStyle.Bold);
                        arbtnOption[i].ForeColor = Color.Blue;
                        arbtnOption[i].Text = ((char)(65 + i)).ToString() + ".";
                        arbtnOption[i].Checked = Convert.ToBoolean(dr[i]["AnswerChecked"]);
                        arbtnOption[i].CheckedChanged += new EventHandler(Option_CheckedChanged);
                    }
                }


                // The progress bar shows how many practice rows have at least one option checked.
                int finish = 0;
                for (int i = 0; i < DoPractice.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(DoPractice.Rows[i]["PracticeAnswer"]))
                    {
                        finish++;
                    }
                }
                tsprgSpeed.Value = finish;

                // Also writes the restored control state back through UpdateAnswer and shows the
                // selected letters.
                UpdateAnswerLabelText();
            }
            catch { }
        }

        /// <summary>
        /// Changing a radio button fires this twice, once for the option that loses the check and
        /// once for the one that gains it; each call rewrites the whole question.
        /// </summary>
        private void Option_CheckedChanged(object sender, EventArgs e)
        {
            UpdateAnswerLabelText();
        }

        /// <summary>
        /// Double-clicking an option's text toggles its box. Turning off a radio button this way
        /// leaves the question with no option selected.
        /// </summary>
        private void LabelOption_DoubleClick(object sender, EventArgs e)
        {
            Label label = (Label)sender;
            int tag = Convert.ToInt32(label.Tag);
            if (obdabexCurrentChoiceType == ChoiceType.Single)
            {
                arbtnOption[tag].Checked = !arbtnOption[tag].Checked;
            }
            else
            {
                achkOption[tag].Checked = !achkOption[tag].Checked;
            }
        }

        /// <summary>
        /// Takes each checked control's first character, so a checked "B." adds "B". UpdateAnswer
        /// runs first so DoAnswer matches the screen.
        /// </summary>
        private void UpdateAnswerLabelText()
        {
            UpdateAnswer();

            string tempAnswer = "";

            if (obdabexCurrentChoiceType == ChoiceType.Single)
            {
                for (int i = 0; i < arbtnOption.Length; i++)
                {
                    if (arbtnOption[i].Checked)
                    {
                        tempAnswer += arbtnOption[i].Text.Substring(0, 1);
                    }
                }
            }
            else
            {
                for (int i = 0; i < achkOption.Length; i++)
                {
                    if (achkOption[i].Checked)
                    {
                        tempAnswer += achkOption[i].Text.Substring(0, 1);
                    }
                }
            }
            lblAnswer.Text = "已选答案: " + tempAnswer;

        }

        /// <summary>
        /// Copies each control's state into the DoAnswer row with the same index in AnswerID order,
        /// the order ShowPractice used. PracticeAnswer becomes true when any option is checked,
        /// which is what the progress bar counts.
        /// </summary>
        private void UpdateAnswer()
        {
            bool hasAnswer = false;
            DataRow[] dr = DoAnswer.Select("PracticeID = " + intCurrentNumber.ToString(), "AnswerID Asc");

            if (obdabexCurrentChoiceType == ChoiceType.Single)
            {
                for (int i = 0; i < arbtnOption.Length; i++)
                {
                    dr[i]["AnswerChecked"] = arbtnOption[i].Checked;
                    if (arbtnOption[i].Checked)
                    {
                        hasAnswer = true;
                    }
                }
            }
            else
            {
                for (int i = 0; i < achkOption.Length; i++)
                {
                    dr[i]["AnswerChecked"] = achkOption[i].Checked;
                    if (achkOption[i].Checked)
                    {
                        hasAnswer = true;
                    }
                }
            }
            DataRow dPractice = DoPractice.Rows.Find(intCurrentNumber);

            if (dPractice == null)
            {
                return;
            }

            if (hasAnswer)
            {
                dPractice["PracticeAnswer"] = true;
            }
            else
            {
                dPractice["PracticeAnswer"] = false;
            }

        }

        /// <summary>
        /// Up is disabled at PracticeID 1 and Down at the maximum, which StartAnswer set to the row
        /// count. The number shown and put in txtGo is the file's QuestionNumber. For example,
        /// PracticeID 4 with QuestionID 12 and QuestionNumber 30 shows 30.
        /// </summary>
        private void UpdateStatus()
        {

            if (intCurrentNumber == tsprgSpeed.Minimum + 1)
            {
                btnUpChoice.Enabled = false;
                tsmiPracticeUpChoice.Enabled = false;
            }
            else
            {
                btnUpChoice.Enabled = true;
                tsmiPracticeUpChoice.Enabled = true;
            }

            if (intCurrentNumber == tsprgSpeed.Maximum)
            {
                btnDownChoice.Enabled = false;
                tsmiPracticeDownChoice.Enabled = false;
            }
            else
            {
                btnDownChoice.Enabled = true;
                tsmiPracticeDownChoice.Enabled = true;
            }

            tsslCurrent.Text = "当前编号: " + intCurrentNumber.ToString();
            if (intCurrentNumber == 0)
            {
                intSystemNumber = 0;
            }
            else
            {
                intSystemNumber = Convert.ToInt32(CurrentQuestion.Rows.Find(DoPractice.Rows.Find(intCurrentNumber)["QuestionID"])["QuestionNumber"]);
            }
            tsslNumber.Text = "编号: " + intSystemNumber.ToString();

            txtGo.Text = intSystemNumber.ToString();

            pnlAnswer.Focus();
        }

        /// <summary>
        /// Grades the question on screen into txtInformation. It counts as right only if every
        /// option's checked state equals its QuestionAnswer, so with A and C correct and only A
        /// checked, C does not match and the answer is wrong. No option checked gives the
        /// unanswered text in black; otherwise right is blue and wrong is red.
        /// </summary>
        private void ShowAnswerInformation()
        {
            DataRow[] doAnswerRows = DoAnswer.Select("PracticeID = " + intCurrentNumber.ToString(), "AnswerID Asc");

            bool isRight = true;
            int noAnswerCount = 0;
            int allCount = 0;

            if (obdabexCurrentChoiceType == ChoiceType.Single)
            {
                allCount = arbtnOption.Length;
                for (int i = 0; i < arbtnOption.Length; i++)
                {
                    if (!arbtnOption[i].Checked)
                    {
                        noAnswerCount++;
                    }
                    if (arbtnOption[i].Checked != Convert.ToBoolean(doAnswerRows[i]["QuestionAnswer"]))
                    {
                        isRight = false;
                    }
                }
            }
            else
            {
                allCount = achkOption.Length;
                for (int i = 0; i < achkOption.Length; i++)
                {
                    if (!achkOption[i].Checked)
                    {
                        noAnswerCount++;
                    }
                    if (achkOption[i].Checked != Convert.ToBoolean(doAnswerRows[i]["QuestionAnswer"]))
                    {
                        isRight = false;
                    }
                }
            }

            txtInformation.Text = intCurrentNumber.ToString() + ": ";

            if (noAnswerCount == allCount)
            {
                txtInformation.ForeColor = Color.Black;
                txtInformation.Text += "未做！";
                return;
            }

            if (isRight)
            {
                txtInformation.ForeColor = Color.Blue;
                txtInformation.Text += "正确！";
            }
            else
            {
                txtInformation.ForeColor = Color.Red;
                txtInformation.Text += "错误！";
            }
        }
        #endregion

        #region 读取配置信息
        /// <summary>
        /// Each setting has a fallback: width 900, height 500, opacity 90, and left and top centred
        /// on the primary screen's working area and kept at 0 or above. With a 1920-pixel working
        /// area and a width of 900, left becomes 510. An error outside the inner handlers is
        /// swallowed, and any settings after it keep their current values.
        /// </summary>
        private void ReadConfiguration()
        {
            try
            {
                string xmlConfig;

                xmlConfig = ConfigurationManager.AppSettings["mainformwidth"];
                if (string.IsNullOrEmpty(xmlConfig))
                {
                    intMainFormWidth = 900;
                }
                else
                {
                    try
                    {
                        intMainFormWidth = Convert.ToInt32(xmlConfig);
                    }
                    catch
                    {
                        intMainFormWidth = 900;
                    }
                }

                xmlConfig = ConfigurationManager.AppSettings["mainformheight"];
                if (string.IsNullOrEmpty(xmlConfig))
                {
                    intMainFormHeight = 500;
                }
                else
                {
                    try
                    {
                        intMainFormHeight = Convert.ToInt32(xmlConfig);
                    }
                    catch
                    {
                        intMainFormHeight = 500;
                    }
                }

                xmlConfig = ConfigurationManager.AppSettings["mainformleft"];

                if (string.IsNullOrEmpty(xmlConfig))
                {
                    this.intMainFormLeft = (Screen.PrimaryScreen.WorkingArea.Width - intMainFormWidth) / 2;
                }
                else 
                {
                    try
                    {
                        intMainFormLeft = Convert.ToInt32(xmlConfig);
                    }
                    catch
                    {
                        this.intMainFormLeft = (Screen.PrimaryScreen.WorkingArea.Width - intMainFormWidth) / 2;
                    }
                }
                if (intMainFormLeft < 0)
                {
                    intMainFormLeft = 0;
                }

                xmlConfig = ConfigurationManager.AppSettings["mainformtop"];
                if (string.IsNullOrEmpty(xmlConfig))
                {
                    this.intMainFormTop = (Screen.PrimaryScreen.WorkingArea.Height - intMainFormHeight) / 2;
                }
                else 
                {
                    try
                    {
                        intMainFormTop = Convert.ToInt32(xmlConfig);
                    }
                    catch
                    {
                        this.intMainFormTop = (Screen.PrimaryScreen.WorkingArea.Height - intMainFormHeight) / 2;
                    }
                }

                if (intMainFormTop < 0)
                {
                    intMainFormTop = 0;
                }

                xmlConfig = ConfigurationManager.AppSettings["opacity"];
                if (string.IsNullOrEmpty(xmlConfig))
                {
                    intCurrentOpacity = 90;
                }
                else 
                {
                    try
                    {
                        intCurrentOpacity = Convert.ToInt32(xmlConfig);
                    }
                    catch
                    {
                        intCurrentOpacity = 90;
                    }
                }

                // The bounds are applied before WindowState, so a maximized window restores to
                // these bounds.
                this.Left = intMainFormLeft;
                this.Top = intMainFormTop;
                this.Width = intMainFormWidth;
                this.Height = intMainFormHeight;
                this.Opacity = intCurrentOpacity / 100.0;

                xmlConfig = ConfigurationManager.AppSettings["topmost"];
                if (string.IsNullOrEmpty(xmlConfig))
                {
                    this.TopMost = false;
                }
                else 
                {
                    try
                    {
                        this.TopMost = Convert.ToBoolean(xmlConfig);
                        if (this.TopMost)
                        {
                            tsmiViewTopMost.Checked = true;
                        }
                    }
                    catch
                    {
                        this.TopMost = false;
                    }
                }

                xmlConfig = ConfigurationManager.AppSettings["windowstatus"];
                switch (xmlConfig)
                {
                    case "Normal":
                        this.WindowState = FormWindowState.Normal;
                        break;
                    // A saved Minimized state opens as Normal, so the window is never restored
                    // minimized.
                    case "Maximized":
                        this.WindowState = FormWindowState.Maximized;
                        break;
                    case "Minimized":
                        this.WindowState = FormWindowState.Normal;
                        break;
                    default:
                        this.WindowState = FormWindowState.Normal;
                        break;
                }

                // The accepted strings are the PracticeMode names that WriteConfiguration saves;
                // any other value, or no value, gives Disorder.
                xmlConfig = ConfigurationManager.AppSettings["questionmode"];
                switch (xmlConfig)
                {
                    case "Normal":
                        obdabexQuestionMode = PracticeMode.Normal;
                        break;
                    case "Disorder":
                        obdabexQuestionMode = PracticeMode.Disorder;
                        break;
                    case "IgnoreOrder":
                        obdabexQuestionMode = PracticeMode.IgnoreOrder;
                        break;
                    default:
                        obdabexQuestionMode = PracticeMode.Disorder;
                        break;
                }

                xmlConfig = ConfigurationManager.AppSettings["optionmode"];
                switch (xmlConfig)
                {
                    case "Normal":
                        obdabexOptionMode = PracticeMode.Normal;
                        break;
                    case "Disorder":
                        obdabexOptionMode = PracticeMode.Disorder;
                        break;
                    case "IgnoreOrder":
                        obdabexOptionMode = PracticeMode.IgnoreOrder;
                        break;
                    default:
                        obdabexOptionMode = PracticeMode.Disorder;
                        break;
                }
            }
            catch
            {
            }
        }

        #endregion

        #region 写入配置信息
        /// <summary>
        /// Changes the value attribute of each existing appSettings entry in the .config file and
        /// saves the file.
        /// </summary>
        private void WriteConfiguration()
        {
            try
            {
                System.Xml.XmlDocument myXmlDocument = new System.Xml.XmlDocument();
                myXmlDocument.Load(Application.ExecutablePath + ".config");
                System.Xml.XmlNode selectedNode = null;
                System.Xml.XmlElement selectedElement = null;

                selectedNode = myXmlDocument.SelectSingleNode("/configuration/appSettings/add[@key='mainformleft']");
                selectedElement = (System.Xml.XmlElement)selectedNode;
                selectedElement.SetAttribute("value", intMainFormLeft.ToString());

                selectedNode = myXmlDocument.SelectSingleNode("/configuration/appSettings/add[@key='mainformtop']");
                selectedElement = (System.Xml.XmlElement)selectedNode;
                selectedElement.SetAttribute("value", intMainFormTop.ToString());

                selectedNode = myXmlDocument.SelectSingleNode("/configuration/appSettings/add[@key='mainformwidth']");
                selectedElement = (System.Xml.XmlElement)selectedNode;
                selectedElement.SetAttribute("value", intMainFormWidth.ToString());

                selectedNode = myXmlDocument.SelectSingleNode("/configuration/appSettings/add[@key='mainformheight']");
                selectedElement = (System.Xml.XmlElement)selectedNode;
                selectedElement.SetAttribute("value", intMainFormHeight.ToString());

                selectedNode = myXmlDocument.SelectSingleNode("/configuration/appSettings/add[@key='opacity']");
                selectedElement = (System.Xml.XmlElement)selectedNode;
                selectedElement.SetAttribute("value", intCurrentOpacity.ToString());

                selectedNode = myXmlDocument.SelectSingleNode("/configuration/appSettings/add[@key='topmost']");
                selectedElement = (System.Xml.XmlElement)selectedNode;
                selectedElement.SetAttribute("value", this.TopMost.ToString());

                selectedNode = myXmlDocument.SelectSingleNode("/configuration/appSettings/add[@key='windowstatus']");
                selectedElement = (System.Xml.XmlElement)selectedNode;
                selectedElement.SetAttribute("value", this.WindowState.ToString());

                selectedNode = myXmlDocument.SelectSingleNode("/configuration/appSettings/add[@key='questionmode']");
                selectedElement = (System.Xml.XmlElement)selectedNode;
                selectedElement.SetAttribute("value", obdabexQuestionMode.ToString());

                selectedNode = myXmlDocument.SelectSingleNode("/configuration/appSettings/add[@key='optionmode']");
                selectedElement = (System.Xml.XmlElement)selectedNode;
                selectedElement.SetAttribute("value", obdabexOptionMode.ToString());

                myXmlDocument.Save(Application.ExecutablePath + ".config");
            }
            catch 
            {
                // If the file is missing or any key is absent, the null element makes SetAttribute
                // throw. The catch then writes the whole file again with every key, carrying over
                // the serialnumber setting.
                string serialnumber = "";
                try
                {
                    serialnumber = ConfigurationManager.AppSettings["serialnumber"];
                }
                catch
                {
                    serialnumber = "";
                }
                string strConfiguration = "";
                strConfiguration += "<?xml version=\"1.0\" encoding=\"utf-8\" ?>";
                strConfiguration += "\r\n<configuration>";
                strConfiguration += "\r\n  <appSettings>";
                strConfiguration += "\r\n    <add key=\"serialnumber\" value=\"" + serialnumber + "\"/>";
                strConfiguration += "\r\n    <add key=\"mainformwidth\" value=\"" + intMainFormWidth.ToString() + "\"/>";
                strConfiguration += "\r\n    <add key=\"mainformheight\" value=\"" + intMainFormHeight.ToString() + "\"/>";
                strConfiguration += "\r\n    <add key=\"mainformleft\" value=\"" + intMainFormLeft.ToString() + "\"/>";
                strConfiguration += "\r\n    <add key=\"mainformtop\" value=\"" + intMainFormTop.ToString() + "\"/>";
                strConfiguration += "\r\n    <add key=\"opacity\" value=\"" + intCurrentOpacity.ToString() + "\"/>";
                strConfiguration += "\r\n    <add key=\"topmost\" value=\"" + this.TopMost.ToString() + "\"/>";
                strConfiguration += "\r\n    <add key=\"windowstatus\" value=\"" + this.WindowState.ToString() + "\"/>";
                strConfiguration += "\r\n    <add key=\"questionmode\" value=\"" + obdabexQuestionMode.ToString() + "\"/>";
                strConfiguration += "\r\n    <add key=\"optionmode\" value=\"" + obdabexOptionMode.ToString() + "\"/>";
                strConfiguration += "\r\n  </appSettings>";
                strConfiguration += "\r\n</configuration>";
                File.WriteAllText(Application.ExecutablePath + ".config", strConfiguration, Encoding.UTF8);
            }
        }
        #endregion

        #region 开始答题信息
        /// <summary>
        /// Switches the UI into session mode. File, selection, tools and start commands are
        /// disabled, navigation and finish are enabled, and blnPractice is set. The progress bar's
        /// maximum becomes the session's row count, which can be smaller than the member's count
        /// for a mark session.
        /// </summary>
        private void StartAnswer()
        {
            tsmiFileOpen.Enabled = false;
            tsmiFileExit.Enabled = false;

            tsmiPracticeSelect.Enabled = false;
            tsmiPracticeStartAnswer.Enabled = false;
            tsmiPracticeOpenMark.Enabled = false;

            tsmiGeneratePractice.Enabled = false;

            tsmiToolOption.Enabled = false;

            tsbProperties.Enabled = false;
            tsbStart.Enabled = false;

            tsmiPracticeSaveMark.Enabled = true;
            tsmiPracticeStatistics.Enabled = true;
            tsmiPracticeSelectQuestion.Enabled = true;
            tsmiPracticeShowAnswer.Enabled = true;
            tsmiPracticeUpChoice.Enabled = true;
            tsmiPracticeDownChoice.Enabled = true;

            pnlControl.Enabled = true;

            tsmiPracticeFinishAnswer.Enabled = true;
            tsbFinish.Enabled = true;

            blnPractice = true;
            tsprgSpeed.Minimum = 0;
            tsprgSpeed.Maximum = DoPractice.Rows.Count;
            tsslTotal.Text = "题数: " + tsprgSpeed.Maximum.ToString();

            intCurrentNumber = 1;

            // The value set here is only used for the Up and Down decision just below.
            // ShowPractice then sets it to the number of answered rows, and UpdateStatus works out
            // the same buttons again.
            tsprgSpeed.Value = intCurrentNumber;
            if (tsprgSpeed.Value > 1)
            {
                btnUpChoice.Enabled = true;
                tsmiPracticeUpChoice.Enabled = true;
            }
            else 
            { 
                btnUpChoice.Enabled = false;
                tsmiPracticeUpChoice.Enabled = false;
            }
            if (tsprgSpeed.Value < tsprgSpeed.Maximum)
            {
                btnDownChoice.Enabled = true;
                tsmiPracticeDownChoice.Enabled = true;
            }
            else 
            { 
                btnDownChoice.Enabled = false;
                tsmiPracticeDownChoice.Enabled = false;
            }
            UpdateStatus();
            ShowPractice();
        }

        /// <summary>
        /// Decrypts the mark file with the IV and Key used when saving it, and reads the mark table
        /// with the schema stored in the file. The session holds only those marked questions that
        /// belong to the current member. If none match, the thrown exception is caught and the
        /// failure message is shown.
        /// </summary>
        private void OpenMark(string filename)
        {
            try
            {
                string strEncrypt = File.ReadAllText(filename, Encoding.Unicode);
                string strDecryption = "";
                DES des = new DES();
                des.IV = "MarkQuestionID";
                des.Key = "Question";
                strDecryption = des.Decrypt(strEncrypt);
                StringReader sr = new StringReader(strDecryption);

                DataTable temp = new DataTable();
                temp.ReadXml(sr);
                sr.Close();

                // The previous tables are replaced before the pool is checked, so a mark file with
                // no matching questions also discards the earlier session tables.
                InitializeTable();

                InitializePracticePool(temp);
                if (PracticePool.Rows.Count == 0)
                {
                    throw new Exception("标记中没有当前练习的题目");
                }

                InitializeChoiceIndex();

                StartAnswer();
            }
            catch
            {
                MessageBox.Show("打开标记失败！" , "打开提示" , MessageBoxButtons.OK , MessageBoxIcon.Information);
            }
        }
        #endregion

        #region 设置控件大小
        /// <summary>
        /// Repositions the current question's controls using the same spacing as ShowPractice,
        /// without creating them again. The question label keeps its position and only gets a new
        /// width limit. With no question on screen there is nothing to move.
        /// </summary>
        private void pnlAnswer_Resize(object sender, EventArgs e)
        {

            if (intCurrentNumber <= 0)
            {
                return;
            }

            try
            {
                #region 变化习题控件大小
                int space = 20;
                lblQuestion.MaximumSize = new Size(pnlAnswer.Width - 50, 0);
                space += lblQuestion.Height + 10;

                
                lblAnswer.Location = new Point(25, space);
                lblAnswer.Width = pnlAnswer.Width - 50;
                space += lblAnswer.Height + 10;

                for (int i = 0; i < alblOption.Length; i++)
                {

                    if (alblOption[i] != null)
                    {
                        if (i > 0)
                        {
                            space += alblOption[i - 1].Height + 10;
                        }
                        alblOption[i].Location = new Point(70, space);
                        alblOption[i].MaximumSize = new Size(pnlAnswer.Width - 90, 0);
                    }
                }

                // The check boxes or radio buttons stay level with their option labels, following
                // the labels' new tops.
                if (obdabexCurrentChoiceType == ChoiceType.Multiple && achkOption != null)
                {
                    for (int i = 0; i < achkOption.Length; i++)
                    {
                        if (achkOption[i] != null && alblOption[i] != null)
                        {
                            achkOption[i].Location = new Point(25, alblOption[i].Top);
                            achkOption[i].MaximumSize = new Size(pnlAnswer.Width - 50, 0);
                        }
                    }
                }
                else if (arbtnOption != null)
                {
                    for (int i = 0; i < arbtnOption.Length; i++)
                    {
                        if (arbtnOption[i] != null && alblOption[i] != null)
                        {
                            arbtnOption[i].Location = new Point(25, alblOption[i].Top);
                            arbtnOption[i].MaximumSize = new Size(pnlAnswer.Width - 50, 0);
                        }
                    }
                }

                #endregion

            }
            catch
            {
            }
        }
        #endregion

        #region 打开帮助窗体
        /// <summary>
        /// Keeps a single help window. A closed, and so disposed, window is created again; an open
        /// one is brought to the front.
        /// </summary>
        private void tsmiHelpUse_Click(object sender, EventArgs e)
        {
            if (frmHelp == null || frmHelp.IsDisposed)
            {
                frmHelp = new HelpForm();

                frmHelp.Show();
            }
            else
            {
                frmHelp.Activate();
            }

        }
        #endregion
        #endregion
    }
}
