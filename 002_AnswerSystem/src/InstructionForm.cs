/*
 * Shows a fixed English introduction. Closing the window only hides it, so the same instance can
 * be shown again.
 */
using System.Windows.Forms;

namespace AnswerSystem
{
    public partial class InstructionForm : Form
    {
        public InstructionForm()
        {
            InitializeComponent();
            string content="          WELCOME TO USE THIS SOFTWARE";
            content += "\r\n\r\n    This is a practice answer system. It can open practice file(extend name is .pra).";
            content += "\r\n    The program was written by http://blog.example/calnevan";
            txtInstruction.Text = content;
        }

        private void InstructionForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling the close keeps the form from being disposed, and Hide makes it look
            // closed.
            e.Cancel = true;
            this.Hide();
        }
    }
}
