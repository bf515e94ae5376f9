namespace AnswerSystem
{
    partial class RegisterForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RegisterForm));
            this.lblExplain = new System.Windows.Forms.Label();
            this.lblSerialNumber = new System.Windows.Forms.Label();
            this.txtSerialNumber = new System.Windows.Forms.TextBox();
            this.pnlInformation = new System.Windows.Forms.Panel();
            this.lblUserInfo = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.txtStudentNo = new System.Windows.Forms.TextBox();
            this.lblStudentNo = new System.Windows.Forms.Label();
            this.pnlRegister = new System.Windows.Forms.Panel();
            this.btnPasteSerialNumber = new System.Windows.Forms.Button();
            this.btnCopyPollCode = new System.Windows.Forms.Button();
            this.txtPollCode = new System.Windows.Forms.TextBox();
            this.lblPollCode = new System.Windows.Forms.Label();
            this.btnBack = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnFinish = new System.Windows.Forms.Button();
            this.lblStep = new System.Windows.Forms.Label();
            this.pnlInformation.SuspendLayout();
            this.pnlRegister.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblExplain
            // 
            this.lblExplain.AutoSize = true;
            this.lblExplain.Location = new System.Drawing.Point(82, 15);
            this.lblExplain.Name = "lblExplain";
            this.lblExplain.Size = new System.Drawing.Size(341, 12);
            this.lblExplain.TabIndex = 0;
            this.lblExplain.Text = "请输入完整的序列号，如果没有，请向作者购买，请支持正版。";
            // 
            // lblSerialNumber
            // 
            this.lblSerialNumber.AutoSize = true;
            this.lblSerialNumber.Location = new System.Drawing.Point(10, 94);
            this.lblSerialNumber.Name = "lblSerialNumber";
            this.lblSerialNumber.Size = new System.Drawing.Size(53, 12);
            this.lblSerialNumber.TabIndex = 4;
            this.lblSerialNumber.Text = "序列号：";
            // 
            // txtSerialNumber
            // 
            this.txtSerialNumber.Location = new System.Drawing.Point(69, 91);
            this.txtSerialNumber.Name = "txtSerialNumber";
            this.txtSerialNumber.Size = new System.Drawing.Size(318, 21);
            this.txtSerialNumber.TabIndex = 5;
            // 
            // pnlInformation
            // 
            this.pnlInformation.Controls.Add(this.lblUserInfo);
            this.pnlInformation.Controls.Add(this.txtName);
            this.pnlInformation.Controls.Add(this.lblName);
            this.pnlInformation.Controls.Add(this.txtStudentNo);
            this.pnlInformation.Controls.Add(this.lblStudentNo);
            this.pnlInformation.Location = new System.Drawing.Point(100, 28);
            this.pnlInformation.Name = "pnlInformation";
            this.pnlInformation.Size = new System.Drawing.Size(302, 148);
            this.pnlInformation.TabIndex = 3;
            // 
            // lblUserInfo
            // 
            this.lblUserInfo.AutoSize = true;
            this.lblUserInfo.Location = new System.Drawing.Point(45, 17);
            this.lblUserInfo.Name = "lblUserInfo";
            this.lblUserInfo.Size = new System.Drawing.Size(221, 12);
            this.lblUserInfo.TabIndex = 4;
            this.lblUserInfo.Text = "请如实填写信息，否则将导致注册失败！";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(119, 91);
            this.txtName.MaxLength = 20;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(100, 21);
            this.txtName.TabIndex = 3;
            this.txtName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtName_KeyPress);
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(72, 94);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(41, 12);
            this.lblName.TabIndex = 2;
            this.lblName.Text = "姓名：";
            // 
            // txtStudentNo
            // 
            this.txtStudentNo.Location = new System.Drawing.Point(119, 54);
            this.txtStudentNo.MaxLength = 10;
            this.txtStudentNo.Name = "txtStudentNo";
            this.txtStudentNo.Size = new System.Drawing.Size(100, 21);
            this.txtStudentNo.TabIndex = 1;
            this.txtStudentNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtStudentNo_KeyPress);
            // 
            // lblStudentNo
            // 
            this.lblStudentNo.AutoSize = true;
            this.lblStudentNo.Location = new System.Drawing.Point(72, 57);
            this.lblStudentNo.Name = "lblStudentNo";
            this.lblStudentNo.Size = new System.Drawing.Size(41, 12);
            this.lblStudentNo.TabIndex = 0;
            this.lblStudentNo.Text = "学号：";
            // 
            // pnlRegister
            // 
            this.pnlRegister.Controls.Add(this.btnPasteSerialNumber);
            this.pnlRegister.Controls.Add(this.btnCopyPollCode);
            this.pnlRegister.Controls.Add(this.txtPollCode);
            this.pnlRegister.Controls.Add(this.lblPollCode);
            this.pnlRegister.Controls.Add(this.lblExplain);
            this.pnlRegister.Controls.Add(this.lblSerialNumber);
            this.pnlRegister.Controls.Add(this.txtSerialNumber);
            this.pnlRegister.Location = new System.Drawing.Point(12, 19);
            this.pnlRegister.Name = "pnlRegister";
            this.pnlRegister.Size = new System.Drawing.Size(500, 157);
            this.pnlRegister.TabIndex = 4;
            this.pnlRegister.Visible = false;
            // 
            // btnPasteSerialNumber
            // 
            this.btnPasteSerialNumber.Location = new System.Drawing.Point(407, 89);
            this.btnPasteSerialNumber.Name = "btnPasteSerialNumber";
            this.btnPasteSerialNumber.Size = new System.Drawing.Size(75, 23);
            this.btnPasteSerialNumber.TabIndex = 6;
            this.btnPasteSerialNumber.Text = "粘贴序列号";
            this.btnPasteSerialNumber.UseVisualStyleBackColor = true;
            this.btnPasteSerialNumber.Click += new System.EventHandler(this.btnPasteSerialNumber_Click);
            // 
            // btnCopyPollCode
            // 
            this.btnCopyPollCode.Location = new System.Drawing.Point(407, 41);
            this.btnCopyPollCode.Name = "btnCopyPollCode";
            this.btnCopyPollCode.Size = new System.Drawing.Size(75, 23);
            this.btnCopyPollCode.TabIndex = 3;
            this.btnCopyPollCode.Text = "复制注册码";
            this.btnCopyPollCode.UseVisualStyleBackColor = true;
            this.btnCopyPollCode.Click += new System.EventHandler(this.btnCopyPollCode_Click);
            // 
            // txtPollCode
            // 
            this.txtPollCode.Location = new System.Drawing.Point(69, 43);
            this.txtPollCode.Name = "txtPollCode";
            this.txtPollCode.ReadOnly = true;
            this.txtPollCode.Size = new System.Drawing.Size(318, 21);
            this.txtPollCode.TabIndex = 2;
            // 
            // lblPollCode
            // 
            this.lblPollCode.AutoSize = true;
            this.lblPollCode.Location = new System.Drawing.Point(10, 46);
            this.lblPollCode.Name = "lblPollCode";
            this.lblPollCode.Size = new System.Drawing.Size(53, 12);
            this.lblPollCode.TabIndex = 1;
            this.lblPollCode.Text = "注册码：";
            // 
            // btnBack
            // 
            this.btnBack.Enabled = false;
            this.btnBack.Location = new System.Drawing.Point(275, 189);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(75, 23);
            this.btnBack.TabIndex = 7;
            this.btnBack.Text = "上一步";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(356, 189);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 23);
            this.btnNext.TabIndex = 8;
            this.btnNext.Text = "下一步";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnFinish
            // 
            this.btnFinish.Enabled = false;
            this.btnFinish.Location = new System.Drawing.Point(437, 189);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new System.Drawing.Size(75, 23);
            this.btnFinish.TabIndex = 9;
            this.btnFinish.Text = "完成";
            this.btnFinish.UseVisualStyleBackColor = true;
            this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
            // 
            // lblStep
            // 
            this.lblStep.AutoSize = true;
            this.lblStep.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblStep.ForeColor = System.Drawing.Color.Blue;
            this.lblStep.Location = new System.Drawing.Point(10, 4);
            this.lblStep.Name = "lblStep";
            this.lblStep.Size = new System.Drawing.Size(65, 12);
            this.lblStep.TabIndex = 10;
            this.lblStep.Text = "步骤：1/2";
            // 
            // RegisterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(524, 224);
            this.Controls.Add(this.lblStep);
            this.Controls.Add(this.btnFinish);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.pnlRegister);
            this.Controls.Add(this.pnlInformation);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RegisterForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RegisterForm";
            this.pnlInformation.ResumeLayout(false);
            this.pnlInformation.PerformLayout();
            this.pnlRegister.ResumeLayout(false);
            this.pnlRegister.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblExplain;
        private System.Windows.Forms.Label lblSerialNumber;
        private System.Windows.Forms.TextBox txtSerialNumber;
        private System.Windows.Forms.Panel pnlInformation;
        private System.Windows.Forms.Panel pnlRegister;
        private System.Windows.Forms.Label lblUserInfo;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtStudentNo;
        private System.Windows.Forms.Label lblStudentNo;
        private System.Windows.Forms.Button btnPasteSerialNumber;
        private System.Windows.Forms.Button btnCopyPollCode;
        private System.Windows.Forms.TextBox txtPollCode;
        private System.Windows.Forms.Label lblPollCode;
        private System.Windows.Forms.Button btnBack;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnFinish;
        private System.Windows.Forms.Label lblStep;
    }
}
