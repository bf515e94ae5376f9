/*
 * Holds the current practice document with its path and modified flag, and runs new, open, save
 * and save-as through file dialogs and PracticeHandle. New and Open first call SaveCheck, which
 * may call Save. Save falls back to SaveAs when there is no path, and SaveAs sets the path and
 * then calls Save. Open and SaveAs restore the previous FileName when the load or save fails.
 * Errors are shown in message boxes and returned as false, not thrown.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Practice.BLL;
using Practice.Model;

namespace OBDABEX.DataOperation
{
    /// <summary>
    /// 文件操作类：新建、打开、保存及另存练习文件
    /// </summary>
    public class FileOperation
    {
        #region 字段
        private string _title;
        private string _extension;
        /// <summary>
        /// An empty string marks a new, never-saved document; FileTitle and Save both test for "".
        /// </summary>
        private string _fileName = "";
        private PracticeDataSet _practiceData;
        private bool _documentChange;
        /// <summary>
        /// 新建文档的流水号
        /// </summary>
        private int intNewCount;
        #endregion

        #region 属性
        /// <summary>
        /// 文件路径，新建的文档为空
        /// </summary>
        public string FileName
        {
            get { return _fileName; }
            set { _fileName = value; }
        }

        /// <summary>
        /// 不含扩展名的文件名；新建的文档为标题加流水号
        /// </summary>
        public string FileTitle
        {
            get
            {
                if (this.FileName == "")
                {
                    // For a title of "Practice" and a counter of 2, the result is "Practice2".
                    return this._title + this.intNewCount.ToString();
                }
                return Path.GetFileNameWithoutExtension(this.FileName);
            }
        }

        /// <summary>
        /// 当前的练习
        /// </summary>
        public PracticeDataSet PracticeData
        {
            get { return _practiceData; }
            set { _practiceData = value; }
        }

        /// <summary>
        /// 文档是否已修改
        /// </summary>
        public bool DocumentChange
        {
            get { return _documentChange; }
            set { _documentChange = value; }
        }
        #endregion

        #region 构造函数
        /// <summary>
        /// 创建文件操作对象
        /// </summary>
        /// <param name="title">新建文档的标题</param>
        /// <param name="extension">文件扩展名，如".pra"</param>
        public FileOperation(string title, string extension)
        {
            // PracticeData stays null until NewFirstFile, New or a successful open assigns it.
            this._title = title;
            this._extension = extension;
        }
        #endregion

        #region 新建
        /// <summary>
        /// 新建第一个文档，不询问保存
        /// </summary>
        public bool NewFirstFile()
        {
            this.intNewCount++;
            this.FileName = "";
            // A fresh document starts unmodified, so replacing it right away triggers no save
            // prompt.
            this.PracticeData = new PracticeDataSet();
            this.DocumentChange = false;
            return true;
        }

        /// <summary>
        /// 新建文档，已修改的文档先询问是否保存
        /// </summary>
        public bool New()
        {
            // If the user cancels or the save fails, the && stops here, so no document is created
            // and the counter does not move.
            return this.SaveCheck() && this.NewFirstFile();
        }
        #endregion

        #region 打开
        /// <summary>
        /// 选择并打开文档，已修改的文档先询问是否保存
        /// </summary>
        public bool Open()
        {
            if (!this.SaveCheck())
            {
                return false;
            }
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = this.Filter();
            if (dialog.ShowDialog() != DialogResult.OK)
            {
                return false;
            }
            // The old path is kept so a failed load leaves FileName matching the document still
            // held.
            string fileName = this.FileName;
            this.FileName = dialog.FileName;
            if (this.OpenFile())
            {
                return true;
            }
            this.FileName = fileName;
            return false;
        }

        /// <summary>
        /// 打开FileName指定的文档；读取失败时当前练习不变
        /// </summary>
        public bool OpenFile()
        {
            try
            {
                // If the read throws, the assignment never happens and the current practice stays
                // in place.
                this.PracticeData = PracticeHandle.OpenPractice(this.FileName);
            }
            catch (Exception exp)
            {
                MessageBox.Show("无法打开文件“" + this.FileName + "”：" + exp.Message, "打开提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // A document just loaded counts as unmodified.
            this.DocumentChange = false;
            return true;
        }
        #endregion

        #region 保存
        /// <summary>
        /// 保存文档，还没有文件名时另存为
        /// </summary>
        public bool Save()
        {
            if (this.FileName == "")
            {
                // SaveAs sets FileName from the dialog before calling back into Save.
                return this.SaveAs();
            }
            try
            {
                PracticeHandle.SavePractice(this.PracticeData, this.FileName);
            }
            catch (Exception exp)
            {
                MessageBox.Show("无法保存文件“" + this.FileName + "”：" + exp.Message, "保存提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            this.DocumentChange = false;
            return true;
        }

        /// <summary>
        /// 选择文件名并保存文档
        /// </summary>
        public bool SaveAs()
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = this.Filter();
            // The suggested name is the current title plus the extension, for example
            // "Practice1.pra" for an unsaved document.
            dialog.FileName = this.FileTitle + this._extension;
            if (dialog.ShowDialog() != DialogResult.OK)
            {
                return false;
            }
            string fileName = this.FileName;
            this.FileName = dialog.FileName;
            if (this.Save())
            {
                return true;
            }
            // A failed save restores the old path, so the document keeps the name it had.
            this.FileName = fileName;
            return false;
        }

        /// <summary>
        /// 文档已修改时询问是否保存：是则保存，否则继续，取消则返回false
        /// </summary>
        public bool SaveCheck()
        {
            if (!this.DocumentChange)
            {
                return true;
            }
            // Yes returns Save's result, so a failed or cancelled save also stops the caller.
            // Cancel or closing the box reaches the default case and returns false.
            switch (MessageBox.Show("“" + this.FileTitle + "”已经修改，是否保存？", "保存提示", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
            {
                case DialogResult.Yes:
                    return this.Save();
                case DialogResult.No:
                    return true;
                default:
                    return false;
            }
        }
        #endregion

        /// <summary>
        /// 文件对话框的过滤器
        /// </summary>
        private string Filter()
        {
            // For a title of "Practice" and an extension of ".pra", this gives
            // "Practice(*.pra)|*.pra".
            return this._title + "(*" + this._extension + ")|*" + this._extension;
        }
    }
}
