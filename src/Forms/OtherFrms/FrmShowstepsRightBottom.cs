/*
 * Shows a borderless, bitmap-shaped guide panel at a position set by the caller, with next and
 * previous links and the right arrow key for moving between steps. The caller sets MainForm,
 * PntLocation and IntStepnum before the form is shown. Each step change updates intStepnum and
 * starts a timer; on the next tick, timer1 or timer2 reads the step and either just stops or swaps
 * this form for another guide form. The new form opens as a modal dialog at an offset from this
 * one, and this form closes once that dialog returns.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace VELNOLIA.Forms.OtherFrms
{
    /// <summary>
    /// 用来显示步骤思考Form
    /// </summary>
    public class FrmShowstepsRightBottom : Form
    {
        private Panel pnlShowBody; // 显示内容
        private PictureBox picSplit;
        private Label lblTitle; //标题
        private Label lblExit; //关闭标签
        private Timer timer1;
        private PictureBox picShow;
        private LinkLabel llblLast;
        private LinkLabel llblNext;
        private Timer timer2;

        /// <summary>
        /// 释放所用资源
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为true；否则为false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region InitializeComponent

        /// <summary>
        /// 设计器控件的方法 - 
        /// 修改此方法的内容,请使用代码编辑器
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmShowstepsRightBottom));
            this.pnlShowBody = new System.Windows.Forms.Panel();
            this.llblLast = new System.Windows.Forms.LinkLabel();
            this.llblNext = new System.Windows.Forms.LinkLabel();
            this.picShow = new System.Windows.Forms.PictureBox();
            this.picSplit = new System.Windows.Forms.PictureBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblExit = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.pnlShowBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picShow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSplit)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlShowBody
            // 
            this.pnlShowBody.BackColor = System.Drawing.Color.Transparent;
            this.pnlShowBody.Controls.Add(this.llblLast);
            this.pnlShowBody.Controls.Add(this.llblNext);
            this.pnlShowBody.Controls.Add(this.picShow);
            this.pnlShowBody.Controls.Add(this.picSplit);
            this.pnlShowBody.Controls.Add(this.lblTitle);
            this.pnlShowBody.Controls.Add(this.lblExit);
            this.pnlShowBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlShowBody.Location = new System.Drawing.Point(0, 0);
            this.pnlShowBody.Name = "pnlShowBody";
            this.pnlShowBody.Size = new System.Drawing.Size(215, 265);
            this.pnlShowBody.TabIndex = 1;
            // 
            // llblLast
            // 
            this.llblLast.AutoEllipsis = true;
            this.llblLast.BackColor = System.Drawing.Color.Transparent;
            this.llblLast.Cursor = System.Windows.Forms.Cursors.Hand;
            this.llblLast.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.llblLast.ForeColor = System.Drawing.Color.Cyan;
            this.llblLast.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llblLast.LinkColor = System.Drawing.Color.SteelBlue;
            this.llblLast.Location = new System.Drawing.Point(94, 241);
            this.llblLast.Name = "llblLast";
            this.llblLast.Size = new System.Drawing.Size(45, 15);
            this.llblLast.TabIndex = 50;
            this.llblLast.TabStop = true;
            this.llblLast.Text = "上一步";
            this.llblLast.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblLast_LinkClicked);
            // 
            // llblNext
            // 
            this.llblNext.AutoEllipsis = true;
            this.llblNext.BackColor = System.Drawing.Color.Transparent;
            this.llblNext.Cursor = System.Windows.Forms.Cursors.Hand;
            this.llblNext.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.llblNext.ForeColor = System.Drawing.Color.Cyan;
            this.llblNext.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llblNext.LinkColor = System.Drawing.Color.SteelBlue;
            this.llblNext.Location = new System.Drawing.Point(145, 241);
            this.llblNext.Name = "llblNext";
            this.llblNext.Size = new System.Drawing.Size(45, 15);
            this.llblNext.TabIndex = 49;
            this.llblNext.TabStop = true;
            this.llblNext.Text = "下一步";
            this.llblNext.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblNext_LinkClicked);
            // 
            // picShow
            // 
            this.picShow.Image = ((System.Drawing.Image)(resources.GetObject("picShow.Image")));
            this.picShow.Location = new System.Drawing.Point(7, 54);
            this.picShow.Name = "picShow";
            this.picShow.Size = new System.Drawing.Size(184, 204);
            this.picShow.TabIndex = 43;
            this.picShow.TabStop = false;
            // 
            // picSplit
            // 
            this.picSplit.BackColor = System.Drawing.Color.Transparent;
            this.picSplit.Image = ((System.Drawing.Image)(resources.GetObject("picSplit.Image")));
            this.picSplit.Location = new System.Drawing.Point(13, 49);
            this.picSplit.Margin = new System.Windows.Forms.Padding(0);
            this.picSplit.Name = "picSplit";
            this.picSplit.Size = new System.Drawing.Size(160, 1);
            this.picSplit.TabIndex = 42;
            this.picSplit.TabStop = false;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTitle.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.lblTitle.Location = new System.Drawing.Point(14, 24);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(56, 17);
            this.lblTitle.TabIndex = 40;
            this.lblTitle.Text = "步骤思考";
            // 
            // lblExit
            // 
            this.lblExit.AutoSize = true;
            this.lblExit.BackColor = System.Drawing.Color.Transparent;
            this.lblExit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblExit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblExit.ForeColor = System.Drawing.Color.SkyBlue;
            this.lblExit.Location = new System.Drawing.Point(140, 17);
            this.lblExit.Name = "lblExit";
            this.lblExit.Size = new System.Drawing.Size(56, 17);
            this.lblExit.TabIndex = 39;
            this.lblExit.Text = "退出指导";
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
            // FrmShowstepsRightBottom
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(215, 265);
            this.Controls.Add(this.pnlShowBody);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmShowstepsRightBottom";
            this.ShowInTaskbar = false;
            this.Text = "FrmShowstepsRightBottom";
            this.Load += new System.EventHandler(this.FrmShowstepsRightBottom_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmShowstepsRightBottom_KeyDown);
            this.pnlShowBody.ResumeLayout(false);
            this.pnlShowBody.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picShow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSplit)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region 公用变量
        private MainForm _MainForm;
        /// <summary>
        /// 设置系统主窗体
        /// </summary>
        public MainForm MainForm
        {
            get { return _MainForm; }
            set { _MainForm = value; }
        }
        #endregion
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The current guide step: 1 is the resting step here, 2 moves on to FrmShowstepsTop and 0
        /// goes back to FrmShowstepsRight; any other value just stops the timer.
        /// </summary>
        private int intStepnum = 0; // 定义步骤变量
        /// <summary>
        /// Applied as the form's screen location in Load, and used as the base for the previous
        /// form's position in timer2_Tick.
        /// </summary>
        private Point pntLocation = new Point();

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmShowstepsRightBottom()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }
        /// <summary>
        /// 步骤数
        /// </summary>
        public int IntStepnum
        {
            get { return this.intStepnum; }
            set { this.intStepnum = value; }
        }

        /// <summary>
        /// 新窗口位置
        /// </summary>
        public Point PntLocation
        {
            get { return this.pntLocation; }
            set { this.pntLocation = value; }
        }

        #region 设备字体
        /// <summary>
        /// 设备字体
        /// </summary>
        private void SetFont()
        {
            lblExit.Font = Program.fontDialogOther;
            llblNext.Font = Program.fontDialogOther;
            lblTitle.Font = Program.fontDialogTitle;
            llblLast.Font = Program.fontDialogOther;
        }
        #endregion
        #region 退出
        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblExit_Click(object sender, EventArgs e)
        {
            // MainForm must be assigned before the user clicks exit, because it is dereferenced
            // here with no null check.
            this.MainForm.TopMost = false;
            this.Close();
        }
        #endregion

        #region 下一步操作
        /// <summary>
        /// 下一步操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void llblNext_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The step only changes here; timer1_Tick acts on it, so going from 1 to 2 opens the
            // next form on the following tick.
            intStepnum += 1;
            this.timer1.Enabled = true;
        }
        #endregion

        #region FrmShowstepsRightBottom_Load
        /// <summary>
        /// FrmShowstepsRightBottom_Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmShowstepsRightBottom_Load(object sender, EventArgs e)
        {
            this.Location = pntLocation;
            this.SetFont();
            // Shapes the window from a bitmap under the startup folder; the Bitmap constructor
            // throws if that file is missing, so Load would fail.
            BitmapRegion.CreateControlRegion(this, new Bitmap(Application.StartupPath+"\\image\\bg\\20.bmp"));
            // Checks the caller's starting step once after loading; a starting value of 2 would
            // jump straight to the next form.
            timer1.Enabled = true;
        }
        #endregion

        #region timer1_Tick
        /// <summary>
        /// timer1_Tick
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer1_Tick(object sender, EventArgs e)
        {
            switch (intStepnum)
            {
                case 1:
                    this.timer1.Enabled = false;
                    break;
                case 2:
                    this.timer1.Enabled = false;
                    this.Hide();
                    FrmShowstepsTop form = new FrmShowstepsTop();
                    form.MainForm = this.MainForm;
                    // With this form at (800, 600), the next form opens at (673, 550).
                    form.PntLocation = new Point(this.Location.X - 127, this.Location.Y - 50);
                    form.IntStepnum = 1;
                    this.TopMost = true;
                    form.TopMost = true;
                    // ShowDialog blocks until the next form closes; this hidden form then closes
                    // too, so the chain of guide forms unwinds one form at a time.
                    form.ShowDialog();
                    this.Close();
                  
                    break;
                default:
                    this.timer1.Enabled = false;
                    break;
            }
        }
        #endregion


        private void FrmShowstepsRightBottom_KeyDown(object sender, KeyEventArgs e)
        {
            // Works the same as the next link, but KeyPreview is not enabled, so this handler runs
            // only when the key reaches the form itself.
            if ((e.KeyCode == Keys.Right))
            {
                intStepnum += 1;
                this.timer1.Enabled = true;
            }
        }

        private void llblLast_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Going back from step 1 gives 0, which timer2_Tick treats as a return to
            // FrmShowstepsRight.
            intStepnum -= 1;
            this.timer2.Enabled = true;
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            switch (intStepnum)
            {
                case 0:
                    this.timer2.Enabled = false;
                    this.Hide();
                    FrmShowstepsRight form = new FrmShowstepsRight();
                    form.MainForm = this.MainForm;
                    // Uses the stored pntLocation, not the current Location, so with (800, 600)
                    // the previous form opens at (800, 603) on step 2.
                    form.PntLocation = new Point(pntLocation.X, pntLocation.Y + 3);
                    form.IntStepnum = 2;
                    this.TopMost = true;
                    form.TopMost = true;
                    form.ShowDialog();
                    this.Close();
                    
                    break;
                default:
                    this.timer2.Enabled = false;
                    break;
            }
        }
    }
}
