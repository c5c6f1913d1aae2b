/*
 * Runs a borderless guide window that steps the user through the main application. For each step
 * it shows a caption and a screenshot, and it drives the main form's current user control by
 * calling that control's click handlers directly. intStepnum holds the current step. Next and the
 * Right arrow raise it and start timer1; Previous lowers it and starts timer2. Each Tick handler
 * acts once and then stops its own timer. Some steps hide this window, open another guide form
 * modally at an offset position with its own starting step, and close this one when that dialog
 * returns. Callers must set MainForm, PntLocation, IntStepnum and, for step 5, IntFlag before
 * showing the form, because Load reads them and starts timer1 at once.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using VELNOLIA.UserControls.ManageUC.ApplyJobsUC;
using VELNOLIA.UserControls.ManageUC.MyApplyJobs;
using VELNOLIA.UserControls.SearchUC;
using VELNOLIA.UserControls.ManageUC.ResumeUC;

namespace VELNOLIA.Forms.OtherFrms
{
    public class FrmShowstepsTop : Form
    {
        /// <summary>
        /// Main window whose TopMost is cleared on exit and which is handed on to each guide form
        /// opened from here.
        /// </summary>
        private MainForm _MainForm;
        private Panel pnlBody;
        private System.Windows.Forms.Timer timer1;
        private PictureBox picSplit;
        private Label lblTitle;
        private Label lblExit;
        private PictureBox picShow;
        private LinkLabel llblLast;
        private LinkLabel llblNext;
        private System.Windows.Forms.Timer timer2;
        public MainForm MainForm
        {
            get { return _MainForm; }
            set { _MainForm = value; }
        }
        /// <summary>
        /// Used only by step 5. The value 1 first navigates through the manage and job pages; any
        /// other value only presses the button on the current control.
        /// </summary>
        int intFlag = 0;
        /// <summary>
        /// Step numbers acted on are 1 to 6 for timer1 and 0, 2 and 4 for timer2; any other value
        /// just stops the timer that read it.
        /// </summary>
        int intStepnum = 0;
        /// <summary>
        /// Position applied at Load, and re-read from Location before handing off, so the next form
        /// is placed relative to where this one was dragged.
        /// </summary>
        Point pntLocation = new Point();
        private IContainer components = null;

        public FrmShowstepsTop()
        {
            InitializeComponent();
        }

        public int IntFlag
        {
            get { return intFlag; }
            set { intFlag = value; }
        }

        public int IntStepnum
        {
            get { return intStepnum; }
            set { intStepnum = value; }
        }
        public Point PntLocation
        {
            get { return pntLocation; }
            set { pntLocation = value; }
        }
        /// <summary>
        /// Replaces the designer fonts with the shared fonts held on Program, so these labels match
        /// the other dialogs.
        /// </summary>
        private void SetFont()
        {
            lblExit.Font = Program.fontDialogOther;
            llblNext.Font = Program.fontDialogOther;
            lblTitle.Font = Program.fontDialogTitle;
            llblLast.Font = Program.fontDialogOther;
        }
                
        /// <summary>
        /// Setting Location here overrides the CenterParent start position. The bitmap gives the
        /// window its shaped region, and starting timer1 makes the first Tick run the step held in
        /// intStepnum after the form has been shown.
        /// </summary>
        private void FrmShowstepsTop_Load(object sender, EventArgs e)
        {
            Location = pntLocation;
            SetFont();
            BitmapRegion.CreateControlRegion(this, new Bitmap(Application.StartupPath + "//Resources//Forms//按步骤操作//ShowstepsTopBg.png"));
            timer1.Enabled = true;
        }

        /// <summary>
        /// TopMost on the main window is cleared before closing so it does not stay pinned above
        /// other windows once the guide ends.
        /// </summary>
        private void lblExit_Click(object sender, EventArgs e)
        {
            this.MainForm.TopMost = false;
            Close();
        }

        private void llblNext_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            intStepnum++;
            timer1.Enabled = true;
        }

        /// <summary>
        /// Acts as a one-shot. Every case disables timer1 so the step runs once per Next press.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            switch (intStepnum)
            {                 
                // Steps 1 and 3 cast currentUC to PositionSearchUC, so they throw if another
                // control is current.
                case 1:
                    //点击职位查询
                    ((UserControls.SearchUC.PositionSearchUC)MainForm.currentUC).picHanghead2_Click(sender, e);
                    lblTitle.Text = "一，关键词查询—>匹配度搜索—>搜索。";
                    picShow.Image = new Bitmap(Application.StartupPath + "//Resources//Forms//按步骤操作//职位查询界面.png");
                    timer1.Enabled = false;
                    break;
                case 2: //跳转到职位查询界面
                    // The timer is disabled before ShowDialog because ticks are still dispatched
                    // in the modal loop and would otherwise re-run this step. For example, at
                    // (300,200) the next form opens at (427,257) starting at its step 4. This form
                    // closes only after that dialog returns.
                    pntLocation = this.Location;
                    timer1.Enabled = false;
                    this.Hide();
                    FrmShowstepsRight frm_2 = new VELNOLIA.Forms.OtherFrms.FrmShowstepsRight();
                    frm_2.MainForm = this.MainForm;
                    frm_2.PntLocation = new Point(pntLocation.X + 127, pntLocation.Y + 57);
                    frm_2.IntStepnum = 4;
                    this.TopMost = true;
                    frm_2.TopMost = true;
                    frm_2.ShowDialog();
                    this.Close();
                    break;
                case 3:
                    ((PositionSearchUC)MainForm.currentUC).picHanghead3_Click(sender, e);
                    lblTitle.Text = "一，在能报名的职位上点击“我申请的职位”—>双击对应的职位。";
                    picShow.Image = new Bitmap(Application.StartupPath + "//Resources//Forms//按步骤操作//我申请职位的界面.png");
                    timer1.Enabled = false;
                    break;

                case 4:
                    pntLocation = this.Location;
                    timer1.Enabled = false;
                    this.Hide();
                    FrmShowsteps frm_4 = new FrmShowsteps();
                    frm_4.MainForm = this.MainForm;
                    // This form is placed left of the current one. For example, from (500,200) it
                    // opens at (70,230) at its step 3.
                    frm_4.PntLocation = new Point(pntLocation.X - 430, pntLocation.Y + 30);
                    frm_4.IntStepnum = 3;
                    this.TopMost = true;
                    frm_4.TopMost = true;
                    frm_4.ShowDialog();
                    this.Close();
                    break;
                case 5:
                    //跳转到面试通知
                    if (intFlag == 1)
                    {
                        try
                        {
                            ((MainForm)((ApplyJobsHeadUC)VELNOLIA.MainForm.currentUC).Parent.Parent.Parent.Parent).picManage_Click(sender, e);
                            ((MainForm)((MyResumeUC)VELNOLIA.MainForm.currentUC).Parent.Parent.Parent.Parent).picJob_Click(sender, e);
                            // A synthetic left-button event at (0,0) with zero clicks lets the
                            // MouseDown handler be invoked without a real mouse press.
                            MouseEventArgs me = new MouseEventArgs(MouseButtons.Left, 0, 0, 0, 0);
                            ((MyInterviewandJobHistoryUC)VELNOLIA.MainForm.currentUC).picbutton2_MouseDown(sender, me);
                        }
                        catch (Exception ex)
                        {

                        }
                    }
                    else
                    {
                        try
                        {
                            MouseEventArgs me = new MouseEventArgs(MouseButtons.Left, 0, 0, 0, 0);
                            ((MyInterviewandJobHistoryUC)VELNOLIA.MainForm.currentUC).picbutton2_MouseDown(sender, me);
                        }
                        catch(Exception ex){
                        }
                    }
                    lblTitle.Text = "一，点击“面试通知”—>点击右侧的按钮。";
                    picShow.Image = new Bitmap(Application.StartupPath + "//Resources//Forms//按步骤操作//点击右侧.png");
                    timer1.Enabled = false;
                    break;
                case 6:
                    pntLocation = this.Location;
                    timer1.Enabled = false;
                    this.Hide();
                    FrmShowsteps frm_6 = new FrmShowsteps();
                    frm_6.MainForm = this.MainForm;
                    // For example, from (500,200) this opens at (80,280) at its step 20.
                    frm_6.PntLocation = new Point(pntLocation.X - 420, pntLocation.Y + 80);
                    frm_6.IntStepnum = 20;
                    this.TopMost = true;
                    frm_6.TopMost = true;
                    frm_6.ShowDialog();
                    this.Close();
                    break;
                // Covers steps past 6 or below 1, for example after extra Right presses. The timer
                // simply stops and the display is left unchanged.
                default:
                    timer1.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Mirrors the Next link, adding one step and scheduling timer1.
        /// </summary>
        private void FrmShowstepsTop_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Right)
            {
                intStepnum++;
                timer1.Enabled = true;
            }
        }

        /// <summary>
        /// timer2 acts only on 0, 2 and 4, which are reached by going back from 1, 3 and 5. For
        /// example, Previous at step 3 gives 2 and reopens the right-side guide.
        /// </summary>
        private void llblLast_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            intStepnum--;
            timer2.Enabled = true;
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            switch (intStepnum)
            {
                // Finds the main form four parents above currentUC and switches it to the position
                // page. It then clicks the first tab of the first visible MyJobAttentionUC or
                // SearhHistoryUC in pnlUC, stopping at the first match. Only after that does it
                // open the bottom-right guide at step 1, offset (+127,+50).
                case 0:
                    timer2.Enabled = false;
                    this.Hide();
                    ((MainForm)VELNOLIA.MainForm.currentUC.Parent.Parent.Parent.Parent).picPosition_Click(sender, e);
                    MainForm mainfrm = (MainForm)VELNOLIA.MainForm.currentUC.Parent.Parent.Parent.Parent;
                    foreach (Control ctrl in mainfrm.pnlUC.Controls)
                    {
                        if (ctrl.Visible)
                        {
                            if (ctrl is MyJobAttentionUC)
                            {
                                ((MyJobAttentionUC)ctrl).picHanghead1_Click(sender, e);
                                break;
                            }
                            else if (ctrl is SearhHistoryUC)
                            {
                                ((SearhHistoryUC)ctrl).picHanghead1_Click(sender, e);
                                break;
                            }
                        }
                    }
                    FrmShowstepsRightBottom frm_0 = new VELNOLIA.Forms.OtherFrms.FrmShowstepsRightBottom();
                    frm_0.MainForm = this.MainForm;
                    frm_0.PntLocation = new Point(this.Location.X + 127, this.Location.Y + 50);
                    frm_0.IntStepnum = 1;
                    this.TopMost = true;
                    frm_0.TopMost = true;
                    frm_0.ShowDialog();
                    this.Close();
                    break;
                // Unlike timer1's step 2, this also switches the search tab first and uses an X
                // offset of +38. For example, (300,200) becomes (338,257).
                case 2: //跳转到职位查询界面
                    timer2.Enabled = false;
                    this.Hide();
                    ((PositionSearchUC)VELNOLIA.MainForm.currentUC).picHanghead2_Click(sender, e);
                    FrmShowstepsRight frm_2 = new VELNOLIA.Forms.OtherFrms.FrmShowstepsRight();
                    frm_2.MainForm = this.MainForm;
                    frm_2.PntLocation = new Point(this.Location.X + 38, this.Location.Y + 57);
                    frm_2.IntStepnum = 4;
                    this.TopMost = true;
                    frm_2.TopMost = true;
                    frm_2.ShowDialog();
                    this.Close();
                    break;
                // Going back to 4 reopens the right-side guide at its step 10. For example,
                // (300,200) becomes (348,257).
                case 4:
                    pntLocation = this.Location;
                    timer2.Enabled = false;
                    this.Hide();
                    FrmShowstepsRight frm_10 = new VELNOLIA.Forms.OtherFrms.FrmShowstepsRight();
                    frm_10.MainForm = this.MainForm;
                    frm_10.PntLocation = new Point(pntLocation.X + 48, pntLocation.Y + 57);
                    frm_10.IntStepnum = 10;
                    this.TopMost = true;
                    frm_10.TopMost = true;
                    frm_10.ShowDialog();
                    this.Close();
                    break;
                default:
                    timer2.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Disposing components also disposes both timers, since they were created with that
        /// container.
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
        /// Builds a 265x215 borderless window that stays out of the taskbar and wires the click,
        /// tick, load and key handlers. The fonts set here are replaced by SetFont at load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmShowstepsTop));
            this.pnlBody = new System.Windows.Forms.Panel();
            this.llblLast = new System.Windows.Forms.LinkLabel();
            this.llblNext = new System.Windows.Forms.LinkLabel();
            this.picShow = new System.Windows.Forms.PictureBox();
            this.picSplit = new System.Windows.Forms.PictureBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblExit = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.pnlBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picShow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSplit)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBody
            // 
            this.pnlBody.BackColor = System.Drawing.Color.Transparent;
            this.pnlBody.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlBody.BackgroundImage")));
            this.pnlBody.Controls.Add(this.llblLast);
            this.pnlBody.Controls.Add(this.llblNext);
            this.pnlBody.Controls.Add(this.picShow);
            this.pnlBody.Controls.Add(this.picSplit);
            this.pnlBody.Controls.Add(this.lblTitle);
            this.pnlBody.Controls.Add(this.lblExit);
            this.pnlBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBody.Location = new System.Drawing.Point(0, 0);
            this.pnlBody.Name = "pnlBody";
            this.pnlBody.Size = new System.Drawing.Size(265, 215);
            this.pnlBody.TabIndex = 0;
            // 
            // llblLast
            // 
            this.llblLast.AutoEllipsis = true;
            this.llblLast.BackColor = System.Drawing.Color.Transparent;
            this.llblLast.Cursor = System.Windows.Forms.Cursors.Hand;
            this.llblLast.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.llblLast.ForeColor = System.Drawing.Color.Cyan;
            this.llblLast.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llblLast.LinkColor = System.Drawing.Color.SteelBlue;
            this.llblLast.Location = new System.Drawing.Point(162, 189);
            this.llblLast.Name = "llblLast";
            this.llblLast.Size = new System.Drawing.Size(45, 15);
            this.llblLast.TabIndex = 52;
            this.llblLast.TabStop = true;
            this.llblLast.Text = "Previous";
            this.llblLast.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblLast_LinkClicked);
            // 
            // llblNext
            // 
            this.llblNext.AutoEllipsis = true;
            this.llblNext.BackColor = System.Drawing.Color.Transparent;
            this.llblNext.Cursor = System.Windows.Forms.Cursors.Hand;
            this.llblNext.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.llblNext.ForeColor = System.Drawing.Color.Cyan;
            this.llblNext.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llblNext.LinkColor = System.Drawing.Color.SteelBlue;
            this.llblNext.Location = new System.Drawing.Point(213, 189);
            this.llblNext.Name = "llblNext";
            this.llblNext.Size = new System.Drawing.Size(45, 15);
            this.llblNext.TabIndex = 51;
            this.llblNext.TabStop = true;
            this.llblNext.Text = "Next";
            this.llblNext.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblNext_LinkClicked);
            // 
            // picShow
            // 
            this.picShow.Location = new System.Drawing.Point(7, 69);
            this.picShow.Name = "picShow";
            this.picShow.Size = new System.Drawing.Size(251, 136);
            this.picShow.TabIndex = 43;
            this.picShow.TabStop = false;
            // 
            // picSplit
            // 
            this.picSplit.BackColor = System.Drawing.Color.Transparent;
            this.picSplit.Image = ((System.Drawing.Image)(resources.GetObject("picSplit.Image")));
            this.picSplit.Location = new System.Drawing.Point(13, 62);
            this.picSplit.Margin = new System.Windows.Forms.Padding(0);
            this.picSplit.Name = "picSplit";
            this.picSplit.Size = new System.Drawing.Size(240, 1);
            this.picSplit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picSplit.TabIndex = 42;
            this.picSplit.TabStop = false;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTitle.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.lblTitle.Location = new System.Drawing.Point(16, 39);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(0, 17);
            this.lblTitle.TabIndex = 40;
            // 
            // lblExit
            // 
            this.lblExit.AutoSize = true;
            this.lblExit.BackColor = System.Drawing.Color.Transparent;
            this.lblExit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblExit.ForeColor = System.Drawing.Color.SkyBlue;
            this.lblExit.Location = new System.Drawing.Point(210, 32);
            this.lblExit.Name = "lblExit";
            this.lblExit.Size = new System.Drawing.Size(56, 17);
            this.lblExit.TabIndex = 39;
            this.lblExit.Text = "Exit";
            this.lblExit.Click += new System.EventHandler(this.lblExit_Click);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // FrmShowstepsTop
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(265, 215);
            this.Controls.Add(this.pnlBody);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmShowstepsTop";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FrmShowstepsTop";
            this.Load += new System.EventHandler(this.FrmShowstepsTop_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmShowstepsTop_KeyDown);
            this.pnlBody.ResumeLayout(false);
            this.pnlBody.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picShow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSplit)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
