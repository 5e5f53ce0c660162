/*
 * A dialog that collects a masked code and records in m_is_ok whether the user confirmed. The
 * caller reads m_is_ok and the public m_code text after the dialog closes.
 */
using System;
using System.Windows.Forms;

namespace DraleVo
{
    public partial class KEY_REQUEST_FORM : Form
    {
        public bool m_is_ok;
        /// <summary>
        /// When this is set, OK asks a Yes/No question, and answering No counts the same as Cancel.
        /// </summary>
        public bool m_required_confirm;

        public KEY_REQUEST_FORM()
        {
            InitializeComponent();
        }

        private void m_ok_Click(object sender, EventArgs e)
        {
            if (m_required_confirm)
            {
                DialogResult result = MessageBox.Show("Are you sure to restore setting?", "Confirm",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (result == DialogResult.Yes)
                {
                    m_is_ok = true;
                }
                else
                {
                    m_is_ok = false;
                }
            }
            else
            {
                m_is_ok = true;
            }
            Close();
        }

        private void m_cancel_Click(object sender, EventArgs e)
        {
            m_is_ok = false;
            Close();
        }

        private void m_code_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Pressing Enter in the code box acts like the OK button.
            if (e.KeyChar.Equals('\r'))
            {
                m_ok_Click(null, null);
            }
        }
    }
}
