/*
 * Shows discovered devices in a single-select details ListView keyed by serial number, which is
 * the item text and is matched by IL_find_serial_num. Callers add or refresh rows with
 * IL_add_item, remove them, or clear the list. New rows are painted yellow, and a one-second timer
 * clears that colour once a row is older than five seconds. m_cur_serial_num holds the row the
 * owner has accepted. Clicks, drags, arrow keys and double-clicks all go through
 * IL_update_item_select, which asks m_on_change_item before a different row may become current and
 * otherwise restores the previous selection.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DraleVo
{
    public partial class ITEM_LIST : UserControl
    {
        private const int INDEX_IDX = 0;
        private const int SITE_NAME_IDX = 1;
        private const int SERIAL_NUM_IDX = 2;
        private const int MODEL_NAME_IDX = 3;
        private const int IP_IDX = 4;
        private const int IP_SURELINK_ADDR = 5;

        /// <summary>
        /// The handler returns true to accept the serial as the new current row; returning false
        /// keeps the previous row selected.
        /// </summary>
        public delegate bool On_change_item_handler(string serial_num);
        public delegate void On_double_click_handler(string serial_num);
        public event On_change_item_handler m_on_change_item;
        /// <summary>
        /// Raised on double-click after the selection step has run. If the change was refused, the
        /// handler gets the previous current serial, which may be empty.
        /// </summary>
        public event On_double_click_handler m_on_double_click;

        private LIST_VIEW_COLUMN_SORTER m_col_sorter;
        /// <summary>
        /// Serial of the accepted row, where an empty string means no row is current; selection,
        /// removal and clearing keep it in step.
        /// </summary>
        public string m_cur_serial_num = "";
        private Timer m_Timer;

        public ITEM_LIST()
        {
            InitializeComponent();
            // Sorting starts on column 0, the serial, ascending. m_item_list_ColumnClick changes
            // column and order later, and every Sort call uses the values held here.
            m_col_sorter = new LIST_VIEW_COLUMN_SORTER();
            m_item_list.ListViewItemSorter = m_col_sorter;
            m_col_sorter.m_sort_column = 0;
            m_col_sorter.m_sort_order = SortOrder.Ascending;

            // The timer belongs to components, so disposing the control stops it.
            components = new System.ComponentModel.Container();
            m_Timer = new Timer(components);
            m_Timer.Tick += new EventHandler(TimerEventProcessor);
            m_Timer.Interval = 1000;
            m_Timer.Start();
        }

        /// <summary>
        /// Only yellow rows are checked, and their Tag holds the tick value given when the row was
        /// created. Ticks are 100 ns each, so 50,000,000 is five seconds: a row tagged at T fades
        /// on the first tick after T + 5 s. The caller's timeticks must therefore be in
        /// DateTime.Now.Ticks units.
        /// </summary>
        private void TimerEventProcessor(Object myObject, EventArgs myEventArgs)
        {
            long now = DateTime.Now.Ticks;
            int i;

            for (i = 0; i < m_item_list.Items.Count; i ++)
            {
                if (m_item_list.Items[i].BackColor == Color.Yellow)
                {
                    long item_add_time = (long)m_item_list.Items[i].Tag;
                    if ((now - item_add_time) > 50000000L) // 5sec
                    {
                        m_item_list.Items[i].BackColor = Color.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// A new serial gets a new row; a known serial has its fields rewritten, while its
        /// discovery time and colour stay as they were. The list is then re-sorted, and the current
        /// row is reselected by serial because sorting may have moved it. The method always returns
        /// true.
        /// </summary>
        public bool IL_add_item(string serial_num, string model_name, string site_name, string ip, int port, int surelinkEnable, string surelinkAddr, string time, long timeticks, short sup_factoryDefault, short sup_pwdReset)
        {
            int item_idx = IL_find_serial_num(serial_num);

            if (item_idx < 0)
            {
                ListViewItem item = IL_create_item(m_item_list.Items.Count + 1, serial_num, site_name,
                    model_name, ip, port, surelinkEnable, surelinkAddr, time, timeticks, sup_factoryDefault, sup_pwdReset);
                m_item_list.Items.Add(item);
            }
            else
            {
                IL_update_item(item_idx, serial_num, site_name,
                    model_name, ip, port, surelinkEnable, surelinkAddr, sup_factoryDefault, sup_pwdReset);
            }
            m_item_list.Sort();
            IL_select_item(m_cur_serial_num);
            return true;
        }

        /// <summary>
        /// The row is found by serial, so an empty or unknown serial returns false and leaves
        /// m_cur_serial_num unchanged. The row is marked selected without asking m_on_change_item.
        /// </summary>
        public bool IL_select_item(string serial_num)
        {
            int item_idx = IL_find_serial_num(serial_num);

            if (item_idx < 0 || item_idx >= m_item_list.Items.Count)
            {
                return false;
            }

            m_item_list.Items[item_idx].Selected = true;
            m_cur_serial_num = serial_num;

            return true;
        }

        public bool IL_remove_item(string serial_num)
        {
            int item_idx = IL_find_serial_num(serial_num);

            if (item_idx < 0 || item_idx >= m_item_list.Items.Count)
            {
                return false;
            }

            // Removing and re-sorting shift indices, so the current row is found again by serial
            // rather than by its old index. If the removed row was the current one, nothing stays
            // current.
            m_item_list.Items[item_idx].Remove();
            m_item_list.Sort();
            if (serial_num.Equals(m_cur_serial_num))
            {
                m_cur_serial_num = "";
                m_item_list.SelectedItems.Clear();
            }
            else
            {
                IL_select_item(m_cur_serial_num);
            }

            return true;
        }

        public void IL_clear_list()
        {
            m_cur_serial_num = "";
            m_item_list.SelectedItems.Clear();
            m_item_list.Items.Clear();
        }

        private ListViewItem IL_create_item(int index, string serial_num, string site_name, string model_name,
            string ip, int port, int surelinkEnable, string surelinkAddr, string time, long timeticks, short sup_factoryDefault, short sup_pwdReset)
        {
            ListViewItem item = new ListViewItem(serial_num);
            // TimerEventProcessor reads this Tag and unboxes it as a long.
            item.Tag = timeticks;
            item.SubItems.Add(site_name);
            item.SubItems.Add(model_name);
            item.SubItems.Add(ip + ":" + port.ToString());
            if (surelinkEnable == 1)
            {
                item.SubItems.Add("www." + surelinkAddr + ".camlink.example");
            }
            else
            {
                item.SubItems.Add("");
            }
            item.SubItems.Add(time);
            item.SubItems.Add(sup_factoryDefault.ToString());
            item.SubItems.Add(sup_pwdReset.ToString());
            // Yellow marks the row as new until the timer clears it.
            item.BackColor = Color.Yellow;

            return item;
        }

        /// <summary>
        /// Here index is the row position, and sub-items are written by the fixed positions set in
        /// IL_create_item. Sub-item 5 (time), the Tag and the row colour are not touched.
        /// </summary>
        private void IL_update_item(int index, string serial_num, string site_name, string model_name,
            string ip, int port, int surelinkEnable, string surelinkAddr, short sup_factoryDefault, short sup_pwdReset)
        {
            m_item_list.Items[index].SubItems[1].Text = site_name;
            m_item_list.Items[index].SubItems[2].Text = model_name;
            m_item_list.Items[index].SubItems[3].Text = ip + ":" + port.ToString();
            if (surelinkEnable == 1)
            {
                m_item_list.Items[index].SubItems[4].Text = "www." + surelinkAddr + ".camlink.example";
            }
            else
            {
                m_item_list.Items[index].SubItems[4].Text = "";
            }
            m_item_list.Items[index].SubItems[6].Text = sup_factoryDefault.ToString();
            m_item_list.Items[index].SubItems[7].Text = sup_pwdReset.ToString();
        }
        private void m_item_list_Click(object sender, EventArgs e)
        {
            IL_update_item_select();
        }

        private void m_item_list_ItemDrag(object sender, ItemDragEventArgs e)
        {
            IL_update_item_select();
        }

        /// <summary>
        /// Returns true only when exactly one row is selected and it becomes current. A different
        /// serial is offered to m_on_change_item; if no handler is attached or it returns false,
        /// the previous current row is reselected, or the selection is cleared when there is none.
        /// Selecting the row that is already current also leaves ok false, so that row is
        /// reselected and false is returned.
        /// </summary>
        private bool IL_update_item_select()
        {
            int selected_cnt = m_item_list.SelectedItems.Count;

            if (selected_cnt <= 0) // find none item...
            {
                return false;
            }
            else if (selected_cnt <= 1) // find one item...
            {
                String selected_serial_num;
                bool ok = false;

                selected_serial_num = m_item_list.SelectedItems[0].Text;
                if (!selected_serial_num.Equals(m_cur_serial_num))
                {
                    if (m_on_change_item != null)
                    {
                        ok = m_on_change_item(selected_serial_num);
                    }
                }

                if (ok == false) // change the item fail..
                {
                    if (!m_cur_serial_num.Equals(""))
                    {
                        IL_select_item(m_cur_serial_num);
                    }
                    else
                    {
                        m_item_list.SelectedIndices.Clear();
                    }
                    return false;
                }

                m_cur_serial_num = selected_serial_num;

                return true;
            }
            else
            {
                // MULTI_SELECT(false) をセットしているにもかかわらず複数行選択される場合があり、
                // 複数選択された場合はそのままToolを動かすと危険なので、処理をしないように変更する。
                return false;
            }
        }

        private string IL_get_item_serial_num(int idx)
        {
            if (m_item_list.Items.Count > 3)
            {
                return m_item_list.Items[2].Text;
            }

            return "";
        }

        private int IL_find_serial_num(string serial_num)
        {
            for (int i = 0; i < m_item_list.Items.Count; i++)
            {
                if (m_item_list.Items[i].Text.Equals(serial_num))
                {
                    return i;
                }
            }

            return -1;
        }

        /// <summary>
        /// Clicking the sorted column flips its order; clicking another column sorts it ascending.
        /// For example, with column 1 ascending, a click on 1 gives descending, then a click on 3
        /// gives column 3 ascending.
        /// </summary>
        private void m_item_list_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            if (e.Column == m_col_sorter.m_sort_column)
            {
                if (m_col_sorter.m_sort_order == SortOrder.Ascending)
                {
                    m_col_sorter.m_sort_order = SortOrder.Descending;
                }
                else
                {
                    m_col_sorter.m_sort_order = SortOrder.Ascending;
                }
            }
            else
            {
                m_col_sorter.m_sort_column = e.Column;
                m_col_sorter.m_sort_order = SortOrder.Ascending;
            }
            m_item_list.Sort();

        }

        private void m_item_list_KeyDown(object sender, KeyEventArgs e)
        {
            // Marking every key handled swallows the keys. Where the ListView has already moved its
            // own selection for an arrow key, the row is taken from the current serial below, so
            // Up and Down still move one row and go through the veto in IL_update_item_select.
            e.Handled = true;
            int selected_idx;

            // With no current row the index starts at -1, so Down selects row 0 and Up gives -2,
            // which the range check below ignores.
            if (m_cur_serial_num.Equals(""))
            {
                selected_idx = -1;
            }
            else
            {
                // The current row, whatever the ListView shows as selected.
                selected_idx = IL_find_serial_num(m_cur_serial_num);
            }

            if (e.KeyCode == Keys.Up)
            {
                selected_idx--;
            }
            else if (e.KeyCode == Keys.Down)
            {
                selected_idx++;
            }
            else
            {
                return;
            }

            // At either end nothing changes. Otherwise the new row goes through the same veto as a
            // click.
            if (selected_idx < 0 || selected_idx >= m_item_list.Items.Count)
            {
                return;
            }
            m_item_list.Items[selected_idx].Selected = true;

            IL_update_item_select();
        }

        private void m_item_list_DoubleClick(object sender, EventArgs e)
        {
            // This runs first so the handler receives the serial that is current after any veto.
            IL_update_item_select();
            if (m_on_double_click == null)
            {
                return;
            }
            m_on_double_click(m_cur_serial_num);
        }
    }
}
