namespace AnswerSystem
{
    /// <summary>
    /// 练习开始的选项
    /// </summary>
    public enum PracticeMode
    {
        /// <summary>
        /// 正常答题
        /// </summary>
        Normal,
        /// <summary>
        /// 打乱题目
        /// </summary>
        Disorder,
        /// <summary>
        /// 忽略题目顺序
        /// </summary>
        IgnoreOrder
    }
}
