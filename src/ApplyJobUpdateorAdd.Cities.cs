using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;//调用数据库命名空间

namespace VELNOLIA
{
    /// <summary>
    /// Class ApplyJobUpdateorAdd
    /// </summary>
    public partial class ApplyJobUpdateorAdd : System.Windows.Forms.Form
    {
        /// <summary>
        /// Handles the SelectedValueChanged event of the cboCurrentProvience control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void cboCurrentProvience_SelectedValueChanged(object sender, EventArgs e)
        {
            // Clearing first keeps the cities of the previously chosen province from staying in
            // the list.
            cboCurrentCity.Items.Clear();

            OleDbConnection myCon = new OleDbConnection();

            OleDbCommand myCom = new OleDbCommand();

            GetConnection myClass = new GetConnection();

            myCon = myClass.OledCon();
            DataSet ds = new DataSet();
            try
            {
                myCon.Open();
                // Each single quote in the province name is doubled so the name stays one SQL
                // literal, e.g. a'b becomes a''b.
                string sql = aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(165518) + cboCurrentProvience.SelectedItem.ToString().Replace("'", "''") + aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(165716);
                myCom = new OleDbCommand(sql, myCon);
                OleDbDataAdapter da = new OleDbDataAdapter(myCom);

                da.Fill(ds);

                myCon.Close();
            }
            catch (Exception ex)
            {

                // The connection is closed only if it had reached the Open state before the
                // failure.
                if (myCon.State == ConnectionState.Open)
                {
                    myCon.Close();
                }
                MessageBox.Show(ex.Message);
                return;
            }

            for (int q = 0; q < ds.Tables[0].Rows.Count; q++)
            {
                // Only the first column of each row is read, so each row gives one city.
                this.cboCurrentCity.Items.Add(ds.Tables[0].Rows[q][0].ToString());
            }

            cboCurrentCity.SelectedIndex = 0;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose call and only if any were
            // created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
