using System.Data;
using Practice.Model;
using OBDABEX.EnumerationType;

namespace Practice.IDAL
{
    /// <summary>
    /// 数据存取接口
    /// </summary>
    public interface IDataHandle
    {
        /// <summary>
        /// 打开练习
        /// </summary>
        /// <param name="filename">文件路径</param>
        PracticeDataSet OpenPractice(string filename);

        /// <summary>
        /// 保存练习
        /// </summary>
        /// <param name="practice">要保存的练习</param>
        /// <param name="filename">文件路径</param>
        bool SavePractice(PracticeDataSet practice, string filename);

        /// <summary>
        /// 对数据的题号进行排序
        /// </summary>
        void SortQuestion(DataTable question, OrderDirection type);

        /// <summary>
        /// 修改题号
        /// </summary>
        void UpdateQuestionNumber(DataTable question, int original, int destination);

        /// <summary>
        /// 修改题库信息
        /// </summary>
        void UpdatePracticeInformation(PracticeDataSet practice, int ID, string name, string description, string memo);
    }
}
