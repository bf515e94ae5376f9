namespace Practice.Model
{
    /// <summary>
    /// 选择题对象;
    /// </summary>
    public class ChoiceQuestion
    {
        /// <summary>
        /// 选择题的编号;
        /// </summary>
        public int QuestionID { get; set; }

        /// <summary>
        /// 选择题的序号;
        /// </summary>
        public int QuestionNumber { get; set; }

        /// <summary>
        /// 选择题的内容;
        /// </summary>
        public string QuestionContent { get; set; }

        /// <summary>
        /// 选择题是否为多选;
        /// </summary>
        public bool QuestionMultiple { get; set; }

        /// <summary>
        /// 选择题选项是否乱序;
        /// </summary>
        public bool OptionDisorder { get; set; }

        /// <summary>
        /// 选择题的备注信息;
        /// </summary>
        public string QuestionMemo { get; set; }
    }
}
