/*
 * Borderless form filled by a tab control with Designer, Current and All pages.
 */
using System.Windows.Forms;

namespace EditSystem
{
    /// <summary>
    /// 窗体交互界面-空白窗体
    /// </summary>
    public partial class BlankForm : Form
    {
        public BlankForm()
        {
            InitializeComponent();
        }
    }
}
