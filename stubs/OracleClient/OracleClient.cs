// 替代品（stand-in）：Oracle 客户端与 Oracle 服务器。
// Mono 自带的 System.Data.OracleClient 需要 Oracle 原生客户端，这里也没有 Oracle 服务器；
// 本程序集（自有名称，同一命名空间）把每条语句交给 MariaDB（sql_mode=ORACLE）执行，经 MySqlConnector。
// 只改写 MariaDB 缺少的部分：:NAME 绑定变量、a.x = b.y(+) 外连接、单参数 to_char(x)。
// 连接串保持 Oracle 的写法：Data Source=host:port/database;User Id=…;Password=…
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using MySqlConnector;

namespace System.Data.OracleClient
{
    public sealed class OracleConnection : IDisposable
    {
        internal readonly MySqlConnection Inner;

        public OracleConnection(string connectionString)
        {
            var oracle = new Data.Common.DbConnectionStringBuilder { ConnectionString = connectionString };
            var source = Convert.ToString(oracle["Data Source"]);
            var hostPort = source.Split('/')[0].Split(':');
            var builder = new MySqlConnectionStringBuilder
            {
                Server = hostPort[0],
                Port = hostPort.Length > 1 ? uint.Parse(hostPort[1]) : 3306,
                Database = source.Contains("/") ? source.Substring(source.IndexOf('/') + 1) : "",
                UserID = Convert.ToString(oracle["User Id"]),
                Password = oracle.ContainsKey("Password") ? Convert.ToString(oracle["Password"]) : "",
                CharacterSet = "utf8mb4"
            };
            Inner = new MySqlConnection(builder.ConnectionString);
        }

        public ConnectionState State { get { return Inner.State; } }

        public void Open()
        {
            Inner.Open();
            // After connecting, this stub also switches the session to sql_mode ORACLE; the
            // library's Open runs no statement.
            using (var cmd = new MySqlCommand("SET SESSION sql_mode='ORACLE'", Inner)) cmd.ExecuteNonQuery();
        }

        public void Close() { Inner.Close(); }
        public void Dispose() { Inner.Dispose(); }
    }

    public sealed class OracleParameter
    {
        public OracleParameter(string name, object value)
        {
            ParameterName = name;
            Value = value;
        }
        public string ParameterName { get; set; }
        public object Value { get; set; }
    }

    public sealed class OracleCommand : IDisposable
    {
        private readonly List<OracleParameter> parameters = new List<OracleParameter>();

        public OracleCommand(string commandText, OracleConnection connection)
        {
            CommandText = commandText;
            Connection = connection;
        }

        public string CommandText { get; set; }
        public OracleConnection Connection { get; set; }
        public List<OracleParameter> Parameters { get { return parameters; } }

        public int ExecuteNonQuery()
        {
            using (var cmd = ToMariaDb()) return cmd.ExecuteNonQuery();
        }

        internal MySqlCommand ToMariaDb()
        {
            var cmd = new MySqlCommand(OracleSql.Rewrite(CommandText), Connection.Inner);
            foreach (var p in parameters)
                cmd.Parameters.AddWithValue("@" + p.ParameterName.TrimStart(':'), p.Value ?? DBNull.Value);
            return cmd;
        }

        /// <summary>
        /// Dispose does nothing in this stub, whereas the library's OracleCommand releases its
        /// resources.
        /// </summary>
        public void Dispose() { }
    }

    public sealed class OracleDataAdapter
    {
        private readonly OracleCommand command;
        public OracleDataAdapter(OracleCommand selectCommand) { command = selectCommand; }

        /// <summary>读入结果；列名如 Oracle 一样为大写。</summary>
        public int Fill(DataSet dataSet)
        {
            using (var cmd = command.ToMariaDb())
            {
                int rows = new MySqlDataAdapter(cmd).Fill(dataSet);
                // This stub renames the columns of every table in the DataSet to upper case,
                // including tables filled earlier; the library's adapter keeps the names the
                // server returns.
                foreach (DataTable table in dataSet.Tables)
                    foreach (DataColumn column in table.Columns)
                        column.ColumnName = column.ColumnName.ToUpperInvariant();
                return rows;
            }
        }
    }

    /// <summary>把 Oracle 写法改成 MariaDB（ORACLE 模式）能执行的写法。</summary>
    internal static class OracleSql
    {
        private static readonly Regex OuterJoin = new Regex(@"(\w+)\.(\w+)\s*=\s*(\w+)\.(\w+)\s*\(\+\)", RegexOptions.IgnoreCase);

        public static string Rewrite(string sql)
        {
            return OuterJoins(ToChar(Binds(sql)));
        }

        /// <summary>引号外的 :NAME 改为 @NAME。</summary>
        private static string Binds(string sql)
        {
            var sb = new StringBuilder();
            bool quoted = false;
            for (int i = 0; i < sql.Length; i++)
            {
                char c = sql[i];
                if (c == '\'') quoted = !quoted;
                if (!quoted && c == ':' && i + 1 < sql.Length && (char.IsLetter(sql[i + 1]) || sql[i + 1] == '_')
                    && (i == 0 || !char.IsLetterOrDigit(sql[i - 1])))
                    c = '@';
                sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>单参数 to_char(x) 改为 concat(x, '')。</summary>
        private static string ToChar(string sql)
        {
            int start = 0;
            Match m;
            var toChar = new Regex(@"\bto_char\s*\(", RegexOptions.IgnoreCase);
            while ((m = toChar.Match(sql, start)).Success)
            {
                int depth = 1, i = m.Index + m.Length;
                bool comma = false;
                for (; i < sql.Length && depth > 0; i++)
                {
                    if (sql[i] == '(') depth++;
                    else if (sql[i] == ')') depth--;
                    else if (sql[i] == ',' && depth == 1) comma = true;
                }
                start = m.Index + m.Length;
                if (comma || depth > 0) continue;
                string arg = sql.Substring(m.Index + m.Length, i - 1 - m.Index - m.Length);
                sql = sql.Substring(0, m.Index) + "concat(" + arg + ", '')" + sql.Substring(i);
            }
            return sql;
        }

        /// <summary>a.x = b.y(+) 改为 LEFT JOIN：b 的表从 FROM 列表移到 a 的表之后。</summary>
        private static string OuterJoins(string sql)
        {
            Match m;
            while ((m = OuterJoin.Match(sql)).Success)
            {
                string left = m.Groups[1].Value, right = m.Groups[3].Value;
                string on = left + "." + m.Groups[2].Value + " = " + right + "." + m.Groups[4].Value;
                sql = sql.Remove(m.Index, m.Length).Insert(m.Index, "1=1");
                var rightItem = new Regex(@",\s*([\w.]+)\s+" + right + @"\b(?=\s*(,|\bwhere\b))", RegexOptions.IgnoreCase).Match(sql);
                if (!rightItem.Success) throw new InvalidOperationException("无法改写外连接：" + m.Value);
                sql = sql.Remove(rightItem.Index, rightItem.Length);
                var leftItem = new Regex(@"([\w.]+)\s+" + left + @"\b(?=\s*(,|\bwhere\b))", RegexOptions.IgnoreCase).Match(sql);
                if (!leftItem.Success) throw new InvalidOperationException("无法改写外连接：" + m.Value);
                sql = sql.Insert(leftItem.Index + leftItem.Length, " LEFT JOIN " + rightItem.Groups[1].Value + " " + right + " ON " + on);
            }
            return sql;
        }
    }
}
