/*
 * Drives the answering program's MainForm and its dialogs end to end with xUnit, reaching private
 * controls, fields and handlers by name through the Ui helper. Each test builds a practice file
 * with the editor's own code, opens it in a fresh form through Start, and answers the dialogs an
 * action raises with handlers given to Ui.Answer in the order the dialogs appear. Settings live in
 * the executable's .config: WriteSetting replaces it and NewRun makes it be read again. The
 * constructor saves the original text, and Dispose restores it after closing the form. Files are
 * written to a folder of this instance, deleted at the end.
 */
using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AnswerSystem;
using Practice.BLL;
using Practice.DAL;
using Practice.Model;
using Xunit;

public class AnswerSystemTests : IDisposable
{
    /// <summary>
    /// A GUID in "N" format (no dashes) makes the folder name distinct for each test instance.
    /// </summary>
    private readonly string folder = Path.Combine(Path.GetTempPath(), "AnswerSystemTests" + Guid.NewGuid().ToString("N"));
    /// <summary>
    /// The running executable's own .config, which WriteSetting overwrites; its original text is
    /// kept in savedConfig.
    /// </summary>
    private readonly string config = Application.ExecutablePath + ".config";
    private readonly string savedConfig;
    private readonly Ui.Watchdog watchdog = new Ui.Watchdog();
    /// <summary>
    /// The form under test; Start swaps in a new one and Close tears down the old one, so tests
    /// drive one MainForm at a time.
    /// </summary>
    private MainForm main;

    public AnswerSystemTests()
    {
        Directory.CreateDirectory(this.folder);
        // The .config must already exist, or ReadAllText throws and the test fails before it
        // starts.
        this.savedConfig = File.ReadAllText(this.config);
    }

    public void Dispose()
    {
        // The form is closed before the config is restored. NewRun follows the restore, so the
        // next test reads the original settings and not values cached during this one.
        this.Close();
        File.WriteAllText(this.config, this.savedConfig);
        NewRun();
        // The recursive delete also removes every practice, mark and text file the test saved into
        // the folder.
        Directory.Delete(this.folder, true);
        this.watchdog.Dispose();
    }

    #region 操作
    /// <summary>
    /// Writes a practice file with EditSystem's code: each set is made by Practice > New Choice and
    /// filled as ChoiceForm fills it. Set 1 holds Q1 (answer A), Q2 (answers B and C, multiple) and
    /// Q3 (answer D), then Q0 inserted before Q1, so question numbers differ from question IDs.
    /// Set 2 holds S1 and S2.
    /// </summary>
    private string WritePractice()
    {
        EditSystem.MainForm edit = new EditSystem.MainForm();
        Ui.Call(edit, "tsmiPracticeNewChoice_Click", null, EventArgs.Empty);
        this.Add(edit.CurrentChoice, "Q1", "A");
        this.Add(edit.CurrentChoice, "Q2", "BC");
        this.Add(edit.CurrentChoice, "Q3", "D");
        // Q0 is built with QuestionNumber 4, as if appended after Q3, but inserted at index 1. The
        // tests then show it first as question 1 when questions go in order.
        PracticeHandle.InsertChoice(edit.CurrentChoice, this.Question("Q0", "B", 4), this.Options("Q0", "B"), 1);
        // A second New Choice starts set 2, and CurrentChoice then refers to it, so S1 and S2 land
        // there and set 1 keeps four questions.
        Ui.Call(edit, "tsmiPracticeNewChoice_Click", null, EventArgs.Empty);
        this.Add(edit.CurrentChoice, "S1", "A");
        this.Add(edit.CurrentChoice, "S2", "A");
        string file = Path.Combine(this.folder, "practice.pra");
        PracticeHandle.SavePractice(edit.Practices, file);
        edit.Dispose();
        return file;
    }

    private ChoiceQuestion Question(string content, string answer, int number)
    {
        // Multiple comes from the answer's length: "BC" gives true, "A" gives false. Option
        // disorder is off for every question written here.
        return new ChoiceQuestion { QuestionNumber = number, QuestionContent = content, QuestionMultiple = answer.Length > 1, OptionDisorder = false, QuestionMemo = "" };
    }

    private ChoiceOption[] Options(string content, string answer)
    {
        // One option per letter: for content "Q2" and answer "BC" this gives Q2A, Q2B, Q2C, Q2D,
        // with QuestionAnswer true on Q2B and Q2C only.
        return "ABCD".Select(letter => new ChoiceOption { OptionContent = content + letter, QuestionAnswer = answer.IndexOf(letter) != -1, OptionMemo = "" }).ToArray();
    }

    private void Add(ChoiceDataTable choice, string content, string answer)
    {
        // The number is one past the current row count, so in a set already holding Q1 and Q2, Q3
        // gets number 3.
        PracticeHandle.AddChoice(choice, this.Question(content, answer, choice.ChoiceQuestion.Rows.Count + 1), this.Options(content, answer));
    }

    private void Start(MainForm form)
    {
        // Any earlier form is torn down before the new one is stored and shown.
        this.Close();
        this.main = form;
        this.main.Show();
    }

    private void Close()
    {
        if (this.main != null)
        {
            // Both flags are cleared by reflection before Dispose, so the form is torn down with
            // them false.
            Ui.Set(this.main, "blnPractice", false);
            Ui.Set(this.main, "blnOpen", false);
            this.main.Dispose();
        }
    }

    private T Get<T>(string name)
    {
        // Reads a private member of the current form by name; T is the member's type as the tests
        // use it, for example Label[] for alblOption.
        return Ui.Get<T>(this.main, name);
    }

    /// <summary>
    /// Sets Tool > Option's question and option modes, e.g. "Normal" and "Disorder".
    /// </summary>
    private void Modes(string question, string option)
    {
        // The handler acts on the Option dialog opened by the menu click inside the using block.
        // It checks the radio buttons named by joining prefix and mode, for example
        // rbtnQuestionNormal, then presses OK.
        using (Ui.Dialogs dialogs = Ui.Answer(form =>
        {
            Ui.Get<RadioButton>(form, "rbtnQuestion" + question).Checked = true;
            Ui.Get<RadioButton>(form, "rbtnOption" + option).Checked = true;
            Ui.Press("btnOk")(form);
        }))
        {
            Ui.Click(this.main, "tsmiToolOption");
        }
    }

    /// <summary>
    /// Opens the practice, sets questions and options in their order and starts answering.
    /// </summary>
    private void StartInOrder()
    {
        this.Start(new MainForm(this.WritePractice()));
        // Normal modes keep questions in question-number order (Q0, Q1, Q2, Q3) and options in A
        // to D order, which the answering tests rely on.
        this.Modes("Normal", "Normal");
        Ui.Click(this.main, "tsmiPracticeStartAnswer");
    }

    private string Shown
    {
        // Trimmed question text, a bar, then the four option labels joined by commas, for example
        // "1. Q0|Q0A,Q0B,Q0C,Q0D".
        get { return this.Get<Label>("lblQuestion").Text.Trim() + "|" + string.Join(",", this.Get<Label[]>("alblOption").Select(label => label.Text)); }
    }

    /// <summary>
    /// Checks the options of the shown question by their letters.
    /// </summary>
    private void Choose(string letters)
    {
        // Both arrays are read because the form shows radio buttons for single-answer questions
        // and check boxes for multiple-answer ones.
        RadioButton[] radios = this.Get<RadioButton[]>("arbtnOption");
        CheckBox[] checks = this.Get<CheckBox[]>("achkOption");
        for (int i = 0; i < 4; i++)
        {
            // For letters "BC", indexes 1 and 2 become checked and 0 and 3 cleared, so earlier
            // choices are overwritten.
            bool check = letters.IndexOf((char)('A' + i)) != -1;
            // A radio array with no parent on its button is treated as off screen, so the check
            // boxes take the letters.
            if (radios != null && radios[i].Parent != null)
            {
                radios[i].Checked = check;
            }
            else
            {
                checks[i].Checked = check;
            }
        }
    }

    private string Information
    {
        get { return this.Get<TextBox>("txtInformation").Text; }
    }

    private void WriteSetting(string key, string value)
    {
        // The whole config is replaced by one appSettings key, so other settings are absent until
        // Dispose restores the file. Key and value go in unescaped, so they must not hold quotes.
        File.WriteAllText(this.config, "<?xml version=\"1.0\" encoding=\"utf-8\" ?><configuration><appSettings><add key=\"" + key + "\" value=\"" + value + "\"/></appSettings></configuration>");
        // Without this, the program would keep the settings it read before the file changed.
        NewRun();
    }

    /// <summary>
    /// Makes the program's .config be read again, as a new run of the program reads it. Mono's
    /// RefreshSection keeps the configuration it has read, so its cache is dropped as well.
    /// </summary>
    private static void NewRun()
    {
        ConfigurationManager.RefreshSection("appSettings");
        // configSystem is read as a private static field; if GetField finds none, it returns null
        // and GetValue then throws.
        object system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
        FieldInfo cache = system.GetType().GetField("cfg", BindingFlags.Instance | BindingFlags.NonPublic);
        // Where the config system has no cfg field, RefreshSection alone has to make the new file
        // take effect.
        if (cache != null)
        {
            cache.SetValue(system, null);
        }
    }
    #endregion

    #region 注册
    [Fact]
    public void RegistrationCheckRefusesAnEmptyOrWrongSerial()
    {
        // IsRegistered is private and static on AnswerSystem.Program, so it is reached by
        // reflection and called with no arguments; each call reads the setting written just before
        // it.
        Func<bool> registered = () => (bool)typeof(MainForm).Assembly.GetType("AnswerSystem.Program").GetMethod("IsRegistered", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);

        this.WriteSetting("serialnumber", "");
        Assert.False(registered());
        this.WriteSetting("serialnumber", "not a serial");
        Assert.False(registered());
        DES des = new DES();
        des.IV = "ApplicationRun";
        des.Key = "FormRegi";
        // Even a serial built from this machine's CPU info plus "_1_Name", encrypted with the same
        // key and IV strings, must be refused.
        this.WriteSetting("serialnumber", des.Encrypt(new MachineCode().GetCpuInfo() + "_1_Name"));
        Assert.False(registered());
    }

    [Fact]
    public void RegisterFormGivesAPollCodeAndRefusesEmptyAndWrongSerials()
    {
        this.WriteSetting("serialnumber", "");
        RegisterForm register = new RegisterForm();
        register.Show();
        using (Ui.Dialogs dialogs = Ui.Answer(Ui.Result(DialogResult.OK)))
        {
            // Next with the student number and name still empty raises exactly one message, and
            // the form stays on its first step.
            Ui.Click(register, "btnNext");
            Assert.Equal("填写提示|", dialogs.Texts);
        }
        Ui.Get<TextBox>(register, "txtStudentNo").Text = "20260001";
        Ui.Get<TextBox>(register, "txtName").Text = "学生";
        // With both fields filled, Next moves to step 2 of 2 and shows a non-empty poll code.
        Ui.Click(register, "btnNext");
        string pollCode = Ui.Get<TextBox>(register, "txtPollCode").Text;
        Assert.NotEqual("", pollCode);
        Assert.True(Ui.Get<Panel>(register, "pnlRegister").Visible);
        Assert.Equal("步骤：2/2", Ui.Get<Label>(register, "lblStep").Text);

        using (Ui.Dialogs dialogs = Ui.Answer(Ui.Result(DialogResult.OK), Ui.Result(DialogResult.OK), Ui.Result(DialogResult.OK)))
        {
            // Copy then paste puts the poll code into the serial box. A blank serial then raises a
            // third message, and the form stays open and undisposed.
            Ui.Click(register, "btnCopyPollCode");
            Ui.Click(register, "btnPasteSerialNumber");
            Assert.Equal(pollCode, Ui.Get<TextBox>(register, "txtSerialNumber").Text);
            Ui.Get<TextBox>(register, "txtSerialNumber").Text = " ";
            Ui.Click(register, "btnFinish");
            Assert.Equal("复制提示|粘贴提示|注册提示|", dialogs.Texts);
        }
        Assert.False(register.IsDisposed);

        // Entering the poll code itself as the serial is refused: the result is Cancel, Register
        // stays false and the code is not written to the config.
        Ui.Get<TextBox>(register, "txtSerialNumber").Text = pollCode;
        Ui.Click(register, "btnFinish");
        Assert.Equal(DialogResult.Cancel, register.DialogResult);
        Assert.False(register.Register);
        Assert.DoesNotContain(pollCode, File.ReadAllText(this.config));
        register.Dispose();
    }
    #endregion

    #region 打开练习
    [Fact]
    public void APracticeOpensByArgumentMenuAndDragAndDrop()
    {
        string file = this.WritePractice();
        // Opened by argument, the title names set 1, and the count of 4 includes the inserted Q0.
        this.Start(new MainForm(file));
        Assert.Equal("练习1 - 练习答题", this.main.Text);
        Assert.Equal("ChoiceQuestion1_ChoiceOption1", this.Get<TextBox>("txtName").Text);
        Assert.Equal("题数: 4", this.Get<ToolStripStatusLabel>("tsslTotal").Text);
        Assert.True(this.Get<ToolStripMenuItem>("tsmiPracticeStartAnswer").Enabled);

        this.Start(new MainForm());
        Assert.False(this.Get<ToolStripMenuItem>("tsmiPracticeStartAnswer").Enabled);
        using (Ui.Dialogs dialogs = Ui.Answer(Ui.File(file)))
        {
            Ui.Click(this.main, "tsmiFileOpen");
        }
        Assert.Equal("练习1 - 练习答题", this.main.Text);

        // With a practice already open, File > Open first asks a question; only that prompt is
        // answered here, with No.
        using (Ui.Dialogs dialogs = Ui.Answer(Ui.Result(DialogResult.No)))
        {
            Ui.Click(this.main, "tsmiFileOpen");
            Assert.Equal("打开提示|", dialogs.Texts);
        }

        this.Start(new MainForm());
        DataObject data = new DataObject(DataFormats.FileDrop, new[] { file });
        // Drag and drop is simulated by calling the private DragDrop handler with a FileDrop data
        // object holding the path.
        Ui.Call(this.main, "MainForm_DragDrop", this.main, new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
        Assert.Equal("ChoiceQuestion1_ChoiceOption1", this.Get<TextBox>("txtName").Text);
    }

    [Fact]
    public void AFileThatIsNoPracticeIsReported()
    {
        string file = Path.Combine(this.folder, "broken.pra");
        File.WriteAllText(file, "not a practice");
        using (Ui.Dialogs dialogs = Ui.Answer(Ui.Result(DialogResult.OK)))
        {
            // The open message appears while the constructor runs, so Start sits inside the using
            // block.
            this.Start(new MainForm(file));
            Assert.Equal("打开提示|", dialogs.Texts);
        }
        // The bare title and disabled Start Answer show that no practice was loaded.
        Assert.Equal("练习答题", this.main.Text);
        Assert.False(this.Get<ToolStripMenuItem>("tsmiPracticeStartAnswer").Enabled);
    }

    [Fact]
    public void ViewMenuSetsTopMostAndTransparency()
    {
        this.Start(new MainForm());
        Ui.Click(this.main, "tsmiViewTopMost");
        Assert.True(this.main.TopMost && this.Get<ToolStripMenuItem>("tsmiViewTopMost").Checked);

        using (Ui.Dialogs dialogs = Ui.Answer(form =>
        {
            // A trackbar value of 60 shows as 60% in the label and becomes Form.Opacity 0.6 and
            // intCurrentOpacity 60 after OK.
            Ui.Get<TrackBar>(form, "trbOpacity").Value = 60;
            Assert.Equal("不透明度: 60%", Ui.Get<Label>(form, "lblOpacity").Text);
            Ui.Press("btnOk")(form);
        }))
        {
            Ui.Click(this.main, "tsmiViewTransparency");
        }
        Assert.Equal(0.6, this.main.Opacity, 2);
        Assert.Equal(60, this.Get<int>("intCurrentOpacity"));
        Assert.True(this.main.TopMost);

        // Cancel closes the dialog as its single answer, and TopMost, set earlier, survives both
        // OK and Cancel.
        using (Ui.Dialogs dialogs = Ui.Answer(Ui.Press("btnCancel")))
        {
            Ui.Click(this.main, "tsmiViewTransparency");
            Assert.Equal(1, dialogs.Answered);
        }
        Assert.True(this.main.TopMost);
    }

    [Fact]
    public void SelectPracticeChoosesTheSetToPractise()
    {
        this.Start(new MainForm(this.WritePractice()));
        using (Ui.Dialogs dialogs = Ui.Answer(form =>
        {
            Assert.Equal(2, Ui.Get<ListBox>(form, "lstPractice").Items.Count);
            // Index 1 picks set 2, whose two questions S1 and S2 replace set 1's four, and the
            // status bar shows set 2 of 2.
            Ui.Get<ListBox>(form, "lstPractice").SelectedIndex = 1;
            Ui.Press("btnOk")(form);
        }))
        {
            Ui.Click(this.main, "tsmiPracticeSelect");
        }
        Assert.Equal("ChoiceQuestion2_ChoiceOption2", this.Get<TextBox>("txtName").Text);
        Assert.Equal("题数: 2", this.Get<ToolStripStatusLabel>("tsslTotal").Text);
        Assert.Equal("练习: 2/2", this.Get<ToolStripStatusLabel>("tsslPractice").Text);
    }

    [Fact]
    public void PropertiesShowThePracticeInformation()
    {
        this.Start(new MainForm(this.WritePractice()));
        string text = null;
        using (Ui.Dialogs dialogs = Ui.Answer(form =>
        {
            text = Ui.Get<TextBox>(form, "txtProperties").Text;
            Ui.Press("btnOk")(form);
        }))
        {
            Ui.Click(this.main, "tsmiPracticeProperties");
        }
        // Each property line ends with CRLF, so the trailing \r\n makes Contains match a whole
        // line.
        Assert.Contains("名称: 练习1\r\n", text);
        Assert.Contains("版本: Version 1.0\r\n", text);
        Assert.Contains("练习数: 2\r\n", text);
    }
    #endregion

    #region 答题
    [Fact]
    public void AnsweringShowsRightWrongAndNotDoneAndGoesByQuestionNumber()
    {
        this.StartInOrder();
        // Q0 comes first, and Up is disabled on the first question.
        Assert.Equal("1. Q0|Q0A,Q0B,Q0C,Q0D", this.Shown);
        Assert.False(this.Get<Button>("btnUpChoice").Enabled);

        this.Choose("B");
        Assert.Equal("已选答案: B", this.Get<Label>("lblAnswer").Text);
        Ui.Click(this.main, "btnDownChoice");
        // Moving on reports the result of the question just left: 1 is right because Q0's answer
        // is B.
        Assert.Equal("1: 正确！", this.Information);
        Assert.Equal("2. Q1|Q1A,Q1B,Q1C,Q1D", this.Shown);

        this.Choose("C");
        Ui.Click(this.main, "btnDownChoice");
        // C on Q1, whose answer is A, is reported wrong.
        Assert.Equal("2: 错误！", this.Information);
        // Q2 has two answers, so check boxes are on screen. Double-clicking option labels B and C
        // checks those two.
        Assert.NotNull(this.Get<CheckBox[]>("achkOption")[0].Parent);
        Ui.Call(this.main, "LabelOption_DoubleClick", this.Get<Label[]>("alblOption")[1], EventArgs.Empty);
        Ui.Call(this.main, "LabelOption_DoubleClick", this.Get<Label[]>("alblOption")[2], EventArgs.Empty);
        Assert.Equal("已选答案: BC", this.Get<Label>("lblAnswer").Text);
        // Show Answer writes question 3's key into the information box.
        Ui.Click(this.main, "btnShowAnswer");
        Assert.Equal("3: BC", this.Information);
        this.Get<CheckBox>("chkMark").Checked = true;

        Ui.Click(this.main, "btnDownChoice");
        // Q2 answered BC is right. Going back from question 4 without choosing reports 4 as not
        // done, and question 3 keeps its mark.
        Assert.Equal("3: 正确！", this.Information);
        Ui.Click(this.main, "btnUpChoice");
        Assert.Equal("4: 未做！", this.Information);
        Assert.True(this.Get<CheckBox>("chkMark").Checked);

        this.Get<TextBox>("txtGo").Text = "1";
        Ui.Click(this.main, "btnGo");
        Assert.Equal("1. Q0|Q0A,Q0B,Q0C,Q0D", this.Shown);
        Assert.Equal("编号: 1", this.Get<ToolStripStatusLabel>("tsslNumber").Text);
        // 9 is past the 4 questions, so nothing moves and the box is reset to 1, the current
        // number.
        this.Get<TextBox>("txtGo").Text = "9";
        Ui.Click(this.main, "btnGo");
        Assert.Equal("1", this.Get<TextBox>("txtGo").Text);
    }

    [Fact]
    public void OptionModesOrderQuestionsAndKeepOptionsThatMayNotBeShuffled()
    {
        this.Start(new MainForm(this.WritePractice()));
        using (Ui.Dialogs dialogs = Ui.Answer(form =>
        {
            // Disorder is the default question mode. Cancel discards the switch to Normal, which
            // the mode field confirms.
            Assert.True(Ui.Get<RadioButton>(form, "rbtnQuestionDisorder").Checked);
            Ui.Get<RadioButton>(form, "rbtnQuestionNormal").Checked = true;
            Ui.Press("btnCancel")(form);
        }))
        {
            Ui.Click(this.main, "tsmiToolOption");
        }
        Assert.Equal("Disorder", this.Get<object>("obdabexQuestionMode").ToString());

        // Options are set to Disorder, yet every question below still lists A to D in order, since
        // Question writes OptionDisorder false for all of them.
        this.Modes("Normal", "Disorder");
        Ui.Click(this.main, "tsmiPracticeStartAnswer");
        string[] shown = new string[4];
        for (int i = 0; i < 4; i++)
        {
            shown[i] = this.Shown;
            Ui.Click(this.main, "btnDownChoice");
        }
        Assert.Equal(new[] { "1. Q0|Q0A,Q0B,Q0C,Q0D", "2. Q1|Q1A,Q1B,Q1C,Q1D", "3. Q2|Q2A,Q2B,Q2C,Q2D", "4. Q3|Q3A,Q3B,Q3C,Q3D" }, shown);
    }

    [Fact]
    public void FinishCountsTheAnswersAndListsTheWrongOnes()
    {
        this.StartInOrder();
        // Q0 gets right answer B, Q1 wrong answer C plus a mark, Q2 the right answer BC without
        // Next, and Q3 is never reached.
        this.Choose("B");
        Ui.Click(this.main, "btnDownChoice");
        this.Choose("C");
        this.Get<CheckBox>("chkMark").Checked = true;
        Ui.Click(this.main, "btnDownChoice");
        this.Choose("BC");

        string statistics = null;
        string detail = null;
        string text = Path.Combine(this.folder, "detail.txt");
        string mark = Path.Combine(this.folder, "wrong.pram");
        // Handlers answer, in order: the statistics form, the detail form, the text save dialog,
        // the detail form again to save as mark, the mark file dialog, then Close on detail and on
        // statistics, seven in all.
        using (Ui.Dialogs dialogs = Ui.Answer(form =>
        {
            statistics = Ui.Get<Label>(form, "lblStatistics").Text;
            Ui.Later(form, () => Ui.Click(form, "btnDetail"));
        }, form =>
        {
            detail = Ui.Get<TextBox>(form, "txtDetail").Text;
            Ui.Later(form, () => Ui.Click(form, "btnSaveAll"));
        }, Ui.File(text), form => Ui.Later(form, () => Ui.Click(form, "btnSaveAsMark")), Ui.File(mark), Ui.Press("btnClose"), Ui.Press("btnClose")))
        {
            Ui.Click(this.main, "tsmiPracticeFinishAnswer");
            Assert.Equal(7, dialogs.Answered);
        }

        // The pending BC on Q2 is counted: 3 done, 2 right (Q0, Q2), 1 wrong (Q1), 1 not done
        // (Q3), 1 marked.
        Assert.Equal("题数: 4\r\n\r\n已做: 3\r\n\r\n正确: 2\r\n\r\n错误: 1\r\n\r\n未做: 1\r\n\r\n标记: 1", statistics);
        // Only the wrong question is listed, numbered from 1, so Q0, answered right, does not
        // appear.
        Assert.Contains("1. Q1\r\n    A. Q1A", detail);
        Assert.Contains("参考答案：A\r\n    你的答案：C", detail);
        Assert.DoesNotContain("Q0", detail);
        Assert.Equal(detail, File.ReadAllText(text));
        // Finishing disables Finish and enables Start again.
        Assert.False(this.Get<ToolStripMenuItem>("tsmiPracticeFinishAnswer").Enabled);
        Assert.True(this.Get<ToolStripMenuItem>("tsmiPracticeStartAnswer").Enabled);

        DataObject data = new DataObject(DataFormats.FileDrop, new[] { mark });
        // The wrong-question file opens by drag and drop as a practice of that one question.
        Ui.Call(this.main, "MainForm_DragDrop", this.main, new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
        Assert.Equal("题数: 1", this.Get<ToolStripStatusLabel>("tsslTotal").Text);
        Assert.Equal("1. Q1|Q1A,Q1B,Q1C,Q1D", this.Shown);
    }

    [Fact]
    public void SelectQuestionJumpsToTheChosenQuestion()
    {
        this.StartInOrder();
        this.Choose("B");
        this.Get<CheckBox>("chkMark").Checked = true;
        string[] items = null;
        using (Ui.Dialogs dialogs = Ui.Answer(form =>
        {
            ListBox list = Ui.Get<ListBox>(form, "lstQuestion");
            // Each item shows number, content, then a done or not-done tag and a mark tag when
            // marked; index 2 is question 3.
            items = list.Items.Cast<string>().ToArray();
            list.SelectedIndex = 2;
            Ui.Press("btnOk")(form);
        }))
        {
            Ui.Click(this.main, "btnSelectQuestion");
        }
        Assert.Equal("1. Q0  [已做]  [标记]", items[0]);
        Assert.Equal("3. Q2  [未做]", items[2]);
        Assert.Equal("3. Q2|Q2A,Q2B,Q2C,Q2D", this.Shown);
        Assert.Equal("当前编号: 3", this.Get<ToolStripStatusLabel>("tsslCurrent").Text);
    }

    [Fact]
    public void MarksAreSavedAndOpenedToPractiseOnlyTheMarkedQuestions()
    {
        this.StartInOrder();
        Ui.Click(this.main, "btnDownChoice");
        // Marks go on question 2 (Q1) and question 4 (Q3), leaving Q0 and Q2 unmarked.
        this.Get<CheckBox>("chkMark").Checked = true;
        Ui.Click(this.main, "btnDownChoice");
        Ui.Click(this.main, "btnDownChoice");
        this.Get<CheckBox>("chkMark").Checked = true;
        string mark = Path.Combine(this.folder, "marks.pram");
        using (Ui.Dialogs dialogs = Ui.Answer(Ui.File(mark), Ui.Press("btnClose")))
        {
            Ui.Click(this.main, "tsmiPracticeSaveMark");
            Ui.Click(this.main, "tsmiPracticeFinishAnswer");
            Assert.Equal(2, dialogs.Answered);
        }
        // The mark file is read as UTF-16 and must not contain the text QuestionID.
        Assert.DoesNotContain("QuestionID", File.ReadAllText(mark, System.Text.Encoding.Unicode));

        using (Ui.Dialogs dialogs = Ui.Answer(Ui.File(mark)))
        {
            Ui.Click(this.main, "tsmiPracticeOpenMark");
        }
        // Only the marked Q1 and Q3 come back, renumbered 1 and 2, and Down is disabled on the
        // last.
        Assert.Equal("题数: 2", this.Get<ToolStripStatusLabel>("tsslTotal").Text);
        Assert.Equal("1. Q1|Q1A,Q1B,Q1C,Q1D", this.Shown);
        Ui.Click(this.main, "btnDownChoice");
        Assert.Equal("2. Q3|Q3A,Q3B,Q3C,Q3D", this.Shown);
        Assert.False(this.Get<Button>("btnDownChoice").Enabled);
    }

    [Fact]
    public void GeneratePracticeMakesAPaperWithAnAnswerKey()
    {
        this.Start(new MainForm(this.WritePractice()));
        this.Modes("Normal", "Normal");
        string paper = null;
        string text = Path.Combine(this.folder, "paper.txt");
        using (Ui.Dialogs dialogs = Ui.Answer(form =>
        {
            paper = Ui.Get<TextBox>(form, "txtPractice").Text;
            Ui.Later(form, () => Ui.Click(form, "btnSave"));
        }, Ui.File(text), Ui.Press("btnClose")))
        {
            Ui.Click(this.main, "tsmiGeneratePractice");
            Assert.Equal(3, dialogs.Answered);
        }
        // The paper indents questions by four spaces and options by eight, in number order because
        // of the Normal modes.
        Assert.Contains("    1. Q0\r\n        A. Q0A\r\n        B. Q0B\r\n        C. Q0C\r\n        D. Q0D\r\n    2. Q1", paper);
        // The key lists answers by number: Q0's B, then Q1's A, Q2's BC and Q3's D.
        Assert.EndsWith("参考答案\r\n\r\n    1. B\r\n    2. A\r\n    3. BC\r\n    4. D", paper);
        // The saved file holds exactly the text shown in the form.
        Assert.Equal(paper, File.ReadAllText(text));
    }
    #endregion

    #region 帮助与配置
    [Fact]
    public void HelpMenuShowsInstructionGettingStartedAndAbout()
    {
        this.Start(new MainForm());
        Ui.Click(this.main, "tsmiHelpInstruction");
        Assert.True(this.Get<InstructionForm>("frmInstruction").Visible);
        Ui.Click(this.main, "tsmiHelpUse");
        HelpForm help = this.Get<HelpForm>("frmHelp");
        Assert.Contains("打开练习", Ui.Get<TextBox>(help, "txtHelp").Text);
        // A second click reuses the existing help form and does not create a new one.
        Ui.Click(this.main, "tsmiHelpUse");
        Assert.Same(help, this.Get<HelpForm>("frmHelp"));

        Ui.Click(this.main, "tsmiHelpAbout");
        AboutForm about = this.Get<AboutForm>("frmAbout");
        Assert.True(about.Visible);
        Assert.Equal("练习答题系统", Ui.Get<Label>(about, "lblName").Text);
        Assert.Equal("版本：1.0.0.0", Ui.Get<Label>(about, "lblVersion").Text);
        // Closing About only hides it: it is neither visible nor disposed, and the menu shows the
        // same instance again.
        about.Close();
        Assert.False(about.Visible || about.IsDisposed);
        Ui.Click(this.main, "tsmiHelpAbout");
        Assert.True(about.Visible);
        help.Dispose();
    }

    [Fact]
    public void WindowAndModesAreKeptInTheConfigBetweenRuns()
    {
        // An empty opacity setting gives 0.9 opacity at start.
        this.WriteSetting("opacity", "");
        this.Start(new MainForm());
        Assert.Equal(0.9, this.main.Opacity, 2);
        Ui.Click(this.main, "tsmiViewTopMost");
        this.Modes("Normal", "IgnoreOrder");
        using (Ui.Dialogs dialogs = Ui.Answer(form =>
        {
            Ui.Get<TrackBar>(form, "trbOpacity").Value = 70;
            Ui.Press("btnOk")(form);
        }))
        {
            Ui.Click(this.main, "tsmiViewTransparency");
        }
        this.main.SetBounds(30, 40, 720, 480);
        // ResizeEnd is raised by hand after SetBounds, so the form's handler sees the new bounds.
        Ui.Call(this.main, "MainForm_ResizeEnd", this.main, EventArgs.Empty);
        this.main.Close();
        // The settings are re-read as in a new run, so the values checked below come from the
        // config and not from memory.
        NewRun();
        this.Start(new MainForm());
        // Opacity, TopMost, bounds and both modes from the first form all come back in the second.
        Assert.Equal(0.7, this.main.Opacity, 2);
        Assert.True(this.main.TopMost && this.Get<ToolStripMenuItem>("tsmiViewTopMost").Checked);
        Assert.Equal(new[] { 30, 40, 720, 480 }, new[] { this.main.Left, this.main.Top, this.main.Width, this.main.Height });
        Assert.Equal("Normal IgnoreOrder", this.Get<object>("obdabexQuestionMode") + " " + this.Get<object>("obdabexOptionMode"));
    }
    #endregion
}
