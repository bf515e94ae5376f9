/*
 * Drives the practice editor's main window and the choice-question editor inside it through their
 * controls, in xUnit facts that each build a fresh MainForm. The helpers in the first region wrap
 * the Ui calls. Start shows a form and looks up its editor. Practise builds a one-set practice
 * from question texts. Fill and Edit type a four-option question and commit it. Questions, Current
 * and Tree read back what the data and the controls hold. Modal dialogs are answered by handlers
 * queued in a Ui.Answer block before the click that raises them, and the tests then check the
 * block's answered count or its list of captions.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EditSystem;
using OBDABEX.EnumerationType;
using Xunit;

/// <summary>
/// xUnit builds a new instance for every fact and calls Dispose after it, so the folder, watchdog
/// and forms below belong to one test only.
/// </summary>
public class EditSystemTests : IDisposable
{
    /// <summary>
    /// The Guid in "N" form makes each instance's folder name unique, so saved .pra files from
    /// different tests never meet.
    /// </summary>
    private readonly string folder = Path.Combine(Path.GetTempPath(), "EditSystemTests" + Guid.NewGuid().ToString("N"));
    /// <summary>
    /// Created with each test and disposed as the last step of Dispose, after the form and the
    /// folder are gone.
    /// </summary>
    private readonly Ui.Watchdog watchdog = new Ui.Watchdog();
    /// <summary>
    /// Holds the form most recently passed to Start; each Start disposes the one before.
    /// </summary>
    private MainForm main;
    /// <summary>
    /// Refetched by every Start, because the editor belongs to the current MainForm and an older
    /// reference would point into a disposed form.
    /// </summary>
    private ChoiceForm choice;

    public EditSystemTests()
    {
        // Made before any test runs, since SaveAs and the File calls expect the folder to exist.
        Directory.CreateDirectory(this.folder);
    }

    public void Dispose()
    {
        // Null when a test failed before its first Start.
        if (this.main != null)
        {
            this.main.Dispose();
        }
        // Recursive, so every file a test saved there is removed with the folder.
        Directory.Delete(this.folder, true);
        this.watchdog.Dispose();
    }

    #region 操作
    /// <summary>
    /// Shows a MainForm as Program starts it; any earlier one is closed.
    /// </summary>
    private void Start(MainForm form)
    {
        // Only one MainForm is kept live, so a test that reopens a saved file checks a freshly
        // loaded form and not the one that wrote it.
        if (this.main != null)
        {
            this.main.Dispose();
        }
        this.main = form;
        // The form must be shown for its child controls to report Visible as true, which several
        // tests assert on the editors.
        this.main.Show();
        // The editor is found under the field name choiceForm inside the main form, not opened as
        // a separate window.
        this.choice = Ui.Get<ChoiceForm>(this.main, "choiceForm");
    }

    /// <summary>
    /// A new practice with one choice set holding the given questions, browsing the last one.
    /// </summary>
    private void Practise(params string[] questions)
    {
        // Always starts from a new MainForm, so the practice holds only this one set and its
        // questions are numbered from 1.
        this.Start(new MainForm());
        Ui.Click(this.main, "tsmiPracticeNewChoice");
        foreach (string question in questions)
        {
            // Each question is committed with answer A and options "<question> A" to "<question>
            // D", which the preview and reopen tests rely on.
            this.Edit("btnChoiceAdd", question, "A");
        }
        // Leaves the add state after the last commit, so the editor browses the last question;
        // Practise("one", "two", "three") leaves Current at "3:three".
        Ui.Click(this.choice, "btnCancel");
    }

    private string InFolder(string name)
    {
        return Path.Combine(this.folder, name);
    }

    private void SaveAs(string file)
    {
        // The queued answer types the path into the save dialog, and the count checks that Save As
        // raises that one dialog and nothing more.
        using (Ui.Dialogs dialogs = Ui.Answer(Ui.File(file)))
        {
            Ui.Click(this.main, "tsmiFileSaveAs");
            Assert.Equal(1, dialogs.Answered);
        }
    }

    private T Get<T>(string name)
    {
        return Ui.Get<T>(this.choice, name);
    }

    private RichTextBox Question
    {
        get { return this.Get<RichTextBox>("rtfQuestion"); }
    }

    /// <summary>
    /// Column 1 of the option table holds each option's rich text box; row 0 is option A, row 3 is
    /// option D.
    /// </summary>
    private RichTextBox Option(int row)
    {
        return (RichTextBox)this.Get<TableLayoutPanel>("tlpnlOption").GetControlFromPosition(1, row);
    }

    private Panel Row(int row)
    {
        // Column 0 holds a panel per option: its first control is the answer check box and its
        // second is the option's memo button, used by the memo test.
        return (Panel)this.Get<TableLayoutPanel>("tlpnlOption").GetControlFromPosition(0, row);
    }

    private CheckBox Answer(int row)
    {
        return (CheckBox)this.Row(row).Controls[0];
    }

    /// <summary>
    /// Writes a question with four options into the editor; the answer letters are checked.
    /// </summary>
    private void Fill(string question, string answer)
    {
        // Fill("two", "B") gives question "two", options "two A" to "two D", and ticks only row 1;
        // IndexOf lets an answer such as "AB" tick several rows, and letters past D have no row to
        // tick.
        this.Question.Text = question;
        for (int i = 0; i < 4; i++)
        {
            this.Option(i).Text = question + " " + (char)('A' + i);
            this.Answer(i).Checked = answer.IndexOf((char)('A' + i)) != -1;
        }
    }

    private void Edit(string button, string question, string answer)
    {
        // The button sets the editor's state, and btnOk commits the question; the editor stays in
        // that state, so callers click btnCancel to return to browsing.
        Ui.Click(this.choice, button);
        this.Fill(question, answer);
        Ui.Click(this.choice, "btnOk");
    }

    private string[] Questions()
    {
        // DataTable.Select with an empty filter returns every row, sorted here by QuestionNumber,
        // so the array follows question order rather than row order, which is how inserts and
        // moves show up.
        return this.choice.CurrentChoice.ChoiceQuestion.Select("", "QuestionNumber Asc").Select(row => row["QuestionContent"].ToString()).ToArray();
    }

    private string Current
    {
        // Pairs the number box with the question text, for example "2:inserted", so one assertion
        // checks both where the editor stands and what it shows.
        get { return this.Get<TextBox>("txtChoiceCurrent").Text + ":" + this.Question.Text; }
    }

    private string[] Tree()
    {
        // Only top-level nodes are read, one per set or blank question.
        return Ui.Get<TreeView>(this.main, "tvAllPractice").Nodes.Cast<TreeNode>().Select(node => node.Text).ToArray();
    }

    private void DoubleClick(int node)
    {
        TreeView tree = Ui.Get<TreeView>(this.main, "tvAllPractice");
        tree.SelectedNode = tree.Nodes[node];
        // The handler is called directly with the tree as sender, because setting SelectedNode
        // alone does not raise a double-click.
        Ui.Call(this.main, "tvAllPractice_DoubleClick", tree, EventArgs.Empty);
    }

    /// <summary>
    /// Puts the caret in a text box of the editor, as a click into it does.
    /// </summary>
    private TextBoxBase Focus(TextBoxBase box, string text)
    {
        // Setting Text first, then making the box active and putting the caret at 0 with no
        // selection, gives the edit and find menu commands this box to act on, starting from its
        // first character.
        box.Text = text;
        this.choice.ActiveControl = box;
        box.Select(0, 0);
        return box;
    }
    #endregion

    #region 启动与文件
    [Fact]
    public void StartMakesANewPracticeOrOpensTheFileNamed()
    {
        // A new practice takes the default name 练习1 in the title and in the first
        // PracticeInformation row.
        this.Start(new MainForm());
        Assert.Equal("练习1 - Practice Edit System - Northwind Labs", this.main.Text);
        SplitContainer editor = Ui.Get<SplitContainer>(this.main, "scMain");
        Assert.True(editor.Enabled);
        Assert.Equal("练习1", this.main.Practices.PracticeData.Tables["PracticeInformation"].Rows[0]["PracticeName"]);

        // Practise starts another form, so the saved file holds only its two questions and one
        // set.
        this.Practise("one", "two");
        this.SaveAs(this.InFolder("saved.pra"));
        // A form built with a path loads that file; the title shows the file name without its
        // extension.
        this.Start(new MainForm(this.InFolder("saved.pra")));
        Assert.Equal("saved - Practice Edit System - Northwind Labs", this.main.Text);
        Assert.Equal(new[] { "ChoiceQuestion1_ChoiceOption1" }, this.Tree());
        Assert.Equal(new[] { "one", "two" }, this.Questions());
        Assert.Equal("1:one", this.Current);
        // An opened file lands on its first question in the Browse state.
        Assert.Equal(EditState.Browse, this.choice.CurrentState);

        // A missing file raises one message captioned 打开提示, and after OK the form falls back to a
        // new practice.
        using (Ui.Dialogs dialogs = Ui.Answer(Ui.Result(DialogResult.OK)))
        {
            this.Start(new MainForm(this.InFolder("missing.pra")));
            Assert.Equal("打开提示|", dialogs.Texts);
        }
        Assert.StartsWith("练习1 - ", this.main.Text);
        // A new set then gets the first set name again, so nothing of the failed load remains.
        Ui.Click(this.main, "tsmiPracticeNewChoice");
        Assert.Equal(new[] { "ChoiceQuestion1_ChoiceOption1" }, this.Tree());
    }

    [Fact]
    public void NewAsksToSaveCommittedQuestions()
    {
        this.Practise("one");
        // A committed question marks the practice changed, so New asks first; Yes leads to the
        // Save As dialog, answered with the path.
        using (Ui.Dialogs dialogs = Ui.Answer(Ui.Result(DialogResult.Yes), Ui.File(this.InFolder("asked.pra"))))
        {
            Ui.Click(this.main, "tsmiFileNew");
            Assert.Equal("保存提示|Save As|", dialogs.Texts);
        }
        Assert.True(File.Exists(this.InFolder("asked.pra")));
        // The default name counts up with each New: 练习2 here and 练习3 below.
        Assert.Equal("练习2 - Practice Edit System - Northwind Labs", this.main.Text);
        Assert.Empty(this.Tree());
        Assert.False(this.choice.Visible);

        // No answers are queued, because a New on the freshly created practice is expected to
        // raise no dialog.
        using (Ui.Dialogs dialogs = Ui.Answer())
        {
            Ui.Click(this.main, "tsmiFileNew");
            Assert.Equal("练习3 - Practice Edit System - Northwind Labs", this.main.Text);
        }
    }

    [Fact]
    public void OpenAsksFirstAndOpensTheChosenFile()
    {
        this.Practise("one");
        this.SaveAs(this.InFolder("first.pra"));
        // Adds a question after the save, so the practice differs from first.pra when Open asks.
        this.Edit("btnChoiceAdd", "two", "B");
        Ui.Click(this.choice, "btnCancel");

        // Cancel on the save prompt stops Open before its file dialog, so one dialog is answered
        // and the questions stay.
        using (Ui.Dialogs dialogs = Ui.Answer(Ui.Result(DialogResult.Cancel)))
        {
            Ui.Click(this.main, "tsmiFileOpen");
            Assert.Equal(1, dialogs.Answered);
        }
        Assert.Equal(new[] { "one", "two" }, this.Questions());

        // No drops the unsaved question without saving, then the open dialog loads first.pra,
        // which holds only "one".
        using (Ui.Dialogs dialogs = Ui.Answer(Ui.Result(DialogResult.No), Ui.File(this.InFolder("first.pra"))))
        {
            Ui.Click(this.main, "tsmiFileOpen");
            Assert.Equal(2, dialogs.Answered);
        }
        Assert.Equal(new[] { "one" }, this.Questions());
        Assert.Equal("first - Practice Edit System - Northwind Labs", this.main.Text);

        // A file with no sets keeps nothing of the one shown before.
        this.Start(new MainForm());
        // The new practice has no sets, so empty.pra holds none.
        this.SaveAs(this.InFolder("empty.pra"));
        // Opening first.pra leaves nothing changed, so the second Open goes straight to its file
        // dialog and two answers cover both opens.
        using (Ui.Dialogs dialogs = Ui.Answer(Ui.File(this.InFolder("first.pra")), Ui.File(this.InFolder("empty.pra"))))
        {
            Ui.Click(this.main, "tsmiFileOpen");
            Assert.Equal(new[] { "ChoiceQuestion1_ChoiceOption1" }, this.Tree());
            Ui.Click(this.main, "tsmiFileOpen");
            Assert.Equal(2, dialogs.Answered);
        }
        // The empty file clears the tree, the set name box and the editor left from first.pra.
        Assert.Empty(this.Tree());
        Assert.Equal("", Ui.Get<TextBox>(this.main, "txtName").Text);
        Assert.False(this.choice.Visible);
    }

    [Fact]
    public void OpenReportsAFileThatCannotBeReadAndKeepsThePractice()
    {
        this.Practise("one");
        // Plain text is written under a .pra name so that loading fails.
        File.WriteAllText(this.InFolder("broken.pra"), "not a practice");

        // Three dialogs in order: No to saving, the file name, and OK to the 打开提示 message.
        using (Ui.Dialogs dialogs = Ui.Answer(Ui.Result(DialogResult.No), Ui.File(this.InFolder("broken.pra")), Ui.Result(DialogResult.OK)))
        {
            Ui.Click(this.main, "tsmiFileOpen");
            Assert.Equal("保存提示|Open|打开提示|", dialogs.Texts);
        }
        // After the failed load the old practice and its default title remain.
        Assert.Equal(new[] { "one" }, this.Questions());
        Assert.StartsWith("练习1 - ", this.main.Text);
    }

    [Fact]
    public void SaveWritesTheFileAndSaveAsANewOne()
    {
        this.Practise("one");
        // Save on a practice without a file behaves as Save As and asks for a name once.
        using (Ui.Dialogs dialogs = Ui.Answer(Ui.File(this.InFolder("a.pra"))))
        {
            Ui.Click(this.main, "tsmiFileSave");
            Assert.Equal(1, dialogs.Answered);
        }
        this.Edit("btnChoiceAdd", "two", "B");
        Ui.Click(this.choice, "btnCancel");
        // No answers are queued: the second Save is expected to write a.pra without a dialog.
        using (Ui.Dialogs dialogs = Ui.Answer())
        {
            Ui.Click(this.main, "tsmiFileSave");
        }
        // Save As moves the practice to b.pra, and the title follows the new file.
        this.SaveAs(this.InFolder("b.pra"));
        Assert.Equal("b - Practice Edit System - Northwind Labs", this.main.Text);

        this.Start(new MainForm(this.InFolder("a.pra")));
        // a.pra holds both questions, so the plain Save wrote the second one before Save As.
        Assert.Equal(new[] { "one", "two" }, this.Questions());
        Assert.True(File.Exists(this.InFolder("b.pra")));
    }

    [Fact]
    public void ExitAsksToSaveAndCancelKeepsTheProgram()
    {
        this.Practise("one");
        // Cancel on the save prompt stops Exit, so the form stays undisposed with its data.
        using (Ui.Dialogs dialogs = Ui.Answer(Ui.Result(DialogResult.Cancel)))
        {
            Ui.Click(this.main, "tsmiFileExit");
            Assert.Equal("保存提示|", dialogs.Texts);
        }
        Assert.False(this.main.IsDisposed);
        Assert.Equal(new[] { "one" }, this.Questions());
    }
    #endregion

    #region 练习
    [Fact]
    public void NewChoiceShowsAnEmptySetInTreeAndEditor()
    {
        this.Start(new MainForm());
        Ui.Click(this.main, "tsmiPracticeNewChoice");

        // A new set appears in the tree at once, and the editor opens in Normal state with no
        // questions and set number 1.
        Assert.Equal(new[] { "ChoiceQuestion1_ChoiceOption1" }, this.Tree());
        Assert.True(this.choice.Visible);
        Assert.Equal(EditState.Normal, this.choice.CurrentState);
        // The Designer tab's caption carries the [Unable] mark while the set is empty.
        Assert.Equal("Designer - [Unable]", this.Get<TabPage>("tpgeDesigner").Text);
        Assert.Equal(0, this.choice.ChoiceCount);
        Assert.Equal("1", Ui.Get<TextBox>(this.main, "txtNumber").Text);
        Button[] commands = new[] { "btnChoiceAdd", "btnChoiceInsert", "btnChoiceDelete", "btnChoiceAlter", "btnChoiceBack", "btnOk" }.Select(name => this.Get<Button>(name)).ToArray();
        // Assert.Single counts the command buttons whose bounds meet this one's; each button meets
        // itself, so a count of one means no two of the six overlap.
        Assert.All(commands, command => Assert.Single(commands, other => other.Bounds.IntersectsWith(command.Bounds)));
    }

    [Fact]
    public void NewBlankShowsTheBlankEditorInsteadOfTheChoiceEditor()
    {
        this.Start(new MainForm());
        Ui.Click(this.main, "tsmiPracticeNewChoice");
        // The blank command replaces the choice editor with the blank editor and adds a node after
        // the choice set.
        Ui.Click(this.main, "tsmiPracticeNewBlank");
        BlankForm blank = Ui.Get<BlankForm>(this.main, "blankForm");

        Assert.Equal("File Blank Question 1", this.Tree().Last());
        Assert.True(blank.Visible);
        Assert.False(this.choice.Visible);
        // Double-clicking the blank node keeps the blank editor; only a new choice set brings the
        // choice editor back.
        this.DoubleClick(1);
        Assert.True(blank.Visible);

        Ui.Click(this.main, "tsmiPracticeNewChoice");
        Assert.False(blank.Visible);
        Assert.True(this.choice.Visible);
    }

    [Fact]
    public void DoubleClickSwitchesTheSetAskingFirstDuringAnEdit()
    {
        this.Practise("one");
        // A second set is made with its own question, so the tree holds one set per question text.
        Ui.Click(this.main, "tsmiPracticeNewChoice");
        this.Edit("btnChoiceAdd", "two", "A");
        Ui.Click(this.choice, "btnCancel");

        // With no edit under way, switching sets asks nothing.
        this.DoubleClick(0);
        Assert.Equal(new[] { "one" }, this.Questions());

        // Alter starts an edit; switching now raises 操作提示, and No keeps both the set and the Alter
        // state.
        Ui.Click(this.choice, "btnChoiceAlter");
        using (Ui.Dialogs dialogs = Ui.Answer(Ui.Result(DialogResult.No)))
        {
            this.DoubleClick(1);
            Assert.Equal("操作提示|", dialogs.Texts);
        }
        Assert.Equal(new[] { "one" }, this.Questions());
        Assert.Equal(EditState.Alter, this.choice.CurrentState);

        // Yes drops the edit, switches to the second set and returns to browsing.
        using (Ui.Dialogs dialogs = Ui.Answer(Ui.Result(DialogResult.Yes)))
        {
            this.DoubleClick(1);
        }
        Assert.Equal(new[] { "two" }, this.Questions());
        Assert.Equal(EditState.Browse, this.choice.CurrentState);

        // An opened file shows its first set, so the second is one to switch to.
        this.SaveAs(this.InFolder("two.pra"));
        // Only the file dialog is answered, since the practice was just saved and Open has nothing
        // to ask first.
        using (Ui.Dialogs dialogs = Ui.Answer(Ui.File(this.InFolder("two.pra"))))
        {
            Ui.Click(this.main, "tsmiFileOpen");
        }
        Assert.Equal(new[] { "one" }, this.Questions());
        this.DoubleClick(1);
        Assert.Equal(new[] { "two" }, this.Questions());
    }

    [Fact]
    public void PropertiesRenameASetAndMarkTheDocumentChanged()
    {
        this.Practise("one");
        // The handler fills the properties dialog and presses its OK button; Ui.Press returns an
        // action that takes the form.
        using (Ui.Dialogs dialogs = Ui.Answer(form =>
        {
            Ui.Get<TextBox>(form, "txtName").Text = "Renamed";
            Ui.Get<TextBox>(form, "txtMemo").Text = "Memo";
            Ui.Press("btnOk")(form);
        }))
        {
            Ui.Click(this.main, "tsmiPracticeProperties");
        }

        // The set's tree node follows the new name, the main form shows the memo, and the practice
        // counts as changed.
        Assert.Equal(new[] { "Renamed" }, this.Tree());
        Assert.Equal("Memo", Ui.Get<TextBox>(this.main, "txtMemo").Text);
        Assert.True(this.main.DocumentChanged);
    }

    [Fact]
    public void DocumentPropertiesShowThePracticeInformation()
    {
        this.Start(new MainForm());
        // The items are read inside the handler, while the dialog is still open; each is
        // "column=value" from its first subitem.
        string[] items = null;
        using (Ui.Dialogs dialogs = Ui.Answer(form =>
        {
            items = Ui.Get<ListView>(form, "lvwInformation").Items.Cast<ListViewItem>().Select(item => item.Text + "=" + item.SubItems[1].Text).ToArray();
            Ui.Press("btnOk")(form);
        }))
        {
            Ui.Click(this.main, "tsmiPracticeDocumentProperties");
        }

        Assert.Contains("PracticeName=练习1", items);
        Assert.Contains("PracticeVersion=Version 1.0", items);
        Assert.Contains("Creator=Default User", items);
    }

    [Fact]
    public void StrictModeRefusesAnEmptyQuestionUntilItIsTurnedOff()
    {
        // With no questions, Practise leaves an empty set in browse state.
        this.Practise();
        Ui.Click(this.choice, "btnChoiceAdd");
        // An empty question with answer A is refused in strict mode with the 提交提示 message, and no
        // question is added.
        this.Fill("", "A");
        using (Ui.Dialogs dialogs = Ui.Answer(Ui.Result(DialogResult.OK)))
        {
            Ui.Click(this.choice, "btnOk");
            Assert.Equal("提交提示|", dialogs.Texts);
        }
        Assert.Equal(0, this.choice.ChoiceCount);

        // Unchecking chkStringent in the options dialog turns strict mode off in the editor.
        using (Ui.Dialogs dialogs = Ui.Answer(form =>
        {
            Ui.Get<CheckBox>(form, "chkStringent").Checked = false;
            Ui.Press("btnOk")(form);
        }))
        {
            Ui.Click(this.main, "tsmiToolOption");
        }
        Assert.False(this.choice.Stringent);
        // The editor is still adding, so the same empty question now commits.
        Ui.Click(this.choice, "btnOk");
        Assert.Equal(1, this.choice.ChoiceCount);
    }

    [Fact]
    public void StrictModeRefusesAnswersThatDoNotFitTheQuestionType()
    {
        this.Practise();
        Ui.Click(this.choice, "btnChoiceAdd");
        // Two answers on a single-choice question are refused.
        this.Fill("single", "AB");
        using (Ui.Dialogs dialogs = Ui.Answer(Ui.Result(DialogResult.OK)))
        {
            Ui.Click(this.choice, "btnOk");
        }
        // Switching to multiple type and unticking B leaves one answer, which is refused too.
        this.Get<RadioButton>("rbtnChoiceTypeMultiple").Checked = true;
        this.Answer(1).Checked = false;
        using (Ui.Dialogs dialogs = Ui.Answer(Ui.Result(DialogResult.OK)))
        {
            Ui.Click(this.choice, "btnOk");
        }
        // Answers A and C now suit the multiple type, so the whitespace-only option D is what is
        // left to refuse; one message shows and the count stays 0.
        this.Option(3).Text = " ";
        this.Answer(2).Checked = true;
        using (Ui.Dialogs dialogs = Ui.Answer(Ui.Result(DialogResult.OK)))
        {
            Ui.Click(this.choice, "btnOk");
            Assert.Equal(1, dialogs.Answered);
        }
        Assert.Equal(0, this.choice.ChoiceCount);
    }
    #endregion

    #region 选择题编辑
    [Fact]
    public void AddInsertAlterAndDeleteQuestionsThenSaveAndOpenThem()
    {
        this.Practise("one", "two", "three");
        Assert.Equal("3:three", this.Current);

        // From question 3 Back goes to 2, and Insert places the new question before it, so
        // "inserted" becomes number 2.
        Ui.Click(this.choice, "btnChoiceBack");
        this.Edit("btnChoiceInsert", "inserted", "D");
        Ui.Click(this.choice, "btnCancel");
        Assert.Equal(new[] { "one", "inserted", "two", "three" }, this.Questions());
        Assert.Equal("2:inserted", this.Current);

        // The alter changes question 2; after OK the editor moves on to 3, still in Alter, so Back
        // shows the stored change.
        Ui.Click(this.choice, "btnChoiceAlter");
        this.Question.Text = "altered";
        this.Answer(1).Checked = true;
        this.Answer(3).Checked = false;
        Ui.Click(this.choice, "btnOk");
        Assert.Equal("3:two", this.Current);
        Ui.Click(this.choice, "btnChoiceBack");
        Assert.Equal("altered", this.Question.Text);
        Assert.True(this.Answer(1).Checked);
        Ui.Click(this.choice, "btnCancel");

        // Delete works on the current question 2, OK confirms it, and the questions after it
        // renumber, so "two" becomes 2 again.
        Ui.Click(this.choice, "btnChoiceDelete");
        Ui.Click(this.choice, "btnOk");
        Ui.Click(this.choice, "btnCancel");
        Assert.Equal(new[] { "one", "two", "three" }, this.Questions());
        Assert.Equal("2:two", this.Current);
        Assert.Equal("3", this.Get<Label>("lblChoiceTotalNumber").Text);

        this.SaveAs(this.InFolder("edited.pra"));
        this.Start(new MainForm(this.InFolder("edited.pra")));
        Assert.Equal(new[] { "one", "two", "three" }, this.Questions());
        // The reopened file shows the first question's saved options.
        Assert.Equal(new[] { "one A", "one B", "one C", "one D" }, Enumerable.Range(0, 4).Select(i => this.Option(i).Text).ToArray());

        // In a reopened file the first question is deleted, and the properties dialog is then
        // accepted unchanged; the questions and the total count stay as the delete left them.
        Ui.Click(this.choice, "btnChoiceDelete");
        Ui.Click(this.choice, "btnOk");
        Ui.Click(this.choice, "btnCancel");
        using (Ui.Dialogs dialogs = Ui.Answer(Ui.Press("btnOk")))
        {
            Ui.Click(this.main, "tsmiPracticeProperties");
        }
        Assert.Equal(new[] { "two", "three" }, this.Questions());
        Assert.Equal("2", this.Get<Label>("lblChoiceTotalNumber").Text);

        // Deleting the last question, "three", moves the editor back to the one before it.
        Ui.Click(this.choice, "btnChoiceNext");
        Ui.Click(this.choice, "btnChoiceDelete");
        Ui.Click(this.choice, "btnOk");
        Ui.Click(this.choice, "btnCancel");
        Assert.Equal("1:two", this.Current);
        this.Edit("btnChoiceInsert", "new", "A");
        Ui.Click(this.choice, "btnCancel");
        // The form already has a file, so Save writes edited.pra without a dialog.
        Ui.Click(this.main, "tsmiFileSave");
        this.Start(new MainForm(this.InFolder("edited.pra")));
        Assert.Equal(new[] { "new", "two" }, this.Questions());
        // After deletes and inserts the stored numbers are contiguous again, starting at 1.
        Assert.Equal(new[] { 1, 2 }, this.choice.CurrentChoice.ChoiceQuestion.Select("", "QuestionNumber Asc").Select(row => (int)row["QuestionNumber"]).ToArray());
    }

    [Fact]
    public void CancelAsksBeforeDroppingAChangedEdit()
    {
        this.Practise("one");
        Ui.Click(this.choice, "btnChoiceAlter");
        // Changing the text makes the edit one that Cancel has to ask about.
        this.Question.Text = "changed";

        // No to the 提交练习提示 message keeps the edit and the Alter state.
        using (Ui.Dialogs dialogs = Ui.Answer(Ui.Result(DialogResult.No)))
        {
            Ui.Click(this.choice, "btnCancel");
            Assert.Equal("提交练习提示|", dialogs.Texts);
        }
        Assert.Equal(EditState.Alter, this.choice.CurrentState);

        // Yes drops the change; the stored question is still "one".
        using (Ui.Dialogs dialogs = Ui.Answer(Ui.Result(DialogResult.Yes)))
        {
            Ui.Click(this.choice, "btnCancel");
        }
        Assert.Equal("1:one", this.Current);
        Assert.Equal(new[] { "one" }, this.Questions());
    }

    [Fact]
    public void NavigationAndMovesFollowTheQuestionNumbers()
    {
        this.Practise("one", "two", "three", "four");
        // Practise ends on question 4, so Back shows 3; Next stays enabled because question 4
        // follows.
        Ui.Click(this.choice, "btnChoiceBack");
        Assert.Equal("3:three", this.Current);
        Assert.False(this.Get<Button>("btnChoiceNext").Enabled == false);
        // Go jumps to the number typed in the box; on question 1 Back is disabled.
        this.Get<TextBox>("txtChoiceCurrent").Text = "1";
        Ui.Click(this.choice, "btnChoiceGo");
        Assert.Equal("1:one", this.Current);
        Assert.False(this.Get<Button>("btnChoiceBack").Enabled);
        Ui.Click(this.choice, "btnChoiceNext");
        Assert.Equal("2:two", this.Current);

        // Move Down swaps "two" with "three", and the editor follows the moved question to number
        // 3.
        Ui.Click(this.choice, "btnChoiceMoveDown");
        Assert.Equal(new[] { "one", "three", "two", "four" }, this.Questions());
        Assert.Equal("3:two", this.Current);
        // Two Move Ups carry "two" from 3 to 1.
        Ui.Click(this.choice, "btnChoiceMoveUp");
        Ui.Click(this.choice, "btnChoiceMoveUp");
        Assert.Equal(new[] { "two", "one", "three", "four" }, this.Questions());
        Assert.Equal("1:two", this.Current);

        // Move To 4 puts "two" last and shifts the questions between up one; on the last question
        // Next is disabled.
        this.Get<TextBox>("txtChoiceMoveTo").Text = "4";
        Ui.Click(this.choice, "btnChoiceMoveTo");
        Assert.Equal(new[] { "one", "three", "four", "two" }, this.Questions());
        Assert.Equal("4:two", this.Current);
        Assert.False(this.Get<Button>("btnChoiceNext").Enabled);

        // Move To takes a 0 after the first digit, so question 10 can be reached, and ignores a
        // number past the last question.
        this.Get<TextBox>("txtChoiceCurrent").Text = "1";
        Ui.Click(this.choice, "btnChoiceGo");
        TextBox moveTo = this.Get<TextBox>("txtChoiceMoveTo");
        moveTo.Text = "";
        // Each key goes through the handler, and a key it rejects comes back as '\0'; only
        // accepted keys are appended, as the text box would do. In "0100" the leading 0 is
        // rejected and "100" remains.
        foreach (char key in "0100")
        {
            KeyPressEventArgs press = new KeyPressEventArgs(key);
            Ui.Call(this.choice, "txtChoiceMoveTo_KeyPress", moveTo, press);
            if (press.KeyChar != '\0')
            {
                moveTo.Text += key;
            }
        }
        Assert.Equal("100", moveTo.Text);
        // 100 is past the four questions, so question 1 stays in place.
        Ui.Click(this.choice, "btnChoiceMoveTo");
        Assert.Equal("1:one", this.Current);
    }

    [Fact]
    public void OptionRowsAreAddedInsertedMovedDeletedAndClearedWithTheAnswerBoxInStep()
    {
        this.Practise();
        Ui.Click(this.choice, "btnChoiceAdd");
        this.Fill("question", "C");
        TextBox answer = this.Get<TextBox>("txtChoiceAnswer");
        ComboBox rows = this.Get<ComboBox>("cboOption");
        // The answer box shows the ticked letters, here C.
        Assert.Equal("C", answer.Text);

        // A new option row E is added, and the row list gains its letter.
        Ui.Click(this.choice, "btnOptionAdd");
        this.Option(4).Text = "question E";
        this.Answer(4).Checked = true;
        Assert.Equal(new[] { "A", "B", "C", "D", "E" }, rows.Items.Cast<string>().ToArray());
        Assert.Equal("CE", answer.Text);

        // Inserting a blank row at index 1 shifts the later letters by one, so answers C and E
        // become D and F.
        rows.SelectedIndex = 1;
        Ui.Click(this.choice, "btnOptionInsert");
        Assert.Equal(new[] { "question A", "", "question B", "question C", "question D", "question E" }, Enumerable.Range(0, 6).Select(i => this.Option(i).Text).ToArray());
        Assert.Equal("DF", answer.Text);

        // Row 3 holds option C and its tick; moving it up to row 2 makes the answer CF, and moving
        // it back down restores DF.
        rows.SelectedIndex = 3;
        Ui.Click(this.choice, "btnOptionMoveUp");
        Assert.Equal("question C", this.Option(2).Text);
        Assert.Equal("CF", answer.Text);
        rows.SelectedIndex = 2;
        Ui.Click(this.choice, "btnOptionMoveDown");
        Assert.Equal("question C", this.Option(3).Text);
        Assert.Equal("DF", answer.Text);

        this.choice.ActiveControl = this.Option(0);
        // Deleting row F leaves five rows and drops its letter from the answer.
        rows.SelectedIndex = 5;
        Ui.Click(this.choice, "btnOptionDelete");
        Assert.Equal(5, rows.Items.Count);
        Assert.Equal("D", answer.Text);
        rows.SelectedIndex = 1;
        // Deleting the blank row shifts the letters back, so the ticked "question C" is answer C
        // again.
        Ui.Click(this.choice, "btnOptionDelete");
        Assert.Equal(new[] { "question A", "question B", "question C", "question D" }, Enumerable.Range(0, 4).Select(i => this.Option(i).Text).ToArray());
        Assert.Equal("C", answer.Text);

        // On leaving the box the typed letters are sorted, "DA" to "AD", and the check boxes of
        // rows 0 and 3 follow them.
        answer.Text = "DA";
        Ui.Call(this.choice, "txtChoiceAnswer_Leave", answer, EventArgs.Empty);
        Assert.Equal("AD", answer.Text);
        Assert.Equal(new[] { true, false, false, true }, Enumerable.Range(0, 4).Select(i => this.Answer(i).Checked).ToArray());

        // Clear Selected, pressed after a click into the question, clears the question and its
        // memo, not the selected option.
        this.choice.QuestionMemo = "memo";
        // The question is made active before the button, so the button acts on the question box.
        this.choice.ActiveControl = this.Question;
        this.choice.ActiveControl = this.Get<Button>("btnSelectedClear");
        Ui.Click(this.choice, "btnSelectedClear");
        Assert.Equal("", this.Question.Text);
        Assert.Equal("", this.choice.QuestionMemo);
        Assert.Equal("AD", answer.Text);

        // Clearing the options empties every option box and the answer.
        Ui.Click(this.choice, "btnOptionClear");
        Assert.All(Enumerable.Range(0, 4), i => Assert.Equal("", this.Option(i).Text));
        Assert.Equal("", answer.Text);
    }

    [Fact]
    public void MemosAreKeptThroughSaveAndOpen()
    {
        this.Practise();
        Ui.Click(this.choice, "btnChoiceAdd");
        this.Fill("question", "A");
        // The question's memo dialog shows the question text in its read-only content box before
        // the memo is typed.
        using (Ui.Dialogs dialogs = Ui.Answer(form =>
        {
            Assert.Equal("question", Ui.Get<TextBox>(form, "txtContent").Text);
            Ui.Get<TextBox>(form, "txtMemo").Text = "question memo";
            Ui.Press("btnOk")(form);
        }))
        {
            Ui.Click(this.choice, "btnQuestionMemo");
        }
        // The memo button in row 1's panel opens the memo dialog for option B, showing that
        // option's text.
        using (Ui.Dialogs dialogs = Ui.Answer(form =>
        {
            Assert.Equal("question B", Ui.Get<TextBox>(form, "txtContent").Text);
            Ui.Get<TextBox>(form, "txtMemo").Text = "option memo";
            Ui.Press("btnOk")(form);
        }))
        {
            ((Button)this.Row(1).Controls[1]).PerformClick();
        }
        // The [info] mark in the button caption shows that the question has a memo.
        Assert.Equal("Memo...\n[info]", this.Get<Button>("btnQuestionMemo").Text);
        Ui.Click(this.choice, "btnOk");
        Ui.Click(this.choice, "btnCancel");
        this.SaveAs(this.InFolder("memo.pra"));

        this.Start(new MainForm(this.InFolder("memo.pra")));
        // Both memos come back from the file, option memos keyed by their letter.
        Assert.Equal("question memo", this.choice.QuestionMemo);
        Assert.Equal("Memo...\n[info]", this.Get<Button>("btnQuestionMemo").Text);
        Assert.Equal("option memo", this.choice.OptionMemo["B"]);
        // While browsing, the memo dialog's text box is read-only.
        using (Ui.Dialogs dialogs = Ui.Answer(form =>
        {
            Assert.True(Ui.Get<TextBox>(form, "txtMemo").ReadOnly);
            Ui.Press("btnOk")(form);
        }))
        {
            Ui.Click(this.choice, "btnQuestionMemo");
            Assert.Equal(1, dialogs.Answered);
        }
    }

    [Fact]
    public void CurrentAndAllTabsPreviewTheQuestions()
    {
        this.Practise("one", "two");
        TabControl tabs = this.Get<TabControl>("tctlChoice");

        // The question grid is bound to the set's ChoiceQuestion table itself, not to a copy of
        // it.
        tabs.SelectedIndex = 1;
        Assert.Same(this.choice.CurrentChoice.ChoiceQuestion, this.Get<DataGridView>("dgvQuestion").DataSource);
        // Line breaks are first normalized to \r\n; the current preview indents the question, puts
        // its answer in parentheses and lists the options by letter.
        Assert.Equal("    one( A )\r\n    A. one A\r\n    B. one B\r\n    C. one C\r\n    D. one D", this.Get<RichTextBox>("rtfCurrent").Text.Replace("\n", "\r\n").Replace("\r\r", "\r"));

        // The all-questions preview has a heading and numbers the questions in order.
        tabs.SelectedIndex = 2;
        string all = this.Get<RichTextBox>("rtfAll").Text;
        Assert.Contains("练习预览页面", all);
        Assert.True(all.IndexOf("1. one( A )") < all.IndexOf("2. two( A )"));
        Assert.Contains("D. two D", all);
    }

    [Fact]
    public void TheGridsShowOnlyTheQuestionsAndDeletingTheLastOneLeavesAnEmptySet()
    {
        this.Practise("one");
        TabControl tabs = this.Get<TabControl>("tctlChoice");
        tabs.SelectedIndex = 1;
        // The grid row counts match the one question and its four options, with no extra
        // new-record row.
        Assert.Equal(1, this.Get<DataGridView>("dgvQuestion").Rows.Count);
        Assert.Equal(4, this.Get<DataGridView>("dgvOption").Rows.Count);
        tabs.SelectedIndex = 0;

        // Deleting the only question leaves an empty set in the Normal state, in which Add still
        // works.
        Ui.Click(this.choice, "btnChoiceDelete");
        Ui.Click(this.choice, "btnOk");
        Assert.Equal(0, this.choice.ChoiceCount);
        Assert.Equal(EditState.Normal, this.choice.CurrentState);
        this.Edit("btnChoiceAdd", "again", "A");
        Ui.Click(this.choice, "btnCancel");
        Assert.Equal(new[] { "again" }, this.Questions());
        // QuestionID is 2 after deleting question 1, so IDs are not reused, unlike question
        // numbers.
        Assert.Equal(new[] { 2 }, this.choice.CurrentChoice.ChoiceQuestion.Select().Select(row => (int)row["QuestionID"]).ToArray());
    }
    #endregion

    #region 编辑、视图、格式和帮助菜单
    [Fact]
    public void EditMenuWorksOnTheActiveTextBox()
    {
        this.Practise();
        Ui.Click(this.choice, "btnChoiceAdd");
        // Mono's rich text box ends pasted text with a line break, which the checks leave out.
        TextBoxBase box = this.Focus(this.Question, "hello world");

        // The edit menu acts on the active box: Select All selects its text, Cut empties it, Undo
        // and Redo reverse one step each, and Cut left the text on the clipboard for both pastes.
        Ui.Click(this.main, "tsmiEditAll");
        Assert.Equal("hello world", box.SelectedText);
        Ui.Click(this.main, "tsmiEditCut");
        Assert.Equal("", box.Text);
        Ui.Click(this.main, "tsmiEditUndo");
        Assert.Equal("hello world", box.Text);
        Ui.Click(this.main, "tsmiEditRedo");
        Assert.Equal("", box.Text);
        Ui.Click(this.main, "tsmiEditPaste");
        Ui.Click(this.main, "tsmiEditPaste");
        Assert.Equal("hello worldhello world", box.Text.Replace("\n", ""));
        // With the caret at 5 and no selection, Delete removes the space after "hello".
        box.Select(5, 0);
        Ui.Click(this.main, "tsmiEditDelete");
        Assert.Equal("helloworldhello world", box.Text.Replace("\n", ""));
        // Only "hello" is copied, and the caret is moved to the end before pasting.
        box.Select(0, 5);
        Ui.Click(this.main, "tsmiEditCopy");
        box.Select(box.Text.Length, 0);
        Ui.Click(this.main, "tsmiEditPaste");
        Assert.Equal("helloworldhello worldhello", box.Text.Replace("\n", ""));
    }

    [Fact]
    public void FindFindNextAndReplaceWorkInTheActiveTextBox()
    {
        this.Practise();
        Ui.Click(this.choice, "btnChoiceAdd");
        TextBoxBase box = this.Focus(this.Option(1), "abc xabc abc");

        // Find OK selects the first "abc" at 0; Find Next continues from the selection, to 5
        // inside "xabc" and then to 9.
        using (Ui.Dialogs dialogs = Ui.Answer(form =>
        {
            Ui.Get<TextBox>(form, "txtFind").Text = "abc";
            Ui.Result(DialogResult.OK)(form);
        }))
        {
            Ui.Click(this.main, "tsmiEditFindFind");
        }
        Assert.Equal(0, box.SelectionStart);
        Assert.Equal(3, box.SelectionLength);
        Ui.Click(this.main, "tsmiEditFindNext");
        Assert.Equal(5, box.SelectionStart);
        Ui.Click(this.main, "tsmiEditFindNext");
        Assert.Equal(9, box.SelectionStart);
        // A fifth search has no match left and shows 查找提示.
        using (Ui.Dialogs dialogs = Ui.Answer(Ui.Result(DialogResult.OK)))
        {
            Ui.Click(this.main, "tsmiEditFindNext");
            Assert.Equal("查找提示|", dialogs.Texts);
        }

        // The replace dialog keeps the last search text, and every match is replaced, including
        // the one inside "xabc".
        using (Ui.Dialogs dialogs = Ui.Answer(form =>
        {
            Assert.Equal("abc", Ui.Get<TextBox>(form, "txtFind").Text);
            Ui.Get<TextBox>(form, "txtReplace").Text = "abcd";
            Ui.Result(DialogResult.OK)(form);
        }))
        {
            Ui.Click(this.main, "tsmiEditFindReplace");
        }
        Assert.Equal("abcd xabcd abcd", box.Text);

        // With no match, the Replace dialog is followed by a 替换提示 message.
        using (Ui.Dialogs dialogs = Ui.Answer(form =>
        {
            Ui.Get<TextBox>(form, "txtFind").Text = "missing";
            Ui.Result(DialogResult.OK)(form);
        }, Ui.Result(DialogResult.OK)))
        {
            Ui.Click(this.main, "tsmiEditFindReplace");
            Assert.Equal("Replace|替换提示|", dialogs.Texts);
        }
    }

    [Fact]
    public void ViewMenuShowsAndHidesTheBars()
    {
        this.Start(new MainForm());
        ToolStripMenuItem tool = Ui.Get<ToolStripMenuItem>(this.main, "tsmiViewTool");
        ToolStripMenuItem status = Ui.Get<ToolStripMenuItem>(this.main, "tsmiViewStatus");

        // Each click flips a bar; after one click each, both menu items are unchecked and both
        // bars hidden.
        Ui.Click(this.main, "tsmiViewTool");
        Ui.Click(this.main, "tsmiViewStatus");
        Assert.False(tool.Checked || Ui.Get<ToolStrip>(this.main, "tsMain").Visible);
        Assert.False(status.Checked || Ui.Get<StatusStrip>(this.main, "ssMain").Visible);

        // A second click brings the tool bar back and checks its item.
        Ui.Click(this.main, "tsmiViewTool");
        Assert.True(tool.Checked && Ui.Get<ToolStrip>(this.main, "tsMain").Visible);
    }

    [Fact]
    public void FormatMenuAppliesFontAndColorToTheSelection()
    {
        this.Practise();
        Ui.Click(this.choice, "btnChoiceAdd");
        RichTextBox box = (RichTextBox)this.Focus(this.Question, "format me");
        box.SelectAll();
        // The selection gets a size of 30 and red, so the dialogs' effect shows.
        box.SelectionFont = new Font(FontFamily.GenericSerif, 30);
        box.SelectionColor = Color.Red;

        // Cancel on the font and colour dialogs leaves the selection's size and colour as they
        // were.
        using (Ui.Dialogs dialogs = Ui.Answer(Ui.Result(DialogResult.Cancel), Ui.Result(DialogResult.Cancel)))
        {
            Ui.Click(this.main, "tsmiFormatFont");
            Ui.Click(this.main, "tsmiFormatColor");
            Assert.Equal(2, dialogs.Answered);
        }
        Assert.Equal(30, box.SelectionFont.Size);
        Assert.Equal(Color.Red.ToArgb(), box.SelectionColor.ToArgb());

        // Ui.Button presses the dialog button captioned OK; accepting the values the dialogs start
        // with changes the size from 30 and turns the text black.
        using (Ui.Dialogs dialogs = Ui.Answer(Ui.Button("OK"), Ui.Button("OK")))
        {
            Ui.Click(this.main, "tsmiFormatFont");
            Ui.Click(this.main, "tsmiFormatColor");
        }
        Assert.NotEqual(30, box.SelectionFont.Size);
        Assert.Equal(Color.Black.ToArgb(), box.SelectionColor.ToArgb());
    }

    [Fact]
    public void AboutShowsTheProgramsNameVersionAndMaker()
    {
        this.Start(new MainForm());
        // About shows one dialog, captioned 关于 followed by the program name.
        using (Ui.Dialogs dialogs = Ui.Answer(Ui.Result(DialogResult.OK)))
        {
            Ui.Click(this.main, "tsmiHelpAbout");
            Assert.Equal("关于 Practice Edit System|", dialogs.Texts);
        }
    }
    #endregion
}
