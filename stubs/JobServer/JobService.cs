// 代替远程招聘网站的 JobService 实现：账户、登录、心跳、升级、错误上传；每个回复都由请求与库中数据算出
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Security;
using System.ServiceModel;
using System.Text;

namespace JobServer
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public partial class JobService : IJobService
    {
        private readonly Store db;

        public JobService(Store store)
        {
            db = store;
        }

        #region 公用
        private static string Now()
        {
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }

        // 用户名与客户端加密后的密码串都对上、且未停用时返回用户ID，否则返回0
        private long Auth(string username, string pwd)
        {
            Dictionary<string, string> u = db.Row("SELECT id FROM users WHERE name=@p0 AND pwd=@p1 AND disabled=0", username, pwd);
            return u == null ? 0 : long.Parse(u["id"]);
        }

        private static string X(string s)
        {
            return SecurityElement.Escape(s ?? "");
        }

        private static string E(string tag, string value)
        {
            return "<" + tag + ">" + X(value) + "</" + tag + ">";
        }

        // "id<分隔符>时间" 列表 → id 到时间的表
        private static Dictionary<string, DateTime> IdTimes(string[] items, char sep, string format)
        {
            Dictionary<string, DateTime> map = new Dictionary<string, DateTime>();
            foreach (string item in items ?? new string[0])
            {
                int i = (item ?? "").IndexOf(sep);
                if (i <= 0) continue;
                DateTime t;
                if (format == null ? DateTime.TryParse(item.Substring(i + 1), out t)
                    : DateTime.TryParseExact(item.Substring(i + 1), format, null, System.Globalization.DateTimeStyles.None, out t))
                {
                    map[item.Substring(0, i)] = t;
                }
            }
            return map;
        }

        private static DateTime Time(string s)
        {
            DateTime t;
            return DateTime.TryParse(s, out t) ? t : DateTime.MinValue;
        }
        #endregion

        #region 注册、登录
        public string Register(string username, string pwd, string email, string[] questions, string[] answers)
        {
            if (string.IsNullOrEmpty(username) || string.IsNullOrEmpty(pwd) || db.Row("SELECT id FROM users WHERE name=@p0", username) != null)
            {
                return "";
            }
            return db.Insert("INSERT INTO users (name,pwd,email,questions,answers,created) VALUES (@p0,@p1,@p2,@p3,@p4,@p5)",
                username, pwd, email, string.Join("\n", questions ?? new string[0]), string.Join("\n", answers ?? new string[0]), Now()).ToString();
        }

        public string Login(string username, string pwd)
        {
            Dictionary<string, string> u = db.Row("SELECT * FROM users WHERE name=@p0 AND pwd=@p1", username, pwd);
            if (u == null)
            {
                return "账户名或密码错误";
            }
            if (u["disabled"] != "0")
            {
                return "Errors";
            }
            string token = Guid.NewGuid().ToString("N");
            db.Exec("UPDATE users SET token=@p0, lastseen=@p1, firstlogin='否' WHERE id=@p2", token, Now(), u["id"]);
            string baseDir = db.DataDir.Replace('\\', '/');
            return token + "|<returns><info>" + E("ubid", u["id"]) + E("name", u["name"]) + E("password", u["pwd"]) + E("email", u["email"])
                + E("state", u["state"]) + E("isfirstlogin", u["firstlogin"])
                + E("ExpiredUrl", "u," + Program.Url + ";p," + baseDir + "/pictures;r," + Program.Url)
                + E("Recommand", u["recommand"]) + "</info></returns>";
        }

        public string GetUsersInfo(string ID)
        {
            Dictionary<string, string> u = db.Row("SELECT * FROM users WHERE id=@p0", ID);
            if (u == null) return "";
            string questions = "";
            foreach (string q in u["questions"].Split('\n')) questions += E("question", q);
            return "<returns><info>" + E("ubid", u["id"]) + E("name", u["name"]) + E("email", u["email"]) + E("state", u["state"])
                + E("isfirstlogin", u["firstlogin"]) + "<questions>" + questions + "</questions></info></returns>";
        }

        public string GetID(string UserName)
        {
            Dictionary<string, string> u = db.Row("SELECT id FROM users WHERE name=@p0", UserName);
            return u == null ? "" : u["id"];
        }

        public bool AnswersareRight(string ID, string[] Answers)
        {
            Dictionary<string, string> u = db.Row("SELECT answers FROM users WHERE id=@p0", ID);
            return u != null && u["answers"] == string.Join("\n", Answers ?? new string[0]);
        }

        public bool isexist(string username)
        {
            return db.Row("SELECT id FROM users WHERE name=@p0", username) != null;
        }

        // 密保答案都对时把密码改为客户端加密后的新密码串
        public bool GetUserPwd(string ID, string[] Answers, string pwd)
        {
            return !string.IsNullOrEmpty(pwd) && AnswersareRight(ID, Answers) && db.Exec("UPDATE users SET pwd=@p0 WHERE id=@p1", pwd, ID) == 1;
        }
        #endregion

        #region 心跳、状态
        public string Heartbeat(bool isActivate, string username, string pwd, string message)
        {
            Dictionary<string, string> u = db.Row("SELECT * FROM users WHERE name=@p0", username);
            if (u == null)
            {
                return "用户名不存在";
            }
            if (u["disabled"] != "0")
            {
                return "该用户不允许登录";
            }
            if (u["pwd"] != pwd || u["token"] != message)
            {
                return "该号码他处登录";
            }
            db.Exec("UPDATE users SET lastseen=@p0 WHERE id=@p1", Now(), u["id"]);
            return "没有";
        }

        public string GetState(string username, string pwd)
        {
            Dictionary<string, string> u = db.Row("SELECT state FROM users WHERE name=@p0 AND pwd=@p1", username, pwd);
            if (u == null)
            {
                return "Unknow";
            }
            return u["state"] == "正常" ? u["state"] : "UpdateWindows";
        }

        // 最近30天投递人数最多的三个职位名称，没有投递时为 "null"
        public string GetTopThree(string userId, string username, string pwd)
        {
            if (Auth(username, pwd) == 0) return "null";
            List<string> names = new List<string>();
            foreach (Dictionary<string, string> r in db.Rows("SELECT jobnam, COUNT(DISTINCT user_id) n FROM history WHERE jobnam<>'' AND crattm>=@p0 GROUP BY jobnam ORDER BY n DESC, jobnam LIMIT 3",
                DateTime.Now.AddDays(-30).ToString("yyyy-MM-dd HH:mm:ss")))
            {
                names.Add(r["jobnam"]);
            }
            return names.Count == 0 ? "null" : string.Join("、", names.ToArray());
        }
        #endregion

        #region 升级（data/upgrade 目录里放的文件即升级包）
        public string CheckNeedUp(string version1, string version2)
        {
            return NewerPackage(version1) != null ? "NeedUpdate" : "UpToDate";
        }

        public byte[] AutoUpgrade(string fileName, string version)
        {
            string file = Path.Combine(db.DataDir, "upgrade", Path.GetFileName(fileName ?? ""));
            return File.Exists(file) ? File.ReadAllBytes(file) : null;
        }

        // 版本比客户端新的升级包；不是程序集的文件一律算新
        private string NewerPackage(string clientVersion)
        {
            string dir = Path.Combine(db.DataDir, "upgrade");
            if (!Directory.Exists(dir)) return null;
            Version current;
            Version.TryParse(clientVersion, out current);
            foreach (string file in Directory.GetFiles(dir))
            {
                try
                {
                    if (current == null || AssemblyName.GetAssemblyName(file).Version > current) return file;
                }
                catch (BadImageFormatException)
                {
                    return file;
                }
            }
            return null;
        }
        #endregion

        #region 错误上传（不验证身份，永不失败）
        public void UpLoadError(string code, string message, string time, string username, string pwd)
        {
            db.Exec("INSERT INTO errors (code,message,time,username,received) VALUES (@p0,@p1,@p2,@p3,@p4)", code, message, time, username, Now());
        }
        #endregion
    }
}
