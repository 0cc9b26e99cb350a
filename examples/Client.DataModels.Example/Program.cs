/*
 * Acts as a client program from start to finish: it registers a server address, logs in a user
 * with a cached gender table, reads that table back sorted, and turns a picked row into an
 * employee search condition. Each step reads the static current instance that the step before it
 * set up.
 */
using System;
using System.Data;
using Brisalin.IBOSS.PRD.Basics.BaseResources.Constant;

namespace Brisalin.IBOSS.PRD.Client.DataModels.Example
{
    /// <summary>
    /// 示例：扮演客户端程序，登记服务器地址、登录、读取系统缓存表并生成员工搜索条件
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            new WebServiceManager(args.Length > 0 ? args[0] : "127.0.0.1", args.Length > 1 ? args[1] : "8080");
            Console.WriteLine("服务器: " + WebServiceManager.CurrentWCFManager.SYSTEM_WCF_IP_ADDRESS + ":" + WebServiceManager.CurrentWCFManager.SYSTEM_WCF_Port);

            // The table is named after the enum value, so a lookup by SysCacheTable.Gender finds
            // it in the settings set.
            DataTable gender = new DataTable(SysCacheTable.Gender.ToString());
            gender.Columns.Add("Code");
            gender.Columns.Add("Name");
            gender.Rows.Add("2", "女");
            gender.Rows.Add("1", "男");
            gender.Rows.Add("0", "未知");
            DataSet settings = new DataSet();
            settings.Tables.Add(gender);

            UserEntity user = new UserEntity { UserID = 1001, UserName = "张三", SessionKey = "3f2a9c" };
            new LogInUserInfo(user, new DataSet(), settings);
            LogInUserInfo.CurrentUser.SetUserInfoPassWord("secret");
            Console.WriteLine("当前用户: " + LogInUserInfo.CurrentUser.UserID + " " + LogInUserInfo.CurrentUser.UserName
                + " 会话: " + LogInUserInfo.CurrentUser.SessionKey + " 密码已设为: " + LogInUserInfo.CurrentUser.CurrentUserEntity.Password);

            DataTable sorted = LogInUserInfo.CurrentUser.GetSystemParameterByName(SysCacheTable.Gender, "Code");
            Console.WriteLine("性别表（按 Code 排序）:");
            foreach (DataRow row in sorted.Rows)
            {
                Console.WriteLine("  " + row["Code"] + " " + row["Name"]);
            }

            // After sorting by Code as text, the order is 0, 1, 2, so index 1 is code "1" with
            // name "男".
            DataRow picked = sorted.Rows[1];
            HR_CMN_StaffEntity staff = new HR_CMN_StaffEntity
            {
                Gender = (string)picked["Code"],
                GenderName = (string)picked["Name"],
                IsCheckBirthday = true,
                StartBirthday = new DateTime(1985, 3, 1),
                EndBirthday = new DateTime(1995, 2, 28),
                HomeTown = "江苏南京"
            };
            // With the ordering the tests expect, this prints 起始生日 :1985-03-01 结束生日 :1995-02-28 性别
            // :男 籍贯 :江苏南京.
            Console.WriteLine("搜索条件: " + staff.GetSqlDispText());

            staff.ClearEntityValue();
            Console.WriteLine("清空后条件为空: " + (staff.GetSqlDispText() == ""));
        }
    }
}
