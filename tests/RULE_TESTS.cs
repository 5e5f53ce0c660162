/*
 * Each test covers a single class apart from discovery: ITEM_EDIT is built from a UPNP_ITEM filled
 * in by hand, ITEM_LIST, SLINK_TEXT_BOX and KEY_REQUEST_FORM are created on their own, and the
 * main window is used only for its subnet check. The assertions pin the messages, enabled states
 * and texts that the flows in JOB_TESTS rely on.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DraleVo.Tests
{
    /// <summary>The rules that the jobs rest on, grouped by the class that holds them.</summary>
    public class RULE_TESTS
    {
        private static ITEM_EDIT open_edit(short ip_mode, short dns_mode, short surelink_enable, string surelink_addr)
        {
            TELEEYE_NETWORK_CONFIG.UPNP_ITEM item = new TELEEYE_NETWORK_CONFIG.UPNP_ITEM
            {
                m_serial_num = "A1", m_site_name = "Lobby", m_model_name = "IPCAM-200", m_ip_mode = ip_mode,
                m_ip = "127.0.0.21", m_port = 80, m_netmask = "255.0.0.0", m_gateway = "127.0.0.1", m_dns_mode = dns_mode,
                m_dns1 = "127.0.0.53", m_dns2 = "", m_surelink_enable = surelink_enable, m_surelink_addr = surelink_addr,
                m_surelink_refresh_time = 30, m_surelink_domain1 = "example.net", m_surelink_domain2 = ""
            };
            ITEM_EDIT edit = new ITEM_EDIT(item);
            edit.Show();
            return edit;
        }

        /// <summary>
        /// Every dialog passed here is expected to refuse, so m_is_ok must stay false and exactly
        /// one message must appear; Single throws on two or more.
        /// </summary>
        private static string apply(ITEM_EDIT edit)
        {
            UI.m_messages.Clear();
            UI.answer(UI.OK);
            JOB_TESTS.click(edit, "m_apply");
            UI.pump_until(() => UI.m_messages.Count > 0, "a message");
            Assert.False(edit.m_is_ok);
            return UI.m_messages.Single();
        }

        [Fact]
        public void edit_refuses_bad_values_and_finds_no_update_in_unchanged_ones()
        {
            UI.run(() =>
            {
                ITEM_EDIT edit = open_edit(1, 1, 1, "lobby.cam");
                TextBox port = UI.get<TextBox>(edit, "m_port_ebox");
                ComboBox refresh = UI.get<ComboBox>(edit, "m_slink_refresh_rate_ebox");
                SLINK_TEXT_BOX surelink = UI.get<SLINK_TEXT_BOX>(edit, "m_slink_addr_ebox");
                // With nothing changed, apply reports that there is no update instead of asking
                // for a password.
                Assert.Equal("No update found!", apply(edit));

                // 65536 is one above 65535, the largest value a ushort port can hold.
                port.Text = "65536";
                Assert.Equal("Error: Invalid port!\nPlease try again.", apply(edit));
                port.Text = "80";
                // 20 is refused as a refresh rate while 45 passes, since the next apply fails on
                // the sureLINK address instead.
                refresh.Text = "20";
                Assert.Equal("Error: Invalid sureLINK refresh rate!\nPlease try again.", apply(edit));
                refresh.Text = "45";
                surelink.Text = "";
                Assert.Equal("Error: sureLINK address must not be empty!\nPlease try again.", apply(edit));

                // A camera that reports no sureLINK address matches the empty boxes, which read ".".
                Assert.Equal("No update found!", apply(open_edit(1, 1, 0, "")));
            });
        }

        [Fact]
        public void edit_ip_and_dns_checkboxes_and_the_mask_prefill()
        {
            UI.run(() =>
            {
                // ip_mode 0 opens with automatic IP checked, and dns_mode 1 opens with automatic
                // DNS unchecked.
                ITEM_EDIT edit = open_edit(0, 1, 1, "lobby.cam");
                CheckBox ip_auto = UI.get<CheckBox>(edit, "m_ip_dhcp_enable");
                CheckBox dns_auto = UI.get<CheckBox>(edit, "m_dns_dhcp_enable");
                IPTextBox mask = UI.get<IPTextBox>(edit, "m_netmask_ebox");
                GroupBox dns = UI.get<GroupBox>(edit, "m_dns_group");
                // The stored DNS mode survives the automatic IP mode set before it.
                Assert.True(ip_auto.Checked);
                Assert.False(dns_auto.Checked);
                Assert.True(dns.Enabled);
                Assert.False(mask.Enabled);

                // Manual IP forces manual DNS, so the DNS checkbox is cleared and locked; turning
                // automatic IP back on checks and unlocks it and disables the DNS group.
                ip_auto.Checked = false;
                Assert.True(mask.Enabled);
                Assert.False(dns_auto.Checked);
                Assert.False(dns_auto.Enabled);
                ip_auto.Checked = true;
                Assert.False(mask.Enabled);
                Assert.True(dns_auto.Checked);
                Assert.True(dns_auto.Enabled);
                Assert.False(dns.Enabled);

                mask.Text = "";
                UI.call(mask, "OnEnter", EventArgs.Empty);
                Assert.Equal("255.255.255.0", mask.Text);
                mask.Text = "255.0.0.0";
                UI.call(mask, "OnEnter", EventArgs.Empty);
                Assert.Equal("255.0.0.0", mask.Text);
            });
        }

        [Fact]
        public void surelink_box_joins_and_splits_two_parts()
        {
            UI.run(() =>
            {
                SLINK_TEXT_BOX box = new SLINK_TEXT_BOX();
                // Only the first two dot-separated parts are kept; a missing second part, or a
                // null text, still yields the dot between them.
                box.Text = "abc.def.gh";
                Assert.Equal("abc.def", box.Text);
                box.Text = "abc";
                Assert.Equal("abc.", box.Text);
                box.Text = null;
                Assert.Equal(".", box.Text);
            });
        }

        [Fact]
        public void check_subnet_compares_the_masked_addresses()
        {
            UI.run(() =>
            {
                TELEEYE_NETWORK_CONFIG form = new TELEEYE_NETWORK_CONFIG();
                Func<string, string, string, bool> check = (ip1, ip2, mask) => (bool)UI.call(form, "check_subnet", ip1, ip2, mask);
                Assert.True(check("198.51.100.10", "198.51.100.200", "255.255.255.0"));
                Assert.False(check("198.51.100.10", "198.51.101.10", "255.255.255.0"));
                Assert.True(check("198.51.100.10", "203.0.113.1", "0.0.0.0"));
                Assert.False(check("198.51.100.10.5", "198.51.100.10", "255.255.255.0"));
                Assert.False(check("198.51.100", "198.51.100.10", "255.255.255.0"));
                Assert.False(check("198.51.100.x", "198.51.100.10", "255.255.255.0"));
                Assert.False(check("198.51.100.10", "::1", "0.0.0.0"));
            });
        }

        private static ListView list_of(ITEM_LIST items, params string[] serials)
        {
            Form host = new Form();
            host.Controls.Add(items);
            host.Show();
            foreach (string serial in serials)
            {
                // Every row gets the same model, site and address and is stamped with the current
                // time.
                items.IL_add_item(serial, "IPCAM-200", "Lobby", "127.0.0.21", 80, 0, "", "", DateTime.Now.Ticks, 0, 0);
            }
            return UI.get<ListView>(items, "m_item_list");
        }

        [Fact]
        public void item_list_selection_obeys_the_veto_and_the_up_and_down_keys()
        {
            UI.run(() =>
            {
                ITEM_LIST items = new ITEM_LIST();
                ListView list = list_of(items, "A1", "B2", "C3", "D4");
                // The handler vetoes C3: returning false for a serial keeps the current row.
                items.m_on_change_item += serial => serial != "C3";
                Func<string> selected = () => string.Join(",", list.SelectedItems.Cast<ListViewItem>().Select(i => i.Text));
                // A pressed key as the message loop delivers it: PreProcessMessage first, then WndProc.
                Action<Keys> key = k =>
                {
                    // 0x0100 is WM_KEYDOWN, carrying the key code in wParam.
                    Message m = Message.Create(list.Handle, 0x0100, (IntPtr)k, IntPtr.Zero);
                    if (!list.PreProcessMessage(ref m)) UI.call(list, "WndProc", m);
                };

                // Up with no current row changes nothing; Down then steps to A1 and B2, and a
                // third Down toward C3 is vetoed, so both the current serial and the selection
                // stay on B2.
                key(Keys.Up);
                Assert.Equal("", items.m_cur_serial_num);
                key(Keys.Down);
                Assert.Equal("A1", items.m_cur_serial_num);
                key(Keys.Down);
                Assert.Equal("B2", items.m_cur_serial_num);
                Assert.Equal("B2", selected());
                key(Keys.Down);
                Assert.Equal("B2", items.m_cur_serial_num);
                Assert.Equal("B2", selected());

                // A click on C3 is vetoed the same way, leaving B2 current and selected.
                JOB_TESTS.select(list, "C3");
                Assert.Equal("B2", items.m_cur_serial_num);
                Assert.Equal("B2", selected());
                JOB_TESTS.select(list, "A1");
                // Up from the first row and Down from the last both stay where they are.
                key(Keys.Up);
                Assert.Equal("A1", items.m_cur_serial_num);
                JOB_TESTS.select(list, "D4");
                key(Keys.Down);
                Assert.Equal("D4", items.m_cur_serial_num);
                Assert.Equal("D4", selected());

                // A click on the empty space below the rows (Mono's item area) clears the selection, not the current row.
                JOB_TESTS.select(list, "A1");
                Control rows = UI.get<Control>(list, "item_control");
                // lParam packs the client point with y in the high word and x in the low word: x =
                // 5, y = three pixels above the bottom of the item area. 0x0201 and 0x0202 are
                // WM_LBUTTONDOWN and WM_LBUTTONUP, and wParam 1 marks the left button as held.
                IntPtr below = (IntPtr)((rows.Height - 3) << 16 | 5);
                UI.call(rows, "WndProc", Message.Create(rows.Handle, 0x0201, (IntPtr)1, below));
                UI.call(rows, "WndProc", Message.Create(rows.Handle, 0x0202, IntPtr.Zero, below));
                Assert.Equal("", selected());
                // The current serial is still A1, so Down moves to B2 even though no row was
                // selected.
                key(Keys.Down);
                Assert.Equal("B2", items.m_cur_serial_num);
                Assert.Equal("B2", selected());
            });
        }

        [Fact]
        public void item_list_highlights_a_new_camera_for_five_seconds()
        {
            UI.run(() =>
            {
                ITEM_LIST items = new ITEM_LIST();
                ListView list = list_of(items, "A1");
                // B2 is stamped six seconds in the past yet starts yellow; it must lose its
                // highlight while A1, stamped when it was added, is still yellow.
                items.IL_add_item("B2", "IPCAM-200", "Yard", "127.0.0.22", 80, 0, "", "", DateTime.Now.AddSeconds(-6).Ticks, 0, 0);
                Assert.Equal(Color.Yellow, list.Items[1].BackColor);

                UI.pump_until(() => list.Items[1].BackColor != Color.Yellow, "the highlight to clear");
                Assert.Equal(Color.Yellow, list.Items[0].BackColor);
            });
        }

        [Fact]
        public void key_request_asks_to_confirm_and_takes_enter_as_ok()
        {
            UI.run(() =>
            {
                // With confirmation required, OK first asks the restore question, and answering NO
                // leaves m_is_ok false.
                KEY_REQUEST_FORM no = new KEY_REQUEST_FORM { m_required_confirm = true };
                no.Show();
                UI.answer(UI.NO);
                JOB_TESTS.click(no, "m_ok");
                Assert.False(no.m_is_ok);
                Assert.Equal(new[] { "Are you sure to restore setting?" }, UI.m_messages);

                KEY_REQUEST_FORM yes = new KEY_REQUEST_FORM { m_required_confirm = true };
                yes.Show();
                UI.answer(UI.YES);
                // Enter typed into the code box ('\r') acts as OK: after YES the form accepts and
                // disposes itself.
                UI.call(yes.m_code, "OnKeyPress", new KeyPressEventArgs('\r'));
                Assert.True(yes.m_is_ok);
                Assert.True(yes.IsDisposed);
            });
        }
    }
}
