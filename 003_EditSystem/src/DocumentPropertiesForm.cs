/*
 * Lists each column of the PracticeInformation table as a property name, paired with its value
 * from the table's first row.
 */
using System.Data;
using System.Windows.Forms;
using Practice.Model;

namespace EditSystem
{
    /// <summary>
    /// 文档属性窗体：显示练习文档本身的信息
    /// </summary>
    public partial class DocumentPropertiesForm : Form
    {
        #region 构造函数
        public DocumentPropertiesForm(PracticeDataSet practice)
        {
            InitializeComponent();
            DataTable information = practice.PracticeData.Tables["PracticeInformation"];
            foreach (DataColumn column in information.Columns)
            {
                // Only row 0 is read, so an information table with no rows throws here.
                this.lvwInformation.Items.Add(column.ColumnName).SubItems.Add(information.Rows[0][column].ToString());
            }
        }
        #endregion
    }
}
