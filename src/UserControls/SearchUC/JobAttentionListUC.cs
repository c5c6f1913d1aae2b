using System;
using System.Windows.Forms;

namespace VELNOLIA.UserControls.SearchUC
{
    public partial class JobAttentionListUC : System.Windows.Forms.UserControl
    {
        public CheckBox chkSelectitem;
        public Label lbl1, lbl2, lbl3, lbl4, lbl5, lbl6, lbl7, lbl8, lblJobid, lblRemarktxt;
        public LinkLabel llblCanselRemark, llblModifyRemark, llblSaveRemark;
        public PictureBox picExpandRemark;
        public Panel pnlUchead;
        public TextBox txtRemarkcontent;

        public JobAttentionListUC()
        {
            throw new NotImplementedException();
        }
    }
}
