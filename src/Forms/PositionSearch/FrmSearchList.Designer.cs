namespace VELNOLIA.Forms.PositionSearch
{
    partial class FrmSearchList : System.Windows.Forms.Form
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.Panel pnlHead;
        private System.Windows.Forms.PictureBox picHead;
        private System.Windows.Forms.PictureBox picColsebtn;
        private System.Windows.Forms.Panel pnlFrmRight;
        private System.Windows.Forms.Panel pnlFrmLeft;
        private System.Windows.Forms.PictureBox picLine1;
        private System.Windows.Forms.PictureBox picSearchLogo;
        private System.Windows.Forms.Panel pnlLeft;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnDeleteInResult;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtDeleteCondition;
        private System.Windows.Forms.TreeView tvwList;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblMsg3;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblMsg4;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblMsg1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblMsg2;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnSearchInResults;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnResearch;
        private System.Windows.Forms.PictureBox picLine2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblMsg5;
        private System.Windows.Forms.Panel pnlRight;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkShowCollection;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkSelectAllItems;
        private System.Windows.Forms.Panel pnlPgctl;
        private System.Windows.Forms.Panel pnlShowTable;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.PictureBox pictureBox_move;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        public System.Windows.Forms.Label label6;
        private System.Windows.Forms.PictureBox pictureBox5;
        public System.Windows.Forms.Label label5;
        private System.Windows.Forms.PictureBox pictureBox4;
        public System.Windows.Forms.Label label4;
        private System.Windows.Forms.PictureBox pictureBox3;
        public System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox pictureBox2;
        public System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox pictureBox1;
        public System.Windows.Forms.Label label1;
        private System.Windows.Forms.LinkLabel llblIntoCollection;
        private System.Windows.Forms.LinkLabel llblApplyForJob;
        private System.Windows.Forms.Label lblSplit3;
        private System.Windows.Forms.Label lblSplit2;
        private System.Windows.Forms.Label lblSplit1;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.Label lblSearchTile;
        private System.Windows.Forms.Panel pnlBody;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txt_key;
        private System.Windows.Forms.Panel pnlFrmBottom;
        private System.Windows.Forms.PictureBox picMinbtn;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Timer timer3;
        private System.Windows.Forms.Timer timer4;
        private VELNOLIA.UserControls.OthersUC.LoadUC loadUC1;
        private System.Windows.Forms.LinkLabel llbAddtoJobattention;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.PictureBox pictureBox6;

        private int publishTime;
        private int workYear;
        private int beginSalary;
        private int endSalary;
        private int eduDegree;
        private int totalPgnum;
        private int recordsNum;
        private int curPageIndex;
        private System.Drawing.Color fontColor;
        private System.Drawing.Point startPoint;
    }
}
