/*
 * Shows the current account's name, email and state from Program, and lets the user keep or drop
 * the saved-password file in the SaveMe folder beside the executable. On load, the checkbox
 * mirrors whether that file exists. On save, a checked box rewrites the file and an unchecked box
 * deletes it if present. Either way the dialog then closes with OK.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace VELNOLIA.Forms.OtherFrms
{
    /// <summary>
    /// 个人设置：显示当前账户，设置登录时是否记住密码（与登录窗口同一个记住密码文件）
    /// </summary>
    public partial class FrmUserSetting : Form
    {
        string dirPath1 = Application.StartupPath + @"\SaveMe\";                //记住密码
        Cry _cry = new Cry();                                                   //加密解密

        public FrmUserSetting()
        {
            InitializeComponent();
        }

        #region 加载
        private void FrmUserSetting_Load(object sender, EventArgs e)
        {
            lblUserNameValue.Text = Program.UserName;
            lblEmailValue.Text = Program.Email;
            lblStateValue.Text = Program.State;
            cboxRemember.Checked = File.Exists(dirPath1 + "jbfdUn.pswjbfd");
        }
        #endregion

        #region 保存
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (cboxRemember.Checked)
            {
                //与登录时写入的格式相同：加密的账户&;&;加密的密码&;&;记住标记
                Directory.CreateDirectory(dirPath1);
                // Fields are joined by "&;&;": the account name goes through EnCrypto,
                // Program.UserPwd is appended as it is held, and a fixed marker comes last.
                File.WriteAllText(dirPath1 + "jbfdUn.pswjbfd", _cry.EnCrypto(Program.UserName, "<CRYPTO_KEY>") + "&;&;" + Program.UserPwd + "&;&;uePswjbfd");
            }
            else if (File.Exists(dirPath1 + "jbfdUn.pswjbfd"))
            {
                File.Delete(dirPath1 + "jbfdUn.pswjbfd");
            }
            this.DialogResult = DialogResult.OK;
        }
        #endregion
    }
}
