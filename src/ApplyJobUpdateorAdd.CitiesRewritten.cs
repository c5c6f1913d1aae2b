/*
 * When the province combo changes, the selected province's cities are read from dbo_tbl_Citys into
 * a DataSet and refill the city combo, with the first city selected. The file also holds the
 * form's Dispose override.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;

namespace VELNOLIA
{
    public partial class ApplyJobUpdateorAdd : System.Windows.Forms.Form
    {
        #region 所在城市
        //所选省份的城市填入 cboCurrentCity
        private void cboCurrentProvience_SelectedValueChanged(object sender, EventArgs e)
        {
            cboCurrentCity.Items.Clear();
            OleDbConnection myCon = new GetConnection().OledCon();
            DataSet ds = new DataSet();
            try
            {
                myCon.Open();
                OleDbCommand myCom = new OleDbCommand("select City from dbo_tbl_Citys where Provence=?", myCon);
                myCom.Parameters.AddWithValue("?", cboCurrentProvience.SelectedItem.ToString());
                new OleDbDataAdapter(myCom).Fill(ds);
                myCon.Close();
            }
            catch (Exception ex)
            {
                // Open itself may have failed, so the connection is closed only if it was opened.
                // On any error the city list stays empty.
                if (myCon.State == ConnectionState.Open)
                {
                    myCon.Close();
                }
                MessageBox.Show(ex.Message);
                return;
            }
            for (int q = 0; q < ds.Tables[0].Rows.Count; q++)
            {
                this.cboCurrentCity.Items.Add(ds.Tables[0].Rows[q][0].ToString());
            }
            cboCurrentCity.SelectedIndex = 0;
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit Dispose, not from the
            // finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
