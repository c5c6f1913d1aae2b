/*
 * Builds a borderless, program-styled message box from integer MessageBoxButtons and
 * MessageBoxIcon values. The constructor sets the fonts, texts and a system icon, and decides
 * between one and two buttons. It then measures the message, sizes the window around it and places
 * the buttons at the bottom right. The close label returns whatever the cancel key would, so every
 * path ends in a button's DialogResult.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace VELNOLIA.Forms.OtherFrms
{
    /// <summary>
    /// 程序风格的消息框（MessageBoxEx 使用），确定/是 返回 DialogResult.OK
    /// </summary>
    public partial class MessageBoxExs : Form
    {
        /// <param name="buttons">MessageBoxButtons 的值</param>
        /// <param name="text">提示内容</param>
        /// <param name="caption">标题</param>
        /// <param name="icon">MessageBoxIcon 的值</param>
        public MessageBoxExs(int buttons, string text, string caption, int icon)
        {
            InitializeComponent();
            lblTitle.Font = Program.fontDialogTitle ?? lblTitle.Font;
            lblMsg.Font = btnOK.Font = btnCancel.Font = Program.fontDialogBody ?? lblMsg.Font;
            Text = lblTitle.Text = caption;
            lblMsg.Text = text;
            picIcon.Image = GetIcon((MessageBoxIcon)icon);
            picIcon.Visible = picIcon.Image != null;
            // Only YesNo and OKCancel get two buttons; any other value, such as OK or YesNoCancel,
            // shows the OK button alone.
            bool two = (MessageBoxButtons)buttons == MessageBoxButtons.YesNo || (MessageBoxButtons)buttons == MessageBoxButtons.OKCancel;
            if ((MessageBoxButtons)buttons == MessageBoxButtons.YesNo)
            {
                btnOK.Text = "是";
                btnCancel.Text = "否";
                btnCancel.DialogResult = DialogResult.No;
            }
            else if (!two)
            {
                btnCancel.Visible = false;
                // With one button, Escape and the close label both give OK.
                CancelButton = btnOK;
            }
            #region 按内容排列
            int left = picIcon.Image == null ? 20 : 64;
            // The text wraps at 400 pixels wide, so its height grows with the number of wrapped
            // lines.
            Size size = TextRenderer.MeasureText(text, lblMsg.Font, new Size(400, 0), TextFormatFlags.WordBreak);
            lblMsg.SetBounds(left, 20, size.Width + 4, size.Height + 4);
            // Example: with an icon and a 150-pixel-wide message, lblMsg.Right is 64 + 154 = 218,
            // plus 20 is 238, so the width is raised to the 260 minimum.
            int width = Math.Max(lblMsg.Right + 20, 260);
            int height = 20 + Math.Max(lblMsg.Height, picIcon.Height) + 20 + btnOK.Height + 12;
            // The extra 2 pixels cover the 1-pixel form padding on each side, which shows the blue
            // back colour as a border.
            ClientSize = new Size(width + 2, pnlTitle.Height + height + 2);
            btnCancel.Location = new Point(width - btnCancel.Width - 12, height - btnCancel.Height - 12);
            // With one button, OK takes the hidden cancel button's bottom-right spot.
            btnOK.Location = two ? new Point(btnCancel.Left - btnOK.Width - 8, btnCancel.Top) : btnCancel.Location;
            #endregion
        }

        private static Image GetIcon(MessageBoxIcon icon)
        {
            switch (icon)
            {
                case MessageBoxIcon.Error:
                    return SystemIcons.Error.ToBitmap();
                case MessageBoxIcon.Question:
                    return SystemIcons.Question.ToBitmap();
                case MessageBoxIcon.Warning:
                    return SystemIcons.Warning.ToBitmap();
                case MessageBoxIcon.Information:
                    return SystemIcons.Information.ToBitmap();
            }
            // Any other icon value gives no image, so the message starts at left 20 instead of 64.
            return null;
        }

        //关闭：与取消键相同（只有确定键时为确定）
        private void lblExit_Click(object sender, EventArgs e)
        {
            DialogResult = ((Button)CancelButton).DialogResult;
        }
    }
}
