/*
 * Holds the signed-in user's details, a license DataSet and a system parameter DataSet, and
 * publishes the most recently constructed instance through the static CurrentUser. The constructor
 * copies UserID, UserName and SessionKey out of the UserEntity at that moment, so later edits to
 * the entity show through CurrentUserEntity but not through those three properties.
 * GetSystemParameterByName finds a table by the enum member's name and returns a copy, so callers
 * can change the result without touching the cached set.
 */
using System;
using System.Linq;
using System.Data;
using Brisalin.IBOSS.PRD.Basics.BaseResources.Constant;

namespace Brisalin.IBOSS.PRD.Client.DataModels
{
    /// <summary>
    /// 登录用户信息
    /// </summary>
    public class LogInUserInfo
    {
        private UserEntity _userEntity;
        private int _userID = 0;
        private string _userName = "";
        private string _sessionKey = "";
        private DataSet _licenseInfo = null;
        private DataSet _sysParameter = null;

        /// <summary>
        /// pUserEntity must not be null, as its members are read at once; the license and parameter
        /// sets are stored by reference without checks.
        /// </summary>
        public LogInUserInfo(UserEntity pUserEntity, DataSet pLicenseInfo, DataSet pSysParameter)
        {
            this._userID = pUserEntity.UserID;
            this._userName = pUserEntity.UserName;
            this._sessionKey = pUserEntity.SessionKey;
            this._userEntity = pUserEntity;
            this._licenseInfo = pLicenseInfo;
            _sysParameter = pSysParameter;
            LogInUserInfo._currentUser = this;
        }

        public int UserID
        {
            get
            {
                return _userID;
            }
        }
        public string UserName
        {
            get
            {
                return _userName;
            }
        }

        public string SessionKey
        {
            get
            {
                return _sessionKey;
            }
        }

        public UserEntity CurrentUserEntity
        {
            get
            {
                return _userEntity;
            }
        }

        public DataSet CurrentLicenseInfo
        {
            get
            {
                return _licenseInfo;
            }
        }

        public DataSet SysParameter
        {
            get
            {
                return _sysParameter;
            }
        }

        /// <summary>
        /// 静态 当前登录用户
        /// </summary>
        public static LogInUserInfo CurrentUser
        {
            get
            {
                return _currentUser;
            }
        }
        public static string LoginMessage { get; set; }



        /// <summary>
        /// Changes the Password on the same UserEntity that CurrentUserEntity returns, so anything
        /// reading that entity sees the new value.
        /// </summary>
        public void SetUserInfoPassWord(string pPassWord)
        {
            _userEntity.Password = pPassWord;
        }

        /// <summary>
        /// 获取系统设置表（返回缓存数据的拷贝）
        /// </summary>
        /// <returns></returns>
        public DataTable GetSystemParameterByName(SysCacheTable sysCacheTable)
        {
            // Returns null when no parameter set was given, when the set has no tables, or when no
            // table is named after the enum member.
            if (this._sysParameter == null || this._sysParameter.Tables.Count == 0)
            {
                return null;

            }
            else if (this._sysParameter.Tables.Contains(sysCacheTable.ToString()))
            {
                return _sysParameter.Tables[sysCacheTable.ToString()].Copy();
            }
            return null;
        }

        /// <summary>
        /// 获取系统设置表 并按特定字段 正序排序
        /// </summary>
        /// <returns></returns>
        public DataTable GetSystemParameterByName(SysCacheTable sysCacheTable, string strOrder)
        {
            if (this._sysParameter == null || this._sysParameter.Tables.Count == 0)
            {
                return null;

            }
            else if (this._sysParameter.Tables.Contains(sysCacheTable.ToString()))
            {
                DataTable dtCache = _sysParameter.Tables[sysCacheTable.ToString()].Copy();
                // strOrder is a DataView sort expression, for example "Code" or "Code DESC";
                // ToTable returns a new table whose rows follow that order.
                dtCache.DefaultView.Sort = strOrder;
                return dtCache.DefaultView.ToTable();
            }
            return null;
        }

        private static LogInUserInfo _currentUser = null;
    }
}
