/*
 * Loading notice: a centred text label docked above an endlessly animating marquee progress bar.
 */
using System;
using System.Windows.Forms;

namespace VELNOLIA.UserControls.OthersUC
{
    /// <summary>
    /// 加载中的提示
    /// </summary>
    public partial class LoadUC : System.Windows.Forms.UserControl
    {
        public LoadUC()
        {
            InitializeComponent();
        }
    }
}
