/*
 * Lists one category of notices from the local database and shows a clicked one's details below.
 * The constructor runs a single left join, titles the page with the row count and adds one link
 * per row; each link carries its DataRow in Tag, which the click handler formats into the detail
 * box.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace VELNOLIA
{
    /// <summary>
    /// 公务员栏目一类公告的列表（1城市人才协议 2事业单位 3公务员 4教育 5应聘公告），点一条在下方看详情
    /// </summary>
    public partial class Recruitment : System.Windows.Forms.UserControl
    {
        #region 字段
        /// <summary>
        /// Index 0 is empty so intType maps straight to a name; a type outside 0 to 5 throws when
        /// the title is built.
        /// </summary>
        private static readonly string[] strTypeNames = { "", "城市人才协议", "事业单位", "公务员", "教育", "应聘公告" };
        //本类公告：ContrastCivil 同步来的，列表项在 tb_jbxx_personCivil（usercod 为类别），详情在 j_civl_srvc_pstn_pbctn
        private DataTable dtblNotice = new DataTable();
        #endregion

        public Recruitment(int intType)
        {
            InitializeComponent();
            OleDbConnection oledCon = new GetConnection().OledCon();
            OleDbCommand oledcmd = new OleDbCommand("select p.civilName,p.civilArea,p.customAssign,p.customTime,c.RECP_OBJTC_NAME,c.RECP_CNDTN_NUM,c.MAJOR,c.MAJOR_DSCRPTN,c.CMPT_QLFC_RBUT,c.PRFNL_QLFC"
                + " from tb_jbxx_personCivil p left join j_civl_srvc_pstn_pbctn c on c.CVL_SRVC_PSTN_ID=p.id where p.usercod=? order by p.customTime desc", oledCon);
            // The category number is bound as a string and matched against usercod.
            oledcmd.Parameters.AddWithValue("?", intType.ToString());
            oledCon.Open();
            // Newest first by customTime; the left join keeps notices that have no detail row, and
            // their missing fields concatenate as empty text.
            new OleDbDataAdapter(oledcmd).Fill(dtblNotice);
            oledCon.Close();
            lblTitle.Text = strTypeNames[intType] + "（共 " + dtblNotice.Rows.Count + " 条）";
            for (int i = 0; i < dtblNotice.Rows.Count; i++)
            {
                LinkLabel llblNotice = new LinkLabel();
                llblNotice.AutoSize = true;
                // Links stack 26 pixels apart in the scrolling panel, e.g. the third sits at y =
                // 62.
                llblNotice.Location = new Point(10, 10 + i * 26);
                llblNotice.Text = dtblNotice.Rows[i]["civilName"] + "　　" + dtblNotice.Rows[i]["civilArea"] + "　　" + dtblNotice.Rows[i]["customTime"];
                llblNotice.Tag = dtblNotice.Rows[i];
                llblNotice.LinkClicked += new LinkLabelLinkClickedEventHandler(llblNotice_LinkClicked);
                pnlList.Controls.Add(llblNotice);
            }
        }

        //点公告：下方显示它的详情
        private void llblNotice_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DataRow row = (DataRow)((LinkLabel)sender).Tag;
            txtDetail.Text = row["civilName"] + "\r\n招聘单位：" + row["customAssign"] + "\r\n工作地区：" + row["civilArea"] + "\r\n发布时间：" + row["customTime"]
                + "\r\n招录对象：" + row["RECP_OBJTC_NAME"] + "\r\n招录人数：" + row["RECP_CNDTN_NUM"] + "\r\n专业：" + row["MAJOR"] + "（" + row["MAJOR_DSCRPTN"] + "）"
                + "\r\n学历要求：" + row["CMPT_QLFC_RBUT"] + "\r\n资格条件：" + row["PRFNL_QLFC"];
        }
    }
}
