/*
 * Edits the name, description and memo of one row of a practice set's MemberInformation table,
 * chosen from a drop-down list. The constructor caches the rows sorted by MemberNumber, so combo
 * index i always refers to members[i]. The selection handler fills the text boxes from that row.
 * The OK handler compares the boxes with the row and writes back through PracticeHandle only on a
 * difference.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Practice.BLL;
using Practice.Model;

namespace EditSystem
{
    /// <summary>
    /// 练习属性窗体：修改所选练习集的名称、描述和备注
    /// </summary>
    public partial class PropertiesForm : Form
    {
        #region 字段及属性
        private PracticeDataSet practices;
        private DataRow[] members;

        private bool _documentChanged;
        /// <summary>
        /// 是否修改了练习集的信息
        /// </summary>
        public bool DocumentChanged
        {
            get { return _documentChanged; }
            set { _documentChanged = value; }
        }
        #endregion

        #region 构造函数
        public PropertiesForm(PracticeDataSet practice)
        {
            InitializeComponent();
            this.practices = practice;
            // An empty filter selects every row; this sort order must match the order of the combo
            // items added next, because both share indexes.
            this.members = practice.PracticeData.Tables["MemberInformation"].Select("", "MemberNumber Asc");
            foreach (DataRow member in this.members)
            {
                this.cboMember.Items.Add(member["MemberNumber"].ToString() + ". " + member["MemberName"].ToString());
            }
            // Setting index 0 raises SelectedIndexChanged, which fills the boxes; with no rows
            // nothing is selected and OK returns at once.
            if (this.members.Length > 0)
            {
                this.cboMember.SelectedIndex = 0;
            }
        }
        #endregion

        #region 事件响应
        private void cboMember_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataRow member = this.members[this.cboMember.SelectedIndex];
            this.txtName.Text = member["MemberName"].ToString();
            this.txtDescription.Text = member["MemberDescription"].ToString();
            this.txtMemo.Text = member["MemberMemo"].ToString();
        }

        /// <summary>
        /// 信息有改动时通过PracticeHandle保存，并记下文档已修改
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (this.cboMember.SelectedIndex == -1)
            {
                return;
            }
            DataRow member = this.members[this.cboMember.SelectedIndex];
            // Pressing OK with all three fields unchanged writes nothing and leaves
            // DocumentChanged false.
            if (this.txtName.Text != member["MemberName"].ToString() || this.txtDescription.Text != member["MemberDescription"].ToString()
                || this.txtMemo.Text != member["MemberMemo"].ToString())
            {
                PracticeHandle.UpdatePracticeInformation(this.practices, Convert.ToInt32(member["MemberID"]), this.txtName.Text, this.txtDescription.Text, this.txtMemo.Text);
                this.DocumentChanged = true;
            }
        }
        #endregion
    }
}
