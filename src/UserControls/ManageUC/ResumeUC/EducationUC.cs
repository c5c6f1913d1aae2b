/*
 * One education block of a resume form. It fills both month pickers with every month of the years
 * from getEduYear, newest month first, defaults both to the current month, and can remove itself.
 */
using System;
using System.Windows.Forms;

namespace VELNOLIA.UserControls.ManageUC.ResumeUC
{
    /// <summary>
    /// 简历中的一段教育经历（NewResume.panel_edu 里最多三段）
    /// </summary>
    public partial class EducationUC : UserControl
    {
        public EducationUC()
        {
            InitializeComponent();
            //起止年月：比今年晚五年起往前55年，每年12个月
            foreach (string year in new CommonCS.CommonClass().getEduYear())
            {
                for (int m = 12; m > 0; m--)
                {
                    // For example, the year "2020" adds the items "2020-12" down to "2020-01", in
                    // that order.
                    comboBox1.Items.Add(year + "-" + m.ToString("00"));
                    comboBox2.Items.Add(year + "-" + m.ToString("00"));
                }
            }
            comboBox1.Text = comboBox2.Text = DateTime.Today.ToString("yyyy-MM");
        }

        //删除本段，面板随之缩短（NewResume.panel_edu_ControlRemoved 恢复添加按钮）
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The parent and the grandparent both shrink by this control's height before removal,
            // because removing the control alone would leave its space empty.
            Parent.Height -= Height;
            Parent.Parent.Height -= Height;
            Parent.Controls.Remove(this);
        }
    }
}
