/*
 * Exercises the practice library end to end through xUnit tests. The constructor builds a practice
 * with one information row and one choice set, and most tests add questions through the Add
 * helper. They then change the questions through PracticeHandle and read the result back through
 * Order and OptionsOf, which list question contents by QuestionNumber and option contents by
 * OptionNumber. xUnit builds a new instance for each test, so every test starts from a fresh
 * dataset and its own temporary folder, which Dispose removes. The remaining tests check the DES,
 * DataProtection and DataSort helpers on their own.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using EditSystem;
using OBDABEX.DataOperation;
using OBDABEX.EnumerationType;
using Practice.BLL;
using Practice.DAL;
using Practice.Model;
using Xunit;

public class LibraryTests : IDisposable
{
    /// <summary>
    /// A new GUID per instance keeps the files of different tests apart.
    /// </summary>
    private readonly string folder = Path.Combine(Path.GetTempPath(), "LibraryTests" + Guid.NewGuid().ToString("N"));
    private readonly PracticeDataSet practice = new PracticeDataSet();
    private readonly ChoiceDataTable choice;

    /// <summary>
    /// A practice as EditSystem starts one, with one choice set made by CreateChoice.
    /// </summary>
    public LibraryTests()
    {
        Directory.CreateDirectory(this.folder);
        DataTable information = this.practice.PracticeData.Tables["PracticeInformation"];
        // Values are positional and must follow the column order of PracticeInformation; the first
        // one, "Practice", is the PracticeName that the save test reads back.
        information.Rows.Add("Practice", "Version 1.0", "Description", 1, 1, "Teacher", DateTime.Now, DateTime.Now, "Memo");
        // The returned table pair is the one the tests edit;
        // CreateChoiceAddsTheSetWithItsTwoTables asserts that it is the same instance stored in
        // the dataset.
        this.choice = PracticeHandle.CreateChoice(this.practice, "ChoiceQuestion1", "ChoiceOption1");
    }

    public void Dispose()
    {
        // Recursive, so files saved by a test go with the folder.
        Directory.Delete(this.folder, true);
    }

    private static ChoiceQuestion Question(int number, string content)
    {
        return new ChoiceQuestion { QuestionNumber = number, QuestionContent = content, QuestionMultiple = false, OptionDisorder = true, QuestionMemo = content + " memo" };
    }

    private static ChoiceOption[] Options(string content, int count)
    {
        // The first option is the only answer, and letters are appended in order, so
        // Options("new", 2) gives "newA" and "newB".
        return Enumerable.Range(0, count).Select(i => new ChoiceOption { OptionContent = content + (char)('A' + i), QuestionAnswer = i == 0, OptionMemo = "" }).ToArray();
    }

    private void Add(params string[] contents)
    {
        foreach (string content in contents)
        {
            // Numbers follow the count of current rows, so Add("one", "two") numbers them 1 and 2
            // and adds four options to each, eight in all.
            PracticeHandle.AddChoice(this.choice, Question(this.choice.ChoiceQuestion.Select().Length + 1, content), Options(content, 4));
        }
    }

    private static string[] Order(DataTable question)
    {
        // Select without a row-state filter returns only current rows, so rows marked Deleted are
        // left out of the listed order.
        return question.Select("", "QuestionNumber Asc").Select(row => row["QuestionContent"].ToString()).ToArray();
    }

    private string[] OptionsOf(string content)
    {
        // The content is spliced into a filter expression unquoted, so it must be unique and
        // contain no single quote.
        DataRow question = this.choice.ChoiceQuestion.Select("QuestionContent = '" + content + "'")[0];
        return this.choice.ChoiceOption.Select("QuestionID = " + question["QuestionID"], "OptionNumber Asc").Select(row => row["OptionContent"].ToString()).ToArray();
    }

    [Theory]
    [InlineData("practice.pra", false)]
    [InlineData("practice.xml", true)]
    public void SaveAndOpenKeepThePractice(string name, bool plain)
    {
        this.Add("one", "two");
        string file = Path.Combine(this.folder, name);

        Assert.True(PracticeHandle.SavePractice(this.practice, file));
        PracticeDataSet opened = PracticeHandle.OpenPractice(file);

        // The file is read as UTF-16; only the plain .xml form is expected to show the element
        // text, and the .pra form must not.
        Assert.Equal(plain, File.ReadAllText(file, System.Text.Encoding.Unicode).Contains("<QuestionContent>one</QuestionContent>"));
        Assert.Equal(new[] { "one", "two" }, Order(opened.PracticeData.Tables["ChoiceQuestion1"]));
        Assert.Equal(8, opened.PracticeData.Tables["ChoiceOption1"].Rows.Count);
        Assert.Equal("Practice", opened.PracticeData.Tables["PracticeInformation"].Rows[0]["PracticeName"]);
        // The member name joins the question and option table names with an underscore.
        Assert.Equal("ChoiceQuestion1_ChoiceOption1", opened.PracticeData.Tables["MemberInformation"].Rows[0]["MemberName"]);
    }

    [Fact]
    public void OpenRefusesAPraFileWithAnotherKey()
    {
        string file = Path.Combine(this.folder, "other.pra");
        // The file is encrypted by a DES whose key and IV are left as constructed, and opening it
        // must throw.
        File.WriteAllText(file, new DES().Encrypt("<NewDataSet />"), System.Text.Encoding.Unicode);

        Assert.ThrowsAny<Exception>(() => PracticeHandle.OpenPractice(file));
    }

    [Fact]
    public void CreateChoiceAddsTheSetWithItsTwoTables()
    {
        DataRow member = this.practice.PracticeData.Tables["MemberInformation"].Rows[0];
        DataRow[] content = this.practice.PracticeData.Tables["MemberContent"].Select("MemberID = " + member["MemberID"], "MemberContentID");

        Assert.Equal(1, member["MemberNumber"]);
        Assert.Equal("Choice Question", member["MemberType"]);
        Assert.Equal(new[] { "ChoiceQuestion1", "ChoiceOption1" }, content.Select(row => row["MemberContentName"].ToString()).ToArray());
        Assert.Same(this.choice.ChoiceQuestion, this.practice.PracticeData.Tables["ChoiceQuestion1"]);
        Assert.Same(this.choice.ChoiceOption, this.practice.PracticeData.Tables["ChoiceOption1"]);
    }

    [Fact]
    public void ModelFormsAddInsertUpdateAndDeleteInOrder()
    {
        this.Add("one", "two", "three");

        // The question carries number 4, but position 2 decides where it lands, and the later
        // questions move down by one.
        PracticeHandle.InsertChoice(this.choice, Question(4, "inserted"), Options("inserted", 3), 2);
        Assert.Equal(new[] { "one", "inserted", "two", "three" }, Order(this.choice.ChoiceQuestion));

        // Number 3 is now "two" after the insert, so "two" is replaced and its four options give
        // way to the two new ones.
        PracticeHandle.UpdateChoice(this.choice, Question(3, "updated"), Options("new", 2));
        Assert.Equal(new[] { "one", "inserted", "updated", "three" }, Order(this.choice.ChoiceQuestion));
        Assert.Equal(new[] { "newA", "newB" }, this.OptionsOf("updated"));

        // Removing the first question renumbers the rest from 1; the options left are 3 + 2 + 4 =
        // 9.
        PracticeHandle.DeleteChoice(this.choice, 1);
        Assert.Equal(new[] { "inserted", "updated", "three" }, Order(this.choice.ChoiceQuestion));
        Assert.Equal(new[] { 1, 2, 3 }, this.choice.ChoiceQuestion.Select("", "QuestionNumber Asc").Select(row => (int)row["QuestionNumber"]).ToArray());
        Assert.Equal(9, this.choice.ChoiceOption.Select().Length);
    }

    [Fact]
    public void DataRowFormsAddInsertUpdateAndDeleteInOrder()
    {
        foreach (string content in new[] { "one", "two", "three", "inserted" })
        {
            DataRow question = this.choice.ChoiceQuestion.NewRow();
            // For "inserted" this is 4, yet the insert at position 2 decides its place.
            question["QuestionNumber"] = this.choice.ChoiceQuestion.Rows.Count + 1;
            question["QuestionContent"] = content;
            question["QuestionMultiple"] = false;
            question["OptionDisorder"] = false;
            DataRow[] options = Enumerable.Range(0, 2).Select(i => this.choice.ChoiceOption.NewRow()).ToArray();
            for (int i = 0; i < options.Length; i++)
            {
                options[i]["OptionNumber"] = i;
                // The QuestionID is read before the row is added, so options link to the new
                // question while it is still detached.
                options[i]["QuestionID"] = question["QuestionID"];
                options[i]["OptionContent"] = content + (char)('A' + i);
            }
            if (content == "inserted")
            {
                PracticeHandle.InsertChoice(this.choice, question, options, 2);
            }
            else
            {
                PracticeHandle.AddChoice(this.choice, question, options);
            }
        }
        Assert.Equal(new[] { "one", "inserted", "two", "three" }, Order(this.choice.ChoiceQuestion));

        DataRow two = this.choice.ChoiceQuestion.Select("QuestionContent = 'two'")[0];
        DataRow changed = this.choice.ChoiceQuestion.NewRow();
        // The copy keeps the QuestionID and QuestionNumber of "two" but is never added itself;
        // UpdateChoice applies it to the existing question.
        changed.ItemArray = two.ItemArray;
        changed["QuestionContent"] = "updated";
        changed["QuestionMultiple"] = true;
        DataRow option = this.choice.ChoiceOption.NewRow();
        // A copy of the first option of "two", so the update leaves that question with this one
        // option only.
        option.ItemArray = this.choice.ChoiceOption.Select("QuestionID = " + two["QuestionID"], "OptionNumber")[0].ItemArray;
        option["OptionContent"] = "kept";
        PracticeHandle.UpdateChoice(this.choice, changed, new[] { option });
        Assert.Equal(new[] { "one", "inserted", "updated", "three" }, Order(this.choice.ChoiceQuestion));
        Assert.True((bool)this.choice.ChoiceQuestion.Select("QuestionContent = 'updated'")[0]["QuestionMultiple"]);
        Assert.Equal(new[] { "kept" }, this.OptionsOf("updated"));
        // Another question's options must stay unchanged by the update.
        Assert.Equal(new[] { "threeA", "threeB" }, this.OptionsOf("three"));

        // Position 2 now holds "inserted".
        PracticeHandle.DeleteChoice(this.choice, 2);
        Assert.Equal(new[] { "one", "updated", "three" }, Order(this.choice.ChoiceQuestion));
    }

    [Fact]
    public void UpdateQuestionNumberMovesOneQuestionAndShiftsTheOthers()
    {
        this.Add("one", "two", "three", "four");

        // Moving 1 to 3 shifts the questions between them up by one: two, three, one, four.
        PracticeHandle.UpdateQuestionNumber(this.choice.ChoiceQuestion, 1, 3);
        Assert.Equal(new[] { "two", "three", "one", "four" }, Order(this.choice.ChoiceQuestion));

        // Moving 4 to 1 shifts the others down: four, two, three, one.
        PracticeHandle.UpdateQuestionNumber(this.choice.ChoiceQuestion, 4, 1);
        Assert.Equal(new[] { "four", "two", "three", "one" }, Order(this.choice.ChoiceQuestion));
    }

    [Fact]
    public void SortsNumberTheRowsAscendingOrDescending()
    {
        this.Add("gone", "one", "two", "three");
        // Once accepted, the rows are no longer Added, so deleting "gone" leaves it in the table
        // in Deleted state, and the sorts must skip it.
        this.practice.PracticeData.AcceptChanges();
        PracticeHandle.DeleteChoice(this.choice, 1);
        // This leaves the order three, one, two, yet both sorts expect the order in which the rows
        // were added, not these numbers.
        PracticeHandle.UpdateQuestionNumber(this.choice.ChoiceQuestion, 3, 1);

        PracticeHandle.SortChoice(this.choice, OrderDirection.Asc);
        Assert.Equal(new[] { "one", "two", "three" }, Order(this.choice.ChoiceQuestion));

        PracticeHandle.SortQuestion(this.choice.ChoiceQuestion, OrderDirection.Desc);
        Assert.Equal(new[] { "three", "two", "one" }, Order(this.choice.ChoiceQuestion));
    }

    [Fact]
    public void ChangeChoiceOrderMovesAQuestionBySize()
    {
        this.Add("one", "two", "three", "four");

        // Up by 2 takes "three" from position 3 to position 1.
        PracticeHandle.ChangeChoiceOrder(this.choice, this.choice.ChoiceQuestion.Select("QuestionContent = 'three'")[0], MoveDirection.Up, 2);
        Assert.Equal(new[] { "three", "one", "two", "four" }, Order(this.choice.ChoiceQuestion));

        // Down by 3 takes it from position 1 to position 4, and the others close up.
        PracticeHandle.ChangeChoiceOrder(this.choice, this.choice.ChoiceQuestion.Select("QuestionContent = 'three'")[0], MoveDirection.Down, 3);
        Assert.Equal(new[] { "one", "two", "four", "three" }, Order(this.choice.ChoiceQuestion));
    }

    [Fact]
    public void UpdatePracticeInformationChangesTheSet()
    {
        DataRow member = this.practice.PracticeData.Tables["MemberInformation"].Rows[0];

        PracticeHandle.UpdatePracticeInformation(this.practice, (int)member["MemberID"], "Name", "Description", "Memo");

        Assert.Equal(new object[] { "Name", "Description", "Memo" }, new[] { member["MemberName"], member["MemberDescription"], member["MemberMemo"] });
    }

    [Fact]
    public void DesEncryptsStringsAndFiles()
    {
        DES des = new DES();
        // Both strings are eight characters, the DES key and block size in bytes.
        des.IV = "VECTOR08";
        des.Key = "SECRET08";
        string text = "练习 <xml/> text";
        string cryptograph = des.Encrypt(text);
        Assert.NotEqual(text, cryptograph);
        Assert.Equal(text, des.Decrypt(cryptograph));

        string source = Path.Combine(this.folder, "source.txt");
        string encrypted = Path.Combine(this.folder, "encrypted.bin");
        File.WriteAllText(source, text);
        des.EncryptFile(source, encrypted);
        // The one-argument form overwrites the source in place, and with the same key and IV its
        // bytes must match the two-argument output.
        des.EncryptFile(source);
        Assert.Equal(File.ReadAllBytes(encrypted), File.ReadAllBytes(source));
        // Decrypts in place, bringing the file back to the original text.
        des.DecryptFile(encrypted);
        Assert.Equal(text, File.ReadAllText(encrypted));

        des.Key = "OTHERKEY";
        // After the key changes, the earlier ciphertext must no longer decrypt.
        Assert.ThrowsAny<Exception>(() => des.Decrypt(cryptograph));
        Assert.Throws<FileNotFoundException>(() => des.EncryptFile(Path.Combine(this.folder, "missing")));
    }

    [Fact]
    public void DataProtectionDesAndRsaRoundTrip()
    {
        // The third argument is longer than eight characters, and the round trip still works when
        // the same arguments are passed back.
        string cryptograph = DataProtection.EncryptWithDES("练习 text", "VECTOR08", "SECRET08 and more");

        Assert.NotEqual("练习 text", cryptograph);
        Assert.Equal("练习 text", DataProtection.DecryptWithDES(cryptograph, "VECTOR08", "SECRET08 and more"));

        // No key is passed; encryption and decryption run in the same process.
        cryptograph = DataProtection.EncryptWithRSA("练习 text");
        Assert.NotEqual("练习 text", cryptograph);
        Assert.Equal("练习 text", DataProtection.DecryptWithRSA(cryptograph));
    }

    [Fact]
    public void StringSelectSortSortsLettersBothWays()
    {
        Assert.Equal("ABCD", DataSort.StringSelectSort("DBAC", OrderDirection.Asc));
        Assert.Equal("DCBA", DataSort.StringSelectSort("BDAC", OrderDirection.Desc));
        // Empty input gives an empty result.
        Assert.Equal("", DataSort.StringSelectSort("", OrderDirection.Asc));
    }
}
