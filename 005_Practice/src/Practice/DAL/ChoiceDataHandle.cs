/*
 * Keeps choice questions inside a practice DataSet, using one table with a row per question and a
 * paired table of options linked to them by QuestionID. CreateChoice registers such a pair in the
 * practice's MemberInformation and MemberContent tables and adds both tables to the DataSet. The
 * other methods then add, insert, update, delete, sort and move questions within that pair.
 * Question order lives only in the QuestionNumber column, and the reordering relies on the
 * inherited UpdateQuestionNumber and SortQuestion. Two overload families accept either ready
 * DataRows or ChoiceQuestion and ChoiceOption entities.
 */
using System;
using System.Data;
using Practice.Model;
using Practice.IDAL;
using OBDABEX.EnumerationType;

namespace Practice.DAL
{
    /// <summary>
    /// 选择题的数据存取类
    /// </summary>
    public class ChoiceDataHandle : DataHandle, IChoiceDataHandle
    {
        /// <summary>
        /// 创建选择题
        /// </summary>
        /// <param name="practice">练习集</param>
        /// <param name="choice">选择题存取对象</param>
        public void CreateChoice(PracticeDataSet practice, ChoiceDataTable choice)
        {
            // The new member takes its number from PracticeCount and its creator from the first
            // PracticeInformation row, so that table must already hold a row.
            DataRow memberInformation = practice.PracticeData.Tables["MemberInformation"].NewRow();
            memberInformation["MemberNumber"] = Convert.ToInt32(practice.PracticeData.Tables["PracticeInformation"].Rows[0]["PracticeCount"]);
            memberInformation["MemberName"] = choice.ChoiceQuestion.TableName + "_" + choice.ChoiceOption.TableName;
            memberInformation["MemberType"] = "Choice Question";
            memberInformation["MemberDescription"] = memberInformation["MemberName"];
            memberInformation["Creator"] = practice.PracticeData.Tables["PracticeInformation"].Rows[0]["Creator"];
            memberInformation["CreateDate"] = DateTime.Now;
            memberInformation["UpdateDate"] = DateTime.Now;
            memberInformation["MemberMemo"] = "";
            practice.PracticeData.Tables["MemberInformation"].Rows.Add(memberInformation);

            DataRow question = practice.PracticeData.Tables["MemberContent"].NewRow();
            // MemberID is read back from the member row after it is added, so both content rows
            // point at the same member.
            question["MemberID"] = memberInformation["MemberID"];
            question["MemberContentName"] = choice.ChoiceQuestion.TableName;
            practice.PracticeData.Tables["MemberContent"].Rows.Add(question);

            DataRow option = practice.PracticeData.Tables["MemberContent"].NewRow();
            option["MemberID"] = memberInformation["MemberID"];
            option["MemberContentName"] = choice.ChoiceOption.TableName;
            practice.PracticeData.Tables["MemberContent"].Rows.Add(option);

            // Adding the tables attaches them to this DataSet. Tables.Add throws if a table
            // already belongs to another DataSet or if its name is already taken.
            practice.PracticeData.Tables.Add(choice.ChoiceQuestion);
            practice.PracticeData.Tables.Add(choice.ChoiceOption);
        }

        /// <summary>
        /// 添加选择题
        /// </summary>
        /// <param name="question">选择的题目</param>
        /// <param name="options">选择的选项</param>
        public void AddChoice(ChoiceDataTable choice, DataRow question, DataRow[] options)
        {
            // The rows must come from these two tables' NewRow and must not yet be in any table,
            // or Rows.Add throws.
            choice.ChoiceQuestion.Rows.Add(question);
            foreach (DataRow row in options)
                choice.ChoiceOption.Rows.Add(row);
        }

        /// <summary>
        /// 按序添加选择题
        /// </summary>
        /// <param name="question">选择的题目</param>
        /// <param name="options">选择的选项</param>
        /// <param name="index">添加位置</param>
        public void InsertChoice(ChoiceDataTable choice, DataRow question, DataRow[] options, int index)
        {
            AddChoice(choice, question, options);
            // The new question is expected to carry the last number, equal to the row count, and
            // UpdateQuestionNumber moves that number to index. For example, with 5 rows and index
            // 2, the new row becomes 2 and the old 2 to 4 become 3 to 5.
            UpdateQuestionNumber(choice.ChoiceQuestion, choice.ChoiceQuestion.Select().Length, index);
        }

        /// <summary>
        /// 修改选择题
        /// </summary>
        /// <param name="question">选择的题目</param>
        /// <param name="options">选择的选项</param>
        public void UpdateChoice(ChoiceDataTable choice, DataRow question, DataRow[] options)
        {
            // Find looks the question up by primary key. If the question is not in the table,
            // nothing is changed.
            DataRow row = choice.ChoiceQuestion.Rows.Find(question["QuestionID"]);
            if (row == null)
                return;
            row["QuestionNumber"] = question["QuestionNumber"];
            row["QuestionContent"] = question["QuestionContent"];
            row["QuestionMultiple"] = question["QuestionMultiple"];
            row["OptionDisorder"] = question["OptionDisorder"];
            row["QuestionMemo"] = question["QuestionMemo"];

            int maxID = -1;
            int tempID = -1;
            foreach (DataRow option in options)
            {
                // Options already present are overwritten in place and new ones are added as
                // given. Meanwhile the highest OptionID passed is tracked for the cleanup below.
                row = choice.ChoiceOption.Rows.Find(option["OptionID"]);
                if (row == null)
                    choice.ChoiceOption.Rows.Add(option);
                else
                {
                    row["OptionNumber"] = option["OptionNumber"];
                    row["QuestionID"] = option["QuestionID"];
                    row["OptionContent"] = option["OptionContent"];
                    row["QuestionAnswer"] = option["QuestionAnswer"];
                    row["OptionMemo"] = option["OptionMemo"];
                }
                tempID = Convert.ToInt32(option["OptionID"]);
                if (tempID > maxID)
                    maxID = tempID;
            }
            // Options of this question with an ID above the highest one passed are deleted. For
            // example, existing IDs 10 to 13 with 10 and 11 passed removes 12 and 13. An empty
            // options array leaves maxID at -1 and removes every option of the question.
            DataRow[] resRows = choice.ChoiceOption.Select("OptionID > " + maxID.ToString());
            foreach (DataRow deleteRow in resRows)
                if (deleteRow["QuestionID"].Equals(question["QuestionID"]))
                    deleteRow.Delete();
        }

        /// <summary>
        /// 删除选择题
        /// </summary>
        /// <param name="choice">选择题存取对象</param>
        /// <param name="number">要删除的题号</param>
        public void DeleteChoice(ChoiceDataTable choice, int number)
        {
            int count = choice.ChoiceQuestion.Select().Length;
            // Moving the question to the last number first shifts the later ones down by one. For
            // example, deleting 2 of 5 renumbers 3 to 5 as 2 to 4 and the old 2 as 5, so the
            // numbers stay contiguous after the delete.
            UpdateQuestionNumber(choice.ChoiceQuestion, number, count);
            DataRow[] deleteRows = choice.ChoiceQuestion.Select("QuestionNumber = " + count.ToString());
            // If no row carries the number count, deleteRows is empty and indexing it throws
            // IndexOutOfRangeException.
            DataRow[] option = choice.ChoiceOption.Select("QuestionID = " + deleteRows[0]["QuestionID"].ToString());
            foreach (DataRow row in option)
                row.Delete();
            deleteRows[0].Delete();
        }

        /// <summary>
        /// 对数据的题号进行排序
        /// </summary>
        /// <param name="choice">选择题存取对象</param>
        public void SortChoice(ChoiceDataTable choice, OrderDirection type)
        {
            SortQuestion(choice.ChoiceQuestion, type);
        }

        /// <summary>
        /// 调整选择题顺序
        /// </summary>
        /// <param name="question">要调整的选择题</param>
        /// <param name="direction">调整方向</param>
        /// <param name="size">调整幅度</param>
        public void ChangeChoiceOrder(ChoiceDataTable choice, DataRow question, MoveDirection direction, int size)
        {
            int number = Convert.ToInt32(question["QuestionNumber"]);
            // Setting the moved question to 0 frees its number, so each neighbour can step into
            // the gap the previous one left without two rows sharing a number.
            question["QuestionNumber"] = 0;
            if (direction == MoveDirection.Down)
            {
                DataRow[] temp = choice.ChoiceQuestion.Select("QuestionNumber > " + number.ToString() +
                    " and QuestionNumber <= " + (number + size).ToString());
                // Rows are shifted in order of increasing distance, so each step lands on a number
                // just vacated. For example, number 2 with size 2 moves 3 to 2, then 4 to 3, and
                // the question takes 4.
                for (int index = 1; index <= size; index++)
                    foreach (DataRow row in temp)
                        if (Convert.ToInt32(row["QuestionNumber"]) == number + index)
                        {
                            row["QuestionNumber"] = number + index - 1;
                            break;
                        }
                // The question takes number + size whether or not that many rows followed it.
                question["QuestionNumber"] = number + size;
            }
            else if (direction == MoveDirection.Up)
            {
                DataRow[] temp = choice.ChoiceQuestion.Select("QuestionNumber < " + number.ToString() +
                    " and QuestionNumber >= " + (number - size).ToString());
                // This mirrors the downward case: number 5 with size 2 moves 4 to 5, then 3 to 4,
                // and the question takes 3.
                for (int index = 1; index <= size; index++)
                    foreach (DataRow row in temp)
                        if (Convert.ToInt32(row["QuestionNumber"]) == number - index)
                        {
                            row["QuestionNumber"] = number - index + 1;
                            break;
                        }
                question["QuestionNumber"] = number - size;
            }
            return;
        }

        /// <summary>
        /// 添加选择题
        /// </summary>
        /// <param name="question">选择题实体</param>
        public void AddChoice(ChoiceDataTable choice, ChoiceQuestion question, ChoiceOption[] options)
        {
            DataRow newQuestion = choice.ChoiceQuestion.NewRow();
            newQuestion["QuestionNumber"] = question.QuestionNumber;
            newQuestion["QuestionContent"] = question.QuestionContent;
            newQuestion["QuestionMultiple"] = question.QuestionMultiple;
            newQuestion["OptionDisorder"] = question.OptionDisorder;
            newQuestion["QuestionMemo"] = question.QuestionMemo;
            choice.ChoiceQuestion.Rows.Add(newQuestion);

            DataRow[] newOption = new DataRow[options.Length];
            for (int index = 0; index < options.Length; index++)
            {
                newOption[index] = choice.ChoiceOption.NewRow();
                // Options are numbered by their position in the array starting at 0, and each
                // takes the QuestionID read back from the added question row.
                newOption[index]["OptionNumber"] = index;
                newOption[index]["QuestionID"] = newQuestion["QuestionID"];
                newOption[index]["OptionContent"] = options[index].OptionContent;
                newOption[index]["QuestionAnswer"] = options[index].QuestionAnswer;
                newOption[index]["OptionMemo"] = options[index].OptionMemo;
                choice.ChoiceOption.Rows.Add(newOption[index]);
            }
        }

        /// <summary>
        /// 按序添加选择题
        /// </summary>
        /// <param name="question">选择题实体</param>
        /// <param name="index">添加位置</param>
        public void InsertChoice(ChoiceDataTable choice, ChoiceQuestion question, ChoiceOption[] options, int index)
        {
            AddChoice(choice, question, options);
            // This uses the same renumbering as the DataRow overload: the new question, numbered
            // last, is moved to index.
            UpdateQuestionNumber(choice.ChoiceQuestion, choice.ChoiceQuestion.Select().Length, index);
        }

        /// <summary>
        /// 修改选择题
        /// </summary>
        /// <param name="question">选择题实体</param>
        public void UpdateChoice(ChoiceDataTable choice, ChoiceQuestion question, ChoiceOption[] options)
        {
            // This overload finds the question by its QuestionNumber rather than by ID, and never
            // changes that number.
            DataRow[] row = choice.ChoiceQuestion.Select("QuestionNumber = " + question.QuestionNumber.ToString());
            if (row.Length == 0)
                return;
            // Existing options are taken in OptionNumber order so they pair with the passed
            // options by position.
            DataRow[] resRow = choice.ChoiceOption.Select("QuestionID = " + row[0]["QuestionID"].ToString(), "OptionNumber Asc");
            row[0]["QuestionContent"] = question.QuestionContent;
            row[0]["QuestionMultiple"] = question.QuestionMultiple;
            row[0]["OptionDisorder"] = question.OptionDisorder;
            row[0]["QuestionMemo"] = question.QuestionMemo;
            int index = 0;
            // One shared index runs through three loops: overwrite as many options as both sides
            // have, delete leftover old rows, then add leftover new ones. For example, 4 old and 3
            // new overwrites 3 and deletes 1, while 2 old and 4 new overwrites 2 and adds
            // OptionNumber 2 and 3.
            for (; index < resRow.Length && index < options.Length; index++)
            {
                resRow[index]["OptionContent"] = options[index].OptionContent;
                resRow[index]["QuestionAnswer"] = options[index].QuestionAnswer;
                resRow[index]["OptionMemo"] = options[index].OptionMemo;
            }
            for (; index < resRow.Length; index++)
                resRow[index].Delete();
            DataRow newRow;
            for (; index < options.Length; index++)
            {
                newRow = choice.ChoiceOption.NewRow();
                newRow["OptionNumber"] = index;
                newRow["QuestionID"] = row[0]["QuestionID"];
                newRow["OptionContent"] = options[index].OptionContent;
                newRow["QuestionAnswer"] = options[index].QuestionAnswer;
                newRow["OptionMemo"] = options[index].OptionMemo;
                choice.ChoiceOption.Rows.Add(newRow);
            }
        }
    }
}
