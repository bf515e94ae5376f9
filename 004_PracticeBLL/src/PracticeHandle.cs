/*
 * Exposes practice-paper operations as static methods that pass each request, unchanged, to a
 * data-access handle obtained from DALFactory. Opening and saving qus files, adding, inserting,
 * updating, deleting, sorting and reordering choice questions, renumbering and editing paper
 * details all go through one shared handle created once when the class is first used. Only
 * CreateChoice asks the factory for a new handle on each call. Callers open or create a
 * PracticeDataSet first, then pass it or its ChoiceDataTable back into the other methods, which
 * work on those objects through the handle rather than returning new ones.
 */
using OBDABEX.EnumerationType;
using Practice.IDAL;
using Practice.Model;
using Practice.Factory;
using System.Data;

namespace Practice.BLL
{
    /// <summary>
    /// Every member is static and the handle field is static readonly, so all callers in the
    /// process share one handle; if DALFactory.Create throws while the type initializes, every
    /// later use of this class fails with a TypeInitializationException.
    /// </summary>
    public class PracticeHandle
    {
        #region DAL接口方法

        //创建一个实例，用于数据库数操作
        private static readonly IChoiceDataHandle dataHandle = DALFactory.Create();

        #region 操作qus文件
        /// <summary>
        /// 读取qus文档中的所有试题
        /// </summary>
        /// <param name="filename">要读取的文件路径</param>
        public static PracticeDataSet OpenPractice(string filename)
        {
            // The returned data set is whatever the handle builds from the file; nothing here
            // checks the file name or the result.
            return dataHandle.OpenPractice(filename);
        }

        /// <summary>
        /// 保存试题到qus文档
        /// </summary>
        /// <param name="practice">要保存的试卷</param>
        /// <param name="filename">文件路径</param>
        public static bool SavePractice(PracticeDataSet practice, string filename)
        {
            // The true or false result comes straight from the handle, so callers must check it to
            // know whether the save succeeded.
            return dataHandle.SavePractice(practice, filename);
        }
        #endregion

        #region 创建、添加、更新和删除
        /// <summary>
        /// 创建一个试题对象
        /// </summary>
        /// <param name="practice">所属试卷</param>
        /// <param name="question">试题题干</param>
        /// <param name="option">每个题目的选项集</param>
        public static ChoiceDataTable CreateChoice(PracticeDataSet practice, string question, string option)
        {
            // Unlike the other methods, this one asks the factory for a fresh handle on each call
            // instead of using the shared field.
            IChoiceDataHandle dbHandle = DALFactory.Create();
            // The table is built from the stem and option text first, then given to the handle
            // together with the owning data set, and that same instance is returned so the caller
            // can keep adding to it.
            ChoiceDataTable choice = new ChoiceDataTable(question, option);
            dbHandle.CreateChoice(practice, choice);
            return choice;
        }

        /// <summary>
        /// 将选择题添加到试题
        /// </summary>
        /// <param name="choice">要添加试题所属的选择题表</param>
        /// <param name="question">含有题目信息的DataRow</param>
        /// <param name="options">含有选项信息的DataRow[]</param>
        public static void AddChoice(ChoiceDataTable choice, DataRow question, DataRow[] options)
        {
            dataHandle.AddChoice(choice, question, options);
        }

        /// <summary>
        /// 向指定题号的题目前面插入新题
        /// </summary>
        /// <param name="choice">要添加试题所属的选择题表</param>
        /// <param name="question">含有题目信息的DataRow</param>
        /// <param name="options">含有选项信息的DataRow[]</param>
        /// <param name="index">题目所在试卷中的题号</param>
        public static void InsertChoice(ChoiceDataTable choice, DataRow question, DataRow[] options, int index)
        {
            // As documented above, index is the question number in the paper before which the new
            // question goes; any range rules for it are left to the handle.
            dataHandle.InsertChoice(choice, question, options, index);
        }

        /// <summary>
        /// 根据给定的题号进行修改
        /// </summary>
        /// <param name="choice">试题所在的DataTable</param>
        /// <param name="question">编辑或要修改的试题包含的题干信息</param>
        /// <param name="options">编辑或要修改的试题包含的选项信息</param>
        public static void UpdateChoice(ChoiceDataTable choice, DataRow question, DataRow[] options)
        {
            dataHandle.UpdateChoice(choice,question, options);
        }

        /// <summary>
        /// 根据给定的题号进行删除
        /// </summary>
        /// <param name="choice">试题所在的DataTable</param>
        /// <param name="number">被删除试题的题号</param>
        public static void DeleteChoice(ChoiceDataTable choice, int number)
        {
            // number is a question number, not a row position; the handle decides what happens
            // when no question has it.
            dataHandle.DeleteChoice(choice, number);
        }

        #endregion

        #region 排序与交换顺序

        /// <summary>
        /// 选择题排序
        /// </summary>
        /// <param name="choice">要排序的选择题表</param>
        /// <param name="type">排序类型：升序或降序</param>
        public static void SortChoice(ChoiceDataTable choice, OrderDirection type)
        {
            dataHandle.SortChoice(choice, type);
        }

        /// <summary>
        /// 交换选择题试题的顺序
        /// </summary>
        /// <param name="choice">试题所在的DataTable</param>
        /// <param name="question">要移动的试题</param>
        /// <param name="direction">移动的方向，Up向前看移动，Down上后看移动</param>
        /// <param name="size">移动的长度</param>
        public static void ChangeChoiceOrder(ChoiceDataTable choice, DataRow question, MoveDirection direction, int size)
        {
            // Direction and size reach the handle untouched; for example, Up with size 2 asks to
            // move the question two places forward.
            dataHandle.ChangeChoiceOrder(choice, question, direction, size);
        }

        //将DataTable排序
        public static void SortQuestion(DataTable question, OrderDirection type)
        {
            dataHandle.SortQuestion(question, type);
        }

        /// <summary>
        /// 更新DataTable中含有题号行的值
        /// </summary>
        /// <param name="question">含有题号值的DataTable</param>
        public static void UpdateQuestionNumber(DataTable question, int original, int destination)
        {

            // The two numbers are forwarded unchanged; the handle decides how they are applied to
            // the table.
            dataHandle.UpdateQuestionNumber(question, original, destination);
        }

        /// <summary>
        /// 修改试卷的基本信息
        /// </summary>
        /// <param name="practice">要改变试卷信息的试卷</param>
        /// <param name="name">修改后的试卷名</param>
        /// <param name="description">修改后的试卷描述</param>
        /// <param name="memo">修改后的试卷备注</param>
        public static void UpdatePracticeInformation(PracticeDataSet practice, int ID, string name, string description, string memo)
        {
            dataHandle.UpdatePracticeInformation(practice, ID, name, description, memo);
        }
        #region 重载方法
        /// <summary>
        /// These overloads take ChoiceQuestion and ChoiceOption model objects in place of DataRows
        /// and forward them to the matching handle overloads, so callers need not build rows
        /// themselves.
        /// </summary>
        public static void AddChoice(ChoiceDataTable choice, ChoiceQuestion question, ChoiceOption[] options)
        {
            dataHandle.AddChoice(choice, question, options);
        }

        public static void InsertChoice(ChoiceDataTable choice, ChoiceQuestion question, ChoiceOption[] options, int index)
        {
            dataHandle.InsertChoice(choice, question, options, index);
        }

        public static void UpdateChoice(ChoiceDataTable choice, ChoiceQuestion question, ChoiceOption[] options)
        {
            dataHandle.UpdateChoice(choice, question, options);
        }
        #endregion

        #endregion

        #endregion
    }
}
