/*
 * Drives a step-by-step guide window that points at parts of the main form. The opener sets
 * MainForm, IntStepnum, IntFlag and PntLocation, and Load then places the form and starts timer1.
 * Next, Back and the arrow keys only change intStepnum and enable timer1 (forward) or timer2
 * (backward); the tick handler then does that step's work once and stops its timer. Most steps
 * switch the main form's page by casting MainForm.currentUC to the page expected at that step,
 * walking up four Parent levels to the MainForm and calling one of its click handlers, then show a
 * title and picture. Other steps hide this form, open FrmShowstepsRight or FrmShowstepsTop modally
 * at an offset position and start step, and close this form when that dialog returns.
 */
using System;
using System.Windows.Forms;

using VELNOLIA.UserControls.SearchUC;
using VELNOLIA.UserControls.ManageUC.MyApplyJobs;
using VELNOLIA.UserControls.ManageUC.ResumeUC;
using System.Drawing;

namespace VELNOLIA.Forms.OtherFrms
{
    public partial class FrmShowsteps : Form
    {
        /// <summary>
        /// 主窗口
        /// </summary>
        public MainForm MainForm { get; set; }
        /// <summary>
        /// 进入该引导页的标志
        /// </summary>
        private int intFlag = 0;
        /// <summary>
        /// Set by the opener. Forward steps 3, 7 and 9 skip their page switch when it equals 3, 2
        /// and 1 respectively, and step 7 resets it to 0.
        /// </summary>
        public int IntFlag
        {
            get { return intFlag; }
            set { intFlag = value; }
        }
        /// <summary>
        /// 当前步骤
        /// </summary>
        private int intStepnum = 0;
        /// <summary>
        /// The step to render on the next timer tick. It must be set before the form is shown
        /// because Load starts timer1 at once. A step with no case in a tick handler only stops
        /// that timer.
        /// </summary>
        public int IntStepnum
        {
            get { return intStepnum; }
            set { intStepnum = value; }
        }
        /// <summary>
        /// 窗体位置
        /// </summary>
        private Point pntLocation = new Point();
        /// <summary>
        /// Screen position applied to the form in Load. Several steps overwrite it with an offset
        /// from the current Location before moving the form or passing the position to the next
        /// guide form.
        /// </summary>
        public Point PntLocation
        {
            get { return pntLocation; }
            set { pntLocation = value; }
        }

        public FrmShowsteps()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Applies the opener's position before the first tick runs and passes the form plus a
        /// bitmap under the startup folder to BitmapRegion.CreateControlRegion. It then swaps in
        /// the shared fonts and enables timer1, so the step in IntStepnum is drawn once the timer
        /// first fires.
        /// </summary>
        private void FrmShowsteps_Load(object sender, EventArgs e)
        {
            this.Location = pntLocation;
            BitmapRegion.CreateControlRegion(this,
                    new Bitmap(Application.StartupPath + aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(83606)));
            SetFont();
            timer1.Enabled = true;
        }

        /// <summary>
        /// Clears TopMost on the main form before closing, so MainForm must have been set by the
        /// opener or this line throws a NullReferenceException.
        /// </summary>
        private void lblExit_Click(object sender, EventArgs e)
        {
            this.MainForm.TopMost = false;
            this.Close();
        }

        /// <summary>
        /// Advances the step and lets timer1 render it. Step 20 sits between 10 and 11 in the
        /// guide's order, so Next from 20 goes to 11 rather than 21, while every other step simply
        /// adds one.
        /// </summary>
        private void llblNext_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (intStepnum == 20)
            {
                intStepnum = 11;
            }
            else
            {
                intStepnum++;
            }
            timer1.Enabled = true;
        }

        /// <summary>
        /// Runs the forward action for the current step once; every case disables timer1 so the
        /// work is not repeated on later ticks. Steps without a case, such as 0 or 17, only stop
        /// the timer.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            switch (intStepnum)
            {
                // The first step has nothing before it, so the Back link is hidden.
                case 1:
                    lblTitle.Text = aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(83654);
                    llblLast.Visible = false;
                    picShow.Image = new Bitmap(Application.StartupPath + aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(83666));
                    timer1.Enabled = false;
                    break;
                // Hands off to the right-hand guide form at its step 1. Example: at (100, 200) the
                // new form is placed at (580, 270). The timer is stopped before Hide and
                // ShowDialog because the modal loop keeps delivering timer ticks, and Close runs
                // only after that dialog is closed.
                case 2:
                    pntLocation = new Point(this.Location.X + 480, this.Location.Y + 70);
                    timer1.Enabled = false;
                    this.Hide();
                    FrmShowstepsRight frmShowstepsRight = new FrmShowstepsRight();
                    frmShowstepsRight.MainForm = this.MainForm;
                    frmShowstepsRight.PntLocation = pntLocation;
                    frmShowstepsRight.IntStepnum = 1;
                    this.TopMost = true;
                    frmShowstepsRight.TopMost = true;
                    frmShowstepsRight.ShowDialog();
                    Close();
                    break;
                // The page switch is skipped when IntFlag is 3. Otherwise currentUC must be a
                // PositionSearchUC or the cast throws, and picSearchSet_Click is called on the
                // MainForm four Parent levels above it.
                case 3:
                    if (this.IntFlag != 3)
                    {
                        PositionSearchUC tmpPositionSearchUC = (PositionSearchUC)MainForm.currentUC;
                        MainForm tmpMainForm = (MainForm)tmpPositionSearchUC.Parent.Parent.Parent.Parent;
                        tmpMainForm.picSearchSet_Click(sender, e);
                    }
                    lblTitle.Text = aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(83710);
                    picShow.Image = new Bitmap(Application.StartupPath + aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(83722));
                    timer1.Enabled = false;
                    break;
                // Same handoff pattern as step 2, to the right-hand form at its step 6, offset 460
                // right and 55 down.
                case 4:
                    pntLocation = new Point(this.Location.X + 460, this.Location.Y + 55);
                    timer1.Enabled = false;
                    this.Hide();
                    FrmShowstepsRight frmShowstepsRight3 = new FrmShowstepsRight();
                    frmShowstepsRight3.MainForm = this.MainForm;
                    frmShowstepsRight3.PntLocation = pntLocation;
                    frmShowstepsRight3.IntStepnum = 6;
                    this.TopMost = true;
                    frmShowstepsRight3.TopMost = true;
                    frmShowstepsRight3.ShowDialog();
                    Close();
                    break;
                // Requires the search settings page to be current, then calls picHotWeb_Click on
                // the main form.
                case 5:
                    SearchSetUC tmpSearchSetUC = (SearchSetUC)MainForm.currentUC;
                    MainForm tmpMainForm1 = (MainForm)tmpSearchSetUC.Parent.Parent.Parent.Parent;
                    tmpMainForm1.picHotWeb_Click(sender, e);
                    lblTitle.Text = aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(83772);
                    picShow.Image = new Bitmap(Application.StartupPath + aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(83784));
                    timer1.Enabled = false;
                    break;
                // Moves the guide up 110 pixels while switching from the hot websites page via
                // picManage_Click. Going back to step 5 in timer2 moves it down by the same 110.
                case 6:
                    pntLocation = new Point(this.Location.X, this.Location.Y - 110);
                    HotwebsitesUC tmpHotwebsitesUC = (HotwebsitesUC)MainForm.currentUC;
                    MainForm tmpMainForm2 = (MainForm)tmpHotwebsitesUC.Parent.Parent.Parent.Parent;
                    tmpMainForm2.picManage_Click(sender, e);
                    this.Location = pntLocation;
                    lblTitle.Text = aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(83828);
                    picShow.Image = new Bitmap(Application.StartupPath + aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(83840));
                    timer1.Enabled = false;
                    break;
                // Moves down 40 pixels. The switch from MyResumeUC is skipped when IntFlag is 2,
                // and IntFlag is then cleared so a later pass through step 7 performs the switch.
                case 7:
                    pntLocation = new Point(this.Location.X, this.Location.Y + 40);
                    if (this.IntFlag != 2)
                    {
                        MyResumeUC tmpMyResumeUC = (MyResumeUC)MainForm.currentUC;
                        MainForm tmpMainForm4 = (MainForm)tmpMyResumeUC.Parent.Parent.Parent.Parent;
                        tmpMainForm4.picCollection_Click(sender, e);
                    }
                    IntFlag = 0;
                    this.Location = pntLocation;
                    lblTitle.Text = aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(83884);
                    picShow.Image = new Bitmap(Application.StartupPath + aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(83896));
                    timer1.Enabled = false;
                    break;
                // Handoff to the right-hand form at its step 8, offset 460 right and 60 down.
                case 8:
                    pntLocation = new Point(this.Location.X + 460, this.Location.Y + 60);
                    timer1.Enabled = false;
                    this.Hide();
                    FrmShowstepsRight frmShowstepsRight2 = new FrmShowstepsRight();
                    frmShowstepsRight2.MainForm = this.MainForm;
                    frmShowstepsRight2.PntLocation = pntLocation;
                    frmShowstepsRight2.IntStepnum = 8;
                    this.TopMost = true;
                    frmShowstepsRight2.TopMost = true;
                    frmShowstepsRight2.ShowDialog();
                    Close();
                    break;
                // The switch is skipped when intFlag is 1. Otherwise currentUC must be a
                // MyFavoritesUC, and picJob_Click is called on the main form.
                case 9:
                    if (this.intFlag != 1)
                    {
                        MyFavoritesUC tmpMyFavoritesUC = (MyFavoritesUC)MainForm.currentUC;
                        MainForm tmpMainForm5 = (MainForm)tmpMyFavoritesUC.Parent.Parent.Parent.Parent;
                        tmpMainForm5.picJob_Click(sender, e);
                    }
                    lblTitle.Text = aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(83952);
                    picShow.Image = new Bitmap(Application.StartupPath + aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(83964));
                    timer1.Enabled = false;
                    break;
                // Handoff to the right-hand form at its step 10, offset 460 right and 10 down.
                case 10:
                    pntLocation = new Point(this.Location.X + 460, this.Location.Y + 10);
                    timer1.Enabled = false;
                    this.Hide();
                    FrmShowstepsRight frmShowstepsRight1 = new FrmShowstepsRight();
                    frmShowstepsRight1.MainForm = this.MainForm;
                    frmShowstepsRight1.PntLocation = pntLocation;
                    frmShowstepsRight1.IntStepnum = 10;
                    this.TopMost = true;
                    frmShowstepsRight1.TopMost = true;
                    frmShowstepsRight1.ShowDialog();
                    Close();
                    break;
                // Wrapped so that a wrong page type or a failed image load is swallowed. The title
                // and picture then stay as they were, and timer1 is still stopped after the block.
                case 20:
                    try
                    {
                        MyInterviewandJobHistoryUC tmpMyInterviewandJobHistoryUC = (MyInterviewandJobHistoryUC)MainForm.currentUC;
                        MainForm tmpMainForm3 = (MainForm)tmpMyInterviewandJobHistoryUC.Parent.Parent.Parent.Parent;
                        tmpMainForm3.picPublic_Click(sender, e);
                        lblTitle.Text = aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(84006);
                        picShow.Image = new Bitmap(Application.StartupPath + aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(84018));
                    }
                    catch (Exception)
                    {

                    }
                    timer1.Enabled = false;
                    break;
                // Moves up 110 pixels directly, without storing pntLocation, then expects
                // ApplyJobsHeadUC and calls picCivil_Click.
                case 11:
                    this.Location = new Point(this.Location.X, this.Location.Y - 110);
                    ApplyJobsHeadUC ApplyJobsHeadUC = (ApplyJobsHeadUC)MainForm.currentUC;
                    MainForm mainForm = (MainForm)ApplyJobsHeadUC.Parent.Parent.Parent.Parent;
                    mainForm.picCivil_Click(sender, e);
                    lblTitle.Text = aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(84060);
                    picShow.Image = new Bitmap(Application.StartupPath + aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(84070));
                    timer1.Enabled = false;
                    break;
                // Cases 12 to 15 each expect the Recruitment page and select one of its tabs
                // through a main form click handler. This step shifts right 10 and down 30: (100,
                // 200) becomes (110, 230).
                case 12:
                    pntLocation = new Point(this.Location.X + 10, this.Location.Y + 30);
                    Recruitment tmpRecruitment = (Recruitment)MainForm.currentUC;
                    MainForm mainForm1 = (MainForm)tmpRecruitment.Parent.Parent.Parent.Parent;
                    mainForm1.picIns_Click(sender, e);
                    this.Location = pntLocation;
                    lblTitle.Text = aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(84112);
                    picShow.Image = new Bitmap(Application.StartupPath + aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(84124));
                    timer1.Enabled = false;
                    break;
                // Steps 13 to 15 each move the guide down 30 pixels. Going back through timer2
                // moves it up 30 pixels for each matching step.
                case 13:
                    pntLocation = new Point(this.Location.X, this.Location.Y + 30);
                    Recruitment tmpRecruitment1 = (Recruitment)MainForm.currentUC;
                    MainForm mainForm2 = (MainForm)tmpRecruitment1.Parent.Parent.Parent.Parent;
                    mainForm2.picOffice_Click(sender, e);
                    this.Location = pntLocation;
                    lblTitle.Text = aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(84162);
                    picShow.Image = new Bitmap(Application.StartupPath + aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(84174));
                    timer1.Enabled = false;
                    break;
                case 14:
                    pntLocation = new Point(this.Location.X, this.Location.Y + 30);
                    Recruitment tmpRecruitment2 = (Recruitment)MainForm.currentUC;
                    MainForm mainForm3 = (MainForm)tmpRecruitment2.Parent.Parent.Parent.Parent;
                    mainForm3.picEdu_Click(sender, e);
                    this.Location = pntLocation;
                    lblTitle.Text = aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(84218);
                    picShow.Image = new Bitmap(Application.StartupPath + aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(84230));
                    timer1.Enabled = false;
                    break;
                case 15:
                    pntLocation = new Point(this.Location.X, this.Location.Y + 30);
                    Recruitment tmpRecruitment3 = (Recruitment)MainForm.currentUC;
                    MainForm mainForm4 = (MainForm)tmpRecruitment3.Parent.Parent.Parent.Parent;
                    mainForm4.picOthers_Click(sender, e);
                    this.Location = pntLocation;
                    lblTitle.Text = aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(84276);
                    picShow.Image = new Bitmap(Application.StartupPath + aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(84288));
                    timer1.Enabled = false;
                    break;
                // Handoff to the right-hand form at its step 12, offset 450 right and 50 up.
                case 16:
                    pntLocation = new Point(this.Location.X + 450, this.Location.Y - 50);
                    timer1.Enabled = false;
                    this.Hide();
                    FrmShowstepsRight frmShowstepsRight5 = new FrmShowstepsRight();
                    frmShowstepsRight5.MainForm = this.MainForm;
                    frmShowstepsRight5.PntLocation = pntLocation;
                    frmShowstepsRight5.IntStepnum = 12;
                    this.TopMost = true;
                    frmShowstepsRight5.TopMost = true;
                    frmShowstepsRight5.ShowDialog();
                    Close();
                    break;
                // Also reached for steps 17 to 19 and any other value; it only stops the timer.
                default:
                    timer1.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// 设置字体
        /// </summary>
        private void SetFont()
        {
            this.lblExit.Font = Program.fontDialogOther;
            this.llblNext.Font = Program.fontDialogOther;
            this.lblTitle.Font = Program.fontDialogTitle;
            this.llblLast.Font = Program.fontDialogOther;
        }

        /// <summary>
        /// Right and Left mirror the Next and Back links with the same 20 and 11 ordering, but they
        /// start timer1 or timer2 respectively.
        /// </summary>
        private void FrmShowsteps_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Right)
            {
                // Example: 20 becomes 11, and 5 becomes 6.
                intStepnum = intStepnum == 20 ? 11 : intStepnum + 1;
                timer1.Enabled = true;
            }
            if (e.KeyCode == Keys.Left)
            {
                // Example: 11 becomes 20, 20 becomes 10, and 5 becomes 4. At step 1 this gives 0,
                // which timer2 handles in its default case by only stopping.
                intStepnum = intStepnum == 11 ? 20 : (intStepnum == 20 ? 10 : intStepnum - 1);
                timer2.Enabled = true;
            }
        }

        /// <summary>
        /// Steps back through the order 16 down to 11, then 20, then 10 down to 1, and lets timer2
        /// undo the previous forward step's move and page change.
        /// </summary>
        private void llblLast_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (intStepnum == 11)
            {
                intStepnum = 20;
            }
            else
            {
                if (intStepnum == 20)
                {
                    intStepnum = 10;
                }
                else
                {
                    intStepnum--;
                }
            }
            timer2.Enabled = true;
        }

        /// <summary>
        /// Backward counterpart of timer1_Tick: each case runs for the step being returned to and
        /// stops timer2. Steps 3, 7, 9, 15 and 16 have no case here, so arriving at them backwards
        /// only stops the timer.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            switch (intStepnum)
            {
                // Shows step 1 again and hides the Back link, since no step precedes it.
                case 1:
                    lblTitle.Text = aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(84332);
                    llblLast.Visible = false;
                    picShow.Image = new Bitmap(Application.StartupPath + aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(84344));
                    timer2.Enabled = false;
                    break;
                // Calls picPosition_Click on the main form reached from whatever control is
                // current, with no type cast. It then hands off to the top guide form at its step
                // 3, placed 430 right and 30 up: (600, 300) gives (1030, 270).
                case 2:
                    pntLocation = this.Location;
                    timer2.Enabled = false;
                    this.Hide();
                    MainForm mainForm1 = (MainForm)MainForm.currentUC.Parent.Parent.Parent.Parent;
                    mainForm1.picPosition_Click(sender, e);
                    FrmShowstepsTop frmShowstepsTop = new FrmShowstepsTop();
                    frmShowstepsTop.MainForm = this.MainForm;
                    frmShowstepsTop.PntLocation = new Point(pntLocation.X + 430, pntLocation.Y - 30);
                    frmShowstepsTop.IntStepnum = 3;
                    this.TopMost = true;
                    frmShowstepsTop.TopMost = true;
                    frmShowstepsTop.ShowDialog();
                    Close();
                    break;
                // Hands off to the right-hand form at its step 6 with IntFlag 2, placed 450 right
                // and 10 down.
                case 4:
                    pntLocation = this.Location;
                    timer2.Enabled = false;
                    this.Hide();
                    FrmShowstepsRight frmShowstepsRight = new FrmShowstepsRight();
                    frmShowstepsRight.MainForm = this.MainForm;
                    frmShowstepsRight.PntLocation = new Point(pntLocation.X + 450, pntLocation.Y + 10);
                    frmShowstepsRight.IntStepnum = 6;
                    frmShowstepsRight.IntFlag = 2;
                    this.TopMost = true;
                    frmShowstepsRight.TopMost = true;
                    frmShowstepsRight.ShowDialog();
                    Close();
                    break;
                // Makes two switches in order: picPosition_Click from MyResumeUC, then
                // picHotWeb_Click from the PositionSearchUC that the second cast expects to be
                // current after the first call. It also moves the guide down 110, the reverse of
                // forward step 6.
                case 5:
                    pntLocation = new Point(this.Location.X, this.Location.Y + 110);
                    MyResumeUC tmpMyResumeUC1 = (MyResumeUC)MainForm.currentUC;
                    MainForm mainForm2 = (MainForm)tmpMyResumeUC1.Parent.Parent.Parent.Parent;
                    mainForm2.picPosition_Click(sender, e);
                    PositionSearchUC tmpPositionSearchUC = (PositionSearchUC)MainForm.currentUC;
                    MainForm tmpMainForm = (MainForm)tmpPositionSearchUC.Parent.Parent.Parent.Parent;
                    tmpMainForm.picHotWeb_Click(sender, e);
                    lblTitle.Text = aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(84388);
                    this.Location = pntLocation;
                    picShow.Image = new Bitmap(Application.StartupPath + aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(84400));
                    timer2.Enabled = false;
                    break;
                // Moves up 40 pixels, reversing the drop of forward step 7, and switches back via
                // picManage_Click from MyFavoritesUC.
                case 6:
                    pntLocation = new Point(this.Location.X, this.Location.Y - 40);
                    MyFavoritesUC tmpMyFavoritesUC = (MyFavoritesUC)MainForm.currentUC;
                    MainForm mainForm3 = (MainForm)tmpMyFavoritesUC.Parent.Parent.Parent.Parent;
                    mainForm3.picManage_Click(sender, e);
                    this.Location = pntLocation;
                    lblTitle.Text = aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(84444);
                    picShow.Image = new Bitmap(Application.StartupPath + aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(84456));
                    timer2.Enabled = false;
                    break;
                // Hands off to the right-hand form at its step 8 with IntFlag 1, placed 450 right
                // and 20 down.
                case 8:
                    pntLocation = this.Location;
                    timer2.Enabled = false;
                    this.Hide();
                    FrmShowstepsRight frmShowstepsRight1 = new FrmShowstepsRight();
                    frmShowstepsRight1.MainForm = this.MainForm;
                    frmShowstepsRight1.PntLocation = new Point(pntLocation.X + 450, pntLocation.Y + 20);
                    frmShowstepsRight1.IntStepnum = 8;
                    frmShowstepsRight1.IntFlag = 1;
                    this.TopMost = true;
                    frmShowstepsRight1.TopMost = true;
                    frmShowstepsRight1.ShowDialog();
                    Close();
                    break;
                // Hands off to the top guide form at its step 5 with IntFlag 1, placed 420 right
                // and 80 up.
                case 10:
                    pntLocation = this.Location;
                    timer2.Enabled = false;
                    this.Hide();
                    FrmShowstepsTop frmShowstepstop = new FrmShowstepsTop();
                    frmShowstepstop.MainForm = this.MainForm;
                    frmShowstepstop.PntLocation = new Point(pntLocation.X + 420, pntLocation.Y - 80);
                    frmShowstepstop.IntStepnum = 5;
                    frmShowstepstop.IntFlag = 1;
                    this.TopMost = true;
                    frmShowstepstop.TopMost = true;
                    frmShowstepstop.ShowDialog();
                    Close();
                    break;
                // Calls picManage_Click from Recruitment, then picPublic_Click from MyResumeUC,
                // and moves down 110, the reverse of the rise in forward step 11. Any exception is
                // swallowed, so a failure partway through can leave the page switched while the
                // form has not moved.
                case 20:
                    try
                    {
                        Recruitment tmpRecruitment = (Recruitment)MainForm.currentUC;
                        MainForm mainForm4 = (MainForm)tmpRecruitment.Parent.Parent.Parent.Parent;
                        mainForm4.picManage_Click(sender, e);
                        MyResumeUC tmpMyResumeUC = (MyResumeUC)MainForm.currentUC;
                        MainForm mainForm = (MainForm)tmpMyResumeUC.Parent.Parent.Parent.Parent;
                        mainForm.picPublic_Click(sender, e);
                        this.Location = new Point(this.Location.X, this.Location.Y + 110);
                        lblTitle.Text = aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(84500);
                        picShow.Image = new Bitmap(Application.StartupPath + aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(84512));
                    }
                    catch (Exception)
                    {

                    }
                    timer2.Enabled = false;
                    break;
                // Moves up 30 pixels, reversing the vertical shift of forward step 12, and calls
                // picCivil_Click from the Recruitment page.
                case 11:
                    pntLocation = new Point(this.Location.X, this.Location.Y - 30);
                    Recruitment tmpRecruitment3 = (Recruitment)MainForm.currentUC;
                    MainForm mainForm6 = (MainForm)tmpRecruitment3.Parent.Parent.Parent.Parent;
                    mainForm6.picCivil_Click(sender, e);
                    lblTitle.Text = aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(84554);
                    this.Location = pntLocation;
                    picShow.Image = new Bitmap(Application.StartupPath + aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(84564));
                    timer2.Enabled = false;
                    break;
                // Cases 12 to 14 each move up 30 pixels, reversing the drops of forward steps 13
                // to 15, and reselect the matching Recruitment tab.
                case 12:
                    pntLocation = new Point(this.Location.X, this.Location.Y - 30);
                    Recruitment tmpRecruitment6 = (Recruitment)MainForm.currentUC;
                    MainForm mainForm9 = (MainForm)tmpRecruitment6.Parent.Parent.Parent.Parent;
                    mainForm9.picIns_Click(sender, e);
                    this.Location = pntLocation;
                    lblTitle.Text = aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(84606);
                    picShow.Image = new Bitmap(Application.StartupPath + aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(84618));
                    timer2.Enabled = false;
                    break;
                case 13:
                    pntLocation = new Point(this.Location.X, this.Location.Y - 30);
                    Recruitment tmpRecruitment8 = (Recruitment)MainForm.currentUC;
                    MainForm mainForm7 = (MainForm)tmpRecruitment8.Parent.Parent.Parent.Parent;
                    mainForm7.picOffice_Click(sender, e);
                    this.Location = pntLocation;
                    lblTitle.Text = aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(84656);
                    picShow.Image = new Bitmap(Application.StartupPath + aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(84668));
                    timer2.Enabled = false;
                    break;
                case 14:
                    pntLocation = new Point(this.Location.X, this.Location.Y - 30);
                    Recruitment tmpRecruitment4 = (Recruitment)MainForm.currentUC;
                    MainForm mainForm8 = (MainForm)tmpRecruitment4.Parent.Parent.Parent.Parent;
                    mainForm8.picEdu_Click(sender, e);
                    this.Location = pntLocation;
                    lblTitle.Text = aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(84712);
                    picShow.Image = new Bitmap(Application.StartupPath + aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(84724));
                    timer2.Enabled = false;
                    break;
                default:
                    timer2.Enabled = false;
                    break;
            }
        }
    }
}
