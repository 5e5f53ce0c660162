/*
 * Camera lines written to a temp file are the only source of cameras: the window gets its rows
 * from found and leave events that the discovery control raises on its one-second tick, and edit
 * or reset calls either rewrite that file or check its password and reset code, with the reply
 * delivered on the following tick. Because of that tick, tests wait for rows or messages after
 * changing the file instead of asserting at once. The helpers build valid camera lines, start a
 * window on them and reach controls by field name, so renaming a field of the window breaks these
 * tests.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DraleVo.Tests
{
    /// <summary>
    /// One test a job, through the main window as the program starts it, with the stand-in control
    /// reading a cameras file that the test writes.
    /// </summary>
    public class JOB_TESTS
    {
        /// <summary>
        /// One fixed path shared by every test; each call to start overwrites it.
        /// </summary>
        internal static readonly string m_cameras = Path.Combine(Path.GetTempPath(), "DraleVo.Tests.cameras.txt");

        /// <summary>
        /// Builds a line of exactly 20 '|'-separated fields, the count the control requires of a
        /// camera. surelink and resets each fill two fields, so each must contain exactly one '|':
        /// "0|" gives sureLINK off with an empty address, and "0|1" gives no factory reset but a
        /// password reset. The password is pass1 and the reset code RC1.
        /// </summary>
        internal static string camera(string serial, string site = "Lobby", string ip = "127.0.0.21",
            string surelink = "1|lobby.cam", string resets = "1|1")
        {
            return serial + "|" + site + "|IPCAM-200|1|" + ip + "|80|255.0.0.0|127.0.0.1|1|127.0.0.53||" + surelink +
                "|30|example.net||" + resets + "|pass1|RC1";
        }

        /// <summary>
        /// The variable is set before the window is built because the control reads TEUPNP_CAMERAS
        /// once, in its constructor; a window made earlier keeps the path it saw then.
        /// </summary>
        internal static TELEEYE_NETWORK_CONFIG start(params string[] cameras)
        {
            File.WriteAllLines(m_cameras, cameras);
            Environment.SetEnvironmentVariable("TEUPNP_CAMERAS", m_cameras);
            TELEEYE_NETWORK_CONFIG form = new TELEEYE_NETWORK_CONFIG();
            form.Show();
            return form;
        }

        /// <summary>
        /// Cameras reach the list only on the control's first tick, about a second after connect,
        /// so this waits for at least one row; callers that expect several rows wait again for the
        /// full count.
        /// </summary>
        internal static ListView rows(TELEEYE_NETWORK_CONFIG form)
        {
            ListView list = UI.get<ListView>(UI.get<ITEM_LIST>(form, "m_item_list"), "m_item_list");
            UI.pump_until(() => list.Items.Count > 0, "the cameras");
            return list;
        }

        internal static string row(ListViewItem item)
        {
            return string.Join(",", item.SubItems.Cast<ListViewItem.ListViewSubItem>().Take(5).Select(s => s.Text));
        }

        /// <summary>
        /// First throws when no row has that serial. OnClick is raised after setting Selected so
        /// the window's click handling runs as it does after a mouse click.
        /// </summary>
        internal static void select(ListView list, string serial)
        {
            list.Items.Cast<ListViewItem>().First(i => i.Text == serial).Selected = true;
            UI.call(list, "OnClick", EventArgs.Empty);
        }

        /// <summary>
        /// Toolbar and menu entries are ToolStripItems, which are not Controls, so each kind needs
        /// its own PerformClick; a field of any other type fails the cast.
        /// </summary>
        internal static void click(Form form, string item)
        {
            object control = UI.get<object>(form, item);
            if (control is Button) ((Button)control).PerformClick();
            else ((ToolStripItem)control).PerformClick();
        }

        private static void wait_for_message(string message)
        {
            UI.pump_until(() => UI.m_messages.Contains(message), message);
        }

        [Fact]
        public void start_connects_and_warns_when_the_cameras_cannot_be_read()
        {
            UI.run(() =>
            {
                Assert.Single(rows(start(camera("A1"))).Items);
                Assert.Empty(UI.m_messages);

                UI.answer(UI.OK);
                // With no file at this path, File.ReadAllLines throws FileNotFoundException, an
                // IOException, so the control's read gives null and connect returns -1; the
                // connect error is expected as the only message.
                Environment.SetEnvironmentVariable("TEUPNP_CAMERAS", m_cameras + ".missing");
                new TELEEYE_NETWORK_CONFIG().Show();
                Assert.Equal(new[] { "Connect error! \nPlease check your network setting." }, UI.m_messages);
            });
        }

        [Fact]
        public void discovery_lists_cameras_and_updates_a_changed_one()
        {
            UI.run(() =>
            {
                ListView list = rows(start(camera("A1"), camera("B2", "Yard", "127.0.0.22", "0|")));
                UI.pump_until(() => list.Items.Count == 2, "two rows");
                Assert.Equal("A1,Lobby,IPCAM-200,127.0.0.21:80,www.lobby.cam.camlink.example", row(list.Items[0]));
                Assert.Equal("B2,Yard,IPCAM-200,127.0.0.22:80,", row(list.Items[1]));

                // Only A1's line changes, so on the next tick the control announces A1 again as
                // found, its line now differing from the one last announced, and skips B2; the
                // count staying at 2 shows the row is updated in place rather than added.
                File.WriteAllLines(m_cameras, new[] { camera("A1", "Hall"), camera("B2", "Yard", "127.0.0.22", "0|") });
                UI.pump_until(() => list.Items[0].SubItems[1].Text == "Hall", "the new site name");
                Assert.Equal(2, list.Items.Count);
            });
        }

        [Fact]
        public void a_camera_that_leaves_loses_its_row()
        {
            UI.run(() =>
            {
                ListView list = rows(start(camera("A1"), camera("B2")));
                UI.pump_until(() => list.Items.Count == 2, "two rows");

                // A1 is missing from the next read, so the control drops it from its announced set
                // and raises leave for it.
                File.WriteAllLines(m_cameras, new[] { camera("B2") });
                UI.pump_until(() => list.Items.Count == 1, "one row");
                Assert.Equal("B2", list.Items[0].Text);
            });
        }

        [Fact]
        public void refresh_clears_the_list_and_the_cameras_come_back()
        {
            UI.run(() =>
            {
                TELEEYE_NETWORK_CONFIG form = start(camera("A1"));
                ListView list = rows(form);

                // Refresh empties the list at once and clears the control's announced set, so the
                // next tick announces A1 again and rows(form) finds it.
                click(form, "m_refresh");
                Assert.Empty(list.Items);
                rows(form);

                // With the file gone, refresh's read fails and it returns -1; one error message is
                // expected and the list stays empty.
                File.Delete(m_cameras);
                UI.answer(UI.OK);
                click(form, "m_refresh");
                Assert.Equal(new[] { "Refresh error!" }, UI.m_messages);
                Assert.Empty(list.Items);
            });
        }

        [Fact]
        public void a_column_click_sorts_by_that_column_and_a_second_reverses()
        {
            UI.run(() =>
            {
                ListView list = rows(start(camera("A1", "Yard"), camera("B2", "Hall"), camera("C3", "Lobby")));
                UI.pump_until(() => list.Items.Count == 3, "three rows");
                Func<string> order = () => string.Join(",", list.Items.Cast<ListViewItem>().Select(i => i.Text));
                Assert.Equal("A1,B2,C3", order());

                // Column 1 is the site name: ascending Hall, Lobby, Yard gives B2,C3,A1, and a
                // second click on the same column reverses it to A1,C3,B2.
                UI.call(list, "OnColumnClick", new ColumnClickEventArgs(1));
                Assert.Equal("B2,C3,A1", order());
                UI.call(list, "OnColumnClick", new ColumnClickEventArgs(1));
                Assert.Equal("A1,C3,B2", order());
            });
        }

        [Fact]
        public void selecting_a_camera_enables_edit_and_the_actions_it_supports()
        {
            UI.run(() =>
            {
                // B2 has sureLINK off and neither reset flag set, so selecting it must leave only
                // edit and the web page enabled; nothing at all is enabled before a selection.
                TELEEYE_NETWORK_CONFIG form = start(camera("A1"), camera("B2", "Yard", "127.0.0.22", "0|", "0|0"));
                ListView list = rows(form);
                UI.pump_until(() => list.Items.Count == 2, "two rows");
                string[] actions = { "m_edit", "m_open_web_page", "m_factory_reset_action", "m_pwd_reset_action", "m_slink_adv_setting" };
                Func<string> enabled = () => string.Join(",", actions.Where(a =>
                {
                    object control = UI.get<object>(form, a);
                    return control is Control ? ((Control)control).Enabled : ((ToolStripItem)control).Enabled;
                }));
                Assert.Equal("", enabled());

                select(list, "A1");
                Assert.Equal(string.Join(",", actions), enabled());
                select(list, "B2");
                Assert.Equal("m_edit,m_open_web_page", enabled());
            });
        }

        /// <summary>
        /// Fills the code box of a KEY_REQUEST_FORM and presses its OK; serves both the password
        /// prompt and the reset-code prompts.
        /// </summary>
        private static Action<Form> type_code(string code)
        {
            return f =>
            {
                ((KEY_REQUEST_FORM)f).m_code.Text = code;
                click(f, "m_ok");
            };
        }

        /// <summary>Answers the edit dialog with a new mask and then the password prompt.</summary>
        private static void edit_mask(TELEEYE_NETWORK_CONFIG form, string mask, string password)
        {
            UI.answer(f =>
            {
                UI.get<IPTextBox>(f, "m_netmask_ebox").Text = mask;
                click(f, "m_apply");
            }, type_code(password), UI.OK);
            click(form, "m_edit");
        }

        [Fact]
        public void edit_sends_the_changed_settings_with_the_password()
        {
            UI.run(() =>
            {
                TELEEYE_NETWORK_CONFIG form = start(camera("A1"));
                select(rows(form), "A1");

                edit_mask(form, "255.255.0.0", "pass1");
                wait_for_message("Update successful!");
                // The control copies the 15 settings back over fields 1 to 15, and the unchanged
                // numbers print as they were stored (1, 80, 30), so the mask is the only
                // difference in the line.
                Assert.Equal(camera("A1").Replace("255.0.0.0", "255.255.0.0"), File.ReadAllLines(m_cameras)[0]);

                // A wrong password makes the control queue reply 1 and leave the file untouched,
                // so the mask from the first edit remains.
                edit_mask(form, "255.255.255.0", "wrong");
                wait_for_message("Update failed!");
                Assert.Contains("|255.255.0.0|", File.ReadAllLines(m_cameras)[0]);
            });
        }

        [Fact]
        public void factory_reset_sends_the_confirmed_code_and_refuses_an_empty_one()
        {
            UI.run(() =>
            {
                TELEEYE_NETWORK_CONFIG form = start(camera("A1"));
                select(rows(form), "A1");

                // RC1 matches the reset code and the factory-reset flag is 1, so the control
                // queues reply 0; the confirmation question is expected as the second message.
                UI.answer(type_code("RC1"), UI.YES, UI.OK);
                click(form, "m_factory_reset_action");
                wait_for_message("Update successful!");
                Assert.Equal("Are you sure to restore setting?", UI.m_messages[1]);

                UI.m_messages.Clear();
                UI.answer(type_code(""), UI.YES, UI.OK);
                click(form, "m_factory_reset_action");
                // 1500 ms outlasts the control's 1000 ms tick, so a reply queued by a reset call
                // would have been shown within the wait; the last message must still be the
                // refusal of the empty code.
                UI.pump(1500);
                Assert.Equal("Invalid registration code!\nPlease try again.", UI.m_messages.Last());
                Assert.Equal(3, UI.m_messages.Count);
            });
        }

        [Fact]
        public void password_reset_sends_the_rid_code()
        {
            UI.run(() =>
            {
                // A camera that supports the password reset alone.
                TELEEYE_NETWORK_CONFIG form = start(camera("A1", resets: "0|1"));
                select(rows(form), "A1");

                // resets "0|1" sets only the password-reset flag, which is the flag the control
                // checks for this call; the prompt must be labelled for the RID code.
                UI.answer(f =>
                {
                    Assert.Equal("RID Code:", ((KEY_REQUEST_FORM)f).m_label.Text);
                    type_code("RC1")(f);
                }, UI.YES, UI.OK);
                click(form, "m_pwd_reset_action");
                wait_for_message("Update successful!");
            });
        }

        [Fact]
        public void the_web_page_opens_at_once_on_this_subnet_and_after_asking_outside_it()
        {
            string folder = Path.Combine(Path.GetTempPath(), "DraleVo.Tests.browser");
            string opened = Path.Combine(folder, "opened.txt");
            Directory.CreateDirectory(folder);
            // A shell script named iexplore.exe, put at the front of PATH, appends its arguments
            // to opened.txt, so each browser launch leaves one line holding the address it was
            // given; chmod and ':' as the PATH separator tie this test to a Unix host.
            File.WriteAllText(Path.Combine(folder, "iexplore.exe"), "#!/bin/sh\necho \"$*\" >> '" + opened + "'\n");
            System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(folder, "iexplore.exe")).WaitForExit();
            // File.Delete does nothing when the file is absent; clearing it keeps lines from an
            // earlier run out of the counts below.
            File.Delete(opened);
            Environment.SetEnvironmentVariable("PATH", folder + ":" + Environment.GetEnvironmentVariable("PATH"));
            UI.run(() =>
            {
                TELEEYE_NETWORK_CONFIG form = start(camera("A1"), camera("B2", "Yard", "198.51.100.10"), camera("C3", "Hall", "cam.local"));
                ListView list = rows(form);
                UI.pump_until(() => list.Items.Count == 3, "three rows");

                select(list, "A1");
                UI.call(list, "OnDoubleClick", EventArgs.Empty);
                UI.pump_until(() => File.Exists(opened), "the browser");
                Assert.Empty(UI.m_messages);

                // For B2 the window must ask first; answering YES lets it open, which adds the
                // second line.
                UI.answer(UI.YES);
                select(list, "B2");
                click(form, "m_open_web_page");
                UI.pump_until(() => File.ReadAllLines(opened).Length == 2, "the browser");
                Assert.Equal(new[] { "127.0.0.21", "198.51.100.10" }, File.ReadAllLines(opened));
                Assert.Equal(new[] { "Device not in the same subnet. Continue to connect?" }, UI.m_messages);

                // cam.local must be refused with a message rather than passed to the browser.
                UI.answer(UI.OK);
                select(list, "C3");
                click(form, "m_open_web_page");
                Assert.Equal("Invalid IP address!", UI.m_messages.Last());
            });
        }

        [Fact]
        public void advanced_surelink_settings_keep_ok_and_undo_cancel()
        {
            UI.run(() =>
            {
                TELEEYE_NETWORK_CONFIG form = start(camera("A1"));
                select(rows(form), "A1");
                // The advanced form is a field kept by the window, so its boxes still hold values
                // after the dialog closes: OK must keep the typed domains and Cancel must restore
                // the earlier ones.
                SLINK_ADVANCE_FORM advance = UI.get<SLINK_ADVANCE_FORM>(form, "m_slink_adv_form");

                UI.answer(f =>
                {
                    advance.m_slink_domain1_ebox.Text = "one.example";
                    advance.m_slink_domain2_ebox.Text = "two.example";
                    click(f, "m_ok");
                });
                click(form, "m_slink_adv_setting");
                Assert.Equal("one.example", advance.m_slink_domain1_ebox.Text);

                UI.answer(f =>
                {
                    advance.m_slink_domain1_ebox.Text = "three.example";
                    click(f, "m_cancel");
                });
                click(form, "m_slink_adv_setting");
                Assert.Equal("one.example", advance.m_slink_domain1_ebox.Text);
                Assert.Equal("two.example", advance.m_slink_domain2_ebox.Text);
            });
        }

        [Fact]
        public void about_shows_the_version()
        {
            UI.run(() =>
            {
                TELEEYE_NETWORK_CONFIG form = start(camera("A1"));
                string version = null;
                UI.answer(f =>
                {
                    // The version label is read while the dialog is still open, before its OK
                    // closes it.
                    version = ((ABOUT_FORM)f).m_version_num.Text;
                    Assert.NotNull(UI.get<PictureBox>(f, "m_logo").Image);
                    click(f, "m_ok");
                });
                click(form, "aboutToolStripMenuItem");
                Assert.Equal("1.06.00", version);
            });
        }

        [Fact]
        public void exit_closes_the_window()
        {
            UI.run(() =>
            {
                TELEEYE_NETWORK_CONFIG form = start(camera("A1"));
                click(form, "m_exit_menu");
                // Exit must dispose the window, not just hide it.
                Assert.True(form.IsDisposed);
            });
        }
    }
}
