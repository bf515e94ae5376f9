using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AnswerSystem;
using Practice.BLL;
using Practice.Model;
using Xunit;

public class AnswerSystemTests : IDisposable
{
    private readonly string folder = Path.Combine(Path.GetTempPath(), "AnswerSystemTests" + Guid.NewGuid().ToString("N"));
    private MainForm main;

    public AnswerSystemTests()
    {
        Directory.CreateDirectory(this.folder);
    }

    public void Dispose()
    {
        if (this.main != null)
        {
            Ui.Set(this.main, "blnPractice", false);
            Ui.Set(this.main, "blnOpen", false);
            this.main.Dispose();
        }
        Directory.Delete(this.folder, true);
    }

    /// <summary>
    /// Writes a practice as EditSystem does: a choice set whose question i has options "i-A".."i-D",
    /// with answer A for odd and BC (multiple) for even numbers.
    /// </summary>
    private string WritePractice(int count)
    {
        EditSystem.MainForm edit = new EditSystem.MainForm();
        PracticeDataSet practice = Ui.Get<PracticeDataSet>(edit, "_practices");
        Ui.Call(edit, "tsmiPraticeNewChoice_Click", null, EventArgs.Empty);
        ChoiceDataTable choice = edit.CurrentChoice;
        for (int i = 1; i <= count; i++)
        {
            ChoiceQuestion question = new ChoiceQuestion { QuestionNumber = i, QuestionContent = "Q" + i, QuestionMultiple = i % 2 == 0, OptionDisorder = true, QuestionMemo = "" };
            ChoiceOption[] options = "ABCD".Select(letter => new ChoiceOption { OptionContent = i + "-" + letter, QuestionAnswer = i % 2 == 1 ? letter == 'A' : (letter == 'B' || letter == 'C'), OptionMemo = "" }).ToArray();
            PracticeHandle.AddChoice(choice, question, options);
        }
        string file = Path.Combine(this.folder, "practice.pra");
        PracticeHandle.SavePractice(practice, file);
        edit.Dispose();
        return file;
    }

    [Fact]
    public void Explore()
    {
        string file = this.WritePractice(4);
        this.main = new MainForm(file);
        this.main.Show();
        Console.WriteLine(this.main.Text + " " + Ui.Get<TextBox>(this.main, "txtName").Text + " start " + Ui.Get<ToolStripMenuItem>(this.main, "tsmiPracticeStartAnswer").Enabled);
        Ui.Click(this.main, "tsmiPracticeStartAnswer");
        Panel answer = Ui.Get<Panel>(this.main, "pnlAnswer");
        foreach (Control c in answer.Controls) Console.WriteLine("  " + c.GetType().Name + " " + c.Text);
    }
}
