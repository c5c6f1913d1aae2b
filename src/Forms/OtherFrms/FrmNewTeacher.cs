/*
 * Holds only the owning main-window reference, in a public field the caller fills in; all layout
 * comes from the designer part.
 */
using System;
using System.Windows.Forms;

namespace VELNOLIA.Forms.OtherFrms
{
    /// <summary>
    /// 交流区入口：与新手引导窗体一样由主窗体设置 MainForm 与 TopMost；引导窗体不在构建中，此处只有主窗体使用的成员
    /// </summary>
    public partial class FrmNewTeacher : Form
    {
        public MainForm MainForm;                                               //所属主窗体

        public FrmNewTeacher()
        {
            InitializeComponent();
        }
    }
}
