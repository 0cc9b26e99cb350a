/*
 * Checks the two process-wide current instances a client sets up: the server address holder and
 * the logged-in user with its cached system tables. Each constructor replaces a static current
 * instance, so these tests share one class, where xUnit runs them one after another rather than
 * side by side. The helpers build a fresh user and a gender table whose rows are out of Code
 * order. That lets a sorted result be told apart from the stored order, and a copy be told apart
 * from the cached table.
 */
using System.Data;
using Brisalin.IBOSS.PRD.Basics.BaseResources.Constant;
using Xunit;

namespace Brisalin.IBOSS.PRD.Client.DataModels.Tests
{
    /// <summary>
    /// 服务器配置与登录用户信息（静态成员，故同在一个测试类中顺序执行）
    /// </summary>
    public class LogInSessionTests
    {
        private static UserEntity User()
        {
            return new UserEntity { UserID = 7, UserName = "张三", SessionKey = "key-7", Password = "old" };
        }

        private static DataSet Settings()
        {
            DataTable gender = new DataTable(SysCacheTable.Gender.ToString());
            gender.Columns.Add("Code");
            gender.Columns.Add("Name");
            gender.Rows.Add("2", "女");
            gender.Rows.Add("1", "男");
            gender.Rows.Add("3", "未知");
            DataSet settings = new DataSet();
            settings.Tables.Add(gender);
            return settings;
        }

        [Fact]
        public void WebServiceManager_BecomesCurrentWithAddress()
        {
            WebServiceManager manager = new WebServiceManager("127.0.0.1", "8080");

            Assert.Same(manager, WebServiceManager.CurrentWCFManager);
            Assert.Equal("127.0.0.1", WebServiceManager.CurrentWCFManager.SYSTEM_WCF_IP_ADDRESS);
            Assert.Equal("8080", WebServiceManager.CurrentWCFManager.SYSTEM_WCF_Port);
        }

        [Fact]
        public void LogInUserInfo_BecomesCurrentUserAndChangesPassword()
        {
            UserEntity user = User();
            LogInUserInfo login = new LogInUserInfo(user, new DataSet(), Settings());

            Assert.Same(login, LogInUserInfo.CurrentUser);
            Assert.Equal(7, LogInUserInfo.CurrentUser.UserID);
            Assert.Equal("张三", LogInUserInfo.CurrentUser.UserName);
            Assert.Equal("key-7", LogInUserInfo.CurrentUser.SessionKey);

            LogInUserInfo.CurrentUser.SetUserInfoPassWord("new");
            // The password lands on the caller's UserEntity, so the login object holds that same
            // instance rather than a copy.
            Assert.Equal("new", user.Password);
        }

        [Fact]
        public void GetSystemParameterByName_ReturnsCopyOfCachedTable()
        {
            DataSet settings = Settings();
            LogInUserInfo login = new LogInUserInfo(User(), null, settings);

            // Without an order argument, the rows keep their stored order: 2, 1, 3.
            DataTable gender = login.GetSystemParameterByName(SysCacheTable.Gender);
            Assert.Equal(new object[] { "2", "1", "3" }, Column(gender, "Code"));

            // Clearing the returned table leaves the three cached rows in place, which shows the
            // method hands out a copy.
            gender.Clear();
            Assert.Equal(3, settings.Tables["Gender"].Rows.Count);
        }

        [Fact]
        public void GetSystemParameterByName_SortsByOrder()
        {
            LogInUserInfo login = new LogInUserInfo(User(), null, Settings());

            DataTable gender = login.GetSystemParameterByName(SysCacheTable.Gender, "Code");

            // The Code values are text, so they sort as strings. The names move with their rows,
            // giving 男, 女, 未知.
            Assert.Equal(new object[] { "1", "2", "3" }, Column(gender, "Code"));
            Assert.Equal(new object[] { "男", "女", "未知" }, Column(gender, "Name"));
        }

        [Fact]
        public void GetSystemParameterByName_ReturnsNullWithoutTheTable()
        {
            // Null comes back for a missing table, for null settings and for an empty settings
            // set, both with and without an order column.
            Assert.Null(new LogInUserInfo(User(), null, Settings()).GetSystemParameterByName(SysCacheTable.Post));
            Assert.Null(new LogInUserInfo(User(), null, Settings()).GetSystemParameterByName(SysCacheTable.Post, "Code"));
            Assert.Null(new LogInUserInfo(User(), null, null).GetSystemParameterByName(SysCacheTable.Gender));
            Assert.Null(new LogInUserInfo(User(), null, null).GetSystemParameterByName(SysCacheTable.Gender, "Code"));
            Assert.Null(new LogInUserInfo(User(), null, new DataSet()).GetSystemParameterByName(SysCacheTable.Gender));
            Assert.Null(new LogInUserInfo(User(), null, new DataSet()).GetSystemParameterByName(SysCacheTable.Gender, "Code"));
        }

        /// <summary>
        /// Reads one column in row order, so Assert.Equal can compare it as a sequence.
        /// </summary>
        private static object[] Column(DataTable table, string column)
        {
            object[] values = new object[table.Rows.Count];
            for (int i = 0; i < values.Length; i++)
            {
                values[i] = table.Rows[i][column];
            }
            return values;
        }
    }
}
