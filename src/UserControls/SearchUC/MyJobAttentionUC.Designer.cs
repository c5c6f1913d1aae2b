using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Web.Services;
using System.Windows.Forms;
using VELNOLIA.ServiceJob;
using VELNOLIA.Forms.OtherFrms;
using System.IO;
using ComponentFactory.Krypton.Toolkit;


namespace VELNOLIA.UserControls.SearchUC
{
    // 查询——我关注的职位Tab页
    public class MyJobAttentionUC : UserControl
    {
        private JobService client = new JobService();

        public List<String> LstShowColnames {
            get { return lstShowColnames; }
            set { lstShowColnames = value; }
        }
        private List<String> lstShowColnames = new List<String>();// 列表字段设置里所选字段

        //“我的职位搜索”的最后一次搜索的各种查询条件信息表
        public static List<String> lstHeadColnames = new List<String>();
        // 最后一次搜索的所有条件值，传递给“搜索历史记录”界面
        public DataTable DtblNewsearchConditions {
            get { return dtblNewsearchConditions; }
            set { dtblNewsearchConditions = value; }
        }
        private DataTable dtblNewsearchConditions = new DataTable();

        // 记录用户点击的是否是第一次点击“列表字段设置”超链接
        public bool blnFirstclick = true;
        public UserControl currentUC = null;//控制主程序当前显示的UC实例


        public DataTable dtblUCjobattention = new DataTable();    // “我关注的职位Tab页”一整表
        public List<JobAttentionListUC> lstAttentioninfos = new List<JobAttentionListUC>();//暂时所有UC里面的信息简历控件集合
        public List<String> lstRemarkcontent = new List<String>();//暂时从本窗体UC里面获取的备注信息集合

        public DataTable dtblSelectedJobinfo = new DataTable();//暂时开辟的用于“导出记录”功能的选择的职位信息结果集


        ///// 鼠标按下时，记录状态标志变量的初始值
        bool bMove = false;
        // 执行收藏操作时使用的两个全局变量
        string strAddFlag = "";
        int intAddFavoritesnumber = 0;
        int intAddFnumber = 0;

        public MyJobAttentionUC()
        {
            InitializeComponent();
        }
        // “我关注的职位Tab页”加载事件处理程序
        private void MyJobAttentionUC_Load(object sender, EventArgs e)
        {
            _setControlFont();

            Image myImage = Image.FromFile(Application.StartupPath + "/Resume/Images/jobsearchheads01.gif");
            Rectangle ImageSize = new Rectangle(0, 0, 273, 32);
            Bitmap backimage = new Bitmap(90, 31);
            Graphics g = Graphics.FromImage(backimage);
            g.Clear(Color.Transparent);
            g.DrawImage(myImage, ImageSize);
            picHanghead1.SizeMode = PictureBoxSizeMode.Normal;
            picHanghead1.Image = backimage;
            myImage = Image.FromFile(Application.StartupPath + "/Resume/Images/jobsearchheads{01.gif");
            ImageSize = new Rectangle(-184, 0, 273, 32);
            backimage = new Bitmap(90, 31);
            g = Graphics.FromImage(backimage);
            g.Clear(Color.Transparent);
            g.DrawImage(myImage, ImageSize);
            picHanghead2.SizeMode = PictureBoxSizeMode.Normal;
            picHanghead2.Image = backimage;
            myImage = Image.FromFile(Application.StartupPath + "/Resume/Images/jobsearchheads105.gif");
            ImageSize = new Rectangle(0, 0, 273, 32);
            backimage = new Bitmap(90, 31);
            g = Graphics.FromImage(backimage);
            g.Clear(Color.Transparent);
            g.DrawImage(myImage, ImageSize);
            picHanghead3.SizeMode = PictureBoxSizeMode.Normal;
            picHanghead3.Image = backimage;

            // 显示在设置表里所设选的控制显示的标头
            if (lstShowColnames.Count == 0)
            {
                lstShowColnames.Add("职位名称");
                lstShowColnames.Add("企业名称");
                lstShowColnames.Add("工作地点");
                lstShowColnames.Add("所属行业");
                lstShowColnames.Add("职位类别");
                lstShowColnames.Add("工作性质");
                lstShowColnames.Add("学历要求");
                lstShowColnames.Add("工作经验");
                lstShowColnames.Add("招聘人数");
                lstShowColnames.Add("Remark");
            }

            //从主窗体Program类里获得整表
            dtblUCjobattention = Program.dtblMyjobAttention;
            _setDTSelectedJobinfo();

            //// 显示“我关注的职位Tab页”面板列表数据信息
            showJobattentionInfor();

            //执行滚动条的设置
            _setRollbar();
        }

        //执行滚动条的设置
        public void _setRollbar()
        {
            JobAttentionListUC UCtentionlist = null;
            for (int i = 0; i < pnlShowListbody.Controls.Count; i++)
            {
                if (pnlShowListbody.Controls[i] is JobAttentionListUC)
                {
                    UCtentionlist = pnlShowListbody.Controls[i] as JobAttentionListUC;
                    break;
                }
            }
            if (UCtentionlist == null)
            {
                pnlother1.Visible = true;
            }
        }

        //设置控件字体
        public void _setControlFont()
        {
            chkSelectAllItems.StateNormal.ShortText.Font = Program.lblitemFont;
            foreach (Control cl in this.Controls)
            {
                if (cl is KryptonButton)
                {
                    ((KryptonButton)cl).StateNormal.Content.ShortText.Font = Program.btnFont;
                    ((KryptonButton)cl).StateNormal.Content.Padding = new System.Windows.Forms.Padding(-1, 2, -1, -1);
                    ((KryptonButton)cl).StateTracking.Content.ShortText.Font = Program.btnFont;
                    ((KryptonButton)cl).StateTracking.Content.Padding = new System.Windows.Forms.Padding(-1, 2, -1, -1);
                    ((KryptonButton)cl).StatePressed.Content.ShortText.Font = Program.btnFont;
                    ((KryptonButton)cl).StatePressed.Content.Padding = new System.Windows.Forms.Padding(-1, 2, -1, -1);
                }
            }

            foreach (Control cl in this.pnlListhead2.Controls)
            {
                if (cl is Label)
                {
                    ((Label)cl).Font = Program.fontListHead;
                    ((Label)cl).ForeColor = Color.Black;
                    ((Label)cl).Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);//Mono：20高的列头去掉上下边距后才放得下一行字
                }
            }
            lblMsg.Font = Program.msgFont;


            lblJobSearchTitle.StateNormal.ShortText.Font = Program.lbltitleFont;
            foreach (Control cl in this.pnlAttentionSetting.Controls)
            {
                if (cl.Name == "lblAttentionTitle")
                {
                    ((Label)cl).Font = Program.lblShowpnltitleFont;
                    ((Label)cl).ForeColor = Color.White;
                }
                if (cl is KryptonLabel)
                {
                    ((KryptonLabel)cl).StateNormal.ShortText.Font = Program.lblShowpnlItemFont;
                    ((KryptonLabel)cl).StateNormal.ShortText.Color1 = Color.DimGray;
                }
                if (cl.Name == "lblHide")
                {
                    ((Label)cl).Font = Program.btnFont;
                    ((Label)cl).ForeColor = Color.White;
                }
                if (cl.Name == "llblSettingItems")
                {
                    ((LinkLabel)cl).Font = Program.lblShowpnlMoreFont;
                }
            }
        }

        // 设置结果集的列名
        public void _setDTSelectedJobinfo()
        {
            DataColumn idcl = new DataColumn();
            idcl.DataType = System.Type.GetType("System.Int32");
            idcl.ColumnName = "JobAttentionId";
            dtblSelectedJobinfo.Columns.Add(idcl);
            DataColumn userid = new DataColumn();
            userid.DataType = System.Type.GetType("System.Int32");
            userid.ColumnName = "UserID";
            dtblSelectedJobinfo.Columns.Add(userid);
            DataColumn jobid = new DataColumn();
            jobid.DataType = System.Type.GetType("System.String");
            jobid.ColumnName = "JobID";
            dtblSelectedJobinfo.Columns.Add(jobid);
            DataColumn dateid = new DataColumn();
            dateid.DataType = System.Type.GetType("System.DateTime");
            dateid.ColumnName = "RecordDate";
            dtblSelectedJobinfo.Columns.Add(dateid);
            DataColumn companyidc = new DataColumn();
            companyidc.DataType = System.Type.GetType("System.String");
            companyidc.ColumnName = "CompanyID";
            dtblSelectedJobinfo.Columns.Add(companyidc);
            DataColumn jobnamec = new DataColumn();
            jobnamec.DataType = System.Type.GetType("System.String");
            jobnamec.ColumnName = "JobName";
            dtblSelectedJobinfo.Columns.Add(jobnamec);
        }

        // 显示简历列表数据信息
        public void showJobattentionInfor()
        {
            // 先清空原有的
            List<JobAttentionListUC> j = new List<JobAttentionListUC>();
            foreach (Control cl in this.pnlShowListbody.Controls)
            {
                if (cl is JobAttentionListUC)
                {
                    j.Add((JobAttentionListUC)cl);
                }
            }

            for (int i = 0; i < j.Count; i++)
            {
                pnlShowListbody.Controls.Remove(j[i]);
                j[i].Dispose();
            }
            lstAttentioninfos.Clear();
            lstRemarkcontent.Clear();

            // 设定全局不显示列头
            foreach (Control c in this.pnlListhead2.Controls)
            {
                if (c.Name != "picSline0" && c.Name != "lbl0")
                {
                    c.Visible = false;
                }
            }
            for (int i = 0; i < lstShowColnames.Count - 1; i++)
            {
                string strI = (i + 1).ToString();
                bool blnHaveHead = false;
                foreach (Control c in this.pnlListhead2.Controls)
                {
                    if (c.Name == "lbl" + strI)
                    {
                        c.Text = lstShowColnames[i];
                        c.Visible = true;
                        blnHaveHead = true;
                        break;
                    }
                }
                if (blnHaveHead == true)
                {
                    foreach (Control c in this.pnlListhead2.Controls)
                    {
                        if (c is PictureBox)
                        {
                            if (c.Name == "picSline" + strI)
                            {
                                c.Visible = true;
                                break;
                            }
                        }
                    }
                }

            }

            foreach (DataRow dr in dtblUCjobattention.Rows)
            {
                _addAttentionList(dr, dtblUCjobattention.Rows.IndexOf(dr));
            }
        }

        //执行插入列表行的功能。
        public void _addAttentionList(DataRow drowInfolist, int introwindex)
        {
            JobAttentionListUC uc = new JobAttentionListUC();
            for (int i = 0; i < lstShowColnames.Count - 1; i++)
            {
                string strb = lstShowColnames[i];
                string stri = (i + 1).ToString();
                foreach (Control c in uc.pnlUchead.Controls)
                {
                    if (c.Name == "lblcolname" + stri)
                    {
                        c.Text = drowInfolist[strb].ToString();
                        ((Label)c).Font = Program.lblitemFont;
                        foreach (Control l in this.pnlListhead2.Controls)
                        {
                            if (l.Name == "lbl" + stri)
                            {
                                c.Width = l.Width;
                                foreach (Control p in uc.pnlUchead.Controls)
                                {
                                    if (p.Name == "pic" + stri)
                                    {
                                        p.Visible = true;
                                        break;
                                    }
                                }
                                break;
                            }
                        }
                        c.Visible = true;
                        break;
                    }
                    if (c.Name == "lblJobid" && strb == "JobID")
                    {
                        c.Text = drowInfolist[strb].ToString();
                        c.Visible = false;
                        break;
                    }
                }
            }
            uc.Width = this.pnlListhead2.Width;
            uc.Height = 26;
            uc.Location = new Point(0, introwindex * 26);
            uc.llblModifyRemark.Visible = true;
            uc.llblSaveRemark.Visible = false;
            uc.llblCanselRemark.Visible = false;
            uc.lblRemarktxt.Visible = true;
            uc.txtRemarkcontent.Visible = false;

            //写到结果到控件里，并加入到集合中
            uc.lblRemarktxt.Text = drowInfolist["Remark"].ToString();
            uc.lblJobid.Text = drowInfolist["JobID"].ToString();
            uc.picExpandRemark.Click += new EventHandler(picExpandRemark_Click);
            uc.llblModifyRemark.LinkClicked += new LinkLabelLinkClickedEventHandler(llblModifyRemark_LinkClicked);
            uc.llblSaveRemark.LinkClicked += new LinkLabelLinkClickedEventHandler(llblSaveRemark_LinkClicked);
            uc.llblCanselRemark.LinkClicked += new LinkLabelLinkClickedEventHandler(llblCanselRemark_LinkClicked);

            this.pnlShowListbody.Controls.Add(uc);
            lstAttentioninfos.Add(uc);
            lstRemarkcontent.Add(uc.lblRemarktxt.Text);
        }

        // 在关注面板中机执行取消操作
        private void llblCanselRemark_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LinkLabel l = (LinkLabel)sender;
            l.Visible = false;
            JobAttentionListUC uc = (JobAttentionListUC)l.Parent.Parent;

            string strS = "";
            for (int i = 0; i < lstAttentioninfos.Count; i++)
            {
                if (lstAttentioninfos[i] == uc)
                {
                    strS = lstRemarkcontent[i].ToString();
                }
            }
            uc.llblSaveRemark.Visible = false;
            uc.llblModifyRemark.Visible = true;
            uc.txtRemarkcontent.Visible = false;
            uc.lblRemarktxt.Visible = true;
            uc.lblRemarktxt.Text = strS;
        }

        //保存备注内容
        private void llblSaveRemark_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LinkLabel l = (LinkLabel)sender;
            l.Visible = false;
            JobAttentionListUC uc = (JobAttentionListUC)l.Parent.Parent;

            string strS = uc.txtRemarkcontent.Text;
            for (int i = 0; i < lstAttentioninfos.Count; i++)
            {
                if (lstAttentioninfos[i] == uc)
                {
                    lstRemarkcontent[i] = strS;

                    // 更改主界面中的DT
                    String strjobid = uc.lblJobid.Text;
                    foreach (DataRow dr in Program.dtblMyjobAttention.Rows)
                    {
                        if (dr["JobID"].ToString() == strjobid)
                        {
                            dr["Remark"] = strS;
                            break;
                        }
                    }
                    break;
                }
            }


            uc.llblCanselRemark.Visible = false;
            uc.llblModifyRemark.Visible = true;
            uc.txtRemarkcontent.Visible = false;
            uc.lblRemarktxt.Visible = true;
            uc.lblRemarktxt.Text = strS;
        }

        //修改备注内容
        private void llblModifyRemark_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LinkLabel l = (LinkLabel)sender;
            l.Visible = false;
            String strRemarktxt = "";
            JobAttentionListUC uc = (JobAttentionListUC)l.Parent.Parent;
            for (int i = 0; i < lstAttentioninfos.Count; i++)
            {
                if (lstAttentioninfos[i] == uc)
                {
                    strRemarktxt = lstRemarkcontent[i].ToString();
                }
            }

            uc.llblSaveRemark.Visible = true;
            uc.llblCanselRemark.Visible = true;
            uc.lblRemarktxt.Visible = false;
            uc.txtRemarkcontent.Visible = true;
            uc.txtRemarkcontent.Focus();
            uc.txtRemarkcontent.Text = strRemarktxt;
        }

        //处理关注面板中每一行资料的展开和收起
        private void picExpandRemark_Click(object sender, EventArgs e)
        {
            PictureBox p = (PictureBox)sender;
            if (p.BackColor == Color.Red)
            {
                //比例60-1
                p.BackColor = Color.Black;
                Image myImage = p.BackgroundImage;
                Rectangle ImageSize = new Rectangle(-9, 0, 18, 9);
                Bitmap backimage = new Bitmap(9, 9);
                Graphics g = Graphics.FromImage(backimage);
                g.Clear(Color.Transparent);
                g.DrawImage(myImage, ImageSize);
                p.Image = backimage;
                JobAttentionListUC UCtentionlist = ((JobAttentionListUC)p.Parent.Parent.Parent);
                UCtentionlist.Height = 26 + 60;
                for (int i = 0; i < lstAttentioninfos.Count; i++)
                {
                    if (lstAttentioninfos[i] == UCtentionlist)
                    {
                        for (int j = i + 1; j < lstAttentioninfos.Count; j++)
                        {
                            lstAttentioninfos[j].Location = new Point(lstAttentioninfos[j].Location.X,
                                lstAttentioninfos[j].Location.Y + 60);
                        }
                    }
                }
            }
            else
            {
                p.BackColor = Color.Red;
                Image myImage = p.BackgroundImage;
                Rectangle ImageSize = new Rectangle(0, 0, 18, 9);
                Bitmap backimage = new Bitmap(9, 9);
                Graphics g = Graphics.FromImage(backimage);
                g.Clear(Color.Transparent);
                g.DrawImage(myImage, ImageSize);
                p.Image = backimage;
                JobAttentionListUC UCtentionlist = ((JobAttentionListUC)p.Parent.Parent.Parent);
                UCtentionlist.Height = 26;
                for (int i = 0; i < lstAttentioninfos.Count; i++)
                {
                    if (lstAttentioninfos[i] == UCtentionlist)
                    {
                        for (int j = i + 1; j < lstAttentioninfos.Count; j++)
                        {
                            lstAttentioninfos[j].Location = new Point(lstAttentioninfos[j].Location.X,
                                lstAttentioninfos[j].Location.Y - 60);
                        }
                    }
                }
            }

        }

        // 切换到“职位搜索”界面
        public void picHanghead1_Click(object sender, EventArgs e)
        {
            bool blnOne = false;
            foreach (Control c in this.Parent.Controls)
            {
                if (c.Name == "PositionSearchUC")
                {
                    c.Visible = true;
                    ((PositionSearchUC)c).pnlMyJobsearch.Visible = false;
                    ((PositionSearchUC)c).pnlNewAttention.Visible = false;
                    ((PositionSearchUC)c).pnlNewJobsearch.Visible = false;
                    ((PositionSearchUC)c).blnFirstclick1 = true;
                    ((PositionSearchUC)c).blnFirstclick2 = true;
                    ((PositionSearchUC)c).blnFirstclick3 = true;
                    blnOne = true;
                }
                else
                {
                    c.Visible = false;
                }
            }
            if (blnOne == false)
            {
                currentUC = new PositionSearchUC();
                currentUC.Dock = DockStyle.Fill;
                this.Parent.Controls.Add(currentUC);
                currentUC.Visible = true;
            }
        }

        #region 列表字段头、表体内容左右拖动

        private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
            bMove = true;
        }

        private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
            if (bMove)
            {
                PictureBox p = (PictureBox)sender;
                Label l = null;
                switch (p.Name)
                {
                    case "picSline1":
                        picSplitline.Location = new Point(picSline1.Location.X + pnlListhead2.Location.X + 5, picSline1.Location.Y);
                        picSplitline.Visible = true;
                        l = lbl1;
                        l.Width = p.Location.X - lbl0.Width - picSline0.Width + e.X;
                        break;
                    case "picSline2":
                        picSplitline.Location = new Point(picSline2.Location.X + pnlListhead2.Location.X + 5, picSline2.Location.Y);
                        picSplitline.Visible = true;
                        l = lbl2;
                        l.Width = p.Location.X - lbl0.Width - lbl1.Width - picSline0.Width - picSline1.Width + e.X;
                        break;
                    case "picSline3":
                        picSplitline.Location = new Point(picSline3.Location.X + pnlListhead2.Location.X + 5, picSline3.Location.Y);
                        picSplitline.Visible = true;
                        l = lbl3;
                        l.Width = p.Location.X - lbl0.Width - lbl1.Width - lbl2.Width - picSline0.Width - picSline1.Width - picSline2.Width + e.X;
                        break;
                    case "picSline4":
                        picSplitline.Location = new Point(picSline4.Location.X + pnlListhead2.Location.X + 5, picSline4.Location.Y);
                        picSplitline.Visible = true;
                        l = lbl4;
                        l.Width = p.Location.X - lbl0.Width - lbl1.Width - lbl2.Width - lbl3.Width - picSline0.Width - picSline1.Width - picSline2.Width - picSline3.Width + e.X;
                        break;
                    case "picSline5":
                        picSplitline.Location = new Point(picSline5.Location.X + pnlListhead2.Location.X + 5, picSline5.Location.Y);
                        picSplitline.Visible = true;
                        l = lbl5;
                        l.Width = p.Location.X - lbl0.Width - lbl1.Width - lbl2.Width - lbl3.Width - lbl4.Width - picSline0.Width - picSline1.Width - picSline2.Width - picSline3.Width - picSline4.Width + e.X;
                        break;
                    case "picSline6":
                        picSplitline.Location = new Point(picSline6.Location.X + pnlListhead2.Location.X + 5, picSline6.Location.Y);
                        picSplitline.Visible = true;
                        l = lbl6;
                        l.Width = p.Location.X - lbl0.Width - lbl1.Width - lbl2.Width - lbl3.Width - lbl4.Width - lbl5.Width - picSline0.Width - picSline1.Width - picSline2.Width - picSline3.Width - picSline4.Width - picSline5.Width + e.X;
                        break;
                    case "picSline7":
                        picSplitline.Location = new Point(picSline7.Location.X + pnlListhead2.Location.X + 5, picSline7.Location.Y);
                        picSplitline.Visible = true;
                        l = lbl7;
                        l.Width = p.Location.X - lbl0.Width - lbl1.Width - lbl2.Width - lbl3.Width - lbl4.Width - lbl5.Width - lbl6.Width - picSline0.Width - picSline1.Width - picSline2.Width - picSline3.Width - picSline4.Width - picSline5.Width - picSline6.Width + e.X;
                        break;
                    case "picSline8":
                        picSplitline.Location = new Point(picSline8.Location.X + pnlListhead2.Location.X + 5, picSline8.Location.Y);
                        picSplitline.Visible = true;
                        l = lbl8;
                        l.Width = p.Location.X - lbl0.Width - lbl1.Width - lbl2.Width - lbl3.Width - lbl4.Width - lbl5.Width - lbl6.Width - lbl7.Width - picSline0.Width - picSline1.Width - picSline2.Width - picSline3.Width - picSline4.Width - picSline5.Width - picSline6.Width - picSline7.Width + e.X;
                        break;
                    case "picSline9":
                        picSplitline.Location = new Point(picSline9.Location.X + pnlListhead2.Location.X + 5, picSline9.Location.Y);
                        picSplitline.Visible = true;
                        l = lbl9;
                        l.Width = p.Location.X - lbl0.Width - lbl1.Width - lbl2.Width - lbl3.Width - lbl4.Width - lbl5.Width - lbl6.Width - lbl7.Width - lbl8.Width - picSline0.Width - picSline1.Width - picSline2.Width - picSline3.Width - picSline4.Width - picSline5.Width - picSline6.Width - picSline7.Width - picSline8.Width + e.X;
                        break;
                    default: break;
                }
                int icount = 0;
                foreach (Control cl in this.pnlListhead2.Controls)
                {
                    icount += cl.Width;
                }
                icount += 10;
                pnlother1.Width = icount;
                pnlListhead2.Width = pnlother1.Width;
            }
        }

        private void pictureBox1_MouseUp(object sender, MouseEventArgs e)
        {
            if (bMove)
            {
                PictureBox p = (PictureBox)sender;
                Label l = null;
                switch (p.Name)
                {
                    case "picSline1":
                        picSplitline.Location = new Point(picSline1.Location.X + pnlListhead2.Location.X + 5, picSline1.Location.Y);
                        picSplitline.Visible = true;
                        l = lbl1;
                        l.Width = p.Location.X - lbl0.Width - picSline0.Width + e.X;
                        break;
                    case "picSline2":
                        picSplitline.Location = new Point(picSline2.Location.X + pnlListhead2.Location.X + 5, picSline2.Location.Y);
                        picSplitline.Visible = true;
                        l = lbl2;
                        l.Width = p.Location.X - lbl0.Width - lbl1.Width - picSline0.Width - picSline1.Width + e.X;
                        break;
                    case "picSline3":
                        picSplitline.Location = new Point(picSline3.Location.X + pnlListhead2.Location.X + 5, picSline3.Location.Y);
                        picSplitline.Visible = true;
                        l = lbl3;
                        l.Width = p.Location.X - lbl0.Width - lbl1.Width - lbl2.Width - picSline0.Width - picSline1.Width - picSline2.Width + e.X;
                        break;
                    case "picSline4":
                        picSplitline.Location = new Point(picSline4.Location.X + pnlListhead2.Location.X + 5, picSline4.Location.Y);
                        picSplitline.Visible = true;
                        l = lbl4;
                        l.Width = p.Location.X - lbl0.Width - lbl1.Width - lbl2.Width - lbl3.Width - picSline0.Width - picSline1.Width - picSline2.Width - picSline3.Width + e.X;
                        break;
                    case "picSline5":
                        picSplitline.Location = new Point(picSline5.Location.X + pnlListhead2.Location.X + 5, picSline5.Location.Y);
                        picSplitline.Visible = true;
                        l = lbl5;
                        l.Width = p.Location.X - lbl0.Width - lbl1.Width - lbl2.Width - lbl3.Width - lbl4.Width - picSline0.Width - picSline1.Width - picSline2.Width - picSline3.Width - picSline4.Width + e.X;
                        break;
                    case "picSline6":
                        picSplitline.Location = new Point(picSline6.Location.X + pnlListhead2.Location.X + 5, picSline6.Location.Y);
                        picSplitline.Visible = true;
                        l = lbl6;
                        l.Width = p.Location.X - lbl0.Width - lbl1.Width - lbl2.Width - lbl3.Width - lbl4.Width - lbl5.Width - picSline0.Width - picSline1.Width - picSline2.Width - picSline3.Width - picSline4.Width - picSline5.Width + e.X;
                        break;
                    case "picSline7":
                        picSplitline.Location = new Point(picSline7.Location.X + pnlListhead2.Location.X + 5, picSline7.Location.Y);
                        picSplitline.Visible = true;
                        l = lbl7;
                        l.Width = p.Location.X - lbl0.Width - lbl1.Width - lbl2.Width - lbl3.Width - lbl4.Width - lbl5.Width - lbl6.Width - picSline0.Width - picSline1.Width - picSline2.Width - picSline3.Width - picSline4.Width - picSline5.Width - picSline6.Width + e.X;
                        break;
                    case "picSline8":
                        picSplitline.Location = new Point(picSline8.Location.X + pnlListhead2.Location.X + 5, picSline8.Location.Y);
                        picSplitline.Visible = true;
                        l = lbl8;
                        l.Width = p.Location.X - lbl0.Width - lbl1.Width - lbl2.Width - lbl3.Width - lbl4.Width - lbl5.Width - lbl6.Width - lbl7.Width - picSline0.Width - picSline1.Width - picSline2.Width - picSline3.Width - picSline4.Width - picSline5.Width - picSline6.Width - picSline7.Width + e.X;
                        break;
                    case "picSline9":
                        picSplitline.Location = new Point(picSline9.Location.X + pnlListhead2.Location.X + 5, picSline9.Location.Y);
                        picSplitline.Visible = true;
                        l = lbl9;
                        l.Width = p.Location.X - lbl0.Width - lbl1.Width - lbl2.Width - lbl3.Width - lbl4.Width - lbl5.Width - lbl6.Width - lbl7.Width - lbl8.Width - picSline0.Width - picSline1.Width - picSline2.Width - picSline3.Width - picSline4.Width - picSline5.Width - picSline6.Width - picSline7.Width - picSline8.Width + e.X;
                        break;
                    default: break;
                }
                for (int i = 0; i < pnlShowListbody.Controls.Count; i++)
                {
                    if (l != null && pnlShowListbody.Controls[i] is JobAttentionListUC)
                    {
                        JobAttentionListUC UCtentionlist1 = pnlShowListbody.Controls[i] as JobAttentionListUC;
                        if (l.Name == "lbl1")
                        {
                            picSplitline.Visible = false;
                            UCtentionlist1.lbl1.Width = l.Width;
                        }
                        else if (l.Name == "lbl2")
                        {
                            picSplitline.Visible = false;
                            UCtentionlist1.lbl2.Width = l.Width;
                        }
                        else if (l.Name == "lbl3")
                        {
                            picSplitline.Visible = false;
                            UCtentionlist1.lbl3.Width = l.Width;
                        }
                        else if (l.Name == "lbl4")
                        {
                            picSplitline.Visible = false;
                            UCtentionlist1.lbl4.Width = l.Width;
                        }
                        else if (l.Name == "lbl5")
                        {
                            picSplitline.Visible = false;
                            UCtentionlist1.lbl5.Width = l.Width;
                        }
                        else if (l.Name == "lbl6")
                        {
                            picSplitline.Visible = false;
                            UCtentionlist1.lbl6.Width = l.Width;
                        }
                        else if (l.Name == "lbl7")
                        {
                            picSplitline.Visible = false;
                            UCtentionlist1.lbl7.Width = l.Width;
                        }
                        else if (l.Name == "lbl8")
                        {
                            picSplitline.Visible = false;
                            UCtentionlist1.lbl8.Width = l.Width;
                        }
                        else if (l.Name == "lbl9")
                        {
                            picSplitline.Visible = false;
                            UCtentionlist1.lbl9.Width = l.Width;
                        }

                    }
                }
                JobAttentionListUC UCtentionlist2 = null;
                for (int i = 0; i < pnlShowListbody.Controls.Count; i++)
                {
                    if (pnlShowListbody.Controls[i] is JobAttentionListUC)
                    {
                        UCtentionlist2 = pnlShowListbody.Controls[i] as JobAttentionListUC;
                        UCtentionlist2.Width = pnlother1.Width;
                        if (pnlListhead2.Width < pnlShowListbody.Width)
                        {
                            UCtentionlist2.Width = 631;//与table的一致
                        }
                        break;
                    }
                }
                for (int i = 1; i < pnlShowListbody.Controls.Count; i++)
                {
                    JobAttentionListUC UCtentionlist3 = null;
                    if (pnlShowListbody.Controls[i] is JobAttentionListUC)
                    {
                        UCtentionlist3 = pnlShowListbody.Controls[i] as JobAttentionListUC;
                        UCtentionlist3.Width = pnlother1.Width;
                        if (pnlListhead2.Width < pnlShowListbody.Width)
                        {
                            UCtentionlist3.Width = 631;//与table的一致
                        }
                    }
                }
                if (UCtentionlist2 != null)
                {
                    pnlListhead2.Location = new Point(UCtentionlist2.Location.X, 0);
                }
                else
                {
                    pnlother1.Visible = true;
                }
            }
            picSplitline.Visible = false;
            bMove = false;
        }

        /// <summary>
        /// 解决行列滚动时列表头部分后列表行伸出pnlShowListbody面板的问题，要进一步锁定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pnlShowListbody_Scroll(object sender, ScrollEventArgs e)
        {
            if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
            {
                JobAttentionListUC UCtentionlist1 = null;
                for (int i = 0; i < pnlShowListbody.Controls.Count; i++)
                {
                    if (pnlShowListbody.Controls[i] is JobAttentionListUC)
                    {
                        UCtentionlist1 = pnlShowListbody.Controls[i] as JobAttentionListUC;
                        break;
                    }
                }
                if (UCtentionlist1 != null)
                {
                    pnlListhead2.Location = new Point(UCtentionlist1.Location.X, 0);
                }
                else
                {
                    pnlListhead2.Location = new Point(-e.NewValue, 0);
                }
            }
        }
        #endregion

        #region 表格加边框框
        /// <summary>
        /// 重画表格面板的边框
        /// </summary>
        private void pnlShowTable_Paint(object sender, PaintEventArgs e)
        {
            //绘制Border
            Color _borderColor = Color.Silver;//边框颜色
            System.Drawing.Pen p = new System.Drawing.Pen(_borderColor, 1);
            e.Graphics.DrawRectangle(p,
                                    0,
                                    0,
                                    pnlShowTable.Width - 1,
                                    pnlShowTable.Height - 1);

        }
        #endregion

        #region “职位搜索”标签的鼠标效果
        /// <summary>
        /// 鼠标按下时，更换“职位搜索”标签的图片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picHanghead1_MouseDown(object sender, MouseEventArgs e)
        {
            Image myImage = Image.FromFile(Application.StartupPath + "/Resume/Images/jobsearchheads{01.gif");
            Rectangle ImageSize = new Rectangle(-184, 0, 273, 32);
            Bitmap backimage = new Bitmap(90, 31);
            Graphics g = Graphics.FromImage(backimage);
            g.Clear(Color.Transparent);
            g.DrawImage(myImage, ImageSize);
            picHanghead1.SizeMode = PictureBoxSizeMode.Normal;
            picHanghead1.Image = backimage;
        }
        /// <summary>
        /// 鼠标离开时，恢复“职位搜索”标签的图片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picHanghead1_MouseLeave(object sender, EventArgs e)
        {
            Image myImage = Image.FromFile(Application.StartupPath + "/Resume/Images/jobsearchheads01.gif");
            Rectangle ImageSize = new Rectangle(0, 0, 273, 32);
            Bitmap backimage = new Bitmap(90, 31);
            Graphics g = Graphics.FromImage(backimage);
            g.Clear(Color.Transparent);
            g.DrawImage(myImage, ImageSize);
            picHanghead1.SizeMode = PictureBoxSizeMode.Normal;
            picHanghead1.Image = backimage;
        }
        /// <summary>
        /// 鼠标移过时，高亮“职位搜索”标签的图片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picHanghead1_MouseMove(object sender, MouseEventArgs e)
        {
            Image myImage = Image.FromFile(Application.StartupPath + "/Resume/Images/jobsearchheads0.gif");
            Rectangle ImageSize = new Rectangle(-92, 0, 273, 32);
            Bitmap backimage = new Bitmap(90, 31);
            Graphics g = Graphics.FromImage(backimage);
            g.Clear(Color.Transparent);
            g.DrawImage(myImage, ImageSize);
            picHanghead1.SizeMode = PictureBoxSizeMode.Normal;
            picHanghead1.Image = backimage;
        }
        #endregion

        /// <summary>
        /// “搜索历史记录”标签的鼠标效果
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void picHanghead3_MouseDown(object sender, MouseEventArgs e)
        {
            Image myImage = Image.FromFile(Application.StartupPath + "/Resume/Images/jobsearchheads10.gif");
            Rectangle ImageSize = new Rectangle(-184, 0, 273, 32);
            Bitmap backimage = new Bitmap(90, 31);
            Graphics g = Graphics.FromImage(backimage);
            g.Clear(Color.Transparent);
            g.DrawImage(myImage, ImageSize);
            picHanghead3.SizeMode = PictureBoxSizeMode.Normal;
            picHanghead3.Image = backimage;
        }

        private void picHanghead3_MouseLeave(object sender, EventArgs e)
        {
            Image myImage = Image.FromFile(Application.StartupPath + "/Resume/Images/jobsearchheads105.gif");
            Rectangle ImageSize = new Rectangle(0, 0, 273, 32);
            Bitmap backimage = new Bitmap(90, 31);
            Graphics g = Graphics.FromImage(backimage);
            g.Clear(Color.Transparent);
            g.DrawImage(myImage, ImageSize);
            picHanghead3.SizeMode = PictureBoxSizeMode.Normal;
            picHanghead3.Image = backimage;
        }

        private void picHanghead3_MouseMove(object sender, MouseEventArgs e)
        {
            Image myImage = Image.FromFile(Application.StartupPath + "/Resume/Images/jobsearchheads10.gif");
            Rectangle ImageSize = new Rectangle(-92, 0, 273, 32);
            Bitmap backimage = new Bitmap(90, 31);
            Graphics g = Graphics.FromImage(backimage);
            g.Clear(Color.Transparent);
            g.DrawImage(myImage, ImageSize);
            picHanghead3.SizeMode = PictureBoxSizeMode.Normal;
            picHanghead3.Image = backimage;
        }

        private void lblMsg_MouseLeave(object sender, EventArgs e)
        {
            picyline1.Visible = false;
        }

        private void lblMsg_MouseMove(object sender, MouseEventArgs e)
        {
            picyline1.Visible = true;
        }

        /// <summary>
        /// 全选职位列表的所有行
        /// </summary>
        private void chkSelectAllItems_Click(object sender, EventArgs e)
        {
            JobAttentionListUC UCtentionlist = null;
            if (((KryptonCheckBox)sender).CheckState == CheckState.Checked)
            {
                for (int i = 0; i < pnlShowListbody.Controls.Count; i++)
                {
                    if (pnlShowListbody.Controls[i] is JobAttentionListUC)
                    {
                        UCtentionlist = pnlShowListbody.Controls[i] as JobAttentionListUC;
                        UCtentionlist.chkSelectitem.CheckState = CheckState.Checked;
                    }
                }
            }
            else
            {
                for (int i = 0; i < pnlShowListbody.Controls.Count; i++)
                {
                    if (pnlShowListbody.Controls[i] is JobAttentionListUC)
                    {
                        UCtentionlist = pnlShowListbody.Controls[i] as JobAttentionListUC;
                        UCtentionlist.chkSelectitem.CheckState = CheckState.Unchecked;
                    }
                }
            }

        }

        private void picHanghead2_Click(object sender, EventArgs e)
        {
        }
        //切换到“搜索历史记录”界面
        private void picHanghead3_Click(object sender, EventArgs e)
        {
            bool blnOne = false;
            foreach (Control c in this.Parent.Controls)
            {
                if (c.Name == "SearhHistoryUC")
                {
                    ((SearhHistoryUC)c).DtblNewsearchConditions = dtblNewsearchConditions;
                    ((SearhHistoryUC)c)._showSearchHistoryList();
                    c.Visible = true;
                    blnOne = true;
                }
                else
                {
                    c.Visible = false;
                }
            }
            if (blnOne == false)
            {
                SearhHistoryUC searhhistoryuc = new SearhHistoryUC();
                searhhistoryuc.Dock = DockStyle.Fill;
                searhhistoryuc.DtblNewsearchConditions = dtblNewsearchConditions;
                this.Parent.Controls.Add(searhhistoryuc);
                searhhistoryuc.Visible = true;
            }
        }

        #region 列表字段设置
        private void lblMsg_Click(object sender, EventArgs e)
        {
            if (blnFirstclick == true)
            {
                picyline1.Visible = false;
                foreach (Control c in this.pnlAttentionSetting.Controls)
                {
                    if (c.Name.Contains("lblAtt") && c.Name != "lblAttentionTitle")
                    {
                        c.Visible = false;
                    }
                }
                lblHide.Font = Program.btnFont;
                for (int i = 0; i < lstShowColnames.Count - 1; i++)
                {
                    String stri = i.ToString();
                    foreach (Control c in this.pnlAttentionSetting.Controls)
                    {
                        if (c.Name == "lblAtt" + stri)
                        {
                            c.Text = lstShowColnames[i].ToString();
                            ((KryptonLabel)c).StateNormal.ShortText.Font = Program.lblShowpnlItemFont;
                            ((KryptonLabel)c).StateNormal.ShortText.Color1 = Color.DimGray;
                            c.Visible = true;
                            break;
                        }
                    }
                }
                this.pnlAttentionSetting.Location = new Point(473, 82);
                this.pnlAttentionSetting.Visible = true;
                blnFirstclick = false;
            }
            else
            {
                this.pnlAttentionSetting.Visible = false;
                blnFirstclick = true;
            }
        }

        private void llblSettingItems_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            pnlAttentionSetting.Visible = false;
            FrmJobattentionSetting frm = new FrmJobattentionSetting();
            frm.LstShowColnames = lstShowColnames;
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.Cancel)
            {
                frm.Close();
                this.Show();
            }
            else
            {
                lstShowColnames = frm.LstShowColnames;
                lstShowColnames.Add("Remark");
                for (int i = 0; i < lstAttentioninfos.Count; i++)
                {
                    foreach (Control c in pnlShowListbody.Controls)
                    {
                        if (c == lstAttentioninfos[i])
                        {
                            pnlShowListbody.Controls.Remove(c);
                            c.Dispose();
                        }
                    }
                }
                showJobattentionInfor();
            }
            blnFirstclick = true;
        }
        #endregion

        #region 我的投递
        //我的投递,投简历Click
        private void btnSendResume_Click(object sender, EventArgs e)
        {
            if (Program.State == "1")
            {
                MessageBoxEx.Show("用户当前为游客身份，不能执行相关操作！");
                return;
            }
            if (MainForm.intFlag == 0)
            {
                MessageBoxEx.Show("无法连接服务器，请检查您的网络连接是否正常");
                return;
            }
            try
            {
                //构造职位信息结果集
                _recordsCurpgInfor();
                if (dtblSelectedJobinfo.Rows.Count == 0)
                {
                    MessageBoxEx.Show("请选择要投递的职位");
                    return;
                }

                //构造简历的结果集，用于弹出的窗口
                DataBaseConnection db = new DataBaseConnection();
                DataTable dtblUserResume = db.GetDataTable("select ResumeAttachFullName,IsAuth,UserName from Resume where UserId = " + Program.UserID);

                //当简历未上传时，直接弹出提示窗口，不显示其他
                if (dtblUserResume.Rows.Count == 0)
                {
                    MessageBoxEx.Show("用户简历没有上传，请先上传简历");
                    return;
                }



                DataColumn resumeattchfullnamec = new DataColumn("ResumeAttachFullName");
                DataColumn isauthc = new DataColumn("IsAuth");
                DataColumn jobidc = new DataColumn("JobID");
                DataColumn jobnamec = new DataColumn("JobName");
                DataColumn companyidc = new DataColumn("CompanyID");
                DataColumn companynamec = new DataColumn("CompanyName");
                DataColumn applyforstatec = new DataColumn("ApplyForState");
                DataTable dtblSelectedJobinfoNew = new DataTable();
                dtblSelectedJobinfoNew.Columns.Add(resumeattchfullnamec);
                dtblSelectedJobinfoNew.Columns.Add(isauthc);
                dtblSelectedJobinfoNew.Columns.Add(jobidc);
                dtblSelectedJobinfoNew.Columns.Add(jobnamec);
                dtblSelectedJobinfoNew.Columns.Add(companyidc);
                dtblSelectedJobinfoNew.Columns.Add(companynamec);
                dtblSelectedJobinfoNew.Columns.Add(applyforstatec);

                foreach (DataRow dr in dtblSelectedJobinfo.Rows)
                {
                    DataRow newDr = dtblSelectedJobinfoNew.NewRow();
                    newDr["ResumeAttachFullName"] = dtblUserResume.Rows[0]["ResumeAttachFullName"];
                    newDr["IsAuth"] = dtblUserResume.Rows[0]["IsAuth"];
                    newDr["JobID"] = dr["JobID"];
                    newDr["JobName"] = dr["JobName"];
                    newDr["CompanyID"] = dr["CompanyID"];
                    newDr["CompanyName"] = Program.dtblMyjobAttention.Select("JobID = '" + dr["JobID"] + "'")[0]["企业名称"];
                    newDr["ApplyForState"] = "简历已投递";
                    dtblSelectedJobinfoNew.Rows.Add(newDr);
                }

                ApplyforPosition tfj = new ApplyforPosition();
                tfj.str = dtblSelectedJobinfoNew;
                tfj.ShowDialog();
            }

            catch (Exception ex)
            {
                try
                {
                    client.UpLoadErrorAsync("我关注的职位Tab页——投简历", ex.Message, DateTime.Now.ToString(), Program.UserName, Program.UserPwd);
                }
                catch (Exception)
                {

                }
            }
        }

        // 构造职位信息结果集
        public void _recordsCurpgInfor()
        {
            dtblSelectedJobinfo.Clear();
            JobAttentionListUC UCtentionlist = null;
            for (int i = 0; i < pnlShowListbody.Controls.Count; i++)
            {
                if (pnlShowListbody.Controls[i] is JobAttentionListUC)
                {
                    UCtentionlist = pnlShowListbody.Controls[i] as JobAttentionListUC;
                    if (UCtentionlist.chkSelectitem.CheckState == CheckState.Checked)
                    {
                        String strID = UCtentionlist.lblJobid.Text;
                        DataRow[] drow = Program.dtblMyjobAttention.Select("JobID = '" + strID + "'");
                        DataRow[] drowselect = dtblSelectedJobinfo.Select("JobID = '" + strID + "'");
                        if (drow.Length == 1 && drowselect.Length == 0)
                        {
                            DataRow dr = dtblSelectedJobinfo.NewRow();
                            dr["JobAttentionId"] = drow[0]["JobAttentionId"];
                            dr["UserID"] = drow[0]["UserID"];
                            dr["JobID"] = drow[0]["JobID"];
                            dr["RecordDate"] = drow[0]["RecordDate"];
                            dr["CompanyID"] = drow[0]["CompanyID"];
                            dr["JobName"] = drow[0]["职位名称"];
                            dtblSelectedJobinfo.Rows.Add(dr);
                        }
                    }
                }
            }
        }
        #endregion

        #region 添加到我的收藏
        //添加到我的收藏夹btnAddtoCollection Click
        private void btnAddtoCollection_Click(object sender, EventArgs e)
        {
            if (Program.State == "1")
            {
                MessageBoxEx.Show("用户当前为游客身份，不能执行相关操作！");
                return;
            }
            if (MainForm.intFlag == 0)
            {
                MessageBoxEx.Show("无法连接服务器，请检查您的网络连接是否正常!");
                return;
            }
            try
            {
                ///// 构造职位信息结果集
                _recordsCurpgInfor();
                DataBaseConnection db = new DataBaseConnection();
                string strAllIDs = "";

                DataTable dt = db.GetDataTable("select * from Favorites where UserID = " + Program.UserID);
                int intFavoritenumber = dt.Rows.Count;

                foreach (DataRow dr1 in dt.Rows)
                {
                    strAllIDs = strAllIDs + "," + dr1["JobID"].ToString() + "?";
                }

                if (dtblSelectedJobinfo.Rows.Count == 0)
                {
                    MessageBoxEx.Show("请选择要收藏的职位");
                    return;
                }

                intAddFavoritesnumber = dtblSelectedJobinfo.Rows.Count;
                foreach (DataRow dr in dtblSelectedJobinfo.Rows)
                {
                    String strID = "," + dr["JobID"].ToString() + "?";
                    if (strAllIDs.Contains(strID))
                    {
                        intAddFavoritesnumber--;
                    }
                }

                // “收藏职位”语句
                if (intAddFavoritesnumber == 0)
                {
                    MessageBoxEx.Show("选的全部是收藏职位，请选择新的职位添加!");
                    return;
                }

                //解决收藏夹最大记录为50，提示记录出错！
                intAddFnumber = 0;
                if ((intFavoritenumber + intAddFavoritesnumber) > 50)
                {
                    MessageBoxEx.Show("收藏夹空间不够！您的收藏夹最大容量为50条。请清理收藏夹空间，再执行添加！");
                    return;
                }
                //////// 循环所选的职位，对未收藏的职位调用服务添加到收藏夹
                foreach (DataRow dr in dtblSelectedJobinfo.Rows)
                {
                    String strID = "," + dr["JobID"].ToString() + "?";
                    if (!strAllIDs.Contains(strID))
                    {
                        DataRow[] drow = dtblUCjobattention.Select(
                            "JobAttentionId = " + dr["JobAttentionId"].ToString());
                        if (drow.Length == 1)
                        {
                            String strRemark = drow[0]["Remark"].ToString();
                            String[] paramstr = {Program.UserID.ToString(), drow[0]["JobID"].ToString(),
                                            drow[0]["CompanyID"].ToString(), drow[0]["职位名称"].ToString(), drow[0]["工作性质"].ToString(),
                                            strRemark, drow[0]["招聘人数"].ToString(), drow[0]["性别要求"].ToString(), drow[0]["学历要求"].ToString(), drow[0]["外语要求"].ToString(), drow[0]["工作经验"].ToString()};

                            try
                            {
                                JobService clientAddf = new JobService();
                                clientAddf.AddFavoritesAsync(paramstr, Program.UserName, Program.UserPwd);
                                clientAddf.AddFavoritesCompleted += new AddFavoritesCompletedEventHandler(clientAddf_AddFavoritesCompleted);
                            }
                            catch (Exception)
                            {
                                MessageBoxEx.Show(paramstr[2] + "收藏失败！\n请检查网络是否连通！");
                                return;
                            }
                        }
                    }
                }//收藏foreach结束
            }
            catch (Exception ex)
            {
                try
                {
                    client.UpLoadErrorAsync("我关注的职位Tab页——添加到我的收藏夹", ex.Message, DateTime.Now.ToString(), Program.UserName, Program.UserPwd);
                }
                catch (Exception)
                {

                }
            }
        }

        //添加WebServic手动执行完毕后新的方法
        void clientAddf_AddFavoritesCompleted(object sender, AddFavoritesCompletedEventArgs e)
        {
            string strResult = "";
            try
            {
                strResult = e.Result;
            }
            catch (Exception)
            {
                MessageBoxEx.Show("插入错误，请检查您的服务器是否连通！");
                return;
            }
            string[] str = strResult.Split(',');
            string strInsertResult = str[0];
            string strAssID = str[1];
            string strJobID = str[2];

            //获得选择的某行的JobID，将JobID执行查找结果，像Program.dtblMyjobAttention.select("条件")返回一个集合
            try
            {
                DataRow[] intDr = dtblUCjobattention.Select("JobID = '" + strJobID + "'");
                if (intDr.Length == 1)
                {
                    DataBaseConnection db = new DataBaseConnection();

                    long lngAssociateID;
                    bool blnADDf = false;
                    if (long.TryParse(strInsertResult, out lngAssociateID))
                    {
                    String strSql = "insert into Favorites(AssociateID, UserID, JobID, CompanyID, JobName, HireType, Remark, PlanNumber,"
                        + " Sex, EducationalLevel, ForeignLanguageLevel, Experience) values("
                    + lngAssociateID.ToString() + "," + Program.UserID + ",'" + intDr[0]["JobID"].ToString().Replace("'", "''") + "'"
                    + ",'" + intDr[0]["CompanyID"].ToString().Replace("'", "''") + "'" + ",'" + intDr[0]["职位名称"].ToString().Replace("'", "''") + "'"
                    + ",'" + intDr[0]["工作性质"].ToString().Replace("'", "''") + "'" + ",'" + intDr[0]["Remark"].ToString().Replace("'", "''")
                    + "'" + ",'" + intDr[0]["招聘人数"].ToString().Replace("'", "''") + "'" + ",'" + intDr[0]["性别要求"].ToString().Replace("'", "''") + "'"
                    + ",'" + intDr[0]["学历要求"].ToString().Replace("'", "''") + "'" + ",'" + intDr[0]["外语要求"].ToString().Replace("'", "''") + "'"
                    + ",'" + intDr[0]["工作经验"].ToString().Replace("'", "''") + "'" + ")";

                    blnADDf = db.AddnewData(strSql);
                    }
                    if (blnADDf == true)
                    {
                        intAddFnumber = intAddFnumber + 1;
                        if (intAddFnumber == intAddFavoritesnumber && strAddFlag == "")
                        {
                            MessageBoxEx.Show("已收藏成功！");
                            return;
                        }
                        else if (intAddFnumber == intAddFavoritesnumber && strAddFlag != "")
                        {
                            MessageBoxEx.Show(strAddFlag + "等职位已存在，其他收藏成功！");
                            return;
                        }
                    }
                    else
                    {
                        intAddFnumber = intAddFnumber + 1;
                        strAddFlag = strAddFlag + "JobID为" + intDr[0]["JobID"].ToString() + ",";
                    }
                }
            }
            catch (Exception)
            {

            }
        }
        #endregion
        #region 导出记录
        //btnExportRecord Click
        private void btnExportRecord_Click(object sender, EventArgs e)
        {
            _recordsCurpgInfor();
            if (dtblSelectedJobinfo.Rows.Count == 0)
            {
                MessageBoxEx.Show("请选择要导出的记录!");
                return;
            }
            String strFileName = Application.StartupPath + @"\职位查询结果表.xls";
            sdlgSave.FileName = @"职位查询结果表.xls";
            DialogResult rltSave = sdlgSave.ShowDialog();
            String newFilename = sdlgSave.FileName;
            if (rltSave == DialogResult.Cancel)
            {
                dtblSelectedJobinfo.Clear();
                return;
            }
            System.Data.OleDb.OleDbConnection Conn = new System.Data.OleDb.OleDbConnection();
            System.Data.OleDb.OleDbCommand Cmd = new System.Data.OleDb.OleDbCommand();
            try
            {
                System.IO.FileInfo filenew = new FileInfo(strFileName);
                filenew.CopyTo(newFilename, true);
                String strConn = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source="
                                + newFilename
                                + @";Extended Properties='Excel 8.0; Hdr=NO; IMEX=1'";
                Conn.ConnectionString = strConn;
                Cmd.Connection = Conn;

                List<String> lstTitle = new List<String>();
                lstTitle.Add("序号");
                for (int i = 0; i < lstShowColnames.Count - 1; i++)
                {
                    lstTitle.Add(lstShowColnames[i]);
                }

                String strTitle = "";
                for (int i = 0; i < lstTitle.Count; i++)
                {
                    strTitle = strTitle + lstTitle[i] + @",";
                }
                strTitle = strTitle.Substring(0, strTitle.Length - 1);

                String strExcelTitle = "";
                for (int i = 0; i < lstTitle.Count; i++)
                {
                    strExcelTitle = strExcelTitle + "f" + (i + 1).ToString() + @",";
                }
                strExcelTitle = strExcelTitle.Substring(0, strExcelTitle.Length - 1);

                Conn.Open();

                //a)向EXEL中添加标题
                String[] strColss = strTitle.Split(',');
                for (int i = 0; i < strColss.Length; i++)
                {
                    String numi = (i + 1).ToString();
                    String strHeadSql =
                        "update [Sheet1$] set " + "f" + numi + " = '" + strColss[i].Replace("'", "''") + "' where F" + numi + @" = 'f" + numi + @"'";
                    Cmd.CommandText = strHeadSql;
                    Cmd.ExecuteNonQuery();
                }
                // b)向EXEL中添加内容
                foreach (DataRow dr in dtblSelectedJobinfo.Rows)
                {
                    DataRow[] drow = dtblUCjobattention.Select(
                        "JobAttentionId = " + dr["JobAttentionId"].ToString());
                    if (drow.Length == 1)
                    {
                        int irecords = dtblSelectedJobinfo.Rows.IndexOf(dr) + 1;
                        String stri = "insert into [Sheet1$](" + strExcelTitle + ") values('" + irecords.ToString() + "','";
                        for (int i = 1; i < lstTitle.Count; i++)
                        {
                            stri = stri + drow[0][lstTitle[i].ToString()].ToString().Replace("'", "''") + "','";
                        }
                        stri = stri.Substring(0, stri.Length - 2) + ")";
                        String strMainSql = stri;
                        Cmd.CommandText = strMainSql;
                        Cmd.ExecuteNonQuery();
                    }
                }
                Conn.Close();
                MessageBoxEx.Show("导出完成！");
            }
            catch (Exception ex)
            {
                if (Conn.State == ConnectionState.Open)
                {
                    Conn.Close();
                }
                MessageBoxEx.Show("导出出错!\n错误原因：" + ex.Message);
                try
                {
                    client.UpLoadErrorAsync("我关注的职位Tab页——导出记录", ex.Message, DateTime.Now.ToString(), Program.UserName, Program.UserPwd);
                }
                catch (Exception)
                {

                }
            }

        }
        #endregion

        private void MyJobAttentionUC_MouseClick(object sender, MouseEventArgs e)
        {
            bool blnOne = false;
            if (this.pnlAttentionSetting.Visible == true)
            {
                blnOne = true;
            }
            if (blnOne == true)
            {
                if (e.Location.X >= 473 && e.Location.X <= 661 && e.Location.Y >= 82 && e.Location.Y <= 376)
                {
                    return;
                }
                else
                {
                    this.pnlAttentionSetting.Visible = false;
                    blnFirstclick = true;
                }
            }
        }

        #region 从关注中将选择的行执行删除功能
        ///
        /// 从我的所有职位关注信息中将选择的记录删除功能
        ///

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (Program.State == "1")
            {
                MessageBoxEx.Show("用户当前为游客身份，不能执行相关操作！");
                return;
            }
            if (MainForm.intFlag == 0)
            {
                MessageBoxEx.Show("无法连接服务器，请检查您的网络连接是否正常");
                return;
            }
            _recordsCurpgInfor();
            if (dtblSelectedJobinfo.Rows.Count == 0)
            {
                MessageBoxEx.Show("请选择要删除的记录");
            }
            else
            {
                if (MessageBoxEx.Show(MessageBoxButtons.OKCancel, "您确定要删除选择的记录？", "职位搜索 删除", MessageBoxIcon.Question) ==
                            DialogResult.OK)
                {
                    foreach (DataRow dr1 in dtblSelectedJobinfo.Rows)
                    {
                        String strID = dr1["JobID"].ToString();

                        //必须先执行对界面集合的删除操作，因为对DT的删除要先选择要删除的行，删除当前查找行会出错
                        //从表DT里删除行,循环整表，找到所要删除的行
                        foreach (DataRow dr in dtblUCjobattention.Rows)
                        {
                            if (dr["JobID"].ToString() == strID)
                            {
                                dtblUCjobattention.Rows.Remove(dr);
                                break;
                            }
                        }
                        //删除主界面下选择的行
                        foreach (DataRow dr in Program.dtblMyjobAttention.Rows)
                        {
                            if (dr["JobID"].ToString() == strID)
                            {
                                Program.dtblMyjobAttention.Rows.Remove(dr);
                                break;
                            }
                        }
                        //执行删除界面集合删除
                        for (int i = 0; i < lstAttentioninfos.Count; i++)
                        {
                            if (lstAttentioninfos[i].lblJobid.Text == strID)
                            {
                                foreach (Control c in pnlShowListbody.Controls)
                                {
                                    if (c == lstAttentioninfos[i])
                                    {
                                        int j = i + 1;
                                        if (j < lstAttentioninfos.Count)
                                        {
                                            lstAttentioninfos[j].Location =
                                                lstAttentioninfos[j - 1].Location;
                                        }
                                        for (int k = j+1; k < lstAttentioninfos.Count; k++)
                                        {
                                            lstAttentioninfos[k].Location
                                                = new Point(lstAttentioninfos[k - 1].Location.X,
                                                 lstAttentioninfos[k - 1].Location.Y + lstAttentioninfos[k - 1].Height);
                                        }
                                        pnlShowListbody.Controls.Remove(c);
                                        c.Dispose();
                                        break;
                                    }
                                }
                                lstAttentioninfos.RemoveAt(i);
                                lstRemarkcontent.RemoveAt(i);
                                break;
                            }
                        }
                    }
                    int j1 = dtblSelectedJobinfo.Rows.Count;
                    dtblSelectedJobinfo.Clear();
                    MessageBoxEx.Show("成功删除关注的" + j1.ToString() + "条职位！");
                    return;
                }
            }
        }
        #endregion

        private void lblHide_Click(object sender, EventArgs e)
        {
            pnlAttentionSetting.Visible = false;
            blnFirstclick = true;
        }

        #region 组件设计器生成的代码

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MyJobAttentionUC));
            this.picHanghead1 = new System.Windows.Forms.PictureBox();
            this.picHanghead2 = new System.Windows.Forms.PictureBox();
            this.picHanghead3 = new System.Windows.Forms.PictureBox();
            this.picLine1 = new System.Windows.Forms.PictureBox();
            this.lblJobSearchTitle = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btnExportRecord = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnAddtoCollection = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnSendResume = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.chkSelectAllItems = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.pnlBodypart = new System.Windows.Forms.Panel();
            this.pnlShowTable = new System.Windows.Forms.Panel();
            this.pnlShowListbody = new System.Windows.Forms.Panel();
            this.picSplitline = new System.Windows.Forms.PictureBox();
            this.pnlother1 = new System.Windows.Forms.Panel();
            this.pnlListhead1 = new System.Windows.Forms.Panel();
            this.pnlListhead2 = new System.Windows.Forms.Panel();
            this.picSline9 = new System.Windows.Forms.PictureBox();
            this.lbl9 = new System.Windows.Forms.Label();
            this.picSline8 = new System.Windows.Forms.PictureBox();
            this.lbl8 = new System.Windows.Forms.Label();
            this.picSline7 = new System.Windows.Forms.PictureBox();
            this.lbl7 = new System.Windows.Forms.Label();
            this.picSline6 = new System.Windows.Forms.PictureBox();
            this.lbl6 = new System.Windows.Forms.Label();
            this.picSline5 = new System.Windows.Forms.PictureBox();
            this.lbl5 = new System.Windows.Forms.Label();
            this.picSline4 = new System.Windows.Forms.PictureBox();
            this.lbl4 = new System.Windows.Forms.Label();
            this.picSline3 = new System.Windows.Forms.PictureBox();
            this.lbl3 = new System.Windows.Forms.Label();
            this.picSline2 = new System.Windows.Forms.PictureBox();
            this.lbl2 = new System.Windows.Forms.Label();
            this.picSline1 = new System.Windows.Forms.PictureBox();
            this.lbl1 = new System.Windows.Forms.Label();
            this.picSline0 = new System.Windows.Forms.PictureBox();
            this.lbl0 = new System.Windows.Forms.Label();
            this.pnlHangtitle = new System.Windows.Forms.Panel();
            this.picyline1 = new System.Windows.Forms.PictureBox();
            this.lblMsg = new System.Windows.Forms.Label();
            this.sdlgSave = new System.Windows.Forms.SaveFileDialog();
            this.pnlAttentionSetting = new System.Windows.Forms.Panel();
            this.lblHide = new System.Windows.Forms.Label();
            this.lblAtt9 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblAtt8 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblAtt7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblAtt6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblAtt5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblAtt4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblAtt3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblAtt2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblAtt1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblAtt0 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.llblSettingItems = new System.Windows.Forms.LinkLabel();
            this.picHline2 = new System.Windows.Forms.PictureBox();
            this.lblAttentionTitle = new System.Windows.Forms.Label();
            this.btnDelete = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.picHanghead1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHanghead2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHanghead3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLine1)).BeginInit();
            this.pnlBodypart.SuspendLayout();
            this.pnlShowTable.SuspendLayout();
            this.pnlShowListbody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSplitline)).BeginInit();
            this.pnlListhead1.SuspendLayout();
            this.pnlListhead2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSline9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSline8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSline7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSline6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSline5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSline4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSline3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSline2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSline1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSline0)).BeginInit();
            this.pnlHangtitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picyline1)).BeginInit();
            this.pnlAttentionSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHline2)).BeginInit();
            this.SuspendLayout();
            // 
            // picHanghead1
            // 
            this.picHanghead1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picHanghead1.Image = ((System.Drawing.Image)(resources.GetObject("picHanghead1.Image")));
            this.picHanghead1.Location = new System.Drawing.Point(406, 0);
            this.picHanghead1.Name = "picHanghead1";
            this.picHanghead1.Size = new System.Drawing.Size(90, 31);
            this.picHanghead1.TabIndex = 178;
            this.picHanghead1.TabStop = false;
            this.picHanghead1.MouseLeave += new System.EventHandler(this.picHanghead1_MouseLeave);
            this.picHanghead1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picHanghead1_MouseMove);
            this.picHanghead1.Click += new System.EventHandler(this.picHanghead1_Click);
            this.picHanghead1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picHanghead1_MouseDown);
            // 
            // picHanghead2
            // 
            this.picHanghead2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picHanghead2.Image = ((System.Drawing.Image)(resources.GetObject("picHanghead2.Image")));
            this.picHanghead2.Location = new System.Drawing.Point(498, 0);
            this.picHanghead2.Name = "picHanghead2";
            this.picHanghead2.Size = new System.Drawing.Size(90, 31);
            this.picHanghead2.TabIndex = 177;
            this.picHanghead2.TabStop = false;
            this.picHanghead2.Click += new System.EventHandler(this.picHanghead2_Click);
            // 
            // picHanghead3
            // 
            this.picHanghead3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picHanghead3.Image = ((System.Drawing.Image)(resources.GetObject("picHanghead3.Image")));
            this.picHanghead3.Location = new System.Drawing.Point(590, 0);
            this.picHanghead3.Name = "picHanghead3";
            this.picHanghead3.Size = new System.Drawing.Size(90, 31);
            this.picHanghead3.TabIndex = 176;
            this.picHanghead3.TabStop = false;
            this.picHanghead3.MouseLeave += new System.EventHandler(this.picHanghead3_MouseLeave);
            this.picHanghead3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picHanghead3_MouseMove);
            this.picHanghead3.Click += new System.EventHandler(this.picHanghead3_Click);
            this.picHanghead3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picHanghead3_MouseDown);
            // 
            // picLine1
            // 
            this.picLine1.Image = ((System.Drawing.Image)(resources.GetObject("picLine1.Image")));
            this.picLine1.Location = new System.Drawing.Point(13, 58);
            this.picLine1.Name = "picLine1";
            this.picLine1.Size = new System.Drawing.Size(670, 3);
            this.picLine1.TabIndex = 175;
            this.picLine1.TabStop = false;
            // 
            // lblJobSearchTitle
            // 
            this.lblJobSearchTitle.Location = new System.Drawing.Point(10, 25);
            this.lblJobSearchTitle.Name = "lblJobSearchTitle";
            this.lblJobSearchTitle.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.lblJobSearchTitle.Size = new System.Drawing.Size(90, 26);
            this.lblJobSearchTitle.StateNormal.ShortText.Color1 = System.Drawing.Color.DimGray;
            this.lblJobSearchTitle.StateNormal.ShortText.Color2 = System.Drawing.Color.DimGray;
            this.lblJobSearchTitle.StateNormal.ShortText.Font = new System.Drawing.Font("宋体", 14F);
            this.lblJobSearchTitle.StateNormal.ShortText.Hint = ComponentFactory.Krypton.Toolkit.PaletteTextHint.Inherit;
            this.lblJobSearchTitle.TabIndex = 174;
            this.lblJobSearchTitle.Values.Text = "职位搜索";
            // 
            // btnExportRecord
            // 
            this.btnExportRecord.Location = new System.Drawing.Point(526, 391);
            this.btnExportRecord.Name = "btnExportRecord";
            this.btnExportRecord.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.btnExportRecord.Size = new System.Drawing.Size(96, 24);
            this.btnExportRecord.StateNormal.Content.Padding = new System.Windows.Forms.Padding(-1, 3, -1, -1);
            this.btnExportRecord.StateNormal.Content.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(107)))), ((int)(((byte)(108)))));
            this.btnExportRecord.StateNormal.Content.ShortText.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnExportRecord.StatePressed.Back.Color1 = System.Drawing.Color.LightGray;
            this.btnExportRecord.StatePressed.Back.Color2 = System.Drawing.Color.LightGray;
            this.btnExportRecord.StatePressed.Border.Color1 = System.Drawing.Color.Gray;
            this.btnExportRecord.StatePressed.Border.Color2 = System.Drawing.Color.Gray;
            this.btnExportRecord.StatePressed.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btnExportRecord.StateTracking.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(187)))), ((int)(((byte)(255)))));
            this.btnExportRecord.StateTracking.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(187)))), ((int)(((byte)(255)))));
            this.btnExportRecord.StateTracking.Border.Color1 = System.Drawing.Color.Gray;
            this.btnExportRecord.StateTracking.Border.Color2 = System.Drawing.Color.Gray;
            this.btnExportRecord.StateTracking.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btnExportRecord.TabIndex = 186;
            this.btnExportRecord.Values.Text = "导出记录";
            this.btnExportRecord.Click += new System.EventHandler(this.btnExportRecord_Click);
            // 
            // btnAddtoCollection
            // 
            this.btnAddtoCollection.Location = new System.Drawing.Point(424, 391);
            this.btnAddtoCollection.Name = "btnAddtoCollection";
            this.btnAddtoCollection.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.btnAddtoCollection.Size = new System.Drawing.Size(96, 24);
            this.btnAddtoCollection.StateNormal.Content.Padding = new System.Windows.Forms.Padding(-1, 3, -1, -1);
            this.btnAddtoCollection.StateNormal.Content.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(107)))), ((int)(((byte)(108)))));
            this.btnAddtoCollection.StateNormal.Content.ShortText.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAddtoCollection.StatePressed.Back.Color1 = System.Drawing.Color.LightGray;
            this.btnAddtoCollection.StatePressed.Back.Color2 = System.Drawing.Color.LightGray;
            this.btnAddtoCollection.StatePressed.Border.Color1 = System.Drawing.Color.Gray;
            this.btnAddtoCollection.StatePressed.Border.Color2 = System.Drawing.Color.Gray;
            this.btnAddtoCollection.StatePressed.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btnAddtoCollection.StateTracking.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(187)))), ((int)(((byte)(255)))));
            this.btnAddtoCollection.StateTracking.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(187)))), ((int)(((byte)(255)))));
            this.btnAddtoCollection.StateTracking.Border.Color1 = System.Drawing.Color.Gray;
            this.btnAddtoCollection.StateTracking.Border.Color2 = System.Drawing.Color.Gray;
            this.btnAddtoCollection.StateTracking.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btnAddtoCollection.TabIndex = 185;
            this.btnAddtoCollection.Values.Text = "添加到收藏夹";
            this.btnAddtoCollection.Click += new System.EventHandler(this.btnAddtoCollection_Click);
            // 
            // btnSendResume
            // 
            this.btnSendResume.Location = new System.Drawing.Point(322, 391);
            this.btnSendResume.Name = "btnSendResume";
            this.btnSendResume.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.btnSendResume.Size = new System.Drawing.Size(96, 24);
            this.btnSendResume.StateNormal.Content.Padding = new System.Windows.Forms.Padding(-1, 3, -1, -1);
            this.btnSendResume.StateNormal.Content.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(107)))), ((int)(((byte)(108)))));
            this.btnSendResume.StateNormal.Content.ShortText.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSendResume.StatePressed.Back.Color1 = System.Drawing.Color.LightGray;
            this.btnSendResume.StatePressed.Back.Color2 = System.Drawing.Color.LightGray;
            this.btnSendResume.StatePressed.Border.Color1 = System.Drawing.Color.Gray;
            this.btnSendResume.StatePressed.Border.Color2 = System.Drawing.Color.Gray;
            this.btnSendResume.StatePressed.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btnSendResume.StateTracking.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(187)))), ((int)(((byte)(255)))));
            this.btnSendResume.StateTracking.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(187)))), ((int)(((byte)(255)))));
            this.btnSendResume.StateTracking.Border.Color1 = System.Drawing.Color.Gray;
            this.btnSendResume.StateTracking.Border.Color2 = System.Drawing.Color.Gray;
            this.btnSendResume.StateTracking.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btnSendResume.TabIndex = 184;
            this.btnSendResume.Values.Text = "投简历";
            this.btnSendResume.Click += new System.EventHandler(this.btnSendResume_Click);
            // 
            // chkSelectAllItems
            // 
            this.chkSelectAllItems.Location = new System.Drawing.Point(23, 394);
            this.chkSelectAllItems.Name = "chkSelectAllItems";
            this.chkSelectAllItems.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.chkSelectAllItems.Size = new System.Drawing.Size(51, 20);
            this.chkSelectAllItems.TabIndex = 183;
            this.chkSelectAllItems.Values.Text = "全选";
            this.chkSelectAllItems.Click += new System.EventHandler(this.chkSelectAllItems_Click);
            // 
            // pnlBodypart
            // 
            this.pnlBodypart.Controls.Add(this.pnlShowTable);
            this.pnlBodypart.Location = new System.Drawing.Point(18, 71);
            this.pnlBodypart.Name = "pnlBodypart";
            this.pnlBodypart.Size = new System.Drawing.Size(637, 314);
            this.pnlBodypart.TabIndex = 187;
            // 
            // pnlShowTable
            // 
            this.pnlShowTable.BackColor = System.Drawing.Color.White;
            this.pnlShowTable.Controls.Add(this.pnlShowListbody);
            this.pnlShowTable.Controls.Add(this.pnlListhead1);
            this.pnlShowTable.Location = new System.Drawing.Point(0, 0);
            this.pnlShowTable.Name = "pnlShowTable";
            this.pnlShowTable.Size = new System.Drawing.Size(633, 311);
            this.pnlShowTable.TabIndex = 98;
            this.pnlShowTable.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlShowTable_Paint);
            // 
            // pnlShowListbody
            // 
            this.pnlShowListbody.AutoScroll = true;
            this.pnlShowListbody.Controls.Add(this.picSplitline);
            this.pnlShowListbody.Controls.Add(this.pnlother1);
            this.pnlShowListbody.Location = new System.Drawing.Point(1, 20);
            this.pnlShowListbody.Name = "pnlShowListbody";
            this.pnlShowListbody.Size = new System.Drawing.Size(631, 283);
            this.pnlShowListbody.TabIndex = 4;
            this.pnlShowListbody.Scroll += new System.Windows.Forms.ScrollEventHandler(this.pnlShowListbody_Scroll);
            // 
            // picSplitline
            // 
            this.picSplitline.BackColor = System.Drawing.Color.Gray;
            this.picSplitline.Location = new System.Drawing.Point(322, 0);
            this.picSplitline.Name = "picSplitline";
            this.picSplitline.Size = new System.Drawing.Size(1, 267);
            this.picSplitline.TabIndex = 0;
            this.picSplitline.TabStop = false;
            this.picSplitline.Visible = false;
            // 
            // pnlother1
            // 
            this.pnlother1.BackColor = System.Drawing.Color.Transparent;
            this.pnlother1.Location = new System.Drawing.Point(0, 0);
            this.pnlother1.Name = "pnlother1";
            this.pnlother1.Size = new System.Drawing.Size(680, 1);
            this.pnlother1.TabIndex = 2;
            this.pnlother1.Visible = false;
            // 
            // pnlListhead1
            // 
            this.pnlListhead1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlListhead1.BackgroundImage")));
            this.pnlListhead1.Controls.Add(this.pnlListhead2);
            this.pnlListhead1.Location = new System.Drawing.Point(1, 0);
            this.pnlListhead1.Name = "pnlListhead1";
            this.pnlListhead1.Size = new System.Drawing.Size(1000, 20);
            this.pnlListhead1.TabIndex = 3;
            // 
            // pnlListhead2
            // 
            this.pnlListhead2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlListhead2.BackgroundImage")));
            this.pnlListhead2.Controls.Add(this.picSline9);
            this.pnlListhead2.Controls.Add(this.lbl9);
            this.pnlListhead2.Controls.Add(this.picSline8);
            this.pnlListhead2.Controls.Add(this.lbl8);
            this.pnlListhead2.Controls.Add(this.picSline7);
            this.pnlListhead2.Controls.Add(this.lbl7);
            this.pnlListhead2.Controls.Add(this.picSline6);
            this.pnlListhead2.Controls.Add(this.lbl6);
            this.pnlListhead2.Controls.Add(this.picSline5);
            this.pnlListhead2.Controls.Add(this.lbl5);
            this.pnlListhead2.Controls.Add(this.picSline4);
            this.pnlListhead2.Controls.Add(this.lbl4);
            this.pnlListhead2.Controls.Add(this.picSline3);
            this.pnlListhead2.Controls.Add(this.lbl3);
            this.pnlListhead2.Controls.Add(this.picSline2);
            this.pnlListhead2.Controls.Add(this.lbl2);
            this.pnlListhead2.Controls.Add(this.picSline1);
            this.pnlListhead2.Controls.Add(this.lbl1);
            this.pnlListhead2.Controls.Add(this.picSline0);
            this.pnlListhead2.Controls.Add(this.lbl0);
            this.pnlListhead2.Location = new System.Drawing.Point(1, 0);
            this.pnlListhead2.Name = "pnlListhead2";
            this.pnlListhead2.Size = new System.Drawing.Size(800, 20);
            this.pnlListhead2.TabIndex = 0;
            // 
            // picSline9
            // 
            this.picSline9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picSline9.BackgroundImage")));
            this.picSline9.Cursor = System.Windows.Forms.Cursors.VSplit;
            this.picSline9.Dock = System.Windows.Forms.DockStyle.Left;
            this.picSline9.Location = new System.Drawing.Point(670, 0);
            this.picSline9.Name = "picSline9";
            this.picSline9.Size = new System.Drawing.Size(10, 20);
            this.picSline9.TabIndex = 19;
            this.picSline9.TabStop = false;
            this.picSline9.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
            this.picSline9.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
            this.picSline9.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseUp);
            // 
            // lbl9
            // 
            this.lbl9.BackColor = System.Drawing.Color.Transparent;
            this.lbl9.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbl9.Location = new System.Drawing.Point(610, 0);
            this.lbl9.Name = "lbl9";
            this.lbl9.Padding = new System.Windows.Forms.Padding(5, 3, 0, 3);
            this.lbl9.Size = new System.Drawing.Size(60, 20);
            this.lbl9.TabIndex = 18;
            this.lbl9.Text = "工作年限";
            this.lbl9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // picSline8
            // 
            this.picSline8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picSline8.BackgroundImage")));
            this.picSline8.Cursor = System.Windows.Forms.Cursors.VSplit;
            this.picSline8.Dock = System.Windows.Forms.DockStyle.Left;
            this.picSline8.Location = new System.Drawing.Point(600, 0);
            this.picSline8.Name = "picSline8";
            this.picSline8.Size = new System.Drawing.Size(10, 20);
            this.picSline8.TabIndex = 17;
            this.picSline8.TabStop = false;
            this.picSline8.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
            this.picSline8.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
            this.picSline8.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseUp);
            // 
            // lbl8
            // 
            this.lbl8.BackColor = System.Drawing.Color.Transparent;
            this.lbl8.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbl8.Location = new System.Drawing.Point(540, 0);
            this.lbl8.Name = "lbl8";
            this.lbl8.Padding = new System.Windows.Forms.Padding(5, 3, 0, 3);
            this.lbl8.Size = new System.Drawing.Size(60, 20);
            this.lbl8.TabIndex = 16;
            this.lbl8.Text = "教育程度";
            this.lbl8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // picSline7
            // 
            this.picSline7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picSline7.BackgroundImage")));
            this.picSline7.Cursor = System.Windows.Forms.Cursors.VSplit;
            this.picSline7.Dock = System.Windows.Forms.DockStyle.Left;
            this.picSline7.Location = new System.Drawing.Point(530, 0);
            this.picSline7.Name = "picSline7";
            this.picSline7.Size = new System.Drawing.Size(10, 20);
            this.picSline7.TabIndex = 15;
            this.picSline7.TabStop = false;
            this.picSline7.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
            this.picSline7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
            this.picSline7.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseUp);
            // 
            // lbl7
            // 
            this.lbl7.BackColor = System.Drawing.Color.Transparent;
            this.lbl7.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbl7.Location = new System.Drawing.Point(470, 0);
            this.lbl7.Name = "lbl7";
            this.lbl7.Padding = new System.Windows.Forms.Padding(5, 3, 0, 3);
            this.lbl7.Size = new System.Drawing.Size(60, 20);
            this.lbl7.TabIndex = 14;
            this.lbl7.Text = "中考成绩";
            this.lbl7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // picSline6
            // 
            this.picSline6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picSline6.BackgroundImage")));
            this.picSline6.Cursor = System.Windows.Forms.Cursors.VSplit;
            this.picSline6.Dock = System.Windows.Forms.DockStyle.Left;
            this.picSline6.Location = new System.Drawing.Point(460, 0);
            this.picSline6.Name = "picSline6";
            this.picSline6.Size = new System.Drawing.Size(10, 20);
            this.picSline6.TabIndex = 13;
            this.picSline6.TabStop = false;
            this.picSline6.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
            this.picSline6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
            this.picSline6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseUp);
            // 
            // lbl6
            // 
            this.lbl6.BackColor = System.Drawing.Color.Transparent;
            this.lbl6.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbl6.Location = new System.Drawing.Point(400, 0);
            this.lbl6.Name = "lbl6";
            this.lbl6.Padding = new System.Windows.Forms.Padding(5, 3, 0, 3);
            this.lbl6.Size = new System.Drawing.Size(60, 20);
            this.lbl6.TabIndex = 12;
            this.lbl6.Text = "裸分";
            this.lbl6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // picSline5
            // 
            this.picSline5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picSline5.BackgroundImage")));
            this.picSline5.Cursor = System.Windows.Forms.Cursors.VSplit;
            this.picSline5.Dock = System.Windows.Forms.DockStyle.Left;
            this.picSline5.Location = new System.Drawing.Point(390, 0);
            this.picSline5.Name = "picSline5";
            this.picSline5.Size = new System.Drawing.Size(10, 20);
            this.picSline5.TabIndex = 11;
            this.picSline5.TabStop = false;
            this.picSline5.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
            this.picSline5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
            this.picSline5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseUp);
            // 
            // lbl5
            // 
            this.lbl5.BackColor = System.Drawing.Color.Transparent;
            this.lbl5.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbl5.ForeColor = System.Drawing.Color.Black;
            this.lbl5.Location = new System.Drawing.Point(330, 0);
            this.lbl5.Name = "lbl5";
            this.lbl5.Padding = new System.Windows.Forms.Padding(5, 3, 0, 3);
            this.lbl5.Size = new System.Drawing.Size(60, 20);
            this.lbl5.TabIndex = 10;
            this.lbl5.Text = "婚姻状况";
            this.lbl5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // picSline4
            // 
            this.picSline4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picSline4.BackgroundImage")));
            this.picSline4.Cursor = System.Windows.Forms.Cursors.VSplit;
            this.picSline4.Dock = System.Windows.Forms.DockStyle.Left;
            this.picSline4.Location = new System.Drawing.Point(320, 0);
            this.picSline4.Name = "picSline4";
            this.picSline4.Size = new System.Drawing.Size(10, 20);
            this.picSline4.TabIndex = 9;
            this.picSline4.TabStop = false;
            this.picSline4.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
            this.picSline4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
            this.picSline4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseUp);
            // 
            // lbl4
            // 
            this.lbl4.BackColor = System.Drawing.Color.Transparent;
            this.lbl4.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbl4.ForeColor = System.Drawing.Color.Black;
            this.lbl4.Location = new System.Drawing.Point(260, 0);
            this.lbl4.Name = "lbl4";
            this.lbl4.Padding = new System.Windows.Forms.Padding(5, 3, 0, 3);
            this.lbl4.Size = new System.Drawing.Size(60, 20);
            this.lbl4.TabIndex = 8;
            this.lbl4.Text = "外语";
            this.lbl4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // picSline3
            // 
            this.picSline3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picSline3.BackgroundImage")));
            this.picSline3.Cursor = System.Windows.Forms.Cursors.VSplit;
            this.picSline3.Dock = System.Windows.Forms.DockStyle.Left;
            this.picSline3.Location = new System.Drawing.Point(250, 0);
            this.picSline3.Name = "picSline3";
            this.picSline3.Size = new System.Drawing.Size(10, 20);
            this.picSline3.TabIndex = 7;
            this.picSline3.TabStop = false;
            this.picSline3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
            this.picSline3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
            this.picSline3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseUp);
            // 
            // lbl3
            // 
            this.lbl3.BackColor = System.Drawing.Color.Transparent;
            this.lbl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbl3.ForeColor = System.Drawing.Color.Black;
            this.lbl3.Location = new System.Drawing.Point(190, 0);
            this.lbl3.Name = "lbl3";
            this.lbl3.Padding = new System.Windows.Forms.Padding(5, 3, 0, 3);
            this.lbl3.Size = new System.Drawing.Size(60, 20);
            this.lbl3.TabIndex = 6;
            this.lbl3.Text = "出生年月";
            this.lbl3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // picSline2
            // 
            this.picSline2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picSline2.BackgroundImage")));
            this.picSline2.Cursor = System.Windows.Forms.Cursors.VSplit;
            this.picSline2.Dock = System.Windows.Forms.DockStyle.Left;
            this.picSline2.Location = new System.Drawing.Point(180, 0);
            this.picSline2.Name = "picSline2";
            this.picSline2.Size = new System.Drawing.Size(10, 20);
            this.picSline2.TabIndex = 5;
            this.picSline2.TabStop = false;
            this.picSline2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
            this.picSline2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
            this.picSline2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseUp);
            // 
            // lbl2
            // 
            this.lbl2.BackColor = System.Drawing.Color.Transparent;
            this.lbl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbl2.ForeColor = System.Drawing.Color.Black;
            this.lbl2.Location = new System.Drawing.Point(120, 0);
            this.lbl2.Name = "lbl2";
            this.lbl2.Padding = new System.Windows.Forms.Padding(5, 3, 0, 3);
            this.lbl2.Size = new System.Drawing.Size(60, 20);
            this.lbl2.TabIndex = 4;
            this.lbl2.Text = "性别";
            this.lbl2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // picSline1
            // 
            this.picSline1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picSline1.BackgroundImage")));
            this.picSline1.Cursor = System.Windows.Forms.Cursors.VSplit;
            this.picSline1.Dock = System.Windows.Forms.DockStyle.Left;
            this.picSline1.Location = new System.Drawing.Point(110, 0);
            this.picSline1.Name = "picSline1";
            this.picSline1.Size = new System.Drawing.Size(10, 20);
            this.picSline1.TabIndex = 3;
            this.picSline1.TabStop = false;
            this.picSline1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
            this.picSline1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
            this.picSline1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseUp);
            // 
            // lbl1
            // 
            this.lbl1.BackColor = System.Drawing.Color.Transparent;
            this.lbl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbl1.ForeColor = System.Drawing.Color.Black;
            this.lbl1.Location = new System.Drawing.Point(50, 0);
            this.lbl1.Name = "lbl1";
            this.lbl1.Padding = new System.Windows.Forms.Padding(5, 3, 0, 3);
            this.lbl1.Size = new System.Drawing.Size(60, 20);
            this.lbl1.TabIndex = 2;
            this.lbl1.Text = "姓名";
            this.lbl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // picSline0
            // 
            this.picSline0.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picSline0.BackgroundImage")));
            this.picSline0.Cursor = System.Windows.Forms.Cursors.Default;
            this.picSline0.Dock = System.Windows.Forms.DockStyle.Left;
            this.picSline0.Location = new System.Drawing.Point(40, 0);
            this.picSline0.Name = "picSline0";
            this.picSline0.Size = new System.Drawing.Size(10, 20);
            this.picSline0.TabIndex = 1;
            this.picSline0.TabStop = false;
            // 
            // lbl0
            // 
            this.lbl0.BackColor = System.Drawing.Color.Transparent;
            this.lbl0.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbl0.ForeColor = System.Drawing.Color.Black;
            this.lbl0.Location = new System.Drawing.Point(0, 0);
            this.lbl0.Name = "lbl0";
            this.lbl0.Padding = new System.Windows.Forms.Padding(5, 3, 0, 3);
            this.lbl0.Size = new System.Drawing.Size(40, 20);
            this.lbl0.TabIndex = 0;
            this.lbl0.Text = "选择";
            this.lbl0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlHangtitle
            // 
            this.pnlHangtitle.BackColor = System.Drawing.Color.Transparent;
            this.pnlHangtitle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlHangtitle.BackgroundImage")));
            this.pnlHangtitle.Controls.Add(this.picyline1);
            this.pnlHangtitle.Controls.Add(this.lblMsg);
            this.pnlHangtitle.Location = new System.Drawing.Point(666, 89);
            this.pnlHangtitle.Name = "pnlHangtitle";
            this.pnlHangtitle.Size = new System.Drawing.Size(33, 95);
            this.pnlHangtitle.TabIndex = 188;
            // 
            // picyline1
            // 
            this.picyline1.BackColor = System.Drawing.Color.Goldenrod;
            this.picyline1.Location = new System.Drawing.Point(6, 17);
            this.picyline1.Name = "picyline1";
            this.picyline1.Size = new System.Drawing.Size(2, 60);
            this.picyline1.TabIndex = 9;
            this.picyline1.TabStop = false;
            this.picyline1.Visible = false;
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = System.Drawing.Color.Transparent;
            this.lblMsg.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblMsg.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMsg.ForeColor = System.Drawing.Color.Black;
            this.lblMsg.Location = new System.Drawing.Point(6, 20);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(20, 68);
            this.lblMsg.TabIndex = 1;
            this.lblMsg.Text = "列\r\n表\r\n设\r\n置";
            this.lblMsg.MouseLeave += new System.EventHandler(this.lblMsg_MouseLeave);
            this.lblMsg.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblMsg_MouseMove);
            this.lblMsg.Click += new System.EventHandler(this.lblMsg_Click);
            // 
            // pnlAttentionSetting
            // 
            this.pnlAttentionSetting.BackColor = System.Drawing.Color.Transparent;
            this.pnlAttentionSetting.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlAttentionSetting.BackgroundImage")));
            this.pnlAttentionSetting.Controls.Add(this.lblHide);
            this.pnlAttentionSetting.Controls.Add(this.lblAtt9);
            this.pnlAttentionSetting.Controls.Add(this.lblAtt8);
            this.pnlAttentionSetting.Controls.Add(this.lblAtt7);
            this.pnlAttentionSetting.Controls.Add(this.lblAtt6);
            this.pnlAttentionSetting.Controls.Add(this.lblAtt5);
            this.pnlAttentionSetting.Controls.Add(this.lblAtt4);
            this.pnlAttentionSetting.Controls.Add(this.lblAtt3);
            this.pnlAttentionSetting.Controls.Add(this.lblAtt2);
            this.pnlAttentionSetting.Controls.Add(this.lblAtt1);
            this.pnlAttentionSetting.Controls.Add(this.lblAtt0);
            this.pnlAttentionSetting.Controls.Add(this.llblSettingItems);
            this.pnlAttentionSetting.Controls.Add(this.picHline2);
            this.pnlAttentionSetting.Controls.Add(this.lblAttentionTitle);
            this.pnlAttentionSetting.Location = new System.Drawing.Point(661, 231);
            this.pnlAttentionSetting.Name = "pnlAttentionSetting";
            this.pnlAttentionSetting.Size = new System.Drawing.Size(188, 294);
            this.pnlAttentionSetting.TabIndex = 177;
            this.pnlAttentionSetting.Visible = false;
            // 
            // lblHide
            // 
            this.lblHide.AutoSize = true;
            this.lblHide.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblHide.Font = new System.Drawing.Font("宋体", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblHide.ForeColor = System.Drawing.Color.White;
            this.lblHide.Location = new System.Drawing.Point(134, 3);
            this.lblHide.Name = "lblHide";
            this.lblHide.Size = new System.Drawing.Size(38, 16);
            this.lblHide.TabIndex = 26;
            this.lblHide.Text = "隐藏";
            this.lblHide.Click += new System.EventHandler(this.lblHide_Click);
            // 
            // lblAtt9
            // 
            this.lblAtt9.AutoSize = false;
            this.lblAtt9.Location = new System.Drawing.Point(17, 240);
            this.lblAtt9.Name = "lblAtt9";
            this.lblAtt9.Size = new System.Drawing.Size(136, 20);
            this.lblAtt9.TabIndex = 25;
            this.lblAtt9.Values.Text = "字段";
            this.lblAtt9.Visible = false;
            // 
            // lblAtt8
            // 
            this.lblAtt8.AutoSize = false;
            this.lblAtt8.Location = new System.Drawing.Point(17, 218);
            this.lblAtt8.Name = "lblAtt8";
            this.lblAtt8.Size = new System.Drawing.Size(136, 20);
            this.lblAtt8.TabIndex = 24;
            this.lblAtt8.Values.Text = "字段";
            this.lblAtt8.Visible = false;
            // 
            // lblAtt7
            // 
            this.lblAtt7.AutoSize = false;
            this.lblAtt7.Location = new System.Drawing.Point(17, 196);
            this.lblAtt7.Name = "lblAtt7";
            this.lblAtt7.Size = new System.Drawing.Size(136, 20);
            this.lblAtt7.TabIndex = 23;
            this.lblAtt7.Values.Text = "字段";
            this.lblAtt7.Visible = false;
            // 
            // lblAtt6
            // 
            this.lblAtt6.AutoSize = false;
            this.lblAtt6.Location = new System.Drawing.Point(17, 174);
            this.lblAtt6.Name = "lblAtt6";
            this.lblAtt6.Size = new System.Drawing.Size(136, 20);
            this.lblAtt6.TabIndex = 22;
            this.lblAtt6.Values.Text = "字段";
            this.lblAtt6.Visible = false;
            // 
            // lblAtt5
            // 
            this.lblAtt5.AutoSize = false;
            this.lblAtt5.Location = new System.Drawing.Point(17, 152);
            this.lblAtt5.Name = "lblAtt5";
            this.lblAtt5.Size = new System.Drawing.Size(136, 20);
            this.lblAtt5.TabIndex = 21;
            this.lblAtt5.Values.Text = "字段";
            this.lblAtt5.Visible = false;
            // 
            // lblAtt4
            // 
            this.lblAtt4.AutoSize = false;
            this.lblAtt4.Location = new System.Drawing.Point(17, 130);
            this.lblAtt4.Name = "lblAtt4";
            this.lblAtt4.Size = new System.Drawing.Size(136, 20);
            this.lblAtt4.TabIndex = 20;
            this.lblAtt4.Values.Text = "字段";
            this.lblAtt4.Visible = false;
            // 
            // lblAtt3
            // 
            this.lblAtt3.AutoSize = false;
            this.lblAtt3.Location = new System.Drawing.Point(17, 108);
            this.lblAtt3.Name = "lblAtt3";
            this.lblAtt3.Size = new System.Drawing.Size(136, 20);
            this.lblAtt3.TabIndex = 19;
            this.lblAtt3.Values.Text = "字段";
            this.lblAtt3.Visible = false;
            // 
            // lblAtt2
            // 
            this.lblAtt2.AutoSize = false;
            this.lblAtt2.Location = new System.Drawing.Point(17, 86);
            this.lblAtt2.Name = "lblAtt2";
            this.lblAtt2.Size = new System.Drawing.Size(136, 20);
            this.lblAtt2.TabIndex = 18;
            this.lblAtt2.Values.Text = "字段";
            this.lblAtt2.Visible = false;
            // 
            // lblAtt1
            // 
            this.lblAtt1.AutoSize = false;
            this.lblAtt1.Location = new System.Drawing.Point(17, 64);
            this.lblAtt1.Name = "lblAtt1";
            this.lblAtt1.Size = new System.Drawing.Size(136, 20);
            this.lblAtt1.TabIndex = 17;
            this.lblAtt1.Values.Text = "字段";
            this.lblAtt1.Visible = false;
            // 
            // lblAtt0
            // 
            this.lblAtt0.AutoSize = false;
            this.lblAtt0.Location = new System.Drawing.Point(17, 42);
            this.lblAtt0.Name = "lblAtt0";
            this.lblAtt0.Size = new System.Drawing.Size(136, 20);
            this.lblAtt0.TabIndex = 16;
            this.lblAtt0.Values.Text = "字段";
            this.lblAtt0.Visible = false;
            // 
            // llblSettingItems
            // 
            this.llblSettingItems.AutoEllipsis = true;
            this.llblSettingItems.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.llblSettingItems.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llblSettingItems.LinkColor = System.Drawing.Color.DarkOrange;
            this.llblSettingItems.Location = new System.Drawing.Point(108, 258);
            this.llblSettingItems.Name = "llblSettingItems";
            this.llblSettingItems.Size = new System.Drawing.Size(66, 18);
            this.llblSettingItems.TabIndex = 15;
            this.llblSettingItems.TabStop = true;
            this.llblSettingItems.Text = "更多设置";
            this.llblSettingItems.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblSettingItems_LinkClicked);
            // 
            // picHline2
            // 
            this.picHline2.BackColor = System.Drawing.Color.Gray;
            this.picHline2.Location = new System.Drawing.Point(12, 279);
            this.picHline2.Name = "picHline2";
            this.picHline2.Size = new System.Drawing.Size(150, 1);
            this.picHline2.TabIndex = 13;
            this.picHline2.TabStop = false;
            // 
            // lblAttentionTitle
            // 
            this.lblAttentionTitle.AutoSize = true;
            this.lblAttentionTitle.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblAttentionTitle.ForeColor = System.Drawing.Color.White;
            this.lblAttentionTitle.Location = new System.Drawing.Point(4, 4);
            this.lblAttentionTitle.Name = "lblAttentionTitle";
            this.lblAttentionTitle.Size = new System.Drawing.Size(65, 20);
            this.lblAttentionTitle.TabIndex = 0;
            this.lblAttentionTitle.Text = "列表字段";
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(220, 391);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.btnDelete.Size = new System.Drawing.Size(96, 24);
            this.btnDelete.StateNormal.Content.Padding = new System.Windows.Forms.Padding(-1, 2, -1, -1);
            this.btnDelete.StateNormal.Content.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(107)))), ((int)(((byte)(108)))));
            this.btnDelete.StateNormal.Content.ShortText.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnDelete.StatePressed.Back.Color1 = System.Drawing.Color.LightGray;
            this.btnDelete.StatePressed.Back.Color2 = System.Drawing.Color.LightGray;
            this.btnDelete.StatePressed.Border.Color1 = System.Drawing.Color.Gray;
            this.btnDelete.StatePressed.Border.Color2 = System.Drawing.Color.Gray;
            this.btnDelete.StatePressed.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btnDelete.StateTracking.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(187)))), ((int)(((byte)(255)))));
            this.btnDelete.StateTracking.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(187)))), ((int)(((byte)(255)))));
            this.btnDelete.StateTracking.Border.Color1 = System.Drawing.Color.Gray;
            this.btnDelete.StateTracking.Border.Color2 = System.Drawing.Color.Gray;
            this.btnDelete.StateTracking.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btnDelete.TabIndex = 189;
            this.btnDelete.Values.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // MyJobAttentionUC
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.pnlAttentionSetting);
            this.Controls.Add(this.pnlHangtitle);
            this.Controls.Add(this.pnlBodypart);
            this.Controls.Add(this.btnExportRecord);
            this.Controls.Add(this.btnAddtoCollection);
            this.Controls.Add(this.btnSendResume);
            this.Controls.Add(this.chkSelectAllItems);
            this.Controls.Add(this.picHanghead1);
            this.Controls.Add(this.picHanghead2);
            this.Controls.Add(this.picHanghead3);
            this.Controls.Add(this.picLine1);
            this.Controls.Add(this.lblJobSearchTitle);
            this.Name = "MyJobAttentionUC";
            this.Size = new System.Drawing.Size(696, 430);
            this.Load += new System.EventHandler(this.MyJobAttentionUC_Load);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.MyJobAttentionUC_MouseClick);
            ((System.ComponentModel.ISupportInitialize)(this.picHanghead1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHanghead2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHanghead3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLine1)).EndInit();
            this.pnlBodypart.ResumeLayout(false);
            this.pnlShowTable.ResumeLayout(false);
            this.pnlShowListbody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picSplitline)).EndInit();
            this.pnlListhead1.ResumeLayout(false);
            this.pnlListhead2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picSline9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSline8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSline7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSline6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSline5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSline4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSline3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSline2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSline1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSline0)).EndInit();
            this.pnlHangtitle.ResumeLayout(false);
            this.pnlHangtitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picyline1)).EndInit();
            this.pnlAttentionSetting.ResumeLayout(false);
            this.pnlAttentionSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHline2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox picHanghead1;
        private System.Windows.Forms.PictureBox picHanghead2;
        private System.Windows.Forms.PictureBox picHanghead3;
        private System.Windows.Forms.PictureBox picLine1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblJobSearchTitle;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnExportRecord;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnAddtoCollection;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnSendResume;
        private System.Windows.Forms.Panel pnlBodypart;
        private System.Windows.Forms.Panel pnlHangtitle;
        private System.Windows.Forms.PictureBox picyline1;
        private System.Windows.Forms.Label lblMsg;
        private System.Windows.Forms.Panel pnlShowTable;
        private System.Windows.Forms.Panel pnlShowListbody;
        private System.Windows.Forms.PictureBox picSplitline;
        private System.Windows.Forms.Panel pnlother1;
        private System.Windows.Forms.Panel pnlListhead1;
        public System.Windows.Forms.Label lbl5;
        private System.Windows.Forms.PictureBox picSline4;
        public System.Windows.Forms.Label lbl4;
        private System.Windows.Forms.PictureBox picSline3;
        public System.Windows.Forms.Label lbl3;
        private System.Windows.Forms.PictureBox picSline2;
        public System.Windows.Forms.Label lbl2;
        private System.Windows.Forms.PictureBox picSline1;
        public System.Windows.Forms.Label lbl1;
        private System.Windows.Forms.PictureBox picSline0;
        public System.Windows.Forms.Label lbl0;
        public System.Windows.Forms.Label lbl7;
        private System.Windows.Forms.PictureBox picSline6;
        public System.Windows.Forms.Label lbl6;
        private System.Windows.Forms.PictureBox picSline5;
        public System.Windows.Forms.Label lbl9;
        private System.Windows.Forms.PictureBox picSline8;
        public System.Windows.Forms.Label lbl8;
        private System.Windows.Forms.PictureBox picSline7;
        private System.Windows.Forms.SaveFileDialog sdlgSave;
        private System.Windows.Forms.LinkLabel llblSettingItems;
        private System.Windows.Forms.PictureBox picHline2;
        private System.Windows.Forms.Label lblAttentionTitle;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblAtt0;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblAtt8;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblAtt7;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblAtt6;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblAtt5;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblAtt4;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblAtt3;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblAtt2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblAtt1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblAtt9;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnDelete;
        public System.Windows.Forms.Panel pnlAttentionSetting;
        private System.Windows.Forms.PictureBox picSline9;
        private System.Windows.Forms.Label lblHide;
        public System.Windows.Forms.Panel pnlListhead2;
        public ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkSelectAllItems;
    }
}
