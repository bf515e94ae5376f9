namespace AnswerSystem
{
    partial class MainForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.msMain = new System.Windows.Forms.MenuStrip();
            this.tsmiFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiFileOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.tssFileOpen = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiFileExit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiView = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiViewTopMost = new System.Windows.Forms.ToolStripMenuItem();
            this.tssViewTopMost = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiViewTransparency = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPractice = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPracticeSelect = new System.Windows.Forms.ToolStripMenuItem();
            this.tssPracticeSelect = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiPracticeStartAnswer = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPracticeFinishAnswer = new System.Windows.Forms.ToolStripMenuItem();
            this.tssPracticeFinishAnswer = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiPracticeOpenMark = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPracticeSaveMark = new System.Windows.Forms.ToolStripMenuItem();
            this.tssPracticeSaveMark = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiPracticeProperties = new System.Windows.Forms.ToolStripMenuItem();
            this.tssPracticeProperties = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiPracticeStatistics = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPracticeSelectQuestion = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPracticeShowAnswer = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPracticeUpChoice = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPracticeDownChoice = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiGenerate = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiGeneratePractice = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiTool = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiToolOption = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiHelpInstruction = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiHelpAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMain = new System.Windows.Forms.ToolStrip();
            this.tsbProperties = new System.Windows.Forms.ToolStripButton();
            this.tssProperties = new System.Windows.Forms.ToolStripSeparator();
            this.tsbFinish = new System.Windows.Forms.ToolStripButton();
            this.tssFinish = new System.Windows.Forms.ToolStripSeparator();
            this.tsbStart = new System.Windows.Forms.ToolStripButton();
            this.ssMain = new System.Windows.Forms.StatusStrip();
            this.tsslPractice = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslTotal = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslNumber = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslCurrent = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslSpeed = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsprgSpeed = new System.Windows.Forms.ToolStripProgressBar();
            this.pnlChoice = new System.Windows.Forms.Panel();
            this.pnlAnswer = new System.Windows.Forms.Panel();
            this.pnlControl = new System.Windows.Forms.Panel();
            this.chkMark = new System.Windows.Forms.CheckBox();
            this.btnGo = new System.Windows.Forms.Button();
            this.txtGo = new System.Windows.Forms.TextBox();
            this.btnDownChoice = new System.Windows.Forms.Button();
            this.btnUpChoice = new System.Windows.Forms.Button();
            this.btnShowAnswer = new System.Windows.Forms.Button();
            this.btnSelectQuestion = new System.Windows.Forms.Button();
            this.btnStatistics = new System.Windows.Forms.Button();
            this.pnlInformation = new System.Windows.Forms.Panel();
            this.lblInformation = new System.Windows.Forms.Label();
            this.txtInformation = new System.Windows.Forms.TextBox();
            this.txtMemo = new System.Windows.Forms.TextBox();
            this.lblMemo = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.tsmiHelpUse = new System.Windows.Forms.ToolStripMenuItem();
            this.msMain.SuspendLayout();
            this.tsMain.SuspendLayout();
            this.ssMain.SuspendLayout();
            this.pnlChoice.SuspendLayout();
            this.pnlControl.SuspendLayout();
            this.pnlInformation.SuspendLayout();
            this.SuspendLayout();
            // 
            // msMain
            // 
            this.msMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiFile,
            this.tsmiView,
            this.tsmiPractice,
            this.tsmiGenerate,
            this.tsmiTool,
            this.tsmiHelp});
            this.msMain.Location = new System.Drawing.Point(0, 0);
            this.msMain.Name = "msMain";
            this.msMain.Size = new System.Drawing.Size(884, 24);
            this.msMain.TabIndex = 0;
            this.msMain.Text = "menuStrip1";
            // 
            // tsmiFile
            // 
            this.tsmiFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiFileOpen,
            this.tssFileOpen,
            this.tsmiFileExit});
            this.tsmiFile.Name = "tsmiFile";
            this.tsmiFile.Size = new System.Drawing.Size(59, 20);
            this.tsmiFile.Text = "文件(&F)";
            // 
            // tsmiFileOpen
            // 
            this.tsmiFileOpen.Name = "tsmiFileOpen";
            this.tsmiFileOpen.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.tsmiFileOpen.Size = new System.Drawing.Size(171, 22);
            this.tsmiFileOpen.Text = "打开(&O)...";
            this.tsmiFileOpen.Click += new System.EventHandler(this.tsmiFileOpen_Click);
            // 
            // tssFileOpen
            // 
            this.tssFileOpen.Name = "tssFileOpen";
            this.tssFileOpen.Size = new System.Drawing.Size(168, 6);
            // 
            // tsmiFileExit
            // 
            this.tsmiFileExit.Name = "tsmiFileExit";
            this.tsmiFileExit.Size = new System.Drawing.Size(171, 22);
            this.tsmiFileExit.Text = "退出(&X)";
            this.tsmiFileExit.Click += new System.EventHandler(this.tsmiFileExit_Click);
            // 
            // tsmiView
            // 
            this.tsmiView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiViewTopMost,
            this.tssViewTopMost,
            this.tsmiViewTransparency});
            this.tsmiView.Name = "tsmiView";
            this.tsmiView.Size = new System.Drawing.Size(59, 20);
            this.tsmiView.Text = "视图(&V)";
            // 
            // tsmiViewTopMost
            // 
            this.tsmiViewTopMost.Name = "tsmiViewTopMost";
            this.tsmiViewTopMost.Size = new System.Drawing.Size(142, 22);
            this.tsmiViewTopMost.Text = "前端显示(&M)";
            this.tsmiViewTopMost.Click += new System.EventHandler(this.tsmiViewTopMost_Click);
            // 
            // tssViewTopMost
            // 
            this.tssViewTopMost.Name = "tssViewTopMost";
            this.tssViewTopMost.Size = new System.Drawing.Size(139, 6);
            // 
            // tsmiViewTransparency
            // 
            this.tsmiViewTransparency.Name = "tsmiViewTransparency";
            this.tsmiViewTransparency.Size = new System.Drawing.Size(142, 22);
            this.tsmiViewTransparency.Text = "透明度(&T)...";
            this.tsmiViewTransparency.Click += new System.EventHandler(this.tsmiViewTransparency_Click);
            // 
            // tsmiPractice
            // 
            this.tsmiPractice.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiPracticeSelect,
            this.tssPracticeSelect,
            this.tsmiPracticeStartAnswer,
            this.tsmiPracticeFinishAnswer,
            this.tssPracticeFinishAnswer,
            this.tsmiPracticeOpenMark,
            this.tsmiPracticeSaveMark,
            this.tssPracticeSaveMark,
            this.tsmiPracticeProperties,
            this.tssPracticeProperties,
            this.tsmiPracticeStatistics,
            this.tsmiPracticeSelectQuestion,
            this.tsmiPracticeShowAnswer,
            this.tsmiPracticeUpChoice,
            this.tsmiPracticeDownChoice});
            this.tsmiPractice.Name = "tsmiPractice";
            this.tsmiPractice.Size = new System.Drawing.Size(59, 20);
            this.tsmiPractice.Text = "练习(&P)";
            // 
            // tsmiPracticeSelect
            // 
            this.tsmiPracticeSelect.Name = "tsmiPracticeSelect";
            this.tsmiPracticeSelect.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.C)));
            this.tsmiPracticeSelect.Size = new System.Drawing.Size(201, 22);
            this.tsmiPracticeSelect.Text = "选择习题(&C)...";
            this.tsmiPracticeSelect.Click += new System.EventHandler(this.tsmiPracticeSelectPractice_Click);
            // 
            // tssPracticeSelect
            // 
            this.tssPracticeSelect.Name = "tssPracticeSelect";
            this.tssPracticeSelect.Size = new System.Drawing.Size(198, 6);
            // 
            // tsmiPracticeStartAnswer
            // 
            this.tsmiPracticeStartAnswer.Name = "tsmiPracticeStartAnswer";
            this.tsmiPracticeStartAnswer.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.tsmiPracticeStartAnswer.Size = new System.Drawing.Size(201, 22);
            this.tsmiPracticeStartAnswer.Text = "开始答题(&T)";
            this.tsmiPracticeStartAnswer.Click += new System.EventHandler(this.tsmiPracticeStartAnswer_Click);
            // 
            // tsmiPracticeFinishAnswer
            // 
            this.tsmiPracticeFinishAnswer.Name = "tsmiPracticeFinishAnswer";
            this.tsmiPracticeFinishAnswer.ShortcutKeys = System.Windows.Forms.Keys.F9;
            this.tsmiPracticeFinishAnswer.Size = new System.Drawing.Size(201, 22);
            this.tsmiPracticeFinishAnswer.Text = "完成答题(&F)";
            this.tsmiPracticeFinishAnswer.Click += new System.EventHandler(this.tsmiPracticeFinishAnswer_Click);
            // 
            // tssPracticeFinishAnswer
            // 
            this.tssPracticeFinishAnswer.Name = "tssPracticeFinishAnswer";
            this.tssPracticeFinishAnswer.Size = new System.Drawing.Size(198, 6);
            // 
            // tsmiPracticeOpenMark
            // 
            this.tsmiPracticeOpenMark.Name = "tsmiPracticeOpenMark";
            this.tsmiPracticeOpenMark.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.O)));
            this.tsmiPracticeOpenMark.Size = new System.Drawing.Size(201, 22);
            this.tsmiPracticeOpenMark.Text = "打开标记(&O)...";
            this.tsmiPracticeOpenMark.Click += new System.EventHandler(this.tsmiPracticeOpenMark_Click);
            // 
            // tsmiPracticeSaveMark
            // 
            this.tsmiPracticeSaveMark.Name = "tsmiPracticeSaveMark";
            this.tsmiPracticeSaveMark.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.S)));
            this.tsmiPracticeSaveMark.Size = new System.Drawing.Size(201, 22);
            this.tsmiPracticeSaveMark.Text = "保存标记(&S)...";
            this.tsmiPracticeSaveMark.Click += new System.EventHandler(this.tsmiPracticeSaveMark_Click);
            // 
            // tssPracticeSaveMark
            // 
            this.tssPracticeSaveMark.Name = "tssPracticeSaveMark";
            this.tssPracticeSaveMark.Size = new System.Drawing.Size(198, 6);
            // 
            // tsmiPracticeProperties
            // 
            this.tsmiPracticeProperties.Name = "tsmiPracticeProperties";
            this.tsmiPracticeProperties.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.P)));
            this.tsmiPracticeProperties.Size = new System.Drawing.Size(201, 22);
            this.tsmiPracticeProperties.Text = "属性(&P)...";
            this.tsmiPracticeProperties.Click += new System.EventHandler(this.tsmiPracticeProperties_Click);
            // 
            // tssPracticeProperties
            // 
            this.tssPracticeProperties.Name = "tssPracticeProperties";
            this.tssPracticeProperties.Size = new System.Drawing.Size(198, 6);
            // 
            // tsmiPracticeStatistics
            // 
            this.tsmiPracticeStatistics.Name = "tsmiPracticeStatistics";
            this.tsmiPracticeStatistics.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
            this.tsmiPracticeStatistics.Size = new System.Drawing.Size(201, 22);
            this.tsmiPracticeStatistics.Text = "统计(&I)...";
            this.tsmiPracticeStatistics.Click += new System.EventHandler(this.btnStatistics_Click);
            // 
            // tsmiPracticeSelectQuestion
            // 
            this.tsmiPracticeSelectQuestion.Name = "tsmiPracticeSelectQuestion";
            this.tsmiPracticeSelectQuestion.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Q)));
            this.tsmiPracticeSelectQuestion.Size = new System.Drawing.Size(201, 22);
            this.tsmiPracticeSelectQuestion.Text = "选题(&Q)...";
            this.tsmiPracticeSelectQuestion.Click += new System.EventHandler(this.btnSelectQuestion_Click);
            // 
            // tsmiPracticeShowAnswer
            // 
            this.tsmiPracticeShowAnswer.Name = "tsmiPracticeShowAnswer";
            this.tsmiPracticeShowAnswer.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton)
                        | System.Windows.Forms.Keys.Back)
                        | System.Windows.Forms.Keys.Control)));
            this.tsmiPracticeShowAnswer.Size = new System.Drawing.Size(201, 22);
            this.tsmiPracticeShowAnswer.Text = "查看答案(&A)";
            this.tsmiPracticeShowAnswer.Click += new System.EventHandler(this.btnShowAnswer_Click);
            // 
            // tsmiPracticeUpChoice
            // 
            this.tsmiPracticeUpChoice.Name = "tsmiPracticeUpChoice";
            this.tsmiPracticeUpChoice.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton)
                        | System.Windows.Forms.Keys.Space)
                        | System.Windows.Forms.Keys.Control)));
            this.tsmiPracticeUpChoice.Size = new System.Drawing.Size(201, 22);
            this.tsmiPracticeUpChoice.Text = "上一题(&U)";
            this.tsmiPracticeUpChoice.Click += new System.EventHandler(this.tsmiPracticeUpChoice_Click);
            // 
            // tsmiPracticeDownChoice
            // 
            this.tsmiPracticeDownChoice.Name = "tsmiPracticeDownChoice";
            this.tsmiPracticeDownChoice.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Space)
                        | System.Windows.Forms.Keys.Control)));
            this.tsmiPracticeDownChoice.Size = new System.Drawing.Size(201, 22);
            this.tsmiPracticeDownChoice.Text = "下一题(&D)";
            this.tsmiPracticeDownChoice.Click += new System.EventHandler(this.tsmiPracticeDownChoice_Click);
            // 
            // tsmiGenerate
            // 
            this.tsmiGenerate.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiGeneratePractice});
            this.tsmiGenerate.Name = "tsmiGenerate";
            this.tsmiGenerate.Size = new System.Drawing.Size(59, 20);
            this.tsmiGenerate.Text = "生成(&G)";
            // 
            // tsmiGeneratePractice
            // 
            this.tsmiGeneratePractice.Name = "tsmiGeneratePractice";
            this.tsmiGeneratePractice.Size = new System.Drawing.Size(154, 22);
            this.tsmiGeneratePractice.Text = "生成练习(&P)...";
            this.tsmiGeneratePractice.Click += new System.EventHandler(this.tsmiGeneratePractice_Click);
            // 
            // tsmiTool
            // 
            this.tsmiTool.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiToolOption});
            this.tsmiTool.Name = "tsmiTool";
            this.tsmiTool.Size = new System.Drawing.Size(59, 20);
            this.tsmiTool.Text = "工具(&T)";
            // 
            // tsmiToolOption
            // 
            this.tsmiToolOption.Name = "tsmiToolOption";
            this.tsmiToolOption.Size = new System.Drawing.Size(130, 22);
            this.tsmiToolOption.Text = "选项(&O)...";
            this.tsmiToolOption.Click += new System.EventHandler(this.tsmiToolOption_Click);
            // 
            // tsmiHelp
            // 
            this.tsmiHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiHelpUse,
            this.tsmiHelpInstruction,
            this.tsmiHelpAbout});
            this.tsmiHelp.Name = "tsmiHelp";
            this.tsmiHelp.Size = new System.Drawing.Size(59, 20);
            this.tsmiHelp.Text = "帮助(&H)";
            // 
            // tsmiHelpInstruction
            // 
            this.tsmiHelpInstruction.Name = "tsmiHelpInstruction";
            this.tsmiHelpInstruction.Size = new System.Drawing.Size(154, 22);
            this.tsmiHelpInstruction.Text = "说明(&I)...";
            this.tsmiHelpInstruction.Click += new System.EventHandler(this.tsmiHelpInstruction_Click);
            // 
            // tsmiHelpAbout
            // 
            this.tsmiHelpAbout.Name = "tsmiHelpAbout";
            this.tsmiHelpAbout.Size = new System.Drawing.Size(154, 22);
            this.tsmiHelpAbout.Text = "关于(&A)...";
            this.tsmiHelpAbout.Click += new System.EventHandler(this.tsmiHelpAbout_Click);
            // 
            // tsMain
            // 
            this.tsMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbProperties,
            this.tssProperties,
            this.tsbFinish,
            this.tssFinish,
            this.tsbStart});
            this.tsMain.Location = new System.Drawing.Point(0, 24);
            this.tsMain.Name = "tsMain";
            this.tsMain.Size = new System.Drawing.Size(884, 25);
            this.tsMain.TabIndex = 1;
            this.tsMain.Text = "toolStrip1";
            // 
            // tsbProperties
            // 
            this.tsbProperties.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbProperties.Image = ((System.Drawing.Image)(resources.GetObject("tsbProperties.Image")));
            this.tsbProperties.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbProperties.Name = "tsbProperties";
            this.tsbProperties.Size = new System.Drawing.Size(33, 22);
            this.tsbProperties.Text = "属性";
            this.tsbProperties.Click += new System.EventHandler(this.tsmiPracticeProperties_Click);
            // 
            // tssProperties
            // 
            this.tssProperties.Name = "tssProperties";
            this.tssProperties.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbFinish
            // 
            this.tsbFinish.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbFinish.AutoSize = false;
            this.tsbFinish.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbFinish.Image = ((System.Drawing.Image)(resources.GetObject("tsbFinish.Image")));
            this.tsbFinish.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbFinish.Name = "tsbFinish";
            this.tsbFinish.Size = new System.Drawing.Size(70, 22);
            this.tsbFinish.Text = "完成答题";
            this.tsbFinish.Click += new System.EventHandler(this.tsmiPracticeFinishAnswer_Click);
            // 
            // tssFinish
            // 
            this.tssFinish.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tssFinish.Name = "tssFinish";
            this.tssFinish.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbStart
            // 
            this.tsbStart.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbStart.AutoSize = false;
            this.tsbStart.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbStart.Image = ((System.Drawing.Image)(resources.GetObject("tsbStart.Image")));
            this.tsbStart.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbStart.Name = "tsbStart";
            this.tsbStart.Size = new System.Drawing.Size(70, 22);
            this.tsbStart.Text = "开始答题";
            this.tsbStart.Click += new System.EventHandler(this.tsmiPracticeStartAnswer_Click);
            // 
            // ssMain
            // 
            this.ssMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslPractice,
            this.tsslTotal,
            this.tsslNumber,
            this.tsslCurrent,
            this.tsslSpeed,
            this.tsprgSpeed});
            this.ssMain.Location = new System.Drawing.Point(0, 390);
            this.ssMain.Name = "ssMain";
            this.ssMain.Size = new System.Drawing.Size(884, 22);
            this.ssMain.TabIndex = 2;
            this.ssMain.Text = "statusStrip1";
            // 
            // tsslPractice
            // 
            this.tsslPractice.AutoSize = false;
            this.tsslPractice.Name = "tsslPractice";
            this.tsslPractice.Size = new System.Drawing.Size(100, 17);
            this.tsslPractice.Text = "练习: (没有)";
            this.tsslPractice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tsslTotal
            // 
            this.tsslTotal.AutoSize = false;
            this.tsslTotal.Name = "tsslTotal";
            this.tsslTotal.Size = new System.Drawing.Size(100, 17);
            this.tsslTotal.Text = "题数: (没有)";
            this.tsslTotal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tsslNumber
            // 
            this.tsslNumber.AutoSize = false;
            this.tsslNumber.Name = "tsslNumber";
            this.tsslNumber.Size = new System.Drawing.Size(100, 17);
            this.tsslNumber.Text = "编号: (没有)";
            this.tsslNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tsslCurrent
            // 
            this.tsslCurrent.AutoSize = false;
            this.tsslCurrent.Name = "tsslCurrent";
            this.tsslCurrent.Size = new System.Drawing.Size(100, 17);
            this.tsslCurrent.Text = "当前编号: (没有)";
            this.tsslCurrent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tsslSpeed
            // 
            this.tsslSpeed.AutoSize = false;
            this.tsslSpeed.Name = "tsslSpeed";
            this.tsslSpeed.Size = new System.Drawing.Size(60, 17);
            this.tsslSpeed.Text = "进度:";
            this.tsslSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tsprgSpeed
            // 
            this.tsprgSpeed.AutoSize = false;
            this.tsprgSpeed.Name = "tsprgSpeed";
            this.tsprgSpeed.Size = new System.Drawing.Size(150, 16);
            // 
            // pnlChoice
            // 
            this.pnlChoice.Controls.Add(this.pnlAnswer);
            this.pnlChoice.Controls.Add(this.pnlControl);
            this.pnlChoice.Controls.Add(this.pnlInformation);
            this.pnlChoice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlChoice.Location = new System.Drawing.Point(0, 49);
            this.pnlChoice.Name = "pnlChoice";
            this.pnlChoice.Size = new System.Drawing.Size(884, 341);
            this.pnlChoice.TabIndex = 3;
            // 
            // pnlAnswer
            // 
            this.pnlAnswer.AutoScroll = true;
            this.pnlAnswer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAnswer.Location = new System.Drawing.Point(200, 0);
            this.pnlAnswer.Name = "pnlAnswer";
            this.pnlAnswer.Size = new System.Drawing.Size(584, 341);
            this.pnlAnswer.TabIndex = 1;
            this.pnlAnswer.Resize += new System.EventHandler(this.pnlAnswer_Resize);
            // 
            // pnlControl
            // 
            this.pnlControl.Controls.Add(this.chkMark);
            this.pnlControl.Controls.Add(this.btnGo);
            this.pnlControl.Controls.Add(this.txtGo);
            this.pnlControl.Controls.Add(this.btnDownChoice);
            this.pnlControl.Controls.Add(this.btnUpChoice);
            this.pnlControl.Controls.Add(this.btnShowAnswer);
            this.pnlControl.Controls.Add(this.btnSelectQuestion);
            this.pnlControl.Controls.Add(this.btnStatistics);
            this.pnlControl.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlControl.Location = new System.Drawing.Point(784, 0);
            this.pnlControl.Name = "pnlControl";
            this.pnlControl.Size = new System.Drawing.Size(100, 341);
            this.pnlControl.TabIndex = 2;
            // 
            // chkMark
            // 
            this.chkMark.AutoSize = true;
            this.chkMark.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkMark.Location = new System.Drawing.Point(13, 319);
            this.chkMark.Name = "chkMark";
            this.chkMark.Size = new System.Drawing.Size(50, 16);
            this.chkMark.TabIndex = 6;
            this.chkMark.Text = "标记";
            this.chkMark.UseVisualStyleBackColor = true;
            this.chkMark.CheckedChanged += new System.EventHandler(this.chkMark_CheckedChanged);
            // 
            // btnGo
            // 
            this.btnGo.Location = new System.Drawing.Point(13, 290);
            this.btnGo.Name = "btnGo";
            this.btnGo.Size = new System.Drawing.Size(75, 23);
            this.btnGo.TabIndex = 6;
            this.btnGo.Text = "转到";
            this.btnGo.UseVisualStyleBackColor = true;
            this.btnGo.Click += new System.EventHandler(this.btnGo_Click);
            // 
            // txtGo
            // 
            this.txtGo.Location = new System.Drawing.Point(13, 265);
            this.txtGo.Name = "txtGo";
            this.txtGo.Size = new System.Drawing.Size(75, 21);
            this.txtGo.TabIndex = 5;
            this.txtGo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGo_KeyPress);
            // 
            // btnDownChoice
            // 
            this.btnDownChoice.Location = new System.Drawing.Point(13, 215);
            this.btnDownChoice.Name = "btnDownChoice";
            this.btnDownChoice.Size = new System.Drawing.Size(75, 37);
            this.btnDownChoice.TabIndex = 4;
            this.btnDownChoice.Text = "下一题";
            this.btnDownChoice.UseVisualStyleBackColor = true;
            this.btnDownChoice.Click += new System.EventHandler(this.btnDownChoice_Click);
            // 
            // btnUpChoice
            // 
            this.btnUpChoice.Location = new System.Drawing.Point(13, 165);
            this.btnUpChoice.Name = "btnUpChoice";
            this.btnUpChoice.Size = new System.Drawing.Size(75, 37);
            this.btnUpChoice.TabIndex = 3;
            this.btnUpChoice.Text = "上一题";
            this.btnUpChoice.UseVisualStyleBackColor = true;
            this.btnUpChoice.Click += new System.EventHandler(this.btnUpChoice_Click);
            // 
            // btnShowAnswer
            // 
            this.btnShowAnswer.Location = new System.Drawing.Point(13, 115);
            this.btnShowAnswer.Name = "btnShowAnswer";
            this.btnShowAnswer.Size = new System.Drawing.Size(75, 37);
            this.btnShowAnswer.TabIndex = 2;
            this.btnShowAnswer.Text = "查看答案";
            this.btnShowAnswer.UseVisualStyleBackColor = true;
            this.btnShowAnswer.Click += new System.EventHandler(this.btnShowAnswer_Click);
            // 
            // btnSelectQuestion
            // 
            this.btnSelectQuestion.Location = new System.Drawing.Point(13, 65);
            this.btnSelectQuestion.Name = "btnSelectQuestion";
            this.btnSelectQuestion.Size = new System.Drawing.Size(75, 37);
            this.btnSelectQuestion.TabIndex = 1;
            this.btnSelectQuestion.Text = "选题";
            this.btnSelectQuestion.UseVisualStyleBackColor = true;
            this.btnSelectQuestion.Click += new System.EventHandler(this.btnSelectQuestion_Click);
            // 
            // btnStatistics
            // 
            this.btnStatistics.Location = new System.Drawing.Point(13, 15);
            this.btnStatistics.Name = "btnStatistics";
            this.btnStatistics.Size = new System.Drawing.Size(75, 37);
            this.btnStatistics.TabIndex = 0;
            this.btnStatistics.Text = "统计";
            this.btnStatistics.UseVisualStyleBackColor = true;
            this.btnStatistics.Click += new System.EventHandler(this.btnStatistics_Click);
            // 
            // pnlInformation
            // 
            this.pnlInformation.Controls.Add(this.lblInformation);
            this.pnlInformation.Controls.Add(this.txtInformation);
            this.pnlInformation.Controls.Add(this.txtMemo);
            this.pnlInformation.Controls.Add(this.lblMemo);
            this.pnlInformation.Controls.Add(this.txtDescription);
            this.pnlInformation.Controls.Add(this.lblDescription);
            this.pnlInformation.Controls.Add(this.txtName);
            this.pnlInformation.Controls.Add(this.lblName);
            this.pnlInformation.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlInformation.Location = new System.Drawing.Point(0, 0);
            this.pnlInformation.Name = "pnlInformation";
            this.pnlInformation.Size = new System.Drawing.Size(200, 341);
            this.pnlInformation.TabIndex = 0;
            // 
            // lblInformation
            // 
            this.lblInformation.AutoSize = true;
            this.lblInformation.Location = new System.Drawing.Point(10, 290);
            this.lblInformation.Name = "lblInformation";
            this.lblInformation.Size = new System.Drawing.Size(35, 12);
            this.lblInformation.TabIndex = 6;
            this.lblInformation.Text = "信息:";
            // 
            // txtInformation
            // 
            this.txtInformation.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtInformation.Location = new System.Drawing.Point(12, 305);
            this.txtInformation.Name = "txtInformation";
            this.txtInformation.ReadOnly = true;
            this.txtInformation.Size = new System.Drawing.Size(170, 30);
            this.txtInformation.TabIndex = 7;
            // 
            // txtMemo
            // 
            this.txtMemo.Location = new System.Drawing.Point(12, 175);
            this.txtMemo.Multiline = true;
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.ReadOnly = true;
            this.txtMemo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMemo.Size = new System.Drawing.Size(170, 100);
            this.txtMemo.TabIndex = 5;
            // 
            // lblMemo
            // 
            this.lblMemo.AutoSize = true;
            this.lblMemo.Location = new System.Drawing.Point(10, 160);
            this.lblMemo.Name = "lblMemo";
            this.lblMemo.Size = new System.Drawing.Size(35, 12);
            this.lblMemo.TabIndex = 4;
            this.lblMemo.Text = "备注:";
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(12, 75);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.ReadOnly = true;
            this.txtDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDescription.Size = new System.Drawing.Size(170, 70);
            this.txtDescription.TabIndex = 3;
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(10, 60);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(35, 12);
            this.lblDescription.TabIndex = 2;
            this.lblDescription.Text = "描述:";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(12, 30);
            this.txtName.Name = "txtName";
            this.txtName.ReadOnly = true;
            this.txtName.Size = new System.Drawing.Size(170, 21);
            this.txtName.TabIndex = 1;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(10, 15);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(35, 12);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "名称:";
            // 
            // tsmiHelpUse
            // 
            this.tsmiHelpUse.Name = "tsmiHelpUse";
            this.tsmiHelpUse.Size = new System.Drawing.Size(154, 22);
            this.tsmiHelpUse.Text = "新手入门(&U)...";
            this.tsmiHelpUse.Click += new System.EventHandler(this.tsmiHelpUse_Click);
            // 
            // MainForm
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 412);
            this.Controls.Add(this.pnlChoice);
            this.Controls.Add(this.ssMain);
            this.Controls.Add(this.tsMain);
            this.Controls.Add(this.msMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.msMain;
            this.MinimumSize = new System.Drawing.Size(700, 300);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "练习答题";
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.MainForm_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.MainForm_DragEnter);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.ResizeEnd += new System.EventHandler(this.MainForm_ResizeEnd);
            this.msMain.ResumeLayout(false);
            this.msMain.PerformLayout();
            this.tsMain.ResumeLayout(false);
            this.tsMain.PerformLayout();
            this.ssMain.ResumeLayout(false);
            this.ssMain.PerformLayout();
            this.pnlChoice.ResumeLayout(false);
            this.pnlControl.ResumeLayout(false);
            this.pnlControl.PerformLayout();
            this.pnlInformation.ResumeLayout(false);
            this.pnlInformation.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip msMain;
        private System.Windows.Forms.ToolStripMenuItem tsmiFile;
        private System.Windows.Forms.ToolStripMenuItem tsmiFileOpen;
        private System.Windows.Forms.ToolStripSeparator tssFileOpen;
        private System.Windows.Forms.ToolStripMenuItem tsmiFileExit;
        private System.Windows.Forms.ToolStrip tsMain;
        private System.Windows.Forms.StatusStrip ssMain;
        private System.Windows.Forms.ToolStripMenuItem tsmiPractice;
        private System.Windows.Forms.ToolStripMenuItem tsmiPracticeOpenMark;
        private System.Windows.Forms.ToolStripMenuItem tsmiPracticeSaveMark;
        private System.Windows.Forms.ToolStripSeparator tssPracticeSaveMark;
        private System.Windows.Forms.ToolStripMenuItem tsmiGenerate;
        private System.Windows.Forms.ToolStripMenuItem tsmiTool;
        private System.Windows.Forms.ToolStripMenuItem tsmiToolOption;
        private System.Windows.Forms.ToolStripMenuItem tsmiHelp;
        private System.Windows.Forms.ToolStripMenuItem tsmiHelpInstruction;
        private System.Windows.Forms.ToolStripMenuItem tsmiHelpAbout;
        private System.Windows.Forms.ToolStripMenuItem tsmiPracticeProperties;
        private System.Windows.Forms.ToolStripMenuItem tsmiGeneratePractice;
        private System.Windows.Forms.Panel pnlChoice;
        private System.Windows.Forms.Panel pnlAnswer;
        private System.Windows.Forms.Panel pnlInformation;
        private System.Windows.Forms.Panel pnlControl;
        private System.Windows.Forms.TextBox txtMemo;
        private System.Windows.Forms.Label lblMemo;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Button btnDownChoice;
        private System.Windows.Forms.Button btnUpChoice;
        private System.Windows.Forms.Button btnShowAnswer;
        private System.Windows.Forms.Button btnSelectQuestion;
        private System.Windows.Forms.Button btnStatistics;
        private System.Windows.Forms.ToolStripButton tsbProperties;
        private System.Windows.Forms.ToolStripButton tsbStart;
        private System.Windows.Forms.ToolStripButton tsbFinish;
        private System.Windows.Forms.ToolStripSeparator tssProperties;
        private System.Windows.Forms.ToolStripSeparator tssFinish;
        private System.Windows.Forms.ToolStripStatusLabel tsslTotal;
        private System.Windows.Forms.ToolStripStatusLabel tsslCurrent;
        private System.Windows.Forms.ToolStripStatusLabel tsslSpeed;
        private System.Windows.Forms.ToolStripProgressBar tsprgSpeed;
        private System.Windows.Forms.ToolStripMenuItem tsmiPracticeStartAnswer;
        private System.Windows.Forms.ToolStripMenuItem tsmiPracticeFinishAnswer;
        private System.Windows.Forms.ToolStripSeparator tssPracticeFinishAnswer;
        private System.Windows.Forms.CheckBox chkMark;
        private System.Windows.Forms.ToolStripMenuItem tsmiView;
        private System.Windows.Forms.ToolStripMenuItem tsmiViewTopMost;
        private System.Windows.Forms.ToolStripSeparator tssViewTopMost;
        private System.Windows.Forms.ToolStripMenuItem tsmiViewTransparency;
        private System.Windows.Forms.ToolStripStatusLabel tsslNumber;
        private System.Windows.Forms.ToolStripMenuItem tsmiPracticeSelect;
        private System.Windows.Forms.ToolStripSeparator tssPracticeSelect;
        private System.Windows.Forms.Button btnGo;
        private System.Windows.Forms.TextBox txtGo;
        private System.Windows.Forms.ToolStripSeparator tssPracticeProperties;
        private System.Windows.Forms.ToolStripMenuItem tsmiPracticeUpChoice;
        private System.Windows.Forms.ToolStripMenuItem tsmiPracticeDownChoice;
        private System.Windows.Forms.TextBox txtInformation;
        private System.Windows.Forms.ToolStripMenuItem tsmiPracticeStatistics;
        private System.Windows.Forms.ToolStripMenuItem tsmiPracticeSelectQuestion;
        private System.Windows.Forms.ToolStripMenuItem tsmiPracticeShowAnswer;
        private System.Windows.Forms.ToolStripStatusLabel tsslPractice;
        private System.Windows.Forms.Label lblInformation;
        private System.Windows.Forms.ToolStripMenuItem tsmiHelpUse;
    }
}
