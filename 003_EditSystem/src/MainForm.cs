/*
 * Runs the practice editor's main window. It creates or loads a document through a FileOperation,
 * keeps that document's data set in Practices, lists its members in the tree and shows the current
 * member's details above the tree. Choice members open in an embedded ChoiceForm; the blank
 * command switches to an embedded BlankForm. The New, Open, Save and Exit handlers first call
 * CheckChange, so the user can abandon an edit in progress, then GetDocumentChanged to hand the
 * unsaved state to the file object, and after a successful new, open or save they call SetDocument
 * and then SetDocumentChanged. Edit, find and format commands act on whichever text box is active
 * inside the choice editor, and intCurrentMemberID and intCurrentMemberNumber track the member on
 * show, with -1 meaning none.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using OBDABEX.EnumerationType;
using OBDABEX.SoftwareInformation;
using OBDABEX.DataOperation;
using Practice.BLL;
using Practice.Model;
using System.IO;

namespace EditSystem
{
    public partial class MainForm : Form
    {
        #region	全局变量
        /// <summary>
        /// Both editors are created once in CreateWorkArea and placed in the right panel of scMain;
        /// the handlers below switch between them by showing one and hiding the other.
        /// </summary>
        ChoiceForm choiceForm;
        BlankForm blankForm;
        /// <summary>
        /// Every document action goes through this object, and SetDocument reads its PracticeData
        /// and FileTitle again after each new, open or save.
        /// </summary>
        private  FileOperation obdabexFileOperation = new FileOperation("练习",".pra");
        SoftwareInstallInfo installInfo;
        /// <summary>
        /// Assigned only in SetDocument, so it always points at the data set the file object
        /// currently holds.
        /// </summary>
        PracticeDataSet _practices;
        ChoiceDataTable _currentChoice;

        /// <summary>
        /// These totals are mirrored into PracticeCount and ChoiceCount of the PracticeInformation
        /// row. intChoiceCount also numbers the table names of a new choice, so restoring it from
        /// the stored count on open gives the next choice the following number. For example, a file
        /// stored with ChoiceCount 3 gets ChoiceQuestion4 and ChoiceOption4.
        /// </summary>
        int intPracticeCount;
        int intChoiceCount;
        /// <summary>
        /// Not stored in the document; it is reset to zero on new and open and only numbers the
        /// blank nodes in the tree.
        /// </summary>
        int intBlankCount;

        /// <summary>
        /// Raised when the properties dialog reports a change; GetDocumentChanged combines it with
        /// the data set's HasChanges and with the choice editor's own flag.
        /// </summary>
        bool _documentChanged;

        /// <summary>
        /// -1 means no current member. The ID is the key passed to Rows.Find, and the number
        /// selects which member ShowPracticeInformation displays.
        /// </summary>
        int intCurrentMemberID = -1;
        int intCurrentMemberNumber = -1;

        /// <summary>
        /// Records which editor the last new-member command showed, so a run of new choices does
        /// not show the choice editor again each time.
        /// </summary>
        EditType editType;

        /// <summary>
        /// The text of the last Find or Replace; Find Next searches for it again.
        /// </summary>
        string strFindText = "";
        #endregion

        #region 全局属性
        public PracticeDataSet Practices
        {
            get { return _practices; }
            set { _practices = value; }
        }
        public ChoiceDataTable CurrentChoice
        {
            get { return _currentChoice; }
            set { _currentChoice = value; }
        }
        public bool DocumentChanged
        {
            get { return _documentChanged; }
            set { _documentChanged = value; }
        }

        #region
        /// <summary>
        /// Starts true, changes only when the options dialog is confirmed, and is then copied into
        /// the choice editor.
        /// </summary>
        bool _stringent = true;
        public bool Stringent
        {
            get { return _stringent; }
            set { _stringent = value; }
        }
        #endregion
        #endregion
        #region 构建菜单程序
        public MainForm()
        {
            InitializeComponent();//初始化窗体;

            // MainForm_Load sets these splitters again, to 210 and 280, after the constructor
            // returns.
            scMain.SplitterDistance = 220;//设置窗口分割区竖线的位置
            scManage.SplitterDistance = 290;//设置topColum的输出区的宽度

            // ReadInstallInfo must run before InitializeNewPractice, which reads SoftwareVersion
            // and SoftwareUser. CreateWorkArea must also run first, because SetDocumentChanged
            // uses choiceForm.
            this.ReadInstallInfo();
            CreateWorkArea();

            // If no first document is made, scMain stays disabled as the designer left it and no
            // data set is loaded.
            if (obdabexFileOperation.NewFirstFile())
            {
                InitializeNewPractice();//进入编辑区;
            }
        }
        public MainForm(string filename)
        {
            InitializeComponent();

            this.ReadInstallInfo();
            CreateWorkArea();

            // If the given file fails to open, the window falls back to a fresh first document, as
            // the parameterless constructor does.
            obdabexFileOperation.FileName = filename;
            if (obdabexFileOperation.OpenFile())
            {
                InitializeOpenPractice();
            }
            else if (obdabexFileOperation.NewFirstFile())
            {
                InitializeNewPractice();
            }
        }

        private void ReadInstallInfo()
        {
            // Fills fixed values in memory and reads nothing from disk. The version and user
            // become a new document's PracticeVersion, Creator and UpdateUser, and the version is
            // shown in About.
            installInfo = new SoftwareInstallInfo();
            installInfo.SequenceNumber = "000001111122222";
            installInfo.SoftwareVersion = "Version 1.0";
            installInfo.SoftwareCompany = "Northwind Labs";
            installInfo.SoftwareUser = "Default User";
            installInfo.InstallDate = System.DateTime.Now;
            installInfo.UpdateDate = System.DateTime.Now;
            installInfo.SoftwareMemo = "已激活";
        }

        private void GetDocumentChanged()
        {
            // The document counts as changed if the form flag is set, if the data set has changes
            // not accepted since the last SetDocumentChanged, or if the choice editor reports
            // edits. The result is stored in DocumentChange before the caller's New, Open, Save,
            // SaveAs or SaveCheck call.
            bool booChanged = false;
            if (this.DocumentChanged || this.Practices.PracticeData.HasChanges())
                booChanged = true;
            else
            {
                // Reached only when neither the form flag nor the data set shows a change.
                if (choiceForm.DocumentChanged)
                    booChanged = true;
            }
            obdabexFileOperation.DocumentChange = booChanged;
        }

        /// <summary>
        /// Clears both flags and accepts the data's changes, so that from then on every edit
        /// committed to the data shows as unsaved through HasChanges; called only after a
        /// document is made, loaded or saved.
        /// </summary>
        private void SetDocumentChanged()
        {
            this.DocumentChanged = false;
            choiceForm.DocumentChanged = false;
            this.Practices.PracticeData.AcceptChanges();
        }
        private void CreateWorkArea()
        {
            // TopLevel must be false before a Form can be added as a child control. Both editors
            // fill Panel2 and overlap, so visibility decides which one is seen.
            choiceForm = new ChoiceForm();
            choiceForm.TopLevel = false;
            choiceForm.Dock = DockStyle.Fill;
            this.scMain.Panel2.Controls.Add(choiceForm);

            blankForm = new BlankForm();
            blankForm.TopLevel = false;
            blankForm.Dock = DockStyle.Fill;
            this.scMain.Panel2.Controls.Add(blankForm);
        }

        private void InitializeNewPractice()
        {
            // SetDocument must come first so that Practices points at the file object's fresh data
            // set before any rows are added to it.
            SetDocument();

            ClearPractice();
            intPracticeCount = 0;
            intChoiceCount = 0;
            intBlankCount = 0;

            //Initialize Practice information
            DataRow practiceInformation = this.Practices.PracticeData.Tables["PracticeInformation"].NewRow();
            // This becomes the only PracticeInformation row; the rest of the form reads it as
            // Rows[0].
            practiceInformation["PracticeName"] = obdabexFileOperation.FileTitle;
            practiceInformation["PracticeVersion"] = installInfo.SoftwareVersion;
            practiceInformation["PracticeDescription"] = obdabexFileOperation.FileTitle;
            practiceInformation["PracticeCount"] = intPracticeCount;
            practiceInformation["ChoiceCount"] = intChoiceCount;
            practiceInformation["Creator"] = installInfo.SoftwareUser;
            practiceInformation["CreateDate"] = System.DateTime.Now;
            practiceInformation["UpdateDate"] = System.DateTime.Now;
            practiceInformation["PracticeMemo"] = obdabexFileOperation.FileTitle;
            this.Practices.PracticeData.Tables["PracticeInformation"].Rows.Add(practiceInformation);

            //initialize Practice update information
            DataRow newRow = this.Practices.PracticeData.Tables["UpdateInformation"].NewRow();
            // The update record's user is copied from the Creator just written, which is
            // SoftwareUser.
            newRow["UpdateUser"] = this.Practices.PracticeData.Tables["PracticeInformation"].Rows[0]["Creator"];
            newRow["UpdateDate"] = System.DateTime.Now;
            this.Practices.PracticeData.Tables["UpdateInformation"].Rows.Add(newRow);
            // Accepting here makes the freshly made rows the baseline, so a new document starts
            // out unchanged.
            SetDocumentChanged();
        }

        /// <summary>
        /// Counters are restored from the stored PracticeCount and ChoiceCount, and member number 1
        /// is chosen as the one to show.
        /// </summary>
        private void InitializeOpenPractice()
        {
            SetDocument();
            SetDocumentChanged();

            // Accepting changes just above makes the loaded rows the baseline for later HasChanges
            // checks.
            DataRow practiceInformation = this.Practices.PracticeData.Tables["PracticeInformation"].Rows[0];
            intPracticeCount = Convert.ToInt16(practiceInformation["PracticeCount"]);
            intChoiceCount = Convert.ToInt16(practiceInformation["ChoiceCount"]);
            intBlankCount = 0;
            // If no member carries number 1, the tree still lists every member but the detail
            // boxes stay blank.
            this.intCurrentMemberNumber = 1;
            this.ShowPractice();

        }

        /// <summary>
        /// Sorting by MemberNumber ascending keeps the tree in numbering order. When there are no
        /// members, the tree and details are cleared and the choice editor is hidden.
        /// </summary>
        private void ShowPractice()
        {
            ///首先呈现一个列表
            DataRow[] members = Practices.PracticeData.Tables["MemberInformation"].Select("", "MemberNumber Asc");
            if (members.Length == 0)
            {
                intCurrentMemberNumber = -1;//没有需要显示的列表
                ClearPractice();
                choiceForm.Hide();
                return;
            }
            //显示成员信息--首先清除以前的内容
            ClearPractice();
            // ClearPractice runs just before this loop, so each rebuild starts from an empty tree
            // instead of adding to the old nodes.
            foreach (DataRow member in members)
            {
                TreeNode newNode = new TreeNode();
                newNode.Name = member["MemberName"].ToString().Trim();
                newNode.Text = newNode.Name;
                // The Tag carries MemberID, which the double-click handler uses to find the row;
                // nodes added by the blank command have no Tag.
                newNode.Tag = member["MemberID"];
                tvAllPractice.Nodes.Add(newNode);
            }
            //显示表头的详细信息
            this.ShowPracticeInformation(members);
        }

        /// <summary>
        /// Fills the detail boxes from the member whose number equals intCurrentMemberNumber, and
        /// takes its ID as the current one. If none matches, the boxes stay blank from
        /// ClearPractice and the choice editor is not refreshed.
        /// </summary>
        private void ShowPracticeInformation(DataRow[] members)
        {
            // Stays 0 when no member matches the current number.
            int intID = 0;
            foreach (DataRow dr in members)
            {
                if (Convert.ToInt16(dr["MemberNumber"]) == this.intCurrentMemberNumber)
                {
                    intID = Convert.ToInt16(dr["MemberID"]);
                    this.intCurrentMemberID = intID;
                    txtNumber.Text = dr["MemberNumber"].ToString().Trim();
                    txtName.Text = dr["MemberName"].ToString().Trim();
                    txtType.Text = dr["MemberType"].ToString().Trim();
                    txtDescription.Text = dr["MemberDescription"].ToString().Trim();
                    txtMemo.Text = dr["MemberMemo"].ToString().Trim();
                    break;
                }
            }
            // Only members of type "Choice Question" load the choice editor; any other type leaves
            // both editors as they were.
            if (txtType.Text == "Choice Question")
            {
                // The member's content rows, ordered by MemberContentID, name the tables: the
                // first names the question table and the second the options table.
                DataRow[] contents = Practices.PracticeData.Tables["MemberContent"].Select("MemberID = " + intID.ToString(), "MemberContentID");
                string strQName = contents[0]["MemberContentName"].ToString().Trim();
                string strOName = contents[1]["MemberContentName"].ToString().Trim();

                DataTable questions = Practices.PracticeData.Tables[strQName];
                DataTable options = Practices.PracticeData.Tables[strOName];
                // A new ChoiceDataTable wraps the two tables and is handed to the editor before it
                // is shown; CurrentChoiceChange then refreshes its display.
                CurrentChoice = new ChoiceDataTable(questions, options);
                choiceForm.CurrentChoice = CurrentChoice;
                // ChoiceCount is taken from the question table's current rows (a deleted row stays
                // in Rows until the changes are accepted), and CheckChange later uses it to
                // choose the reset state.
                choiceForm.ChoiceCount = questions.Select().Length;
                choiceForm.Show();	//显示选择题编辑区
                blankForm.Hide();
                choiceForm.CurrentChoiceChange();
            }
        }


        /// <summary>
        /// 清除树状列表和基础资料列表中的数据
        /// </summary>
        private void ClearPractice()
        {
            tvAllPractice.Nodes.Clear();
            ClearPracticeInformation();
        }

        private void ClearPracticeInformation()
        {
            txtDescription.Text = "";
            txtMemo.Text = "";
            txtName.Text = "";
            txtNumber.Text = "";
            txtType.Text = "";
        }
        private void SetDocument()
        {
            // Reads the data set and title again on every call, so after Save As the window title
            // shows the new file title. It also enables the work area that the designer leaves
            // disabled.
            this.Practices = obdabexFileOperation.PracticeData;
            this.Text = obdabexFileOperation.FileTitle + " - " + Properties.Resources.SoftwareName + " - "
                + Properties.Resources.CompanyName;
            scMain.Enabled = true;
        }

        /// <summary>
        /// 检查当前编辑状态
        /// 如果正在编辑，询问是否取消编辑；返回是否可以继续操作
        /// </summary>
        private bool CheckChange()
        {
            // The prompt text is chosen by the editor's state; a state without a case returns
            // before any dialog is shown.
            string state = "";
            // Any state not listed here, such as Browse or Normal, returns true without asking.
            switch (this.choiceForm.CurrentState)
            {
                case EditState.Add:
                    state = "当前正在进行添加操作，是否确认取消编辑？";
                    break;
                case EditState.Delete:
                    state = "当前正在进行删除操作，是否确认取消编辑？";
                    break;
                case EditState.Insert:
                    state = "当前正在进行插入操作，是否确认取消编辑？";
                    break;
                case EditState.Alter:
                    state = "当前正在进行修改操作，是否确认取消编辑？";
                    break;
                default:
                    return true;
            }
            // Button2 makes No the default, so pressing Enter keeps the edit in progress.
            if (MessageBox.Show(state, "操作提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // With zero choices, cancelling returns to Normal; otherwise the editor goes
                // back to Browse.
                if (this.choiceForm.ChoiceCount == 0)
                {
                    //这是回复初态，按照原来状态重新解释。
                    this.choiceForm.CurrentState = EditState.Normal;
                }
                else
                {
                    // This state applies when choices exist; zero choices returns to Normal
                    // instead.
                    this.choiceForm.CurrentState = EditState.Browse;
                }

                // The ID is passed as a string. When no current member exists, for example while
                // the ID is -1, the time stamp is skipped. When it is written, the stamp counts as
                // a data change, so HasChanges then reports the document as modified.
                DataRow memberInformation = this.Practices.PracticeData.Tables["MemberInformation"].Rows.Find(this.intCurrentMemberID.ToString());
                if (memberInformation == null)
                    return true;
                memberInformation["UpdateDate"] = System.DateTime.Now;
                return true;
            }
            else
            {
                return false;
            }

        }

        /// <summary>
        /// 设置表头的列表列表，但不选择当前的题干
        /// </summary>
        public void SetPractice()
        {
            //如果没有找到信息---重新选择
            if (this.Practices.PracticeData.Tables["MemberInformation"].Rows.Find(this.intCurrentMemberID.ToString()) == null)
            {
                //重新查询所有问题
                DataRow[] dataRows = this.Practices.PracticeData.Tables["MemberInformation"].Select("", "MemberNumber Asc");
                if (dataRows.Length == 0)
                {
                    ClearPractice();
                    choiceForm.Hide();
                }
                else
                {
                    // Example: if only members numbered 2 and 5 remain, the ascending sort puts
                    // number 2 first, and it becomes the current member.
                    intCurrentMemberID = Convert.ToInt16(dataRows[0]["MemberID"]);
                    intCurrentMemberNumber = Convert.ToInt16(dataRows[0]["MemberNumber"]);
                    this.ShowPractice();//显示另外一个问题
                }
            }
        }
        #endregion

        #region MenuStrip事件
        private  void tsmiFileNew_Click(object sender, EventArgs e)
        {
            // A declined cancel stops the command before the unsaved state is computed or any
            // dialog opens.
            if (!CheckChange())
                return;

            GetDocumentChanged();
            //判断完毕
            if (obdabexFileOperation.New())
            {
                InitializeNewPractice();
                // A new document has no members yet, so the choice editor is hidden after setup.
                choiceForm.Hide();
            }
        }

        private void tsmiFileOpen_Click(object sender, EventArgs e)
        {
            // After a successful open, InitializeOpenPractice restores the counters and selects
            // member 1.
            if (!CheckChange())
                return;
            GetDocumentChanged();
            if (obdabexFileOperation.Open())
            {
                InitializeOpenPractice();
            }
        }

        private void tsmiFileSave_Click(object sender, EventArgs e)
        {
            if (!CheckChange())
                return;
            GetDocumentChanged();
            // Only a successful save resets the title and the change baseline; if the save fails,
            // the unsaved state is kept.
            if (obdabexFileOperation.Save())
            {
                SetDocument();
                SetDocumentChanged();
            }
        }

        private void tsmiFileSaveAs_Click(object sender, EventArgs e)
        {
            // Unlike Save, this runs without CheckChange, so any edit state in the choice editor
            // is left as it is.
            GetDocumentChanged();
            if (obdabexFileOperation.SaveAs())
            {
                SetDocument();
                SetDocumentChanged();
            }
        }

        private void tsmiFileExit_Click(object sender, EventArgs e)
        {
            if (!CheckChange())
                return;
            GetDocumentChanged();
            //判断完毕
            if (obdabexFileOperation.SaveCheck())
            {
                // Flags are cleared only after SaveCheck returns true; otherwise the window stays
                // open with its state unchanged.
                SetDocumentChanged();
                Application.Exit();
            }

        }

        private void tsmiEditUndo_Click(object sender, EventArgs e)
        {
            // Every edit command acts on the control active inside the choice editor; a control
            // that is neither TextBox nor RichTextBox is ignored.
            Control mb = this.choiceForm.ActiveControl;
            if (mb is TextBox)
                ((TextBox)mb).Undo();
            else if (mb is RichTextBox)
                ((RichTextBox)mb).Undo();

        }

        private void tsmiEditRedo_Click(object sender, EventArgs e)
        {
            // TextBox has no Redo method, so only a RichTextBox can redo.
            Control mb = this.choiceForm.ActiveControl;
            if (mb is TextBox)
                return;
            else if (mb is RichTextBox)
                ((RichTextBox)mb).Redo();
        }

        private void tsmiEditCut_Click(object sender, EventArgs e)
        {
            Control mb = this.choiceForm.ActiveControl;
            if (mb is TextBox)
                ((TextBox)mb).Cut();
            else if (mb is RichTextBox)
                ((RichTextBox)mb).Cut();
        }

        private void tsmiEditCopy_Click(object sender, EventArgs e)
        {
            Control mb = this.choiceForm.ActiveControl;
            if (mb is TextBox)
                ((TextBox)mb).Copy();
            else if (mb is RichTextBox)
                ((RichTextBox)mb).Copy();
        }

        private void tsmiEditPaste_Click(object sender, EventArgs e)
        {
            Control mb = this.choiceForm.ActiveControl;
            if (mb is TextBox)
                ((TextBox)mb).Paste();
            else if (mb is RichTextBox)
                ((RichTextBox)mb).Paste();
        }

        private void tsmiEditDelete_Click(object sender, EventArgs e)
        {
            // With no selection and the caret not at the end, one character to the right is
            // selected first, so the command removes it as the Delete key would. For example, a
            // caret at 2 in "abcd" removes "c" and leaves "abd"; at the end of the text nothing is
            // removed.
            Control mb = this.choiceForm.ActiveControl;
            if (mb is TextBox)
            {
                TextBox tb = (TextBox)mb;
                if (tb.SelectionLength == 0 && tb.SelectionStart != tb.Text.Length)
                    tb.SelectionLength = 1;
                tb.SelectedText = "";
            }
            else if (mb is RichTextBox)
            {
                RichTextBox tb = (RichTextBox)mb;
                if (tb.SelectionLength == 0 && tb.SelectionStart != tb.Text.Length)
                    tb.SelectionLength = 1;
                tb.SelectedText = "";
            }
        }

        private void tsmiEditAll_Click(object sender, EventArgs e)
        {
            Control mb = this.choiceForm.ActiveControl;
            if (mb is TextBox)
            {
                ((TextBox)mb).Select(0, ((TextBox)mb).Text.Length);
            }
            else if (mb is RichTextBox)
            {
                ((RichTextBox)mb).Select(0, ((RichTextBox)mb).Text.Length);
            }
        }

        private void tsmiEditFindFind_Click(object sender, EventArgs e)
        {
            // The dialog opens with the previous search text. Cancel or an empty entry keeps the
            // old text and searches nothing.
            FindForm findForm = new FindForm(this.strFindText, false);
            if (findForm.ShowDialog() == DialogResult.OK && findForm.FindText != "")
            {
                this.strFindText = findForm.FindText;
                this.FindNext();
            }
        }

        /// <summary>
        /// Searches again from the caret; with nothing searched yet, it asks as Find does.
        /// </summary>
        private void tsmiEditFindNext_Click(object sender, EventArgs e)
        {
            if (this.strFindText == "")
                this.tsmiEditFindFind_Click(sender, e);
            else
                this.FindNext();
        }

        /// <summary>
        /// Replaces every match in the active text box through its selection, so the rich text
        /// around each match keeps its format.
        /// </summary>
        private void tsmiEditFindReplace_Click(object sender, EventArgs e)
        {
            // TextBoxBase covers both TextBox and RichTextBox; with any other control active, no
            // dialog opens.
            TextBoxBase tb = this.choiceForm.ActiveControl as TextBoxBase;
            if (tb == null)
                return;
            FindForm findForm = new FindForm(this.strFindText, true);
            if (findForm.ShowDialog() != DialogResult.OK || findForm.FindText == "")
                return;
            this.strFindText = findForm.FindText;
            // The match is ordinal, so it is case-sensitive and culture-independent.
            int index = tb.Text.IndexOf(this.strFindText, StringComparison.Ordinal);
            if (index == -1)
                MessageBox.Show("找不到“" + this.strFindText + "”。", "替换提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            while (index != -1)
            {
                tb.Select(index, this.strFindText.Length);
                tb.SelectedText = findForm.ReplaceText;
                // Each new search starts after the inserted text, so replacement text that
                // contains the search text is not matched again. Example: replacing "a" with "aa"
                // in "aXa" gives "aaXa" at index 0. The search resumes at 2 and finds index 3,
                // giving "aaXaa". It then resumes at 5, the full length, and returns -1.
                index = tb.Text.IndexOf(this.strFindText, index + findForm.ReplaceText.Length, StringComparison.Ordinal);
            }
        }

        /// <summary>
        /// Selects the next match of the last searched text after the caret in the active text box.
        /// </summary>
        private void FindNext()
        {
            TextBoxBase tb = this.choiceForm.ActiveControl as TextBoxBase;
            if (tb == null)
                return;
            // Starting at SelectionStart + SelectionLength moves past a match that is already
            // selected. Example: searching "ab" in "abab" from caret 0 selects 0–2, the next call
            // selects 2–4, and the third finds nothing, because the search does not wrap.
            int index = tb.Text.IndexOf(this.strFindText, tb.SelectionStart + tb.SelectionLength, StringComparison.Ordinal);
            if (index == -1)
                MessageBox.Show("找不到“" + this.strFindText + "”。", "查找提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
                tb.Select(index, this.strFindText.Length);
        }

        private void tsmiViewTool_Click(object sender, EventArgs e)
        {
            tsmiViewTool.Checked = !tsmiViewTool.Checked;
            // The menu check mark and the toolbar's visibility are kept equal.
            tsMain.Visible = tsmiViewTool.Checked;
        }

        private void tsmiViewStatus_Click(object sender, EventArgs e)
        {
            tsmiViewStatus.Checked = !tsmiViewStatus.Checked;
            ssMain.Visible = tsmiViewStatus.Checked;
        }

        private void tsmiPracticeNewChoice_Click(object sender, EventArgs e)
        {
            // Both counters are raised and written into the PracticeInformation row before
            // CreateChoice runs, and the raised choice count forms the new table names.
            intChoiceCount++;
            intPracticeCount++;
            DataRow practiceInformation = Practices.PracticeData.Tables["PracticeInformation"].Rows[0];
            practiceInformation["PracticeCount"] = intPracticeCount;//旧的数据修改
            practiceInformation["ChoiceCount"] = intChoiceCount;//旧的数据修改
            // Example: with intChoiceCount now 4, the tables are named ChoiceQuestion4 and
            // ChoiceOption4.
            CurrentChoice = PracticeHandle.CreateChoice(Practices, "ChoiceQuestion" + intChoiceCount.ToString(), "ChoiceOption" + intChoiceCount.ToString());

            choiceForm.CurrentChoice = CurrentChoice;//更新数据表
            //更新树状结构
            TreeNode addChoice = new TreeNode();
            addChoice.Name = "Choice Question " + intChoiceCount.ToString();
            addChoice.Text = addChoice.Name;
            tvAllPractice.Nodes.Add(addChoice);
            tvAllPractice.SelectedNode = addChoice;//更新表头列表

            if (editType != EditType.Choice)
            {
                editType = EditType.Choice;
                choiceForm.Show();	//显示选择题编辑区
                blankForm.Hide();
            }

            // The descending sort puts the highest-numbered member first, and that member becomes
            // current; ShowPractice then rebuilds the tree from MemberInformation, replacing the
            // node added above.
            DataRow[] dataRows = Practices.PracticeData.Tables["MemberInformation"].Select("", "MemberNumber Desc");
            if (dataRows == null)
                return;
            intCurrentMemberID = Convert.ToInt16(dataRows[0]["MemberID"]);
            intCurrentMemberNumber = Convert.ToInt16(dataRows[0]["MemberNumber"]);
            this.ShowPractice();
        }

        private void tsmiPracticeNewBlank_Click(object sender, EventArgs e)
        {
            intPracticeCount++;
            intBlankCount++;

            // Only the tree and the counters change here; no data row is written, and the node
            // gets no Tag, so double-clicking it does nothing.
            TreeNode addBlank = new TreeNode();
            addBlank.Name = "File Blank Question " + intBlankCount.ToString();
            addBlank.Text = addBlank.Name;
            tvAllPractice.Nodes.Add(addBlank);

            tvAllPractice.SelectedNode = addBlank;

            editType = EditType.Blank;
            choiceForm.Hide();	//隐藏选择题编辑区
            blankForm.Show();	//显示填空题编辑区
        }

        private void tsmiPracticeProperties_Click(object sender, EventArgs e)
        {
            // The tree is rebuilt after the dialog closes, whatever the user did; its change flag
            // is carried into DocumentChanged.
            PropertiesForm propertiesForm = new PropertiesForm(Practices);
            propertiesForm.ShowDialog();
            if (propertiesForm.DocumentChanged)
                this.DocumentChanged = true;
            this.ShowPractice();
        }

        private void tsmiPracticeDocumentProperties_Click(object sender, EventArgs e)
        {
            // The dialog's outcome is not examined here.
            DocumentPropertiesForm propertiesForm = new DocumentPropertiesForm(Practices);
            propertiesForm.ShowDialog();
        }
        private void tsmiFormatFont_Click(object sender, EventArgs e)
        {
            // Font and color apply only to the current selection of a rich text box in the choice
            // editor; with a plain TextBox active, no dialog opens.
            RichTextBox rtf = this.choiceForm.ActiveControl as RichTextBox;
            if (rtf == null)
                return;
            FontDialog fontDialog = new FontDialog();
            if (fontDialog.ShowDialog() == DialogResult.OK)
                rtf.SelectionFont = fontDialog.Font;
        }

        private void tsmiFormatColor_Click(object sender, EventArgs e)
        {
            RichTextBox rtf = this.choiceForm.ActiveControl as RichTextBox;
            if (rtf == null)
                return;
            ColorDialog colorDialog = new ColorDialog();
            if (colorDialog.ShowDialog() == DialogResult.OK)
                rtf.SelectionColor = colorDialog.Color;
        }

        private void tsmiToolOption_Click(object sender, EventArgs e)
        {
            // The dialog starts from the current setting and changes nothing unless it returns OK.
            OptionForm optionForm = new OptionForm(Stringent);
            if (optionForm.ShowDialog() == DialogResult.OK)
            {
                this.Stringent = optionForm.Stringent;
                choiceForm.Stringent = this.Stringent;
            }
        }

        private void tsmiHelpAbout_Click(object sender, EventArgs e)
        {
            // Name and company come from the resources and the version from installInfo.
            MessageBox.Show(Properties.Resources.SoftwareName + "\r\n" + installInfo.SoftwareVersion + "\r\n" + Properties.Resources.CompanyName,
                "关于 " + Properties.Resources.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Chooses the editor by the first five characters of the selected node's Tag: text
        /// starting with "Blank" hides the choice editor, and anything else shows it.
        /// </summary>
        private void UpdatePractice()
        {
            //在这里判断类型
            if (this.tvAllPractice.SelectedNode.Tag.ToString().Substring(0, 5) == "Blank")
            {
                editType = EditType.Blank;
                choiceForm.Hide();
            }
            else
            {
                editType = EditType.Choice;
                choiceForm.Show();
            }

        }
        #endregion

        #region	选择构建界面
        private void MainForm_Load(object sender, EventArgs e)
        {
            // These overwrite the 220 and 290 set in the parameterless constructor.
            scMain.SplitterDistance = 210;
            scManage.SplitterDistance = 280;
        }
        #endregion

        #region 树状列表双击事件
        private void tvAllPractice_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking empty space leaves no selected node, and a blank node has no
            // MemberID, so nothing happens.
            if (tvAllPractice.SelectedNode == null || tvAllPractice.SelectedNode.Tag == null)
                return;

            // The lookup uses the Tag's text as the primary key; a node whose member no longer
            // exists does nothing.
            DataRow dataRow = Practices.PracticeData.Tables["MemberInformation"].Rows.Find(tvAllPractice.SelectedNode.Tag.ToString());
            if (dataRow == null)
                return;
            // The test for the current member runs before CheckChange, so double-clicking the
            // member already shown never prompts.
            int intMemberID = Convert.ToInt16(dataRow["MemberID"]);
            if (intMemberID == this.intCurrentMemberID)//如果点击当前的行，就退出
                return;

            //如果不是，就查询是否更改
            if (!CheckChange())
                return;

            //如果是需要更改的问题
            intCurrentMemberID = intMemberID;
            // The number is what ShowPractice uses to pick the details to display, so both it and
            // the ID are set before the rebuild.
            intCurrentMemberNumber = Convert.ToInt16(dataRow["MemberNumber"]);
            ShowPractice();
            choiceForm.CurrentChoiceChange();
        }
        #endregion
    }
}
