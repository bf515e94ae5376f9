/*
 * Wraps a DataSet that holds the practice tables. The parameterless constructor builds one
 * PracticeDataTable and adds its four tables to a new DataSet, with MemberInformation added ahead
 * of MemberContent. The other constructor stores a caller-supplied DataSet without checking its
 * tables.
 */
using System.Data;

namespace Practice.Model
{
    public class PracticeDataSet
    {
        private DataSet _practiceData;

        public DataSet PracticeData
        {
            get { return _practiceData; }
            set { _practiceData = value; }
        }

        /// <summary>
        /// 该构造函数用来创建征解工具数据集;
        /// 该数据集包含四个数据表;
        /// 1.征解活动信息数据表 - PracticeInformation;
        /// 2.被征解者信息数据表 - MemberInformation
        /// 3.征解修改信息数据表 - UpdateInformation
        /// 4.被征解者内容数据表 - MemberContent
        /// </summary>
        public PracticeDataSet()
        {
            this.PracticeData = new DataSet();

            // A DataTable can belong to only one DataSet, so a new PracticeDataTable is built here
            // rather than reusing tables from another set.
            PracticeDataTable dataTable = new PracticeDataTable();

            this.PracticeData.Tables.Add(dataTable.PracticeInformation);
            this.PracticeData.Tables.Add(dataTable.MemberInformation);
            this.PracticeData.Tables.Add(dataTable.UpdateInformation);
            this.PracticeData.Tables.Add(dataTable.MemberContent);
        }

        /// <summary>
        /// 该构造函数用来创建征解工具数据集;
        /// 该数据集包含四个数据表; 
        /// 仅接受形参为征解工具数据集对象;
        /// 1.征解活动信息数据表 - PracticeInformation;
        /// 2.被征解者信息数据表 - MemberInformation
        /// 3.修改信息数据表 - UpdateInformation
        /// 4.被征解者内容数据表 - MemberContent
        /// </summary>
        public PracticeDataSet(DataSet practice)
        {
            this.PracticeData = practice;
        }
    }
}
