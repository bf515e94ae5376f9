namespace OBDABEX.EnumerationType
{
    /// <summary>
    /// Enum values follow declaration order starting at 0. Inserting or reordering members changes
    /// the numbers of the members after them.
    /// </summary>
    public enum EditType
    {
        /// <summary>
        ///  选择题;
        /// </summary>
        Choice,

        /// <summary>
        /// 填空题;
        /// </summary>
        Blank
    }

    /// <summary>
    /// Add is 0 and Browse is 5. Any stored or compared integer values depend on this order staying
    /// fixed.
    /// </summary>
    public enum EditState
    {
        /// <summary>
        /// 增加;
        /// </summary>
        Add,

        /// <summary>
        /// 删除;
        /// </summary>
        Delete,

        /// <summary>
        /// 插入;
        /// </summary>
        Insert,

        /// <summary>
        /// 修改;
        /// </summary>
        Alter,

        /// <summary>
        /// 不可见;
        /// </summary>
        Normal,

        /// <summary>
        /// 正常状态;
        /// </summary>
        Browse
    }

    public enum EditMode
    {
        /// <summary>
        /// 不可编辑;
        /// </summary>
        Locked,

        /// <summary>
        /// 可编辑;
        /// </summary>
        Unlock
    }

    /// <summary>
    /// Down is 0 and Up is 1.
    /// </summary>
    public enum MoveDirection
    {
        /// <summary>
        /// 向下移动;
        /// </summary>
        Down,

        /// <summary>
        /// 向上移动;
        /// </summary>
        Up
    }

    /// <summary>
    /// Asc is 0 and Desc is 1, so default(OrderDirection) is Asc.
    /// </summary>
    public enum OrderDirection
    {
        /// <summary>
        /// 升序;
        /// </summary>
        Asc,

        /// <summary>
        /// 降序;
        /// </summary>
        Desc
    }
}
