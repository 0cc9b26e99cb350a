/*
 * Stores the server address and port strings given at construction and publishes the most recently
 * constructed instance through the static CurrentWCFManager, so other code can read these settings
 * without holding a reference.
 */
namespace Brisalin.IBOSS.PRD.Client.DataModels
{
    /// <summary>
    /// 服务器WCF配置
    /// </summary>
    public class WebServiceManager
    {     
        /// <summary>
        /// Stores both strings as passed, with no format or null checks, and makes this instance
        /// the shared current one.
        /// </summary>
        public WebServiceManager(string pWcfIP, string pWcfPort)
        {
            this._SYSTEM_WCF_IP_ADDRESS = pWcfIP;
            this._SYSTEM_WCF_Port = pWcfPort;
            _currentWCFManager = this;
        }
     
        /// <summary>
        /// 服务器IP地址
        /// </summary>
        private string _SYSTEM_WCF_IP_ADDRESS = "";
        /// <summary>
        /// 服务器端口
        /// </summary>
        private string _SYSTEM_WCF_Port = "";
        public string SYSTEM_WCF_IP_ADDRESS
        {
            get
            {
                return _SYSTEM_WCF_IP_ADDRESS;
            }
        }
        public string SYSTEM_WCF_Port
        {
            get
            {
                return _SYSTEM_WCF_Port;
            }
        }

        /// <summary>
        /// 静态
        /// </summary>
       private static WebServiceManager _currentWCFManager = null;

       /// <summary>
       /// Null until a WebServiceManager is constructed.
       /// </summary>
       public static WebServiceManager CurrentWCFManager
        {
            get
            {
                return _currentWCFManager;
            }
        }
       
    }
}
