using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EditSystem;
using Practice.Model;
using Xunit;

public class EditSystemTests : IDisposable
{
    private readonly string folder = Path.Combine(Path.GetTempPath(), "EditSystemTests" + Guid.NewGuid().ToString("N"));
    private MainForm main;
    private ChoiceForm choice;

    public EditSystemTests()
    {
        Directory.CreateDirectory(this.folder);
    }

    public void Dispose()
    {
        if (this.main != null)
        {
            this.main.Dispose();
        }
        Directory.Delete(this.folder, true);
    }

    private void Start(MainForm form)
    {
        this.main = form;
        this.main.Show();
        this.choice = Ui.Get<ChoiceForm>(this.main, "choiceForm");
    }

    private RichTextBox Option(int row)
    {
        return (RichTextBox)Ui.Get<TableLayoutPanel>(this.choice, "tlpnlOption").GetControlFromPosition(1, row);
    }

    private CheckBox Answer(int row)
    {
        return (CheckBox)((Panel)Ui.Get<TableLayoutPanel>(this.choice, "tlpnlOption").GetControlFromPosition(0, row)).Controls[0];
    }

    /// <summary>
    /// Writes a question with four options into the editor; the answer letters are checked.
    /// </summary>
    private void Fill(string question, string answer)
    {
        Ui.Get<RichTextBox>(this.choice, "rtfQuestion").Text = question;
        for (int i = 0; i < 4; i++)
        {
            this.Option(i).Text = question + " option " + (char)('A' + i);
            this.Answer(i).Checked = answer.IndexOf((char)('A' + i)) != -1;
        }
    }

    private void Edit(string button, string question, string answer)
    {
        Ui.Click(this.choice, button);
        this.Fill(question, answer);
        Ui.Click(this.choice, "btnOk");
    }

    private string[] Questions()
    {
        return this.choice.CurrentChoice.ChoiceQuestion.Select("", "QuestionNumber Asc").Select(row => row["QuestionContent"].ToString()).ToArray();
    }

    [Fact]
    public void Explore()
    {
        this.Start(new MainForm());
        Ui.Click(this.main, "tsmiPracticeNewChoice");
        this.Edit("btnChoiceAdd", "one", "A");
        this.Edit("btnChoiceAdd", "two", "B");
        this.Edit("btnChoiceAdd", "three", "C");
        Ui.Click(this.choice, "btnCancel");
        Assert.Equal(new[] { "one", "two", "three" }, this.Questions());
        Assert.Equal("3", Ui.Get<TextBox>(this.choice, "txtChoiceCurrent").Text);
        Ui.Click(this.choice, "btnChoiceBack");
        Assert.Equal("two", Ui.Get<RichTextBox>(this.choice, "rtfQuestion").Text);
        this.Edit("btnChoiceInsert", "inserted", "D");
        Ui.Click(this.choice, "btnCancel");
        Assert.Equal(new[] { "one", "inserted", "two", "three" }, this.Questions());
        Console.WriteLine("current " + Ui.Get<TextBox>(this.choice, "txtChoiceCurrent").Text + " " + Ui.Get<RichTextBox>(this.choice, "rtfQuestion").Text);
        Ui.Click(this.choice, "btnChoiceAlter");
        Ui.Get<RichTextBox>(this.choice, "rtfQuestion").Text = "altered";
        Ui.Click(this.choice, "btnOk");
        Ui.Click(this.choice, "btnCancel");
        Console.WriteLine(string.Join(",", this.Questions()));
        Ui.Click(this.choice, "btnChoiceDelete");
        Console.WriteLine("del at " + Ui.Get<TextBox>(this.choice, "txtChoiceCurrent").Text);
        Ui.Click(this.choice, "btnOk");
        Ui.Click(this.choice, "btnCancel");
        Console.WriteLine(string.Join(",", this.Questions()) + " state " + this.choice.CurrentState);
        Ui.Click(this.choice, "btnChoiceMoveUp");
        Console.WriteLine(string.Join(",", this.Questions()) + " at " + Ui.Get<TextBox>(this.choice, "txtChoiceCurrent").Text);
        string file = Path.Combine(this.folder, "a.pra");
        using (Ui.Dialogs d = Ui.Answer(Ui.File(file)))
        {
            Ui.Click(this.main, "tsmiFileSave");
            Console.WriteLine("dialogs " + d.Answered + d.Texts);
        }
        Console.WriteLine(File.Exists(file) + " " + this.main.Text);
        MainForm second = new MainForm(file);
        second.Show();
        ChoiceForm c2 = Ui.Get<ChoiceForm>(second, "choiceForm");
        Console.WriteLine(string.Join(",", c2.CurrentChoice.ChoiceQuestion.Select("", "QuestionNumber Asc").Select(r => r["QuestionContent"].ToString())) + " " + second.Text + " state " + c2.CurrentState + " " + Ui.Get<RichTextBox>(c2, "rtfQuestion").Text);
        second.Dispose();
    }
}
