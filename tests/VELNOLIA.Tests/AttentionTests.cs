/*
 * Exercises the followed-jobs list and the search-history list by driving the application's own
 * controls through reflection, with jobs fetched from the running job service. LoginAndFollow
 * registers a new user over SOAP, writes that identity into Program's static fields and builds the
 * follow table from the service's job details. ShowList then hosts the list control, and Tick
 * checks its rows by job ID. Handlers that block in a modal message box or save dialog are run
 * only after an Answer timer is started, and that timer is stopped once the handler returns.
 * Results are read back from Program's follow table, the control's row list, the exported sheet
 * and the rendered history rows.
 */
using System;
using System.Data;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using VELNOLIA.Forms.OtherFrms;
using VELNOLIA.UserControls.ManageUC.ResumeUC;
using VELNOLIA.UserControls.SearchUC;
using Xunit;

namespace VELNOLIA.Tests
{
    // 我关注的职位（删除所选、备注、拖动列宽、导出所选）与搜索历史列表
    public class AttentionTests
    {
        /// <summary>
        /// Instance members of any visibility, so private handlers and designer fields can be
        /// reached; static Program fields are read instead through the name-only GetField overload,
        /// which finds public members.
        /// </summary>
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        /// <summary>
        /// The application assembly, used to look up internal types by their full names.
        /// </summary>
        private static readonly Assembly App = typeof(MainForm).Assembly;

        // Program、代理与 OleDb 替身在测试里只能经反射使用（Program 为 internal，OleDb 同名于 System.Data）
        private static void SetProgram(string field, object value)
        {
            // Program's fields are static, so the target is null; a name that is not a public
            // field makes GetField return null, and the call then throws.
            App.GetType("VELNOLIA.Program").GetField(field).SetValue(null, value);
        }

        private static DataTable FollowTable
        {
            // Re-read on every access, because the control under test may replace or edit the
            // table that LoginAndFollow installed.
            get { return (DataTable)App.GetType("VELNOLIA.Program").GetField("dtblMyjobAttention").GetValue(null); }
        }

        private static object Call(object target, string method, params object[] args)
        {
            // The overload is chosen by the runtime types of the arguments, so these must match
            // the parameter types exactly (an int and a bool for GetJobInfolittle); a null
            // argument throws in a.GetType().
            return target.GetType().GetMethod(method, Any, null, Array.ConvertAll(args, a => a.GetType()), null).Invoke(target, args);
        }

        // 在服务端注册一个新用户并作为当前登录用户；关注列表按关注路径的服务调用 GetJobInfolittle 取回各职位
        private static void LoginAndFollow(params int[] jobIds)
        {
            // "att" plus 10 hex digits of a new GUID, so repeated runs register distinct users.
            string name = "att" + Guid.NewGuid().ToString("N").Substring(0, 10);
            // The encrypted form is both registered and later passed as the credential to
            // GetJobInfolittle and stored in UserPwd.
            string pwd = new Cry().EnCrypto("pw123456", "<CRYPTO_KEY>");
            WebClient wc = new WebClient { Encoding = System.Text.Encoding.UTF8 };
            wc.Headers["Content-Type"] = "text/xml; charset=utf-8";
            // SOAP 1.1 needs the action URI quoted; it selects the Register operation of
            // IJobService.
            wc.Headers["SOAPAction"] = "\"http://tempuri.org/IJobService/Register\"";
            // The name is concatenated into the envelope unescaped, which works here because it
            // holds only letters and hex digits.
            string reply = wc.UploadString("http://127.0.0.1:8731/JobService.svc", "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body><Register xmlns=\"http://tempuri.org/\"><username>"
                + name + "</username><pwd>" + pwd + "</pwd><email>" + name + "@example.com</email></Register></s:Body></s:Envelope>");
            // The new user's ID is taken as the digits inside RegisterResult.
            SetProgram("UserID", System.Text.RegularExpressions.Regex.Match(reply, "<RegisterResult>(\\d+)<").Groups[1].Value);
            SetProgram("UserName", name);
            SetProgram("UserPwd", pwd);
            SetProgram("State", "2");
            // Same logged-in flag that Nav.NewMainForm sets for its logged-in cases.
            MainForm.intFlag = 1;
            // 与 Program.Main 建的关注表同列
            DataTable t = new DataTable();
            // Every column is string-typed, which is why later assertions compare JobID with "3"
            // and filter with JobID = '3'.
            foreach (string c in "外语要求,JobAttentionId,JobID,职位名称,CompanyID,企业名称,工作地点,UserID,所属行业,RecordDate,更新时间,招聘人数,Remark,工作性质,学历要求,工作经验,性别要求,职位类别".Split(','))
            {
                t.Columns.Add(c);
            }
            foreach (int id in jobIds)
            {
                XmlDocument doc = new XmlDocument();
                // One service client per job; the reply is an XML string holding the job's fields.
                doc.LoadXml((string)Call(Activator.CreateInstance(App.GetType("VELNOLIA.ServiceJob.JobService")), "GetJobInfolittle", id, true, name, pwd));
                DataRow r = t.NewRow();
                // Only the first row element is read; each child element fills the column of the
                // same name, and an element with no matching column makes the row indexer throw.
                foreach (XmlNode n in doc.SelectSingleNode("l/Rows/row").ChildNodes)
                {
                    r[n.Name] = n.InnerText;
                }
                t.Rows.Add(r);
            }
            // Installed only after every row is filled, so the list control created later in
            // ShowList reads the complete table.
            SetProgram("dtblMyjobAttention", t);
        }

        private static MyJobAttentionUC ShowList(Form host)
        {
            MyJobAttentionUC uc = new MyJobAttentionUC();
            host.Controls.Add(uc);
            // Showing the host lets the control load and build its rows; Tick and Answer rely on
            // the control being the host's first control.
            host.Show();
            return uc;
        }

        private static void Tick(Form host, int jobId)
        {
            // Every row whose job ID label matches is ticked; if none matches, nothing changes.
            foreach (JobAttentionListUC row in ((MyJobAttentionUC)host.Controls[0]).lstAttentioninfos)
            {
                if (row.lblJobid.Text == jobId.ToString())
                {
                    row.chkSelectitem.CheckState = CheckState.Checked;
                }
            }
        }

        // 模态框由计时器关闭：消息框按确定，保存对话框填入文件名后保存
        private static Timer Answer(string saveAs)
        {
            // A WinForms timer ticks on the UI thread even while a modal dialog runs its own
            // message loop, so it can answer dialogs opened synchronously by the handler under
            // test.
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                // Copied to an array because closing or ending a dialog changes
                // Application.OpenForms during enumeration.
                Form[] forms = new Form[Application.OpenForms.Count];
                ((System.Collections.ICollection)Application.OpenForms).CopyTo(forms, 0);
                foreach (Form f in forms)
                {
                    // Message boxes are handled first, and only one form per tick; setting
                    // DialogResult ends that modal form's ShowDialog with OK.
                    if (f is MessageBoxExs)
                    {
                        f.DialogResult = DialogResult.OK;
                        return;
                    }
                }
                foreach (Form f in forms)
                {
                    // A host is recognised by its first control being the list control.
                    MyJobAttentionUC uc = f.Controls.Count > 0 ? f.Controls[0] as MyJobAttentionUC : null;
                    if (uc == null) continue;
                    SaveFileDialog dlg = (SaveFileDialog)typeof(MyJobAttentionUC).GetField("sdlgSave", Any).GetValue(uc);
                    // FileDialog's private form field is set only while the dialog is showing, so
                    // the null and Visible checks tell whether a save is pending.
                    Form dlgForm = (Form)typeof(FileDialog).GetField("form", Any).GetValue(dlg);
                    if (dlgForm != null && dlgForm.Visible)
                    {
                        ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Any).GetValue(dlg)).Text = saveAs;
                        ((Button)typeof(FileDialog).GetField("openSaveButton", Any).GetValue(dlg)).PerformClick();
                        return;
                    }
                }
            };
            timer.Start();
            // The caller must stop the timer after the handler returns; stopping does not dispose
            // it.
            return timer;
        }

        [Fact]
        public void DeleteSelectedRemovesThemFromFollowList()
        {
            // Three jobs are followed; ticking 1 and 5 and deleting should leave only job 3.
            LoginAndFollow(1, 3, 5);
            using (Form host = new Form())
            {
                MyJobAttentionUC uc = ShowList(host);
                Assert.Equal(3, uc.lstAttentioninfos.Count);
                Tick(host, 1);
                Tick(host, 5);
                // Started before the handler, which blocks in a message box until the timer
                // answers it OK.
                Timer timer = Answer(null);
                typeof(MyJobAttentionUC).GetMethod("btnDelete_Click", Any).Invoke(uc, new object[] { null, EventArgs.Empty });
                timer.Stop();
                // Both the shared follow table and the control's row list must have dropped the
                // two ticked jobs.
                Assert.Single(FollowTable.Rows);
                Assert.Equal("3", FollowTable.Rows[0]["JobID"]);
                Assert.Single(uc.lstAttentioninfos);
                Assert.Equal("3", uc.lstAttentioninfos[0].lblJobid.Text);
            }
        }

        /// <summary>
        /// The handler is found by name alone, so it must not be overloaded, or GetMethod throws an
        /// ambiguous-match error.
        /// </summary>
        private static void Handle(MyJobAttentionUC uc, string handler, object sender, EventArgs e)
        {
            typeof(MyJobAttentionUC).GetMethod(handler, Any).Invoke(uc, new object[] { sender, e });
        }

        // 第二行存了备注、删去第三行后，各行的修改框仍是自己的备注
        [Fact]
        public void DeleteKeepsEachRowsRemark()
        {
            LoginAndFollow(1, 3, 5);
            using (Form host = new Form())
            {
                MyJobAttentionUC uc = ShowList(host);
                JobAttentionListUC a = uc.lstAttentioninfos[0], b = uc.lstAttentioninfos[1];
                // Each row's link is passed as the sender, which is how the handler knows which
                // row is being edited.
                Handle(uc, "llblModifyRemark_LinkClicked", b.llblModifyRemark, null);
                b.txtRemarkcontent.Text = "面试已约";
                Handle(uc, "llblSaveRemark_LinkClicked", b.llblSaveRemark, null);
                // Ticking job 5 deletes the third row, below the row that holds the remark.
                Tick(host, 5);
                Timer timer = Answer(null);
                Handle(uc, "btnDelete_Click", null, EventArgs.Empty);
                timer.Stop();
                // Reopening the edit box reloads each row's stored remark, so the checks catch
                // remarks shifted to a neighbouring row after the delete.
                Handle(uc, "llblModifyRemark_LinkClicked", a.llblModifyRemark, null);
                Handle(uc, "llblModifyRemark_LinkClicked", b.llblModifyRemark, null);
                Assert.Equal("", a.txtRemarkcontent.Text);
                Assert.Equal("面试已约", b.txtRemarkcontent.Text);
            }
        }

        // 职位名称右边的分隔线右拖 30 点，松开时鼠标在移过去的分隔线上
        [Fact]
        public void DraggingDividerWidensItsColumnInEveryRow()
        {
            LoginAndFollow(1, 3, 5);
            using (Form host = new Form())
            {
                MyJobAttentionUC uc = ShowList(host);
                object line = typeof(MyJobAttentionUC).GetField("picSline1", Any).GetValue(uc);
                // Down at x 0, moved to x 30 and released at x 0 of the line, which by then has
                // moved 30 points right.
                Handle(uc, "pictureBox1_MouseDown", line, new MouseEventArgs(MouseButtons.Left, 1, 0, 5, 0));
                Handle(uc, "pictureBox1_MouseMove", line, new MouseEventArgs(MouseButtons.Left, 0, 30, 5, 0));
                Handle(uc, "pictureBox1_MouseUp", line, new MouseEventArgs(MouseButtons.Left, 1, 0, 5, 0));
                // With a 30-point drag, the expected 90 corresponds to a starting width of 60.
                Assert.Equal(90, uc.lbl1.Width);
                // Every row's matching column must follow the header.
                Assert.All(uc.lstAttentioninfos, row => Assert.Equal(90, row.lbl1.Width));
            }
        }

        [Fact]
        public void SendResumeAfterUploadIsRecorded()
        {
            LoginAndFollow(3);
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".txt");
            System.IO.File.WriteAllText(file, "简历");
            // The temporary text file is handed to ResumeTests.PickFile before the upload handler
            // runs.
            ResumeTests.PickFile(file);
            Timer timer = Answer(null);
            // Added to the Answer timer, so each tick also presses Send on any open
            // ApplyforPosition form whose Send button is enabled.
            timer.Tick += delegate
            {
                foreach (ApplyforPosition f in System.Linq.Enumerable.ToList(System.Linq.Enumerable.OfType<ApplyforPosition>(Application.OpenForms)))
                {
                    if (((Button)typeof(ApplyforPosition).GetField("btnSend", Any).GetValue(f)).Enabled)
                    {
                        typeof(ApplyforPosition).GetMethod("btnSend_Click", Any).Invoke(f, new object[] { null, EventArgs.Empty });
                    }
                }
            };
            // The upload handler runs on a new, unhosted resume control.
            typeof(MyResumeUC).GetMethod("btnUpload_Click", Any).Invoke(new MyResumeUC(), new object[] { null, EventArgs.Empty });
            using (Form host = new Form())
            {
                MyJobAttentionUC uc = ShowList(host);
                Tick(host, 3);
                typeof(MyJobAttentionUC).GetMethod("btnSendResume_Click", Any).Invoke(uc, new object[] { null, EventArgs.Empty });
            }
            timer.Stop();
            string uid = (string)App.GetType("VELNOLIA.Program").GetField("UserID").GetValue(null);
            // The followed job's name must appear in what JobHistoryContrast returns for this
            // user's credentials.
            Assert.Contains((string)FollowTable.Rows[0]["职位名称"], new VELNOLIA.ServiceJob.JobService().JobHistoryContrast(new string[0], uid, (string)App.GetType("VELNOLIA.Program").GetField("UserName").GetValue(null), (string)App.GetType("VELNOLIA.Program").GetField("UserPwd").GetValue(null)));
        }

        [Fact]
        public void ExportWritesHeaderAndSelectedRows()
        {
            LoginAndFollow(1, 3, 5);
            // The Answer timer types this path into the save dialog.
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "att" + Guid.NewGuid().ToString("N") + ".xls");
            using (Form host = new Form())
            {
                MyJobAttentionUC uc = ShowList(host);
                Tick(host, 3);
                Tick(host, 5);
                Timer timer = Answer(file);
                typeof(MyJobAttentionUC).GetMethod("btnExportRecord_Click", Any).Invoke(uc, new object[] { null, EventArgs.Empty });
                timer.Stop();
            }
            // 按导出所用的 Excel 连接读回
            object con = Activator.CreateInstance(App.GetType("System.Data.OleDb.OleDbConnection"), "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + file + ";Extended Properties='Excel 8.0; Hdr=NO; IMEX=1'");
            Call(con, "Open");
            try
            {
                DataTable sheet = new DataTable();
                // F1, F2, F3 and F10 are the sheet's 1st, 2nd, 3rd and 10th columns: serial
                // number, job name, company name and headcount.
                object cmd = Activator.CreateInstance(App.GetType("System.Data.OleDb.OleDbCommand"), "SELECT F1,F2,F3,F10 FROM [Sheet1$]", con);
                Call(Activator.CreateInstance(App.GetType("System.Data.OleDb.OleDbDataAdapter"), cmd), "Fill", sheet);
                // One header row plus the two ticked jobs.
                Assert.Equal(3, sheet.Rows.Count);
                Assert.Equal(new object[] { "序号", "职位名称", "企业名称", "招聘人数" }, sheet.Rows[0].ItemArray);
                // Numbering starts at 1 and is read back as text.
                Assert.Equal("1", sheet.Rows[1]["F1"]);
                // Rows come out in list order: job 3, then job 5.
                Assert.Equal(FollowTable.Select("JobID = '3'")[0]["职位名称"], sheet.Rows[1]["F2"]);
                Assert.Equal(FollowTable.Select("JobID = '5'")[0]["企业名称"], sheet.Rows[2]["F3"]);
            }
            finally
            {
                // Closed in finally so the file is not held open when it is deleted.
                Call(con, "Close");
            }
            System.IO.File.Delete(file);
        }

        [Fact]
        public void HistoryPageListsNewestThirtyFirst()
        {
            DataTable t = new DataTable();
            t.Columns.Add("searchLablename");
            t.Columns.Add("searchLablenameID");
            // Thirty-two conditions, two more than the page keeps; the Nth has text "北京 --JavaN"
            // and an ID beginning "JavaN".
            for (int i = 1; i <= 32; i++)
            {
                t.Rows.Add("北京 --Java" + i, "Java" + i + ":::::::::" + i + ":;");
            }
            using (Form host = new Form())
            {
                SearhHistoryUC uc = new SearhHistoryUC();
                uc.DtblNewsearchConditions = t;
                host.Controls.Add(uc);
                host.Show();
                Panel list = (Panel)typeof(SearhHistoryUC).GetField("panel3", Any).GetValue(uc);
                int count = 0;
                SearchHistoryListUC top = null;
                foreach (Control c in list.Controls)
                {
                    if (c is SearchHistoryListUC)
                    {
                        count++;
                        // The row nearest the top, that is, the one with the smallest Top.
                        top = top == null || c.Top < top.Top ? (SearchHistoryListUC)c : top;
                    }
                }
                // Only 30 rows are drawn, and the control also trims its bound table to 30.
                Assert.Equal(30, count);
                Assert.Equal(30, uc.DtblNewsearchConditions.Rows.Count);
                // The last row added (N = 32) is listed first, with its ID kept in the label's
                // Tag.
                Assert.Equal("北京 --Java32", top.lblSearchtxt.Text);
                Assert.Equal("Java32:::::::::32:;", top.lblSearchtxt.Tag);
            }
        }
    }
}
