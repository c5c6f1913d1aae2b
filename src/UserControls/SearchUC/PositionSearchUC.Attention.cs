/*
 * Handles clicks in the position search control: a link opens a job detail window placed near the
 * control, and each hide label closes one of three panels and sets all three first-click flags
 * back to true.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace VELNOLIA.UserControls.SearchUC
{
    /// <summary>
    /// 职位搜索
    /// </summary>
    public partial class PositionSearchUC : UserControl
    {
        #region 私有事件处理

        private void llblNewatt1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // A link showing this fixed prompt text instead of a job ignores the click.
            if (this.llblNewatt1.Text == "亲，只有超级体验才能关注更多呢！")
            { return; }
            if (((LinkLabel)sender).Tag != null)
            {
                #region 职位详情
                // A Tag that is not an integer makes int.Parse throw, and the empty catch swallows
                // it, so nothing opens.
                try
                {
                    string strId = ((LinkLabel)sender).Tag.ToString();
                    int intId = int.Parse(strId);
                    VELNOLIA.Forms.PositionSearch.SearchDetail seaDetail = new global::VELNOLIA.Forms.PositionSearch.SearchDetail();
                    seaDetail.IntJobid = intId;
                    seaDetail.Show();
                    // Treats the detail window as 860 pixels wide and places it 25 above and 100
                    // right of this control, clamped to the primary screen's working area. For
                    // example, with width 1366 and X 600, x is 700; 700+860 exceeds 1366, so x
                    // becomes 506.
                    int y = this.Location.Y - 25;
                    if (y < 0) { y = 0; }
                    int x = this.Location.X + 100;
                    if (x + 860 > Screen.PrimaryScreen.WorkingArea.Width) { x = Screen.PrimaryScreen.WorkingArea.Width - 860; }
                    seaDetail.Location = new Point(x, y);
                    DialogResult res = seaDetail.DialogResult;
                    if (res == DialogResult.OK)
                    {
                    }
                    else
                    {
                    }
                }
                catch (Exception) { }
                #endregion
            }
        }
        /// <summary>
        /// Each hide handler resets all three flags, not only the one for its own panel.
        /// </summary>
        private void lblHide1_Click(object sender, EventArgs e)
        {
            this.pnlNewJobsearch.Visible = false;
            this.blnFirstclick1 = true;
            this.blnFirstclick2 = true;
            this.blnFirstclick3 = true;
        }
        private void lblHide2_Click(object sender, EventArgs e)
        {
            this.pnlNewAttention.Visible = false;
            this.blnFirstclick1 = true;
            this.blnFirstclick2 = true;
            this.blnFirstclick3 = true;
        }
        private void lblHide3_Click(object sender, EventArgs e)
        {
            this.pnlMyJobsearch.Visible = false;
            this.blnFirstclick1 = true;
            this.blnFirstclick2 = true;
            this.blnFirstclick3 = true;
        }

        #endregion

    }
}
