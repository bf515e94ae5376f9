/*
 * Runs a two-step registration wizard by switching between pnlInformation and pnlRegister and
 * enabling Back, Next and Finish to match the step. Next joins the machine's CPU info, the student
 * number and the name, encrypts that text with DES and shows it as the poll code. Finish decrypts
 * the pasted serial number with a different IV and key. If the result begins with the CPU info, it
 * writes the serial into the serialnumber entry in the executable's .config file and sets
 * Register. The form closes with OK only when registration succeeded, and with Cancel otherwise.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using Practice.DAL;

namespace AnswerSystem
{
    public partial class RegisterForm : Form
    {
        /// <summary>
        /// CPU info is read once here; btnNext_Click encrypts it and btnFinish_Click compares
        /// against it.
        /// </summary>
        public RegisterForm()
        {
            InitializeComponent();

            MachineCode MachineCode = new MachineCode();

            cpu = MachineCode.GetCpuInfo();

        }

        /// <summary>
        /// 是否注册 true：已注册 false：未注册
        /// </summary>
        private bool _register = false;
        /// <summary>
        /// Set to true only in btnFinish_Click, after the serial check and the config write have
        /// both succeeded.
        /// </summary>
        public bool Register
        {
            set { _register = value; }
            get { return _register; }
        }

        /// <summary>
        /// cpu
        /// </summary>
        private String cpu = "";
        /// <summary>
        /// encrypt serialnumber
        /// </summary>
        private String enserialnumber = "";

        /// <summary>
        /// copy pollcode
        /// </summary>
        private void btnCopyPollCode_Click(object sender, EventArgs e)
        {
            // If the clipboard throws, the error is swallowed and no confirmation appears.
            try
            {
                Clipboard.SetText(txtPollCode.Text.Trim());

                MessageBox.Show("复制成功！", "复制提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch {;}
        }

        /// <summary>
        /// 粘贴序列号
        /// </summary>
        private void btnPasteSerialNumber_Click(object sender, EventArgs e)
        {
            // Empty clipboard text leaves the serial box unchanged.
            if (Clipboard.GetText() == "")
            {
                return;
            }

            try
            {
                txtSerialNumber.Text = Clipboard.GetText();

                MessageBox.Show("粘贴成功！", "粘贴提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch { ;}
        }

        /// <summary>
        /// back to step 1
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            btnBack.Enabled = false;
            btnNext.Enabled = true;
            btnFinish.Enabled = false;

            pnlInformation.Visible = true;
            pnlRegister.Visible = false;
            // Clearing AcceptButton means Enter in step 1 is handled by the text boxes' KeyPress
            // handlers, not by Finish.
            AcceptButton = null;
            lblStep.Text = "步骤：1/2";
        }

        /// <summary>
        /// next btn
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            // Both fields are checked after trimming, and focus moves to the first empty one.
            if (txtStudentNo.Text.Trim() == "")
            {
                MessageBox.Show("学号不能为空，请重新输入！", "填写提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtStudentNo.Focus();
                return;
            }
            if (txtName.Text.Trim() == "")
            {
                MessageBox.Show("姓名不能为空，请重新输入！", "填写提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtName.Focus();
                return;
            }

            DES des = new DES();
            des.IV = "ApplicationRun";
            des.Key = "FormRegi";
            // Example: with CPU info X, student number 123 and name abc, the encrypted text is
            // "X_123_abc".
            enserialnumber = des.Encrypt(cpu + "_" + txtStudentNo.Text.Trim() + "_" + txtName.Text.Trim());

            txtPollCode.Text = enserialnumber;
            
            btnBack.Enabled = true;
            btnNext.Enabled = false;
            btnFinish.Enabled = true;
            
            pnlInformation.Visible = false;
            pnlRegister.Visible = true;
            btnCopyPollCode.Focus();
            lblStep.Text = "步骤：2/2";
            AcceptButton = btnFinish;

        }

        /// <summary>
        /// finish
        /// </summary>
        private void btnFinish_Click(object sender, EventArgs e)
        {
            if (txtSerialNumber.Text.Trim() == "")
            {
                MessageBox.Show("序列号不能为空，请填上正确的序列号！", "注册提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtSerialNumber.Focus();
                return;
            }

            DES des = new DES();
            des.IV = "txtPollCodeTextT";
            des.Key = "EventArg";
            // An exception from decryption, from loading or saving the config, or from a missing
            // serialnumber node is swallowed and leaves Register false. A missing node makes the
            // cast yield null, so SetAttribute throws.
            try
            {
                String deserialnmuber = "";
                deserialnmuber = des.Decrypt(txtSerialNumber.Text.Trim());

                // Only the CPU prefix is checked; the student number and name parts of the
                // decrypted text are never compared.
                if (deserialnmuber.StartsWith(cpu))
                {
                    XmlDocument doc = new XmlDocument();
                    // With no resolver, external resources referenced by the config file are not
                    // fetched while it loads.
                    doc.XmlResolver = null;
                    doc.Load(Application.ExecutablePath + ".config");
                    XmlNode node = doc.SelectSingleNode("/configuration/appSettings/add[@key='serialnumber']");
                    XmlElement element = (XmlElement)node;
                    element.SetAttribute("value", txtSerialNumber.Text.Trim());
                    doc.Save(Application.ExecutablePath + ".config");

                    Register = true;
                }
            }
            catch { ;}

            // A failed check closes the dialog with Cancel and shows no message.
            if (Register)
            {
                DialogResult = DialogResult.OK;
            }
            else
            {
                DialogResult = DialogResult.Cancel;
            }
            this.Close();
        }

        private void txtStudentNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyChar 13 is Enter, which moves focus from the student number to the name.
            if (e.KeyChar == 13)
            {
                txtName.Focus();
            }
        }

        private void txtName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the name box runs the same validation and step change as clicking Next.
            if (e.KeyChar == 13)
            {
                this.btnNext_Click(sender, e);
            }
        }
    }
}
