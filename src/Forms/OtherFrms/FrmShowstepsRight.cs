/*
 * A borderless tip window that walks the user through a demo one step at a time, with a title and
 * a picture for each step. The caller sets MainForm, PntLocation, IntStepnum and optionally
 * IntFlag before showing it; Load moves the window and starts timer1, whose first tick draws the
 * current step. "Next" (link or Right arrow) increments intStepnum and restarts timer1, while
 * "Last" decrements it and restarts timer2. Some steps stay in this window, and others hide it and
 * pass control to another tip form through ShowDialog, closing this window once that form returns.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace VELNOLIA.Forms.OtherFrms
{
    /// <summary>
    /// 显示操作步骤右边的窗体
    /// </summary>
    public partial class FrmShowstepsRight : Form
    {
        /// <summary>
        /// 定义属性MainForm
        /// </summary>
        public MainForm MainForm
        {
            // The main window whose TopMost flag is cleared when the demo is closed or ends; it is
            // also passed on to each follow-up tip form, so it must be set before the exit link or
            // the final step runs.
            get { return _MainForm; }
            set { _MainForm = value; }
        }
        //定义成员变量
        int intFlag = 0;//标记变量
        /// <summary>
        /// Current step number read by both timer handlers; next and previous change it by one
        /// before the matching timer acts on it.
        /// </summary>
        int intStepnum = 0;//定义int类型成员变量
        /// <summary>
        /// Screen position applied in Load; the hand-off steps also reuse it as scratch space for
        /// the position they pass to the next form.
        /// </summary>
        Point pntLocation = new Point();//定义Point类型成员变量
        /// <summary>
        /// 定义构造方法
        /// </summary>
        public FrmShowstepsRight()
        {
            // Builds the controls and wires the click, key and timer events declared in the
            // designer part.
            InitializeComponent();
        }
        /// <summary>
        /// 设置属性值
        /// </summary>
        public int IntFlag
        {
            // Selects extra work for a step: 2 makes step 6 open the main window's search
            // settings, and 1 makes step 8 open its collection.
            get { return intFlag; }
            set { intFlag = value; }
        }
        /// <summary>
        /// 设置属性值
        /// </summary>
        public int IntStepnum
        {
            // Must be set before the form is shown, because the first timer1 tick draws this step;
            // a value of 0 or above 13 falls to the default branch and ends the demo straight
            // away.
            get { return intStepnum; }
            set { intStepnum = value; }
        }
        /// <summary>
        /// 设置属性值
        /// </summary>
        public Point PntLocation
        {
            // Read only in Load, so changing it after the form has loaded does not move the
            // window.
            get { return pntLocation; }
            set { pntLocation = value; }
        }
        /// <summary>
        /// 设置窗体的字体
        /// </summary>
        private void SetFont()
        {
            // Replaces the designer's Tahoma fonts with the shared fonts held on Program, so every
            // tip form uses the same look.
            lblExit.Font = Program.fontDialogOther;
            llblNext.Font = Program.fontDialogOther;
            lblTitle.Font = Program.fontDialogTitle;
            llblLast.Font = Program.fontDialogOther;
        }
          
        
        /// <summary>
        /// Runs once when the window first appears: it positions the window, applies fonts, hands
        /// the window and a background image to BitmapRegion.CreateControlRegion, then enables
        /// timer1 so the first step is drawn on its next tick.
        /// </summary>
        private void FrmShowstepsRight_Load(object sender, EventArgs e)
        {
            Location = pntLocation;
            SetFont();//设置窗体的字体
            // The image is loaded from a path relative to the executable's folder; if the file is
            // missing, the Bitmap constructor throws and loading stops here.
            BitmapRegion.CreateControlRegion(this, new Bitmap(Application.StartupPath + @"\General\Images\找工作措施提示4.png"));
            timer1.Enabled = true;
        }

        /// <summary>
        /// Leaves the demo early: MainForm must already be set, or this line throws a
        /// NullReferenceException before the window can close.
        /// </summary>
        private void lblExit_Click(object sender, EventArgs e)
        {
            this.MainForm.TopMost = false;
            this.Close();
        }

        /// <summary>
        /// Moves one step forward; the step itself is drawn later, on timer1's tick.
        /// </summary>
        private void llblNext_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            intStepnum++;
            timer1.Enabled = true;
        }

        /// <summary>
        /// Runs once for each step change, because every branch turns timer1 off. Steps that stay
        /// here only change the title, the picture and sometimes the position, while handing-off
        /// steps open another tip window modally.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            switch (intStepnum)
            {
                case 1:         //找工作界面
                    lblTitle.Text = "职业网站查询";
                    picShow.Image = new Bitmap(Application.StartupPath + @"\General\Images\步骤007.PNG");
                    timer1.Enabled = false;
                    break;
                case 2:
                    // Moves the window 87 pixels down for this step; going back from step 2 to 1
                    // in timer2 moves it up by the same 87, so the window returns to where it was.
                    Location = new Point(Location.X, Location.Y + 87);
                    lblTitle.Text = "职业网站查询";
                    picShow.Image = new Bitmap(Application.StartupPath + @"\General\Images\步骤008.PNG");
                    timer1.Enabled = false;
                    break;
                // Hand-off pattern: hide this window, open the next tip window at a position
                // offset from this one, and wait in ShowDialog until it closes. Only then is this
                // window closed, which unwinds the chain of modal windows one by one.
                case 3:
                    timer1.Enabled = false;
                    this.Hide();
                    FrmShowstepsRightBottom frmShowstepsRightBottom = new FrmShowstepsRightBottom();
                    frmShowstepsRightBottom.MainForm = this.MainForm;
                    frmShowstepsRightBottom.PntLocation = new Point(Location.X, Location.Y - 90);
                    frmShowstepsRightBottom.IntStepnum = 1;
                    this.TopMost = true;
                    frmShowstepsRightBottom.TopMost = true;
                    frmShowstepsRightBottom.ShowDialog();
                    this.Close();
                    break;
                case 4:         //结果列表界面
                    lblTitle.Text = "搜索结果列表";
                    picShow.Image = new Bitmap(Application.StartupPath + @"\General\Images\步骤010.PNG");
                    timer1.Enabled = false;
                    break;
                case 5:
                    // Worked offset: if this window sits at (500,300), the top tip window opens at
                    // (462,243).
                    pntLocation = Location;//获取当前窗体Loacation属性的值
                    timer1.Enabled = false;
                    this.Hide();
                    FrmShowstepsTop frmShowstepsTop = new FrmShowstepsTop();
                    frmShowstepsTop.MainForm = this.MainForm;
                    frmShowstepsTop.PntLocation = new Point(pntLocation.X - 38, pntLocation.Y - 57);
                    frmShowstepsTop.IntStepnum = 3;
                    this.TopMost = true;
                    frmShowstepsTop.TopMost = true;
                    frmShowstepsTop.ShowDialog();
                    this.Close();
                    break;
                case 6:
                    // The cast assumes the main window's current user control is HotwebsitesUC;
                    // any other type throws InvalidCastException. Going up four Parent levels is
                    // expected to reach the MainForm that holds it, and its click handler opens
                    // the settings view.
                    if (IntFlag == 2)       //设置过滤
                    {
                        VELNOLIA.UserControls.SearchUC.HotwebsitesUC hotwebsitesUC=(VELNOLIA.UserControls.SearchUC.HotwebsitesUC)VELNOLIA.MainForm.currentUC;
                        MainForm mainForm = (MainForm)hotwebsitesUC.Parent.Parent.Parent.Parent;
                        mainForm.picSearchSet_Click(sender,e);
                    }
                    lblTitle.Text = "信息筛选设置";
                    picShow.Image = new Bitmap(Application.StartupPath + @"\General\Images\步骤012.PNG");
                    timer1.Enabled = false;
                    break;
                case 7:
                    pntLocation = Location;//获取当前窗体Loacation属性的值
                    timer1.Enabled = false;
                    this.Hide();
                    FrmShowsteps frmShowsteps = new FrmShowsteps();
                    frmShowsteps.MainForm = this.MainForm;
                    frmShowsteps.PntLocation = new Point(pntLocation.X - 450, pntLocation.Y - 10);
                    frmShowsteps.IntStepnum = 5;
                    this.TopMost = true;
                    frmShowsteps.TopMost = true;
                    frmShowsteps.ShowDialog();
                    this.Close();
                    break;
                case 8:
                    // As in step 6, the cast requires the current user control to be
                    // MyInterviewandJobHistoryUC before the collection view is opened through the
                    // main window's handler.
                    if (intFlag == 1)
                    {
                        MainForm mainForm = (MainForm)((MyInterviewandJobHistoryUC)VELNOLIA.MainForm.currentUC).Parent.Parent.Parent.Parent;
                        mainForm.picCollection_Click(sender, e);
                    }
                    lblTitle.Text = "求职收藏夹";
                    picShow.Image = new Bitmap(Application.StartupPath + @"\General\Images\步骤014.PNG");
                    timer1.Enabled = false;
                    break;
                case 9:
                    pntLocation = Location;//获取当前窗体Loacation属性的值
                    timer1.Enabled = false;
                    this.Hide();
                    FrmShowsteps frmShowsteps1 = new FrmShowsteps();
                    frmShowsteps1.MainForm = this.MainForm;
                    frmShowsteps1.PntLocation = new Point(pntLocation.X - 450, pntLocation.Y -20);
                    frmShowsteps1.IntStepnum = 9;
                    this.TopMost = true;
                    frmShowsteps1.TopMost = true;
                    frmShowsteps1.ShowDialog();
                    this.Close();
                    break;
                
                case 10:        //增加网站界面
                    lblTitle.Text = "其他求职网站";
                    picShow.Image = new Bitmap(Application.StartupPath + @"\General\Images\步骤017.PNG");
                    timer1.Enabled = false;
                    break;
                case 11:
                    pntLocation = Location;
                    timer1.Enabled = false;
                    this.Hide();
                    FrmShowstepsTop frmShowstepsTop1 = new FrmShowstepsTop();
                    frmShowstepsTop1.MainForm = this.MainForm;
                    frmShowstepsTop1.PntLocation = new Point(pntLocation.X - 58, pntLocation.Y - 57);
                    frmShowstepsTop1.IntStepnum = 5;
                    this.TopMost = true;
                    frmShowstepsTop1.TopMost = true;
                    frmShowstepsTop1.ShowDialog();
                    this.Close();
                    break;
                case 12:
                    lblTitle.Text = "操作满意度调查";
                    picShow.Image = new Bitmap(Application.StartupPath + @"\General\Images\步骤019.PNG");
                    timer1.Enabled = false;
                    break;
                // Last step shown in this window: it moves 87 pixels down and relabels the next
                // link as exit, so pressing next once more reaches the default branch.
                case 13:
                    Location = new Point(Location.X, Location.Y + 87);
                    lblTitle.Text = "软件主界面";
                    picShow.Image = new Bitmap(Application.StartupPath + @"\General\Images\步骤020.PNG");
                    llblNext.Text = "退出";
                    timer1.Enabled = false;
                    break;
                // Reached when intStepnum is 14 after the last step, or when it is any unlisted
                // value. It hides the window, shows the end-of-demo message box modally, then
                // releases MainForm from TopMost and closes.
                default:
                    timer1.Enabled = false;
                    this.Hide();
                    MessageBoxExs frmShowstepsOver = new MessageBoxExs(0, "演示已结束，谢谢观看！", "提示", 0);
                    frmShowstepsOver.TopMost = true;
                    frmShowstepsOver.ShowDialog();
                    this.MainForm.TopMost = false;
                    this.Close();
                    break;
            }
        }


        /// <summary>
        /// The Right arrow key does the same as the next link.
        /// </summary>
        private void FrmShowstepsRight_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Right)
            {
                intStepnum++;
                timer1.Enabled = true;
            }
        }

        /// <summary>
        /// Moves one step back; timer2 decides whether that step is redrawn here or handled by an
        /// earlier tip window.
        /// </summary>
        private void llblLast_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            intStepnum--;
            timer2.Enabled = true;
        }

        /// <summary>
        /// Reverse of timer1, and it also runs once per change. Steps 1 and 12 are redrawn here
        /// with the 87-pixel move undone. Steps 0, 3, 5, 7, 9 and 11 go back to the tip window that
        /// showed them, using a fixed offset and step number. Any other value only turns the timer
        /// off and leaves the window unchanged.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            switch (intStepnum)
            {
                // Going back from step 1 returns to the first tip window at its step 1. Example:
                // from (500,300), it opens at (20,230).
                case 0:
                    pntLocation = new Point(Location.X - 480, Location.Y - 70);
                    timer2.Enabled = false;
                    this.Hide();
                    FrmShowsteps frmShowsteps = new FrmShowsteps();
                    frmShowsteps.MainForm = this.MainForm;
                    frmShowsteps.PntLocation = pntLocation;
                    frmShowsteps.IntStepnum = 1;
                    this.TopMost = true;
                    frmShowsteps.TopMost = true;
                    frmShowsteps.ShowDialog();
                    this.Close();
                    break;
                case 1:
                    Location = new Point(Location.X, Location.Y - 87);
                    lblTitle.Text = "职业网站查询";
                    picShow.Image = new Bitmap(Application.StartupPath + @"\General\Images\步骤007.PNG");
                    timer2.Enabled = false;
                    break;
                case 3:
                    pntLocation = new Point(Location.X - 127, Location.Y - 57);
                    timer2.Enabled = false;
                    this.Hide();
                    FrmShowstepsTop frmShowstepsTop = new FrmShowstepsTop();
                    frmShowstepsTop.MainForm = this.MainForm;
                    frmShowstepsTop.PntLocation = pntLocation;
                    frmShowstepsTop.IntStepnum = 1;
                    this.TopMost = true;
                    frmShowstepsTop.TopMost = true;
                    frmShowstepsTop.ShowDialog();
                    this.Close();
                    break;
                case 5:         
                    pntLocation = new Point(Location.X - 460, Location.Y - 55);
                    timer2.Enabled = false;
                    this.Hide();
                    FrmShowsteps f_ShowSteps = new FrmShowsteps();
                    f_ShowSteps.MainForm = this.MainForm;
                    f_ShowSteps.PntLocation = pntLocation;
                    f_ShowSteps.IntStepnum = 3;
                    // The IntFlag values passed here (3, 2 and 1 in the next cases) are
                    // interpreted by FrmShowsteps; this form only sets them.
                    f_ShowSteps.IntFlag = 3;    //标记可以回退
                    this.TopMost = true;
                    f_ShowSteps.TopMost = true;
                    f_ShowSteps.ShowDialog();
                    this.Close();
                    break;
                case 7:
                    pntLocation = new Point(Location.X - 450, Location.Y -90);
                    timer2.Enabled = false;
                    this.Hide();
                    FrmShowsteps f_ShowSteps1 = new FrmShowsteps();
                    f_ShowSteps1.MainForm = this.MainForm;
                    f_ShowSteps1.PntLocation = pntLocation;
                    f_ShowSteps1.IntStepnum = 7;
                    f_ShowSteps1.IntFlag = 2;     //标记可以回退
                    this.TopMost = true;
                    f_ShowSteps1.TopMost = true;
                    f_ShowSteps1.ShowDialog();
                    this.Close();
                    break;
                case 9:
                    pntLocation = new Point(Location.X - 460, Location.Y - 20);
                    timer2.Enabled = false;
                    this.Hide();
                    FrmShowsteps f_ShowSteps2 = new FrmShowsteps();
                    f_ShowSteps2.MainForm = this.MainForm;
                    f_ShowSteps2.PntLocation = pntLocation;
                    f_ShowSteps2.IntStepnum = 9;
                    f_ShowSteps2.IntFlag = 1;     //标记可以回退
                    this.TopMost = true;
                    f_ShowSteps2.TopMost = true;
                    f_ShowSteps2.ShowDialog();
                    this.Close();
                    break;
                case 11:
                    pntLocation = new Point(Location.X - 450, Location.Y + 20);
                    timer2.Enabled = false;
                    this.Hide();
                    FrmShowsteps f_ShowSteps3 = new FrmShowsteps();
                    f_ShowSteps3.MainForm = this.MainForm;
                    f_ShowSteps3.PntLocation = pntLocation;
                    f_ShowSteps3.IntStepnum = 15;
                    this.TopMost = true;
                    f_ShowSteps3.TopMost = true;
                    f_ShowSteps3.ShowDialog();
                    this.Close();
                    break;
                
                // Undoes step 13's downward move and puts back the next link's original label,
                // which step 13 had changed to exit.
                case 12:
                    Location = new Point(Location.X, Location.Y - 87);
                    lblTitle.Text = "搜索结果列表";
                    picShow.Image = new Bitmap(Application.StartupPath + @"\General\Images\步骤019.PNG");
                    llblNext.Text = "下一步";
                    timer2.Enabled = false;
                    break;

                // Values with no branch, such as a step reached only by hand-offs, are ignored
                // apart from stopping timer2.
                default:
                    timer2.Enabled = false;
                    break;
            }
        }
    }
}
