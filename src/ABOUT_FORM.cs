using System;
using System.Windows.Forms;

namespace DraleVo
{
    /// <summary>
    /// Shows the logo and the version that the caller writes into m_version_num.
    /// </summary>
    public partial class ABOUT_FORM : Form
    {
        public ABOUT_FORM()
        {
            InitializeComponent();
        }

        private void m_ok_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
