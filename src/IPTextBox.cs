using System.Windows.Forms;

namespace DraleVo
{
    /// <summary>
    /// An IPv4 address box. Text is the dotted address and reads "" when the box is empty; typing
    /// is limited to digits, dots and editing keys.
    /// </summary>
    public class IPTextBox : TextBox
    {
        private ToolTip m_tool_tip = new ToolTip();

        public string ToolTipText
        {
            get { return m_tool_tip.GetToolTip(this); }
            set { m_tool_tip.SetToolTip(this, value); }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Control characters cover Backspace and the clipboard keys.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != '.' && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                m_tool_tip.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
