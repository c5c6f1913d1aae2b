/*
 * A borderless WinForms dialog that lists the current user's rows from TX_CustTemplate, one
 * SelectDotListUC per row inside panel3, and lets the user pick a replacement type for each row.
 * CreateSelectDotList builds that list in the constructor and rebuilds it after each successful
 * update. The generate button gathers rows whose label3.Tag is "true" into hsUp and starts
 * UpdateTemplateAsync on the job service. client_UpdateTemplateCompleted then reads hsUp to write
 * TitleName back to the table, deletes matching .doc and .ini files from temp_file, and refreshes
 * the list. Title-bar buttons are painted by cropping frames out of a sprite image, and dragging
 * picHead moves the window.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using VELNOLIA.UserControls.ManageUC.ResumeUC;

namespace VELNOLIA.Forms.Manage.Resume
{
    public class SelectDot : Form
    {
        /// <summary>
        /// Used only by CreateSelectDotList to run its SELECT.
        /// </summary>
        private DataBaseConnection dbc = new DataBaseConnection();
        /// <summary>
        /// Holds the negated press position inside picHead, so MouseMove can add it to the screen
        /// position to get the new form origin.
        /// </summary>
        private System.Drawing.Point startPoint;
        /// <summary>
        /// True only between picHead MouseDown and MouseUp; MouseMove moves the form only while it
        /// is set.
        /// </summary>
        private bool isMouseDown = false;
        /// <summary>
        /// Maps resume name (label3 text) to "type,field" (cbox_dot text, a comma, label1 text).
        /// The click handler fills it and the completion handler reads it, so the handler sees
        /// whatever table the field holds when it runs.
        /// </summary>
        private Hashtable hsUp = null;
        /// <summary>
        /// Collects the label1 text of every updated row, which is used to match file names in
        /// temp_file. Nothing clears it, so names from earlier updates are matched again on later
        /// ones.
        /// </summary>
        private List<String> lstResumeName = new List<string>();
        public SelectDot()
        {
            InitializeComponent(); 
            // Double buffering makes the form paint to an off-screen buffer first, which cuts
            // flicker while the form is dragged and the buttons are repainted.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            this.UpdateStyles();
            // Runs before Load, so the rows already exist when SetFont and the image setup run.
            CreateSelectDotList();
        }

        //自动生成替换条列表
        public void CreateSelectDotList()
        {
            // Removal is done in a second pass because removing controls while a foreach walks
            // panel3.Controls would change the collection being enumerated. Only SelectDotListUC
            // children are removed and disposed.
            ArrayList al = new ArrayList();
            foreach (Control item in this.panel3.Controls)
            {
                if (item is SelectDotListUC)
                {
                    al.Add(item);
                }
            }
            for (int i = 0; i < al.Count; i++)
            {
                this.panel3.Controls.Remove((SelectDotListUC)al[i]);
                ((SelectDotListUC)al[i]).Dispose();
            }
            // Selects the templates whose SourceName equals the UserName of Program.UserID. The
            // column indexes used below are 0 = ResumeName, 1 = FieldName and 2 = TitleName.
            // SourceName is not read.
            string sqlstring = "SELECT [ResumeName],[FieldName],[TitleName],[SourceName] FROM [db_Manage].[dbo].[TX_CustTemplate] WHERE SourceName =(SELECT UserName FROM dbo.HR_SysUser WHERE UserID = " + Program.UserID + ")";
            DataTable dt = new DataTable();
            dt = dbc.GetDataTable(sqlstring);
            // A 1-based counter that gives each row its control name and its vertical slot.
            int m = 1;
            foreach (DataRow item in dt.Rows)
            {
                SelectDotListUC selectDotListUC = new SelectDotListUC();
                selectDotListUC.Name = "selectDotListUC" + m.ToString();
                selectDotListUC.label1.Text = item.ItemArray[1].ToString();

                //读取替换类型
                CommonCS.CommonClass cc = new CommonCS.CommonClass();
                List<string> typeList = cc.ReadType();
                
                //将替换类型给入combobox
                for (int i = 0; i < typeList.Count; i++)
                {
                    selectDotListUC.cbox_dot.Items.Add(typeList[i].ToString());                   
                }
                // Shows the stored TitleName as the row's current type.
                selectDotListUC.cbox_dot.Text = item.ItemArray[2].ToString();
                // label3 holds ResumeName, which later becomes the hsUp key and the WHERE value
                // for ResumeName.
                selectDotListUC.label3.Text = item.ItemArray[0].ToString();
                // Rows are stacked 30 px apart: m=1 sits at y=0 and m=3 at y=60. Since panel3 is
                // 160 px tall and AutoScroll is on, rows from the sixth one down are reached by
                // scrolling.
                Point pi = new Point(0, (m - 1) * 30);
                selectDotListUC.Location = pi;
                panel3.Controls.Add(selectDotListUC);
                m = m + 1;
            }
        }

        private void kryptonButton3_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //设置窗体中控件字体
        private void SetFont()
        {
            this.lblMsg1.StateNormal.ShortText.Font = Program.frmTitleFont;
            Control con;
            foreach (var item in this.pnlBody.Controls)
            {
                con = (Control)item;
                if (con.Name.Contains("label"))
                {
                    con.Font = Program.lblitemFont;
                }
                if (con.Name.Contains("Lbl"))
                {
                    con.Font = Program.lblitemFont;
                }
                if (con.Name.Contains("btn")) //按钮
                {
                    ((ComponentFactory.Krypton.Toolkit.KryptonButton)con).StateNormal.Content.ShortText.Font = Program.btnFont;
                    ((ComponentFactory.Krypton.Toolkit.KryptonButton)con).StateTracking.Content.ShortText.Font = Program.btnFont;
                    ((ComponentFactory.Krypton.Toolkit.KryptonButton)con).StatePressed.Content.ShortText.Font = Program.btnFont;
                }
            }

            // In panel2, label1 and label2 match "label" and get the list-header font.
            foreach (var item in this.panel2.Controls)
            {
                con = (Control)item;
                if (con.Name.Contains("label"))
                {
                    con.Font = Program.fontListHead;
                }
            }
        }
        private void SelectDot_Load(object sender, EventArgs e)
        {
            // Both image paths sit under the Image folder next to the executable, and a missing
            // file throws during Load.
            BitmapRegion.CreateControlRegion(this, new Bitmap(Application.StartupPath + @"/Image/background-apply.gif"));

            Image img = Image.FromFile(Application.StartupPath + @"/Image/关闭区域.png");
            // The sprite is drawn at 118x28 into a 30x30 bitmap, so only its leftmost columns
            // show. The event handlers shift the x origin to 0, -42 or -84 to show the frame that
            // starts 0, 42 or 84 px into the strip.
            Rectangle rect = new Rectangle(0, 0, 118, 28);
            Bitmap bmp = new Bitmap(30, 30);
            Graphics g = Graphics.FromImage(bmp);

            g.Clear(Color.Transparent);
            g.DrawImage(img, rect);
            this.picColsebtn.SizeMode = PictureBoxSizeMode.Normal;
            this.picColsebtn.Image = bmp;


            img = Image.FromFile(Application.StartupPath + @"/Image/最小化按钮.png");
            rect = new Rectangle(0, 0, 118, 28);
            bmp = new Bitmap(30, 30);
            g = Graphics.FromImage(bmp);

            g.Clear(Color.Transparent);
            g.DrawImage(img, rect);
            this.picMinbtn.SizeMode = PictureBoxSizeMode.Normal;
            this.picMinbtn.Image = bmp;

            SetFont();
        }


        private void picColsebtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void picClosebtn_MouseDown(object sender, MouseEventArgs e)
        {
            Image img = Image.FromFile(Application.StartupPath + @"/Image/关闭区域.png");
            // An x of -84 puts sprite column 84 at bitmap x 0, so the 28 px box shows columns 84
            // to 111, the frame used while pressed.
            Rectangle rect = new Rectangle(-84, 0, 118, 28);
            Bitmap bmp = new Bitmap(28, 28);
            Graphics g = Graphics.FromImage(bmp);

            g.Clear(Color.Transparent);
            g.DrawImage(img, rect);
            this.picColsebtn.SizeMode = PictureBoxSizeMode.Normal;
            this.picColsebtn.Image = bmp;
        }

        private void picClosebtn_MouseHover(object sender, EventArgs e)
        {
            Image img = Image.FromFile(Application.StartupPath + @"/Image/关闭区域.png");
            // An x of -42 shows sprite columns 42 to 69 while the pointer hovers.
            Rectangle rect = new Rectangle(-42, 0, 118, 28);
            Bitmap bmp = new Bitmap(28, 28);
            Graphics g = Graphics.FromImage(bmp);
            g.Clear(Color.Transparent);
            g.DrawImage(img, rect);
            this.picColsebtn.SizeMode = PictureBoxSizeMode.Normal;
            this.picColsebtn.Image = bmp;
        }

        private void picClosebtn_MouseLeave(object sender, EventArgs e)
        {
            Image img = Image.FromFile(Application.StartupPath + @"/Image/关闭区域.png");
            Rectangle rect = new Rectangle(0, 0, 118, 28);
            Bitmap bmp = new Bitmap(28, 28);
            Graphics g = Graphics.FromImage(bmp);

            g.Clear(Color.Transparent);
            g.DrawImage(img, rect);
            this.picColsebtn.SizeMode = PictureBoxSizeMode.Normal;
            this.picColsebtn.Image = bmp;
        }
        //拖动窗体
        private void picHead_MouseDown(object sender, MouseEventArgs e)
        {
            isMouseDown = true;
            // Example: a press at (10,5) inside picHead with the mouse later at screen (300,200)
            // gives Offset(-10,-5), so Location becomes (290,195) and the grab point stays under
            // the cursor. This works because picHead starts at the form's origin and the form has
            // no border.
            startPoint = new System.Drawing.Point(-e.X, -e.Y);
        }

        private void picHead_MouseMove(object sender, MouseEventArgs e)
        {
            if (isMouseDown)
            {
                System.Drawing.Point mousePos = MousePosition;
                mousePos.Offset(startPoint.X, startPoint.Y);
                Location = mousePos;
            }
        }

        private void picHead_MouseUp(object sender, MouseEventArgs e)
        {
            isMouseDown = false;
        }

        private void picMinbtn_Click(object sender, EventArgs e)
        {
            // picMinbtn is created with Visible false, so this and the other picMinbtn handlers
            // run only if it is made visible.
            this.WindowState = FormWindowState.Minimized;
        }

        private void picMinbtn_MouseHover(object sender, EventArgs e)
        {
            Image img = Image.FromFile(Application.StartupPath + @"/Image/最小化按钮.png");
            Rectangle rect = new Rectangle(-42, 0, 118, 28);
            Bitmap bmp = new Bitmap(30, 30);
            Graphics g = Graphics.FromImage(bmp);


            g.Clear(Color.Transparent);
            g.DrawImage(img, rect);
            this.picMinbtn.SizeMode = PictureBoxSizeMode.Normal;
            this.picMinbtn.Image = bmp;
        }

        private void picMinbtn_MouseDown(object sender, MouseEventArgs e)
        {
            Image img = Image.FromFile(Application.StartupPath + @"/Image/最小化按钮.png");
            Rectangle rect = new Rectangle(-84, 0, 118, 28);
            Bitmap bmp = new Bitmap(30, 30);
            Graphics g = Graphics.FromImage(bmp);

            g.Clear(Color.Transparent);
            g.DrawImage(img, rect);
            this.picMinbtn.SizeMode = PictureBoxSizeMode.Normal;
            this.picMinbtn.Image = bmp;
        }

        private void picMinbtn_MouseLeave(object sender, EventArgs e)
        {
            Image img = Image.FromFile(Application.StartupPath + @"/Image/最小化按钮.png");
            Rectangle rect = new Rectangle(0, 0, 118, 28);
            Bitmap bmp = new Bitmap(30, 30);
            Graphics g = Graphics.FromImage(bmp);

            g.Clear(Color.Transparent);
            g.DrawImage(img, rect);
            this.picMinbtn.SizeMode = PictureBoxSizeMode.Normal;
            this.picMinbtn.Image = bmp;
        }

        //查看模板
        private void kryptonLinkLabel1_LinkClicked(object sender, EventArgs e)
        {
            // Shared by all three link labels. The clicked label's Tag becomes ResumeName1, which
            // is "标准模板" for kryptonLinkLabel1 and an empty string for the other two. Each click
            // opens a new modeless Scan.
            VELNOLIA.Forms.Manage.Resume.Scan sc = new Scan();
            sc.BolFlag = true;
            sc.ResumeName1 = ((ComponentFactory.Krypton.Toolkit.KryptonLinkLabel)sender).Tag.ToString();         
            sc.Show();
        }

        //生成替换信息
        private void kryptonButton2_Click(object sender, EventArgs e)
        {
            VELNOLIA.ServiceJob.JobService ws = new VELNOLIA.ServiceJob.JobService();
            try
            {
                // A new table is made on every click, so only rows flagged at this moment are
                // sent.
                hsUp = new System.Collections.Hashtable();
                if (this.panel3.Controls.Count > 0)
                {
                    for (int i = 0; i < this.panel3.Controls.Count; i++)
                    {
                        if (this.panel3.Controls[i] is SelectDotListUC)
                        {
                            // A row whose label3.Tag is null throws here and falls through to the
                            // catch.
                            if (((SelectDotListUC)this.panel3.Controls[i]).label3.Tag.ToString() == "true")
                            {
                                // Hashtable.Add throws on a duplicate key, so two flagged rows
                                // with the same ResumeName abort the whole submit into the catch.
                                hsUp.Add(((SelectDotListUC)this.panel3.Controls[i]).label3.Text, ((SelectDotListUC)this.panel3.Controls[i]).cbox_dot.Text + ","
                                    + ((SelectDotListUC)this.panel3.Controls[i]).label1.Text);
                            }
                        }
                    }
                }
                if (hsUp.Count > 0)
                {
                    string strUpName = "";
                    string strUpPath = "";
                    // Builds parallel comma lists. Rows A→"T1,F1" and B→"T2,F2" give "A,B," and
                    // "T1,T2,", which TrimEnd turns into "A,B" and "T1,T2". Both strings are built
                    // in the same pass over the table, so positions stay paired even though
                    // Hashtable order is not insertion order.
                    foreach (System.Collections.DictionaryEntry itemd in hsUp)
                    {
                        strUpName = strUpName + itemd.Key.ToString() + ",";
                        strUpPath = strUpPath + itemd.Value.ToString().Split(',')[0] + ",";
                    }
                    // Only the type part is sent as the path list, and the field part stays in
                    // hsUp for the completion handler. If no row is flagged, nothing is sent and
                    // no message appears.
                    ws.UpdateTemplateAsync(strUpName.TrimEnd(','), strUpPath.TrimEnd(','), Program.UserName, Program.UserPwd);
                    ws.UpdateTemplateCompleted += new VELNOLIA.ServiceJob.UpdateTemplateCompletedEventHandler(client_UpdateTemplateCompleted);
                }
            }
            catch (Exception ex)
            {                
                MessageBoxEx.Show("修改资料出错！修改无效");
                try
                {
                    // The error report is fire-and-forget, and any exception it raises is
                    // swallowed.
                    ws.UpLoadErrorAsync("替换信息UpdateTemplateAsync", ex.Message, System.DateTime.Now.ToString(), Program.UserName, Program.UserPwd);
                }
                catch (Exception)
                {
                }
            }
        }

        private void client_UpdateTemplateCompleted(object sender, VELNOLIA.ServiceJob.UpdateTemplateCompletedEventArgs e)
        {
            VELNOLIA.Middle.ResumeCS rCs = new VELNOLIA.Middle.ResumeCS();
            string filePath = "";
            try
            {
                // Under the event-based async pattern, reading Result throws when the call failed
                // or was cancelled, which is reported as a path failure.
                filePath = e.Result;
            }
            catch (Exception)
            {
                MessageBoxEx.Show("生成模板文件路径失败");
                return;
            }
            // The service signals failure with the literal string "false", and any other result
            // counts as success.
            if (filePath != "false")
            {
                foreach (System.Collections.DictionaryEntry itemu in hsUp)
                {
                    // Index 0 is the chosen type and index 1 is the field name. This assumes
                    // neither part contains a comma.
                    rCs.UpdateResumeTable("update TX_CustTemplate set TitleName=? where ResumeName=? and FieldName=?", itemu.Value.ToString().Split(',')[0], itemu.Key.ToString(), itemu.Value.ToString().Split(',')[1]);

                    lstResumeName.Add(itemu.Value.ToString().Split(',')[1]);
                }
            }
            else
            {
                MessageBoxEx.Show("服务器生成模板文件失败");
                return;
            }

            //删除临时文件
            string[] files = Directory.GetFiles(Application.StartupPath + @"\temp_file");
            foreach (string item in files)
            {
                for (int j = 0; j < lstResumeName.Count; j++)
                {
                    if (Path.GetFileName(item) == lstResumeName[j] + ".doc")
                    {
                        System.IO.File.Delete(Application.StartupPath + "/temp_file/" + lstResumeName[j] + ".doc");
                    }
                    if (Path.GetFileName(item) == lstResumeName[j] + ".ini")
                    {
                        System.IO.File.Delete(Application.StartupPath + "/temp_file/" + lstResumeName[j] + ".ini");
                    }
                }
            }

            // Rebuilds the rows so they show the saved TitleName before the success message.
            CreateSelectDotList();
            MessageBoxEx.Show("替换信息更新成功！");
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// components is disposed only on an explicit dispose. The base call always runs and
        /// disposes the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a 450x450 borderless form: a 33 px draggable header, 5 px side strips, a 3 px
        /// bottom strip, and a body holding three template previews, the row list in panel3 and the
        /// generate and close buttons. All three link labels are wired to the same LinkClicked
        /// handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectDot));
            this.pnlHead = new System.Windows.Forms.Panel();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.picColsebtn = new System.Windows.Forms.PictureBox();
            this.picMinbtn = new System.Windows.Forms.PictureBox();
            this.picHead = new System.Windows.Forms.PictureBox();
            this.pnlFrmBottom = new System.Windows.Forms.Panel();
            this.pnlFrmLeft = new System.Windows.Forms.Panel();
            this.pnlFrmRight = new System.Windows.Forms.Panel();
            this.pnlBody = new System.Windows.Forms.Panel();
            this.kryptonButton3 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonButton2 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonLinkLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLinkLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.kryptonLinkLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.pictureBox_standard = new System.Windows.Forms.PictureBox();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblMsg1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.picLine1 = new System.Windows.Forms.PictureBox();
            this.pnlHead.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picColsebtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMinbtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHead)).BeginInit();
            this.pnlBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_standard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLine1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlHead
            // 
            this.pnlHead.Controls.Add(this.pictureBox6);
            this.pnlHead.Controls.Add(this.picColsebtn);
            this.pnlHead.Controls.Add(this.picMinbtn);
            this.pnlHead.Controls.Add(this.picHead);
            this.pnlHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHead.Location = new System.Drawing.Point(0, 0);
            this.pnlHead.Name = "pnlHead";
            this.pnlHead.Size = new System.Drawing.Size(450, 33);
            this.pnlHead.TabIndex = 134;
            // 
            // pictureBox6
            // 
            this.pictureBox6.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox6.BackgroundImage")));
            this.pictureBox6.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox6.Image")));
            this.pictureBox6.Location = new System.Drawing.Point(5, 6);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(18, 18);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox6.TabIndex = 6;
            this.pictureBox6.TabStop = false;
            // 
            // picColsebtn
            // 
            this.picColsebtn.BackColor = System.Drawing.Color.Transparent;
            this.picColsebtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picColsebtn.BackgroundImage")));
            this.picColsebtn.Location = new System.Drawing.Point(417, 2);
            this.picColsebtn.Name = "picColsebtn";
            this.picColsebtn.Size = new System.Drawing.Size(28, 28);
            this.picColsebtn.TabIndex = 3;
            this.picColsebtn.TabStop = false;
            this.picColsebtn.MouseLeave += new System.EventHandler(this.picClosebtn_MouseLeave);
            this.picColsebtn.Click += new System.EventHandler(this.picColsebtn_Click);
            this.picColsebtn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picClosebtn_MouseDown);
            this.picColsebtn.MouseHover += new System.EventHandler(this.picClosebtn_MouseHover);
            // 
            // picMinbtn
            // 
            this.picMinbtn.BackColor = System.Drawing.Color.Transparent;
            this.picMinbtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picMinbtn.BackgroundImage")));
            this.picMinbtn.Location = new System.Drawing.Point(393, 2);
            this.picMinbtn.Name = "picMinbtn";
            this.picMinbtn.Size = new System.Drawing.Size(28, 28);
            this.picMinbtn.TabIndex = 4;
            this.picMinbtn.TabStop = false;
            this.picMinbtn.Visible = false;
            this.picMinbtn.MouseLeave += new System.EventHandler(this.picMinbtn_MouseLeave);
            this.picMinbtn.Click += new System.EventHandler(this.picMinbtn_Click);
            this.picMinbtn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picMinbtn_MouseDown);
            this.picMinbtn.MouseHover += new System.EventHandler(this.picMinbtn_MouseHover);
            // 
            // picHead
            // 
            this.picHead.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picHead.Image = ((System.Drawing.Image)(resources.GetObject("picHead.Image")));
            this.picHead.Location = new System.Drawing.Point(0, 0);
            this.picHead.Name = "picHead";
            this.picHead.Size = new System.Drawing.Size(450, 33);
            this.picHead.TabIndex = 0;
            this.picHead.TabStop = false;
            this.picHead.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picHead_MouseMove);
            this.picHead.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picHead_MouseDown);
            this.picHead.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picHead_MouseUp);
            // 
            // pnlFrmBottom
            // 
            this.pnlFrmBottom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlFrmBottom.BackgroundImage")));
            this.pnlFrmBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlFrmBottom.Location = new System.Drawing.Point(0, 447);
            this.pnlFrmBottom.Name = "pnlFrmBottom";
            this.pnlFrmBottom.Size = new System.Drawing.Size(450, 3);
            this.pnlFrmBottom.TabIndex = 135;
            // 
            // pnlFrmLeft
            // 
            this.pnlFrmLeft.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlFrmLeft.BackgroundImage")));
            this.pnlFrmLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlFrmLeft.Location = new System.Drawing.Point(0, 33);
            this.pnlFrmLeft.Name = "pnlFrmLeft";
            this.pnlFrmLeft.Size = new System.Drawing.Size(5, 414);
            this.pnlFrmLeft.TabIndex = 136;
            // 
            // pnlFrmRight
            // 
            this.pnlFrmRight.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlFrmRight.BackgroundImage")));
            this.pnlFrmRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlFrmRight.Location = new System.Drawing.Point(445, 33);
            this.pnlFrmRight.Name = "pnlFrmRight";
            this.pnlFrmRight.Size = new System.Drawing.Size(5, 414);
            this.pnlFrmRight.TabIndex = 137;
            // 
            // pnlBody
            // 
            this.pnlBody.Controls.Add(this.kryptonButton3);
            this.pnlBody.Controls.Add(this.kryptonButton2);
            this.pnlBody.Controls.Add(this.kryptonLinkLabel3);
            this.pnlBody.Controls.Add(this.pictureBox5);
            this.pnlBody.Controls.Add(this.kryptonLabel5);
            this.pnlBody.Controls.Add(this.kryptonLinkLabel2);
            this.pnlBody.Controls.Add(this.pictureBox4);
            this.pnlBody.Controls.Add(this.kryptonLabel4);
            this.pnlBody.Controls.Add(this.panel3);
            this.pnlBody.Controls.Add(this.panel1);
            this.pnlBody.Controls.Add(this.kryptonLinkLabel1);
            this.pnlBody.Controls.Add(this.pictureBox_standard);
            this.pnlBody.Controls.Add(this.kryptonLabel1);
            this.pnlBody.Controls.Add(this.lblMsg1);
            this.pnlBody.Controls.Add(this.picLine1);
            this.pnlBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBody.Location = new System.Drawing.Point(5, 33);
            this.pnlBody.Name = "pnlBody";
            this.pnlBody.Size = new System.Drawing.Size(440, 414);
            this.pnlBody.TabIndex = 138;
            // 
            // kryptonButton3
            // 
            this.kryptonButton3.Location = new System.Drawing.Point(252, 378);
            this.kryptonButton3.Name = "kryptonButton3";
            this.kryptonButton3.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Black;
            this.kryptonButton3.Size = new System.Drawing.Size(50, 24);
            this.kryptonButton3.StateNormal.Content.Padding = new System.Windows.Forms.Padding(-1, 3, -1, -1);
            this.kryptonButton3.StateNormal.Content.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(107)))), ((int)(((byte)(108)))));
            this.kryptonButton3.StateNormal.Content.ShortText.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kryptonButton3.StatePressed.Back.Color1 = System.Drawing.Color.LightGray;
            this.kryptonButton3.StatePressed.Back.Color2 = System.Drawing.Color.LightGray;
            this.kryptonButton3.StatePressed.Border.Color1 = System.Drawing.Color.Gray;
            this.kryptonButton3.StatePressed.Border.Color2 = System.Drawing.Color.Gray;
            this.kryptonButton3.StatePressed.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.kryptonButton3.StatePressed.Content.Padding = new System.Windows.Forms.Padding(-1, 3, -1, -1);
            this.kryptonButton3.StateTracking.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(187)))), ((int)(((byte)(255)))));
            this.kryptonButton3.StateTracking.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(187)))), ((int)(((byte)(255)))));
            this.kryptonButton3.StateTracking.Border.Color1 = System.Drawing.Color.Gray;
            this.kryptonButton3.StateTracking.Border.Color2 = System.Drawing.Color.Gray;
            this.kryptonButton3.StateTracking.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.kryptonButton3.StateTracking.Content.Padding = new System.Windows.Forms.Padding(-1, 3, -1, -1);
            this.kryptonButton3.TabIndex = 156;
            this.kryptonButton3.Values.Text = "关闭";
            this.kryptonButton3.Click += new System.EventHandler(this.kryptonButton3_Click);
            // 
            // kryptonButton2
            // 
            this.kryptonButton2.Location = new System.Drawing.Point(142, 378);
            this.kryptonButton2.Name = "kryptonButton2";
            this.kryptonButton2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Black;
            this.kryptonButton2.Size = new System.Drawing.Size(50, 24);
            this.kryptonButton2.StateNormal.Content.Padding = new System.Windows.Forms.Padding(-1, 3, -1, -1);
            this.kryptonButton2.StateNormal.Content.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(107)))), ((int)(((byte)(108)))));
            this.kryptonButton2.StateNormal.Content.ShortText.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kryptonButton2.StatePressed.Back.Color1 = System.Drawing.Color.LightGray;
            this.kryptonButton2.StatePressed.Back.Color2 = System.Drawing.Color.LightGray;
            this.kryptonButton2.StatePressed.Border.Color1 = System.Drawing.Color.Gray;
            this.kryptonButton2.StatePressed.Border.Color2 = System.Drawing.Color.Gray;
            this.kryptonButton2.StatePressed.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.kryptonButton2.StatePressed.Content.Padding = new System.Windows.Forms.Padding(-1, 3, -1, -1);
            this.kryptonButton2.StateTracking.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(187)))), ((int)(((byte)(255)))));
            this.kryptonButton2.StateTracking.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(187)))), ((int)(((byte)(255)))));
            this.kryptonButton2.StateTracking.Border.Color1 = System.Drawing.Color.Gray;
            this.kryptonButton2.StateTracking.Border.Color2 = System.Drawing.Color.Gray;
            this.kryptonButton2.StateTracking.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.kryptonButton2.StateTracking.Content.Padding = new System.Windows.Forms.Padding(-1, 3, -1, -1);
            this.kryptonButton2.TabIndex = 155;
            this.kryptonButton2.Values.Text = "生成";
            this.kryptonButton2.Click += new System.EventHandler(this.kryptonButton2_Click);
            // 
            // kryptonLinkLabel3
            // 
            this.kryptonLinkLabel3.Location = new System.Drawing.Point(317, 156);
            this.kryptonLinkLabel3.Name = "kryptonLinkLabel3";
            this.kryptonLinkLabel3.OverrideNotVisited.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(57)))), ((int)(((byte)(91)))));
            this.kryptonLinkLabel3.OverrideNotVisited.ShortText.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(57)))), ((int)(((byte)(91)))));
            this.kryptonLinkLabel3.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.kryptonLinkLabel3.Size = new System.Drawing.Size(38, 19);
            this.kryptonLinkLabel3.StateNormal.ShortText.Font = new System.Drawing.Font("", 10F);
            this.kryptonLinkLabel3.TabIndex = 154;
            this.kryptonLinkLabel3.Tag = "";
            this.kryptonLinkLabel3.Values.Text = "";
            this.kryptonLinkLabel3.LinkClicked += new System.EventHandler(this.kryptonLinkLabel1_LinkClicked);
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox5.Image")));
            this.pictureBox5.Location = new System.Drawing.Point(301, 85);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(70, 70);
            this.pictureBox5.TabIndex = 153;
            this.pictureBox5.TabStop = false;
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new System.Drawing.Point(298, 67);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.kryptonLabel5.Size = new System.Drawing.Size(80, 19);
            this.kryptonLabel5.StateNormal.ShortText.Color1 = System.Drawing.Color.Black;
            this.kryptonLabel5.StateNormal.ShortText.Font = new System.Drawing.Font("", 10F);
            this.kryptonLabel5.TabIndex = 152;
            this.kryptonLabel5.Values.Text = "";
            // 
            // kryptonLinkLabel2
            // 
            this.kryptonLinkLabel2.Location = new System.Drawing.Point(206, 156);
            this.kryptonLinkLabel2.Name = "kryptonLinkLabel2";
            this.kryptonLinkLabel2.OverrideNotVisited.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(57)))), ((int)(((byte)(91)))));
            this.kryptonLinkLabel2.OverrideNotVisited.ShortText.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(57)))), ((int)(((byte)(91)))));
            this.kryptonLinkLabel2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.kryptonLinkLabel2.Size = new System.Drawing.Size(38, 19);
            this.kryptonLinkLabel2.StateNormal.ShortText.Font = new System.Drawing.Font("", 10F);
            this.kryptonLinkLabel2.TabIndex = 151;
            this.kryptonLinkLabel2.Tag = "";
            this.kryptonLinkLabel2.Values.Text = "";
            this.kryptonLinkLabel2.LinkClicked += new System.EventHandler(this.kryptonLinkLabel1_LinkClicked);
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(191, 85);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(70, 70);
            this.pictureBox4.TabIndex = 150;
            this.pictureBox4.TabStop = false;
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(188, 67);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.kryptonLabel4.Size = new System.Drawing.Size(80, 19);
            this.kryptonLabel4.StateNormal.ShortText.Color1 = System.Drawing.Color.Black;
            this.kryptonLabel4.StateNormal.ShortText.Font = new System.Drawing.Font("", 10F);
            this.kryptonLabel4.TabIndex = 149;
            this.kryptonLabel4.Values.Text = "";
            // 
            // panel3
            // 
            this.panel3.AutoScroll = true;
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Location = new System.Drawing.Point(56, 195);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(330, 160);
            this.panel3.TabIndex = 148;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Location = new System.Drawing.Point(56, 175);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(330, 20);
            this.panel1.TabIndex = 147;
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel2.BackgroundImage")));
            this.panel2.Controls.Add(this.pictureBox2);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.pictureBox1);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.pictureBox3);
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(317, 20);
            this.panel2.TabIndex = 0;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox2.BackgroundImage")));
            this.pictureBox2.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox2.Location = new System.Drawing.Point(300, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(10, 20);
            this.pictureBox2.TabIndex = 22;
            this.pictureBox2.TabStop = false;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Dock = System.Windows.Forms.DockStyle.Left;
            this.label2.Location = new System.Drawing.Point(220, 0);
            this.label2.Name = "label2";
            this.label2.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.label2.Size = new System.Drawing.Size(80, 20);
            this.label2.TabIndex = 21;
            this.label2.Text = "替换信息";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox1.Location = new System.Drawing.Point(210, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(10, 20);
            this.pictureBox1.TabIndex = 20;
            this.pictureBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Dock = System.Windows.Forms.DockStyle.Left;
            this.label1.Location = new System.Drawing.Point(10, 0);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.label1.Size = new System.Drawing.Size(200, 20);
            this.label1.TabIndex = 19;
            this.label1.Text = "简历";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox3.BackgroundImage")));
            this.pictureBox3.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox3.Location = new System.Drawing.Point(0, 0);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(10, 20);
            this.pictureBox3.TabIndex = 18;
            this.pictureBox3.TabStop = false;
            // 
            // kryptonLinkLabel1
            // 
            this.kryptonLinkLabel1.Location = new System.Drawing.Point(87, 156);
            this.kryptonLinkLabel1.Name = "kryptonLinkLabel1";
            this.kryptonLinkLabel1.OverrideNotVisited.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(57)))), ((int)(((byte)(91)))));
            this.kryptonLinkLabel1.OverrideNotVisited.ShortText.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(57)))), ((int)(((byte)(91)))));
            this.kryptonLinkLabel1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.kryptonLinkLabel1.Size = new System.Drawing.Size(38, 19);
            this.kryptonLinkLabel1.StateNormal.ShortText.Font = new System.Drawing.Font("", 10F);
            this.kryptonLinkLabel1.TabIndex = 146;
            this.kryptonLinkLabel1.Tag = "标准模板";
            this.kryptonLinkLabel1.Values.Text = "查看";
            this.kryptonLinkLabel1.LinkClicked += new System.EventHandler(this.kryptonLinkLabel1_LinkClicked);
            // 
            // pictureBox_standard
            // 
            this.pictureBox_standard.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_standard.Image")));
            this.pictureBox_standard.Location = new System.Drawing.Point(71, 85);
            this.pictureBox_standard.Name = "pictureBox_standard";
            this.pictureBox_standard.Size = new System.Drawing.Size(70, 70);
            this.pictureBox_standard.TabIndex = 145;
            this.pictureBox_standard.TabStop = false;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(68, 67);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.kryptonLabel1.Size = new System.Drawing.Size(80, 19);
            this.kryptonLabel1.StateNormal.ShortText.Color1 = System.Drawing.Color.Black;
            this.kryptonLabel1.StateNormal.ShortText.Font = new System.Drawing.Font("", 10F);
            this.kryptonLabel1.TabIndex = 144;
            this.kryptonLabel1.Values.Text = "标准模板";
            // 
            // lblMsg1
            // 
            this.lblMsg1.Location = new System.Drawing.Point(30, 21);
            this.lblMsg1.Name = "lblMsg1";
            this.lblMsg1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.lblMsg1.Size = new System.Drawing.Size(141, 23);
            this.lblMsg1.StateNormal.Padding = new System.Windows.Forms.Padding(0, -1, -1, -1);
            this.lblMsg1.StateNormal.ShortText.Color1 = System.Drawing.Color.DimGray;
            this.lblMsg1.StateNormal.ShortText.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMsg1.TabIndex = 135;
            this.lblMsg1.Values.Text = "模板替换";
            // 
            // picLine1
            // 
            this.picLine1.Image = ((System.Drawing.Image)(resources.GetObject("picLine1.Image")));
            this.picLine1.Location = new System.Drawing.Point(20, 46);
            this.picLine1.Name = "picLine1";
            this.picLine1.Size = new System.Drawing.Size(400, 3);
            this.picLine1.TabIndex = 136;
            this.picLine1.TabStop = false;
            // 
            // SelectDot
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(450, 450);
            this.Controls.Add(this.pnlBody);
            this.Controls.Add(this.pnlFrmRight);
            this.Controls.Add(this.pnlFrmLeft);
            this.Controls.Add(this.pnlFrmBottom);
            this.Controls.Add(this.pnlHead);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SelectDot";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "";
            this.Load += new System.EventHandler(this.SelectDot_Load);
            this.pnlHead.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picColsebtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMinbtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHead)).EndInit();
            this.pnlBody.ResumeLayout(false);
            this.pnlBody.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_standard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLine1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlHead;
        private System.Windows.Forms.PictureBox picHead;
        private System.Windows.Forms.Panel pnlFrmBottom;
        private System.Windows.Forms.Panel pnlFrmLeft;
        private System.Windows.Forms.Panel pnlFrmRight;
        private System.Windows.Forms.Panel pnlBody;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblMsg1;
        private System.Windows.Forms.PictureBox picLine1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton3;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton2;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel kryptonLinkLabel3;
        private System.Windows.Forms.PictureBox pictureBox5;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel kryptonLinkLabel2;
        private System.Windows.Forms.PictureBox pictureBox4;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        /// <summary>
        /// The scrolling container for the generated rows. CreateSelectDotList removes only
        /// SelectDotListUC children from it.
        /// </summary>
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox3;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel kryptonLinkLabel1;
        private System.Windows.Forms.PictureBox pictureBox_standard;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private System.Windows.Forms.PictureBox picMinbtn;
        private System.Windows.Forms.PictureBox picColsebtn;
        private System.Windows.Forms.PictureBox pictureBox6;
    }
}
