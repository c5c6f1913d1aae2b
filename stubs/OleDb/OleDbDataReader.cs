// 替身：System.Data.OleDb.OleDbDataReader 与 OleDbDataAdapter，包装 Mono.Data.Sqlite 的读取器与适配器。
// GetInt32/GetString 按值转换（SQLite 列的存储类型不固定）。
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbDataReader
    {
        private SqliteDataReader reader;

        //查询出错时给调用方的空读取器
        internal OleDbDataReader()
        {
        }

        internal OleDbDataReader(SqliteDataReader reader)
        {
            this.reader = reader;
        }

        public bool HasRows
        {
            get { return reader != null && reader.HasRows; }
        }

        public object this[string name]
        {
            get { return reader[name]; }
        }

        public bool Read()
        {
            return reader != null && reader.Read();
        }

        /// <summary>
        /// OleDb throws InvalidCastException when the column is not a 32-bit integer; here any
        /// value Convert accepts, such as the text 12, passes.
        /// </summary>
        public int GetInt32(int ordinal)
        {
            return Convert.ToInt32(reader.GetValue(ordinal));
        }

        public string GetString(int ordinal)
        {
            return Convert.ToString(reader.GetValue(ordinal));
        }

        public void Close()
        {
            if (reader != null)
            {
                reader.Close();
            }
        }
    }

    public class OleDbDataAdapter
    {
        private OleDbCommand selectCommand;

        public OleDbDataAdapter()
        {
        }

        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            this.selectCommand = selectCommand;
        }

        public int Fill(DataSet dataSet)
        {
            using (SqliteCommand cmd = selectCommand.Build())
            {
                return new SqliteDataAdapter(cmd).Fill(dataSet);
            }
        }

        public int Fill(DataTable dataTable)
        {
            using (SqliteCommand cmd = selectCommand.Build())
            {
                return new SqliteDataAdapter(cmd).Fill(dataTable);
            }
        }
    }
}
