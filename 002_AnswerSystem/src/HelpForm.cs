/*
 * Shows a fixed getting-started guide in a read-only text box. The guide is one string of numbered
 * steps for opening, selecting, answering, finishing and marking practices.
 */
using System.Windows.Forms;

namespace AnswerSystem
{
    public partial class HelpForm : Form
    {
        public HelpForm()
        {
            InitializeComponent();
            string content = "          新手入门";
            // Steps are separated by blank lines written as CRLF, which the multiline TextBox
            // needs to break lines.
            content += "\r\n\r\n1. 打开练习：选择“文件 - 打开”，打开练习文件（扩展名为.pra），也可以把文件拖放到窗口中。";
            content += "\r\n\r\n2. 选择练习：一个练习文件可以有多个练习，选择“练习 - 选择习题”确定要做的练习。";
            content += "\r\n\r\n3. 开始答题：选择“练习 - 开始答题”（F5）。题目和选项的顺序由“工具 - 选项”设定。";
            content += "\r\n\r\n4. 答题：单选题点选单选按钮，多选题勾选复选框，双击选项内容也可以选择。用“上一题”、“下一题”、“转到”切换题目，“查看答案”查看参考答案，“标记”标出需要再练的题目。";
            content += "\r\n\r\n5. 完成答题：选择“练习 - 完成答题”（F9），显示统计信息；在统计窗体中可以查看错误的详细信息，并保存为文本或标记。";
            content += "\r\n\r\n6. 标记：答题时选择“练习 - 保存标记”把标记的题目保存为.pram文件；以后选择“练习 - 打开标记”，只练习标记的题目。";
            txtHelp.Text = content;
        }
    }
}
