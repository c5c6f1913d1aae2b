/*
 * Builds a one-row pager from its constructor arguments: a record summary, previous and next
 * links, page-number links around the current page, and a jump box. OnLayout lines every child up
 * left to right, and a page-number click hands that number to the hosting search form.
 */
using System;
using System.Windows.Forms;

namespace VELNOLIA
{
    /// <summary>
    /// 分页条：上一页、页码、下一页、记录信息、跳转到第几页；页码链接调用所在 FrmSearchList 的 setpageindex
    /// </summary>
    public partial class PageControl : System.Windows.Forms.UserControl
    {
        /// <param name="intPageindex">当前页</param>
        /// <param name="intPagecount">总页数</param>
        /// <param name="intRecords">总记录数</param>
        /// <param name="intLinks">页码链接数加一（最多显示5个页码）</param>
        public PageControl(int intPageindex, int intPagecount, int intRecords, int intLinks)
        {
            InitializeComponent();
            lbInfo.Text = "共" + intRecords + "条 第" + intPageindex + "/" + intPagecount + "页";
            btnpre.Enabled = intPageindex > 1;
            btnnext.Enabled = intPageindex < intPagecount;
            //当前页附近的页码
            int intFirst = Math.Max(1, Math.Min(intPageindex - 2, intPagecount - intLinks + 2));
            for (int i = intFirst; i < intFirst + intLinks - 1 && i <= intPagecount; i++)
            {
                LinkLabel llblPage = new LinkLabel();
                llblPage.AutoSize = true;
                llblPage.Margin = new Padding(2, 0, 2, 0);
                llblPage.Text = i.ToString();
                llblPage.Enabled = i != intPageindex;
                llblPage.LinkClicked += llblPage_LinkClicked;
                pnlPages.Controls.Add(llblPage);
            }
        }

        //各控件从左到右依次排开
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int x = 0;
            foreach (Control ctl in Controls)
            {
                ctl.Left = x;
                x += ctl.Width + 2;
            }
        }

        /// <summary>
        /// The hosting form must be a FrmSearchList, or this cast throws.
        /// </summary>
        private void llblPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ((Forms.PositionSearch.FrmSearchList)FindForm()).setpageindex(int.Parse(((LinkLabel)sender).Text));
        }
    }
}
