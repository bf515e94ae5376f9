using System.Data;
using Practice.Model;
using OBDABEX.EnumerationType;

namespace Practice.IDAL
{
    /// <summary>
    /// 选择题的数据存取接口
    /// </summary>
    public interface IChoiceDataHandle : IDataHandle
    {
        /// <summary>
        /// 创建选择题
        /// </summary>
        void CreateChoice(PracticeDataSet practice, ChoiceDataTable choice);

        /// <summary>
        /// 添加选择题
        /// </summary>
        void AddChoice(ChoiceDataTable choice, DataRow question, DataRow[] options);

        /// <summary>
        /// 按序添加选择题
        /// </summary>
        void InsertChoice(ChoiceDataTable choice, DataRow question, DataRow[] options, int index);

        /// <summary>
        /// 修改选择题
        /// </summary>
        void UpdateChoice(ChoiceDataTable choice, DataRow question, DataRow[] options);

        /// <summary>
        /// 删除选择题
        /// </summary>
        void DeleteChoice(ChoiceDataTable choice, int number);

        /// <summary>
        /// 对数据的题号进行排序
        /// </summary>
        void SortChoice(ChoiceDataTable choice, OrderDirection type);

        /// <summary>
        /// 调整选择题顺序
        /// </summary>
        void ChangeChoiceOrder(ChoiceDataTable choice, DataRow question, MoveDirection direction, int size);

        /// <summary>
        /// 添加选择题实体
        /// </summary>
        void AddChoice(ChoiceDataTable choice, ChoiceQuestion question, ChoiceOption[] options);

        /// <summary>
        /// 按序添加选择题实体
        /// </summary>
        void InsertChoice(ChoiceDataTable choice, ChoiceQuestion question, ChoiceOption[] options, int index);

        /// <summary>
        /// 修改选择题实体
        /// </summary>
        void UpdateChoice(ChoiceDataTable choice, ChoiceQuestion question, ChoiceOption[] options);
    }
}
