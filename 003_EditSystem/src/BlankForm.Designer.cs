using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EditSystem
{
    /// <summary>
    /// 窗体交互界面-空白窗体
    /// </summary>
    public partial class BlankForm
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only disposing==true frees components; a finalizer call skips it. components stays null
        /// here, so the check guards against it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BlankForm));
            this.tctlBlank = new System.Windows.Forms.TabControl();
            this.tpgeDesigner = new System.Windows.Forms.TabPage();
            this.tpgeCurrent = new System.Windows.Forms.TabPage();
            this.tpgeAll = new System.Windows.Forms.TabPage();
            this.tctlBlank.SuspendLayout();
            this.SuspendLayout();
            // 
            // tctlBlank
            // 
            this.tctlBlank.Controls.Add(this.tpgeDesigner);
            this.tctlBlank.Controls.Add(this.tpgeCurrent);
            this.tctlBlank.Controls.Add(this.tpgeAll);
            this.tctlBlank.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tctlBlank.Location = new System.Drawing.Point(0, 0);
            this.tctlBlank.Name = "tctlBlank";
            this.tctlBlank.SelectedIndex = 0;
            this.tctlBlank.Size = new System.Drawing.Size(640, 360);
            this.tctlBlank.TabIndex = 0;
            // 
            // tpgeDesigner
            // 
            this.tpgeDesigner.Location = new System.Drawing.Point(4, 22);
            this.tpgeDesigner.Name = "tpgeDesigner";
            this.tpgeDesigner.Padding = new System.Windows.Forms.Padding(3);
            this.tpgeDesigner.Size = new System.Drawing.Size(632, 334);
            this.tpgeDesigner.TabIndex = 0;
            this.tpgeDesigner.Text = "Designer";
            this.tpgeDesigner.UseVisualStyleBackColor = true;
            // 
            // tpgeCurrent
            // 
            this.tpgeCurrent.Location = new System.Drawing.Point(4, 22);
            this.tpgeCurrent.Name = "tpgeCurrent";
            this.tpgeCurrent.Padding = new System.Windows.Forms.Padding(3);
            this.tpgeCurrent.Size = new System.Drawing.Size(192, 74);
            this.tpgeCurrent.TabIndex = 1;
            this.tpgeCurrent.Text = "Current";
            this.tpgeCurrent.UseVisualStyleBackColor = true;
            // 
            // tpgeAll
            // 
            this.tpgeAll.Location = new System.Drawing.Point(4, 22);
            this.tpgeAll.Name = "tpgeAll";
            this.tpgeAll.Padding = new System.Windows.Forms.Padding(3);
            this.tpgeAll.Size = new System.Drawing.Size(192, 74);
            this.tpgeAll.TabIndex = 2;
            this.tpgeAll.Text = "All";
            this.tpgeAll.UseVisualStyleBackColor = true;
            // 
            // BlankForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 360);
            this.Controls.Add(this.tctlBlank);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "BlankForm";
            this.Text = "BlankForm";
            this.tctlBlank.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Docked Fill, so the tab control tracks the borderless form's size; the 640x360 values
        /// only seed the initial layout.
        /// </summary>
        private TabControl tctlBlank;
        private TabPage tpgeDesigner;
        private TabPage tpgeCurrent;
        private TabPage tpgeAll;
    }
}
