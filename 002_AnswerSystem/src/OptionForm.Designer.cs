namespace AnswerSystem
{
    partial class OptionForm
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionForm));
            this.tctlOption = new System.Windows.Forms.TabControl();
            this.tpgeCommon = new System.Windows.Forms.TabPage();
            this.grpOption = new System.Windows.Forms.GroupBox();
            this.rbtnOptionNormal = new System.Windows.Forms.RadioButton();
            this.rbtnOptionIgnoreOrder = new System.Windows.Forms.RadioButton();
            this.rbtnOptionDisorder = new System.Windows.Forms.RadioButton();
            this.grpQuestion = new System.Windows.Forms.GroupBox();
            this.rbtnQuestionNormal = new System.Windows.Forms.RadioButton();
            this.rbtnQuestionIgnoreOrder = new System.Windows.Forms.RadioButton();
            this.rbtnQuestionDisorder = new System.Windows.Forms.RadioButton();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.tctlOption.SuspendLayout();
            this.tpgeCommon.SuspendLayout();
            this.grpOption.SuspendLayout();
            this.grpQuestion.SuspendLayout();
            this.SuspendLayout();
            // 
            // tctlOption
            // 
            this.tctlOption.Controls.Add(this.tpgeCommon);
            this.tctlOption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tctlOption.Location = new System.Drawing.Point(0, 0);
            this.tctlOption.Name = "tctlOption";
            this.tctlOption.SelectedIndex = 0;
            this.tctlOption.Size = new System.Drawing.Size(444, 172);
            this.tctlOption.TabIndex = 0;
            // 
            // tpgeCommon
            // 
            this.tpgeCommon.Controls.Add(this.grpOption);
            this.tpgeCommon.Controls.Add(this.grpQuestion);
            this.tpgeCommon.Controls.Add(this.btnCancel);
            this.tpgeCommon.Controls.Add(this.btnOk);
            this.tpgeCommon.Location = new System.Drawing.Point(4, 22);
            this.tpgeCommon.Name = "tpgeCommon";
            this.tpgeCommon.Padding = new System.Windows.Forms.Padding(3);
            this.tpgeCommon.Size = new System.Drawing.Size(436, 146);
            this.tpgeCommon.TabIndex = 1;
            this.tpgeCommon.Text = "常规";
            this.tpgeCommon.UseVisualStyleBackColor = true;
            // 
            // grpOption
            // 
            this.grpOption.Controls.Add(this.rbtnOptionNormal);
            this.grpOption.Controls.Add(this.rbtnOptionIgnoreOrder);
            this.grpOption.Controls.Add(this.rbtnOptionDisorder);
            this.grpOption.Location = new System.Drawing.Point(184, 15);
            this.grpOption.Name = "grpOption";
            this.grpOption.Size = new System.Drawing.Size(150, 100);
            this.grpOption.TabIndex = 1;
            this.grpOption.TabStop = false;
            this.grpOption.Text = "选项";
            // 
            // rbtnOptionNormal
            // 
            this.rbtnOptionNormal.AutoSize = true;
            this.rbtnOptionNormal.Location = new System.Drawing.Point(15, 25);
            this.rbtnOptionNormal.Name = "rbtnOptionNormal";
            this.rbtnOptionNormal.Size = new System.Drawing.Size(47, 16);
            this.rbtnOptionNormal.TabIndex = 0;
            this.rbtnOptionNormal.TabStop = true;
            this.rbtnOptionNormal.Text = "正常";
            this.rbtnOptionNormal.UseVisualStyleBackColor = true;
            // 
            // rbtnOptionIgnoreOrder
            // 
            this.rbtnOptionIgnoreOrder.AutoSize = true;
            this.rbtnOptionIgnoreOrder.Location = new System.Drawing.Point(15, 75);
            this.rbtnOptionIgnoreOrder.Name = "rbtnOptionIgnoreOrder";
            this.rbtnOptionIgnoreOrder.Size = new System.Drawing.Size(71, 16);
            this.rbtnOptionIgnoreOrder.TabIndex = 2;
            this.rbtnOptionIgnoreOrder.Text = "忽略有序";
            this.rbtnOptionIgnoreOrder.UseVisualStyleBackColor = true;
            // 
            // rbtnOptionDisorder
            // 
            this.rbtnOptionDisorder.AutoSize = true;
            this.rbtnOptionDisorder.Checked = true;
            this.rbtnOptionDisorder.Location = new System.Drawing.Point(15, 50);
            this.rbtnOptionDisorder.Name = "rbtnOptionDisorder";
            this.rbtnOptionDisorder.Size = new System.Drawing.Size(47, 16);
            this.rbtnOptionDisorder.TabIndex = 1;
            this.rbtnOptionDisorder.TabStop = true;
            this.rbtnOptionDisorder.Text = "无序";
            this.rbtnOptionDisorder.UseVisualStyleBackColor = true;
            // 
            // grpQuestion
            // 
            this.grpQuestion.Controls.Add(this.rbtnQuestionNormal);
            this.grpQuestion.Controls.Add(this.rbtnQuestionIgnoreOrder);
            this.grpQuestion.Controls.Add(this.rbtnQuestionDisorder);
            this.grpQuestion.Location = new System.Drawing.Point(15, 15);
            this.grpQuestion.Name = "grpQuestion";
            this.grpQuestion.Size = new System.Drawing.Size(150, 100);
            this.grpQuestion.TabIndex = 0;
            this.grpQuestion.TabStop = false;
            this.grpQuestion.Text = "问题";
            // 
            // rbtnQuestionNormal
            // 
            this.rbtnQuestionNormal.AutoSize = true;
            this.rbtnQuestionNormal.Location = new System.Drawing.Point(15, 25);
            this.rbtnQuestionNormal.Name = "rbtnQuestionNormal";
            this.rbtnQuestionNormal.Size = new System.Drawing.Size(47, 16);
            this.rbtnQuestionNormal.TabIndex = 0;
            this.rbtnQuestionNormal.TabStop = true;
            this.rbtnQuestionNormal.Text = "正常";
            this.rbtnQuestionNormal.UseVisualStyleBackColor = true;
            // 
            // rbtnQuestionIgnoreOrder
            // 
            this.rbtnQuestionIgnoreOrder.AutoSize = true;
            this.rbtnQuestionIgnoreOrder.Location = new System.Drawing.Point(15, 75);
            this.rbtnQuestionIgnoreOrder.Name = "rbtnQuestionIgnoreOrder";
            this.rbtnQuestionIgnoreOrder.Size = new System.Drawing.Size(71, 16);
            this.rbtnQuestionIgnoreOrder.TabIndex = 2;
            this.rbtnQuestionIgnoreOrder.Text = "忽略有序";
            this.rbtnQuestionIgnoreOrder.UseVisualStyleBackColor = true;
            // 
            // rbtnQuestionDisorder
            // 
            this.rbtnQuestionDisorder.AutoSize = true;
            this.rbtnQuestionDisorder.Checked = true;
            this.rbtnQuestionDisorder.Location = new System.Drawing.Point(15, 50);
            this.rbtnQuestionDisorder.Name = "rbtnQuestionDisorder";
            this.rbtnQuestionDisorder.Size = new System.Drawing.Size(47, 16);
            this.rbtnQuestionDisorder.TabIndex = 1;
            this.rbtnQuestionDisorder.TabStop = true;
            this.rbtnQuestionDisorder.Text = "无序";
            this.rbtnQuestionDisorder.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(350, 45);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(350, 15);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "确定";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // OptionForm
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(444, 172);
            this.Controls.Add(this.tctlOption);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OptionForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "选项";
            this.tctlOption.ResumeLayout(false);
            this.tpgeCommon.ResumeLayout(false);
            this.grpOption.ResumeLayout(false);
            this.grpOption.PerformLayout();
            this.grpQuestion.ResumeLayout(false);
            this.grpQuestion.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TabControl tctlOption;
        private System.Windows.Forms.TabPage tpgeCommon;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.GroupBox grpOption;
        private System.Windows.Forms.RadioButton rbtnOptionIgnoreOrder;
        private System.Windows.Forms.RadioButton rbtnOptionDisorder;
        private System.Windows.Forms.GroupBox grpQuestion;
        private System.Windows.Forms.RadioButton rbtnQuestionIgnoreOrder;
        private System.Windows.Forms.RadioButton rbtnQuestionDisorder;
        private System.Windows.Forms.RadioButton rbtnOptionNormal;
        private System.Windows.Forms.RadioButton rbtnQuestionNormal;
    }
}
