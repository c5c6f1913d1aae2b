// 代替远程招聘网站的 JobService 实现：职位搜索、职位详情、收藏、搜索器、关注企业的新职位、公务员公告
using System;
using System.Collections.Generic;
using System.Text;

namespace JobServer
{
    public partial class JobService
    {
        #region 搜索条件 → SQL
        // 客户端的发布时间代码 → 天数（60、100 等为不限）
        private static readonly Dictionary<int, int> PublishDays = new Dictionary<int, int> { { 1, 1 }, { 2, 3 }, { 3, 7 }, { 7, 30 }, { 14, 20 }, { 30, 45 }, { 42, 60 } };
        // 客户端的工作年限代码 → 要求年限范围（1 为不限；-1 是客户端对空或不认识的文字的回值，也不限）
        private static readonly Dictionary<int, int[]> WorkYears = new Dictionary<int, int[]> {
            { 2, new[] { 0, 0 } }, { 3, new[] { 1, 3 } }, { 5, new[] { 2, 4 } }, { 8, new[] { 3, 5 } }, { 10, new[] { 5, 10 } },
            { 0, new[] { 10, 15 } }, { -2, new[] { 15, 20 } }, { -3, new[] { 20, 99 } } };
        // 学历：0不限 1初中 2高中 3大专 4本科 5硕士 6博士
        private static readonly string[] Educations = { "不限", "初中", "高中", "大专", "本科", "硕士", "博士" };
        // 工作性质：1一次性 2长期 3见习
        private static readonly string[] WorkTypes = { "", "一次性", "长期", "见习" };

        private List<Dictionary<string, string>> FindJobs(string city, string JobType, string Industry, int publishTime, int workyear, int beginSalary, int endSalary,
            string companyIndustry, int education, string workType, string Jobkeyword, string Comkeyword, string delkeyword)
        {
            StringBuilder sql = new StringBuilder("SELECT * FROM jobs WHERE 1=1");
            List<object> args = new List<object>();
            Func<object, string> p = delegate (object v) { args.Add(v); return "@p" + (args.Count - 1); };
            int n;
            if (int.TryParse(city, out n))
            {
                string c = p(n);
                sql.Append(" AND (city_id=" + c + " OR province_id=" + c + ")");
            }
            InList(sql, "jobtype_id", JobType, p);
            InList(sql, "industry_id", Industry, p);
            if (PublishDays.ContainsKey(publishTime))
            {
                sql.Append(" AND publish>=" + p(DateTime.Today.AddDays(1 - PublishDays[publishTime]).ToString("yyyy-MM-dd")));
            }
            if (WorkYears.ContainsKey(workyear))
            {
                sql.Append(" AND workyear BETWEEN " + p(WorkYears[workyear][0]) + " AND " + p(WorkYears[workyear][1]));
            }
            if (beginSalary == 0 && endSalary == 0)
            {
                sql.Append(" AND salary_low=0");
            }
            else if (beginSalary == 1500 && endSalary == 1500)
            {
                sql.Append(" AND salary_low>0 AND salary_low<1500");
            }
            else if (beginSalary > 0 && beginSalary == endSalary)
            {
                sql.Append(" AND salary_high>=" + p(beginSalary));
            }
            else if (beginSalary > 0)
            {
                sql.Append(" AND salary_low>0 AND salary_low<=" + p(endSalary) + " AND salary_high>=" + p(beginSalary));
            }
            if (!string.IsNullOrEmpty(companyIndustry))
            {
                sql.Append(" AND nature=" + p(companyIndustry));
            }
            // 1初中及以下 2高中及以下 3专科及以上 4专科及以下 5本科及以上 6本科及以下 7硕士及以上 8硕士及以下 9博士及以上
            int[] eduLevel = { 0, 1, 2, 3, 3, 4, 4, 5, 5, 6 };
            if (education >= 1 && education <= 9)
            {
                sql.Append(education == 3 || education == 5 || education == 7 || education == 9 ? " AND education>=" : " AND education<=").Append(p(eduLevel[education]));
            }
            if (!string.IsNullOrEmpty(workType))
            {
                sql.Append(" AND worktype=" + p(workType));
            }
            foreach (string k in new[] { Jobkeyword, Comkeyword })
            {
                if (!string.IsNullOrEmpty(k))
                {
                    string c = p("%" + k + "%");
                    sql.Append(" AND (title LIKE " + c + " OR company LIKE " + c + " OR keywords LIKE " + c + ")");
                }
            }
            if (!string.IsNullOrEmpty(delkeyword))
            {
                string c = p("%" + delkeyword + "%");
                sql.Append(" AND NOT (title LIKE " + c + " OR company LIKE " + c + ")");
            }
            sql.Append(" ORDER BY publish DESC, id");
            return db.Rows(sql.ToString(), args.ToArray());
        }

        // ID列表：首页用 "/" 分隔，最新搜索 "::"、我的搜索 ":"、搜索历史 "+"、搜索器 "#"
        private static void InList(StringBuilder sql, string column, string ids, Func<object, string> p)
        {
            if (string.IsNullOrEmpty(ids)) return;
            List<string> list = new List<string>();
            foreach (string s in ids.Split('/', ':', '+', '#'))
            {
                int n;
                if (int.TryParse(s, out n)) list.Add(p(n));
            }
            if (list.Count > 0) sql.Append(" AND " + column + " IN (" + string.Join(",", list.ToArray()) + ")");
        }
        #endregion

        #region 职位搜索
        // 搜索与翻页不需登录（访客同样回复）
        // 回复 "总数@<l><Rows><Row>城市ID_条数</Row>…</Rows></l>"
        public string SeachJobInfoFirst(string city, string JobType, string Industry, int publishTime, int workyear, int beginSalary, int endSalary,
            string companyIndustry, int education, string workType, string Jobkeyword, string Comkeyword, string delkeyword, int pageSize, string username, string pwd)
        {
            List<Dictionary<string, string>> jobs = FindJobs(city, JobType, Industry, publishTime, workyear, beginSalary, endSalary, companyIndustry, education, workType, Jobkeyword, Comkeyword, delkeyword);
            SortedDictionary<int, int> facets = new SortedDictionary<int, int>();
            foreach (Dictionary<string, string> j in jobs)
            {
                int c = int.Parse(j["city_id"]);
                facets[c] = facets.ContainsKey(c) ? facets[c] + 1 : 1;
            }
            StringBuilder sb = new StringBuilder(jobs.Count + "@<l><Rows>");
            foreach (KeyValuePair<int, int> f in facets)
            {
                sb.Append(E("Row", f.Key + "_" + f.Value));
            }
            return sb.Append("</Rows></l>").ToString();
        }

        // tablelist 每项为 "城市ID"（该城市全部）或 "城市ID_跳过数_条数"（一页）；为空时返回全部
        public string SeachJobInfo(string city, string JobType, string Industry, int workyear, int beginSalary, int endSalary,
            string companyIndustry, int education, string workType, string Jobkeyword, string Comkeyword, string delkeyword, string[] tablelist, string username, string pwd)
        {
            List<Dictionary<string, string>> rows = new List<Dictionary<string, string>>();
            List<Dictionary<string, string>> jobs = FindJobs(city, JobType, Industry, -1, workyear, beginSalary, endSalary, companyIndustry, education, workType, Jobkeyword, Comkeyword, delkeyword);
            if (tablelist == null || tablelist.Length == 0)
            {
                rows = jobs;
            }
            foreach (string item in tablelist ?? new string[0])
            {
                string[] part = (item ?? "").Split('_');
                List<Dictionary<string, string>> inCity = jobs.FindAll(j => j["city_id"] == part[0]);
                int skip, take;
                if (part.Length == 3 && int.TryParse(part[1], out skip) && int.TryParse(part[2], out take))
                {
                    skip = Math.Min(Math.Max(skip, 0), inCity.Count);
                    inCity = inCity.GetRange(skip, Math.Max(0, Math.Min(take, inCity.Count - skip)));
                }
                rows.AddRange(inCity);
            }
            StringBuilder sb = new StringBuilder("<l><emList><EntityName>JobInfoLists</EntityName><EntityAttribute>null</EntityAttribute></emList><Rows>");
            foreach (Dictionary<string, string> j in rows)
            {
                sb.Append("<row>").Append(E("identify", j["id"])).Append(E("companyInfoID", j["company_id"])).Append(E("JobTitle", j["title"]))
                    .Append(E("CompanyName", j["company"])).Append(E("workCityName", j["city_id"])).Append(E("publishTime", j["publish"]))
                    .Append(E("salaryLow", j["salary_low"] == "0" ? "面议" : j["salary_low"])).Append(E("recruitingPeopleNum", j["people"]))
                    .Append(E("endDate", j["enddate"])).Append("</row>");
            }
            return sb.Append("</Rows></l>").ToString();
        }

        // 一个职位的详情：<l><Rows><row>…</row></Rows></l>，列名同 Program.dtblMyjobAttention（关注记录号即职位ID，关注时间为此刻）；职位不存在时 Rows 为空
        public string GetJobInfolittle(int jobId, string username, string pwd)
        {
            StringBuilder sb = new StringBuilder("<l><Rows>");
            long uid = Auth(username, pwd);
            Dictionary<string, string> j = uid == 0 ? null : db.Row("SELECT * FROM jobs WHERE id=@p0", jobId);
            if (j != null)
            {
                sb.Append("<row>").Append(E("JobAttentionId", j["id"])).Append(E("JobID", j["id"])).Append(E("职位名称", j["title"]))
                    .Append(E("CompanyID", j["company_id"])).Append(E("企业名称", j["company"])).Append(E("工作地点", j["province"] == j["city"] ? j["city"] : j["province"] + j["city"]))
                    .Append(E("UserID", uid.ToString())).Append(E("所属行业", j["industry"])).Append(E("RecordDate", Now()))
                    .Append(E("更新时间", j["updated"])).Append(E("招聘人数", j["people"])).Append(E("工作性质", WorkTypes[int.Parse(j["worktype"])]))
                    .Append(E("学历要求", Educations[int.Parse(j["education"])])).Append(E("工作经验", j["workyear"] == "0" ? "不限" : j["workyear"] + "年"))
                    .Append(E("职位类别", j["jobtype"])).Append("</row>");
            }
            return sb.Append("</Rows></l>").ToString();
        }
        #endregion

        #region 收藏
        // 13项（FrmSearchList）：[1]职位ID [2]职位编号 [4]标题 [5]企业ID [6]企业名 [11]发布 [12]截止
        // 11项（我的关注）：[1]职位ID [2]企业ID [3]职位名 [5]备注 [6]招聘人数
        public string AddFavorites(string[] favorite, string username, string pwd)
        {
            long uid = Auth(username, pwd);
            if (uid == 0 || favorite == null || (favorite.Length != 13 && favorite.Length != 11)) return "fail,,";
            bool full = favorite.Length == 13;
            string key = full ? favorite[2] : favorite[1];
            string title = (full ? favorite[4] : favorite[3]) ?? "";
            long id = db.Insert("INSERT INTO favorites (user_id,job_id,key,company_id,title,remark,count,start,end,items,updated) VALUES (@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,@p10)",
                uid, favorite[1], key, full ? favorite[5] : favorite[2], title, full ? favorite[6] : favorite[5], full ? "" : favorite[6],
                full ? favorite[11] : "", full ? favorite[12] : "", string.Join("\u001f", favorite), Now());
            return id + "," + title.Replace(",", "，") + "," + key;
        }

        public bool DeleteFavorites(string ID, string UserName, string Pwd)
        {
            long uid = Auth(UserName, Pwd);
            return uid != 0 && db.Exec("DELETE FROM favorites WHERE id=@p0 AND user_id=@p1", ID, uid) > 0;
        }

        // 先删去客户端取消收藏的；回新增或更新的行，最后的 <id> 为客户端应删去的ID
        public string JobFavoritesContrast(string[] idTimes, string unCollectedIds, string userId, string username, string pwd)
        {
            long uid = Auth(username, pwd);
            if (uid == 0) return "<BwInfo><Rs><id/></Rs></BwInfo>";
            foreach (string id in (unCollectedIds ?? "").Split(','))
            {
                if (id.Trim() != "") db.Exec("DELETE FROM favorites WHERE id=@p0 AND user_id=@p1", id.Trim(), uid);
            }
            Dictionary<string, DateTime> client = IdTimes(idTimes, '*', null);
            StringBuilder rows = new StringBuilder();
            List<string> server = new List<string>();
            foreach (Dictionary<string, string> f in db.Rows("SELECT * FROM favorites WHERE user_id=@p0 ORDER BY id", uid))
            {
                server.Add(f["id"]);
                if (client.ContainsKey(f["id"]) && client[f["id"]] >= Time(f["updated"])) continue;
                rows.Append("<row>").Append(E("id", f["id"])).Append(E("USERCOD", uid.ToString())).Append(E("UNITCOD", f["company_id"]))
                    .Append(E("RECRUITMENT_POSITION", f["job_id"])).Append(E("POSTNAM", f["title"])).Append(E("STARTTIM", f["start"]))
                    .Append(E("ENDTIM", f["end"])).Append(E("REMARK", f["remark"])).Append(E("EFFICNT", f["count"]))
                    .Append(E("CRTRID", uid.ToString())).Append(E("CRTRNM", username)).Append(E("CRATTM", f["updated"])).Append("</row>");
            }
            return "<BwInfo><Rs>" + rows + E("id", Missing(client.Keys, server)) + "</Rs></BwInfo>";
        }

        // 客户端有而服务端没有的ID，逗号分隔
        private static string Missing(IEnumerable<string> client, List<string> server)
        {
            List<string> ids = new List<string>();
            foreach (string id in client)
            {
                long n;
                if (long.TryParse(id, out n) && !server.Contains(id)) ids.Add(id);
            }
            return string.Join(",", ids.ToArray());
        }
        #endregion

        #region 搜索器（{用户ID, 条件串, 名称}）
        public string AddUserSeach(string[] search, string username, string pwd)
        {
            long uid = Auth(username, pwd);
            if (uid == 0 || search == null || search.Length < 3) return "Empty";
            return db.Insert("INSERT INTO searches (user_id,condition,name,updated) VALUES (@p0,@p1,@p2,@p3)", uid, search[1], search[2], Now()).ToString();
        }

        public string UpdateUserSeach(string ID, string[] search, string username, string pwd)
        {
            long uid = Auth(username, pwd);
            if (uid == 0 || search == null || search.Length < 3) return "Empty";
            return db.Exec("UPDATE searches SET condition=@p0, name=@p1, updated=@p2 WHERE id=@p3 AND user_id=@p4", search[1], search[2], Now(), ID, uid) > 0 ? ID : "Empty";
        }

        public bool DeleteUserSeach(string ID, string UserName, string Pwd)
        {
            long uid = Auth(UserName, Pwd);
            return uid != 0 && db.Exec("DELETE FROM searches WHERE id=@p0 AND user_id=@p1", ID, uid) > 0;
        }

        // list 每项 "ID,yyyy-MM-dd"：回新的或更新过的搜索器，以及服务端已没有的ID
        public string UserSeachContrast(string[] list, string userId, string username, string pwd)
        {
            long uid = Auth(username, pwd);
            if (uid == 0) return "<RECORD><MYSEARCH1/><MYSEARCH2><MYID/></MYSEARCH2></RECORD>";
            Dictionary<string, DateTime> client = IdTimes(list, ',', null);
            StringBuilder rows = new StringBuilder();
            List<string> server = new List<string>();
            foreach (Dictionary<string, string> s in db.Rows("SELECT * FROM searches WHERE user_id=@p0 ORDER BY id", uid))
            {
                server.Add(s["id"]);
                if (client.ContainsKey(s["id"]) && client[s["id"]] >= Time(s["updated"]).Date) continue;
                rows.Append("<row>").Append(E("MYID", s["id"])).Append(E("XZ_JOB_NAME", s["condition"])).Append(E("CREATE_TIME", s["updated"]))
                    .Append(E("USERNAME1", s["name"])).Append("</row>");
            }
            return "<RECORD><MYSEARCH1>" + rows + "</MYSEARCH1><MYSEARCH2>" + E("MYID", Missing(client.Keys, server)) + "</MYSEARCH2></RECORD>";
        }
        #endregion

        #region 本人对外发布的求职信息（极速达）
        // list 每项 "信息ID,yyyy-MM-dd"（客户端已有的）：回本人在该日之后发布或更新的信息；DeleteIDString 为他人的信息ID（换了账户时客户端删掉）
        public string PublicPartContrast(string[] list, string userId, string username, string pwd)
        {
            StringBuilder rows = new StringBuilder();
            List<string> others = new List<string>();
            long uid = Auth(username, pwd);
            if (uid != 0)
            {
                Dictionary<string, DateTime> client = IdTimes(list, ',', null);
                foreach (Dictionary<string, string> p in db.Rows("SELECT * FROM publics ORDER BY id"))
                {
                    if (p["user_id"] != uid.ToString())
                    {
                        others.Add(p["id"]);
                    }
                    else if (!client.ContainsKey(p["id"]) || Time(p["updated"]) >= client[p["id"]].AddDays(1))
                    {
                        string[] v = p["positions"].Split(Sep);
                        rows.Append("<Job>").Append(E("ID", p["id"])).Append(E("PublishStartDate", p["created"])).Append(E("PublishEndDate", ""))
                            .Append(E("RecruitmentNumber", "")).Append(E("Experience", v[15])).Append(E("EducationBackground", v[4]))
                            .Append(E("PublishUpdateDate", p["updated"])).Append("</Job>");
                    }
                }
            }
            return "<JobSvr><PublicJobList>" + rows + "</PublicJobList>" + E("DeleteIDString", string.Join(",", others.ToArray())) + "</JobSvr>";
        }
        #endregion

        #region 公务员公告（list 每项 "公告ID,收到日期yyyy-MM-dd"，即客户端已有的公告）
        // held=false：客户端还没有的公告；held=true：客户端已有的公告
        private List<Dictionary<string, string>> Civil(string[] list, bool held)
        {
            Dictionary<string, DateTime> client = IdTimes(list, ',', null);
            return db.Rows("SELECT * FROM civil ORDER BY category, id").FindAll(c => client.ContainsKey(c["id"]) == held);
        }

        // 回客户端还没有的公告的详情（客户端只插入，不更新）
        public string ProvinceCivilContrast(string[] list, string username, string pwd)
        {
            StringBuilder sb = new StringBuilder("<Response><Content>");
            if (Auth(username, pwd) != 0)
            {
                foreach (Dictionary<string, string> c in Civil(list, false))
                {
                    sb.Append("<row>").Append(E("CVL_SRVC_PSTN_ID", c["id"])).Append(E("RECP_OBJTC_NAME", c["target"])).Append(E("RECP_CNDTN_NUM", c["people"]))
                        .Append(E("MAJOR", c["major"])).Append(E("MAJOR_DSCRPTN", c["major_desc"])).Append(E("CMPT_QLFC_RBUT", c["qualification"]))
                        .Append(E("PRFNL_QLFC", c["prof_qual"])).Append("</row>");
                }
            }
            return sb.Append("</Content></Response>").ToString();
        }

        // 回客户端已有的公告的列表项（客户端按 id 更新）：Tags 列出它们的类别（1..5），Rs 为这些公告
        public string CityCivilContrast(string[] list, string username, string pwd)
        {
            StringBuilder tags = new StringBuilder(), rows = new StringBuilder();
            List<string> seen = new List<string>();
            if (Auth(username, pwd) != 0)
            {
                foreach (Dictionary<string, string> c in Civil(list, true))
                {
                    if (!seen.Contains(c["category"]))
                    {
                        seen.Add(c["category"]);
                        tags.Append(E("Tag", c["category"]));
                    }
                    rows.Append("<row>").Append(E("civilName", c["title"])).Append(E("usercod", c["category"])).Append(E("customAssign", c["org"]))
                        .Append(E("customCommission", c["people"])).Append(E("customTime", c["publish"])).Append(E("civilArea", c["area"]))
                        .Append(E("id", c["id"])).Append("</row>");
                }
            }
            return "<BwInfo><Tags>" + tags + "</Tags><Rs>" + rows + "</Rs></BwInfo>";
        }
        #endregion
    }
}
