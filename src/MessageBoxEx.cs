/*
 * Static wrappers that show the MessageBoxExs dialog modally and return its result. The shorter
 * overloads fill in an OK button, the caption "提示", no icon and no top-most window, and the
 * buttons and icon are passed to the form as their integer enum values.
 */
using System.Windows.Forms;
using VELNOLIA.Forms.OtherFrms;

namespace VELNOLIA
{
    /// <summary>
    /// 程序风格的消息框，确认按钮（确定/是）返回 DialogResult.OK
    /// </summary>
    public static class MessageBoxEx
    {
        public static DialogResult Show(string text)
        {
            return Show(MessageBoxButtons.OK, text, "提示", MessageBoxIcon.None);
        }

        public static DialogResult Show(MessageBoxButtons buttons, string text, string caption, MessageBoxIcon icon)
        {
            return Show(buttons, text, caption, icon, false);
        }

        /// <param name="topMost">消息框置于最前</param>
        public static DialogResult Show(MessageBoxButtons buttons, string text, string caption, MessageBoxIcon icon, bool topMost)
        {
            // using disposes the form once ShowDialog returns, since a form shown modally is not
            // disposed when it closes.
            using (MessageBoxExs frm = new MessageBoxExs((int)buttons, text, caption, (int)icon))
            {
                frm.TopMost = topMost;
                return frm.ShowDialog();
            }
        }
    }
}
