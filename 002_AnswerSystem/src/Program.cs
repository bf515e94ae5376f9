/*
 * Starts the application by checking the stored serial number against this machine's processor
 * identifier. If the check fails it shows a RegisterForm and quits unless that dialog returns OK.
 * It then runs MainForm, passing the first command-line argument when there is one.
 */
using System;
using System.Configuration;
using System.Windows.Forms;
using Practice.DAL;

namespace AnswerSystem
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点：未注册时先显示注册窗体，注册失败则退出；带文件名启动时打开该文件。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            if (!IsRegistered())
            {
                if (new RegisterForm().ShowDialog() != DialogResult.OK)
                {
                    return;
                }
            }

            // Only the first argument is used; any others are ignored.
            if (args.Length > 0)
            {
                Application.Run(new MainForm(args[0]));
            }
            else
            {
                Application.Run(new MainForm());
            }
        }

        /// <summary>
        /// 配置文件中的序列号按注册时的规则解密后，须以本机的机器码开头
        /// </summary>
        private static bool IsRegistered()
        {
            DES des = new DES();
            des.IV = "txtPollCodeTextT";
            des.Key = "EventArg";
            try
            {
                // Any exception while reading, decrypting or comparing counts as unregistered.
                return des.Decrypt(ConfigurationManager.AppSettings["serialnumber"]).StartsWith(new MachineCode().GetCpuInfo());
            }
            catch
            {
                return false;
            }
        }
    }
}
