namespace EditSystem
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.msMain = new System.Windows.Forms.MenuStrip();
            this.tsmiFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiFileNew = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiFileOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.tssFileOpen = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiFileSave = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiFileSaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.tssFileSaveAs = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiFileLatelyPractice = new System.Windows.Forms.ToolStripMenuItem();
            this.tssFileLatelyProject = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiFileExit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiEditUndo = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiEditRedo = new System.Windows.Forms.ToolStripMenuItem();
            this.tssEditRedo = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiEditCut = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiEditCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiEditPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiEditDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.tssEditDelete = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiEditAll = new System.Windows.Forms.ToolStripMenuItem();
            this.tssEditAll = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiEditFind = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiEditFindFind = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiEditFindNext = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiEditFindReplace = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiView = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiViewTool = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiViewStatus = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPractice = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPracticeNewChoice = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPracticeNewBlank = new System.Windows.Forms.ToolStripMenuItem();
            this.tssPracticeAddBlank = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiPracticeProperties = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPracticeDocumentProperties = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiFormat = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiFormatFont = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiFormatColor = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiTool = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiToolOption = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiWindow = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiHelpAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMain = new System.Windows.Forms.ToolStrip();
            this.ssMain = new System.Windows.Forms.StatusStrip();
            this.scMain = new System.Windows.Forms.SplitContainer();
            this.scManage = new System.Windows.Forms.SplitContainer();
            this.txtMemo = new System.Windows.Forms.TextBox();
            this.lblMemo = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.txtType = new System.Windows.Forms.TextBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.lblType = new System.Windows.Forms.Label();
            this.lblNumber = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.txtNumber = new System.Windows.Forms.TextBox();
            this.lblCurrentPractice = new System.Windows.Forms.Label();
            this.tvAllPractice = new System.Windows.Forms.TreeView();
            this.lblAllPractice = new System.Windows.Forms.Label();
            this.msMain.SuspendLayout();
            this.scMain.Panel1.SuspendLayout();
            this.scMain.SuspendLayout();
            this.scManage.Panel1.SuspendLayout();
            this.scManage.Panel2.SuspendLayout();
            this.scManage.SuspendLayout();
            this.SuspendLayout();
            // 
            // msMain
            // 
            this.msMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiFile,
            this.tsmiEdit,
            this.tsmiView,
            this.tsmiPractice,
            this.tsmiFormat,
            this.tsmiTool,
            this.tsmiWindow,
            this.tsmiHelp});
            this.msMain.Location = new System.Drawing.Point(0, 0);
            this.msMain.Name = "msMain";
            this.msMain.Size = new System.Drawing.Size(944, 25);
            this.msMain.TabIndex = 0;
            this.msMain.Text = "menuStrip1";
            // 
            // tsmiFile
            // 
            this.tsmiFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiFileNew,
            this.tsmiFileOpen,
            this.tssFileOpen,
            this.tsmiFileSave,
            this.tsmiFileSaveAs,
            this.tssFileSaveAs,
            this.tsmiFileLatelyPractice,
            this.tssFileLatelyProject,
            this.tsmiFileExit});
            this.tsmiFile.Name = "tsmiFile";
            this.tsmiFile.Size = new System.Drawing.Size(53, 21);
            this.tsmiFile.Text = "File(&F)";
            // 
            // tsmiFileNew
            // 
            this.tsmiFileNew.Name = "tsmiFileNew";
            this.tsmiFileNew.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.tsmiFileNew.Size = new System.Drawing.Size(182, 22);
            this.tsmiFileNew.Text = "New(&N)";
            this.tsmiFileNew.Click += new System.EventHandler(this.tsmiFileNew_Click);
            // 
            // tsmiFileOpen
            // 
            this.tsmiFileOpen.Name = "tsmiFileOpen";
            this.tsmiFileOpen.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.tsmiFileOpen.Size = new System.Drawing.Size(182, 22);
            this.tsmiFileOpen.Text = "Open(&O)...";
            this.tsmiFileOpen.Click += new System.EventHandler(this.tsmiFileOpen_Click);
            // 
            // tssFileOpen
            // 
            this.tssFileOpen.Name = "tssFileOpen";
            this.tssFileOpen.Size = new System.Drawing.Size(179, 6);
            // 
            // tsmiFileSave
            // 
            this.tsmiFileSave.Name = "tsmiFileSave";
            this.tsmiFileSave.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.tsmiFileSave.Size = new System.Drawing.Size(182, 22);
            this.tsmiFileSave.Text = "Save(&S)";
            this.tsmiFileSave.Click += new System.EventHandler(this.tsmiFileSave_Click);
            // 
            // tsmiFileSaveAs
            // 
            this.tsmiFileSaveAs.Name = "tsmiFileSaveAs";
            this.tsmiFileSaveAs.Size = new System.Drawing.Size(182, 22);
            this.tsmiFileSaveAs.Text = "Save As(&A)...";
            this.tsmiFileSaveAs.Click += new System.EventHandler(this.tsmiFileSaveAs_Click);
            // 
            // tssFileSaveAs
            // 
            this.tssFileSaveAs.Name = "tssFileSaveAs";
            this.tssFileSaveAs.Size = new System.Drawing.Size(179, 6);
            // 
            // tsmiFileLatelyPractice
            // 
            this.tsmiFileLatelyPractice.Enabled = false;
            this.tsmiFileLatelyPractice.Name = "tsmiFileLatelyPractice";
            this.tsmiFileLatelyPractice.Size = new System.Drawing.Size(182, 22);
            this.tsmiFileLatelyPractice.Text = "Lately Practice(&P)";
            // 
            // tssFileLatelyProject
            // 
            this.tssFileLatelyProject.Name = "tssFileLatelyProject";
            this.tssFileLatelyProject.Size = new System.Drawing.Size(179, 6);
            // 
            // tsmiFileExit
            // 
            this.tsmiFileExit.Name = "tsmiFileExit";
            this.tsmiFileExit.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Q)));
            this.tsmiFileExit.Size = new System.Drawing.Size(182, 22);
            this.tsmiFileExit.Text = "Exit(&X)";
            this.tsmiFileExit.Click += new System.EventHandler(this.tsmiFileExit_Click);
            // 
            // tsmiEdit
            // 
            this.tsmiEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiEditUndo,
            this.tsmiEditRedo,
            this.tssEditRedo,
            this.tsmiEditCut,
            this.tsmiEditCopy,
            this.tsmiEditPaste,
            this.tsmiEditDelete,
            this.tssEditDelete,
            this.tsmiEditAll,
            this.tssEditAll,
            this.tsmiEditFind});
            this.tsmiEdit.Name = "tsmiEdit";
            this.tsmiEdit.Size = new System.Drawing.Size(57, 21);
            this.tsmiEdit.Text = "Edit(&E)";
            // 
            // tsmiEditUndo
            // 
            this.tsmiEditUndo.Name = "tsmiEditUndo";
            this.tsmiEditUndo.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z)));
            this.tsmiEditUndo.Size = new System.Drawing.Size(175, 22);
            this.tsmiEditUndo.Text = "Undo(&U)";
            this.tsmiEditUndo.Click += new System.EventHandler(this.tsmiEditUndo_Click);
            // 
            // tsmiEditRedo
            // 
            this.tsmiEditRedo.Name = "tsmiEditRedo";
            this.tsmiEditRedo.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Y)));
            this.tsmiEditRedo.Size = new System.Drawing.Size(175, 22);
            this.tsmiEditRedo.Text = "Redo(&R)";
            this.tsmiEditRedo.Click += new System.EventHandler(this.tsmiEditRedo_Click);
            // 
            // tssEditRedo
            // 
            this.tssEditRedo.Name = "tssEditRedo";
            this.tssEditRedo.Size = new System.Drawing.Size(172, 6);
            // 
            // tsmiEditCut
            // 
            this.tsmiEditCut.Name = "tsmiEditCut";
            this.tsmiEditCut.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.tsmiEditCut.Size = new System.Drawing.Size(175, 22);
            this.tsmiEditCut.Text = "Cut(&T)";
            this.tsmiEditCut.Click += new System.EventHandler(this.tsmiEditCut_Click);
            // 
            // tsmiEditCopy
            // 
            this.tsmiEditCopy.Name = "tsmiEditCopy";
            this.tsmiEditCopy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.tsmiEditCopy.Size = new System.Drawing.Size(175, 22);
            this.tsmiEditCopy.Text = "Copy(&C)";
            this.tsmiEditCopy.Click += new System.EventHandler(this.tsmiEditCopy_Click);
            // 
            // tsmiEditPaste
            // 
            this.tsmiEditPaste.Name = "tsmiEditPaste";
            this.tsmiEditPaste.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.tsmiEditPaste.Size = new System.Drawing.Size(175, 22);
            this.tsmiEditPaste.Text = "Paste(&P)";
            this.tsmiEditPaste.Click += new System.EventHandler(this.tsmiEditPaste_Click);
            // 
            // tsmiEditDelete
            // 
            this.tsmiEditDelete.Name = "tsmiEditDelete";
            this.tsmiEditDelete.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.tsmiEditDelete.Size = new System.Drawing.Size(175, 22);
            this.tsmiEditDelete.Text = "Delete(&D)";
            this.tsmiEditDelete.Click += new System.EventHandler(this.tsmiEditDelete_Click);
            // 
            // tssEditDelete
            // 
            this.tssEditDelete.Name = "tssEditDelete";
            this.tssEditDelete.Size = new System.Drawing.Size(172, 6);
            // 
            // tsmiEditAll
            // 
            this.tsmiEditAll.Name = "tsmiEditAll";
            this.tsmiEditAll.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.tsmiEditAll.Size = new System.Drawing.Size(175, 22);
            this.tsmiEditAll.Text = "All(&A)";
            this.tsmiEditAll.Click += new System.EventHandler(this.tsmiEditAll_Click);
            // 
            // tssEditAll
            // 
            this.tssEditAll.Name = "tssEditAll";
            this.tssEditAll.Size = new System.Drawing.Size(172, 6);
            // 
            // tsmiEditFind
            // 
            this.tsmiEditFind.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiEditFindFind,
            this.tsmiEditFindNext,
            this.tsmiEditFindReplace});
            this.tsmiEditFind.Name = "tsmiEditFind";
            this.tsmiEditFind.Size = new System.Drawing.Size(175, 22);
            this.tsmiEditFind.Text = "Find/Replace(&F)";
            // 
            // tsmiEditFindFind
            // 
            this.tsmiEditFindFind.Name = "tsmiEditFindFind";
            this.tsmiEditFindFind.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.tsmiEditFindFind.Size = new System.Drawing.Size(193, 22);
            this.tsmiEditFindFind.Text = "Find(&F)...";
            this.tsmiEditFindFind.Click += new System.EventHandler(this.tsmiEditFindFind_Click);
            // 
            // tsmiEditFindNext
            // 
            this.tsmiEditFindNext.Name = "tsmiEditFindNext";
            this.tsmiEditFindNext.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.tsmiEditFindNext.Size = new System.Drawing.Size(193, 22);
            this.tsmiEditFindNext.Text = "Find Next(&N)";
            this.tsmiEditFindNext.Click += new System.EventHandler(this.tsmiEditFindNext_Click);
            // 
            // tsmiEditFindReplace
            // 
            this.tsmiEditFindReplace.Name = "tsmiEditFindReplace";
            this.tsmiEditFindReplace.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.H)));
            this.tsmiEditFindReplace.Size = new System.Drawing.Size(193, 22);
            this.tsmiEditFindReplace.Text = "Replace(&R)...";
            this.tsmiEditFindReplace.Click += new System.EventHandler(this.tsmiEditFindReplace_Click);
            // 
            // tsmiView
            // 
            this.tsmiView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiViewTool,
            this.tsmiViewStatus});
            this.tsmiView.Name = "tsmiView";
            this.tsmiView.Size = new System.Drawing.Size(63, 21);
            this.tsmiView.Text = "View(&V)";
            // 
            // tsmiViewTool
            // 
            this.tsmiViewTool.Checked = true;
            this.tsmiViewTool.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmiViewTool.Name = "tsmiViewTool";
            this.tsmiViewTool.Size = new System.Drawing.Size(150, 22);
            this.tsmiViewTool.Text = "Tool Bar(&T)";
            this.tsmiViewTool.Click += new System.EventHandler(this.tsmiViewTool_Click);
            // 
            // tsmiViewStatus
            // 
            this.tsmiViewStatus.Checked = true;
            this.tsmiViewStatus.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmiViewStatus.Name = "tsmiViewStatus";
            this.tsmiViewStatus.Size = new System.Drawing.Size(150, 22);
            this.tsmiViewStatus.Text = "Status Bar(&S)";
            this.tsmiViewStatus.Click += new System.EventHandler(this.tsmiViewStatus_Click);
            // 
            // tsmiPractice
            // 
            this.tsmiPractice.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiPracticeNewChoice,
            this.tsmiPracticeNewBlank,
            this.tssPracticeAddBlank,
            this.tsmiPracticeProperties,
            this.tsmiPracticeDocumentProperties});
            this.tsmiPractice.Name = "tsmiPractice";
            this.tsmiPractice.Size = new System.Drawing.Size(80, 21);
            this.tsmiPractice.Text = "Practice(&P)";
            // 
            // tsmiPracticeNewChoice
            // 
            this.tsmiPracticeNewChoice.Name = "tsmiPracticeNewChoice";
            this.tsmiPracticeNewChoice.Size = new System.Drawing.Size(225, 22);
            this.tsmiPracticeNewChoice.Text = "New Choice(&C)";
            this.tsmiPracticeNewChoice.Click += new System.EventHandler(this.tsmiPracticeNewChoice_Click);
            // 
            // tsmiPracticeNewBlank
            // 
            this.tsmiPracticeNewBlank.Name = "tsmiPracticeNewBlank";
            this.tsmiPracticeNewBlank.Size = new System.Drawing.Size(225, 22);
            this.tsmiPracticeNewBlank.Text = "New Blank(&B)";
            this.tsmiPracticeNewBlank.Click += new System.EventHandler(this.tsmiPracticeNewBlank_Click);
            // 
            // tssPracticeAddBlank
            // 
            this.tssPracticeAddBlank.Name = "tssPracticeAddBlank";
            this.tssPracticeAddBlank.Size = new System.Drawing.Size(222, 6);
            // 
            // tsmiPracticeProperties
            // 
            this.tsmiPracticeProperties.Name = "tsmiPracticeProperties";
            this.tsmiPracticeProperties.Size = new System.Drawing.Size(225, 22);
            this.tsmiPracticeProperties.Text = "Properties(&P)...";
            this.tsmiPracticeProperties.Click += new System.EventHandler(this.tsmiPracticeProperties_Click);
            // 
            // tsmiPracticeDocumentProperties
            // 
            this.tsmiPracticeDocumentProperties.Name = "tsmiPracticeDocumentProperties";
            this.tsmiPracticeDocumentProperties.Size = new System.Drawing.Size(225, 22);
            this.tsmiPracticeDocumentProperties.Text = "Document Properties(&D)...";
            this.tsmiPracticeDocumentProperties.Click += new System.EventHandler(this.tsmiPracticeDocumentProperties_Click);
            // 
            // tsmiFormat
            // 
            this.tsmiFormat.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiFormatFont,
            this.tsmiFormatColor});
            this.tsmiFormat.Name = "tsmiFormat";
            this.tsmiFormat.Size = new System.Drawing.Size(79, 21);
            this.tsmiFormat.Text = "Format(&O)";
            // 
            // tsmiFormatFont
            // 
            this.tsmiFormatFont.Name = "tsmiFormatFont";
            this.tsmiFormatFont.Size = new System.Drawing.Size(133, 22);
            this.tsmiFormatFont.Text = "Font(&F)...";
            this.tsmiFormatFont.Click += new System.EventHandler(this.tsmiFormatFont_Click);
            // 
            // tsmiFormatColor
            // 
            this.tsmiFormatColor.Name = "tsmiFormatColor";
            this.tsmiFormatColor.Size = new System.Drawing.Size(133, 22);
            this.tsmiFormatColor.Text = "Color(&C)...";
            this.tsmiFormatColor.Click += new System.EventHandler(this.tsmiFormatColor_Click);
            // 
            // tsmiTool
            // 
            this.tsmiTool.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiToolOption});
            this.tsmiTool.Name = "tsmiTool";
            this.tsmiTool.Size = new System.Drawing.Size(61, 21);
            this.tsmiTool.Text = "Tool(&T)";
            // 
            // tsmiToolOption
            // 
            this.tsmiToolOption.Name = "tsmiToolOption";
            this.tsmiToolOption.Size = new System.Drawing.Size(143, 22);
            this.tsmiToolOption.Text = "Option(&O)...";
            this.tsmiToolOption.Click += new System.EventHandler(this.tsmiToolOption_Click);
            // 
            // tsmiWindow
            // 
            this.tsmiWindow.Enabled = false;
            this.tsmiWindow.Name = "tsmiWindow";
            this.tsmiWindow.Size = new System.Drawing.Size(87, 21);
            this.tsmiWindow.Text = "Window(&W)";
            // 
            // tsmiHelp
            // 
            this.tsmiHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiHelpAbout});
            this.tsmiHelp.Name = "tsmiHelp";
            this.tsmiHelp.Size = new System.Drawing.Size(64, 21);
            this.tsmiHelp.Text = "Help(&H)";
            // 
            // tsmiHelpAbout
            // 
            this.tsmiHelpAbout.Name = "tsmiHelpAbout";
            this.tsmiHelpAbout.Size = new System.Drawing.Size(202, 22);
            this.tsmiHelpAbout.Text = "About Practice Edit(&A)";
            this.tsmiHelpAbout.Click += new System.EventHandler(this.tsmiHelpAbout_Click);
            // 
            // tsMain
            // 
            this.tsMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMain.Location = new System.Drawing.Point(0, 25);
            this.tsMain.Name = "tsMain";
            this.tsMain.Size = new System.Drawing.Size(944, 25);
            this.tsMain.TabIndex = 1;
            this.tsMain.Text = "toolStrip1";
            // 
            // ssMain
            // 
            this.ssMain.Location = new System.Drawing.Point(0, 480);
            this.ssMain.Name = "ssMain";
            this.ssMain.Size = new System.Drawing.Size(944, 22);
            this.ssMain.TabIndex = 2;
            this.ssMain.Text = "statusStrip1";
            // 
            // scMain
            // 
            this.scMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scMain.Enabled = false;
            this.scMain.IsSplitterFixed = true;
            this.scMain.Location = new System.Drawing.Point(0, 50);
            this.scMain.Name = "scMain";
            // 
            // scMain.Panel1
            // 
            this.scMain.Panel1.Controls.Add(this.scManage);
            this.scMain.Panel1MinSize = 210;
            this.scMain.Size = new System.Drawing.Size(944, 430);
            this.scMain.SplitterDistance = 210;
            this.scMain.TabIndex = 0;
            // 
            // scManage
            // 
            this.scManage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scManage.Location = new System.Drawing.Point(0, 0);
            this.scManage.Name = "scManage";
            this.scManage.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scManage.Panel1
            // 
            this.scManage.Panel1.Controls.Add(this.txtMemo);
            this.scManage.Panel1.Controls.Add(this.lblMemo);
            this.scManage.Panel1.Controls.Add(this.txtDescription);
            this.scManage.Panel1.Controls.Add(this.txtType);
            this.scManage.Panel1.Controls.Add(this.txtName);
            this.scManage.Panel1.Controls.Add(this.lblDescription);
            this.scManage.Panel1.Controls.Add(this.lblType);
            this.scManage.Panel1.Controls.Add(this.lblNumber);
            this.scManage.Panel1.Controls.Add(this.lblName);
            this.scManage.Panel1.Controls.Add(this.txtNumber);
            this.scManage.Panel1.Controls.Add(this.lblCurrentPractice);
            this.scManage.Panel1MinSize = 280;
            // 
            // scManage.Panel2
            // 
            this.scManage.Panel2.Controls.Add(this.tvAllPractice);
            this.scManage.Panel2.Controls.Add(this.lblAllPractice);
            this.scManage.Size = new System.Drawing.Size(210, 430);
            this.scManage.SplitterDistance = 280;
            this.scManage.TabIndex = 0;
            // 
            // txtMemo
            // 
            this.txtMemo.Location = new System.Drawing.Point(7, 220);
            this.txtMemo.Multiline = true;
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.ReadOnly = true;
            this.txtMemo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMemo.Size = new System.Drawing.Size(198, 49);
            this.txtMemo.TabIndex = 10;
            // 
            // lblMemo
            // 
            this.lblMemo.AutoSize = true;
            this.lblMemo.Location = new System.Drawing.Point(5, 202);
            this.lblMemo.Name = "lblMemo";
            this.lblMemo.Size = new System.Drawing.Size(35, 12);
            this.lblMemo.TabIndex = 9;
            this.lblMemo.Text = "Memo:";
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(7, 125);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.ReadOnly = true;
            this.txtDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDescription.Size = new System.Drawing.Size(198, 70);
            this.txtDescription.TabIndex = 8;
            // 
            // txtType
            // 
            this.txtType.Location = new System.Drawing.Point(58, 52);
            this.txtType.Name = "txtType";
            this.txtType.ReadOnly = true;
            this.txtType.Size = new System.Drawing.Size(147, 21);
            this.txtType.TabIndex = 4;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(58, 79);
            this.txtName.Name = "txtName";
            this.txtName.ReadOnly = true;
            this.txtName.Size = new System.Drawing.Size(147, 21);
            this.txtName.TabIndex = 6;
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(5, 107);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(77, 12);
            this.lblDescription.TabIndex = 7;
            this.lblDescription.Text = "Description:";
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(5, 55);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(35, 12);
            this.lblType.TabIndex = 3;
            this.lblType.Text = "Type:";
            // 
            // lblNumber
            // 
            this.lblNumber.AutoSize = true;
            this.lblNumber.Location = new System.Drawing.Point(5, 30);
            this.lblNumber.Name = "lblNumber";
            this.lblNumber.Size = new System.Drawing.Size(47, 12);
            this.lblNumber.TabIndex = 1;
            this.lblNumber.Text = "Number:";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(5, 82);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(35, 12);
            this.lblName.TabIndex = 5;
            this.lblName.Text = "Name:";
            // 
            // txtNumber
            // 
            this.txtNumber.Location = new System.Drawing.Point(58, 27);
            this.txtNumber.Name = "txtNumber";
            this.txtNumber.ReadOnly = true;
            this.txtNumber.Size = new System.Drawing.Size(147, 21);
            this.txtNumber.TabIndex = 2;
            // 
            // lblCurrentPractice
            // 
            this.lblCurrentPractice.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCurrentPractice.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCurrentPractice.Location = new System.Drawing.Point(0, 0);
            this.lblCurrentPractice.Name = "lblCurrentPractice";
            this.lblCurrentPractice.Size = new System.Drawing.Size(210, 17);
            this.lblCurrentPractice.TabIndex = 0;
            this.lblCurrentPractice.Text = "Current Practice";
            this.lblCurrentPractice.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tvAllPractice
            // 
            this.tvAllPractice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvAllPractice.HideSelection = false;
            this.tvAllPractice.Location = new System.Drawing.Point(0, 23);
            this.tvAllPractice.Name = "tvAllPractice";
            this.tvAllPractice.Size = new System.Drawing.Size(210, 123);
            this.tvAllPractice.TabIndex = 1;
            this.tvAllPractice.DoubleClick += new System.EventHandler(this.tvAllPractice_DoubleClick);
            // 
            // lblAllPractice
            // 
            this.lblAllPractice.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblAllPractice.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblAllPractice.Location = new System.Drawing.Point(0, 0);
            this.lblAllPractice.Name = "lblAllPractice";
            this.lblAllPractice.Size = new System.Drawing.Size(210, 23);
            this.lblAllPractice.TabIndex = 0;
            this.lblAllPractice.Text = "All Practice";
            this.lblAllPractice.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(944, 502);
            this.Controls.Add(this.scMain);
            this.Controls.Add(this.ssMain);
            this.Controls.Add(this.tsMain);
            this.Controls.Add(this.msMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.msMain;
            this.MinimumSize = new System.Drawing.Size(800, 500);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Practice Edit System - Northwind Labs";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.msMain.ResumeLayout(false);
            this.msMain.PerformLayout();
            this.scMain.Panel1.ResumeLayout(false);
            this.scMain.ResumeLayout(false);
            this.scManage.Panel1.ResumeLayout(false);
            this.scManage.Panel1.PerformLayout();
            this.scManage.Panel2.ResumeLayout(false);
            this.scManage.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip msMain;
        private System.Windows.Forms.ToolStripMenuItem tsmiFile;
        private System.Windows.Forms.ToolStripMenuItem tsmiEdit;
        private System.Windows.Forms.ToolStripMenuItem tsmiView;
        private System.Windows.Forms.ToolStripMenuItem tsmiFormat;
        private System.Windows.Forms.ToolStripMenuItem tsmiTool;
        private System.Windows.Forms.ToolStripMenuItem tsmiFileNew;
        private System.Windows.Forms.ToolStripMenuItem tsmiFileOpen;
        private System.Windows.Forms.ToolStripSeparator tssFileOpen;
        private System.Windows.Forms.ToolStripMenuItem tsmiFileSave;
        private System.Windows.Forms.ToolStripMenuItem tsmiFileSaveAs;
        private System.Windows.Forms.ToolStripSeparator tssFileSaveAs;
        private System.Windows.Forms.ToolStripMenuItem tsmiWindow;
        private System.Windows.Forms.ToolStripMenuItem tsmiHelp;
        private System.Windows.Forms.ToolStripMenuItem tsmiFileLatelyPractice;
        private System.Windows.Forms.ToolStripSeparator tssFileLatelyProject;
        private System.Windows.Forms.ToolStripMenuItem tsmiFileExit;
        private System.Windows.Forms.ToolStripMenuItem tsmiEditUndo;
        private System.Windows.Forms.ToolStripMenuItem tsmiEditRedo;
        private System.Windows.Forms.ToolStripSeparator tssEditRedo;
        private System.Windows.Forms.ToolStripMenuItem tsmiEditCut;
        private System.Windows.Forms.ToolStripMenuItem tsmiEditCopy;
        private System.Windows.Forms.ToolStripMenuItem tsmiEditPaste;
        private System.Windows.Forms.ToolStripMenuItem tsmiEditDelete;
        private System.Windows.Forms.ToolStripSeparator tssEditDelete;
        private System.Windows.Forms.ToolStripMenuItem tsmiEditAll;
        private System.Windows.Forms.ToolStripSeparator tssEditAll;
        private System.Windows.Forms.ToolStripMenuItem tsmiEditFind;
        private System.Windows.Forms.ToolStripMenuItem tsmiPractice;
        private System.Windows.Forms.ToolStripMenuItem tsmiEditFindFind;
        private System.Windows.Forms.ToolStripMenuItem tsmiEditFindNext;
        private System.Windows.Forms.ToolStripMenuItem tsmiEditFindReplace;
        private System.Windows.Forms.ToolStripMenuItem tsmiPracticeNewChoice;
        private System.Windows.Forms.ToolStripMenuItem tsmiPracticeNewBlank;
        private System.Windows.Forms.ToolStripSeparator tssPracticeAddBlank;
        private System.Windows.Forms.ToolStripMenuItem tsmiViewTool;
        private System.Windows.Forms.ToolStrip tsMain;
        private System.Windows.Forms.StatusStrip ssMain;
        private System.Windows.Forms.ToolStripMenuItem tsmiViewStatus;
        private System.Windows.Forms.ToolStripMenuItem tsmiPracticeProperties;
        private System.Windows.Forms.ToolStripMenuItem tsmiFormatFont;
        private System.Windows.Forms.ToolStripMenuItem tsmiFormatColor;
        private System.Windows.Forms.ToolStripMenuItem tsmiToolOption;
        private System.Windows.Forms.ToolStripMenuItem tsmiHelpAbout;
        private System.Windows.Forms.SplitContainer scMain;
        private System.Windows.Forms.SplitContainer scManage;
        private System.Windows.Forms.TreeView tvAllPractice;
        private System.Windows.Forms.Label lblCurrentPractice;
        private System.Windows.Forms.TextBox txtNumber;
        private System.Windows.Forms.Label lblAllPractice;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.TextBox txtType;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.Label lblNumber;
        private System.Windows.Forms.Label lblMemo;
        private System.Windows.Forms.TextBox txtMemo;
        private System.Windows.Forms.ToolStripMenuItem tsmiPracticeDocumentProperties;
    }
}
