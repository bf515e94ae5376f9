namespace Practice.Model
{
    /// <summary>
    /// 选择题选项对象;
    /// </summary>
    public class ChoiceOption
    {
        /// <summary>
        /// 选项的编号;
        /// </summary>
        public int OptionID { get; set; }

        /// <summary>
        /// 选项的序号;
        /// </summary>
        public int OptionNumber { get; set; }

        /// <summary>
        /// 选项所属选择题的编号;
        /// </summary>
        public int QuestionID { get; set; }

        /// <summary>
        /// 选项的内容;
        /// </summary>
        public string OptionContent { get; set; }

        /// <summary>
        /// 选项是否为答案;
        /// </summary>
        public bool QuestionAnswer { get; set; }

        /// <summary>
        /// 选项的备注信息;
        /// </summary>
        public string OptionMemo { get; set; }
    }
}
