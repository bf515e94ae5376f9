using System;

namespace AnswerSystem
{
    /// <summary>
    /// 试题的类型为单选还是多选
    /// </summary>
    public enum ChoiceType
    {
        /// <summary>
        /// 单项选择
        /// </summary>
        Single,
        /// <summary>
        /// 多项选择
        /// </summary>
        Multiple
    }
}
