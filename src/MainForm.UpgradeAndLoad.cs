/*
 * Handles web-service completion callbacks and the custom-drawn button images of the main form.
 * The search-sync callback replaces local MYSEARCH rows from an XML reply and then sets
 * Program.bolFlagMySearch. The upgrade-check callback either enables timer2 or requests the
 * upgrade file; that request's completion callback writes the file, launches it and closes the
 * form. Load and the mouse handlers each draw one fixed-width frame from a wider image strip into
 * a small transparent bitmap and assign it to a PictureBox. The hover and leave handlers read the
 * shared fields intBigBtn and intSmallBtn, and leave a button's image unchanged when the field
 * holds that button's number.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace VELNOLIA
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// 同步我的搜索记录
        /// </summary>
        /// <param name="sender">Ojbect</param>
        /// <param name="e">UserSeachContrastCompletedEventArgs</param>
        private void client_UserSeachContrastCompleted(object sender, VELNOLIA.ServiceJob.UserSeachContrastCompletedEventArgs e)
        {
            // One connection object serves every delete and insert below, and the XML document
            // parses the service reply.
            DataBaseConnection dataBaseConn = new DataBaseConnection();
            System.Xml.XmlDocument xmldoc = new System.Xml.XmlDocument();
            string strResult = "";
            try
            {
                // Reading Result rethrows any error from the asynchronous call, so a failed or
                // cancelled call lands in the catch instead of passing on the empty default.
                strResult = e.Result;
            }
            catch (Exception)
            {
                // On failure the user sees the busy message and nothing is synced;
                // Program.bolFlagMySearch keeps its previous value.
                MessageBoxEx.Show("服务器繁忙，请稍候再试！");
                return;
            }
            string strSql = "";
            // The reply must be well-formed XML with a RECORD root that holds MYSEARCH1 and
            // MYSEARCH2. LoadXml throws on malformed text, and a missing element makes
            // SelectSingleNode return null so the chained call throws; in both cases this happens
            // before the flag is set.
            xmldoc.LoadXml(strResult);
            System.Xml.XmlNodeList XmlNodeList = xmldoc.SelectSingleNode("RECORD").SelectSingleNode("MYSEARCH1").ChildNodes;
            foreach (System.Xml.XmlNode XmlNode in XmlNodeList)
            {
                // Children of MYSEARCH1 named MYID are skipped. Every other child is treated as
                // one record and must contain its own MYID, XZ_JOB_NAME, CREATE_TIME and USERNAME1
                // elements.
                if (XmlNode.Name != "MYID")
                {
                    // Deleting and then inserting by MYID replaces a record that already exists
                    // locally instead of duplicating it; the insert runs only when deleteData
                    // returns true.
                    if (dataBaseConn.deleteData("delete from MYSEARCH where MYID=" + SqlNumber(XmlNode.SelectSingleNode("MYID").InnerText)))
                    {
                        // USERNAME2 is taken from Program.UserID, not from the XML, so synced rows
                        // are stored under the user of this client. MYID passes through SqlNumber
                        // and the text fields through SqlText before they are spliced into the
                        // statement.
                        dataBaseConn.AddnewData("insert into MYSEARCH(MYID,USERNAME2,XZ_JOB_NAME,CREATE_TIME,USERNAME1)values(" + SqlNumber(XmlNode.SelectSingleNode("MYID").InnerText) + ",'" + SqlText(Program.UserID) + "','" + SqlText(XmlNode.SelectSingleNode("XZ_JOB_NAME").InnerText) + "','" + SqlText(XmlNode.SelectSingleNode("CREATE_TIME").InnerText) + "','" + SqlText(XmlNode.SelectSingleNode("USERNAME1").InnerText) + "')");
                    }
                }
            }
            // MYSEARCH2/MYID lists the ids to remove locally as one comma-separated string, for
            // example "3,7"; an empty string means nothing is deleted.
            strSql = xmldoc.SelectSingleNode("RECORD").SelectSingleNode("MYSEARCH2").SelectSingleNode("MYID").InnerText;
            if (strSql != "")
            {
                if (strSql.Contains(","))
                {
                    // For "3,7" this gives ["3","7"] and two delete statements; empty pieces, such
                    // as those a trailing comma produces, are still passed to SqlNumber.
                    string[] strArray = strSql.Split(',');
                    for (int i = 0; i < strArray.Length; i++)
                    {
                        dataBaseConn.deleteData("delete from MYSEARCH where MYID=" + SqlNumber(strArray[i]));
                    }
                }
                else
                {
                    // A single id such as "5" produces exactly one delete.
                    dataBaseConn.deleteData("delete from MYSEARCH where MYID=" + SqlNumber(strSql));
                }
            }
            // The flag is set only after the parse and every statement have run without throwing;
            // a busy reply or malformed XML leaves it untouched.
            Program.bolFlagMySearch = true;
        }

        #region 升级系统
        /// <summary>
        /// 检测升级
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void client_CheckUpgradeCompleted(object sender, VELNOLIA.ServiceJob.CheckUpgradeCompletedEventArgs e)
        {
            bool isNewest = false;
            try
            {
                // Reading CheckUpgradeResult rethrows any error of the asynchronous call, which
                // the catch turns into the busy message.
                isNewest = e.CheckUpgradeResult;
            }
            catch (Exception)
            {
                MessageBoxEx.Show("服务器繁忙，请稍候再试！");
                // A failed check returns without enabling timer2 and without requesting an
                // upgrade.
                return;
            }

            // A false result requests the upgrade file; a true result enables timer2.
            if (!isNewest)
            {
                // Sends Program.VersionType and Program.VersionNumber. The reply arrives later in
                // client_AutoUpgradeCompleted, so this handler returns at once.
                client.AutoUpgradeAsync(Program.VersionType, Program.VersionNumber);
            }
            else
            {
                // timer2 is enabled only on this branch, so it stays off while an upgrade is
                // pending and after a failed check.
                timer2.Enabled = true;
            }

        }

        /// <summary>
        /// 升级
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void client_AutoUpgradeCompleted(object sender, VELNOLIA.ServiceJob.AutoUpgradeCompletedEventArgs e)
        {
            byte[] returnValue = null;
            try
            {
                // Result carries the raw bytes of the upgrade executable; reading it rethrows any
                // error of the call.
                returnValue = e.Result;
            }
            catch (Exception)
            {
                MessageBoxEx.Show("服务器繁忙，请稍候再试！");
                return;
            }
            if (returnValue == null)
            {
                // A null payload closes this form after the message, so the form does not stay
                // open when the file could not be fetched.
                MessageBoxEx.Show("服务器已断开，无法获取升级文件");
                this.Close();
                return;
            }
            // FileMode.Create overwrites any VELNOLIA_Upgrade.exe already in the startup folder.
            // The stream is closed before Process.Start so the whole file is written before the
            // new process opens it.
            System.IO.FileStream fsObj = new System.IO.FileStream(Application.StartupPath + "\\VELNOLIA_Upgrade.exe", System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite);
            fsObj.Write(returnValue, 0, returnValue.Length);
            fsObj.Close();
            System.Diagnostics.Process.Start(Application.StartupPath + "\\VELNOLIA_Upgrade.exe");
            // The form closes right after the upgrader starts and does not wait for that process.
            this.Close();
        }
        #endregion

        /// <summary>
        /// 页面加载，给控件初始化赋值
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void MainForm_Load(object sender, EventArgs e)
        {
            BitmapRegion.CreateControlRegion(this, null);
            // Each button image is built the same way. The strip is drawn scaled to destRect,
            // whose negative X shifts it left, into a bitmap one frame wide that is first cleared
            // to transparent. Here the 325-wide strip at X = -224 places columns 224 to 331 in the
            // 108-wide bitmap; the strip ends at 325, so the last 7 columns stay transparent.
            Image orign1 = Image.FromFile(Application.StartupPath + "//Images//menu1_1.png");
            Rectangle destRect1 = new Rectangle(-224, 0, 325, 37);
            Bitmap bmp1 = new Bitmap(108, 37);
            Graphics g1 = Graphics.FromImage(bmp1);
            g1.Clear(Color.Transparent);
            g1.DrawImage(orign1, destRect1);

            picPosition.SizeMode = PictureBoxSizeMode.Normal;
            picPosition.Image = bmp1;

            Image orign2 = Image.FromFile(Application.StartupPath + "//Images//menu1.png");
            // X = 0 shows the first frame, columns 0 to 107. picManage and picCivil get this frame
            // of menu1.png, while picPosition got the third frame of menu1_1.png.
            Rectangle destRect2 = new Rectangle(0, 0, 325, 37);
            Bitmap bmp2 = new Bitmap(108, 37);
            Graphics g2 = Graphics.FromImage(bmp2);
            g2.Clear(Color.Transparent);
            g2.DrawImage(orign2, destRect2);

            picManage.SizeMode = PictureBoxSizeMode.Normal;
            picManage.Image = bmp2;

            Image orign3 = Image.FromFile(Application.StartupPath + "//Images//menu1.png");
            Rectangle destRect3 = new Rectangle(0, 0, 325, 37);
            Bitmap bmp3 = new Bitmap(108, 37);
            Graphics g3 = Graphics.FromImage(bmp3);
            g3.Clear(Color.Transparent);
            g3.DrawImage(orign3, destRect3);
            picCivil.SizeMode = PictureBoxSizeMode.Normal;
            picCivil.Image = bmp3;

            // The picClose and picMinbox strips are 81 wide and their bitmaps 27 wide, so X = 0
            // shows the first of three 27-pixel frames.
            Image orign4 = Image.FromFile(Application.StartupPath + "//Images//btnclose1.png");
            Rectangle destRect4 = new Rectangle(0, 0, 81, 20);
            Bitmap bmp4 = new Bitmap(27, 20);
            Graphics g4 = Graphics.FromImage(bmp4);
            g4.Clear(Color.Transparent);
            g4.DrawImage(orign4, destRect4);
            picClose.SizeMode = PictureBoxSizeMode.Normal;
            picClose.Image = bmp4;

            Image orign5 = Image.FromFile(Application.StartupPath + "//Images//btnmin1.png");
            Rectangle destRect5 = new Rectangle(0, 0, 81, 19);
            Bitmap bmp5 = new Bitmap(27, 19);
            Graphics g5 = Graphics.FromImage(bmp5);
            g5.Clear(Color.Transparent);
            g5.DrawImage(orign5, destRect5);
            picMinbox.SizeMode = PictureBoxSizeMode.Normal;
            picMinbox.Image = bmp5;

            Image orign6 = Image.FromFile(Application.StartupPath + "//Images//right_big_btn.png");
            // Small-button strips are 282 wide and are drawn into 96-wide bitmaps. X = -192 shows
            // columns 192 to 287 and leaves the last 6 columns transparent, while X = 0 shows
            // columns 0 to 95.
            Rectangle destRect6 = new Rectangle(-192, 0, 282, 19);
            Bitmap bmp6 = new Bitmap(96, 19);
            Graphics g6 = Graphics.FromImage(bmp6);
            g6.Clear(Color.Transparent);
            g6.DrawImage(orign6, destRect6);
            picSearch.SizeMode = PictureBoxSizeMode.Normal;
            picSearch.Image = bmp6;

            Image orign7 = Image.FromFile(Application.StartupPath + "//Images//right_small_btn.png");
            // This and the other plain small buttons get the first frame of right_small_btn.png;
            // picSearch, picResume and picCil get the third frame of right_big_btn.png.
            Rectangle destRect7 = new Rectangle(0, 0, 282, 19);
            Bitmap bmp7 = new Bitmap(96, 19);
            Graphics g7 = Graphics.FromImage(bmp7);
            g7.Clear(Color.Transparent);
            g7.DrawImage(orign7, destRect7);
            picSearchSet.SizeMode = PictureBoxSizeMode.Normal;
            picSearchSet.Image = bmp7;

            Image orign8 = Image.FromFile(Application.StartupPath + "//Images//right_small_btn.png");
            Rectangle destRect8 = new Rectangle(0, 0, 282, 19);
            Bitmap bmp8 = new Bitmap(96, 19);
            Graphics g8 = Graphics.FromImage(bmp8);
            g8.Clear(Color.Transparent);
            g8.DrawImage(orign8, destRect8);
            picHotWeb.SizeMode = PictureBoxSizeMode.Normal;
            picHotWeb.Image = bmp8;

            Image orign9 = Image.FromFile(Application.StartupPath + "//Images//right_big_btn.png");
            // Same third frame of right_big_btn.png as picSearch, at X = -192.
            Rectangle destRect9 = new Rectangle(-192, 0, 282, 19);
            Bitmap bmp9 = new Bitmap(96, 19);
            Graphics g9 = Graphics.FromImage(bmp9);
            g9.Clear(Color.Transparent);
            g9.DrawImage(orign9, destRect9);
            picResume.SizeMode = PictureBoxSizeMode.Normal;
            picResume.Image = bmp9;

            Image orign10 = Image.FromFile(Application.StartupPath + "//Images//right_small_btn.png");
            Rectangle destRect10 = new Rectangle(0, 0, 282, 19);
            Bitmap bmp10 = new Bitmap(96, 19);
            Graphics g10 = Graphics.FromImage(bmp10);
            g10.Clear(Color.Transparent);
            g10.DrawImage(orign10, destRect10);
            picCollection.SizeMode = PictureBoxSizeMode.Normal;
            picCollection.Image = bmp10;

            Image orign11 = Image.FromFile(Application.StartupPath + "//Images//right_small_btn.png");
            Rectangle destRect11 = new Rectangle(0, 0, 282, 19);
            Bitmap bmp11 = new Bitmap(96, 19);
            Graphics g11 = Graphics.FromImage(bmp11);
            g11.Clear(Color.Transparent);
            g11.DrawImage(orign11, destRect11);
            picJob.SizeMode = PictureBoxSizeMode.Normal;
            picJob.Image = bmp11;

            Image orign12 = Image.FromFile(Application.StartupPath + "//Images//right_big_btn.png");
            // picCil gets the third frame of right_big_btn.png, like picSearch and picResume.
            Rectangle destRect12 = new Rectangle(-192, 0, 282, 19);
            Bitmap bmp12 = new Bitmap(96, 19);
            Graphics g12 = Graphics.FromImage(bmp12);
            g12.Clear(Color.Transparent);
            g12.DrawImage(orign12, destRect12);
            picCil.SizeMode = PictureBoxSizeMode.Normal;
            picCil.Image = bmp12;

            Image orign13 = Image.FromFile(Application.StartupPath + "//Images//right_small_btn.png");
            Rectangle destRect13 = new Rectangle(0, 0, 282, 19);
            Bitmap bmp13 = new Bitmap(96, 19);
            Graphics g13 = Graphics.FromImage(bmp13);
            g13.Clear(Color.Transparent);
            g13.DrawImage(orign13, destRect13);
            picIns.SizeMode = PictureBoxSizeMode.Normal;
            picIns.Image = bmp13;

            Image orign14 = Image.FromFile(Application.StartupPath + "//Images//right_small_btn.png");
            Rectangle destRect14 = new Rectangle(0, 0, 282, 19);
            Bitmap bmp14 = new Bitmap(96, 19);
            Graphics g14 = Graphics.FromImage(bmp14);
            g14.Clear(Color.Transparent);
            g14.DrawImage(orign14, destRect14);
            picOffice.SizeMode = PictureBoxSizeMode.Normal;
            picOffice.Image = bmp14;

            Image orign15 = Image.FromFile(Application.StartupPath + "//Images//right_small_btn.png");
            Rectangle destRect15 = new Rectangle(0, 0, 282, 19);
            Bitmap bmp15 = new Bitmap(96, 19);
            Graphics g15 = Graphics.FromImage(bmp15);
            g15.Clear(Color.Transparent);
            g15.DrawImage(orign15, destRect15);
            picEdu.SizeMode = PictureBoxSizeMode.Normal;
            picEdu.Image = bmp15;

            Image orign16 = Image.FromFile(Application.StartupPath + "//Images//right_small_btn.png");
            // picOthers gets the first frame of right_small_btn.png, like picSearchSet and the
            // other plain small buttons.
            Rectangle destRect16 = new Rectangle(0, 0, 282, 19);
            Bitmap bmp16 = new Bitmap(96, 19);
            Graphics g16 = Graphics.FromImage(bmp16);
            g16.Clear(Color.Transparent);
            g16.DrawImage(orign16, destRect16);
            picCollection.SizeMode = PictureBoxSizeMode.Normal;
            picOthers.Image = bmp16;
        }

        #region 鼠标离开*经过*事件
        /// <summary>
        /// 鼠标落在按钮上大图标效果
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picPosition_MouseHover(object sender, EventArgs e)
        {
            // While intBigBtn is 1, hovering leaves the current image in place; any other value
            // shows the middle frame of menu1_2.png.
            if (intBigBtn != 1)
            {
                Image orign1 = Image.FromFile(Application.StartupPath + "//Images//menu1_2.png");
                // X = -112 places columns 112 to 219 of the 325-wide strip in the 108-wide bitmap.
                Rectangle destRect1 = new Rectangle(-112, 0, 325, 37);
                Bitmap bmp1 = new Bitmap(108, 37);
                Graphics g1 = Graphics.FromImage(bmp1);
                g1.Clear(Color.Transparent);
                g1.DrawImage(orign1, destRect1);

                picPosition.SizeMode = PictureBoxSizeMode.Normal;
                picPosition.Image = bmp1;
            }

        }

        /// <summary>
        /// 鼠标离开按钮大图标效果
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picPosition_MouseLeave(object sender, EventArgs e)
        {
            // Unless intBigBtn is 1, leaving restores the first frame of menu1.png, not the
            // menu1_1.png frame that Load gave this button.
            if (intBigBtn != 1)
            {
                Image orign1 = Image.FromFile(Application.StartupPath + "//Images//menu1.png");
                Rectangle destRect1 = new Rectangle(0, 0, 325, 37);
                Bitmap bmp1 = new Bitmap(108, 37);
                Graphics g1 = Graphics.FromImage(bmp1);
                g1.Clear(Color.Transparent);
                g1.DrawImage(orign1, destRect1);
                picPosition.SizeMode = PictureBoxSizeMode.Normal;
                picPosition.Image = bmp1;
            }

        }

        /// <summary>
        /// 鼠标点击按钮大图标效果
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picPosition_MouseDown(object sender, MouseEventArgs e)
        {
            // MouseDown has no intBigBtn check, so every press draws the third frame of
            // menu1_3.png at X = -224, the same offset Load used for this button.
            Image orign1 = Image.FromFile(Application.StartupPath + "//Images//menu1_3.png");
            Rectangle destRect1 = new Rectangle(-224, 0, 325, 37);
            Bitmap bmp1 = new Bitmap(108, 37);
            Graphics g1 = Graphics.FromImage(bmp1);
            g1.Clear(Color.Transparent);
            g1.DrawImage(orign1, destRect1);

            picPosition.SizeMode = PictureBoxSizeMode.Normal;
            picPosition.Image = bmp1;
        }

        /// <summary>
        /// 大小图标经过样式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picManage_MouseHover(object sender, EventArgs e)
        {
            // picManage follows the same pattern, with 2 as its intBigBtn guard value.
            if (intBigBtn != 2)
            {
                Image orign1 = Image.FromFile(Application.StartupPath + "//Images//menu1_2.png");
                Rectangle destRect1 = new Rectangle(-112, 0, 325, 37);
                Bitmap bmp1 = new Bitmap(108, 37);
                Graphics g1 = Graphics.FromImage(bmp1);
                g1.Clear(Color.Transparent);
                g1.DrawImage(orign1, destRect1);
                picManage.SizeMode = PictureBoxSizeMode.Normal;
                picManage.Image = bmp1;
            }
        }

        /// <summary>
        /// 大小图标离开样式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picManage_MouseLeave(object sender, EventArgs e)
        {
            // Leaving restores the first frame of menu1.png unless intBigBtn is 2.
            if (intBigBtn != 2)
            {
                Image orign1 = Image.FromFile(Application.StartupPath + "//Images//menu1.png");
                Rectangle destRect1 = new Rectangle(0, 0, 325, 37);
                Bitmap bmp1 = new Bitmap(108, 37);
                Graphics g1 = Graphics.FromImage(bmp1);
                g1.Clear(Color.Transparent);
                g1.DrawImage(orign1, destRect1);
                picManage.SizeMode = PictureBoxSizeMode.Normal;
                picManage.Image = bmp1;
            }
        }

        /// <summary>
        /// 大小图标点击样式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picManage_MouseDown(object sender, MouseEventArgs e)
        {
            // A press always shows the third frame of menu1_3.png, whatever intBigBtn holds.
            Image orign1 = Image.FromFile(Application.StartupPath + "//Images//menu1_3.png");
            Rectangle destRect1 = new Rectangle(-224, 0, 325, 37);
            Bitmap bmp1 = new Bitmap(108, 37);
            Graphics g1 = Graphics.FromImage(bmp1);
            g1.Clear(Color.Transparent);
            g1.DrawImage(orign1, destRect1);
            picManage.SizeMode = PictureBoxSizeMode.Normal;
            picManage.Image = bmp1;
        }

        /// <summary>
        /// 鼠标经过大图标效果
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picCivil_MouseHover(object sender, EventArgs e)
        {
            // picCivil follows the same pattern, with 3 as its intBigBtn guard value.
            if (intBigBtn != 3)
            {
                Image orign1 = Image.FromFile(Application.StartupPath + "//Images//menu1_2.png");
                Rectangle destRect1 = new Rectangle(-112, 0, 325, 37);
                Bitmap bmp1 = new Bitmap(108, 37);
                Graphics g1 = Graphics.FromImage(bmp1);
                g1.Clear(Color.Transparent);
                g1.DrawImage(orign1, destRect1);
                picCivil.SizeMode = PictureBoxSizeMode.Normal;
                picCivil.Image = bmp1;
            }
        }

        /// <summary>
        /// 鼠标离开大图标效果
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picCivil_MouseLeave(object sender, EventArgs e)
        {
            // Leaving restores the first frame of menu1.png unless intBigBtn is 3.
            if (intBigBtn != 3)
            {
                Image orign1 = Image.FromFile(Application.StartupPath + "//Images//menu1.png");
                Rectangle destRect1 = new Rectangle(0, 0, 325, 37);
                Bitmap bmp1 = new Bitmap(108, 37);
                Graphics g1 = Graphics.FromImage(bmp1);
                g1.Clear(Color.Transparent);
                g1.DrawImage(orign1, destRect1);
                picCivil.SizeMode = PictureBoxSizeMode.Normal;
                picCivil.Image = bmp1;
            }
        }

        /// <summary>
        /// 鼠标点击效果
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picCivil_MouseDown(object sender, MouseEventArgs e)
        {
            // A press always draws the third frame, as it does for the other large buttons.
            Image orign1 = Image.FromFile(Application.StartupPath + "//Images//menu1_3.png");
            Rectangle destRect1 = new Rectangle(-224, 0, 325, 37);
            Bitmap bmp1 = new Bitmap(108, 37);
            Graphics g1 = Graphics.FromImage(bmp1);
            g1.Clear(Color.Transparent);
            g1.DrawImage(orign1, destRect1);
            picCivil.SizeMode = PictureBoxSizeMode.Normal;
            picCivil.Image = bmp1;
        }

        /// <summary>
        /// 鼠标经过普通按钮显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picSearch_MouseHover(object sender, EventArgs e)
        {
            // Small buttons are guarded by intSmallBtn instead, and picSearch is number 1.
            if (intSmallBtn != 1)
            {
                Image orign1 = Image.FromFile(Application.StartupPath + "//Images//right_big_btn_over.png");
                // These handlers draw into 94-wide bitmaps, so X = -96 places columns 96 to 189 of
                // the 282-wide strip.
                Rectangle destRect1 = new Rectangle(-96, 0, 282, 19);
                Bitmap bmp1 = new Bitmap(94, 19);
                Graphics g1 = Graphics.FromImage(bmp1);
                g1.Clear(Color.Transparent);
                g1.DrawImage(orign1, destRect1);
                picSearch.SizeMode = PictureBoxSizeMode.Normal;
                picSearch.Image = bmp1;
            }
        }

        /// <summary>
        /// 离开普通按钮恢复
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picSearch_MouseLeave(object sender, EventArgs e)
        {
            if (intSmallBtn != 1)
            {
                // Leaving restores the first frame of right_small_btn.png, whereas Load gave
                // picSearch the third frame of right_big_btn.png.
                Image orign1 = Image.FromFile(Application.StartupPath + "//Images//right_small_btn.png");
                Rectangle destRect1 = new Rectangle(0, 0, 282, 19);
                Bitmap bmp1 = new Bitmap(94, 19);
                Graphics g1 = Graphics.FromImage(bmp1);
                g1.Clear(Color.Transparent);
                g1.DrawImage(orign1, destRect1);
                picSearch.SizeMode = PictureBoxSizeMode.Normal;
                picSearch.Image = bmp1;
            }
        }

        /// <summary>
        /// 鼠标点击按钮效果
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picSearch_MouseDown(object sender, MouseEventArgs e)
        {
            // A press always draws right_hige_btn.png at X = -192, which places columns 192 to 285
            // in the 94-wide bitmap.
            Image orign1 = Image.FromFile(Application.StartupPath + "//Images//right_hige_btn.png");
            Rectangle destRect1 = new Rectangle(-192, 0, 282, 19);
            Bitmap bmp1 = new Bitmap(94, 19);
            Graphics g1 = Graphics.FromImage(bmp1);
            g1.Clear(Color.Transparent);
            g1.DrawImage(orign1, destRect1);
            picSearch.SizeMode = PictureBoxSizeMode.Normal;
            picSearch.Image = bmp1;
        }

        /// <summary>
        /// 鼠标经过按钮效果
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picSearchSet_MouseHover(object sender, EventArgs e)
        {
            // picSearchSet is guarded by intSmallBtn value 2; otherwise it shows the middle frame
            // of right_big_btn_over.png.
            if (intSmallBtn != 2)
            {
                Image orign1 = Image.FromFile(Application.StartupPath + "//Images//right_big_btn_over.png");
                Rectangle destRect1 = new Rectangle(-96, 0, 282, 19);
                Bitmap bmp1 = new Bitmap(94, 19);
                Graphics g1 = Graphics.FromImage(bmp1);
                g1.Clear(Color.Transparent);
                g1.DrawImage(orign1, destRect1);
                picSearchSet.SizeMode = PictureBoxSizeMode.Normal;
                picSearchSet.Image = bmp1;
            }
        }

        /// <summary>
        /// 鼠标离开按钮效果
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picSearchSet_MouseLeave(object sender, EventArgs e)
        {
            // Unless intSmallBtn is 2, leaving restores the first frame of right_small_btn.png,
            // the frame Load gave this button.
            if (intSmallBtn != 2)
            {
                Image orign1 = Image.FromFile(Application.StartupPath + "//Images//right_small_btn.png");
                Rectangle destRect1 = new Rectangle(0, 0, 282, 19);
                Bitmap bmp1 = new Bitmap(94, 19);
                Graphics g1 = Graphics.FromImage(bmp1);
                g1.Clear(Color.Transparent);
                g1.DrawImage(orign1, destRect1);
                picSearchSet.SizeMode = PictureBoxSizeMode.Normal;
                picSearchSet.Image = bmp1;
            }
        }
        #endregion
    }
}
