/*
 * Holds one staff record as a plain set of auto-implemented properties, with no logic, validation
 * or shared state; callers set and read each value directly. Several integer IDs, such as those
 * for job, organization, post and user, sit beside separate string properties, and nothing in the
 * class keeps an ID and its string in step.
 */
using System;


namespace Brisalin.IBOSS.PRD.Client.DataModels
{
    /// <summary>
    /// 员工类
    /// 
    /// 备注：在此类中封装了许多基础员工字段，这些字段的属性不是 门店数据同步 中必须的数据。
    /// </summary>
   public  class DKStaffEntity
    {
        /// <summary>
        /// Defaults to 0 until set, so this property alone cannot tell an unassigned instance from
        /// a record whose ID really is 0.
        /// </summary>
        public int StaffID
        {
            get;
            set;
        }

        /// <summary>
        /// 员工代码
        /// </summary>
        public string StaffCode
        {
            get;
            set;
        }
        /// <summary>
        /// 员工名称
        /// </summary>
        public string StaffName
        {
            get;
            set;
        }

        /// <summary>
        /// 员工职务
        /// </summary>
        public int Jobs
        {
            get;
            set;
        }
        /// <summary>
        /// 员工职务名称
        /// </summary>
        public string JobsName
        {
            get;
            set;
        }
        /// <summary>
        /// 所属组织
        /// </summary>
        public int OrganizationID
        {
            get;
            set;
        }
        public string OrganizationName
        {
            get;
            set;
        }

        /// <summary>
        /// 处于组织内的岗位ID
        /// </summary>
        public int Post
        {
            get;
            set;
        }
        public string PostName
        {
            get;
            set;
        }

        /// <summary>
        /// 员工状态
        /// </summary> 
        public int StaffStatus
        {
            get;
            set;
        }

        /// <summary>
        /// 试用期到期日期
        /// </summary>
        public DateTime? ExProbationEndDate
        {
            get;
            set;
        }

        public int AccountID
        {
            get;
            set;
        }
        /// <summary>
        /// 员工是否有效
        /// </summary>
        public bool ValueFlag
        {
            get;
            set;
        }
        /// <summary>
        /// This is a non-nullable DateTime, so it reads as DateTime.MinValue when never set, unlike
        /// the nullable ExProbationEndDate.
        /// </summary>
        public DateTime OPTimeStamp
        {
            get;
            set;
        }
        /// <summary>
        /// 员工相关的用户ID
        /// </summary>
        public int UserID
        {
            get;
            set;
        }

        /// <summary>
        /// Left null unless assigned; nothing in this class derives it from UserID.
        /// </summary>
        public string UserCode
        {
            get;
            set;
        }
        public string UserName
        {
            get;
            set;
        }
    }
}
