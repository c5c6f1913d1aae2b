// 代替远程招聘网站的 JobService 实现：简历、模板、图片、极速达（公共求职信息）、投递历史、面试宝典、档案对比
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace JobServer
{
    public partial class JobService
    {
        private const char Sep = '\u001f';
        private static readonly string[] WishLabels = { "学历", "期望工作地", "期望职位", "期望地区", "月薪", "行业", "个人描述" };
        private static readonly string[] SkillLabels = { "专业", "英语水平", "高技能", "语言", "语言其他", "专业技能", "推荐语" };
        // 新简历各段的标签；修改时新加的段标签不同（开始时间、学习形势…），按位置改成这些，以后按标签修改
        private static readonly string[] EduLabels = { "开始日期", "结束日期", "学历", "学习形式", "学校名称", "专业", "专业类别", "描述", "取证方式" };
        private static readonly string[] WorkLabels = { "开始日期", "结束日期", "学历要求", "公司性质", "公司名称", "职位名称", "行业", "工龄", "月薪", "区域", "职位描述" };

        #region 简历
        // resume 为 "标签:值"：前18项个人资料，然后每段教育（9项，止于"取证方式:"）或工作（11项，止于"职位描述:"），
        // 再7项求职意向、7项自我说明（止于"推荐语:"）；新简历其后附32项无标签字段
        public string AddResume(string[] resume, string username, string pwd)
        {
            bool refresh = username != null && username.EndsWith("【刷新】");
            if (refresh) username = username.Substring(0, username.Length - 4);
            long uid = Auth(username, pwd);
            if (uid == 0 || resume == null) return "err";
            List<string> items = new List<string>(resume);
            int end = items.FindIndex(s => (s ?? "").StartsWith("推荐语:")) + 1;
            if (end == 0) end = items.Count;
            List<string> labelled = items.GetRange(0, end);
            string now = Now();
            int n = Math.Min(18, labelled.Count);
            long rid = db.Insert("INSERT INTO resumes (user_id,name,items,positions,refreshed,updated) VALUES (@p0,@p1,@p2,@p3,@p4,@p5)",
                uid, Value(labelled, "简历名称"), string.Join(Sep.ToString(), labelled.GetRange(0, n).ToArray()),
                string.Join(Sep.ToString(), items.GetRange(end, items.Count - end).ToArray()), refresh ? now : null, now);
            StringBuilder ids = new StringBuilder(now + "|ResumeID:" + rid);
            string parts = AddParts(rid, labelled.GetRange(n, labelled.Count - n), true);
            return ids.Append(parts).Append("⊙NULL").ToString();
        }

        // 存入教育/工作段（新简历以"开始日期:"起，修改时新加的段以"开始时间:"起）及 withWish 时的求职意向、自我说明，
        // 回 "|workID:…|intentionID:…|languageID:…|ID:…"（教育ID放最后）
        private string AddParts(long rid, List<string> items, bool withWish)
        {
            List<string> edu = new List<string>(), work = new List<string>();
            int i = 0;
            while (i < items.Count && ((items[i] ?? "").StartsWith("开始日期:") || items[i].StartsWith("开始时间:")))
            {
                int end = items.FindIndex(i, s => (s ?? "").StartsWith("取证方式:") || (s ?? "").StartsWith("职位描述:"));
                if (end < 0) end = items.Count - 1;
                bool isEdu = items[end].StartsWith("取证方式:");
                (isEdu ? edu : work).Add(AddPart(rid, isEdu ? "edu" : "work", items.GetRange(i, end - i + 1)).ToString());
                i = end + 1;
            }
            StringBuilder sb = new StringBuilder();
            if (work.Count > 0) sb.Append("|workID:" + string.Join(",", work.ToArray()));
            if (withWish && i < items.Count)
            {
                sb.Append("|intentionID:" + AddPart(rid, "intention", items.GetRange(i, Math.Min(7, items.Count - i))));
                if (i + 7 < items.Count) sb.Append("|languageID:" + AddPart(rid, "language", items.GetRange(i + 7, items.Count - i - 7)));
            }
            if (edu.Count > 0) sb.Append("|ID:" + string.Join(",", edu.ToArray()));
            return sb.ToString();
        }

        private long AddPart(long rid, string kind, List<string> items)
        {
            string[] labels = kind == "edu" ? EduLabels : kind == "work" ? WorkLabels : null;
            for (int i = 0; labels != null && items.Count == labels.Length && i < labels.Length; i++)
            {
                items[i] = labels[i] + (items[i] ?? "").Substring((items[i] ?? "").IndexOf(':'));
            }
            return db.Insert("INSERT INTO resume_parts (resume_id,kind,items) VALUES (@p0,@p1,@p2)", rid, kind, string.Join(Sep.ToString(), items.ToArray()));
        }

        private static string Value(List<string> items, string label)
        {
            string item = items.Find(s => (s ?? "").StartsWith(label + ":"));
            return item == null ? "" : item.Substring(label.Length + 1);
        }

        private static void SetValue(List<string> items, string item)
        {
            string label = item.Substring(0, item.IndexOf(':') + 1);
            int i = items.FindIndex(s => (s ?? "").StartsWith(label));
            if (i < 0) items.Add(item); else items[i] = item;
        }

        // update 中 "教育ID:n"/"工作ID:n"/"教育信息ID:n"/"语言ID:n" 之后的项改该段，其前的项按标签改个人资料、求职意向或自我说明；delete 为 "教育ID:n"/"工作ID:n"
        // 回复中 ones 为新加段的ID，intentionWork/self 为 "intentionID:n"/"languageID:n"，IndustryType/jobFunction 为改过的教育/工作段ID
        public string UpdateResume(string resumeId, string[] add, string[] update, string[] delete, string username, string pwd)
        {
            long uid = Auth(username, pwd);
            Dictionary<string, string> r = uid == 0 ? null : db.Row("SELECT * FROM resumes WHERE id=@p0 AND user_id=@p1", resumeId, uid);
            if (r == null)
            {
                return "<child>" + E("one", Now()) + "<ones/><two><userMessage>NOUpdate</userMessage><intentionWork>NOUpdate</intentionWork><self>NOUpdate</self>"
                    + "<IndustryType>NOUpdate</IndustryType><jobFunction>NOUpdate</jobFunction></two><three/></child>";
            }
            long rid = long.Parse(resumeId);
            string ones = AddParts(rid, new List<string>(add ?? new string[0]), false);
            List<string> personal = new List<string>(r["items"].Split(Sep));
            Dictionary<string, List<string>> parts = new Dictionary<string, List<string>>();
            Dictionary<string, string> kinds = new Dictionary<string, string>();
            foreach (Dictionary<string, string> p in db.Rows("SELECT * FROM resume_parts WHERE resume_id=@p0", rid))
            {
                parts[p["id"]] = new List<string>(p["items"].Split(Sep));
                kinds[p["id"]] = p["kind"];
            }
            List<string> touched = new List<string>();
            bool userMessage = false;
            string current = null;
            foreach (string item in update ?? new string[0])
            {
                if (item == null || item.IndexOf(':') < 0) continue;
                string label = item.Substring(0, item.IndexOf(':'));
                if (label == "教育ID" || label == "工作ID" || label == "教育信息ID" || label == "语言ID")
                {
                    current = item.Substring(item.IndexOf(':') + 1);
                    continue;
                }
                string kind = Array.IndexOf(WishLabels, label) >= 0 ? "intention" : Array.IndexOf(SkillLabels, label) >= 0 ? "language" : null;
                string id = current ?? (kind == null ? null : new List<string>(kinds.Keys).Find(k => kinds[k] == kind));
                if (id == null)
                {
                    SetValue(personal, item);
                    userMessage = true;
                }
                else if (parts.ContainsKey(id))
                {
                    SetValue(parts[id], item);
                    if (!touched.Contains(id)) touched.Add(id);
                }
            }
            foreach (string id in touched)
            {
                db.Exec("UPDATE resume_parts SET items=@p0 WHERE id=@p1", string.Join(Sep.ToString(), parts[id].ToArray()), id);
            }
            string now = Now();
            db.Exec("UPDATE resumes SET items=@p0, name=@p1, updated=@p2 WHERE id=@p3", string.Join(Sep.ToString(), personal.ToArray()), Value(personal, "简历名称"), now, rid);
            List<string> delEdu = new List<string>(), delWork = new List<string>();
            foreach (string item in delete ?? new string[0])
            {
                if (item == null || item.IndexOf(':') < 0) continue;
                string id = item.Substring(item.IndexOf(':') + 1);
                if (db.Exec("DELETE FROM resume_parts WHERE id=@p0 AND resume_id=@p1", id, rid) > 0)
                {
                    (item.StartsWith("教育ID") ? delEdu : delWork).Add(id);
                }
            }
            return "<child>" + E("one", now) + E("ones", ones) + "<two>"
                + E("userMessage", userMessage ? resumeId : "") + E("intentionWork", Touched(touched, kinds, "intention", "intentionID:"))
                + E("self", Touched(touched, kinds, "language", "languageID:")) + E("IndustryType", Touched(touched, kinds, "edu", ""))
                + E("jobFunction", Touched(touched, kinds, "work", "")) + "</two><three>" + E("Student", string.Join(",", delEdu.ToArray()))
                + E("Work", string.Join(",", delWork.ToArray())) + "</three></child>";
        }

        private static string Touched(List<string> touched, Dictionary<string, string> kinds, string kind, string prefix)
        {
            string ids = string.Join(",", touched.FindAll(id => kinds[id] == kind).ToArray());
            return ids == "" ? "" : prefix + ids;
        }

        // "R1,R2" 与 "T1,T2" 按位置配对，写入 data/templates/<用户ID>.ini 并回其路径
        public string UpdateTemplate(string resumeNames, string templateTypes, string username, string pwd)
        {
            long uid = Auth(username, pwd);
            if (uid == 0 || resumeNames == null || templateTypes == null) return "false";
            string[] names = resumeNames.Split(','), types = templateTypes.Split(',');
            if (names.Length != types.Length) return "false";
            string dir = Path.Combine(db.DataDir, "templates");
            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, uid + ".ini");
            Dictionary<string, string> map = new Dictionary<string, string>();
            if (File.Exists(file))
            {
                foreach (string line in File.ReadAllLines(file, Encoding.UTF8))
                {
                    if (line.Contains("=")) map[line.Substring(0, line.IndexOf('='))] = line.Substring(line.IndexOf('=') + 1);
                }
            }
            for (int i = 0; i < names.Length; i++) map[names[i]] = types[i];
            List<string> lines = new List<string>();
            foreach (KeyValuePair<string, string> kv in map) lines.Add(kv.Key + "=" + kv.Value);
            File.WriteAllLines(file, lines.ToArray(), new UTF8Encoding(false));
            return file;
        }

        // 档案对比（登录后同步）：用户的每份简历为 YGDA 一行（编号为简历ID，备注为简历名称，上传版本号为更新时间），
        // 其教育经历为 PXJY、工作经历为 GWGZJL 各一行；GZCJ、DJJL 无对应数据；服务端不删简历，各删除列表为空
        public string ResumeContrast(string[] jobList, string[] ZwmsgList, string[] ZwxzList, string[] ZwlyList, string[] ZwxsList, string userId, string username, string pwd)
        {
            long uid = Auth(username, pwd);
            StringBuilder ygda = new StringBuilder(), pxjy = new StringBuilder(), gwgzjl = new StringBuilder();
            int n1 = 0, n2 = 0, n3 = 0;
            foreach (Dictionary<string, string> r in db.Rows("SELECT * FROM resumes WHERE user_id=@p0 ORDER BY id", uid))
            {
                List<string> p = new List<string>(r["items"].Split(Sep));
                string name = Value(p, "姓名");
                List<string> wish = new List<string>(), skill = new List<string>();
                foreach (Dictionary<string, string> part in db.Rows("SELECT * FROM resume_parts WHERE resume_id=@p0 ORDER BY id", r["id"]))
                {
                    string[] v = part["items"].Split(Sep);
                    for (int i = 0; i < v.Length; i++) v[i] = v[i].Substring(v[i].IndexOf(':') + 1);
                    if (part["kind"] == "intention") wish.AddRange(part["items"].Split(Sep));
                    else if (part["kind"] == "language") skill.AddRange(part["items"].Split(Sep));
                    else if (part["kind"] == "edu" && v.Length >= 9)
                    {
                        string[] b = (v[0] + "-").Split('-'), e = (v[1] + "-").Split('-');
                        pxjy.Append("<row>" + E("编号", part["id"]) + E("姓名", name) + E("开始年", b[0]) + E("开始月", b[1]) + E("起止年月", v[0] + "~" + v[1])
                            + E("培训类型", v[2]) + E("证书名称", v[8]) + E("培训机构", v[4]) + E("专业名称", v[5]) + E("地点", "") + E("管理部门", "")
                            + E("结束年", e[0]) + E("结束月", e[1]) + "</row>");
                        n2++;
                    }
                    else if (part["kind"] == "work" && v.Length >= 11)
                    {
                        gwgzjl.Append("<row>" + E("编号", part["id"]) + E("姓名", name) + E("起止年月", v[0] + "-" + v[1] + "~" + v[2] + "-" + v[3]) + E("单位", v[4])
                            + E("行政职务", v[9]) + E("专业职务", v[5]) + E("工人技术等级", "") + E("证明人", "") + E("证明人联系电话", "") + E("备注", v[10]) + "</row>");
                        n3++;
                    }
                }
                ygda.Append("<row>" + E("编号", r["id"]) + E("姓名", name) + E("性别", Value(p, "性别")) + E("出生日期", Value(p, "出生日期"))
                    + E("行政职务", "") + E("专业技术职务", "") + E("工人技术等级", "") + E("备注", r["name"]) + E("所学专业", Value(skill, "专业"))
                    + E("学历", Value(p, "最高学历")) + E("拟任岗位", Value(wish, "期望地区")) + E("拟任岗位代码", "") + E("状态", Value(p, "当前状况"))
                    + E("qq号", "") + E("电子邮箱", Value(p, "E_mail")) + E("办公电话", Value(p, "手机")) + E("家庭电话", "") + E("经度", "") + E("纬度", "")
                    + E("上传版本号", r["updated"]) + "</row>");
                n1++;
            }
            string none = "<beyDelteNum></beyDelteNum>";
            return "<Result><YGDA>" + ygda + E("beyCount", n1.ToString()) + "</YGDA><DeYgda>" + none + "</DeYgda><PXJY>" + pxjy + E("beyCount", n2.ToString())
                + "</PXJY><DePXJY>" + none + "</DePXJY><GWGZJL>" + gwgzjl + E("beyCount", n3.ToString()) + "</GWGZJL><DeGWGZJL>" + none
                + "</DeGWGZJL><GZCJ><beyCount>0</beyCount></GZCJ><DeGZCJ>" + none + "</DeGZCJ><DJJL><beyCount>0</beyCount></DJJL><DeDJJL>" + none + "</DeDJJL></Result>";
        }

        // 一份简历的全部内容，供客户端修改时填表、本地库没有时存入：
        // <root><Resume><Return>与 AddResume 回复同式的 "时间|ResumeID:…|workID:…|intentionID:…|languageID:…|ID:…"</Return>
        // <Part Kind="user|edu|work|intention|language" ID="…"><Item>标签:值</Item>…</Part>…</Resume></root>；不是本人的或没有时为 <root/>
        public string ResumeOneContrast(string resumeId, string username, string pwd)
        {
            long uid = Auth(username, pwd);
            Dictionary<string, string> r = uid == 0 ? null : db.Row("SELECT * FROM resumes WHERE id=@p0 AND user_id=@p1", resumeId, uid);
            if (r == null) return "<root/>";
            Dictionary<string, List<string>> ids = new Dictionary<string, List<string>>();
            StringBuilder parts = new StringBuilder(Part("user", r["id"], r["items"]));
            foreach (string kind in new[] { "edu", "work", "intention", "language" })
            {
                ids[kind] = new List<string>();
                foreach (Dictionary<string, string> part in db.Rows("SELECT * FROM resume_parts WHERE resume_id=@p0 AND kind=@p1 ORDER BY id", r["id"], kind))
                {
                    ids[kind].Add(part["id"]);
                    parts.Append(Part(kind, part["id"], part["items"]));
                }
            }
            string ret = r["updated"] + "|ResumeID:" + r["id"];
            foreach (string[] k in new[] { new[] { "work", "workID" }, new[] { "intention", "intentionID" }, new[] { "language", "languageID" }, new[] { "edu", "ID" } })
            {
                if (ids[k[0]].Count > 0) ret += "|" + k[1] + ":" + string.Join(",", ids[k[0]].ToArray());
            }
            return "<root><Resume>" + E("Return", ret) + parts + "</Resume></root>";
        }

        private static string Part(string kind, string id, string items)
        {
            StringBuilder sb = new StringBuilder("<Part Kind=\"" + kind + "\" ID=\"" + id + "\">");
            foreach (string item in items.Split(Sep)) sb.Append(E("Item", item));
            return sb.Append("</Part>").ToString();
        }

        // 上传简历文件：存为 data/resumes/<用户ID>/<文件名>
        public bool UploadResumeWeb(byte[] bs, string ext, string username, string pwd)
        {
            long uid = Auth(username, pwd);
            string name = Path.GetFileName((ext ?? "").Replace('\\', '/'));
            if (uid == 0 || bs == null || name == "") return false;
            string dir = Path.Combine(db.DataDir, "resumes", uid.ToString());
            Directory.CreateDirectory(dir);
            File.WriteAllBytes(Path.Combine(dir, name), bs);
            return true;
        }
        #endregion

        #region 图片
        // 存为 data/pictures/<Uid>/<文件名>，回文件名；失败回 "-1"
        public string UploadPicture(int Uid, byte[] bs, string ext, string username, string pwd)
        {
            long uid = Auth(username, pwd);
            if (uid == 0 || uid != Uid || bs == null || string.IsNullOrEmpty(Path.GetFileName(ext ?? ""))) return "-1";
            string name = Path.GetFileName(ext.Replace('\\', '/'));
            string dir = Path.Combine(db.DataDir, "pictures", Uid.ToString());
            Directory.CreateDirectory(dir);
            File.WriteAllBytes(Path.Combine(dir, name), bs);
            db.Exec("INSERT INTO pictures (user_id,file,received) VALUES (@p0,@p1,@p2)", uid, name, Now());
            return name;
        }
        #endregion

        #region 极速达（32项公共求职信息）
        public string AddPosition(string[] positions, string username, string pwd)
        {
            long uid = Auth(username, pwd);
            if (uid == 0 || positions == null || positions.Length < 27) return "添加失败";
            return uid + "," + db.Insert("INSERT INTO publics (user_id,positions,created,updated) VALUES (@p0,@p1,@p2,@p2)", uid, string.Join(Sep.ToString(), positions), Now());
        }

        public string UpdatePublic(string ID, string[] positions, string username, string pwd)
        {
            long uid = Auth(username, pwd);
            if (uid == 0 || positions == null || positions.Length < 27) return "修改失败";
            return db.Exec("UPDATE publics SET positions=@p0, updated=@p1 WHERE id=@p2 AND user_id=@p3", string.Join(Sep.ToString(), positions), Now(), ID, uid) > 0 ? ID : "修改失败";
        }

        // idTime = {ID, yyyy-MM-dd HH:mm:ss}：该记录比这时间新时回 <Table><InterestedPeople><row>…</row></InterestedPeople></Table>
        private static readonly string[] PublicFields = { "HRCTalentPoolID", "Name", "Sex", "Age", "Education", "ApplyJob", "PublishTime", "Birthday", "Nationals",
            "HouseholdRegister", "MaritalStatus", "Graduation", "Graduated", "Professional", "CurrentResidence", "WorkYear", "JobType", "SalaryRequirements",
            "Workplace", "ArrivalTime", "EducationAndExperience", "WorkExperience", "SelfIntroduction", "PersonalExpertise", "Photos", "MobilePhone", "Email" };

        public string PublicOneContrast(string[] idTime, string username, string pwd)
        {
            StringBuilder sb = new StringBuilder("<Table><InterestedPeople>");
            Dictionary<string, string> r = Auth(username, pwd) == 0 || idTime == null || idTime.Length < 2 ? null : db.Row("SELECT * FROM publics WHERE id=@p0", idTime[0]);
            if (r != null && Time(r["updated"]) > Time(idTime[1]))
            {
                string[] v = r["positions"].Split(Sep);
                v[0] = r["id"];
                v[6] = r["updated"];
                sb.Append("<row>");
                for (int i = 0; i < PublicFields.Length; i++) sb.Append(E(PublicFields[i], v[i]));
                sb.Append("</row>");
            }
            return sb.Append("</InterestedPeople></Table>").ToString();
        }
        #endregion

        #region 投递历史（jobhistory 依次为 USERCOD,UNITCOD,JOBNAM,POSTNAM,STARTTIM,ENDTIM,REMARK,EFFICNT）
        private static readonly string[] HistoryCols = { "usercod", "unitcod", "jobnam", "postnam", "starttim", "endtim", "remark", "efficnt" };

        public string CreateJobHistory(string strnum, string[] jobhistory, string UserName, string Pwd)
        {
            long uid = Auth(UserName, Pwd);
            if (uid == 0 || jobhistory == null || jobhistory.Length != HistoryCols.Length) return "";
            object[] args = new object[11];
            args[0] = uid;
            args[1] = strnum;
            Array.Copy(jobhistory, 0, args, 2, 8);
            args[10] = Now();
            return db.Insert("INSERT INTO history (user_id,num,usercod,unitcod,jobnam,postnam,starttim,endtim,remark,efficnt,crattm,updated) VALUES (@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,@p10,@p10)", args).ToString();
        }

        public bool DeleteJobHistory(string ID, string UserName, string Pwd)
        {
            long uid = Auth(UserName, Pwd);
            return uid != 0 && db.Exec("DELETE FROM history WHERE id=@p0 AND user_id=@p1", ID, uid) > 0;
        }

        public string UpdateJobHistory(string[] setcol, string[] where, string UserName, string Pwd)
        {
            return UpdateRows("history", HistoryCols, "id", setcol, where, Auth(UserName, Pwd), ", updated=", Now());
        }

        // setcol 与 where 每项 "列名=值"（where 另可用 key 列），只改本人的行，stamp 列记为 time；回改动的行数
        private string UpdateRows(string table, string[] cols, string key, string[] setcol, string[] where, long uid, string stamp, string time)
        {
            if (uid == 0) return "0";
            List<object> args = new List<object>();
            string set = Pairs(setcol, cols, args, ", "), wh = Pairs(where, new List<string>(cols) { key }.ToArray(), args, " AND ");
            if (set == null || set == "" || wh == null) return "0";
            args.Add(uid);
            args.Add(time);
            string sql = "UPDATE " + table + " SET " + set + stamp + "@p" + (args.Count - 1) + " WHERE user_id=@p" + (args.Count - 2) + (wh == "" ? "" : " AND " + wh);
            return db.Exec(sql, args.ToArray()).ToString();
        }

        private static string Pairs(string[] items, string[] cols, List<object> args, string joiner)
        {
            List<string> list = new List<string>();
            foreach (string item in items ?? new string[0])
            {
                int i = (item ?? "").IndexOf('=');
                string col = i > 0 ? item.Substring(0, i).Trim().ToLowerInvariant() : null;
                if (col == null || Array.IndexOf(cols, col) < 0) return null;
                args.Add(item.Substring(i + 1));
                list.Add(col + "=@p" + (args.Count - 1));
            }
            return string.Join(joiner, list.ToArray());
        }

        // idTimes 每项 "ID*yyyy-MM-dd HH:mm:ss"；规则同 JobFavoritesContrast
        public string JobHistoryContrast(string[] idTimes, string userId, string username, string pwd)
        {
            long uid = Auth(username, pwd);
            if (uid == 0) return "<BwInfo><Rs><id/></Rs></BwInfo>";
            Dictionary<string, DateTime> client = IdTimes(idTimes, '*', null);
            StringBuilder rows = new StringBuilder();
            List<string> server = new List<string>();
            foreach (Dictionary<string, string> h in db.Rows("SELECT * FROM history WHERE user_id=@p0 ORDER BY id", uid))
            {
                server.Add(h["id"]);
                if (client.ContainsKey(h["id"]) && client[h["id"]] >= Time(h["updated"])) continue;
                rows.Append("<row>").Append(E("id", h["id"]));
                foreach (string c in HistoryCols) rows.Append(E(c.ToUpperInvariant(), h[c]));
                rows.Append(E("CRTRID", uid.ToString())).Append(E("CRTRNM", username)).Append(E("CRATTM", h["crattm"])).Append("</row>");
            }
            return "<BwInfo><Rs>" + rows + E("id", Missing(client.Keys, server)) + "</Rs></BwInfo>";
        }
        #endregion

        #region 面试宝典（interview 依次为 MessageTitle, Fieldname1..6；发布时间由服务端记，客户端以它标识条目）
        private static readonly string[] InterviewCols = { "title", "f1", "f2", "f3", "f4", "f5", "f6" };

        // 回新条目的发布时间，失败回 ""
        public string CreateInterview(string[] interview, string UserName, string Pwd)
        {
            long uid = Auth(UserName, Pwd);
            if (uid == 0 || interview == null || interview.Length != InterviewCols.Length) return "";
            object[] args = new object[9];
            args[0] = uid;
            args[1] = NewTime(uid);
            Array.Copy(interview, 0, args, 2, 7);
            db.Insert("INSERT INTO interviews (user_id,publishtime,title,f1,f2,f3,f4,f5,f6) VALUES (@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8)", args);
            return (string)args[1];
        }

        // ID 为条目的发布时间
        public bool DeleteInterview(string ID, string UserName, string Pwd)
        {
            long uid = Auth(UserName, Pwd);
            return uid != 0 && db.Exec("DELETE FROM interviews WHERE publishtime=@p0 AND user_id=@p1", ID, uid) > 0;
        }

        // where 为 "publishtime=发布时间"；改过的条目记新的发布时间（各客户端据此对比更新）并回它，没改到时回 ""
        public string UpdateInterview(string[] setcol, string[] where, string UserName, string Pwd)
        {
            long uid = Auth(UserName, Pwd);
            string time = NewTime(uid);
            return UpdateRows("interviews", InterviewCols, "publishtime", setcol, where, uid, ", publishtime=", time) == "0" ? "" : time;
        }

        // 本人条目里没用过的发布时间：现在，被占用时逐秒后推
        private string NewTime(long uid)
        {
            DateTime t = DateTime.Now;
            while (db.Row("SELECT id FROM interviews WHERE user_id=@p0 AND publishtime=@p1", uid, t.ToString("yyyy-MM-dd HH:mm:ss")) != null) t = t.AddSeconds(1);
            return t.ToString("yyyy-MM-dd HH:mm:ss");
        }

        // times 每项 "本地ID|yyyyMMddHHmmss"：回客户端没有的条目，TIME 为服务端已删的发布时间
        public string InterviewContrast(string[] times, string userId, string username, string pwd)
        {
            long uid = Auth(username, pwd);
            StringBuilder rows = new StringBuilder();
            List<string> server = new List<string>(), gone = new List<string>();
            List<string> client = new List<string>();
            foreach (DateTime t in IdTimes(times, '|', "yyyyMMddHHmmss").Values) client.Add(t.ToString("yyyy-MM-dd HH:mm:ss"));
            foreach (Dictionary<string, string> r in uid == 0 ? new List<Dictionary<string, string>>() : db.Rows("SELECT * FROM interviews WHERE user_id=@p0 ORDER BY id", uid))
            {
                server.Add(r["publishtime"]);
                if (client.Contains(r["publishtime"])) continue;
                rows.Append("<item>").Append(E("PublishTime", r["publishtime"])).Append(E("MessageTitle", r["title"]));
                for (int i = 1; i <= 6; i++) rows.Append(E("Fieldname" + i, r["f" + i]));
                rows.Append("</item>");
            }
            if (uid != 0) gone = client.FindAll(t => !server.Contains(t));
            return "<content><Interview>" + rows + "</Interview>" + E("TIME", string.Join(",", gone.ToArray())) + "</content>";
        }
        #endregion
    }
}
