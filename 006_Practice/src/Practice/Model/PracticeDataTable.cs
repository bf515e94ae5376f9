/*
 * Defines the schema of four ADO.NET tables named PracticeInformation, MemberInformation,
 * UpdateInformation and MemberContent. For each table, the constructor creates a column-holder
 * object, adds that holder's pre-built typed DataColumn objects, sets a primary key and marks
 * which columns may hold DBNull. Three tables use auto-numbered integer keys, while
 * PracticeInformation is keyed by its PracticeName string. The final step links
 * MemberContent.MemberID to MemberInformation.MemberID with a foreign key, so a member row must
 * exist before any content row that refers to it.
 */
using System;
using System.Data;

namespace Practice.Model
{
    /// <summary>
    /// 征解数据表对象(征解工具数据集的成员);
    /// </summary>
    public class PracticeDataTable
    {
        /// <summary>
        /// All four table fields have public setters. A replacement table carries none of the
        /// columns, keys or foreign key set up in the constructor unless the caller built them.
        /// </summary>
        private DataTable _practiceInformation;
        private DataTable _memberInformation;
        private DataTable _updateInformation;
        private DataTable _memberContent;

        /// <summary>
        /// 征解信息数据表;
        /// </summary>
        public DataTable PracticeInformation
        {
            get { return _practiceInformation; }
            set { _practiceInformation = value; }
        }

        /// <summary>
        /// 被征解者信息数据表;
        /// </summary>
        public DataTable MemberInformation
        {
            get { return _memberInformation; }
            set { _memberInformation = value; }
        }

        /// <summary>
        /// 征解信息修改信息表;
        /// </summary>
        public DataTable UpdateInformation
        {
            get { return _updateInformation; }
            set { _updateInformation = value; }
        }

        /// <summary>
        /// 被征解者内容信息数据表;
        /// </summary>
        public DataTable MemberContent
        {
            get { return _memberContent; }
            set { _memberContent = value; }
        }

        /// <summary>
        /// 该构造函数用来创建征解数据表对象;
        /// 该对象包含在征解工具数据集之内;
        /// 包括以下四个数据表对象;
        /// </summary>
        public PracticeDataTable()
        {
            // These names become each table's TableName, the key for looking a table up in a
            // DataSet's Tables collection. Two of them also form the foreign key name
            // FK_MemberInformation_MemberContent.
            this.PracticeInformation = new DataTable("PracticeInformation");
            this.MemberInformation = new DataTable("MemberInformation");
            this.UpdateInformation = new DataTable("UpdateInformation");
            this.MemberContent = new DataTable("MemberContent");

            //添加征解信息数据表约束;
            PracticeInformationColumn practiceColumn = new PracticeInformationColumn();

            // Columns are added in this order, which fixes their ordinal positions: PracticeName
            // is column 0 and PracticeMemo is column 8.
            this.PracticeInformation.Columns.Add(practiceColumn.PracticeName);
            this.PracticeInformation.Columns.Add(practiceColumn.PracticeVersion);
            this.PracticeInformation.Columns.Add(practiceColumn.PracticeDescription);
            this.PracticeInformation.Columns.Add(practiceColumn.PracticeCount);
            this.PracticeInformation.Columns.Add(practiceColumn.ChoiceCount);
            this.PracticeInformation.Columns.Add(practiceColumn.Creator);
            this.PracticeInformation.Columns.Add(practiceColumn.CreateDate);
            this.PracticeInformation.Columns.Add(practiceColumn.UpdateDate);
            this.PracticeInformation.Columns.Add(practiceColumn.PracticeMemo);

            // Making PracticeName the primary key also makes it unique and non-null, so adding a
            // second row with the same name throws a ConstraintException. Unlike the other three
            // tables, this key is not auto-numbered.
            this.PracticeInformation.PrimaryKey = new DataColumn[] { this.PracticeInformation.Columns["PracticeName"] };

            // These lookups go by column name, so each string must match the name given in
            // PracticeInformationColumn. Otherwise the indexer returns null and the line throws a
            // NullReferenceException.
            this.PracticeInformation.Columns["PracticeName"].AllowDBNull = false;
            this.PracticeInformation.Columns["PracticeVersion"].AllowDBNull = false;
            this.PracticeInformation.Columns["PracticeDescription"].AllowDBNull = false;
            this.PracticeInformation.Columns["PracticeCount"].AllowDBNull = false;
            this.PracticeInformation.Columns["ChoiceCount"].AllowDBNull = false;
            this.PracticeInformation.Columns["Creator"].AllowDBNull = false;
            this.PracticeInformation.Columns["CreateDate"].AllowDBNull = false;
            this.PracticeInformation.Columns["UpdateDate"].AllowDBNull = false;
            // PracticeMemo is the only column of this table allowed to hold DBNull; every other
            // value must be supplied before a row is added.
            this.PracticeInformation.Columns["PracticeMemo"].AllowDBNull = true;

            //添加征解修改信息数据表约束;
            UpdateInformationColumn updateColumn = new UpdateInformationColumn();

            // UpdateDate here is a different DataColumn object from the same-named one in
            // PracticeInformation. A column can belong to only one table, and adding one that is
            // already in another table throws an ArgumentException.
            this.UpdateInformation.Columns.Add(updateColumn.UpdateID);
            this.UpdateInformation.Columns.Add(updateColumn.UpdateUser);
            this.UpdateInformation.Columns.Add(updateColumn.UpdateDate);
            this.UpdateInformation.Columns.Add(updateColumn.UpdateMemo);

            // As the primary key, UpdateID is unique and non-null, and the auto-number settings
            // below fill it when a row is added without one.
            this.UpdateInformation.PrimaryKey = new DataColumn[] { this.UpdateInformation.Columns["UpdateID"] };

            this.UpdateInformation.Columns["UpdateID"].AutoIncrement = true;
            this.UpdateInformation.Columns["UpdateID"].AutoIncrementSeed = 1;
            this.UpdateInformation.Columns["UpdateID"].AutoIncrementStep = 1;
            // An update row needs both UpdateUser and UpdateDate; only UpdateMemo may stay DBNull.
            this.UpdateInformation.Columns["UpdateUser"].AllowDBNull = false;
            this.UpdateInformation.Columns["UpdateDate"].AllowDBNull = false;
            this.UpdateInformation.Columns["UpdateMemo"].AllowDBNull = true;

            //添加被征解者信息数据表约束;
            MemberInformationColumn memberColumn = new MemberInformationColumn();

            // The add order gives MemberID ordinal 0 and MemberMemo ordinal 8.
            this.MemberInformation.Columns.Add(memberColumn.MemberID);
            this.MemberInformation.Columns.Add(memberColumn.MemberNumber);
            this.MemberInformation.Columns.Add(memberColumn.MemberName);
            this.MemberInformation.Columns.Add(memberColumn.MemberType);
            this.MemberInformation.Columns.Add(memberColumn.MemberDescription);
            this.MemberInformation.Columns.Add(memberColumn.Creator);
            this.MemberInformation.Columns.Add(memberColumn.CreateDate);
            this.MemberInformation.Columns.Add(memberColumn.UpdateDate);
            this.MemberInformation.Columns.Add(memberColumn.MemberMemo);

            this.MemberInformation.PrimaryKey = new DataColumn[] { this.MemberInformation.Columns["MemberID"] };

            // MemberID is generated as 1, 2, 3 as member rows are added, and these are the values
            // MemberContent rows point at through the foreign key below.
            this.MemberInformation.Columns["MemberID"].AutoIncrement = true;
            this.MemberInformation.Columns["MemberID"].AutoIncrementSeed = 1;
            this.MemberInformation.Columns["MemberID"].AutoIncrementStep = 1;
            // MemberNumber is unique, so adding a second member with a number already in the table
            // throws a ConstraintException.
            this.MemberInformation.Columns["MemberNumber"].Unique = true;
            this.MemberInformation.Columns["MemberName"].AllowDBNull = false;
            this.MemberInformation.Columns["MemberType"].AllowDBNull = false;
            this.MemberInformation.Columns["MemberDescription"].AllowDBNull = false;
            this.MemberInformation.Columns["Creator"].AllowDBNull = false;
            this.MemberInformation.Columns["CreateDate"].AllowDBNull = false;
            this.MemberInformation.Columns["UpdateDate"].AllowDBNull = false;
            this.MemberInformation.Columns["MemberMemo"].AllowDBNull = true;

            //添加被征解者内容信息数据表约束;
            MemberContentColumn contentColumn = new MemberContentColumn();

            // MemberContent has three columns: its own ID, the member ID it refers to and a
            // required name.
            this.MemberContent.Columns.Add(contentColumn.MemberContentID);
            this.MemberContent.Columns.Add(contentColumn.MemberID);
            this.MemberContent.Columns.Add(contentColumn.MemberContentName);

            this.MemberContent.PrimaryKey = new DataColumn[] { this.MemberContent.Columns["MemberContentID"] };

            // MemberContentID auto-numbers from 1 separately from MemberID, so a content row's own
            // ID and the member it refers to are unrelated numbers.
            this.MemberContent.Columns["MemberContentID"].AutoIncrement = true;
            this.MemberContent.Columns["MemberContentID"].AutoIncrementSeed = 1;
            this.MemberContent.Columns["MemberContentID"].AutoIncrementStep = 1;
            // MemberID must be set on each content row, and the foreign key below requires it to
            // equal the MemberID of an existing MemberInformation row.
            this.MemberContent.Columns["MemberID"].AllowDBNull = false;
            this.MemberContent.Columns["MemberContentName"].AllowDBNull = false;

            // Passing a name, a parent column and a child column creates a ForeignKeyConstraint on
            // MemberContent. With its default Cascade rules, deleting a member row also deletes
            // that member's content rows, and changing a member's MemberID updates theirs.
            this.MemberContent.Constraints.Add("FK_" + this.MemberInformation.TableName + "_" +
                this.MemberContent.TableName, this.MemberInformation.Columns["MemberID"],
                this.MemberContent.Columns["MemberID"]);
        }
    }

    /// <summary>
    /// 征解信息数据表列;
    /// </summary>
    public class PracticeInformationColumn
    {
        /// <summary>
        /// Field initializers build new DataColumn objects for every instance, so each
        /// PracticeInformationColumn supplies a fresh set of columns that are not yet in any table.
        /// </summary>
        private DataColumn _practiceName = new DataColumn("PracticeName", typeof(string));
        private DataColumn _practiceVersion = new DataColumn("PracticeVersion", typeof(string));
        private DataColumn _practiceDescription = new DataColumn("PracticeDescription", typeof(string));
        /// <summary>
        /// The two count columns are typed int, so a value that cannot be converted to Int32 is
        /// rejected with an exception when assigned to a row.
        /// </summary>
        private DataColumn _practiceCount = new DataColumn("PracticeCount", typeof(int));
        private DataColumn _choiceCount = new DataColumn("ChoiceCount", typeof(int));
        private DataColumn _creator = new DataColumn("Creator", typeof(string));
        private DataColumn _createDate = new DataColumn("CreateDate", typeof(DateTime));
        private DataColumn _updateDate = new DataColumn("UpdateDate", typeof(DateTime));
        private DataColumn _practiceMemo = new DataColumn("PracticeMemo", typeof(string));

        /// <summary>
        /// 征解活动的名称;
        /// </summary>
        public DataColumn PracticeName
        {
            // Each property has a public setter. A column replaced before PracticeDataTable reads
            // it is added in place of the default one, and its ColumnName must still match the
            // string lookups there.
            get { return _practiceName; }
            set { _practiceName = value; }
        }

        /// <summary>
        /// 征解活动版本信息;
        /// </summary>
        public DataColumn PracticeVersion
        {
            get { return _practiceVersion; }
            set { _practiceVersion = value; }
        }

        /// <summary>
        /// 征解活动描述信息;
        /// </summary>
        public DataColumn PracticeDescription
        {
            get { return _practiceDescription; }
            set { _practiceDescription = value; }
        }

        /// <summary>
        /// 征解活动的被征解者数量;
        /// </summary>
        public DataColumn PracticeCount
        {
            get { return _practiceCount; }
            set { _practiceCount = value; }
        }

        /// <summary>
        /// 征解活动的选择题数量;
        /// </summary>
        public DataColumn ChoiceCount
        {
            get { return _choiceCount; }
            set { _choiceCount = value; }
        }

        /// <summary>
        /// 征解活动的创建者名称;
        /// </summary>
        public DataColumn Creator
        {
            get { return _creator; }
            set { _creator = value; }
        }

        /// <summary>
        /// 征解活动的创建日期;
        /// </summary>
        public DataColumn CreateDate
        {
            get { return _createDate; }
            set { _createDate = value; }
        }

        /// <summary>
        /// 征解活动的修改日期;
        /// </summary>
        public DataColumn UpdateDate
        {
            get { return _updateDate; }
            set { _updateDate = value; }
        }

        /// <summary>
        /// 征解活动的备注信息;
        /// </summary>
        public DataColumn PracticeMemo
        {
            get { return _practiceMemo; }
            set { _practiceMemo = value; }
        }
    }

    /// <summary>
    /// 征解修改信息数据表列;
    /// </summary>
    public class UpdateInformationColumn
    {
        /// <summary>
        /// Each instance owns four new DataColumn objects. Their names must match the strings
        /// PracticeDataTable uses for the key, auto-number and null settings.
        /// </summary>
        private DataColumn _updateID = new DataColumn("UpdateID", typeof(int));
        private DataColumn _updateUser = new DataColumn("UpdateUser", typeof(string));
        private DataColumn _updateDate = new DataColumn("UpdateDate", typeof(DateTime));
        private DataColumn _updateMemo = new DataColumn("UpdateMemo", typeof(string));

        /// <summary>
        /// 修改的唯一编号;
        /// </summary>
        public DataColumn UpdateID
        {
            get { return _updateID; }
            set { _updateID = value; }
        }

        /// <summary>
        /// 修改的操作者名称;
        /// </summary>
        public DataColumn UpdateUser
        {
            get { return _updateUser; }
            set { _updateUser = value; }
        }

        /// <summary>
        /// 修改的日期;
        /// </summary>
        public DataColumn UpdateDate
        {
            get { return _updateDate; }
            set { _updateDate = value; }
        }

        /// <summary>
        /// 修改的备注信息;
        /// </summary>
        public DataColumn UpdateMemo
        {
            get { return _updateMemo; }
            set { _updateMemo = value; }
        }
    }

    /// <summary>
    /// 被征解者信息数据表列;
    /// </summary>
    public class MemberInformationColumn
    {
        /// <summary>
        /// MemberID is typed int to match the MemberID column in MemberContentColumn, because a
        /// foreign key needs parent and child columns of the same data type.
        /// </summary>
        private DataColumn _memberID = new DataColumn("MemberID", typeof(int));
        private DataColumn _memberNumber = new DataColumn("MemberNumber", typeof(int));
        private DataColumn _memberName = new DataColumn("MemberName", typeof(string));
        private DataColumn _memberType = new DataColumn("MemberType", typeof(string));
        private DataColumn _memberDescription = new DataColumn("MemberDescription", typeof(string));
        private DataColumn _creator = new DataColumn("Creator", typeof(string));
        private DataColumn _createDate = new DataColumn("CreateDate", typeof(DateTime));
        private DataColumn _updateDate = new DataColumn("UpdateDate", typeof(DateTime));
        private DataColumn _memberMemo = new DataColumn("MemberMemo", typeof(string));

        /// <summary>
        /// 被征解者的编号;
        /// </summary>
        public DataColumn MemberID
        {
            get { return _memberID; }
            set { _memberID = value; }
        }

        /// <summary>
        /// 被征解者的流水号;
        /// </summary>
        public DataColumn MemberNumber
        {
            get { return _memberNumber; }
            set { _memberNumber = value; }
        }

        /// <summary>
        /// 被征解者的信息;
        /// </summary>
        public DataColumn MemberName
        {
            get { return _memberName; }
            set { _memberName = value; }
        }

        /// <summary>
        /// 被征解者的类型;
        /// </summary>
        public DataColumn MemberType
        {
            get { return _memberType; }
            set { _memberType = value; }
        }

        /// <summary>
        /// 被征解者的描述信息;
        /// </summary>
        public DataColumn MemberDescription
        {
            get { return _memberDescription; }
            set { _memberDescription = value; }
        }

        /// <summary>
        /// 被征解者的创建者名称;
        /// </summary>
        public DataColumn Creator
        {
            get { return _creator; }
            set { _creator = value; }
        }

        /// <summary>
        /// 被征解者的创建日期;
        /// </summary>
        public DataColumn CreateDate
        {
            get { return _createDate; }
            set { _createDate = value; }
        }

        /// <summary>
        /// 被征解者的修改日期;
        /// </summary>
        public DataColumn UpdateDate
        {
            get { return _updateDate; }
            set { _updateDate = value; }
        }

        /// <summary>
        /// 被征解者的备注信息;
        /// </summary>
        public DataColumn MemberMemo
        {
            get { return _memberMemo; }
            set { _memberMemo = value; }
        }

    }

    /// <summary>
    /// 被征解者内容数据表列;
    /// </summary>
    public class MemberContentColumn
    {
        /// <summary>
        /// Both ID columns are int. MemberID here is the child side of the foreign key built in
        /// PracticeDataTable and has the same column name as its parent.
        /// </summary>
        private DataColumn _memberContentID = new DataColumn("MemberContentID", typeof(int));
        private DataColumn _memberID = new DataColumn("MemberID", typeof(int));
        private DataColumn _memberContentName = new DataColumn("MemberContentName", typeof(string));

        /// <summary>
        /// 被征解者内容的编号;
        /// </summary>
        public DataColumn MemberContentID
        {
            get { return _memberContentID; }
            set { _memberContentID = value; }
        }

        /// <summary>
        /// 被征解者的编号;
        /// </summary>
        public DataColumn MemberID
        {
            get { return _memberID; }
            set { _memberID = value; }
        }

        /// <summary>
        /// 被征解者内容的名称;
        /// </summary>
        public DataColumn MemberContentName
        {
            get { return _memberContentName; }
            set { _memberContentName = value; }
        }
    }
}
