/*
 * Two borderless boxes separated by a dot label act as one "first.second" field through the Text
 * property. Typing a dot in the first box moves focus to the second box.
 */
using System;
using System.Windows.Forms;

namespace DraleVo
{
    public partial class SLINK_TEXT_BOX : UserControl
    {
        public SLINK_TEXT_BOX()
        {
            InitializeComponent();
        }

        public override string Text
        {
            get
            {
                // When both boxes are empty, this still returns ".".
                return m_box1.Text + "." + m_box2.Text;
            }
            set
            {
                if (value != "" && value != null)
                {
                    // The split keeps at most five parts, and only the first two are used. For
                    // example, "a.b.c" gives "a" and "b", while "a" alone leaves the second box
                    // empty.
                    string[] srcs = value.Split(".".ToCharArray(), 5);
                    m_box1.Text = srcs[0];
                    m_box2.Text = srcs.Length > 1 ? srcs[1] : "";
                }
                else
                {
                    m_box1.Text = "";
                    m_box2.Text = "";
                }
            }
        }

        private void m_box1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The dot is swallowed rather than typed, since the label already shows it.
            if (e.KeyChar == '.')
            {
                m_box2.Select();
                e.Handled = true;
            }
        }

        private void m_box2_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A dot is refused here. Backspace on an empty box returns focus to the first box.
            if (e.KeyChar == '.')
            {
                e.Handled = true;
            }
            if (e.KeyChar == '\b' && m_box2.Text.Length <= 0)
            {
                m_box1.Select();
            }
        }
    }
}
