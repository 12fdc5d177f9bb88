/*
 * Keeps one shared Oracle connection and one shared PACS MySQL connection in static fields and
 * runs SQL on them. OracleDataAccess needs Open to be called first, because CreateCommand binds
 * every command to whatever connection is current at that moment. SQLHelper instead opens its
 * connection lazily on first use and reopens it whenever it is not open. Every caller shares the
 * same connection objects.
 */
using System.Configuration;
using System.Data;
using System.Data.OracleClient;
using MySqlConnector;

namespace Medical.Common.Data
{
    /// <summary>
    /// Oracle 数据访问：StartSystem 打开的连接上执行语句。
    /// </summary>
    public static class OracleDataAccess
    {
        private static OracleConnection connection;

        /// <summary>打开数据库连接。</summary>
        public static void Open(string connectionString)
        {
            // Closing first means a second Open replaces the earlier connection instead of leaving
            // it open.
            Close();
            connection = new OracleConnection(connectionString);
            connection.Open();
        }

        /// <summary>关闭数据库连接。</summary>
        public static void Close()
        {
            if (connection != null)
            {
                connection.Close();
                connection = null;
            }
        }

        public static DataSet ExecuteDataSet(string sql)
        {
            return ExecuteDataSet(sql, null);
        }

        public static DataSet ExecuteDataSet(string sql, OracleParameter[] parms)
        {
            DataSet ds = new DataSet();
            // The whole result lands in Tables[0], which is the table SelectBox reads.
            new OracleDataAdapter(CreateCommand(sql, parms)).Fill(ds);
            return ds;
        }

        public static int ExecuteNoneQuery(string sql)
        {
            return ExecuteNoneQuery(sql, null);
        }

        public static int ExecuteNoneQuery(string sql, OracleParameter[] parms)
        {
            return CreateCommand(sql, parms).ExecuteNonQuery();
        }

        private static OracleCommand CreateCommand(string sql, OracleParameter[] parms)
        {
            OracleCommand cmd = new OracleCommand(sql, connection);
            // parms may be null for statements without bind variables.
            if (parms != null) cmd.Parameters.AddRange(parms);
            return cmd;
        }
    }

    /// <summary>
    /// 第二数据库（PACS）访问，经 MySqlConnector，连接串为配置中的 PACS。
    /// </summary>
    public static class SQLHelper
    {
        private static MySqlConnection connection;

        /// <summary>取得（必要时打开）PACS 库连接。</summary>
        public static MySqlConnection GetConnection()
        {
            if (connection == null)
            {
                // Reads the PACS connection string only once; later calls reuse this object.
                connection = new MySqlConnection(ConfigurationManager.ConnectionStrings["PACS"].ConnectionString);
            }
            // A closed connection, or one created but never opened, is opened here before it is
            // returned.
            if (connection.State != ConnectionState.Open)
            {
                connection.Open();
            }
            return connection;
        }

        public static DataSet ExecuteDataSet(string sql)
        {
            DataSet ds = new DataSet();
            new MySqlDataAdapter(sql, GetConnection()).Fill(ds);
            return ds;
        }
    }
}
