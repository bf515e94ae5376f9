namespace AnswerSystem
{
    partial class DetailForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DetailForm));
            this.txtDetail = new System.Windows.Forms.TextBox();
            this.btnSaveAll = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSaveAsMark = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtDetail
            // 
            this.txtDetail.BackColor = System.Drawing.SystemColors.Window;
            this.txtDetail.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtDetail.Font = new System.Drawing.Font("宋体", 13F);
            this.txtDetail.Location = new System.Drawing.Point(0, 0);
            this.txtDetail.MaxLength = 327670;
            this.txtDetail.Multiline = true;
            this.txtDetail.Name = "txtDetail";
            this.txtDetail.ReadOnly = true;
            this.txtDetail.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDetail.ShortcutsEnabled = false;
            this.txtDetail.Size = new System.Drawing.Size(500, 304);
            this.txtDetail.TabIndex = 0;
            this.txtDetail.TabStop = false;
            // 
            // btnSaveAll
            // 
            this.btnSaveAll.Location = new System.Drawing.Point(510, 10);
            this.btnSaveAll.Name = "btnSaveAll";
            this.btnSaveAll.Size = new System.Drawing.Size(75, 37);
            this.btnSaveAll.TabIndex = 1;
            this.btnSaveAll.Text = "保存所有";
            this.btnSaveAll.UseVisualStyleBackColor = true;
            this.btnSaveAll.Click += new System.EventHandler(this.btnSaveAll_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(510, 100);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 37);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSaveAsMark
            // 
            this.btnSaveAsMark.Location = new System.Drawing.Point(510, 55);
            this.btnSaveAsMark.Name = "btnSaveAsMark";
            this.btnSaveAsMark.Size = new System.Drawing.Size(75, 37);
            this.btnSaveAsMark.TabIndex = 2;
            this.btnSaveAsMark.Text = "另存为标记";
            this.btnSaveAsMark.UseVisualStyleBackColor = true;
            this.btnSaveAsMark.Click += new System.EventHandler(this.btnSaveAsMark_Click);
            // 
            // DetailForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(592, 304);
            this.Controls.Add(this.btnSaveAsMark);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSaveAll);
            this.Controls.Add(this.txtDetail);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DetailForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "详细错误信息";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtDetail;
        private System.Windows.Forms.Button btnSaveAll;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnSaveAsMark;
    }
}
