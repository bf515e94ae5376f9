/*
 * Entry point that starts MainForm on an STA thread with visual styles on, passing only the first
 * command-line argument when there is one.
 */
using System;
using System.Windows.Forms;

namespace EditSystem
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点；带文件名启动时打开该文件。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (args.Length > 0)
            {
                Application.Run(new MainForm(args[0]));
            }
            else
            {
                Application.Run(new MainForm());
            }
        }
    }
}
