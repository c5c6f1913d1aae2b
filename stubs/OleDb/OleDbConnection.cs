// 替身：System.Data.OleDb.OleDbConnection（Jet 4.0 的 Access 库与 Excel 8.0 表）。
// Mono 的 OleDb 不能用（构造即抛异常，终结器会杀掉进程），这里经 Mono.Data.Sqlite
// 打开连接串 Data Source 所指的 SQLite 文件；Excel 连接也是同样的 SQLite 文件（表 [Sheet1$]）。
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        internal SqliteConnection sqlite;

        public OleDbConnection()
        {
        }

        public OleDbConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; set; }

        public ConnectionState State
        {
            get { return sqlite == null ? ConnectionState.Closed : sqlite.State; }
        }

        /// <summary>
        /// Only Data Source is read from the connection string; Provider and any other keys are
        /// ignored, while OleDb uses Provider to pick the driver.
        /// </summary>
        public void Open()
        {
            //Data Source：反斜杠换成 /，连续分隔符合并，相对路径按当前目录
            string path = Regex.Match(ConnectionString ?? "", @"Data Source\s*=\s*([^;]*)", RegexOptions.IgnoreCase).Groups[1].Value.Trim();
            path = Path.GetFullPath(Regex.Replace(path.Replace('\\', '/'), "/{2,}", "/"));
            SqliteConnectionStringBuilder builder = new SqliteConnectionStringBuilder();
            builder.DataSource = path;
            builder.FailIfMissing = true;
            //Journal Mode=Default：沿用库文件自己的日志模式（db1.mdb 为 WAL，读者不挡写者）
            SqliteConnection con = new SqliteConnection(builder.ToString() + ";Journal Mode=Default");
            con.Open();
            sqlite = con;
        }

        public void Close()
        {
            if (sqlite != null)
            {
                sqlite.Close();
                sqlite = null;
            }
        }
    }
}
