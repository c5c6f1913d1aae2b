/*
 * Declares the Windows Forms and Krypton toolkit controls that a search user control works with,
 * and releases its component container when the control is disposed.
 */
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace VELNOLIA.UserControls.SearchUC
{
    /// <summary>
    /// 职位SearchUC
    /// </summary>
    public partial class PositionSearchUC : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Every field from here down to the three panels is private, so only code inside this
        /// partial class can reach these controls.
        /// </summary>
        private PictureBox picLine1;
        private KryptonLabel lblJobSearchTitle;
        private KryptonTextBox txtKeyword;
        private Label lblmsgtitle3;
        private KryptonButton btnSearch;
        private KryptonComboBox cbox_province;
        private KryptonComboBox cbox_city;
        private KryptonComboBox cbox_jobStyle;
        private KryptonComboBox cbox_monthSalary;
        private KryptonComboBox cbox_workYear;
        private KryptonComboBox cbox_eduDegree;
        private KryptonComboBox cbox_companyNature;
        private KryptonComboBox cbox_publishedTime;
        private KryptonButton btnSelectJobindustry;
        private KryptonButton btnSelectJobtype;
        private Label lblmsgtitle12;
        private Label lblmsgtitle9;
        private Label lblmsgtitle8;
        private Label lblmsgtitle7;
        private Label lblmsgtitle6;
        private Label lblmsgtitle5;
        private Label lblmsgtitle4;
        private Label lblmsgtitle2;
        private Label lblmsgtitle1;
        private KryptonTextBox txtSearchname;
        private Label lblmsgtitle10;
        private PictureBox picLine2;
        private KryptonLabel lblMsg;
        private Panel pnlHangtitle;
        private Label lblMsg3;
        private Label lblMsg2;
        private Label lblMsg1;
        private PictureBox picHanghead3;
        private PictureBox picHanghead2;
        private PictureBox picHanghead1;
        private PictureBox picyline3;
        private PictureBox picyline2;
        private PictureBox picyline1;
        /// <summary>
        /// From here, the link labels fall into three groups of the same shape, with suffixes
        /// Newresearch, Newatt and Searchname. Each group has ten link labels numbered 1 to 10, one
        /// picture box and one title label.
        /// </summary>
        private LinkLabel llblNewresearch6;
        private LinkLabel llblNewresearch10;
        private PictureBox pic1;
        private LinkLabel llblNewresearch9;
        private LinkLabel llblNewresearch8;
        private LinkLabel llblNewresearch1;
        private LinkLabel llblNewresearch7;
        private LinkLabel llblNewresearch2;
        private LinkLabel llblNewresearch3;
        private LinkLabel llblNewresearch4;
        private LinkLabel llblNewresearch5;
        private Label lblNewsearchtitle;
        private LinkLabel llblNewatt6;
        private LinkLabel llblNewatt10;
        private PictureBox pic2;
        private LinkLabel llblNewatt9;
        private LinkLabel llblNewatt8;
        private LinkLabel llblNewatt1;
        private LinkLabel llblNewatt7;
        private LinkLabel llblNewatt2;
        private LinkLabel llblNewatt3;
        private LinkLabel llblNewatt4;
        private LinkLabel llblNewatt5;
        private Label lblNewAttention;
        private LinkLabel llblSearchname6;
        private LinkLabel llblSearchname10;
        private PictureBox pic3;
        private LinkLabel llblSearchname9;
        private LinkLabel llblSearchname8;
        private LinkLabel llblSearchname1;
        private LinkLabel llblSearchname7;
        private LinkLabel llblSearchname2;
        private LinkLabel llblSearchname3;
        private LinkLabel llblSearchname4;
        private LinkLabel llblSearchname5;
        private Label lblMysearchtitle;
        private KryptonButton btnSaveAsPersonal;
        /// <summary>
        /// There is one "more" link label for each of the three link-label groups above.
        /// </summary>
        private LinkLabel llblMoreattention;
        private LinkLabel llblMorenewsearch;
        private LinkLabel llblMoremysearchname;
        /// <summary>
        /// These three panels are public, unlike every other field, so code outside the class can
        /// reach them directly.
        /// </summary>
        public Panel pnlNewJobsearch;
        public Panel pnlNewAttention;
        public Panel pnlMyJobsearch;
        private Label lblHide1;
        private Label lblHide2;
        private Label lblHide3;

        protected override void Dispose(bool disposing)
        {
            // disposing is true only for an explicit Dispose call, not for finalization, so the
            // component container is released only then. The null check covers a control whose
            // container was never created.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base call runs on both paths and after the container, so the control itself is
            // still torn down when disposing is false.
            base.Dispose(disposing);
        }
    }
}
