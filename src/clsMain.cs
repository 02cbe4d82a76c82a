using System.Configuration;

namespace Brameto
{
    /// <summary>
    /// The program's common helpers: the query helpers and Flag of clsTransacton, and the four
    /// connection settings that GetSource reads from App.config for dbConnection.
    /// </summary>
    public class clsMain : clsTransacton
    {
        public string ServerName;
        public string Database;
        public string DBUserName;
        public string DBPassword;

        public void GetSource()
        {
            ServerName = ConfigurationManager.AppSettings["ServerName"];
            Database = ConfigurationManager.AppSettings["Database"];
            DBUserName = ConfigurationManager.AppSettings["DBUserName"];
            DBPassword = ConfigurationManager.AppSettings["DBPassword"];
        }
    }
}
