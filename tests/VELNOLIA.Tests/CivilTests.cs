/*
 * Checks the civil-service section against the running job server. Each test registers a fresh
 * user over SOAP and clicks the section through Nav. It then runs the message loop until
 * Program.bolFlagCivil turns true. Finally it compares what the local database and the Recruitment
 * page show with rows read straight from the server's own database through the sqlite3
 * command-line tool. The server query helper returns one string per output line, so multi-column
 * results arrive as a single line joined by '|', which is sqlite3's default separator.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace VELNOLIA.Tests
{
    // 公务员栏目：首次打开经 ContrastCivil 与运行中的服务器同步公告，各类按钮列出本类公告
    public class CivilTests
    {
        [Fact]
        public void FirstOpenSyncsNoticesAndListsFirstCategory()
        {
            // Gives the oldest category-1 notice a title that contains an apostrophe (doubled for
            // SQL). The title comparison below then also checks that a quote survives the sync
            // into the local table and the list.
            Server("update civil set title='Director''s Office 招聘公告' where id=(select min(id) from civil where category=1)");
            MainForm form = OpenCivilSynced();
            try
            {
                // Only local rows with a non-empty PSTN_UPDT_DATE are compared. The 0+ forces
                // numeric ordering, so the id 10 sorts after 9, as the server's integer ids do.
                Assert.Equal(Server("select id from civil order by id"), Local("select CVL_SRVC_PSTN_ID from j_civl_srvc_pstn_pbctn where PSTN_UPDT_DATE<>'' order by 0+CVL_SRVC_PSTN_ID"));
                // After the click, the page must be the only control in pnlUC.
                Recruitment page = Assert.IsType<Recruitment>(Assert.Single(Nav.PnlUC(form).Controls));
                Assert.Equal(Server("select title from civil where category=1 order by publish desc"), Titles(page));
            }
            finally
            {
                form.Dispose();
            }
        }

        [Fact]
        public void CategoryButtonListsItsNoticesAndOpensDetails()
        {
            MainForm form = OpenCivilSynced();
            try
            {
                // The result is compared with category 3 on the server, so this button must switch
                // the list to that category.
                Nav.Call(form, "picOffice_Click");
                Recruitment page = Assert.IsType<Recruitment>(Assert.Single(Nav.PnlUC(form).Controls));
                Assert.Equal(Server("select title from civil where category=3 order by publish desc"), Titles(page));
                LinkLabel first = Nav.Field<Panel>(page, "pnlList").Controls.OfType<LinkLabel>().First();
                // The first link is the newest notice, and the limit 1 query below reads that same
                // notice, so txtDetail must contain its three fields.
                Nav.Call(page, "llblNotice_LinkClicked", first, null);
                string detail = Nav.Field<TextBox>(page, "txtDetail").Text;
                // sqlite3 joins the three selected columns with '|', so the split yields org,
                // major_desc and prof_qual in that order.
                foreach (string value in Server("select org,major_desc,prof_qual from civil where category=3 order by publish desc limit 1")[0].Split('|'))
                {
                    Assert.Contains(value, detail);
                }
            }
            finally
            {
                form.Dispose();
            }
        }

        // 再次同步（重新登录后）不重复插入已有公告，列表照旧
        [Fact]
        public void SecondSyncAddsNoDuplicates()
        {
            // The first sync runs on emptied local tables. Its form is then disposed, and its rows
            // stay in the local database.
            OpenCivilSynced().Dispose();
            // clearLocal is false, so the second sync, under another new user, meets the rows the
            // first one stored.
            MainForm form = OpenCivilSynced(false);
            try
            {
                // Unlike the first test, no PSTN_UPDT_DATE filter is applied, so any duplicated
                // notice would appear as a repeated id and break the equality.
                Assert.Equal(Server("select id from civil order by id"), Local("select CVL_SRVC_PSTN_ID from j_civl_srvc_pstn_pbctn order by 0+CVL_SRVC_PSTN_ID"));
                Assert.Equal(Server("select title from civil where category=1 order by publish desc"), Titles(Assert.IsType<Recruitment>(Assert.Single(Nav.PnlUC(form).Controls))));
            }
            finally
            {
                form.Dispose();
            }
        }

        #region 辅助
        // 新注册用户登录状态下点“公务员”，等同步完成（不应出现消息框）
        private static MainForm OpenCivilSynced(bool clearLocal = true)
        {
            // Emptying both local tables makes the sync start from nothing, so every server notice
            // has to arrive through it.
            if (clearLocal)
            {
                new DataBaseConnection().deleteData("delete from j_civl_srvc_pstn_pbctn");
                new DataBaseConnection().deleteData("delete from tb_jbxx_personCivil");
            }
            // Ten hex digits of a new Guid give a name that no earlier run has registered.
            string name = "civil" + Guid.NewGuid().ToString("N").Substring(0, 10);
            Register(name, "pwd-" + name);
            Nav.SetProgram("UserName", name);
            Nav.SetProgram("UserPwd", "pwd-" + name);
            // false marks the section as not yet synced. The click starts the sync, and the loop
            // below waits for the program to set the flag back to true.
            Nav.SetProgram("bolFlagCivil", false);
            // Asynchronous completions are posted to this WinForms context on the test thread, so
            // they run inside Application.DoEvents in the loop below.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            MainForm form = Nav.NewMainForm(1);
            using (Nav.MessageCloser closer = new Nav.MessageCloser())
            {
                Nav.Call(form, "picCivil_Click");
                // At most 300 rounds of 50 ms, about 15 seconds, before giving up.
                for (int i = 0; i < 300 && !(bool)Nav.GetProgram("bolFlagCivil"); i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(50);
                }
                // No text may have been recorded by the closer: any message box during the sync
                // fails the test.
                Assert.Empty(closer.Texts);
            }
            // A timeout surfaces here instead of the test going on with an unsynced section.
            Assert.True((bool)Nav.GetProgram("bolFlagCivil"));
            return form;
        }

        private static string[] Titles(Recruitment page)
        {
            return Nav.Field<Panel>(page, "pnlList").Controls.OfType<LinkLabel>().Select(l => l.Text.Split('　')[0]).ToArray();
        }

        private static string[] Local(string sql)
        {
            // Returns the first column of every row as text, in query order.
            return new DataBaseConnection().GetDataTable(sql).Rows.Cast<System.Data.DataRow>().Select(r => r[0].ToString()).ToArray();
        }

        // 服务器自己的库（build-and-test.sh 经 JOBSERVER_DATA 传来数据目录）
        private static string[] Server(string sql)
        {
            // The database file sits in the directory named by JOBSERVER_DATA. The SQL is wrapped
            // in double quotes on the command line, so queries here use only single-quoted
            // literals.
            ProcessStartInfo psi = new ProcessStartInfo("sqlite3", "\"" + Path.Combine(Environment.GetEnvironmentVariable("JOBSERVER_DATA"), "jobserver.db") + "\" \"" + sql + "\"");
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            psi.StandardOutputEncoding = Encoding.UTF8;
            using (Process p = Process.Start(psi))
            {
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                // Dropping empty entries removes the final newline's empty piece, so a query with
                // no rows gives an empty array.
                return output.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            }
        }

        private static void Register(string name, string pwd)
        {
            WebClient web = new WebClient();
            web.Encoding = Encoding.UTF8;
            web.Headers["Content-Type"] = "text/xml; charset=utf-8";
            web.Headers["SOAPAction"] = "\"http://tempuri.org/IJobService/Register\"";
            string reply = web.UploadString("http://127.0.0.1:8731/JobService.svc", "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body><Register xmlns=\"http://tempuri.org/\"><username>"
                + name + "</username><pwd>" + pwd + "</pwd><email>" + name + "@mail.example</email></Register></s:Body></s:Envelope>");
            // A successful Register answers with the new user's numeric id in RegisterResult.
            Assert.Matches("<RegisterResult>[0-9]+</RegisterResult>", reply);
        }
        #endregion
    }
}
