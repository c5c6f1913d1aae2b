/*
 * Navigation helpers for the main form: ShowSection picks a big button and shows only its row of
 * small buttons, SelectButton highlights one small button, ShowPage swaps the page inside pnlUC,
 * and ShowCivil combines the last two for the civil-service notice types. They set the shared
 * fields intBigBtn, intSmallBtn, intCivilFlag and currentUC, which the click handlers read to
 * avoid rebuilding a page already shown.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace VELNOLIA
{
    public partial class MainForm
    {
        #region 导航：大按钮、小按钮、换页
        //选中第 intBig 个大按钮（1职位搜索 2个人管理 3公务员）：画选中图，另两个恢复常态，只显示它下面的小按钮
        private void ShowSection(int intBig)
        {
            intBigBtn = intBig;
            // With intCivilFlag reset to 0, the next ShowCivil call always builds its page.
            intCivilFlag = 0;
            PictureBox[] bigs = { picPosition, picManage, picCivil };
            bigs[intBig - 1].SizeMode = PictureBoxSizeMode.Normal;
            // Drawing the 325-wide strip at x -224 puts its part from 224 onward into the
            // 108-pixel bitmap.
            bigs[intBig - 1].Image = Sprite("/Images/menu1_1.png", new Rectangle(-224, 0, 325, 37), 108);
            // Called after intBigBtn is set, so each handler runs with the new selection.
            picPosition_MouseLeave(this, EventArgs.Empty);
            picManage_MouseLeave(this, EventArgs.Empty);
            picCivil_MouseLeave(this, EventArgs.Empty);
            PictureBox[][] smalls = { new PictureBox[] { picSearch, picSearchSet, picHotWeb }, new PictureBox[] { picResume, picCollection, picJob, picPublic },
                new PictureBox[] { picCil, picIns, picOffice, picEdu, picOthers } };
            for (int i = 0; i < smalls.Length; i++)
            {
                foreach (PictureBox pic in smalls[i])
                {
                    // Only the row at index intBig - 1 stays visible; e.g. intBig 2 shows
                    // picResume through picPublic.
                    pic.Visible = i == intBig - 1;
                }
            }
        }

        //选中小按钮 pic（intSmallBtn 记为 intSmall）：画选中图，其余小按钮经各自的 MouseLeave 恢复常态
        private void SelectButton(int intSmall, PictureBox pic)
        {
            intSmallBtn = intSmall;
            pic.SizeMode = PictureBoxSizeMode.Normal;
            // Drawing the 282-wide strip at -192 puts its part from 192 onward into a 94-pixel
            // bitmap.
            pic.Image = Sprite("/Images/right_big_btn.png", new Rectangle(-192, 0, 282, 19), 94);
            EventHandler[] leaves = { picSearch_MouseLeave, picSearchSet_MouseLeave, picHotWeb_MouseLeave, picResume_MouseLeave, picCollection_MouseLeave, picJob_MouseLeave,
                picPublic_MouseLeave, picCil_MouseLeave, picIns_MouseLeave, picOffice_MouseLeave, picEdu_MouseLeave, picOthers_MouseLeave };
            foreach (EventHandler leave in leaves)
            {
                // intSmallBtn is already set, so each handler runs with the new selection.
                leave(this, EventArgs.Empty);
            }
        }

        //换页：释放 pnlUC 里原来的页面，放入新页面（null：等同步完成后由完成事件放入），换说明图
        private void ShowPage(UserControl uc, string strDes)
        {
            // Copied into an ArrayList first, because disposing a control removes it from
            // pnlUC.Controls and would change the collection during the loop.
            foreach (Control con in new ArrayList(pnlUC.Controls))
            {
                con.Dispose();
            }
            pnlUC.Controls.Clear();
            // The description image is Images/<strDes>.png under the start-up folder.
            picDes.Image = new Bitmap(Application.StartupPath + "/Images/" + strDes + ".png");
            currentUC = uc;
            if (uc != null)
            {
                pnlUC.Controls.Add(uc);
                uc.Dock = DockStyle.Fill;
            }
        }

        //公务员栏目的第 intType 类公告（picOthers_Click 为第5类）
        private void ShowCivil(int intType, PictureBox pic, string strDes)
        {
            if (intCivilFlag != intType)
            {
                intCivilFlag = intType;
                // Types 1 to 5 map to small-button numbers 7 to 11, e.g. type 3 gives 9.
                SelectButton(6 + intType, pic);
                ShowPage(new Recruitment(intType), strDes);
            }
        }

        //从横排的按钮图中截一段：rec 为整图画到位图上的位置
        private static Bitmap Sprite(string strFile, Rectangle rec, int intWidth)
        {
            // The bitmap takes its width from intWidth and its height from rec.
            Bitmap bit = new Bitmap(intWidth, rec.Height);
            using (Image img = Image.FromFile(Application.StartupPath + strFile))
            using (Graphics g = Graphics.FromImage(bit))
            {
                // Cleared to transparent so any area the strip does not cover stays see-through.
                g.Clear(Color.Transparent);
                g.DrawImage(img, rec);
            }
            return bit;
        }
        #endregion
    }
}
