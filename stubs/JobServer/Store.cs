// 代替远程招聘网站的数据库：服务端自己的 SQLite 文件（jobserver.db），首次启动时建表并从 seed.xml 载入职位与公务员公告
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using Mono.Data.Sqlite;

namespace JobServer
{
    public class Store
    {
        #region 字段
        private readonly SqliteConnection con;
        private readonly object gate = new object();
        public readonly string DataDir;
        #endregion

        #region 建表
        private const string Schema = @"
CREATE TABLE IF NOT EXISTS users (id INTEGER PRIMARY KEY AUTOINCREMENT, name TEXT UNIQUE, pwd TEXT, email TEXT, state TEXT DEFAULT '未激活', firstlogin TEXT DEFAULT '是', disabled INTEGER DEFAULT 0, questions TEXT, answers TEXT, token TEXT, lastseen TEXT, recommand INTEGER DEFAULT 0, created TEXT);
CREATE TABLE IF NOT EXISTS jobs (id INTEGER PRIMARY KEY, company_id INTEGER, company TEXT, title TEXT, province_id INTEGER, province TEXT, city_id INTEGER, city TEXT, jobtype_id INTEGER, jobtype TEXT, industry_id INTEGER, industry TEXT, workyear INTEGER, salary_low INTEGER, salary_high INTEGER, education INTEGER, nature TEXT, worktype TEXT, people INTEGER, publish TEXT, enddate TEXT, updated TEXT, keywords TEXT);
CREATE TABLE IF NOT EXISTS civil (id INTEGER PRIMARY KEY, category INTEGER, title TEXT, area TEXT, org TEXT, target TEXT, people INTEGER, major TEXT, major_desc TEXT, qualification TEXT, prof_qual TEXT, publish TEXT, updated TEXT);
CREATE TABLE IF NOT EXISTS favorites (id INTEGER PRIMARY KEY AUTOINCREMENT, user_id INTEGER, job_id TEXT, key TEXT, company_id TEXT, title TEXT, remark TEXT, count TEXT, start TEXT, end TEXT, items TEXT, updated TEXT);
CREATE TABLE IF NOT EXISTS searches (id INTEGER PRIMARY KEY AUTOINCREMENT, user_id INTEGER, condition TEXT, name TEXT, updated TEXT);
CREATE TABLE IF NOT EXISTS resumes (id INTEGER PRIMARY KEY AUTOINCREMENT, user_id INTEGER, name TEXT, items TEXT, positions TEXT, refreshed TEXT, updated TEXT);
CREATE TABLE IF NOT EXISTS resume_parts (id INTEGER PRIMARY KEY AUTOINCREMENT, resume_id INTEGER, kind TEXT, items TEXT);
CREATE TABLE IF NOT EXISTS publics (id INTEGER PRIMARY KEY AUTOINCREMENT, user_id INTEGER, positions TEXT, created TEXT, updated TEXT);
CREATE TABLE IF NOT EXISTS history (id INTEGER PRIMARY KEY AUTOINCREMENT, user_id INTEGER, num TEXT, usercod TEXT, unitcod TEXT, jobnam TEXT, postnam TEXT, starttim TEXT, endtim TEXT, remark TEXT, efficnt TEXT, crattm TEXT, updated TEXT);
CREATE TABLE IF NOT EXISTS interviews (id INTEGER PRIMARY KEY AUTOINCREMENT, user_id INTEGER, publishtime TEXT, title TEXT, f1 TEXT, f2 TEXT, f3 TEXT, f4 TEXT, f5 TEXT, f6 TEXT);
CREATE TABLE IF NOT EXISTS errors (id INTEGER PRIMARY KEY AUTOINCREMENT, code TEXT, message TEXT, time TEXT, username TEXT, received TEXT);
CREATE TABLE IF NOT EXISTS pictures (id INTEGER PRIMARY KEY AUTOINCREMENT, user_id INTEGER, file TEXT, received TEXT);";

        public Store(string dataDir)
        {
            DataDir = dataDir;
            Directory.CreateDirectory(dataDir);
            con = new SqliteConnection("Data Source=" + Path.Combine(dataDir, "jobserver.db"));
            con.Open();
            Exec(Schema);
        }
        #endregion

        #region 执行SQL（参数依次为 @p0,@p1…）
        private SqliteCommand Cmd(string sql, object[] args)
        {
            SqliteCommand cmd = new SqliteCommand(sql, con);
            for (int i = 0; i < args.Length; i++)
            {
                cmd.Parameters.AddWithValue("@p" + i, args[i] ?? DBNull.Value);
            }
            return cmd;
        }

        public int Exec(string sql, params object[] args)
        {
            lock (gate)
            {
                using (SqliteCommand cmd = Cmd(sql, args)) return cmd.ExecuteNonQuery();
            }
        }

        public long Insert(string sql, params object[] args)
        {
            lock (gate)
            {
                using (SqliteCommand cmd = Cmd(sql, args)) cmd.ExecuteNonQuery();
                using (SqliteCommand cmd = Cmd("SELECT last_insert_rowid()", new object[0])) return (long)cmd.ExecuteScalar();
            }
        }

        public List<Dictionary<string, string>> Rows(string sql, params object[] args)
        {
            List<Dictionary<string, string>> list = new List<Dictionary<string, string>>();
            lock (gate)
            {
                using (SqliteCommand cmd = Cmd(sql, args))
                using (SqliteDataReader r = cmd.ExecuteReader())
                {
                    while (r.Read())
                    {
                        Dictionary<string, string> row = new Dictionary<string, string>();
                        for (int i = 0; i < r.FieldCount; i++)
                        {
                            row[r.GetName(i)] = r.IsDBNull(i) ? "" : Convert.ToString(r.GetValue(i));
                        }
                        list.Add(row);
                    }
                }
            }
            return list;
        }

        public Dictionary<string, string> Row(string sql, params object[] args)
        {
            List<Dictionary<string, string>> list = Rows(sql, args);
            return list.Count > 0 ? list[0] : null;
        }
        #endregion

        #region 载入种子数据（仅当职位表为空时）
        public void Seed(string file)
        {
            if (Row("SELECT id FROM jobs LIMIT 1") != null || !File.Exists(file)) return;
            XmlDocument doc = new XmlDocument();
            doc.Load(file);
            // publish/updated 为载入当天往前 age 天，enddate 为 publish 往后 valid 天
            foreach (XmlElement e in doc.SelectNodes("/seed/job"))
            {
                DateTime pub = Day(e);
                Exec("INSERT INTO jobs VALUES (@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,@p10,@p11,@p12,@p13,@p14,@p15,@p16,@p17,@p18,@p19,@p20,@p19,@p21)",
                    A(e, "id"), A(e, "company_id"), A(e, "company"), A(e, "title"), A(e, "province_id"), A(e, "province"), A(e, "city_id"), A(e, "city"),
                    A(e, "jobtype_id"), A(e, "jobtype"), A(e, "industry_id"), A(e, "industry"), A(e, "workyear"), A(e, "salary_low"), A(e, "salary_high"),
                    A(e, "education"), A(e, "nature"), A(e, "worktype"), A(e, "people"), pub.ToString("yyyy-MM-dd HH:mm:ss"),
                    pub.AddDays(int.Parse(A(e, "valid"))).ToString("yyyy-MM-dd"), A(e, "keywords"));
            }
            foreach (XmlElement e in doc.SelectNodes("/seed/civil"))
            {
                Exec("INSERT INTO civil VALUES (@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,@p10,@p11,@p11)",
                    A(e, "id"), A(e, "category"), A(e, "title"), A(e, "area"), A(e, "org"), A(e, "target"), A(e, "people"),
                    A(e, "major"), A(e, "major_desc"), A(e, "qualification"), A(e, "prof_qual"), Day(e).ToString("yyyy-MM-dd HH:mm:ss"));
            }
        }

        private static DateTime Day(XmlElement e)
        {
            return DateTime.Today.AddDays(-int.Parse(A(e, "age"))).AddHours(9);
        }

        private static string A(XmlElement e, string name)
        {
            return e.HasAttribute(name) ? e.GetAttribute(name) : null;
        }
        #endregion
    }
}
