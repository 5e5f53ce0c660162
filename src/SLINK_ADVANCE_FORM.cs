/*
 * A dialog for editing two domain boxes that the caller reads directly. On Load it records their
 * text, and on close it puts that text back unless OK was pressed. Cancel and the window's close
 * button therefore both discard edits.
 */
using System;
using System.Windows.Forms;

namespace DraleVo
{
    public partial class SLINK_ADVANCE_FORM : Form
    {
        public SLINK_ADVANCE_FORM()
        {
            InitializeComponent();
        }

        public void clear()
        {
            m_slink_domain1_ebox.Text = "";
            m_slink_domain2_ebox.Text = "";
        }

        private void m_ok_Click(object sender, EventArgs e)
        {
            m_is_accept = true;
            Close();
        }

        private void SLINK_ADVANCE_FORM_Load(object sender, EventArgs e)
        {
            m_ori_domain1 = m_slink_domain1_ebox.Text;
            m_ori_domain2 = m_slink_domain2_ebox.Text;
            // Resetting the flag on every Load means only OK in the current showing keeps the
            // edits.
            m_is_accept = false;
        }

        private void m_cancel_Click(object sender, EventArgs e)
        {
            m_is_accept = false;
            Close();
        }

        private void SLINK_ADVANCE_FORM_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (m_is_accept == false)
            {
                m_slink_domain1_ebox.Text = m_ori_domain1;
                m_slink_domain2_ebox.Text = m_ori_domain2;
            }
        }
    }
}
