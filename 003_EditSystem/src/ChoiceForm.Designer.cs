namespace EditSystem
{
    partial class ChoiceForm
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region 组件设计器生成的代码

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager (typeof(ChoiceForm));
            this.tctlChoice = new System.Windows.Forms.TabControl();
            this.tpgeDesigner = new System.Windows.Forms.TabPage();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.tlpnlOption = new System.Windows.Forms.TableLayoutPanel();
            this.pnlQuestionOption = new System.Windows.Forms.Panel();
            this.btnOptionDown = new System.Windows.Forms.Button();
            this.btnOptionUp = new System.Windows.Forms.Button();
            this.chkOptionDisorder = new System.Windows.Forms.CheckBox();
            this.btnQuestionMemo = new System.Windows.Forms.Button();
            this.cboOption = new System.Windows.Forms.ComboBox();
            this.lblOption = new System.Windows.Forms.Label();
            this.lblQuestion = new System.Windows.Forms.Label();
            this.rtfQuestion = new System.Windows.Forms.RichTextBox();
            this.pnlControl = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnChoiceMoveDown = new System.Windows.Forms.Button();
            this.btnChoiceMoveUp = new System.Windows.Forms.Button();
            this.btnChoiceMoveTo = new System.Windows.Forms.Button();
            this.txtChoiceMoveTo = new System.Windows.Forms.TextBox();
            this.lblChoiceMoveTo = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnChoiceInsert = new System.Windows.Forms.Button();
            this.lblChoiceTotalNumber = new System.Windows.Forms.Label();
            this.btnChoiceAlter = new System.Windows.Forms.Button();
            this.btnChoiceDelete = new System.Windows.Forms.Button();
            this.lblChoiceAnswer = new System.Windows.Forms.Label();
            this.btnChoiceAdd = new System.Windows.Forms.Button();
            this.txtChoiceAnswer = new System.Windows.Forms.TextBox();
            this.rbtnChoiceTypeMultiple = new System.Windows.Forms.RadioButton();
            this.rbtnChoiceTypeSingle = new System.Windows.Forms.RadioButton();
            this.btnChoiceBack = new System.Windows.Forms.Button();
            this.btnChoiceClearAll = new System.Windows.Forms.Button();
            this.lblChoiceType = new System.Windows.Forms.Label();
            this.btnChoiceNext = new System.Windows.Forms.Button();
            this.btnChoiceGo = new System.Windows.Forms.Button();
            this.lblChoiceTotal = new System.Windows.Forms.Label();
            this.txtChoiceCurrent = new System.Windows.Forms.TextBox();
            this.lblChoiceCurrent = new System.Windows.Forms.Label();
            this.pnlOperate = new System.Windows.Forms.Panel();
            this.btnOptionMoveDown = new System.Windows.Forms.Button();
            this.btnOptionMoveUp = new System.Windows.Forms.Button();
            this.btnSelectedClear = new System.Windows.Forms.Button();
            this.btnOptionClear = new System.Windows.Forms.Button();
            this.btnOptionInsert = new System.Windows.Forms.Button();
            this.btnQuestionClear = new System.Windows.Forms.Button();
            this.btnOptionDelete = new System.Windows.Forms.Button();
            this.btnOptionAdd = new System.Windows.Forms.Button();
            this.tpgeCurrent = new System.Windows.Forms.TabPage();
            this.scCurrent = new System.Windows.Forms.SplitContainer();
            this.dgvQuestion = new System.Windows.Forms.DataGridView();
            this.rtfCurrent = new System.Windows.Forms.RichTextBox();
            this.dgvOption = new System.Windows.Forms.DataGridView();
            this.tpgeAll = new System.Windows.Forms.TabPage();
            this.rtfAll = new System.Windows.Forms.RichTextBox();
            this.tctlChoice.SuspendLayout();
            this.tpgeDesigner.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.pnlQuestionOption.SuspendLayout();
            this.pnlControl.SuspendLayout();
            this.pnlOperate.SuspendLayout();
            this.tpgeCurrent.SuspendLayout();
            this.scCurrent.Panel1.SuspendLayout();
            this.scCurrent.Panel2.SuspendLayout();
            this.scCurrent.SuspendLayout();
            (( System.ComponentModel.ISupportInitialize ) ( this.dgvQuestion )).BeginInit();
            (( System.ComponentModel.ISupportInitialize ) ( this.dgvOption )).BeginInit();
            this.tpgeAll.SuspendLayout();
            this.SuspendLayout();
            // 
            // tctlChoice
            // 
            this.tctlChoice.Controls.Add(this.tpgeDesigner);
            this.tctlChoice.Controls.Add(this.tpgeCurrent);
            this.tctlChoice.Controls.Add(this.tpgeAll);
            this.tctlChoice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tctlChoice.ItemSize = new System.Drawing.Size(135, 18);
            this.tctlChoice.Location = new System.Drawing.Point(0, 0);
            this.tctlChoice.Name = "tctlChoice";
            this.tctlChoice.SelectedIndex = 0;
            this.tctlChoice.Size = new System.Drawing.Size(800, 500);
            this.tctlChoice.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tctlChoice.TabIndex = 0;
            this.tctlChoice.SelectedIndexChanged += new System.EventHandler (this.tctlChoice_SelectedIndexChanged);
            // 
            // tpgeDesigner
            // 
            this.tpgeDesigner.Controls.Add(this.pnlMain);
            this.tpgeDesigner.Controls.Add(this.pnlQuestionOption);
            this.tpgeDesigner.Controls.Add(this.pnlControl);
            this.tpgeDesigner.Controls.Add(this.pnlOperate);
            this.tpgeDesigner.Location = new System.Drawing.Point(4, 22);
            this.tpgeDesigner.Name = "tpgeDesigner";
            this.tpgeDesigner.Padding = new System.Windows.Forms.Padding(3);
            this.tpgeDesigner.Size = new System.Drawing.Size(792, 474);
            this.tpgeDesigner.TabIndex = 0;
            this.tpgeDesigner.Text = "Designer - [Add]";
            this.tpgeDesigner.UseVisualStyleBackColor = true;
            // 
            // pnlMain
            // 
            this.pnlMain.AutoScroll = true;
            this.pnlMain.Controls.Add(this.tlpnlOption);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(168, 121);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(531, 350);
            this.pnlMain.TabIndex = 34;
            this.pnlMain.Resize += new System.EventHandler(this.pnlMain_Resize);
            // 
            // tlpnlOption
            // 
            this.tlpnlOption.AutoSize = true;
            this.tlpnlOption.ColumnCount = 2;
            this.tlpnlOption.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 62F));
            this.tlpnlOption.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpnlOption.Location = new System.Drawing.Point(6, 3);
            this.tlpnlOption.Margin = new System.Windows.Forms.Padding(0);
            this.tlpnlOption.Name = "tlpnlOption";
            this.tlpnlOption.RowCount = 1;
            this.tlpnlOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpnlOption.Size = new System.Drawing.Size(500, 80);
            this.tlpnlOption.TabIndex = 35;
            // 
            // pnlQuestionOption
            // 
            this.pnlQuestionOption.Controls.Add(this.btnOptionDown);
            this.pnlQuestionOption.Controls.Add(this.btnOptionUp);
            this.pnlQuestionOption.Controls.Add(this.chkOptionDisorder);
            this.pnlQuestionOption.Controls.Add(this.btnQuestionMemo);
            this.pnlQuestionOption.Controls.Add(this.cboOption);
            this.pnlQuestionOption.Controls.Add(this.lblOption);
            this.pnlQuestionOption.Controls.Add(this.lblQuestion);
            this.pnlQuestionOption.Controls.Add(this.rtfQuestion);
            this.pnlQuestionOption.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlQuestionOption.Location = new System.Drawing.Point(168, 3);
            this.pnlQuestionOption.Name = "pnlQuestionOption";
            this.pnlQuestionOption.Size = new System.Drawing.Size(531, 118);
            this.pnlQuestionOption.TabIndex = 25;
            // 
            // btnOptionDown
            // 
            this.btnOptionDown.Location = new System.Drawing.Point(275, 91);
            this.btnOptionDown.Name = "btnOptionDown";
            this.btnOptionDown.Size = new System.Drawing.Size(50, 23);
            this.btnOptionDown.TabIndex = 33;
            this.btnOptionDown.Text = "Down";
            this.btnOptionDown.UseVisualStyleBackColor = true;
            this.btnOptionDown.Click += new System.EventHandler(this.btnOptionDown_Click);
            // 
            // btnOptionUp
            // 
            this.btnOptionUp.Location = new System.Drawing.Point(220, 91);
            this.btnOptionUp.Name = "btnOptionUp";
            this.btnOptionUp.Size = new System.Drawing.Size(50, 23);
            this.btnOptionUp.TabIndex = 32;
            this.btnOptionUp.Text = "Up";
            this.btnOptionUp.UseVisualStyleBackColor = true;
            this.btnOptionUp.Click += new System.EventHandler(this.btnOptionUp_Click);
            // 
            // chkOptionDisorder
            // 
            this.chkOptionDisorder.AutoSize = true;
            this.chkOptionDisorder.Checked = true;
            this.chkOptionDisorder.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkOptionDisorder.Location = new System.Drawing.Point(139, 95);
            this.chkOptionDisorder.Name = "chkOptionDisorder";
            this.chkOptionDisorder.Size = new System.Drawing.Size(72, 16);
            this.chkOptionDisorder.TabIndex = 31;
            this.chkOptionDisorder.Text = "Disorder";
            this.chkOptionDisorder.UseVisualStyleBackColor = true;
            this.chkOptionDisorder.Click += new System.EventHandler(this.chkOptionDisorder_Click);
            this.chkOptionDisorder.Enter += new System.EventHandler(this.Control_Enter);
            this.chkOptionDisorder.CheckedChanged += new System.EventHandler(this.Document_TextChanged);
            // 
            // btnQuestionMemo
            // 
            this.btnQuestionMemo.Location = new System.Drawing.Point(9, 29);
            this.btnQuestionMemo.Name = "btnQuestionMemo";
            this.btnQuestionMemo.Size = new System.Drawing.Size(56, 37);
            this.btnQuestionMemo.TabIndex = 27;
            this.btnQuestionMemo.Text = "Memo...\r\n[none]";
            this.btnQuestionMemo.UseVisualStyleBackColor = true;
            this.btnQuestionMemo.Click += new System.EventHandler(this.btnQuestionMemo_Click);
            this.btnQuestionMemo.Enter += new System.EventHandler(this.Control_Enter);
            // 
            // cboOption
            // 
            this.cboOption.FormattingEnabled = true;
            this.cboOption.Location = new System.Drawing.Point(72, 92);
            this.cboOption.Name = "cboOption";
            this.cboOption.Size = new System.Drawing.Size(46, 20);
            this.cboOption.TabIndex = 30;
            this.cboOption.SelectedIndexChanged += new System.EventHandler(this.cboOption_SelectedIndexChanged);
            this.cboOption.Enter += new System.EventHandler(this.Control_Enter);
            // 
            // lblOption
            // 
            this.lblOption.AutoSize = true;
            this.lblOption.Location = new System.Drawing.Point(19, 95);
            this.lblOption.Name = "lblOption";
            this.lblOption.Size = new System.Drawing.Size(47, 12);
            this.lblOption.TabIndex = 29;
            this.lblOption.Text = "Option:";
            // 
            // lblQuestion
            // 
            this.lblQuestion.AutoSize = true;
            this.lblQuestion.Location = new System.Drawing.Point(7, 10);
            this.lblQuestion.Name = "lblQuestion";
            this.lblQuestion.Size = new System.Drawing.Size(59, 12);
            this.lblQuestion.TabIndex = 26;
            this.lblQuestion.Text = "Question:";
            // 
            // rtfQuestion
            // 
            this.rtfQuestion.EnableAutoDragDrop = true;
            this.rtfQuestion.Location = new System.Drawing.Point(70, 7);
            this.rtfQuestion.Margin = new System.Windows.Forms.Padding(3, 3, 30, 3);
            this.rtfQuestion.Name = "rtfQuestion";
            this.rtfQuestion.Size = new System.Drawing.Size(435, 80);
            this.rtfQuestion.TabIndex = 28;
            this.rtfQuestion.Text = "";
            this.rtfQuestion.Enter += new System.EventHandler(this.Control_Enter);
            this.rtfQuestion.TextChanged += new System.EventHandler(this.Document_TextChanged);
            // 
            // pnlControl
            // 
            this.pnlControl.Controls.Add(this.btnCancel);
            this.pnlControl.Controls.Add(this.btnChoiceMoveDown);
            this.pnlControl.Controls.Add(this.btnChoiceMoveUp);
            this.pnlControl.Controls.Add(this.btnChoiceMoveTo);
            this.pnlControl.Controls.Add(this.txtChoiceMoveTo);
            this.pnlControl.Controls.Add(this.lblChoiceMoveTo);
            this.pnlControl.Controls.Add(this.btnOk);
            this.pnlControl.Controls.Add(this.btnChoiceInsert);
            this.pnlControl.Controls.Add(this.lblChoiceTotalNumber);
            this.pnlControl.Controls.Add(this.btnChoiceAlter);
            this.pnlControl.Controls.Add(this.btnChoiceDelete);
            this.pnlControl.Controls.Add(this.lblChoiceAnswer);
            this.pnlControl.Controls.Add(this.btnChoiceAdd);
            this.pnlControl.Controls.Add(this.txtChoiceAnswer);
            this.pnlControl.Controls.Add(this.rbtnChoiceTypeMultiple);
            this.pnlControl.Controls.Add(this.rbtnChoiceTypeSingle);
            this.pnlControl.Controls.Add(this.btnChoiceBack);
            this.pnlControl.Controls.Add(this.btnChoiceClearAll);
            this.pnlControl.Controls.Add(this.lblChoiceType);
            this.pnlControl.Controls.Add(this.btnChoiceNext);
            this.pnlControl.Controls.Add(this.btnChoiceGo);
            this.pnlControl.Controls.Add(this.lblChoiceTotal);
            this.pnlControl.Controls.Add(this.txtChoiceCurrent);
            this.pnlControl.Controls.Add(this.lblChoiceCurrent);
            this.pnlControl.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlControl.Location = new System.Drawing.Point(3, 3);
            this.pnlControl.Name = "pnlControl";
            this.pnlControl.Size = new System.Drawing.Size(165, 468);
            this.pnlControl.TabIndex = 0;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(82, 351);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 52);
            this.btnCancel.TabIndex = 17;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnChoiceMoveDown
            // 
            this.btnChoiceMoveDown.Location = new System.Drawing.Point(84, 280);
            this.btnChoiceMoveDown.Name = "btnChoiceMoveDown";
            this.btnChoiceMoveDown.Size = new System.Drawing.Size(75, 23);
            this.btnChoiceMoveDown.TabIndex = 21;
            this.btnChoiceMoveDown.Text = "Move Down";
            this.btnChoiceMoveDown.UseVisualStyleBackColor = true;
            this.btnChoiceMoveDown.Click += new System.EventHandler(this.btnChoiceMoveDown_Click);
            // 
            // btnChoiceMoveUp
            // 
            this.btnChoiceMoveUp.Location = new System.Drawing.Point(7, 280);
            this.btnChoiceMoveUp.Name = "btnChoiceMoveUp";
            this.btnChoiceMoveUp.Size = new System.Drawing.Size(75, 23);
            this.btnChoiceMoveUp.TabIndex = 20;
            this.btnChoiceMoveUp.Text = "Move Up";
            this.btnChoiceMoveUp.UseVisualStyleBackColor = true;
            this.btnChoiceMoveUp.Click += new System.EventHandler(this.btnChoiceMoveUp_Click);
            // 
            // btnChoiceMoveTo
            // 
            this.btnChoiceMoveTo.Location = new System.Drawing.Point(120, 308);
            this.btnChoiceMoveTo.Name = "btnChoiceMoveTo";
            this.btnChoiceMoveTo.Size = new System.Drawing.Size(39, 23);
            this.btnChoiceMoveTo.TabIndex = 24;
            this.btnChoiceMoveTo.Text = "Move";
            this.btnChoiceMoveTo.UseVisualStyleBackColor = true;
            this.btnChoiceMoveTo.Click += new System.EventHandler(this.btnChoiceMoveTo_Click);
            // 
            // txtChoiceMoveTo
            // 
            this.txtChoiceMoveTo.Location = new System.Drawing.Point(64, 310);
            this.txtChoiceMoveTo.Name = "txtChoiceMoveTo";
            this.txtChoiceMoveTo.Size = new System.Drawing.Size(48, 21);
            this.txtChoiceMoveTo.TabIndex = 23;
            this.txtChoiceMoveTo.Text = "0";
            this.txtChoiceMoveTo.TextChanged += new System.EventHandler(this.txtChoiceMoveTo_TextChanged);
            this.txtChoiceMoveTo.Leave += new System.EventHandler(this.txtChoiceMoveTo_Leave);
            this.txtChoiceMoveTo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtChoiceMoveTo_KeyPress);
            // 
            // lblChoiceMoveTo
            // 
            this.lblChoiceMoveTo.AutoSize = true;
            this.lblChoiceMoveTo.Location = new System.Drawing.Point(5, 313);
            this.lblChoiceMoveTo.Name = "lblChoiceMoveTo";
            this.lblChoiceMoveTo.Size = new System.Drawing.Size(53, 12);
            this.lblChoiceMoveTo.TabIndex = 22;
            this.lblChoiceMoveTo.Text = "Move To:";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(84, 235);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 19;
            this.btnOk.Text = "Ok";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            this.btnOk.Enter += new System.EventHandler(this.Control_Enter);
            // 
            // btnChoiceInsert
            // 
            this.btnChoiceInsert.Location = new System.Drawing.Point(84, 175);
            this.btnChoiceInsert.Name = "btnChoiceInsert";
            this.btnChoiceInsert.Size = new System.Drawing.Size(75, 23);
            this.btnChoiceInsert.TabIndex = 14;
            this.btnChoiceInsert.Text = "Insert";
            this.btnChoiceInsert.UseVisualStyleBackColor = true;
            this.btnChoiceInsert.Click += new System.EventHandler(this.btnChoiceInsert_Click);
            this.btnChoiceInsert.Enter += new System.EventHandler(this.Control_Enter);
            // 
            // lblChoiceTotalNumber
            // 
            this.lblChoiceTotalNumber.AutoSize = true;
            this.lblChoiceTotalNumber.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblChoiceTotalNumber.Location = new System.Drawing.Point(64, 15);
            this.lblChoiceTotalNumber.Name = "lblChoiceTotalNumber";
            this.lblChoiceTotalNumber.Size = new System.Drawing.Size(12, 12);
            this.lblChoiceTotalNumber.TabIndex = 2;
            this.lblChoiceTotalNumber.Text = "0";
            // 
            // btnChoiceAlter
            // 
            this.btnChoiceAlter.Location = new System.Drawing.Point(84, 205);
            this.btnChoiceAlter.Name = "btnChoiceAlter";
            this.btnChoiceAlter.Size = new System.Drawing.Size(75, 23);
            this.btnChoiceAlter.TabIndex = 16;
            this.btnChoiceAlter.Text = "Alter";
            this.btnChoiceAlter.UseVisualStyleBackColor = true;
            this.btnChoiceAlter.Click += new System.EventHandler(this.btnChoiceAlter_Click);
            this.btnChoiceAlter.Enter += new System.EventHandler(this.Control_Enter);
            // 
            // btnChoiceDelete
            // 
            this.btnChoiceDelete.Location = new System.Drawing.Point(7, 205);
            this.btnChoiceDelete.Name = "btnChoiceDelete";
            this.btnChoiceDelete.Size = new System.Drawing.Size(75, 23);
            this.btnChoiceDelete.TabIndex = 15;
            this.btnChoiceDelete.Text = "Delete";
            this.btnChoiceDelete.UseVisualStyleBackColor = true;
            this.btnChoiceDelete.Click += new System.EventHandler(this.btnChoiceDelete_Click);
            this.btnChoiceDelete.Enter += new System.EventHandler(this.Control_Enter);
            // 
            // lblChoiceAnswer
            // 
            this.lblChoiceAnswer.AutoSize = true;
            this.lblChoiceAnswer.Location = new System.Drawing.Point(11, 118);
            this.lblChoiceAnswer.Name = "lblChoiceAnswer";
            this.lblChoiceAnswer.Size = new System.Drawing.Size(47, 12);
            this.lblChoiceAnswer.TabIndex = 9;
            this.lblChoiceAnswer.Text = "Answer:";
            // 
            // btnChoiceAdd
            // 
            this.btnChoiceAdd.Location = new System.Drawing.Point(7, 175);
            this.btnChoiceAdd.Name = "btnChoiceAdd";
            this.btnChoiceAdd.Size = new System.Drawing.Size(75, 23);
            this.btnChoiceAdd.TabIndex = 13;
            this.btnChoiceAdd.Text = "Add";
            this.btnChoiceAdd.UseVisualStyleBackColor = true;
            this.btnChoiceAdd.Click += new System.EventHandler(this.btnChoiceAdd_Click);
            this.btnChoiceAdd.Enter += new System.EventHandler(this.Control_Enter);
            // 
            // txtChoiceAnswer
            // 
            this.txtChoiceAnswer.Location = new System.Drawing.Point(64, 115);
            this.txtChoiceAnswer.Name = "txtChoiceAnswer";
            this.txtChoiceAnswer.Size = new System.Drawing.Size(95, 21);
            this.txtChoiceAnswer.TabIndex = 10;
            this.txtChoiceAnswer.TextChanged += new System.EventHandler(this.Document_TextChanged);
            this.txtChoiceAnswer.Leave += new System.EventHandler(this.txtChoiceAnswer_Leave);
            this.txtChoiceAnswer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtChoiceAnswer_KeyPress);
            this.txtChoiceAnswer.Enter += new System.EventHandler(this.Control_Enter);
            // 
            // rbtnChoiceTypeMultiple
            // 
            this.rbtnChoiceTypeMultiple.AutoSize = true;
            this.rbtnChoiceTypeMultiple.Location = new System.Drawing.Point(64, 85);
            this.rbtnChoiceTypeMultiple.Name = "rbtnChoiceTypeMultiple";
            this.rbtnChoiceTypeMultiple.Size = new System.Drawing.Size(71, 16);
            this.rbtnChoiceTypeMultiple.TabIndex = 8;
            this.rbtnChoiceTypeMultiple.Text = "Multiple";
            this.rbtnChoiceTypeMultiple.UseVisualStyleBackColor = true;
            this.rbtnChoiceTypeMultiple.Enter += new System.EventHandler(this.Control_Enter);
            this.rbtnChoiceTypeMultiple.CheckedChanged += new System.EventHandler(this.Document_TextChanged);
            // 
            // rbtnChoiceTypeSingle
            // 
            this.rbtnChoiceTypeSingle.AutoSize = true;
            this.rbtnChoiceTypeSingle.Checked = true;
            this.rbtnChoiceTypeSingle.Location = new System.Drawing.Point(64, 63);
            this.rbtnChoiceTypeSingle.Name = "rbtnChoiceTypeSingle";
            this.rbtnChoiceTypeSingle.Size = new System.Drawing.Size(59, 16);
            this.rbtnChoiceTypeSingle.TabIndex = 7;
            this.rbtnChoiceTypeSingle.TabStop = true;
            this.rbtnChoiceTypeSingle.Text = "Single";
            this.rbtnChoiceTypeSingle.UseVisualStyleBackColor = true;
            this.rbtnChoiceTypeSingle.Enter += new System.EventHandler(this.Control_Enter);
            // 
            // btnChoiceBack
            // 
            this.btnChoiceBack.Location = new System.Drawing.Point(7, 145);
            this.btnChoiceBack.Name = "btnChoiceBack";
            this.btnChoiceBack.Size = new System.Drawing.Size(75, 23);
            this.btnChoiceBack.TabIndex = 11;
            this.btnChoiceBack.Text = "Back";
            this.btnChoiceBack.UseVisualStyleBackColor = true;
            this.btnChoiceBack.Click += new System.EventHandler(this.btnChoiceBack_Click);
            this.btnChoiceBack.Enter += new System.EventHandler(this.Control_Enter);
            // 
            // btnChoiceClearAll
            // 
            this.btnChoiceClearAll.Location = new System.Drawing.Point(7, 235);
            this.btnChoiceClearAll.Name = "btnChoiceClearAll";
            this.btnChoiceClearAll.Size = new System.Drawing.Size(75, 23);
            this.btnChoiceClearAll.TabIndex = 18;
            this.btnChoiceClearAll.Text = "Clear All";
            this.btnChoiceClearAll.UseVisualStyleBackColor = true;
            this.btnChoiceClearAll.Click += new System.EventHandler(this.btnChoiceClearAll_Click);
            this.btnChoiceClearAll.Enter += new System.EventHandler(this.Control_Enter);
            // 
            // lblChoiceType
            // 
            this.lblChoiceType.AutoSize = true;
            this.lblChoiceType.Location = new System.Drawing.Point(23, 65);
            this.lblChoiceType.Name = "lblChoiceType";
            this.lblChoiceType.Size = new System.Drawing.Size(35, 12);
            this.lblChoiceType.TabIndex = 6;
            this.lblChoiceType.Text = "Type:";
            // 
            // btnChoiceNext
            // 
            this.btnChoiceNext.Location = new System.Drawing.Point(84, 145);
            this.btnChoiceNext.Name = "btnChoiceNext";
            this.btnChoiceNext.Size = new System.Drawing.Size(75, 23);
            this.btnChoiceNext.TabIndex = 12;
            this.btnChoiceNext.Text = "Next";
            this.btnChoiceNext.UseVisualStyleBackColor = true;
            this.btnChoiceNext.Click += new System.EventHandler(this.btnChoiceNext_Click);
            this.btnChoiceNext.Enter += new System.EventHandler(this.Control_Enter);
            // 
            // btnChoiceGo
            // 
            this.btnChoiceGo.Location = new System.Drawing.Point(120, 30);
            this.btnChoiceGo.Name = "btnChoiceGo";
            this.btnChoiceGo.Size = new System.Drawing.Size(39, 23);
            this.btnChoiceGo.TabIndex = 5;
            this.btnChoiceGo.Text = "Go";
            this.btnChoiceGo.UseVisualStyleBackColor = true;
            this.btnChoiceGo.Click += new System.EventHandler(this.btnChoiceGo_Click);
            this.btnChoiceGo.Enter += new System.EventHandler(this.Control_Enter);
            // 
            // lblChoiceTotal
            // 
            this.lblChoiceTotal.AutoSize = true;
            this.lblChoiceTotal.Location = new System.Drawing.Point(17, 15);
            this.lblChoiceTotal.Name = "lblChoiceTotal";
            this.lblChoiceTotal.Size = new System.Drawing.Size(41, 12);
            this.lblChoiceTotal.TabIndex = 1;
            this.lblChoiceTotal.Text = "Total:";
            // 
            // txtChoiceCurrent
            // 
            this.txtChoiceCurrent.Location = new System.Drawing.Point(64, 32);
            this.txtChoiceCurrent.Name = "txtChoiceCurrent";
            this.txtChoiceCurrent.Size = new System.Drawing.Size(50, 21);
            this.txtChoiceCurrent.TabIndex = 4;
            this.txtChoiceCurrent.Text = "0";
            this.txtChoiceCurrent.TextChanged += new System.EventHandler(this.txtChoiceCurrent_TextChanged);
            this.txtChoiceCurrent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtChoiceCurrent_KeyPress);
            this.txtChoiceCurrent.Enter += new System.EventHandler(this.Control_Enter);
            // 
            // lblChoiceCurrent
            // 
            this.lblChoiceCurrent.AutoSize = true;
            this.lblChoiceCurrent.Location = new System.Drawing.Point(5, 35);
            this.lblChoiceCurrent.Name = "lblChoiceCurrent";
            this.lblChoiceCurrent.Size = new System.Drawing.Size(53, 12);
            this.lblChoiceCurrent.TabIndex = 3;
            this.lblChoiceCurrent.Text = "Current:";
            // 
            // pnlOperate
            // 
            this.pnlOperate.Controls.Add(this.btnOptionMoveDown);
            this.pnlOperate.Controls.Add(this.btnOptionMoveUp);
            this.pnlOperate.Controls.Add(this.btnSelectedClear);
            this.pnlOperate.Controls.Add(this.btnOptionClear);
            this.pnlOperate.Controls.Add(this.btnOptionInsert);
            this.pnlOperate.Controls.Add(this.btnQuestionClear);
            this.pnlOperate.Controls.Add(this.btnOptionDelete);
            this.pnlOperate.Controls.Add(this.btnOptionAdd);
            this.pnlOperate.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlOperate.Location = new System.Drawing.Point(699, 3);
            this.pnlOperate.Name = "pnlOperate";
            this.pnlOperate.Size = new System.Drawing.Size(90, 468);
            this.pnlOperate.TabIndex = 36;
            // 
            // btnOptionMoveDown
            // 
            this.btnOptionMoveDown.Location = new System.Drawing.Point(6, 315);
            this.btnOptionMoveDown.Name = "btnOptionMoveDown";
            this.btnOptionMoveDown.Size = new System.Drawing.Size(75, 37);
            this.btnOptionMoveDown.TabIndex = 44;
            this.btnOptionMoveDown.Text = "Move\r\nDown";
            this.btnOptionMoveDown.UseVisualStyleBackColor = true;
            this.btnOptionMoveDown.Click += new System.EventHandler(this.btnOptionMoveDown_Click);
            // 
            // btnOptionMoveUp
            // 
            this.btnOptionMoveUp.Location = new System.Drawing.Point(6, 275);
            this.btnOptionMoveUp.Name = "btnOptionMoveUp";
            this.btnOptionMoveUp.Size = new System.Drawing.Size(75, 37);
            this.btnOptionMoveUp.TabIndex = 43;
            this.btnOptionMoveUp.Text = "Move\r\nUp";
            this.btnOptionMoveUp.UseVisualStyleBackColor = true;
            this.btnOptionMoveUp.Click += new System.EventHandler(this.btnOptionMoveUp_Click);
            // 
            // btnSelectedClear
            // 
            this.btnSelectedClear.Location = new System.Drawing.Point(6, 50);
            this.btnSelectedClear.Name = "btnSelectedClear";
            this.btnSelectedClear.Size = new System.Drawing.Size(75, 37);
            this.btnSelectedClear.TabIndex = 38;
            this.btnSelectedClear.Text = "Clear\r\nSelected";
            this.btnSelectedClear.UseVisualStyleBackColor = true;
            this.btnSelectedClear.Click += new System.EventHandler(this.btnSelectedClear_Click);
            this.btnSelectedClear.Enter += new System.EventHandler(this.Control_Enter);
            // 
            // btnOptionClear
            // 
            this.btnOptionClear.Location = new System.Drawing.Point(6, 115);
            this.btnOptionClear.Name = "btnOptionClear";
            this.btnOptionClear.Size = new System.Drawing.Size(75, 37);
            this.btnOptionClear.TabIndex = 39;
            this.btnOptionClear.Text = "Clear\r\nOption";
            this.btnOptionClear.UseVisualStyleBackColor = true;
            this.btnOptionClear.Click += new System.EventHandler(this.btnOptionClear_Click);
            this.btnOptionClear.Enter += new System.EventHandler(this.Control_Enter);
            // 
            // btnOptionInsert
            // 
            this.btnOptionInsert.Location = new System.Drawing.Point(6, 155);
            this.btnOptionInsert.Name = "btnOptionInsert";
            this.btnOptionInsert.Size = new System.Drawing.Size(75, 37);
            this.btnOptionInsert.TabIndex = 40;
            this.btnOptionInsert.Text = "Insert\r\nOption";
            this.btnOptionInsert.UseVisualStyleBackColor = true;
            this.btnOptionInsert.Click += new System.EventHandler(this.btnOptionInsert_Click);
            this.btnOptionInsert.Enter += new System.EventHandler(this.Control_Enter);
            // 
            // btnQuestionClear
            // 
            this.btnQuestionClear.Location = new System.Drawing.Point(6, 7);
            this.btnQuestionClear.Name = "btnQuestionClear";
            this.btnQuestionClear.Size = new System.Drawing.Size(75, 37);
            this.btnQuestionClear.TabIndex = 37;
            this.btnQuestionClear.Text = "Clear\r\nQuestion";
            this.btnQuestionClear.UseVisualStyleBackColor = true;
            this.btnQuestionClear.Click += new System.EventHandler(this.btnQuestionClear_Click);
            this.btnQuestionClear.Enter += new System.EventHandler(this.Control_Enter);
            // 
            // btnOptionDelete
            // 
            this.btnOptionDelete.Location = new System.Drawing.Point(6, 235);
            this.btnOptionDelete.Name = "btnOptionDelete";
            this.btnOptionDelete.Size = new System.Drawing.Size(75, 37);
            this.btnOptionDelete.TabIndex = 42;
            this.btnOptionDelete.Text = "Delete\r\nOption";
            this.btnOptionDelete.UseVisualStyleBackColor = true;
            this.btnOptionDelete.Click += new System.EventHandler(this.btnOptionDelete_Click);
            this.btnOptionDelete.Enter += new System.EventHandler(this.Control_Enter);
            // 
            // btnOptionAdd
            // 
            this.btnOptionAdd.Location = new System.Drawing.Point(6, 195);
            this.btnOptionAdd.Name = "btnOptionAdd";
            this.btnOptionAdd.Size = new System.Drawing.Size(75, 37);
            this.btnOptionAdd.TabIndex = 41;
            this.btnOptionAdd.Text = "Add\r\nOption";
            this.btnOptionAdd.UseVisualStyleBackColor = true;
            this.btnOptionAdd.Click += new System.EventHandler(this.btnOptionAdd_Click);
            this.btnOptionAdd.Enter += new System.EventHandler(this.Control_Enter);
            // 
            // tpgeCurrent
            // 
            this.tpgeCurrent.Controls.Add(this.scCurrent);
            this.tpgeCurrent.Location = new System.Drawing.Point(4, 22);
            this.tpgeCurrent.Name = "tpgeCurrent";
            this.tpgeCurrent.Padding = new System.Windows.Forms.Padding(3);
            this.tpgeCurrent.Size = new System.Drawing.Size(792, 474);
            this.tpgeCurrent.TabIndex = 1;
            this.tpgeCurrent.Text = "Current";
            this.tpgeCurrent.UseVisualStyleBackColor = true;
            // 
            // scCurrent
            // 
            this.scCurrent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scCurrent.Location = new System.Drawing.Point(3, 3);
            this.scCurrent.Name = "scCurrent";
            // 
            // scCurrent.Panel1
            // 
            this.scCurrent.Panel1.Controls.Add(this.dgvQuestion);
            // 
            // scCurrent.Panel2
            // 
            this.scCurrent.Panel2.Controls.Add(this.rtfCurrent);
            this.scCurrent.Panel2.Controls.Add(this.dgvOption);
            this.scCurrent.Size = new System.Drawing.Size(786, 468);
            this.scCurrent.SplitterDistance = 248;
            this.scCurrent.TabIndex = 0;
            // 
            // dgvQuestion
            // 
            this.dgvQuestion.AllowUserToAddRows = false;
            this.dgvQuestion.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvQuestion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvQuestion.Location = new System.Drawing.Point(0, 0);
            this.dgvQuestion.MultiSelect = false;
            this.dgvQuestion.Name = "dgvQuestion";
            this.dgvQuestion.ReadOnly = true;
            this.dgvQuestion.RowTemplate.Height = 23;
            this.dgvQuestion.Size = new System.Drawing.Size(248, 468);
            this.dgvQuestion.TabIndex = 0;
            this.dgvQuestion.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvQuestion_RowEnter);
            // 
            // rtfCurrent
            // 
            this.rtfCurrent.BackColor = System.Drawing.SystemColors.Window;
            this.rtfCurrent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtfCurrent.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rtfCurrent.Location = new System.Drawing.Point(0, 150);
            this.rtfCurrent.Name = "rtfCurrent";
            this.rtfCurrent.ReadOnly = true;
            this.rtfCurrent.Size = new System.Drawing.Size(534, 318);
            this.rtfCurrent.TabIndex = 1;
            this.rtfCurrent.Text = "";
            // 
            // dgvOption
            // 
            this.dgvOption.AllowUserToAddRows = false;
            this.dgvOption.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOption.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvOption.Location = new System.Drawing.Point(0, 0);
            this.dgvOption.Name = "dgvOption";
            this.dgvOption.RowTemplate.Height = 23;
            this.dgvOption.Size = new System.Drawing.Size(534, 150);
            this.dgvOption.TabIndex = 0;
            // 
            // tpgeAll
            // 
            this.tpgeAll.Controls.Add(this.rtfAll);
            this.tpgeAll.Location = new System.Drawing.Point(4, 22);
            this.tpgeAll.Name = "tpgeAll";
            this.tpgeAll.Padding = new System.Windows.Forms.Padding(3);
            this.tpgeAll.Size = new System.Drawing.Size(792, 474);
            this.tpgeAll.TabIndex = 2;
            this.tpgeAll.Text = "All";
            this.tpgeAll.UseVisualStyleBackColor = true;
            // 
            // rtfAll
            // 
            this.rtfAll.BackColor = System.Drawing.SystemColors.Window;
            this.rtfAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtfAll.Location = new System.Drawing.Point(3, 3);
            this.rtfAll.Name = "rtfAll";
            this.rtfAll.ReadOnly = true;
            this.rtfAll.Size = new System.Drawing.Size(786, 468);
            this.rtfAll.TabIndex = 0;
            this.rtfAll.Text = "";
            // 
            // ChoiceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.tctlChoice);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = (( System.Drawing.Icon ) ( resources.GetObject ("$this.Icon") ));
            this.MinimumSize = new System.Drawing.Size(600, 400);
            this.Name = "ChoiceForm";
            this.Text = "ChoiceForm";
            this.tctlChoice.ResumeLayout(false);
            this.tpgeDesigner.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.pnlQuestionOption.ResumeLayout(false);
            this.pnlQuestionOption.PerformLayout();
            this.pnlControl.ResumeLayout(false);
            this.pnlControl.PerformLayout();
            this.pnlOperate.ResumeLayout(false);
            this.tpgeCurrent.ResumeLayout(false);
            this.scCurrent.Panel1.ResumeLayout(false);
            this.scCurrent.Panel2.ResumeLayout(false);
            this.scCurrent.ResumeLayout(false);
            (( System.ComponentModel.ISupportInitialize ) ( this.dgvQuestion )).EndInit();
            (( System.ComponentModel.ISupportInitialize ) ( this.dgvOption )).EndInit();
            this.tpgeAll.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.TabControl tctlChoice;
        private System.Windows.Forms.TabPage tpgeDesigner;
        private System.Windows.Forms.TabPage tpgeCurrent;
        private System.Windows.Forms.TabPage tpgeAll;
        private System.Windows.Forms.Label lblChoiceCurrent;
        private System.Windows.Forms.TextBox txtChoiceAnswer;
        private System.Windows.Forms.Label lblChoiceType;
        private System.Windows.Forms.Label lblChoiceAnswer;
        private System.Windows.Forms.Label lblQuestion;
        private System.Windows.Forms.Label lblChoiceTotal;
        private System.Windows.Forms.Button btnChoiceGo;
        private System.Windows.Forms.TextBox txtChoiceCurrent;
        private System.Windows.Forms.Panel pnlControl;
        private System.Windows.Forms.RadioButton rbtnChoiceTypeMultiple;
        private System.Windows.Forms.RadioButton rbtnChoiceTypeSingle;
        private System.Windows.Forms.RichTextBox rtfQuestion;
        private System.Windows.Forms.Panel pnlQuestionOption;
        private System.Windows.Forms.Button btnChoiceClearAll;
        private System.Windows.Forms.Button btnChoiceAdd;
        private System.Windows.Forms.Button btnChoiceDelete;
        private System.Windows.Forms.Button btnChoiceAlter;
        private System.Windows.Forms.Button btnChoiceBack;
        private System.Windows.Forms.Button btnChoiceNext;
        private System.Windows.Forms.Button btnOptionDelete;
        private System.Windows.Forms.Button btnOptionAdd;
        private System.Windows.Forms.Panel pnlOperate;
        private System.Windows.Forms.Label lblChoiceTotalNumber;
        private System.Windows.Forms.Button btnChoiceInsert;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnOptionInsert;
        private System.Windows.Forms.Button btnQuestionClear;
        private System.Windows.Forms.Label lblOption;
        private System.Windows.Forms.ComboBox cboOption;
        private System.Windows.Forms.Button btnSelectedClear;
        private System.Windows.Forms.Button btnOptionClear;
        private System.Windows.Forms.Button btnQuestionMemo;
        private System.Windows.Forms.CheckBox chkOptionDisorder;
        private System.Windows.Forms.Button btnOptionDown;
        private System.Windows.Forms.Button btnOptionUp;
        private System.Windows.Forms.Button btnOptionMoveDown;
        private System.Windows.Forms.Button btnOptionMoveUp;
        private System.Windows.Forms.TableLayoutPanel tlpnlOption;
        private System.Windows.Forms.Button btnChoiceMoveUp;
        private System.Windows.Forms.Button btnChoiceMoveTo;
        private System.Windows.Forms.TextBox txtChoiceMoveTo;
        private System.Windows.Forms.Label lblChoiceMoveTo;
        private System.Windows.Forms.Button btnChoiceMoveDown;
        private System.Windows.Forms.SplitContainer scCurrent;
        private System.Windows.Forms.DataGridView dgvQuestion;
        private System.Windows.Forms.RichTextBox rtfCurrent;
        private System.Windows.Forms.DataGridView dgvOption;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.RichTextBox rtfAll;
    }
}
