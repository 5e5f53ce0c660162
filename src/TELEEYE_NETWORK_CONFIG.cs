/*
 * Shows the devices that a UPnP ActiveX control reports and lets the user inspect, edit, reset or
 * browse to them. The control's device-found and device-leave events add and remove rows in the
 * item list. Selecting a row calls get_item, which asks the control for that device's full
 * settings, and then switches menu actions on or off from the flags it returns. Edit opens a
 * dialog filled with those settings and, if the user confirms, writes them back with the password
 * entered there; the control's set-response event reports the result. The web-page action checks
 * the device's IPv4 address against every local interface's subnet before starting a browser.
 */
using System;
using System.Windows.Forms;
using AxTeleEye_UPnP_SDKLib;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace DraleVo
{
    public partial class TELEEYE_NETWORK_CONFIG : Form
    {
        /// <summary>
        /// Shown only in the About dialog.
        /// </summary>
        private readonly string VERSION="1.06.00";

        /// <summary>
        /// Holds one device's settings as filled in by TEUPNP_get_info. As a struct it is copied on
        /// assignment, so edits made in ITEM_EDIT reach the control only through m_editedItem.
        /// </summary>
        public struct UPNP_ITEM
        {
            public short m_ip_mode;
            public string m_ip;
            public ushort m_port;
            public string m_netmask;
            public string m_gateway;
            public short m_dns_mode;
            public string m_dns1;
            public string m_dns2;
            public string m_site_name;
            public string m_serial_num;
            public string m_model_name;

            /// <summary>
            /// update_detail_list enables sureLINK settings only when m_surelink_enable is exactly
            /// 1, while the two reset flags count any nonzero value as enabled.
            /// </summary>
            public short m_surelink_enable;
            public string m_surelink_addr;
            public short m_surelink_refresh_time;
            public string m_surelink_domain1;
            public string m_surelink_domain2;
            public short m_factoryReset_enable;
            public short m_resetPwd_enable;
        };

        public TELEEYE_NETWORK_CONFIG()
        {
            InitializeComponent();

            
            // These handlers are attached after InitializeComponent because m_item_list is only
            // created there.
            m_item_list.m_on_change_item += new ITEM_LIST.On_change_item_handler(il_on_change_item);
            m_item_list.m_on_double_click += new ITEM_LIST.On_double_click_handler(il_on_double_click_item);
        }

        /// <summary>
        /// A double-click takes the same path as the Goto Web Page menu item.
        /// </summary>
        private void il_on_double_click_item(string serial_num)
        {
            open_webpage(serial_num);
        }
        
        private bool il_on_change_item(string serial_num)
        {
            // The control is queried again on every selection change, so the enabled actions
            // follow the device's current flags. The method always returns true.
            UPNP_ITEM item = get_item(serial_num);
            update_detail_list( item );
            return true;
        }

        private void m_upnp_TEUPNP_on_device_found(object sender, _DTeleEye_UPnP_SDKEvents_TEUPNP_on_device_foundEvent e)
        {
            // The discovery time is passed twice: as readable text for display and as Ticks.
            m_item_list.IL_add_item(e.serial_num, 
                                    e.model_name, 
                                    e.site_name, 
                                    e.ip, 
                                    e.port, 
                                    e.surelink_enable, 
                                    e.surelink_addr,
                                    DateTime.Now.ToLongTimeString(), 
                                    DateTime.Now.Ticks,
                                    e.support_factory_default,
                                    e.support_reset_password
                                );

        }

        private void m_upnp_TEUPNP_on_device_leave(object sender, _DTeleEye_UPnP_SDKEvents_TEUPNP_on_device_leaveEvent e)
        {
            // Rows are matched by serial number, the same key the list passes back to the
            // selection handlers.
            m_item_list.IL_remove_item(e.serial_num);
        }

        private void TELEEYE_NETWORK_CONFIG_Load(object sender, EventArgs e)
        {
            short ret;
            ret = m_upnp.TEUPNP_connect();
            
            // A negative result means the connection failed; the form still opens, with every
            // device action disabled.
            if( ret < 0 )
	        {
                MessageBox.Show("Connect error! \nPlease check your network setting.");
	        }

            clear_detail_list();
        }

        private void refresh_Click(object sender, EventArgs e)
        {
            short ret;
            
            // The list is cleared even when the refresh fails. Rows come back only through later
            // device-found events, and the detail actions are reset because no row is selected any
            // more.
            ret = m_upnp.TEUPNP_refresh();

            if (ret < 0)
            {
                MessageBox.Show("Refresh error!");
            }
            m_item_list.IL_clear_list();
            clear_detail_list();
        }

        /// <summary>
        /// For a null or empty serial the struct is left at its defaults, including a null
        /// m_serial_num, and the control is not queried.
        /// </summary>
        private UPNP_ITEM get_item(string serial_num)
        {
            UPNP_ITEM upnp_item = new UPNP_ITEM();
            if (serial_num == null || serial_num.Equals("")) return upnp_item;

            m_upnp.TEUPNP_get_info(serial_num,
                                    ref upnp_item.m_site_name,
                                    ref upnp_item.m_model_name,
                                    ref upnp_item.m_ip_mode,
                                    ref upnp_item.m_ip,
                                    ref upnp_item.m_port,
                                    ref upnp_item.m_netmask,
                                    ref upnp_item.m_gateway,
                                    ref upnp_item.m_dns_mode,
                                    ref upnp_item.m_dns1,
                                    ref upnp_item.m_dns2,
                                    ref upnp_item.m_surelink_enable,
                                    ref upnp_item.m_surelink_addr,
                                    ref upnp_item.m_surelink_refresh_time,
                                    ref upnp_item.m_surelink_domain1,
                                    ref upnp_item.m_surelink_domain2,
                                    ref upnp_item.m_factoryReset_enable,
                                    ref upnp_item.m_resetPwd_enable
                );

            // The serial number is set after the query because TEUPNP_get_info does not return it;
            // the reset methods check this field.
            upnp_item.m_serial_num = serial_num;
            return upnp_item;
        }

        private void clear_detail_list()
        {
            m_slink_adv_setting.Enabled = false;
            m_open_web_page.Enabled = false;
            m_factory_reset_action.Enabled = false;
            m_pwd_reset_action.Enabled = false;
            m_edit.Enabled = false;
        }

        private void update_detail_list( UPNP_ITEM upnp_item)
        {
            // Everything is cleared first so that each flag below sets its action from a known
            // state. Goto Web Page and Edit are enabled for any selected device.
            clear_detail_list();
           
            m_slink_adv_setting.Enabled = (upnp_item.m_surelink_enable == 1);
            m_open_web_page.Enabled = (true);
            m_factory_reset_action.Enabled = (upnp_item.m_factoryReset_enable != 0);
            m_pwd_reset_action.Enabled = (upnp_item.m_resetPwd_enable != 0);

            m_edit.Enabled = true;
        }

        private void m_edit_Click(object sender, EventArgs e)
        {
            // With no row selected, the dialog is never opened.
            if (m_item_list.m_cur_serial_num.Equals("")) return;
            
            // Settings are read again here, so the dialog shows what the device reports now rather
            // than what was read at selection time.
            UPNP_ITEM upnp_item = get_item(m_item_list.m_cur_serial_num);
            ITEM_EDIT item_edit = new ITEM_EDIT( upnp_item );

            item_edit.ShowDialog();

            // If the dialog is cancelled, nothing is sent to the device.
            if(item_edit.m_is_ok == false) return;

            UPNP_ITEM upnp_edited_item=item_edit.m_editedItem;

            // The password comes from the dialog rather than the struct, and the factory-reset and
            // password-reset flags are not sent. The return value is not checked; the user sees
            // the result through m_upnp_TEUPNP_on_set_response.
            m_upnp.TEUPNP_set_info
                (
                    upnp_edited_item.m_serial_num,
                    item_edit.m_password,
                    upnp_edited_item.m_site_name,
                    upnp_edited_item.m_model_name,
                    upnp_edited_item.m_ip_mode,
                    upnp_edited_item.m_ip,
                    upnp_edited_item.m_port,
                    upnp_edited_item.m_netmask,
                    upnp_edited_item.m_gateway,
                    upnp_edited_item.m_dns_mode,
                    upnp_edited_item.m_dns1,
                    upnp_edited_item.m_dns2,
                    upnp_edited_item.m_surelink_enable,
                    upnp_edited_item.m_surelink_addr,
                    upnp_edited_item.m_surelink_refresh_time,
                    upnp_edited_item.m_surelink_domain1,
                    upnp_edited_item.m_surelink_domain2
                );
            
        }
        
        private void reset_factory_default()
        {
            if (m_item_list.m_cur_serial_num.Equals(""))
            {
                MessageBox.Show("No camera selected!");
                return;

            }

            UPNP_ITEM upnp_item = get_item(m_item_list.m_cur_serial_num);

            if (upnp_item.m_serial_num.Equals("")) return;

            // m_required_confirm is set before ShowDialog so that the dialog uses it while it is
            // shown.
            KEY_REQUEST_FORM rq_form=new KEY_REQUEST_FORM();
            rq_form.Text="Reset Code";
            rq_form.m_msg.Text = "Warning: Reset factory default will lost all current settings.";
            rq_form.m_label.Text = "Reset Code:";
            rq_form.m_required_confirm = true;
            rq_form.ShowDialog();
            
            if (rq_form.m_is_ok == false) return;

            string reset_code = rq_form.m_code.Text;

            // An empty code is rejected here, so the control is called only with a non-empty code.
            if (reset_code.Length <= 0)
            {
                MessageBox.Show("Invalid registration code!\nPlease try again.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }
            
            // The serial number comes from the freshly read struct, not straight from the list
            // selection.
            m_upnp.TEUPNP_set_factory_default(upnp_item.m_serial_num, reset_code);
        }

        /// <summary>
        /// Same flow as the factory reset, with an RID code as the prompt; it asks for a password
        /// reset.
        /// </summary>
        private void reset_pwd()
        {
            if (m_item_list.m_cur_serial_num.Equals(""))
            {
                MessageBox.Show("No camera selected!");
                return;
            }

            UPNP_ITEM upnp_item = get_item(m_item_list.m_cur_serial_num);

            if (upnp_item.m_serial_num.Equals("")) return;

            KEY_REQUEST_FORM rq_form = new KEY_REQUEST_FORM();
            rq_form.Text = "Reset Code";
            rq_form.m_msg.Text = "Warning: Reset password will lost current settings.";
            rq_form.m_label.Text = "RID Code:";
            rq_form.m_required_confirm = true;
            rq_form.ShowDialog();

            if (rq_form.m_is_ok == false) return;

            string reset_code = rq_form.m_code.Text;

            if (reset_code.Length <= 0)
            {
                MessageBox.Show("Invalid registration code!\nPlease try again.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }

            m_upnp.TEUPNP_reset_password(upnp_item.m_serial_num, reset_code);
        }
        /// <summary>
        /// A response of 0 means success; every other value is reported as a failure.
        /// </summary>
        private void m_upnp_TEUPNP_on_set_response(object sender, _DTeleEye_UPnP_SDKEvents_TEUPNP_on_set_responseEvent e)
        {
            if (e.response == 0)
            {
                MessageBox.Show("Update successful!");
                return;
            }
            MessageBox.Show("Update failed!");
        }

        private void m_exit_menu_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void factoryResetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            reset_factory_default();
        }

        private void m_pwd_reset_action_Click(object sender, EventArgs e)
        {
            reset_pwd();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ABOUT_FORM af = new ABOUT_FORM();
            af.m_version_num.Text=VERSION;
            af.ShowDialog();
        }

        /// <summary>
        /// A single instance is created with this form and shown modally each time the menu item is
        /// clicked, so the same dialog object is reused on every opening.
        /// </summary>
        SLINK_ADVANCE_FORM m_slink_adv_form = new SLINK_ADVANCE_FORM();

        private void advanceSureLINKSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            m_slink_adv_form.ShowDialog();
        }


        private void open_webpage(string serial_num)
        {
            // For an empty selection get_item leaves m_ip null, and TryParse then fails, so the
            // user gets the invalid-address message.
            UPNP_ITEM item = get_item( serial_num );
            IPAddress address;
            // Only IPv4 addresses pass. An IPv6 address or unparsable text stops here before any
            // subnet check.
            if (!IPAddress.TryParse(item.m_ip, out address) || address.AddressFamily != AddressFamily.InterNetwork)
            {
                MessageBox.Show("Invalid IP address!");
                return;
            }
            // The address is passed to the browser in its normalised form rather than as the raw
            // string from the control.
            string target = address.ToString();
            bool is_same_subnet=false;
            
            // The break below only leaves the inner loop; later interfaces are still scanned, but
            // once the flag is set it stays true.
            foreach (NetworkInterface iface in NetworkInterface.GetAllNetworkInterfaces())
            {
                UnicastIPAddressInformationCollection uniCast=iface.GetIPProperties().UnicastAddresses;
                foreach (UnicastIPAddressInformation ipInfo in uniCast)
                {
                    // IPv6 unicast addresses do not split into four dotted parts, so check_subnet
                    // returns false for them and only IPv4 addresses can set the flag.
                    if((ipInfo.IPv4Mask != null && ipInfo.Address != null)
                        && check_subnet(item.m_ip, ipInfo.Address.ToString(), ipInfo.IPv4Mask.ToString()) == true)
				    {
                        is_same_subnet = true;
                        break;
                    }
                }
            }

            // Outside every local subnet the user must confirm before the browser starts; choosing
            // No does nothing.
            if (is_same_subnet == false )
            {
                DialogResult result = MessageBox.Show("Device not in the same subnet. Continue to connect?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                if (result == DialogResult.Yes)
                    System.Diagnostics.Process.Start("iexplore.exe", target);
            }
            else
            {
                System.Diagnostics.Process.Start("iexplore.exe", target);
            }
            
        }

        private bool check_subnet(string ip1, string ip2, string mask)
        {
            
	        try
	        {
		        // The split limit of 4 leaves any extra dots in the last part, as in "1.2.3.4.5",
		        // which gives "4.5"; that part then fails to convert and the method returns false.
		        string[] temp=ip1.Split(".".ToCharArray(),4);
		        if(temp.Length != 4) return false;
		        int[] ip_temp1=new int[4];
		        for(int i=0;i<4;i++)
		        {
			        ip_temp1[i]=Convert.ToInt16(temp[i]);
		        }


		        temp=ip2.Split(".".ToCharArray(),4);
		        if(temp.Length != 4) return false;
		        int[] ip_temp2=new int[4];
		        for(int i=0;i<4;i++)
		        {
			        ip_temp2[i]=Convert.ToInt16(temp[i]);
		        }

		        temp=mask.Split(".".ToCharArray(),4);
		        if(temp.Length != 4) return false;
		        int[] ip_mask=new int[4];
		        for(int i=0;i<4;i++)
		        {
			        ip_mask[i]=Convert.ToInt16(temp[i]);
		        }

		        for(int i=0;i<4;i++)
		        {
			        ip_temp1[i] &= ip_mask[i];
                    ip_temp2[i] &= ip_mask[i];
                }

                if (ip_temp1[0] != ip_temp2[0]) return false;
                if (ip_temp1[1] != ip_temp2[1]) return false;
                if (ip_temp1[2] != ip_temp2[2]) return false;
                if (ip_temp1[3] != ip_temp2[3]) return false;
                	        
				return true;
	        }
            catch(Exception)
            {
                // A non-numeric part or a null argument throws, and the throw is reported as a
                // mismatch.
                return false;
            }
        }

        private void openWebPageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Uses whatever row is currently selected in the list, the same serial number that the
            // edit and reset actions use.
            open_webpage(m_item_list.m_cur_serial_num);
        }

    }
}
