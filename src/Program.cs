using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.IO;
using IWshRuntimeLibrary;
using System.Drawing.Text;

using System.ComponentModel;

using VELNOLIA;
namespace VELNOLIA
{
    static class Program
    {

        public static bool bolFlagMySearch = false, bolFlagMyCollection = false, bolFlagMyPosition = false, bolFlagMyInterview = false, bolFlagMyResume = false, bolFlagCivil = false, bolFlagPublic = false, bolFlagAllPublic = false, bolFlagTopThree = true;
        //设置强制保存的时候的提示信息
        public static string strMessage = null;
        //临时设置推荐0是先按照最后编辑；1是按照按最惠推荐
        public static int intRecommand = 1;

        public static string UserID = "", UserName = "", strExpiredUrlFile, strPictures, strResumeWeb;
        public static string VersionType = Application.ProductName, VersionNumber = Application.ProductVersion;//升级时上报的版本类型和版本号
        public static DataTable dtblMyjobAttention = null;
        public static DataTable dtblSearchhistoryConditions = null;
        public static string UserPwd = null, Email = null, State = null,IsfirstLogin=null;//email是账户 UserPwd是密码
        /// <summary>
        /// 所有控件的字体
        /// </summary>
        /// 
        public static Font msgFont = null,//提示信息小框0
            lblitemFont = null,//公共lblitem控件1
            lbltitleFont = null,//公共lbltitle控件2
            lblShowpnltitleFont = null,//公共面板标题控件3
            lblShowpnlItemFont = null,//公共面板标签内容控件4
            lblShowpnlMoreFont = null,//公共查看更多链接控件5
            btnFont = null,//button6
            frmTitleFont = null,//窗体标题7
            jobfrmTitleFont = null,//相关职位的窗口内容8
            frmlblFont = null,//每个窗体内的小标题行9
            fontListHead = null,//招聘中的HEAD字体10 我的关注头部内容
            fontListBody = null,//招聘中的搜索BODY字体11 我的关注搜索内容
            fontResumeTitle = null,
            fontDialogTitle = null,
            fontDialogBody = null,
            fontDialogOther = null;

        public static PrivateFontCollection p_Font = new PrivateFontCollection();
        /// <summary>
        /// 加载程序目录下的字体文件，并做字体设置
        /// </summary>
        /// <returns></returns>

        public static Font SetFont()
        {
            // Overload used for general text. It loads VELNOLIA_Font1.ttf at 9pt regular, while
            // the sized overloads below load VELNOLIA_Font2.ttf, so the two families differ.
            float size = 9;

            FontStyle fontStyle_Common = FontStyle.Regular;

            Font fontCommon = null;
            // A fresh collection is built on every call rather than reusing the static p_Font, so
            // each call loads the font file again.
            PrivateFontCollection p_Font = new PrivateFontCollection();
            // AddFontFile throws if the file is missing from the startup folder, and Families[0]
            // assumes the file holds at least one family.
            p_Font.AddFontFile(Application.StartupPath + "\\VELNOLIA_Font1.ttf");
            fontCommon = new Font(p_Font.Families[0].Name, size, fontStyle_Common);


            return fontCommon;
        }

        /// <summary>
        /// Regular style only. Use the two-argument overload below when bold or another style is
        /// needed.
        /// </summary>
        public static Font SetFont(float FontSize)
        {
            FontStyle fontStyle_Common = FontStyle.Regular;

            Font fontCommon = null;
            PrivateFontCollection p_Font = new PrivateFontCollection();
            p_Font.AddFontFile(Application.StartupPath + "\\VELNOLIA_Font2.ttf");
            fontCommon = new Font(p_Font.Families[0].Name, FontSize, fontStyle_Common);
            return fontCommon;
        }
        /// <summary>
        /// Same font file as the overload above, with a caller-chosen style.
        /// </summary>
        public static Font SetFont(float FontSize, FontStyle fs)
        {
            Font f = null;
            PrivateFontCollection p_Font = new PrivateFontCollection();
            p_Font.AddFontFile(Application.StartupPath + "\\VELNOLIA_Font2.ttf");
            f = new Font(p_Font.Families[0].Name, FontSize, fs);
            return f;
        }
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            bool flag = true;//同一类应用程序有多个启动
            // GetProcessesByName returns every running process with this name, including the
            // current one, so a count above one means another copy is already open. This run then
            // shows the message and skips startup, leaving the earlier instance running.
            System.Diagnostics.Process[] TaskProcesses = System.Diagnostics.Process.GetProcessesByName("示例_招聘宝");
            if (TaskProcesses.Length > 1)
            {
                flag = false;
                MessageBox.Show("本应用程序只能执行一个实例，以下实例已被终止！");
            }
            if (flag == true)
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                //创建桌面快捷方式始
                string userPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                // The existence check looks in the Desktop folder, while the shortcut is saved
                // under DesktopDirectory. On a normal profile both point to the same folder.
                FileInfo file = new FileInfo(userPath + "\\示例_招聘宝.lnk");

                //不存在，创建快捷方式
                if (!file.Exists)
                {
                    //判断是否是首次登陆时创建快捷方式。
                    string finame = Application.StartupPath + "\\YDZGZshortcut.ini";
                    FileStream fs = null;

                    // The ini file acts as a marker: once it exists, the user is never asked about
                    // the shortcut again on later starts, even if no shortcut is on the desktop.
                    if (!File.Exists(finame))
                    {
                        DialogResult r5;
                        r5 = MessageBoxEx.Show(MessageBoxButtons.YesNo, "  尊敬的用户：您是否需要王明的示例_招聘宝桌面\r\n快捷方式？", "软件问题", MessageBoxIcon.Question, true);
                        // The result is compared with OK, not Yes, so this branch depends on what
                        // MessageBoxEx returns for a YesNo prompt.
                        if (r5 == DialogResult.OK)
                        {
                            //创建快捷方式
                            WshShell shell = new WshShellClass();

                            //桌面快捷方式或开始菜单的项    
                            IWshRuntimeLibrary.IWshShortcut shortcut = (IWshRuntimeLibrary.IWshShortcut)shell.CreateShortcut(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory) + "\\" + "示例_招聘宝.lnk");

                            shortcut.TargetPath = Application.StartupPath + "\\示例_招聘宝.EXE";//快捷方式执行的目标文件或url    
                            shortcut.WorkingDirectory = Environment.CurrentDirectory; //快捷方式的工作目录    
                            // 1 is the normal window state. 3 is maximized and 7 is minimized.
                            shortcut.WindowStyle = 1; //目标应用程序的窗口状态分为普通、最大化、最小化【1,3,7】    
                            shortcut.Description = "双击登录示例_招聘宝"; //描述    
                            shortcut.IconLocation = Application.StartupPath + "\\示例_招聘宝.ico";//快捷方式的图标位置
                            shortcut.Save();//必须调用保存方法，要不然不会创建。  
                        }
                        else
                        {
                            // CreateNew throws if the file already exists, but this line is only
                            // reached when File.Exists returned false just above.
                            fs = new FileStream(finame, FileMode.CreateNew);
                        }
                    }

                }
                //创建桌面快捷方式结束。

                p_Font.AddFontFile(Application.StartupPath + "\\VELNOLIA_Font1.ttf");
                // All shared fonts come from the static collection and Font1. Families[0] is valid
                // only after AddFontFile succeeds, so this line has to come after it.
                msgFont = new Font(p_Font.Families[0].Name, 9, FontStyle.Regular);
                lblShowpnltitleFont = new Font(p_Font.Families[0].Name, 10, FontStyle.Regular);
                lblShowpnlItemFont = new Font(p_Font.Families[0].Name, 9, FontStyle.Regular);
                lblShowpnlMoreFont = new Font(p_Font.Families[0].Name, 9, FontStyle.Bold);
                lblitemFont = new Font(p_Font.Families[0].Name, 9, FontStyle.Regular);
                lbltitleFont = new Font(p_Font.Families[0].Name, 12, FontStyle.Regular);
                btnFont = new Font(p_Font.Families[0].Name, 8, FontStyle.Regular);
                frmTitleFont = new Font(p_Font.Families[0].Name, 11, FontStyle.Bold);
                jobfrmTitleFont = new Font(p_Font.Families[0].Name, 10, FontStyle.Bold);
                frmlblFont = new Font(p_Font.Families[0].Name, 9, FontStyle.Bold);
                fontListHead = new Font(p_Font.Families[0].Name, 9, FontStyle.Regular);
                fontListBody = new Font(p_Font.Families[0].Name, 9, FontStyle.Regular);
                fontResumeTitle = new Font(p_Font.Families[0].Name, 13, FontStyle.Bold);
                fontDialogTitle = new Font(p_Font.Families[0].Name, 11, FontStyle.Bold);
                fontDialogBody = new Font(p_Font.Families[0].Name, 9, FontStyle.Regular);
                // This is the only fractional size, 8.5pt, slightly smaller than the 9pt dialog
                // body text.
                fontDialogOther = new Font(p_Font.Families[0].Name, 8.5f, FontStyle.Regular);

                //初始化关注表
                dtblMyjobAttention = new DataTable();
                // One DataColumn variable is reused for every column. Each column gets a new
                // instance before it is added, so the same object is never added twice.
                DataColumn dataColumn;

                dataColumn = new DataColumn();
                dataColumn.DataType = System.Type.GetType("System.String");
                // Column names are the keys other code uses to read rows, so renaming one breaks
                // those lookups without any compile error.
                dataColumn.ColumnName = "外语要求";
                dtblMyjobAttention.Columns.Add(dataColumn);

                dataColumn = new DataColumn();
                dataColumn.DataType = System.Type.GetType("System.String");
                dataColumn.ColumnName = "JobAttentionId";//关注记录号
                dtblMyjobAttention.Columns.Add(dataColumn);

                dataColumn = new DataColumn();
                dataColumn.DataType = System.Type.GetType("System.String");
                dataColumn.ColumnName = "JobID";//职位ID
                dtblMyjobAttention.Columns.Add(dataColumn);

                dataColumn = new DataColumn();
                dataColumn.DataType = System.Type.GetType("System.String");
                dataColumn.ColumnName = "职位名称";
                dtblMyjobAttention.Columns.Add(dataColumn);

                dataColumn = new DataColumn();
                dataColumn.DataType = System.Type.GetType("System.String");
                dataColumn.ColumnName = "CompanyID";//公司ID
                dtblMyjobAttention.Columns.Add(dataColumn);

                dataColumn = new DataColumn();
                dataColumn.DataType = System.Type.GetType("System.String");
                dataColumn.ColumnName = "企业名称";
                dtblMyjobAttention.Columns.Add(dataColumn);

                dataColumn = new DataColumn();
                dataColumn.DataType = System.Type.GetType("System.String");
                dataColumn.ColumnName = "工作地点";
                dtblMyjobAttention.Columns.Add(dataColumn);

                dataColumn = new DataColumn();
                dataColumn.DataType = System.Type.GetType("System.String");
                dataColumn.ColumnName = "UserID";     //关注的用户ID
                dtblMyjobAttention.Columns.Add(dataColumn);

                dataColumn = new DataColumn();
                dataColumn.DataType = System.Type.GetType("System.String");
                dataColumn.ColumnName = "所属行业";
                dtblMyjobAttention.Columns.Add(dataColumn);

                dataColumn = new DataColumn();
                dataColumn.DataType = System.Type.GetType("System.String");
                dataColumn.ColumnName = "RecordDate";     //关注时间
                dtblMyjobAttention.Columns.Add(dataColumn);

                dataColumn = new DataColumn();
                dataColumn.DataType = System.Type.GetType("System.String");
                dataColumn.ColumnName = "更新时间";
                dtblMyjobAttention.Columns.Add(dataColumn);

                dataColumn = new DataColumn();
                dataColumn.DataType = System.Type.GetType("System.String");
                dataColumn.ColumnName = "招聘人数";
                dtblMyjobAttention.Columns.Add(dataColumn);


                dataColumn = new DataColumn();
                dataColumn.DataType = System.Type.GetType("System.String");
                dataColumn.ColumnName = "Remark";    //备注
                dtblMyjobAttention.Columns.Add(dataColumn);

                dataColumn = new DataColumn();
                dataColumn.DataType = System.Type.GetType("System.String");
                dataColumn.ColumnName = "工作性质";
                dtblMyjobAttention.Columns.Add(dataColumn);

                dataColumn = new DataColumn();
                dataColumn.DataType = System.Type.GetType("System.String");
                dataColumn.ColumnName = "学历要求";
                dtblMyjobAttention.Columns.Add(dataColumn);

                dataColumn = new DataColumn();
                dataColumn.DataType = System.Type.GetType("System.String");
                dataColumn.ColumnName = "工作经验";
                dtblMyjobAttention.Columns.Add(dataColumn);

                dataColumn = new DataColumn();
                dataColumn.DataType = System.Type.GetType("System.String");
                dataColumn.ColumnName = "性别要求";
                dtblMyjobAttention.Columns.Add(dataColumn);

                dataColumn = new DataColumn();
                dataColumn.DataType = System.Type.GetType("System.String");
                dataColumn.ColumnName = "职位类别";
                dtblMyjobAttention.Columns.Add(dataColumn);


                //搜索条件列表saveconditions
                dtblSearchhistoryConditions = new DataTable();
                // Two columns are paired per row: the stored query conditions and the display name
                // for them.
                DataColumn dataColumnConditions;

                dataColumnConditions = new DataColumn();
                dataColumnConditions.DataType = System.Type.GetType("System.String");
                dataColumnConditions.ColumnName = "searchLablename";     //条件的显示文字
                dtblSearchhistoryConditions.Columns.Add(dataColumnConditions);

                dataColumnConditions = new DataColumn();
                dataColumnConditions.DataType = System.Type.GetType("System.String");
                dataColumnConditions.ColumnName = "searchLablenameID";     //条件串（“:”分隔）
                dtblSearchhistoryConditions.Columns.Add(dataColumnConditions);

                //解密相关始
                Cry cry = new Cry();
                // Runs before the main window opens, so UserPwd is already set when MainForm is
                // constructed.
                UserPwd = cry.EnCrypto("<PASSWORD>", "<CRYPTO_KEY>");
                //解密相关结束

                try
                {
                    // Any exception thrown out of the message loop is swallowed here, and the
                    // process then ends without showing an error.
                    Application.Run(new MainForm());
                }
                catch (Exception ex)
                {

                }

            }
        }
    }
}
