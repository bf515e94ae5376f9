/*
 * Builds a pair of linked ADO.NET tables, one for choice questions and one for their options. The
 * string constructor creates both tables under the given names and adds typed columns. It makes
 * the integer ID columns auto-numbered primary keys and marks the required columns non-null. Its
 * last step adds a foreign key from each option's QuestionID to the question table's QuestionID.
 * The DataTable constructor instead wraps two caller-supplied tables as they are, adding none of
 * these columns or constraints.
 */
using System;
using System.Data;

namespace Practice.Model
{
    /// <summary>
    /// 选择题数据表对象(选择题数据集的成员);
    /// </summary>
    public class ChoiceDataTable
    {
        /// <summary>
        /// Both table fields have public setters, so a caller can swap either table after
        /// construction; nothing then re-applies the schema or the foreign key.
        /// </summary>
        private DataTable _choiceQuestion;
        private DataTable _choiceOption;

        /// <summary>
        /// 选择题数据表对象;
        /// </summary>
        public DataTable ChoiceQuestion
        {
            get { return _choiceQuestion; }
            set { _choiceQuestion = value; }
        }

        /// <summary>
        /// 选择题选项数据表对象;
        /// </summary>
        public DataTable ChoiceOption
        {
            get { return _choiceOption; }
            set { _choiceOption = value; }
        }

        /// <summary>
        /// 该构造函数用来创建征解工具选择题数据表对象;
        /// 该对象包括两个数据表对象; 
        /// </summary>
        public ChoiceDataTable(string question, string option)
        {
            // The two name arguments become the TableName values, which also form the constraint
            // name later: for example "Question" and "Option" give FK_Question_Option.
            this.ChoiceQuestion = new DataTable(question);
            this.ChoiceOption = new DataTable(option);

            //添加选择题数据表列;
            this.ChoiceQuestion.Columns.Add("QuestionID", typeof(Int32));
            this.ChoiceQuestion.Columns.Add("QuestionNumber", typeof(Int32));
            this.ChoiceQuestion.Columns.Add("QuestionContent", typeof(string));
            this.ChoiceQuestion.Columns.Add("QuestionMultiple", typeof(bool));
            this.ChoiceQuestion.Columns.Add("OptionDisorder", typeof(bool));
            this.ChoiceQuestion.Columns.Add("QuestionMemo", typeof(string));

            //添加选择题数据表约束;
            this.ChoiceQuestion.PrimaryKey = new DataColumn[] { this.ChoiceQuestion.Columns["QuestionID"] };

            // With seed 1 and step 1, the first question row added without an explicit QuestionID
            // gets 1 and the next gets 2. The primary key set above already keeps the column
            // unique and non-null.
            this.ChoiceQuestion.Columns["QuestionID"].AutoIncrement = true;
            this.ChoiceQuestion.Columns["QuestionID"].AutoIncrementSeed = 1;
            this.ChoiceQuestion.Columns["QuestionID"].AutoIncrementStep = 1;
            // Because the column is unique, adding a second question with a QuestionNumber already
            // in the table throws a ConstraintException.
            this.ChoiceQuestion.Columns["QuestionNumber"].Unique = true;
            this.ChoiceQuestion.Columns["QuestionContent"].AllowDBNull = false;
            this.ChoiceQuestion.Columns["QuestionMultiple"].AllowDBNull = false;
            this.ChoiceQuestion.Columns["OptionDisorder"].AllowDBNull = false;
            this.ChoiceQuestion.Columns["QuestionMemo"].AllowDBNull = true;

            //添加选择题选项数据表列;
            this.ChoiceOption.Columns.Add("OptionID", typeof(Int32));
            this.ChoiceOption.Columns.Add("OptionNumber", typeof(Int32));
            this.ChoiceOption.Columns.Add("QuestionID", typeof(Int32));
            this.ChoiceOption.Columns.Add("OptionContent", typeof(string));
            this.ChoiceOption.Columns.Add("QuestionAnswer", typeof(bool));
            this.ChoiceOption.Columns.Add("OptionMemo", typeof(string));

            //添加选择题选项数据表约束;
            this.ChoiceOption.PrimaryKey = new DataColumn[] { this.ChoiceOption.Columns["OptionID"] };

            this.ChoiceOption.Columns["OptionID"].AutoIncrement = true;
            this.ChoiceOption.Columns["OptionID"].AutoIncrementSeed = 1;
            this.ChoiceOption.Columns["OptionID"].AutoIncrementStep = 1;
            this.ChoiceOption.Columns["OptionNumber"].AllowDBNull = false;
            // Every option must carry a QuestionID, and once the foreign key below exists that
            // value must match an existing question row.
            this.ChoiceOption.Columns["QuestionID"].AllowDBNull = false;
            this.ChoiceOption.Columns["OptionContent"].AllowDBNull = false;
            this.ChoiceOption.Columns["QuestionAnswer"].AllowDBNull = true;
            this.ChoiceOption.Columns["OptionMemo"].AllowDBNull = true;

            //添加选择题数据表捆绑;
            this.ChoiceOption.Constraints.Add("FK_" + this.ChoiceQuestion.TableName + "_" +
                this.ChoiceOption.TableName, this.ChoiceQuestion.Columns["QuestionID"],
                this.ChoiceOption.Columns["QuestionID"]);
        }

        /// <summary>
        /// 该构造函数用来创建征解工具选择题数据表对象;
        /// 该对象包括两个数据表对象; 
        /// </summary>
        public ChoiceDataTable(DataTable question, DataTable option)
        {
            // The given tables are stored by reference with no checks, so any columns the rest of
            // the code reads must already exist in them.
            this.ChoiceQuestion = question;
            this.ChoiceOption = option;
        }
    }
}
