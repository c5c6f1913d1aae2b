/*
 * Sets up the position-search user control. On load it creates the job web service, applies the
 * shared fonts from Program to its controls, crops three header images from the skins folder and
 * fills the search combo boxes. Province names and IDs come from AccessService as two
 * index-aligned lists, and choosing a province queries AccessService again for that province's
 * cities. The other lists hold fixed Chinese labels, and the public Set* methods turn those same
 * labels into integer codes or salary ranges. After loading, the search-condition table is the
 * same object as Program.dtblSearchhistoryConditions, so changes made through either one are
 * shared.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;

using System.Drawing;
using System.Data.OleDb;
using System.Data;
using VELNOLIA.ServiceJob;

using VELNOLIA;
namespace VELNOLIA.UserControls.SearchUC
{
    public partial class PositionSearchUC : UserControl
    {
        private IContainer components = null;
        public UserControl currentUC = null;

        /// <summary>
        /// Holds province names in the order AccessService returned them. Index i lines up with
        /// listProID[i], and cbox_province_SelectedIndexChanged relies on that to find a province's
        /// ID.
        /// </summary>
        private List<string> listPros = new List<string>();
        private List<int> listProID = new List<int>();
        /// <summary>
        /// Replaced by a new list on every province change and then bound to cbox_city.
        /// </summary>
        private List<string> listCity = new List<string>();
        private List<string> listPublishTime = new List<string>();
        private List<string> listWorkYear = new List<string>();
        private List<string> listMonthDollar = new List<string>();
        private List<string> listCompany = new List<string>();
        private List<string> listEducateDegree = new List<string>();
        private List<string> listJobStyle = new List<string>();
        private List<string> listJobtype = new List<string>();
        private List<string> listJobindustry = new List<string>();

        /// <summary>
        /// Stays null if constructing the service throws in Load.
        /// </summary>
        private ServiceJob.JobService client = null;

        /// <summary>
        /// Starts as an empty table, but Load replaces it with Program.dtblSearchhistoryConditions,
        /// so the property then hands out that shared object.
        /// </summary>
        private DataTable dtblNewsearchConditions = new DataTable();
        public DataTable DtblNewsearchConditions
        {
            get { return dtblNewsearchConditions; }
            set { dtblNewsearchConditions = value; }
        }

        public bool blnFirstclick1 = true;
        public bool blnFirstclick2 = true;
        public bool blnFirstclick3 = true;

        private String[] strSearchSos = new String[3];

        public PositionSearchUC()
        {
            InitializeComponent();
        }

        private void PositionSearchUC_Load(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            // When MainForm.intFlag is 0, Program.UserID is set to a fixed value before the
            // service is created.
            if (MainForm.intFlag == 0)
            {
                Program.UserID = "<TEST_USER_ID>";
            }
            // If the service cannot be created, the control only shows a message asking the user
            // to exit and try again later. Loading then continues with client left null.
            try
            {
                client = new ServiceJob.JobService();
            }
            catch (Exception)
            {
                MessageBoxEx.Show("无法连接到网络数据，请退出软件稍等片刻再试！");
            }
            this._setControlFont();

            // DrawImage with a single rectangle scales the whole image into that rectangle on the
            // 90x31 bitmap. Starting at x = -184 with width 273 means only drawn columns 184 to
            // 272 land inside, so this header shows the right-hand end of the image. The 32-pixel
            // height also loses its last row to the 31-pixel bitmap.
            Image img = Image.FromFile(Application.StartupPath + "/skins/hanghead1.bmp");
            Rectangle srcrect = new Rectangle(-184, 0, 273, 32);
            Bitmap bm = new Bitmap(90, 31);
            Graphics grp = Graphics.FromImage(bm);
            grp.Clear(Color.Transparent);
            grp.DrawImage(img, srcrect);
            this.picHanghead1.SizeMode = PictureBoxSizeMode.Normal;
            this.picHanghead1.Image = bm;

            // Unlike the first header, this one and the third start at x = 0, so they keep the
            // left-most 90 columns of the scaled 273-wide image.
            img = Image.FromFile(Application.StartupPath + "/skins/hanghead2.bmp");
            srcrect = new Rectangle(0, 0, 273, 32);
            bm = new Bitmap(90, 31);
            grp = Graphics.FromImage(bm);
            grp.Clear(Color.Transparent);
            grp.DrawImage(img, srcrect);
            this.picHanghead2.SizeMode = PictureBoxSizeMode.Normal;
            this.picHanghead2.Image = bm;

            img = Image.FromFile(Application.StartupPath + "/skins/hanghead3.bmp");
            srcrect = new Rectangle(0, 0, 273, 32);
            bm = new Bitmap(90, 31);
            grp = Graphics.FromImage(bm);
            grp.Clear(Color.Transparent);
            grp.DrawImage(img, srcrect);
            this.picHanghead3.SizeMode = PictureBoxSizeMode.Normal;
            this.picHanghead3.Image = bm;


            // Each row gives the province ID in column 0 and its name in column 1. Both go into
            // the parallel lists at the same index, and the reader is closed before the names are
            // bound to cbox_province.
            AccessService asc = new AccessService();
            OleDbDataReader myReader = asc.AuthFindIntegrityName();
            while (myReader.Read())
            {
                listProID.Add(myReader.GetInt32(0));
                listPros.Add(myReader.GetString(1));
            }
            myReader.Close();
            cbox_province.DataSource = listPros;

            // These labels must match the case strings in SetPublishedTime exactly, because that
            // method turns the chosen text into a code; for example "一周以内" gives 3.
            listPublishTime.Add("不限");
            listPublishTime.Add("今天");
            listPublishTime.Add("三天以内");
            listPublishTime.Add("一周以内");
            listPublishTime.Add("一个月以内");
            cbox_publishedTime.DataSource = listPublishTime;

            // SetWorkYear converts these labels. "应届毕业生" has no case there, so it comes back as -1
            // like any unknown text.
            listWorkYear.Add("不限");
            listWorkYear.Add("一年以下");
            listWorkYear.Add("1-3年");
            listWorkYear.Add("2-4年");
            listWorkYear.Add("3-5年");
            listWorkYear.Add("5-10年");
            listWorkYear.Add("10-15年");
            listWorkYear.Add("15-20年");
            listWorkYear.Add("20年以上");
            listWorkYear.Add("应届毕业生");
            cbox_workYear.DataSource = listWorkYear;

            // SetSalary turns each of these labels into a low/high pair. "不限" is not one of its
            // cases, so it yields [-1, -1].
            listMonthDollar.Add("不限");
            listMonthDollar.Add("1500元以下");
            listMonthDollar.Add("1500-1999元");
            listMonthDollar.Add("2000-2999元");
            listMonthDollar.Add("3000-4499元");
            listMonthDollar.Add("4500-5999元");
            listMonthDollar.Add("6000-7999元");
            listMonthDollar.Add("8000-9999元");
            listMonthDollar.Add("10000-14999元");
            listMonthDollar.Add("15000-19999元");
            listMonthDollar.Add("20000-29999元");
            listMonthDollar.Add("30000-49999元");
            listMonthDollar.Add("50000元以上");
            listMonthDollar.Add("面议");
            cbox_monthSalary.DataSource = listMonthDollar;

            listCompany.Add("不限");
            listCompany.Add("外资(欧美)");
            listCompany.Add("外资(非欧美)");
            listCompany.Add("合资");
            listCompany.Add("国企");
            listCompany.Add("民营公司");
            listCompany.Add("外企代表处");
            listCompany.Add("政府机关");
            listCompany.Add("事业单位");
            listCompany.Add("非营利组织");
            listCompany.Add("上市公司");
            listCompany.Add("创业公司");
            cbox_companyNature.DataSource = listCompany;

            listEducateDegree.Add("不限");
            listEducateDegree.Add("初中及以下");
            listEducateDegree.Add("高中及以下");
            listEducateDegree.Add("专科及以上");
            listEducateDegree.Add("专科及以下");
            listEducateDegree.Add("本科及以上");
            listEducateDegree.Add("本科及以下");
            listEducateDegree.Add("硕士及以上");
            listEducateDegree.Add("硕士及以下");
            listEducateDegree.Add("博士及以上");

            cbox_eduDegree.DataSource = listEducateDegree;

            listJobStyle.Add("不限");
            listJobStyle.Add("全职/校园");
            listJobStyle.Add("兼职");
            listJobStyle.Add("实习");            
            cbox_jobStyle.DataSource = listJobStyle;

            // This assigns the reference, not a copy, so rows added through
            // DtblNewsearchConditions also land in Program.dtblSearchhistoryConditions.
            dtblNewsearchConditions = Program.dtblSearchhistoryConditions;
        }


        /// <summary>
        /// Applies the fonts and colours held in Program. Each loop walks only the direct children
        /// of one container, which is why pnlHangtitle and the three result panels each get a loop
        /// of their own.
        /// </summary>
        public void _setControlFont()
        {
            this.lblJobSearchTitle.StateNormal.ShortText.Font = Program.lbltitleFont;
            Control ctr;
            foreach (object obj in this.Controls)
            {
                ctr = (Control)obj;
                // LinkLabel derives from Label, so top-level link labels also get lblitemFont and
                // black text here.
                if (ctr is System.Windows.Forms.Label)
                {
                    ((System.Windows.Forms.Label)ctr).Font = Program.lblitemFont;
                    ((System.Windows.Forms.Label)ctr).ForeColor = Color.Black;
                }

                // The same font and padding are set for the normal, tracking and pressed states,
                // so the button text looks the same in all three.
                if (ctr is ComponentFactory.Krypton.Toolkit.KryptonButton)
                {
                    ((ComponentFactory.Krypton.Toolkit.KryptonButton)ctr).StateNormal.Content.ShortText.Font = Program.btnFont;
                    ((ComponentFactory.Krypton.Toolkit.KryptonButton)ctr).StateNormal.Content.Padding = new Padding(-1, 2, -1, -1);

                    ((ComponentFactory.Krypton.Toolkit.KryptonButton)ctr).StateTracking.Content.ShortText.Font = Program.btnFont;
                    ((ComponentFactory.Krypton.Toolkit.KryptonButton)ctr).StateTracking.Content.Padding = new Padding(-1, 2, -1, -1);
                    
                    ((ComponentFactory.Krypton.Toolkit.KryptonButton)ctr).StatePressed.Content.ShortText.Font = Program.btnFont;
                    ((ComponentFactory.Krypton.Toolkit.KryptonButton)ctr).StatePressed.Content.Padding = new Padding(-1, 2, -1, -1);
                }
            }
            // Labels in the header strip use msgFont rather than lblitemFont.
            foreach (object obj in pnlHangtitle.Controls)
            {
                ctr = (Control)obj;
                if (ctr is System.Windows.Forms.Label)
                {
                    ((System.Windows.Forms.Label)ctr).Font = Program.msgFont;
                    ((System.Windows.Forms.Label)ctr).ForeColor = Color.Black;
                }
            }

            lblMsg.StateNormal.ShortText.Font = Program.frmlblFont;
            lblMsg.StateNormal.ShortText.Color1 = Color.DimGray;

            foreach (object obj in pnlNewJobsearch.Controls)
            {
                ctr = (Control)obj;
                // Controls matched by Name are cast straight to Label or LinkLabel. A control with
                // one of these names must therefore be of that type, or the cast throws
                // InvalidCastException.
                if (ctr.Name == "lbl_pnlNewjobTitle")
                {
                    ((System.Windows.Forms.Label)ctr).Font = Program.lblShowpnltitleFont;
                    ((System.Windows.Forms.Label)ctr).ForeColor = Color.White;
                }

                // Every link label except the expand link gets the item font, a height of 20 and
                // DimGray. The show-more link passes through here first and has its font replaced
                // further down, so it keeps the height and colour.
                if (ctr is System.Windows.Forms.LinkLabel)
                {
                    if (ctr.Name != "lbl_pnlNewjobExpand")
                    {
                        ((System.Windows.Forms.LinkLabel)ctr).Font = Program.lblShowpnlItemFont;
                        ctr.Height = 20;//Mono：15高放不下一行字
                        ((System.Windows.Forms.LinkLabel)ctr).LinkColor = Color.DimGray;
                    }
                }

                if (ctr.Name == "lbl_pnlNewjobSearch")
                {
                    ((System.Windows.Forms.Label)ctr).Font = Program.btnFont;
                    ((System.Windows.Forms.Label)ctr).ForeColor = Color.White;
                }

                if (ctr.Name == "llb_pnlNewjobShowMore")
                {
                    ((System.Windows.Forms.LinkLabel)ctr).Font = Program.lblShowpnlMoreFont;
                }
            }

            // Applies the same styling as pnlNewJobsearch, using the attention panel's control
            // names.
            foreach (object obj in pnlNewAttention.Controls)
            {
                ctr = (Control)obj;
                if (ctr.Name == "lbl_pnlNewattentionTitle")
                {
                    ((System.Windows.Forms.Label)ctr).Font = Program.lblShowpnltitleFont;
                    ((System.Windows.Forms.Label)ctr).ForeColor = Color.White;
                }

                if (ctr is System.Windows.Forms.LinkLabel)
                {
                    if (ctr.Name != "lbl_pnlNewattentionExpand")
                    {
                        ((System.Windows.Forms.LinkLabel)ctr).Font = Program.lblShowpnlItemFont;
                        ctr.Height = 20;//Mono：15高放不下一行字
                        ((System.Windows.Forms.LinkLabel)ctr).LinkColor = Color.DimGray;
                    }
                }

                if (ctr.Name == "lbl_pnlNewattentionSearch")
                {
                    ((System.Windows.Forms.Label)ctr).Font = Program.btnFont;
                    ((System.Windows.Forms.Label)ctr).ForeColor = Color.White;
                }

                if (ctr.Name == "llb_pnlNewattentionShowMore")
                {
                    ((System.Windows.Forms.LinkLabel)ctr).Font = Program.lblShowpnlMoreFont;
                }
            }

            // Matches the two panels above, except that link labels here keep their designer
            // height because no Height is set.
            foreach (object obj in pnlMyJobsearch.Controls)
            {
                ctr = (Control)obj;
                if (ctr.Name == "lbl_pnlMyjobTitle")
                {
                    ((System.Windows.Forms.Label)ctr).Font = Program.lblShowpnltitleFont;
                    ((System.Windows.Forms.Label)ctr).ForeColor = Color.White;
                }

                if (ctr is System.Windows.Forms.LinkLabel)
                {
                    if (ctr.Name != "lbl_pnlMyjobExpand")
                    {
                        ((System.Windows.Forms.LinkLabel)ctr).Font = Program.lblShowpnlItemFont;
                        ((System.Windows.Forms.LinkLabel)ctr).LinkColor = Color.DimGray;
                    }
                }

                if (ctr.Name == "lbl_pnlMyjobSearch")
                {
                    ((System.Windows.Forms.Label)ctr).Font = Program.btnFont;
                    ((System.Windows.Forms.Label)ctr).ForeColor = Color.White;
                }

                if (ctr.Name == "llb_pnlMyjobShowMore")
                {
                    ((System.Windows.Forms.LinkLabel)ctr).Font = Program.lblShowpnlMoreFont;
                }
            }
        }

        private void cbox_province_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With a plain string list as DataSource, the selected value is the province name
            // itself.
            string prov = ((ComponentFactory.Krypton.Toolkit.KryptonComboBox)sender).SelectedValue.ToString();
            listCity = new List<string>();
            // The name is looked up in listPros, and its index picks the ID from listProID. Each
            // matching entry queries its cities and rebinds cbox_city. If no entry matches,
            // cbox_city keeps its previous list.
            for (int i = 0; i < listPros.Count; i++)
            {
                if (listPros[i].ToString() == prov)
                {
                    int provinceId = listProID[i];
                    AccessService asc = new AccessService();
                    OleDbDataReader myReader = asc.AuthFindCityName(provinceId);
                    while (myReader.Read())
                    {
                        listCity.Add(myReader.GetString(0));
                    }
                    myReader.Close();
                    cbox_city.DataSource = listCity;
                }
            }
        }
        /// <summary>
        /// Maps a publish-time label to an integer code. The five labels in listPublishTime, in
        /// order, give 60, 1, 2, 3 and 7. Three more labels that the combo box does not offer map
        /// to 14, 30 and 42, and anything else gives 100.
        /// </summary>
        public int SetPublishedTime(string str)
        {
            switch (str)
            {
                case "今天":
                    return 1;
                case "三天以内":
                    return 2;
                case "一周以内":
                    return 3;
                case "一个月以内":
                    return 7;
                case "二十天以内":
                    return 14;
                case "一个半月以内":
                    return 30;
                case "两个月以内":
                    return 42;
                case "不限":
                    return 60;
                default:
                    return 100;
            }
        }
        /// <summary>
        /// Maps a work-year label to an integer code. For example, "3-5年" gives 8, "10-15年" gives 0
        /// and "15-20年" gives -2, while any unmatched text gives -1.
        /// </summary>
        public int SetWorkYear(string str)
        {
            switch (str)
            {
                case "不限":
                    return 1;
                case "一年以下":
                    return 2;
                case "1-3年":
                    return 3;
                case "2-4年":
                    return 5;
                case "3-5年":
                    return 8;
                case "5-10年":
                    return 10;
                case "10-15年":
                    return 0;
                case "15-20年":
                    return -2;
                case "20年以上":
                    return -3;
                default:
                    return -1;
            }
        }
        /// <summary>
        /// Returns a new two-element array holding [low, high] monthly salary for a label.
        /// Open-ended bands repeat their single bound, so "1500元以下" gives [1500, 1500] and
        /// "50000元以上" gives [50000, 50000]. "面议" gives [0, 0], and anything else, including "不限",
        /// gives [-1, -1].
        /// </summary>
        public int[] SetSalary(string str)
        {
            int[] iSalary = new int[2];


            switch (str)
            {
                case "1500元以下":
                    iSalary[0] = 1500;
                    iSalary[1] = 1500;
                    break;
                case "1500-1999元":
                    iSalary[0] = 1500;
                    iSalary[1] = 1999;
                    break;
                case "2000-2999元":
                    iSalary[0] = 2000;
                    iSalary[1] = 2999;
                    break;
                case "3000-4499元":
                    iSalary[0] = 3000;
                    iSalary[1] = 4499;
                    break;
                case "4500-5999元":
                    iSalary[0] = 4500;
                    iSalary[1] = 5999;
                    break;
                case "6000-7999元":
                    iSalary[0] = 6000;
                    iSalary[1] = 7999;
                    break;
                case "8000-9999元":
                    iSalary[0] = 8000;
                    iSalary[1] = 9999;
                    break;
                case "10000-14999元":
                    iSalary[0] = 10000;
                    iSalary[1] = 14999;
                    break;
                case "15000-19999元":
                    iSalary[0] = 15000;
                    iSalary[1] = 19999;
                    break;
                case "20000-29999元":
                    iSalary[0] = 20000;
                    iSalary[1] = 29999;
                    break;
                case "30000-49999元":
                    iSalary[0] = 30000;
                    iSalary[1] = 49999;
                    break;
                case "50000元以上":
                    iSalary[0] = 50000;
                    iSalary[1] = 50000;
                    break;
                case "面议":
                    iSalary[0] = 0;
                    iSalary[1] = 0;
                    break;
                default:
                    iSalary[0] = -1;
                    iSalary[1] = -1;
                    break;
            }
            return iSalary;
        }
        /// <summary>
        /// Turns an education label into a service code from 0 ("不限") to 9 ("博士及以上"), in the order
        /// of listEducateDegree. Any other string gives -1.
        /// </summary>
        public int SetEduDegree(string str)
        {
            switch (str)
            {
                case "不限":
                    return 0;
                case "初中及以下":
                    return 1;
                case "高中及以下":
                    return 2;
                case "专科及以上":
                    return 3;
                case "专科及以下":
                    return 4;
                case "本科及以上":
                    return 5;
                case "本科及以下":
                    return 6;
                case "硕士及以上":
                    return 7;
                case "硕士及以下":
                    return 8;
                case "博士及以上":
                    return 9;
                default:
                    return -1;
            }
        }
    }
}
