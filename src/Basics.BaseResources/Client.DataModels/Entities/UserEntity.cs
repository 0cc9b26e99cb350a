using System.Data;

namespace Brisalin.IBOSS.PRD.Client.DataModels
{
    /// <summary>
    /// 用户详细信息
    /// </summary>
    public class UserEntity
    {
        //基本信息
        /// <summary>
        /// 用户ID
        /// </summary>
        public int UserID { get; set; }

        /// <summary>
        /// 代码
        /// </summary>
        public string UserCode { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// 所属帐套ID
        /// </summary>
        public int AccountID { get; set; }

        /// <summary>
        /// 所属帐套代码
        /// </summary>
        public string AccountCode { get; set; }

        /// <summary>
        /// 所属帐套名称
        /// </summary>
        public string AccountName { get; set; }

        /// <summary>
        /// 密码
        /// </summary>
        public string Password { get; set; }

        /// <summary>
        /// 登录时组织ID
        /// </summary>
        public int OrganizationID { get; set; }

        /// <summary>
        /// 登陆时组织代码
        /// </summary>
        public string OrganizationCode { get; set; }

        /// <summary>
        /// 用户以ID方式登录该系统生成的Key
        /// </summary>
        public string SessionKey { get; set; }

        /// <summary>
        /// 状态：是否锁定
        /// </summary>
        public int ValueFlag { get; set; }

        /// <summary>
        /// 使用对象类型
        /// (1:用户  2:员工) 
        /// </summary>
        public int RelatedObjectType { get; set; }

        /// <summary>
        /// MAC
        /// </summary>
        public string LimitMAC { get; set; }

        /// <summary>
        /// 是否可以快速登录
        /// (0:否  1:是 ) 
        /// </summary>
        public int CanSmartLogin { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remarks { get; set; }

        /// <summary>
        /// 用户授权的产品导航数据
        /// </summary>
        public DataTable UserNavigationData { get; set; }

        /// <summary>
        /// 用户授权的产品数据权限
        /// </summary>
        public DataTable UserRightData { get; set; }

        /// <summary>
        /// 用户授权的元素显示权限
        /// </summary>
        public DataTable UserHideItemData { get; set; }

        /// <summary>
        /// 流程中职能角色 数据范围
        /// </summary>
        public DataTable UserRangeRightData { get; set; }
        /// <summary>
        /// 流程中职能角色 功能权限
        /// </summary>
        public DataTable FunctionData { get; set; }        

    }
}
