/*
 * Lets the user pick one practice. The MemberInformation rows are sorted by MemberNumber and
 * listed in that order, so a list index maps straight to a row, and MemberID reads the chosen
 * row's ID.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace AnswerSystem
{
    public partial class SelectPracticeForm : Form
    {
        private DataRow[] members;

        /// <summary>
        /// 选中的练习（MemberInformation中的MemberID）
        /// </summary>
        public int MemberID
        {
            // Read this only when an item is selected; an index of -1 would be out of range.
            get { return Convert.ToInt32(members[lstPractice.SelectedIndex]["MemberID"]); }
        }

        public SelectPracticeForm(DataSet practice)
        {
            InitializeComponent();
            members = practice.Tables["MemberInformation"].Select("", "MemberNumber Asc");
            foreach (DataRow member in members)
            {
                lstPractice.Items.Add(member["MemberNumber"].ToString() + ". " + member["MemberName"].ToString() + "（" + member["MemberType"].ToString() + "）");
            }
            if (members.Length > 0)
            {
                lstPractice.SelectedIndex = 0;
            }
        }

        private void lstPractice_DoubleClick(object sender, EventArgs e)
        {
            if (lstPractice.SelectedIndex != -1)
            {
                // Setting DialogResult closes the modal dialog with OK.
                DialogResult = DialogResult.OK;
            }
        }
    }
}
