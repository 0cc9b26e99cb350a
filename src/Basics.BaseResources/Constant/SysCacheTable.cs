namespace Brisalin.IBOSS.PRD.Basics.BaseResources.Constant
{
    /// <summary>
    /// 系统缓存表
    /// </summary>
    public enum SysCacheTable
    {
        /// <summary>
        /// 性别
        /// </summary>
        Gender,

        /// <summary>
        /// 婚姻状况
        /// </summary>
        MaritalStatus,

        /// <summary>
        /// 民族
        /// </summary>
        National,

        /// <summary>
        /// 学历
        /// </summary>
        Educational,

        /// <summary>
        /// 职务
        /// </summary>
        Jobs,

        /// <summary>
        /// 岗位
        /// </summary>
        Post
    }
}
