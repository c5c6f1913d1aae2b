using System;
using System.Windows.Forms;

namespace VELNOLIA
{
    public partial class MainForm
    {
        private void picCil_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public void picCivil_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void picClose_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public void picEdu_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public void picHotWeb_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public void picIns_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public void picManage_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void picMinbox_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public void picOffice_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public void picPosition_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void picResume_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public void picSearchSet_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void picSearch_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void picClose_MouseHover(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void picClose_MouseLeave(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void picMinbox_MouseHover(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void picMinbox_MouseLeave(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void picClose_MouseDown(object sender, MouseEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void picMinbox_MouseDown(object sender, MouseEventArgs e)
        {
            throw new NotImplementedException();
        }
    }
}
