/*
 * Shows one device's network record (UPNP_ITEM) in a dialog, lets the user change it, and on Apply
 * returns an edited copy plus a password through public fields. The constructor that takes an item
 * copies it into the controls, and the checkbox handlers then enable or disable the controls that
 * depend on them. Apply validates the fields, builds a new record from the controls, compares it
 * with the original and asks for a password in a second dialog. Only when every step passes does
 * it set m_is_ok and close the form, so callers should read m_is_ok before using m_editedItem or
 * m_password.
 */
using System;
using System.Windows.Forms;

namespace DraleVo
{
    public partial class ITEM_EDIT : Form
    {
        /// <summary>
        /// Set to true only at the end of apply_setting. It stays false after Cancel, after closing
        /// the window, or after declining the password prompt.
        /// </summary>
        public bool m_is_ok;
        /// <summary>
        /// The record the form was opened with. It is the baseline for the change check and the
        /// source of both domain fields, which are copied through unchanged.
        /// </summary>
        public TELEEYE_NETWORK_CONFIG.UPNP_ITEM m_originItem;
        /// <summary>
        /// Assigned on every Apply that passes validation, even when nothing changed or the
        /// password prompt is declined. Its value only counts when m_is_ok is true.
        /// </summary>
        public TELEEYE_NETWORK_CONFIG.UPNP_ITEM m_editedItem;
        /// <summary>
        /// Text from the password prompt, set right before m_is_ok.
        /// </summary>
        public string m_password;

        /// <summary>
        /// Leaves m_originItem unset and the controls at their designer values.
        /// </summary>
        public ITEM_EDIT()
        {
            InitializeComponent();
        }

        public ITEM_EDIT(TELEEYE_NETWORK_CONFIG.UPNP_ITEM item)
        {
            InitializeComponent();
            m_originItem = item;
            // Must come after the assignment above, because setComponents reads m_originItem.
            setComponents();
        }

        /// <summary>
        /// Clears and disables everything first, so every checkbox starts unchecked. Setting a box
        /// to true below is then a real change that raises its CheckedChanged handler, and that
        /// handler enables the sureLINK group or greys out the IP fields. A box left false raises
        /// nothing and keeps its designer state.
        /// </summary>
        private void setComponents()
        {
            clear_detail_list();
            m_detail_view_group.Enabled = true;
            m_ip_group.Enabled = true;
            m_dns_group.Enabled = true;
            
            m_serial_num_label.Text = m_originItem.m_serial_num;
            m_site_name_ebox.Text = m_originItem.m_site_name;
            m_model_name_label.Text = m_originItem.m_model_name;
            m_ip_ebox.Text = m_originItem.m_ip;
            m_port_ebox.Text = m_originItem.m_port.ToString();
            m_netmask_ebox.Text = m_originItem.m_netmask;
            m_gateway_ebox.Text = m_originItem.m_gateway;
            m_dns1_ebox.Text = m_originItem.m_dns1;
            m_dns2_ebox.Text = m_originItem.m_dns2;
            m_slink_addr_ebox.Text = m_originItem.m_surelink_addr;
            m_slink_refresh_rate_ebox.Text = m_originItem.m_surelink_refresh_time.ToString();
            // Any nonzero value checks the box, so a stored 2 shows as enabled.
            m_slink_checkbox.Checked = m_originItem.m_surelink_enable != 0;
            // Mode 0 means automatic. This also runs the IP handler, which checks the DNS box.
            m_ip_dhcp_enable.Checked = m_originItem.m_ip_mode == 0;
            // Runs after the IP line on purpose, so the stored DNS mode overrides the value the IP
            // handler just forced.
            m_dns_dhcp_enable.Checked = m_originItem.m_dns_mode == 0;
            // The suffix label is built from domain1 in lower case; for example, "ABC.NET" becomes
            // ".abc.net".
            m_slink_subfix.Text = "." + m_originItem.m_surelink_domain1.ToLower();
        }

        /// <summary>
        /// Unchecking a box that was checked fires its handler, so dependent controls are
        /// re-enabled or disabled as a side effect before the explicit Enabled settings below.
        /// </summary>
        private void clear_detail_list()
        {
            m_serial_num_label.Text = "";
            m_site_name_ebox.Text = "";
            m_model_name_label.Text = "";
            m_ip_ebox.Text = "";
            m_port_ebox.Text = "";
            m_netmask_ebox.Text = "";
            m_gateway_ebox.Text = "";
            m_dns1_ebox.Text = "";
            m_dns2_ebox.Text = "";
            m_slink_addr_ebox.Text = "";
            m_slink_refresh_rate_ebox.Text = "";
            m_slink_checkbox.Checked = false;
            m_slink_group.Enabled = false;
            m_ip_dhcp_enable.Checked = false;
            m_dns_dhcp_enable.Checked = false;
            m_detail_view_group.Enabled = false;
            m_ip_group.Enabled = false;
            m_dns_group.Enabled = false;
        }

        /// <summary>
        /// Checks the fields in order and stops at the first failure, showing one error box. The
        /// IP, mask, gateway and DNS texts are not checked here.
        /// </summary>
        private bool check_detail_list()
        {
            if (m_serial_num_label.Text.Equals(""))
            {
                MessageBox.Show("Error: Invalid serial number!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            try
            {
                // Accepts 0 to 65535. An empty box throws a FormatException and "70000" throws an
                // OverflowException; both are caught below.
                Convert.ToUInt16(m_port_ebox.Text);
            }
            catch (Exception)
            {
                MessageBox.Show("Error: Invalid port!\nPlease try again.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // Two empty sureLINK boxes read back as ".".
            if (m_slink_checkbox.Checked && m_slink_addr_ebox.Text.Equals("."))
            {
                MessageBox.Show("Error: sureLINK address must not be empty!\nPlease try again.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            try
            {
                // A non-number throws during conversion, and a number outside the list (for
                // example "20") throws through the default case. Both end in the same message.
                int refresh_rate = Convert.ToInt16(m_slink_refresh_rate_ebox.Text);
                switch (refresh_rate)
                {
                    case 15: break;
                    case 30: break;
                    case 45: break;
                    case 60: break;
                    default: throw new Exception();
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Error: Invalid sureLINK refresh rate!\nPlease try again.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// An empty serial number in the result means no record; apply_setting checks for this and
        /// stops.
        /// </summary>
        private TELEEYE_NETWORK_CONFIG.UPNP_ITEM get_edited_item()
        {
            TELEEYE_NETWORK_CONFIG.UPNP_ITEM item = new TELEEYE_NETWORK_CONFIG.UPNP_ITEM();
            item.m_serial_num = "";
            if (m_serial_num_label.Text.Equals(""))
            {
                return item;
            }
            item.m_serial_num = m_serial_num_label.Text;
            item.m_site_name = m_site_name_ebox.Text;
            item.m_model_name = m_model_name_label.Text;
            item.m_ip = m_ip_ebox.Text;
            item.m_netmask = m_netmask_ebox.Text;
            item.m_gateway = m_gateway_ebox.Text;
            item.m_dns1 = m_dns1_ebox.Text;
            item.m_dns2 = m_dns2_ebox.Text;
            item.m_surelink_enable = (short)(m_slink_checkbox.Checked ? 1 : 0);
            item.m_surelink_addr = m_slink_addr_ebox.Text;
            item.m_surelink_domain1 = m_originItem.m_surelink_domain1;
            item.m_surelink_domain2 = m_originItem.m_surelink_domain2;
            // Both values were already parsed by check_detail_list. If the port conversion threw,
            // the refresh-time line would also be skipped and both would keep their UPNP_ITEM
            // defaults.
            try
            {
                item.m_port = Convert.ToUInt16(m_port_ebox.Text);
                item.m_surelink_refresh_time = Convert.ToInt16(m_slink_refresh_rate_ebox.Text);
            }
            catch (Exception)
            {
            }

            // The reverse of the display mapping: checked gives mode 0 and unchecked gives 1.
            item.m_ip_mode = (short)(m_ip_dhcp_enable.Checked ? 0 : 1);
            item.m_dns_mode = (short)(m_dns_dhcp_enable.Checked ? 0 : 1);
            return item;
        }

        /// <summary>
        /// Compares every field with case-sensitive Equals. A sureLINK address of "." is treated as
        /// "", so an originally empty address matches two empty boxes.
        /// </summary>
        private bool is_upnp_item_equals(TELEEYE_NETWORK_CONFIG.UPNP_ITEM item1, TELEEYE_NETWORK_CONFIG.UPNP_ITEM item2)
        {
            string slink1 = item1.m_surelink_addr;
            string slink2 = item2.m_surelink_addr;
            if (item1.m_surelink_addr.Equals("."))
                slink1 = "";
            if (item2.m_surelink_addr.Equals("."))
                slink2 = "";

            return (item1.m_dns1.Equals(item2.m_dns1) && item1.m_dns2.Equals(item2.m_dns2) &&
                    item1.m_gateway.Equals(item2.m_gateway) &&  item1.m_ip.Equals(item2.m_ip) &&
                    item1.m_model_name.Equals(item2.m_model_name) && item1.m_netmask.Equals(item2.m_netmask) &&
                    item1.m_port == item2.m_port && item1.m_serial_num.Equals(item2.m_serial_num) &&
                    item1.m_site_name.Equals(item2.m_site_name) && item1.m_surelink_enable == item2.m_surelink_enable &&
                    slink1.Equals(slink2) && item1.m_surelink_domain1.Equals(item2.m_surelink_domain1) &&
                    item1.m_surelink_domain2.Equals(item2.m_surelink_domain2) && item1.m_surelink_refresh_time == item2.m_surelink_refresh_time &&
                    item1.m_ip_mode == item2.m_ip_mode && item1.m_dns_mode == item2.m_dns_mode);
        }

        private void apply_setting()
        {
            if (!check_detail_list())
                return;

            m_editedItem = get_edited_item();
            if (m_editedItem.m_serial_num.Equals(""))
                return;

            // When nothing changed, the form stays open and m_is_ok stays false.
            if (is_upnp_item_equals(m_originItem, m_editedItem))
            {
                MessageBox.Show("No update found!");
                return;
            }

            KEY_REQUEST_FORM key_request = new KEY_REQUEST_FORM();
            key_request.m_msg.Text = "";
            key_request.m_label.Text = "Password:";
            // A modal prompt. Declining it returns with the edit form still open, so the user can
            // press Apply again.
            key_request.ShowDialog();
            if (key_request.m_is_ok == false)
                return;
            m_password = key_request.m_code.Text;
            m_is_ok = true;

            this.Close();
        }

        private void m_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void m_apply_Click(object sender, EventArgs e)
        {
            apply_setting();
        }

        /// <summary>
        /// Assigning the value the box already has does not raise CheckedChanged again, so the
        /// handler does not recurse. In effect, the group's Enabled state follows the box.
        /// </summary>
        private void m_slink_checkbox_CheckedChanged(object sender, EventArgs e)
        {
            if (m_slink_checkbox.Checked)
            {
                m_slink_checkbox.Checked = true;
                m_slink_group.Enabled = true;
            }
            else
            {
                m_slink_checkbox.Checked = false;
                m_slink_group.Enabled = false;
            }
        }

        /// <summary>
        /// Automatic IP forces the DNS box on but leaves it editable. Manual IP forces the box off
        /// and disables it, so manual IP always pairs with manual DNS. Changing the DNS box fires
        /// its own handler, which toggles the DNS group.
        /// </summary>
        private void m_ip_dhcp_enable_CheckedChanged(object sender, EventArgs e)
        {
            if (m_ip_dhcp_enable.Checked)
            {
                m_ip_caption.Enabled = false;
                m_ip_ebox.Enabled = false;
                m_netmask_caption.Enabled = false;
                m_netmask_ebox.Enabled = false;
                m_gateway_caption.Enabled = false;
                m_gateway_ebox.Enabled = false;
                m_dns_dhcp_enable.Checked = true;
                m_dns_dhcp_enable.Enabled = true;
            }
            else
            {
                m_ip_caption.Enabled = true;
                m_ip_ebox.Enabled = true;
                m_netmask_caption.Enabled = true;
                m_netmask_ebox.Enabled = true;
                m_gateway_caption.Enabled = true;
                m_gateway_ebox.Enabled = true;
                m_dns_dhcp_enable.Checked = false;
                m_dns_dhcp_enable.Enabled = false;
            }
        }

        /// <summary>
        /// Automatic DNS disables the whole group, including both address boxes.
        /// </summary>
        private void m_dns_dhcp_enable_CheckedChanged(object sender, EventArgs e)
        {
            if (m_dns_dhcp_enable.Checked)
            {
                m_dns_group.Enabled = false;
            }
            else
            {
                m_dns_group.Enabled = true;
            }
        }

        /// <summary>
        /// Fills in the common /24 mask only when the box is empty on focus; existing text is left
        /// alone.
        /// </summary>
        private void m_netmask_ebox_Enter(object sender, EventArgs e)
        {
            if (m_netmask_ebox.Text.Equals(""))
            {
                m_netmask_ebox.Text = "255.255.255.0";
            }
        }
    }
}
