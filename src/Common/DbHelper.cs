/*
 * Opens a MySQL connection from the connection string named UserAuthority in the application
 * config. The caller owns the open connection and must dispose it.
 */
using System.Configuration;
using MySqlConnector;

namespace UserAuthority.Common
{
    public static class DbHelper
    {
        /// <summary>
        /// 按App.config中的连接字符串打开数据库连接
        /// </summary>
        public static MySqlConnection OpenConnection()
        {
            MySqlConnection conn = new MySqlConnection(ConfigurationManager.ConnectionStrings["UserAuthority"].ConnectionString);
            conn.Open();
            return conn;
        }
    }
}
