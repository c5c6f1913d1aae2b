using System;
using System.Windows.Forms;

namespace VELNOLIA.UserControls.ManageUC.MyApplyJobs
{
    public partial class ApplyJobsHeadUC : System.Windows.Forms.UserControl
    {
        public Timer tmrCantact;

        public ApplyJobsHeadUC()
        {
            throw new NotImplementedException();
        }
    }
}
