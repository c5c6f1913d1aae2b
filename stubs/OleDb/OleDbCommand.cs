// 替身：System.Data.OleDb.OleDbCommand / OleDbParameterCollection / OleDbParameter / OleDbType。
// 在 Mono.Data.Sqlite 上执行；? 参数按位置绑定（同 Jet）。执行前把程序里 Access 与
// SQL Server 的写法（DELETE * FROM、DELETE t WHERE、N'…'、dbo. 前缀、8school 这类列名）改成 SQLite 能接受的写法。
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbCommand
    {
        //引号内的文字原样保留；其余部分：N'、DELETE *、[X].[dbo]. 前缀、数字开头的列名
        private static readonly Regex dialect = new Regex(@"('(?:[^']|'')*')|(?<![\w\]])N(?=')|(\bdelete\s*\*\s*from\b)|(?<![\w\]\.])(?:\[?\w+\]?\.)?\[?dbo\]?\.|(?<![\w\]\[\.])(\d+[a-z_]\w*)", RegexOptions.IgnoreCase);
        private static readonly Regex deleteNoFrom = new Regex(@"^(\s*delete)\s+(?!from\b)", RegexOptions.IgnoreCase);

        private OleDbParameterCollection parameters = new OleDbParameterCollection();

        public OleDbCommand()
        {
        }

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            CommandText = cmdText;
            Connection = connection;
        }

        public string CommandText { get; set; }

        public OleDbConnection Connection { get; set; }

        public OleDbParameterCollection Parameters
        {
            get { return parameters; }
        }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand cmd = Build())
            {
                return cmd.ExecuteNonQuery();
            }
        }

        public OleDbDataReader ExecuteReader()
        {
            return ExecuteReader(CommandBehavior.Default);
        }

        public OleDbDataReader ExecuteReader(CommandBehavior behavior)
        {
            return new OleDbDataReader(Build().ExecuteReader(behavior));
        }

        internal SqliteCommand Build()
        {
            if (Connection == null || Connection.sqlite == null)
            {
                throw new InvalidOperationException("数据库连接未打开");
            }
            SqliteCommand cmd = new SqliteCommand(ToSqlite(CommandText), Connection.sqlite);
            foreach (OleDbParameter p in parameters.items)
            {
                SqliteParameter sp = new SqliteParameter();
                // A DateTime goes to SQLite as text without fractions of a second, while OleDb
                // binds it as a date value.
                sp.Value = p.Value is DateTime ? ((DateTime)p.Value).ToString("yyyy-MM-dd HH:mm:ss") : (p.Value ?? DBNull.Value);
                cmd.Parameters.Add(sp);
            }
            return cmd;
        }

        internal static string ToSqlite(string sql)
        {
            sql = dialect.Replace(sql ?? "", delegate(Match m)
            {
                if (m.Groups[1].Success)
                {
                    return m.Value;
                }
                if (m.Groups[2].Success)
                {
                    return "delete from";
                }
                return m.Groups[3].Success ? "[" + m.Value + "]" : "";
            });
            return deleteNoFrom.Replace(sql, "$1 from ");
        }
    }

    public class OleDbParameterCollection
    {
        internal List<OleDbParameter> items = new List<OleDbParameter>();

        public OleDbParameter AddWithValue(string parameterName, object value)
        {
            OleDbParameter p = new OleDbParameter();
            p.Value = value;
            items.Add(p);
            return p;
        }

        /// <summary>
        /// The OleDbType is dropped and the parameter has no type, while OleDb's Add sets it on the
        /// new parameter.
        /// </summary>
        public OleDbParameter Add(string name, OleDbType oleDbType)
        {
            return AddWithValue(name, null);
        }
    }

    public class OleDbParameter
    {
        public object Value { get; set; }
    }

    public enum OleDbType
    {
        Date = 7
    }
}
