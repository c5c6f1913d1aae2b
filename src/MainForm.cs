/*
 * Declares the fields of the main window: panels that split it into head, body, bottom and login
 * areas, picture boxes and link labels used as clickable regions, Krypton labels, and four timers.
 * It also keeps one static flag shared by every instance, and overrides disposal so the component
 * container is released along with the form.
 */
#region

using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using ComponentFactory.Krypton.Toolkit;

#endregion

namespace VELNOLIA
{
    public partial class MainForm : Form
    {
        private System.Windows.Forms.Panel pnlBody;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.PictureBox picSearch;
        private System.Windows.Forms.PictureBox picCivil;
        private System.Windows.Forms.PictureBox picManage;
        private System.Windows.Forms.PictureBox picPosition;
        private System.Windows.Forms.Panel pnlHead;
        private System.Windows.Forms.PictureBox picMinbox;
        private System.Windows.Forms.PictureBox picClose;
        private System.Windows.Forms.PictureBox picSplit;
        private System.Windows.Forms.PictureBox picJob;
        private System.Windows.Forms.PictureBox picCollection;
        private System.Windows.Forms.PictureBox picResume;
        private System.Windows.Forms.PictureBox picEdu;
        private System.Windows.Forms.PictureBox picIns;
        private System.Windows.Forms.PictureBox picOthers;
        private System.Windows.Forms.PictureBox picOffice;
        private System.Windows.Forms.PictureBox picCil;
        private System.Windows.Forms.PictureBox picDes;
        private System.Windows.Forms.PictureBox picBottom;
        private System.Windows.Forms.PictureBox picHead;
        private System.Windows.Forms.PictureBox picMainBtn;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Timer tmrSendMessage;
        private System.Windows.Forms.Panel pnlLogin;
        /// <summary>
        /// The public panel and labels below can be reached and changed by code outside this form,
        /// not only by its own handlers.
        /// </summary>
        public System.Windows.Forms.Panel pnlUC;
        public ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        public ComponentFactory.Krypton.Toolkit.KryptonLabel lblWelcomne;
        public ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        public System.Windows.Forms.PictureBox picSearchSet;
        private System.Windows.Forms.LinkLabel lblReLogin;
        private System.Windows.Forms.LinkLabel llblSet;
        private System.Windows.Forms.LinkLabel lblLogin;
        private System.Windows.Forms.LinkLabel lblRegister;
        private System.Windows.Forms.LinkLabel llblActivate;
        public System.Windows.Forms.PictureBox picHotWeb;
        private System.Windows.Forms.LinkLabel llblNewTeacher;
        private System.Windows.Forms.Timer timer3;
        private System.Windows.Forms.PictureBox picPublic;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.LinkLabel llblThis;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox5;

        /// <summary>
        /// Static, so every MainForm instance reads and writes the same value; it starts true when
        /// the type is first used.
        /// </summary>
        public static bool bolFlag = true;

        //记录鼠标开始的坐标
        private Point startPoint = new Point(0, 0);

        /// <summary>
        /// Called with disposing true from Dispose() and false from the finalizer; managed
        /// components are released only in the first case, when they can still be touched.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null check skips disposal when no component container exists, avoiding a
            // NullReferenceException.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Runs on both paths so Form can release its own resources even when disposing is
            // false.
            base.Dispose(disposing);
        }
    }
}
