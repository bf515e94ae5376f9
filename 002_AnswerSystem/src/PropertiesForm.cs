/*
 * Lists the practice file's information as "label: value" lines. Each label is paired with the
 * column at the same position in the first PracticeInformation row.
 */
using System.Data;
using System.Windows.Forms;

namespace AnswerSystem
{
    public partial class PropertiesForm : Form
    {
        /// <summary>
        /// PracticeInformation各列的名称，按列的顺序
        /// </summary>
        private string[] strNames = { "名称", "版本", "描述", "练习数", "选择题数", "创建者", "创建日期", "修改日期", "备注" };

        public PropertiesForm(DataSet practice)
        {
            InitializeComponent();
            DataRow information = practice.Tables["PracticeInformation"].Rows[0];
            string content = "";
            for (int i = 0; i < strNames.Length; i++)
            {
                // Labels are matched by column index, so the table's column order must follow
                // strNames.
                content += strNames[i] + ": " + information[i].ToString() + "\r\n";
            }
            txtProperties.Text = content;
        }
    }
}
