/*
 * Keeps a contact list of up to 50 entries in two parallel stores: the rows of listView1 (number,
 * name, call type text, decimal ID) and ContactLinkedInfo, byte records that hold a 14-byte code
 * page 949 alias, a 3-byte identifier and a Call_IDType code. The add, range add, edit and delete
 * menu handlers change both stores and report each change to
 * MDIGarbeTia_KR.MainInstance.ChildMsghandller as a CONTACT_ADD message followed by a CONTACT_EN
 * message, tagged MsgCreate, MsgEdit or MsgDelete. pd_UpLoad_ContactList and
 * pd_UpLoad_ContactListReEntry rebuild both stores from an stContact. pd_DownLoad_ContactList
 * turns the records back into an stContact with bit masks and a chained List. When the form
 * closes, that stContact and the records go to MDI_ChildFormEvent. Edit and delete find a row's
 * record by its name (alias), not by position, so the dialog paths reject a name that is already
 * in the list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;


namespace GarbeTia
{
    /// <summary>
    /// A form whose only control is listView1, docked to fill it, with contextMenuStrip1 as its
    /// right-click menu; all entry changes go through the menu handlers, the double-click handler
    /// and the public upload and download methods.
    /// </summary>
    public class ContactList_KR : Form
    {
        private IContainer components;

        private ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ImageList imageList1;

        // Mouse right click Down
        private const uint RBUTTONDOWN = 0x0008;
        // Mouse right click Up
        private const uint RBUTTONUP = 0x0010;
        // mouse_event imported
        [DllImport("user32.dll")]
        private static extern void mouse_event(uint dwFlags, uint dx, uint dy, uint dwData, int dwExtraInfo);
        private ToolStripMenuItem addToolStripMenuItem;
        private ToolStripMenuItem groupCallToolStripMenuItemToolStripMenuItem;
        private ToolStripMenuItem privateCallToolStripMenuItemToolStripMenuItem;
        private ToolStripMenuItem broadcastteCallToolStripMenuItemToolStripMenuItem;
        private ToolStripMenuItem editToolStripMenuItem;
        private ToolStripMenuItem deleteToolStripMenuItem;

        private ToolStripMenuItem rangeAddToolStripMenuItem;
        private ToolStripMenuItem RangeGroupToolStripMenuItem;
        private ToolStripMenuItem rangePrivateToolStripMenuItem;
        private ListView listView1;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        /// <summary>
        /// Replaced with a new stContact on every pd_DownLoad_ContactList call, so it only holds
        /// the most recently built one.
        /// </summary>
        stContact Contact;
        private ToolStripMenuItem deleteAllToolStripMenuItem;

        /// <summary>
        /// Records in the order they were appended. A record's index here is the index sent with
        /// MsgEdit and MsgDelete messages, and it is also the slot the record takes in the
        /// stContact built by pd_DownLoad_ContactList. Rows and records are appended together, but
        /// edit and delete look records up by alias text rather than by row index.
        /// </summary>
        List<stContactLinkManagerInfo> ContactLinkedInfo;

        private ToolStripMenuItem DuplexCallToolStripMenuItem;
        private ToolStripMenuItem rangePrivateDuplexToolStripMenuItem;

        public DataGetEventHandler DataSendEvent = null;

        /// <summary>
        /// InitializeComponent only builds and wires the controls; ContactLinkedInfo must exist
        /// before any menu handler, upload or download runs, because each of them reads or changes
        /// it.
        /// </summary>
        public ContactList_KR()
        {
            InitializeComponent();
            ContactLinkedInfo = new List<stContactLinkManagerInfo>();
        }

        /// <summary>
        /// Sends a right-button press and release through user32 mouse_event. With dx and dy of 0
        /// and no absolute flag the pointer does not move, so the click lands wherever the cursor
        /// already is; over listView1 that opens contextMenuStrip1.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Call mouse right click.
            mouse_event(RBUTTONDOWN, 0, 0, 0, 0);
            mouse_event(RBUTTONUP, 0, 0, 0, 0);
        }

        /// <summary>
        /// Adds one group entry, with type text "그룹 통화" and Call_IDType 0x04, from an AddContact_KR
        /// dialog that is prefilled with a default name and that type text.
        /// </summary>
        private void groupCallToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The cap of 50 matches the 50 List and LinkManager slots that pd_DownLoad_ContactList
            // fills. It is checked before the dialog opens, so a full list never shows the dialog.
            if (listView1.Items.Count >= 50)
            {
                MessageBox.Show("허용 개수를 초과 하였습니다.(최대=50)", "GarbeTia ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // A new dialog is created each time, and its textBox1 (name), textBox2 (type text) and
            // numericUpDown1 (ID) are read directly after ShowDialog returns.
            AddContact_KR dlg = new AddContact_KR();
            dlg.textBox1.Text = "그룹";
            dlg.textBox2.Text = "그룹 통화";
            DialogResult result = dlg.ShowDialog();

            // Cancel, or any result other than OK, leaves both stores unchanged and sends nothing.
            if (result == DialogResult.OK)
            {
                // check name double enter 
                for (int index = 0; index < listView1.Items.Count; index++)
                {
                    // SubItems[1] is the name, [2] the type text and [3] the ID text. A name is
                    // rejected if any row of any type has it, but an ID is rejected only when a
                    // row with the group type text already shows it, so one number can serve both
                    // a group and a private entry.
                    if (listView1.Items[index].SubItems[1].Text == dlg.textBox1.Text)
                    {
                        MessageBox.Show("해당 이름은 이미 사용 중입니다.", "GarbeTia ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    else if (listView1.Items[index].SubItems[3].Text == dlg.numericUpDown1.Value.ToString() && listView1.Items[index].SubItems[2].Text == "그룹 통화")
                    {
                        MessageBox.Show("해당 아이디는 이미 사용 중입니다.", "GarbeTia ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                // Row numbers are 1-based and depend on rows being numbered 1..N in order, which
                // delete restores by renumbering. With 3 rows, the new row gets number 4.
                int nIndex = listView1.Items.Count + 1;

                ListViewItem item1 = new ListViewItem(nIndex.ToString());
                item1.SubItems.Add(dlg.textBox1.Text);
                item1.SubItems.Add(dlg.textBox2.Text);
                item1.SubItems.Add(dlg.numericUpDown1.Value.ToString());
                // With item style off, each subitem keeps its own colours, so the grey
                // SystemColors.Control background set on the type cell shows instead of being
                // overridden by the row style.
                item1.UseItemStyleForSubItems = false;
                item1.SubItems[2].BackColor = SystemColors.Control;
                listView1.Items.Add(item1);

                stContactLinkManagerInfo tmp_con = new stContactLinkManagerInfo();
                // The alias and identifier are fixed at 14 and 3 bytes. Delete's Compare and
                // pd_DownLoad_ContactList expect the same sizes.
                tmp_con.Alias = new byte[14];
                tmp_con.Identifier = new byte[3];
                tmp_con.Call_IDType = 0x04;

                // The ID is cast to int and only its three low bytes are kept. BitConverter uses
                // machine byte order, so on a little-endian machine ID 1000 (0x0003E8) becomes E8
                // 03 00; only the low 24 bits of the value survive.
                byte[] id = BitConverter.GetBytes((int)dlg.numericUpDown1.Value);

                for (int i = 0; i < 3; i++)
                {
                    tmp_con.Identifier[i] = id[i];
                }

                // The name is encoded with code page 949 and copied into the zero-filled 14-byte
                // alias. The unused tail stays 0, which the NUL split in edit and upload depends
                // on. "그룹 12" takes 7 bytes (2 per Hangul syllable, 1 for the space, 1 per digit).
                // A name needing more than 14 bytes makes the copy throw IndexOutOfRangeException.
                byte[] array_alias = Encoding.GetEncoding(949).GetBytes(dlg.textBox1.Text);

                int cnt = 0;
                foreach (byte one in array_alias)
                {
                    tmp_con.Alias[cnt++] = one;
                }

                // Appended last, so while rows and records stay in step its index is the new row's
                // number minus one.
                ContactLinkedInfo.Add(tmp_con);

                // CONTACT_ADD is sent and then CONTACT_EN, with MsgCreate and index 0, for every new
                // entry.
                MDIGarbeTia_KR.MainInstance.ChildMsghandller(tmp_con, (byte)MSGHEAD.MSG_CONTACT_INFO, (byte)ContactCommand.CONTACT_ADD, (byte)CPS_Message.MsgCreate, 0);
                MDIGarbeTia_KR.MainInstance.ChildMsghandller(tmp_con, (byte)MSGHEAD.MSG_CONTACT_INFO, (byte)ContactCommand.CONTACT_EN, (byte)CPS_Message.MsgCreate, 0);

            }
        }

        /// <summary>
        /// Same flow as the group handler, but with the private defaults and Call_IDType 0x05. An
        /// ID clash is checked only against rows whose type text is "개별 통화".
        /// </summary>
        private void privateCallToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (listView1.Items.Count >= 50)
            {
                MessageBox.Show("허용 개수를 초과 하였습니다.(최대=50)", "GarbeTia ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The dialog's type text is prefilled here and, unlike the name, is written into the
            // row exactly as the dialog returns it.
            AddContact_KR dlg = new AddContact_KR();
            dlg.textBox1.Text = "개별";
            dlg.textBox2.Text = "개별 통화";
            DialogResult result = dlg.ShowDialog();

            if (result == DialogResult.OK)
            {
                // check name double enter 
                for (int index = 0; index < listView1.Items.Count; index++)
                {
                    if (listView1.Items[index].SubItems[1].Text == dlg.textBox1.Text)
                    {
                        MessageBox.Show("해당 이름은 이미 사용 중입니다.", "GarbeTia ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    else if (listView1.Items[index].SubItems[3].Text == dlg.numericUpDown1.Value.ToString() && listView1.Items[index].SubItems[2].Text == "개별 통화")
                    {
                        MessageBox.Show("해당 아이디는 이미 사용 중입니다.", "GarbeTia ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                int nIndex = listView1.Items.Count + 1;

                ListViewItem item1 = new ListViewItem(nIndex.ToString());
                item1.SubItems.Add(dlg.textBox1.Text);
                item1.SubItems.Add(dlg.textBox2.Text);
                item1.SubItems.Add(dlg.numericUpDown1.Value.ToString());
                item1.UseItemStyleForSubItems = false;
                item1.SubItems[2].BackColor = SystemColors.Control;
                listView1.Items.Add(item1);

                stContactLinkManagerInfo tmp_con = new stContactLinkManagerInfo();
                tmp_con.Alias = new byte[14];
                tmp_con.Identifier = new byte[3];
                tmp_con.Call_IDType = 0x05;

                // The same low-three-byte copy as the group path: an ID of 70000 (0x011170) is
                // stored as 70 11 01 on a little-endian machine.
                byte[] id = BitConverter.GetBytes((int)dlg.numericUpDown1.Value);

                for (int i = 0; i < 3; i++)
                {
                    tmp_con.Identifier[i] = id[i];
                }

                byte[] array_alias = Encoding.GetEncoding(949).GetBytes(dlg.textBox1.Text);

                int cnt = 0;
                foreach (byte one in array_alias)
                {
                    tmp_con.Alias[cnt++] = one;
                }

                ContactLinkedInfo.Add(tmp_con);

                MDIGarbeTia_KR.MainInstance.ChildMsghandller(tmp_con, (byte)MSGHEAD.MSG_CONTACT_INFO, (byte)ContactCommand.CONTACT_ADD, (byte)CPS_Message.MsgCreate, 0);
                MDIGarbeTia_KR.MainInstance.ChildMsghandller(tmp_con, (byte)MSGHEAD.MSG_CONTACT_INFO, (byte)ContactCommand.CONTACT_EN, (byte)CPS_Message.MsgCreate, 0);
            }
        }

        /*25.09.09 add, 한국 모델에는 양방향 개별통화가 없음*/
        private void DuplexCallToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Adds one duplex entry with the same checks as the private handler, but with type
            // text "양방향 통화" and code 0x0B. The menu item that leads here is created with Visible
            // set to false.
            if (listView1.Items.Count >= 50)
            {
                MessageBox.Show("허용 개수를 초과 하였습니다.(최대=50)", "GarbeTia ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            AddContact_KR dlg = new AddContact_KR();
            dlg.textBox1.Text = "양방향";
            dlg.textBox2.Text = "양방향 통화";
            DialogResult result = dlg.ShowDialog();

            if (result == DialogResult.OK)
            {
                // check name double enter 
                for (int index = 0; index < listView1.Items.Count; index++)
                {
                    // Each add handler checks IDs only within its own type text, so a duplex entry
                    // may reuse an ID held by a private or group entry; only the name must be
                    // unique across all rows.
                    if (listView1.Items[index].SubItems[1].Text == dlg.textBox1.Text)
                    {
                        MessageBox.Show("해당 이름은 이미 사용 중입니다.", "GarbeTia ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    else if (listView1.Items[index].SubItems[3].Text == dlg.numericUpDown1.Value.ToString() && listView1.Items[index].SubItems[2].Text == "양방향 통화")
                    {
                        MessageBox.Show("해당 아이디는 이미 사용 중입니다.", "GarbeTia ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                int nIndex = listView1.Items.Count + 1;

                ListViewItem item1 = new ListViewItem(nIndex.ToString());
                item1.SubItems.Add(dlg.textBox1.Text);
                item1.SubItems.Add(dlg.textBox2.Text);
                item1.SubItems.Add(dlg.numericUpDown1.Value.ToString());
                item1.UseItemStyleForSubItems = false;
                item1.SubItems[2].BackColor = SystemColors.Control;
                listView1.Items.Add(item1);

                stContactLinkManagerInfo tmp_con = new stContactLinkManagerInfo();
                tmp_con.Alias = new byte[14];
                tmp_con.Identifier = new byte[3];
                
                //25.09.09 add, 개별 양방향 통화는 Call_IDType 11로 구분 됨
                tmp_con.Call_IDType = 0x0B;

                // This entry's ID is stored in the same 3-byte low-order form as the other types.
                // Only the code set just above, 0x0B, tells the record apart.
                byte[] id = BitConverter.GetBytes((int)dlg.numericUpDown1.Value);

                for (int i = 0; i < 3; i++)
                {
                    tmp_con.Identifier[i] = id[i];
                }

                byte[] array_alias = Encoding.GetEncoding(949).GetBytes(dlg.textBox1.Text);

                int cnt = 0;
                foreach (byte one in array_alias)
                {
                    tmp_con.Alias[cnt++] = one;
                }

                ContactLinkedInfo.Add(tmp_con);

                MDIGarbeTia_KR.MainInstance.ChildMsghandller(tmp_con, (byte)MSGHEAD.MSG_CONTACT_INFO, (byte)ContactCommand.CONTACT_ADD, (byte)CPS_Message.MsgCreate, 0);
                MDIGarbeTia_KR.MainInstance.ChildMsghandller(tmp_con, (byte)MSGHEAD.MSG_CONTACT_INFO, (byte)ContactCommand.CONTACT_EN, (byte)CPS_Message.MsgCreate, 0);
            }
        }

        /// <summary>
        /// Adds the single broadcast entry without a dialog: a fixed name, type text "지령 통화", ID
        /// 16777215 (0xFFFFFF, all 24 bits set) and Call_IDType 0x06.
        /// </summary>
        private void broadcastCallToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (listView1.Items.Count >= 50)
            {
                MessageBox.Show("허용 개수를 초과 하였습니다.(최대=50)", "GarbeTia ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Only one broadcast entry may exist. The test looks only at the ID text, so any row
            // showing 16777215 blocks the add, whatever its type.
            for (int index = 0; index < listView1.Items.Count; index++)
            {
                if (listView1.Items[index].SubItems[3].Text == "16777215")
                {
                    MessageBox.Show("지령통화 항목이 이미 존재하여 항목을 추가할 수 없습니다.(최대=1)", "CPS", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            int nIndex = listView1.Items.Count + 1;

            ListViewItem item1 = new ListViewItem(nIndex.ToString());
            // Unlike the dialog paths, this fixed name is not checked against existing rows.
            item1.SubItems.Add("전체지령");
            item1.SubItems.Add("지령 통화");
            item1.SubItems.Add("16777215");
            item1.UseItemStyleForSubItems = false;
            item1.SubItems[2].BackColor = SystemColors.Control;
            // Only broadcast rows also grey the ID cell. Edit and double-click refuse any row
            // whose ID text is 16777215.
            item1.SubItems[3].BackColor = SystemColors.Control;

            listView1.Items.Add(item1);

            stContactLinkManagerInfo tmp_con = new stContactLinkManagerInfo();
            tmp_con.Alias = new byte[14];
            tmp_con.Identifier = new byte[3];
            tmp_con.Call_IDType = 0x06;

            byte[] id = BitConverter.GetBytes(0xffffff);
            // All three identifier bytes are set to 0xFF directly, which gives 0xFFFFFF, the same
            // value the row shows.
            for (int i = 0; i < 3; i++)
            {
                tmp_con.Identifier[i] = 0xff;
            }

            // The fixed name is encoded like the dialog names and fits well within the 14-byte
            // alias.
            byte[] array_alias = Encoding.GetEncoding(949).GetBytes("전체지령");

            int cnt = 0;
            foreach (byte one in array_alias)
            {
                tmp_con.Alias[cnt++] = one;
            }

            ContactLinkedInfo.Add(tmp_con);

            MDIGarbeTia_KR.MainInstance.ChildMsghandller(tmp_con, (byte)MSGHEAD.MSG_CONTACT_INFO, (byte)ContactCommand.CONTACT_ADD, (byte)CPS_Message.MsgCreate, 0);
            MDIGarbeTia_KR.MainInstance.ChildMsghandller(tmp_con, (byte)MSGHEAD.MSG_CONTACT_INFO, (byte)ContactCommand.CONTACT_EN, (byte)CPS_Message.MsgCreate, 0);
        }

        /// <summary>
        /// Opens AddContact_KR for each selected row in turn, prefilled with its name, type text
        /// and ID. The result is written back to the row and to each record that still has the old
        /// name, with MsgEdit messages.
        /// </summary>
        private void editToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
            {
                for (int i = 0; i < listView1.SelectedItems.Count; i++)
                {
                    // A new dialog is created for every selected row, so a multi-row selection
                    // shows one dialog after another.
                    AddContact_KR dlg = new AddContact_KR();

                    string memento_name = String.Empty;
                    string memento_id = String.Empty;
                    dlg.Text = "편집";
                    dlg.textBox1.Text = listView1.SelectedItems[i].SubItems[1].Text;
                    dlg.textBox2.Text = listView1.SelectedItems[i].SubItems[2].Text;
                    // The row's ID before editing. A clash with a row that shows this same ID is
                    // ignored, so keeping the ID unchanged passes the check.
                    memento_id = listView1.SelectedItems[i].SubItems[3].Text;

                    // A broadcast row ends the whole loop, not just its own turn, so selected rows
                    // after it are not edited.
                    if (listView1.SelectedItems[i].SubItems[3].Text == "16777215")
                    {
                        MessageBox.Show("지령 통화는 편집할 수 없습니다.", "GarbeTia ", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                    }

                    // Setting Value throws ArgumentOutOfRangeException if the ID falls outside the
                    // dialog control's Minimum to Maximum range, and decimal.Parse throws on
                    // non-numeric text.
                    dlg.numericUpDown1.Value = decimal.Parse(listView1.SelectedItems[i].SubItems[3].Text);
                    DialogResult result = dlg.ShowDialog();

                    // Cancelling one dialog skips that row only and moves on to the next selected
                    // row.
                    if (result == DialogResult.OK)
                    {
                        // check name double enter 
                        for (int index = 0; index < listView1.Items.Count; index++)
                        {
                            // This check fires only when the name was changed and another row
                            // already has the new name; an unchanged name matches the row itself
                            // and passes. Every failed check returns from the handler, so selected
                            // rows not yet visited are left alone.
                            if (listView1.Items[index].SubItems[1].Text == dlg.textBox1.Text && listView1.SelectedItems[i].SubItems[1].Text != dlg.textBox1.Text)
                            {
                                MessageBox.Show("해당 이름은 이미 사용 중입니다.", "GarbeTia ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                            else
                            {
                                // For the current type, a row that matches the dialog's ID and
                                // type ends the handler with a message and nothing applied,
                                // whether or not the name was changed, unless that ID is
                                // memento_id (the row itself, with its ID kept).
                                switch (dlg.textBox2.Text)
                                {
                                    case "그룹 통화":
                                        if (listView1.Items[index].SubItems[3].Text == dlg.numericUpDown1.Value.ToString() && listView1.Items[index].SubItems[2].Text == "그룹 통화")
                                        {
                                            if (listView1.Items[index].SubItems[3].Text != memento_id)
                                            {
                                                MessageBox.Show("해당 아이디는 이미 사용 중입니다.", "GarbeTia ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                return;
                                            }
                                            else
                                            {
                                                continue;
                                            }
                                        }
                                        else
                                        {
                                            continue;
                                        }
                                    case "개별 통화":
                                        if (listView1.Items[index].SubItems[3].Text == dlg.numericUpDown1.Value.ToString() && listView1.Items[index].SubItems[2].Text == "개별 통화")
                                        {
                                            if (listView1.Items[index].SubItems[3].Text != memento_id)
                                            {
                                                MessageBox.Show("해당 아이디는 이미 사용 중입니다.", "GarbeTia ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                return;
                                            }
                                            else
                                            {
                                                continue;
                                            }
                                        }
                                        else
                                        {
                                            continue;
                                        }
                                    case "양방향 통화":
                                        if (listView1.Items[index].SubItems[3].Text == dlg.numericUpDown1.Value.ToString() && listView1.Items[index].SubItems[2].Text == "양방향 통화")
                                        {
                                            if (listView1.Items[index].SubItems[3].Text != memento_id)
                                            {
                                                MessageBox.Show("해당 아이디는 이미 사용 중입니다.", "GarbeTia ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                return;
                                            }
                                            else
                                            {
                                                continue;
                                            }
                                        }
                                        else
                                        {
                                            continue;
                                        }
                                    default:
                                        continue;
                                }

                            }
                        }
                        // The old name is captured before the row is overwritten; it is the key
                        // used to find the record.
                        String linked = listView1.SelectedItems[i].SubItems[1].Text;

                        listView1.SelectedItems[i].SubItems[1].Text = dlg.textBox1.Text;
                        listView1.SelectedItems[i].SubItems[2].Text = dlg.textBox2.Text;
                        // The row shows the new values before any record is touched. If no record
                        // has the old name, the row changes but no record is replaced and no
                        // message is sent.
                        listView1.SelectedItems[i].SubItems[3].Text = dlg.numericUpDown1.Value.ToString();

                        stContactLinkManagerInfo tmp_con = new stContactLinkManagerInfo();
                        tmp_con.Alias = new byte[14];
                        tmp_con.Identifier = new byte[3];

                        byte[] id = BitConverter.GetBytes((int)dlg.numericUpDown1.Value);

                        // The dialog's type text picks the code. Text that matches none of the
                        // four cases leaves Call_IDType at its default value of 0.
                        switch (dlg.textBox2.Text)
                        {
                            case "그룹 통화":
                                tmp_con.Call_IDType = 0x04;
                                break;
                            case "개별 통화":
                                tmp_con.Call_IDType = 0x05;
                                break;
                            case "지령 통화":
                                tmp_con.Call_IDType = 0x06;
                                break;
                            case "양방향 통화":
                                tmp_con.Call_IDType = 0x0B;
                                break;
                        }

                        // Same 3-byte low-order copy as the add paths, so an unchanged ID gives
                        // the same identifier bytes as before.
                        for (int id_cnt = 0; id_cnt < 3; id_cnt++)
                        {
                            tmp_con.Identifier[id_cnt] = id[id_cnt];
                        }

                        System.Text.Encoding enc = Encoding.GetEncoding(949);
                        // The new name must fit in 14 code page 949 bytes, as in the add paths, or
                        // the copy below throws.
                        byte[] array_alias = enc.GetBytes(dlg.textBox1.Text);

                        int al_cnt = 0;
                        foreach (byte one in array_alias)
                        {
                            tmp_con.Alias[al_cnt++] = one;
                        }

                        // A record is matched by its alias decoded up to the first NUL. A match is
                        // replaced, and then CONTACT_ADD and CONTACT_EN are sent with MsgEdit
                        // and the record's index.
                        for (int Linked_cnt = 0; Linked_cnt < ContactLinkedInfo.Count; Linked_cnt++)
                        {
                            // Decoding all 14 bytes and splitting at NUL recovers the stored name.
                            // The bytes of "그룹 1" followed by zeros split into "그룹 1" and empty
                            // strings, and element 0 is the one compared.
                            string[] memento = enc.GetString(ContactLinkedInfo[Linked_cnt].Alias).Split(new Char[] { '\0' });

                            // The loop does not stop at the first match, so each record that has
                            // the old name is replaced, and a message pair is sent for each one
                            // with its own index.
                            if (linked == memento[0])
                            {
                                ContactLinkedInfo[Linked_cnt] = tmp_con;
                                MDIGarbeTia_KR.MainInstance.ChildMsghandller(tmp_con, (byte)MSGHEAD.MSG_CONTACT_INFO, (byte)ContactCommand.CONTACT_ADD, (byte)CPS_Message.MsgEdit, Linked_cnt);
                                MDIGarbeTia_KR.MainInstance.ChildMsghandller(tmp_con, (byte)MSGHEAD.MSG_CONTACT_INFO, (byte)ContactCommand.CONTACT_EN, (byte)CPS_Message.MsgEdit, Linked_cnt);
                            }

                        }
                    }

                }
            }
        }
        /// <summary>
        /// Byte-array equality used by delete. It compares eight bytes at a time as longs and then
        /// the leftover bytes one by one. For two 14-byte aliases, one long compare covers bytes 0
        /// to 7 and six byte compares cover bytes 8 to 13. Arrays of different lengths are never
        /// equal, and a null argument throws NullReferenceException on the Length read.
        /// </summary>
        public unsafe static bool Compare(byte[] a, byte[] b)
        {
            if (a.Length != b.Length) return false;
            int length = a.Length;
            // fixed pins both arrays so the garbage collector cannot move them while raw pointers
            // into them are in use. This pointer code needs the project to allow unsafe code.
            fixed (byte* ap = a, bp = b)
            {
                long* ap8 = (long*)ap;
                long* bp8 = (long*)bp;
                // Each pass uses up 8 bytes, so the loop leaves length at the remainder, 0 to 7;
                // 14 bytes leave 6.
                for (; length >= 8; length -= 8)
                {
                    if (*ap8 != *bp8) return false;
                    ap8++;
                    bp8++;
                }

                // The long pointers now sit just past the last whole 8-byte block, so the byte
                // pointers start at the first leftover byte.
                byte* ap1 = (byte*)ap8;
                byte* bp1 = (byte*)bp8;
                for (; length > 0; length--)
                {
                    if (*ap1 != *bp1) return false;
                    ap1++;
                    bp1++;
                }
            }
            return true;
        }

        /// <summary>
        /// Deletes the selected rows after a yes/no prompt. For each row, the first record whose
        /// alias matches is removed, and CONTACT_ADD and CONTACT_EN are sent with MsgDelete and
        /// that record's index before it is removed.
        /// </summary>
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string str = "삭제 !!";
            string result = String.Empty;
            MessageBoxButtons buttons = MessageBoxButtons.YesNo;
            // With no row selected, nothing happens, not even the prompt.
            if (listView1.SelectedItems.Count > 0)
            {
                if (MessageBox.Show("선택된 항목을 삭제할까요 ?", str, buttons) == DialogResult.Yes)
                {
                    // Walking from the last selected row down means removing a row does not shift
                    // the selected rows still to be visited.
                    for (int i = listView1.SelectedItems.Count - 1; i >= 0; --i)
                    {
                        // The row name is encoded again and zero-padded to 14 bytes so it can be
                        // compared byte for byte with the stored alias. A record whose alias array
                        // is not 14 bytes long never matches, and a name longer than 14 bytes
                        // throws in the copy.
                        byte[] temp_Alias = Encoding.GetEncoding(949).GetBytes(listView1.SelectedItems[i].SubItems[1].Text);
                        byte[] tep_byte = new byte[14];
                        int cnt = 0;
                        foreach (byte one in temp_Alias)
                        {
                            tep_byte[cnt++] = one;
                        }

                        for (int Linked_cnt = 0; Linked_cnt < ContactLinkedInfo.Count; Linked_cnt++)
                        {
                            // Both messages are sent while the record is still in the list, so
                            // they carry its index before removal. Records after it then move down
                            // by one.
                            if (Compare(ContactLinkedInfo[Linked_cnt].Alias, tep_byte))
                            {
                                MDIGarbeTia_KR.MainInstance.ChildMsghandller(ContactLinkedInfo[Linked_cnt], (byte)MSGHEAD.MSG_CONTACT_INFO, (byte)ContactCommand.CONTACT_ADD, (byte)CPS_Message.MsgDelete, Linked_cnt);
                                MDIGarbeTia_KR.MainInstance.ChildMsghandller(ContactLinkedInfo[Linked_cnt], (byte)MSGHEAD.MSG_CONTACT_INFO, (byte)ContactCommand.CONTACT_EN, (byte)CPS_Message.MsgDelete, Linked_cnt);
                                ContactLinkedInfo.RemoveAt(Linked_cnt);
                                // Only the first matching record is removed for each selected row.
                                break;
                            }
                        }
                        // The row is removed even when no record matched its name.
                        listView1.Items.RemoveAt(listView1.Items.IndexOf(listView1.SelectedItems[i]));
                    }
                    // Renumbering restores 1..N in the first column. Deleting row 2 of 4 turns the
                    // numbers 1, 3, 4 into 1, 2, 3.
                    for (int index = 1; index < listView1.Items.Count + 1; index++)
                    {
                        listView1.Items[index - 1].SubItems[0].Text = index.ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Empties both stores without sending any message.
        /// </summary>
        public void pd_Upload_Init()
        {
            listView1.Items.Clear();
            ContactLinkedInfo.Clear();
        }

        /// <summary>
        /// Rebuilds the list from data read from the radio. Only LinkManager slots with ListNumber
        /// 1 to 50 are taken, in slot order. CONTACT_ADD is sent for each one, with MsgCreate and
        /// index 0.
        /// </summary>
        public void pd_UpLoad_ContactList(stContact upload)
        {
            // Any exception during the rebuild, such as a null LinkManager or an Identifier
            // shorter than 3 bytes, is caught and both stores are cleared, so a failed upload
            // leaves an empty list rather than a partial one. Messages already sent are not
            // undone.
            try
            {
                listView1.Items.Clear();
                ContactLinkedInfo.Clear();

                System.Text.Encoding enc = Encoding.GetEncoding(949);
                // Slots are scanned from 0 to 49. Rows are numbered in the order they arrive, not
                // by ListNumber, so data in slots 0 and 3 gives rows 1 and 2.
                for (int cnt = 0; cnt < 50; cnt++)
                {
                    if (upload.LinkManager[cnt].ListNumber > 0 && upload.LinkManager[cnt].ListNumber <= 50)
                    {
                        // The record is stored as read, with its own ListNumber and byte arrays.
                        ContactLinkedInfo.Add(upload.LinkManager[cnt]);

                        // Decoding the whole alias and keeping the part before the first NUL drops
                        // the zero padding. A full 14-byte alias with no NUL gives back the whole
                        // string.
                        string[] dbg = enc.GetString(upload.LinkManager[cnt].Alias).Split(new Char[] { '\0' });
                        byte[] temp = new byte[4];

                        // The 3 identifier bytes go into the low bytes of a 4-byte buffer whose
                        // top byte stays 0, so the ID comes back as a non-negative value from 0 to
                        // 16777215. E8 03 00 reads as 1000 on a little-endian machine.
                        for (int cnt1 = 0; cnt1 < 3; cnt1++)
                        {
                            temp[cnt1] = upload.LinkManager[cnt].Identifier[cnt1];
                        }

                        int id = BitConverter.ToInt32(temp, 0);

                        int nIndex = listView1.Items.Count + 1;

                        ListViewItem item1 = new ListViewItem(nIndex.ToString());

                        // A Call_IDType other than 0x04, 0x05, 0x06 or 0x0B still adds a row, with
                        // its name and ID and an empty type column.
                        switch (upload.LinkManager[cnt].Call_IDType)
                        {
                            case 0x04:
                                item1.SubItems.Add(dbg[0]);
                                item1.SubItems.Add("그룹 통화");
                                item1.SubItems.Add(id.ToString());
                                item1.UseItemStyleForSubItems = false;
                                item1.SubItems[2].BackColor = SystemColors.Control;
                                break;
                            case 0x05:
                                item1.SubItems.Add(dbg[0]);
                                item1.SubItems.Add("개별 통화");
                                item1.SubItems.Add(id.ToString());
                                item1.UseItemStyleForSubItems = false;
                                item1.SubItems[2].BackColor = SystemColors.Control;
                                break;
                            case 0x06:
                                item1.SubItems.Add(dbg[0]);
                                item1.SubItems.Add("지령 통화");
                                item1.SubItems.Add(id.ToString());
                                item1.UseItemStyleForSubItems = false;
                                item1.SubItems[2].BackColor = SystemColors.Control;
                                // Broadcast rows also grey the ID cell, the same as rows added by
                                // broadcastCallToolStripMenuItem_Click.
                                item1.SubItems[3].BackColor = SystemColors.Control;
                                break;
                            case 0x0B:
                                item1.SubItems.Add(dbg[0]);
                                item1.SubItems.Add("양방향 통화");
                                item1.SubItems.Add(id.ToString());
                                item1.UseItemStyleForSubItems = false;
                                item1.SubItems[2].BackColor = SystemColors.Control;
                                break;
                            default:
                                item1.SubItems.Add(dbg[0]);
                                item1.SubItems.Add(string.Empty);
                                item1.SubItems.Add(id.ToString());
                                break;
                        }

                        listView1.Items.Add(item1);

                        // Only CONTACT_ADD is sent here, with index 0 for every slot, whereas the
                        // menu add paths also send CONTACT_EN.
                        MDIGarbeTia_KR.MainInstance.ChildMsghandller(upload.LinkManager[cnt], (byte)MSGHEAD.MSG_CONTACT_INFO, (byte)ContactCommand.CONTACT_ADD, (byte)CPS_Message.MsgCreate, 0);

                    }
                }
            }
            catch
            {
                listView1.Items.Clear();
                ContactLinkedInfo.Clear();
            }
        }

        /// <summary>
        /// Builds a new stContact from ContactLinkedInfo. Fixed-size arrays are allocated first,
        /// then bit masks are set for the number of records, then one List entry and one
        /// LinkManager entry are written per record, in list order.
        /// </summary>
        public stContact pd_DownLoad_ContactList()
        {
            System.Text.Encoding enc = Encoding.GetEncoding(949);
            Contact = new stContact();
            Contact.ListBitCounter = new byte[8];
            Contact.ListBitSequence = new byte[8];
            Contact.Reserved2 = new byte[14];

            // All 50 List slots get their own zero-filled 14-byte alias and 3-byte identifier, so
            // slots with no record hold zeros rather than null arrays.
            Contact.List = new stContactListInfo[50];

            for (int i = 0; i < 50; i++)
            {
                Contact.List[i] = new stContactListInfo();
                Contact.List[i].Alias = new byte[14];
                Contact.List[i].Identifier = new byte[3];
            }

            Contact.Reserved3 = new byte[6];

            Contact.LinkManager = new stContactLinkManagerInfo[50];

            for (int i = 0; i < 50; i++)
            {
                Contact.LinkManager[i] = new stContactLinkManagerInfo();
                Contact.LinkManager[i].Alias = new byte[14];
                Contact.LinkManager[i].Identifier = new byte[3];
            }

            // Both 8-byte masks get the same value: one bit per record, filled from bit 0 of byte
            // 0 upward, with byte k covering records 8k+1 to 8k+8. With 10 records, byte 0 is 0xFF
            // and byte 1 is 0x03. With exactly 8, only byte 0 is set. With no records, every byte
            // stays 0.
            if (ContactLinkedInfo.Count > 0)
            {
                // Each block sets its byte to 0xFF once the count reaches the top of that byte's
                // range, and otherwise to 2^(n-8k)-1 for a count n inside the range. A count below
                // the range leaves the byte at 0. For byte 0, a count of 3 gives 0x07.
                if (ContactLinkedInfo.Count >= 8)
                {
                    Contact.ListBitCounter[0] = 0xff;
                    Contact.ListBitSequence[0] = 0xff;
                }
                else if (ContactLinkedInfo.Count == 1) // 0x00000001
                {
                    Contact.ListBitCounter[0] = 0x01;
                    Contact.ListBitSequence[0] = 0x01;
                }
                else if (ContactLinkedInfo.Count == 2)
                {
                    Contact.ListBitCounter[0] = 0x03;
                    Contact.ListBitSequence[0] = 0x03;
                }
                else if (ContactLinkedInfo.Count == 3)
                {
                    Contact.ListBitCounter[0] = 0x07;
                    Contact.ListBitSequence[0] = 0x07;
                }
                else if (ContactLinkedInfo.Count == 4)
                {
                    Contact.ListBitCounter[0] = 0x0f;
                    Contact.ListBitSequence[0] = 0x0f;
                }
                else if (ContactLinkedInfo.Count == 5)
                {
                    Contact.ListBitCounter[0] = 0x1f;
                    Contact.ListBitSequence[0] = 0x1f;
                }
                else if (ContactLinkedInfo.Count == 6)
                {
                    Contact.ListBitCounter[0] = 0x3f;
                    Contact.ListBitSequence[0] = 0x3f;
                }
                else if (ContactLinkedInfo.Count == 7)
                {
                    Contact.ListBitCounter[0] = 0x7f;
                    Contact.ListBitSequence[0] = 0x7f;
                }

                // Byte 1 covers records 9 to 16; a count of 12 sets it to 0x0F, and 8 or fewer
                // leaves it at 0.
                if (ContactLinkedInfo.Count >= 16)
                {
                    Contact.ListBitCounter[1] = 0xff;
                    Contact.ListBitSequence[1] = 0xff;
                }
                else if (ContactLinkedInfo.Count == 9) // 0x00000001
                {
                    Contact.ListBitCounter[1] = 0x01;
                    Contact.ListBitSequence[1] = 0x01;
                }
                else if (ContactLinkedInfo.Count == 10)
                {
                    Contact.ListBitCounter[1] = 0x03;
                    Contact.ListBitSequence[1] = 0x03;
                }
                else if (ContactLinkedInfo.Count == 11)
                {
                    Contact.ListBitCounter[1] = 0x07;
                    Contact.ListBitSequence[1] = 0x07;
                }
                else if (ContactLinkedInfo.Count == 12)
                {
                    Contact.ListBitCounter[1] = 0x0f;
                    Contact.ListBitSequence[1] = 0x0f;
                }
                else if (ContactLinkedInfo.Count == 13)
                {
                    Contact.ListBitCounter[1] = 0x1f;
                    Contact.ListBitSequence[1] = 0x1f;
                }
                else if (ContactLinkedInfo.Count == 14)
                {
                    Contact.ListBitCounter[1] = 0x3f;
                    Contact.ListBitSequence[1] = 0x3f;
                }
                else if (ContactLinkedInfo.Count == 15)
                {
                    Contact.ListBitCounter[1] = 0x7f;
                    Contact.ListBitSequence[1] = 0x7f;
                }

                if (ContactLinkedInfo.Count >= 24)
                {
                    Contact.ListBitCounter[2] = 0xff;
                    Contact.ListBitSequence[2] = 0xff;
                }
                else if (ContactLinkedInfo.Count == 17) // 0x00000001
                {
                    Contact.ListBitCounter[2] = 0x01;
                    Contact.ListBitSequence[2] = 0x01;
                }
                else if (ContactLinkedInfo.Count == 18)
                {
                    Contact.ListBitCounter[2] = 0x03;
                    Contact.ListBitSequence[2] = 0x03;
                }
                else if (ContactLinkedInfo.Count == 19)
                {
                    Contact.ListBitCounter[2] = 0x07;
                    Contact.ListBitSequence[2] = 0x07;
                }
                else if (ContactLinkedInfo.Count == 20)
                {
                    Contact.ListBitCounter[2] = 0x0f;
                    Contact.ListBitSequence[2] = 0x0f;
                }
                else if (ContactLinkedInfo.Count == 21)
                {
                    Contact.ListBitCounter[2] = 0x1f;
                    Contact.ListBitSequence[2] = 0x1f;
                }
                else if (ContactLinkedInfo.Count == 22)
                {
                    Contact.ListBitCounter[2] = 0x3f;
                    Contact.ListBitSequence[2] = 0x3f;
                }
                else if (ContactLinkedInfo.Count == 23)
                {
                    Contact.ListBitCounter[2] = 0x7f;
                    Contact.ListBitSequence[2] = 0x7f;
                }

                if (ContactLinkedInfo.Count >= 32)
                {
                    Contact.ListBitCounter[3] = 0xff;
                    Contact.ListBitSequence[3] = 0xff;
                }
                else if (ContactLinkedInfo.Count == 25) // 0x00000001
                {
                    Contact.ListBitCounter[3] = 0x01;
                    Contact.ListBitSequence[3] = 0x01;
                }
                else if (ContactLinkedInfo.Count == 26)
                {
                    Contact.ListBitCounter[3] = 0x03;
                    Contact.ListBitSequence[3] = 0x03;
                }
                else if (ContactLinkedInfo.Count == 27)
                {
                    Contact.ListBitCounter[3] = 0x07;
                    Contact.ListBitSequence[3] = 0x07;
                }
                else if (ContactLinkedInfo.Count == 28)
                {
                    Contact.ListBitCounter[3] = 0x0f;
                    Contact.ListBitSequence[3] = 0x0f;
                }
                else if (ContactLinkedInfo.Count == 29)
                {
                    Contact.ListBitCounter[3] = 0x1f;
                    Contact.ListBitSequence[3] = 0x1f;
                }
                else if (ContactLinkedInfo.Count == 30)
                {
                    Contact.ListBitCounter[3] = 0x3f;
                    Contact.ListBitSequence[3] = 0x3f;
                }
                else if (ContactLinkedInfo.Count == 31)
                {
                    Contact.ListBitCounter[3] = 0x7f;
                    Contact.ListBitSequence[3] = 0x7f;
                }

                if (ContactLinkedInfo.Count >= 40)
                {
                    Contact.ListBitCounter[4] = 0xff;
                    Contact.ListBitSequence[4] = 0xff;
                }
                else if (ContactLinkedInfo.Count == 33) // 0x00000001
                {
                    Contact.ListBitCounter[4] = 0x01;
                    Contact.ListBitSequence[4] = 0x01;
                }
                else if (ContactLinkedInfo.Count == 34)
                {
                    Contact.ListBitCounter[4] = 0x03;
                    Contact.ListBitSequence[4] = 0x03;
                }
                else if (ContactLinkedInfo.Count == 35)
                {
                    Contact.ListBitCounter[4] = 0x07;
                    Contact.ListBitSequence[4] = 0x07;
                }
                else if (ContactLinkedInfo.Count == 36)
                {
                    Contact.ListBitCounter[4] = 0x0f;
                    Contact.ListBitSequence[4] = 0x0f;
                }
                else if (ContactLinkedInfo.Count == 37)
                {
                    Contact.ListBitCounter[4] = 0x1f;
                    Contact.ListBitSequence[4] = 0x1f;
                }
                else if (ContactLinkedInfo.Count == 38)
                {
                    Contact.ListBitCounter[4] = 0x3f;
                    Contact.ListBitSequence[4] = 0x3f;
                }
                else if (ContactLinkedInfo.Count == 39)
                {
                    Contact.ListBitCounter[4] = 0x7f;
                    Contact.ListBitSequence[4] = 0x7f;
                }

                // Byte 5 covers records 41 to 48. Together, bytes 0 to 5 cover the first 48
                // records.
                if (ContactLinkedInfo.Count >= 48)
                {
                    Contact.ListBitCounter[5] = 0xff;
                    Contact.ListBitSequence[5] = 0xff;
                }
                else if (ContactLinkedInfo.Count == 41) // 0x00000001
                {
                    Contact.ListBitCounter[5] = 0x01;
                    Contact.ListBitSequence[5] = 0x01;
                }
                else if (ContactLinkedInfo.Count == 42)
                {
                    Contact.ListBitCounter[5] = 0x03;
                    Contact.ListBitSequence[5] = 0x03;
                }
                else if (ContactLinkedInfo.Count == 43)
                {
                    Contact.ListBitCounter[5] = 0x07;
                    Contact.ListBitSequence[5] = 0x07;
                }
                else if (ContactLinkedInfo.Count == 44)
                {
                    Contact.ListBitCounter[5] = 0x0f;
                    Contact.ListBitSequence[5] = 0x0f;
                }
                else if (ContactLinkedInfo.Count == 45)
                {
                    Contact.ListBitCounter[5] = 0x1f;
                    Contact.ListBitSequence[5] = 0x1f;
                }
                else if (ContactLinkedInfo.Count == 46)
                {
                    Contact.ListBitCounter[5] = 0x3f;
                    Contact.ListBitSequence[5] = 0x3f;
                }
                else if (ContactLinkedInfo.Count == 47)
                {
                    Contact.ListBitCounter[5] = 0x7f;
                    Contact.ListBitSequence[5] = 0x7f;
                }

                // Records 49 and 50 set bits 0 and 1 of byte 6, so byte 6 ends at 0x01 for 49
                // records and 0x03 for 50. Byte 7 of each mask is never set by this method.
                if (ContactLinkedInfo.Count >= 49)
                {
                    Contact.ListBitCounter[6] |= 0x01;
                    Contact.ListBitSequence[6] |= 0x01;
                }
                if (ContactLinkedInfo.Count == 50)
                {
                    Contact.ListBitCounter[6] |= 0x02;
                    Contact.ListBitSequence[6] |= 0x02;
                }

            }
            Contact.Reserved1 = 0xff;

            // Entries form a chain that starts at index 0: entry i points to i+1 and the last one
            // points to 0. With 3 records, the ListNumbers are 1, 2, 3 and the NextIndex values
            // are 1, 2, 0.
            Contact.ListFirstIndex = 0;
            for (int i = 0; i < ContactLinkedInfo.Count; i++)
            {
                Contact.List[i].ListNumber = (byte)(i + 1);
                Contact.List[i].FormatMD = 2;
                // The alias and identifier arrays are assigned, not copied, so each List entry
                // shares its byte arrays with the record it came from.
                Contact.List[i].Alias = ContactLinkedInfo[i].Alias;
                Contact.List[i].Identifier = ContactLinkedInfo[i].Identifier;
                // FormatAttr carries the same call type code as the record's Call_IDType, such as
                // 0x04 for a group.
                Contact.List[i].FormatAttr = ContactLinkedInfo[i].Call_IDType;
                Contact.List[i].NextIndex = (byte)(i + 1);

                // The LinkManager entry gets the record with a 1-based ListNumber, the range that
                // pd_UpLoad_ContactList accepts when it reads the structure back.
                Contact.LinkManager[i] = ContactLinkedInfo[i];
                Contact.LinkManager[i].ListNumber = (byte)(i + 1);

                // Only the last record's NextIndex is reset to 0, which ends the chain; with a
                // single record, its NextIndex is 0.
                if (i == (ContactLinkedInfo.Count - 1))
                {
                    Contact.List[i].NextIndex = 0x00;
                }
            }

            return Contact;
        }

        /// <summary>
        /// Each time the form starts closing, the list is rebuilt into an stContact and passed,
        /// together with the record list, to the main window. e.Cancel is not set here.
        /// </summary>
        private void Contact_Closing(object sender, FormClosingEventArgs e)
        {
            MDIGarbeTia_KR.MainInstance.MDI_ChildFormEvent(pd_DownLoad_ContactList(), ContactLinkedInfo, (byte)MDIContactCommand.CMD_QUERY_SERVICE_OPTION_DATA_ACK);
        }

        /// <summary>
        /// Same rebuild as pd_UpLoad_ContactList, including the catch that clears both stores, but
        /// it sends no message for any entry.
        /// </summary>
        public void pd_UpLoad_ContactListReEntry(stContact upload)
        {
            try
            {
                listView1.Items.Clear();
                ContactLinkedInfo.Clear();

                System.Text.Encoding enc = Encoding.GetEncoding(949);
                for (int cnt = 0; cnt < 50; cnt++)
                {
                    if (upload.LinkManager[cnt].ListNumber > 0 && upload.LinkManager[cnt].ListNumber <= 50)
                    {
                        ContactLinkedInfo.Add(upload.LinkManager[cnt]);

                        string[] dbg = enc.GetString(upload.LinkManager[cnt].Alias).Split(new Char[] { '\0' });
                        byte[] temp = new byte[4];

                        for (int cnt1 = 0; cnt1 < 3; cnt1++)
                        {
                            temp[cnt1] = upload.LinkManager[cnt].Identifier[cnt1];
                        }

                        int id = BitConverter.ToInt32(temp, 0);

                        int nIndex = listView1.Items.Count + 1;

                        ListViewItem item1 = new ListViewItem(nIndex.ToString());

                        switch (upload.LinkManager[cnt].Call_IDType)
                        {
                            case 0x04:
                                item1.SubItems.Add(dbg[0]);
                                item1.SubItems.Add("그룹 통화");
                                item1.SubItems.Add(id.ToString());
                                item1.UseItemStyleForSubItems = false;
                                item1.SubItems[2].BackColor = SystemColors.Control;
                                break;
                            case 0x05:
                                item1.SubItems.Add(dbg[0]);
                                item1.SubItems.Add("개별 통화");
                                item1.SubItems.Add(id.ToString());
                                item1.UseItemStyleForSubItems = false;
                                item1.SubItems[2].BackColor = SystemColors.Control;
                                break;
                            case 0x06:
                                item1.SubItems.Add(dbg[0]);
                                item1.SubItems.Add("지령 통화");
                                item1.SubItems.Add(id.ToString());
                                item1.UseItemStyleForSubItems = false;
                                item1.SubItems[2].BackColor = SystemColors.Control;
                                item1.SubItems[3].BackColor = SystemColors.Control;
                                break;
                            case 0x0B:
                                item1.SubItems.Add(dbg[0]);
                                item1.SubItems.Add("양방향 통화");
                                item1.SubItems.Add(id.ToString());
                                item1.UseItemStyleForSubItems = false;
                                item1.SubItems[2].BackColor = SystemColors.Control;
                                break;
                            default:
                                item1.SubItems.Add(dbg[0]);
                                item1.SubItems.Add(string.Empty);
                                item1.SubItems.Add(id.ToString());
                                break;
                        }

                        listView1.Items.Add(item1);
                    }
                }
            }
            catch
            {
                listView1.Items.Clear();
                ContactLinkedInfo.Clear();
            }
        }


        /// <summary>
        /// Adds up to the requested number of group entries with generated names and IDs, starting
        /// from the dialog's first ID. It stops early when the list reaches 50 rows or the ID
        /// search reaches its limit.
        /// </summary>
        private void RangeGroupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            String name = String.Empty;
            // array_index is the next name suffix to try. It is kept across entries, so each name
            // search resumes where the previous one ended.
            int array_index = 1;
            int id = 0;
            if (listView1.Items.Count >= 50)
            {
                MessageBox.Show("허용 개수를 초과 하였습니다.(최대=50)", "GarbeTia ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else
            {
                // RangeAddContact_KR supplies the count in numericUpDown1 and the first ID in
                // nudCallID. Its textBox2 text becomes each row's type text.
                RangeAddContact_KR dlg = new RangeAddContact_KR();
                dlg.textBox1.Text = "그룹";
                dlg.textBox2.Text = "그룹 통화";
                DialogResult result = dlg.ShowDialog();

                if (result == DialogResult.OK)
                {
                    // A count of zero or less returns with nothing added.
                    int size = (int)dlg.numericUpDown1.Value;
                    if (size <= 0)
                    {
                        return;
                    }
                    else
                    {
                        id = (int)dlg.nudCallID.Value;

                        // 이름 중복 체크
                        for (int range_cnt = 0; range_cnt < size; range_cnt++)
                        {
                            // The name is "그룹 " plus the suffix, and a taken name pushes the
                            // suffix up. With "그룹 1" and "그룹 3" present and a count of 3, the
                            // names used are "그룹 2", "그룹 4" and "그룹 5".
                            name = "그룹 " + array_index;

                            while (!check_name(name))
                            {
                                array_index = array_index + 1;
                                name = "그룹 " + array_index;
                            }

                            // The first ID from the dialog value upward that no group row holds is
                            // taken. The ID just used is found taken on the next pass, so the
                            // search steps past it. Starting at 100 with a group already at 101,
                            // two entries get 100 and 102.
                            while (true)
                            {
                                if (check_id(id, 0))
                                {
                                    break;
                                }
                                else
                                {
                                    // If the search is still running at 16776415, a warning is
                                    // shown and the handler returns. Entries added before that
                                    // stay in both stores and have already been announced.
                                    if (id >= 16776415)
                                    {
                                        MessageBox.Show("ID MAX 16776415", "Call Identifier", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        return;
                                    }
                                    id = id + 1;
                                }
                            }

                            //add
                            int nIndex = listView1.Items.Count + 1;

                            ListViewItem item1 = new ListViewItem(nIndex.ToString());
                            item1.SubItems.Add(name);
                            item1.SubItems.Add(dlg.textBox2.Text);
                            item1.SubItems.Add(id.ToString());
                            item1.UseItemStyleForSubItems = false;
                            item1.SubItems[2].BackColor = SystemColors.Control;
                            listView1.Items.Add(item1);

                            stContactLinkManagerInfo tmp_con = new stContactLinkManagerInfo();
                            tmp_con.Alias = new byte[14];
                            tmp_con.Identifier = new byte[3];
                            tmp_con.Call_IDType = 0x04;

                            // Same 3-byte low-order identifier as the single-entry path.
                            byte[] id_byte = BitConverter.GetBytes(id);

                            for (int i = 0; i < 3; i++)
                            {
                                tmp_con.Identifier[i] = id_byte[i];
                            }

                            // Generated names such as "그룹 12" take 7 bytes, well within the
                            // 14-byte alias.
                            byte[] array_alias = Encoding.GetEncoding(949).GetBytes(name);

                            int cnt = 0;
                            foreach (byte one in array_alias)
                            {
                                tmp_con.Alias[cnt++] = one;
                            }

                            ContactLinkedInfo.Add(tmp_con);

                            MDIGarbeTia_KR.MainInstance.ChildMsghandller(tmp_con, (byte)MSGHEAD.MSG_CONTACT_INFO, (byte)ContactCommand.CONTACT_ADD, (byte)CPS_Message.MsgCreate, 0);
                            MDIGarbeTia_KR.MainInstance.ChildMsghandller(tmp_con, (byte)MSGHEAD.MSG_CONTACT_INFO, (byte)ContactCommand.CONTACT_EN, (byte)CPS_Message.MsgCreate, 0);

                            // Stops once the list is full, even if fewer than the requested number
                            // were added.
                            if (listView1.Items.Count >= 50)
                            {
                                break;
                            }

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when no row of any type has exactly this name. The == comparison is ordinal
        /// and case-sensitive.
        /// </summary>
        public bool check_name(String name)
        {
            for (int index = 0; index < listView1.Items.Count; index++)
            {
                if (listView1.Items[index].SubItems[1].Text == name)
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Returns true when no row of the chosen kind shows this ID. Type 0 checks against the
        /// group type text, 1 against "개별 통화" and 2 against "양방향 통화". Any other type value matches
        /// no case, so the result is true. The ID is compared as decimal text, for example 100
        /// against "100".
        /// </summary>
        public bool check_id(int Id, int type)
        {
            for (int index = 0; index < listView1.Items.Count; index++)
            {
                switch (type)
                {
                    case 0:
                        if (listView1.Items[index].SubItems[3].Text == Id.ToString() && listView1.Items[index].SubItems[2].Text == "그룹 통화")
                        {
                            return false;
                        }
                        break;
                    case 1:
                        if (listView1.Items[index].SubItems[3].Text == Id.ToString() && listView1.Items[index].SubItems[2].Text == "개별 통화")
                        {
                            return false;
                        }
                        break;
                    case 2:
                        if (listView1.Items[index].SubItems[3].Text == Id.ToString() && listView1.Items[index].SubItems[2].Text == "양방향 통화")
                        {
                            return false;
                        }
                        break;
                }
            }

            return true;
        }

        /// <summary>
        /// Same flow as the range group handler, but with the private defaults, code 0x05, names
        /// built from "개별 " and IDs checked with check_id(id, 1).
        /// </summary>
        private void rangePrivateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            String name = String.Empty;
            int array_index = 1;
            int id = 0;
            if (listView1.Items.Count >= 50)
            {
                MessageBox.Show("허용 개수를 초과 하였습니다.(최대=50)", "GarbeTia ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else
            {
                RangeAddContact_KR dlg = new RangeAddContact_KR();
                dlg.textBox1.Text = "개별";
                dlg.textBox2.Text = "개별 통화";
                DialogResult result = dlg.ShowDialog();

                if (result == DialogResult.OK)
                {
                    int size = (int)dlg.numericUpDown1.Value;
                    if (size <= 0)
                    {
                        return;
                    }
                    else
                    {
                        id = (int)dlg.nudCallID.Value;

                        // 이름 중복 체크
                        for (int range_cnt = 0; range_cnt < size; range_cnt++)
                        {
                            // The suffix search works as in the group handler. Group names cannot
                            // collide with these because the prefixes differ, but check_name still
                            // looks at every row.
                            name = "개별 " + array_index;

                            while (!check_name(name))
                            {
                                array_index = array_index + 1;
                                name = "개별 " + array_index;
                            }

                            // IDs held by group or duplex rows do not count as taken here; only
                            // rows with type text "개별 통화" do.
                            while (true)
                            {
                                if (check_id(id, 1))
                                {
                                    break;
                                }
                                else
                                {
                                    if (id >= 16776415)
                                    {
                                        MessageBox.Show("ID MAX 16776415", "Call Identifier", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        return;
                                    }
                                    id = id + 1;
                                }   
                            }

                            //add
                            int nIndex = listView1.Items.Count + 1;

                            ListViewItem item1 = new ListViewItem(nIndex.ToString());
                            item1.SubItems.Add(name);
                            item1.SubItems.Add(dlg.textBox2.Text);
                            item1.SubItems.Add(id.ToString());
                            item1.UseItemStyleForSubItems = false;
                            item1.SubItems[2].BackColor = SystemColors.Control;
                            listView1.Items.Add(item1);

                            stContactLinkManagerInfo tmp_con = new stContactLinkManagerInfo();
                            tmp_con.Alias = new byte[14];
                            tmp_con.Identifier = new byte[3];
                            tmp_con.Call_IDType = 0x05;

                            byte[] id_byte = BitConverter.GetBytes(id);

                            for (int i = 0; i < 3; i++)
                            {
                                tmp_con.Identifier[i] = id_byte[i];
                            }

                            byte[] array_alias = Encoding.GetEncoding(949).GetBytes(name);

                            int cnt = 0;
                            foreach (byte one in array_alias)
                            {
                                tmp_con.Alias[cnt++] = one;
                            }

                            ContactLinkedInfo.Add(tmp_con);

                            MDIGarbeTia_KR.MainInstance.ChildMsghandller(tmp_con, (byte)MSGHEAD.MSG_CONTACT_INFO, (byte)ContactCommand.CONTACT_ADD, (byte)CPS_Message.MsgCreate, 0);
                            MDIGarbeTia_KR.MainInstance.ChildMsghandller(tmp_con, (byte)MSGHEAD.MSG_CONTACT_INFO, (byte)ContactCommand.CONTACT_EN, (byte)CPS_Message.MsgCreate, 0);

                            if (listView1.Items.Count >= 50)
                            {
                                break;
                            }

                        }
                    }
                }
            }
        }

        /*25.09.09 add, 한국모델에서는 개별 양방향 사용하지 않음*/
        private void rangePrivateDuplexToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Duplex version of the range add, using names built from "양방향 ", check_id(id, 2) and
            // code 0x0B. Its menu item is created with Visible set to false.
            String name = String.Empty;
            int array_index = 1;
            int id = 0;
            if (listView1.Items.Count >= 50)
            {
                MessageBox.Show("허용 개수를 초과 하였습니다.(최대=50)", "GarbeTia ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else
            {
                RangeAddContact_KR dlg = new RangeAddContact_KR();
                dlg.textBox1.Text = "양방향";
                dlg.textBox2.Text = "양방향 통화";
                DialogResult result = dlg.ShowDialog();

                if (result == DialogResult.OK)
                {
                    int size = (int)dlg.numericUpDown1.Value;
                    if (size <= 0)
                    {
                        return;
                    }
                    else
                    {
                        id = (int)dlg.nudCallID.Value;
                        // 이름 중복 체크
                        for (int range_cnt = 0; range_cnt < size; range_cnt++)
                        {
                            name = "양방향 " + array_index;

                            while (!check_name(name))
                            {
                                array_index = array_index + 1;
                                name = "양방향 " + array_index;
                            }

                            // The search moves up from the dialog's ID until no duplex row shows
                            // the candidate.
                            while (true)
                            {
                                if (check_id(id, 2))
                                {
                                    break;
                                }
                                else
                                {
                                    id = id + 1;
                                }
                            }

                            //add
                            int nIndex = listView1.Items.Count + 1;

                            ListViewItem item1 = new ListViewItem(nIndex.ToString());
                            item1.SubItems.Add(name);
                            item1.SubItems.Add(dlg.textBox2.Text);
                            item1.SubItems.Add(id.ToString());
                            item1.UseItemStyleForSubItems = false;
                            item1.SubItems[2].BackColor = SystemColors.Control;
                            listView1.Items.Add(item1);

                            stContactLinkManagerInfo tmp_con = new stContactLinkManagerInfo();
                            tmp_con.Alias = new byte[14];
                            tmp_con.Identifier = new byte[3];
                            tmp_con.Call_IDType = 0x0B;

                            byte[] id_byte = BitConverter.GetBytes(id);

                            for (int i = 0; i < 3; i++)
                            {
                                tmp_con.Identifier[i] = id_byte[i];
                            }

                            byte[] array_alias = Encoding.GetEncoding(949).GetBytes(name);

                            int cnt = 0;
                            foreach (byte one in array_alias)
                            {
                                tmp_con.Alias[cnt++] = one;
                            }

                            ContactLinkedInfo.Add(tmp_con);

                            MDIGarbeTia_KR.MainInstance.ChildMsghandller(tmp_con, (byte)MSGHEAD.MSG_CONTACT_INFO, (byte)ContactCommand.CONTACT_ADD, (byte)CPS_Message.MsgCreate, 0);
                            MDIGarbeTia_KR.MainInstance.ChildMsghandller(tmp_con, (byte)MSGHEAD.MSG_CONTACT_INFO, (byte)ContactCommand.CONTACT_EN, (byte)CPS_Message.MsgCreate, 0);
                            if (listView1.Items.Count >= 50)
                            {
                                break;
                            }

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Deletes every entry after a yes/no prompt. MsgDelete messages are sent from the last
        /// index down to 0 before both collections are cleared.
        /// </summary>
        private void deleteAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string str = "전체삭제 !!";
            string result = String.Empty;
            MessageBoxButtons buttons = MessageBoxButtons.YesNo;
            // The prompt appears even when the list is empty. Answering Yes then sends nothing and
            // clears already empty collections.
            if (MessageBox.Show("모든 항목을 삭제할까요 ?", str, buttons) == DialogResult.Yes)
            {
                // Each record's current index goes with its message pair. Rows are cleared
                // afterwards whether or not their names had records.
                for (int cnt = ContactLinkedInfo.Count - 1; cnt >= 0; cnt--)
                {
                    MDIGarbeTia_KR.MainInstance.ChildMsghandller(ContactLinkedInfo[cnt], (byte)MSGHEAD.MSG_CONTACT_INFO, (byte)ContactCommand.CONTACT_ADD, (byte)CPS_Message.MsgDelete, cnt);
                    MDIGarbeTia_KR.MainInstance.ChildMsghandller(ContactLinkedInfo[cnt], (byte)MSGHEAD.MSG_CONTACT_INFO, (byte)ContactCommand.CONTACT_EN, (byte)CPS_Message.MsgDelete, cnt);
                }

                ContactLinkedInfo.Clear();
                listView1.Items.Clear();
            }
        }

        /// <summary>
        /// Double-clicking runs the same edit flow as the edit menu for every selected row. A
        /// broadcast row ends the loop, a failed name or ID check returns, and a successful edit
        /// updates the row and every record that has the old name, with MsgEdit messages.
        /// </summary>
        private void ListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
            {
                for (int i = 0; i < listView1.SelectedItems.Count; i++)
                {
                    AddContact_KR dlg = new AddContact_KR();

                    string memento_name = String.Empty;
                    string memento_id = String.Empty;
                    dlg.Text = "편집";
                    dlg.textBox1.Text = listView1.SelectedItems[i].SubItems[1].Text;
                    dlg.textBox2.Text = listView1.SelectedItems[i].SubItems[2].Text;
                    memento_id = listView1.SelectedItems[i].SubItems[3].Text;

                    // Same refusal as the edit menu: it stops the whole loop, so later selected
                    // rows are not opened.
                    if (listView1.SelectedItems[i].SubItems[3].Text == "16777215")
                    {
                        MessageBox.Show("지령 통화는 편집할 수 없습니다.", "CPS", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                    }

                    dlg.numericUpDown1.Value = decimal.Parse(listView1.SelectedItems[i].SubItems[3].Text);
                    DialogResult result = dlg.ShowDialog();

                    if (result == DialogResult.OK)
                    {
                        // check name double enter 
                        for (int index = 0; index < listView1.Items.Count; index++)
                        {
                            // The name check allows the row's own unchanged name and rejects only
                            // a changed name that another row already has.
                            if (listView1.Items[index].SubItems[1].Text == dlg.textBox1.Text && listView1.SelectedItems[i].SubItems[1].Text != dlg.textBox1.Text)
                            {
                                MessageBox.Show("해당 이름은 이미 사용 중입니다.", "GarbeTia ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                            else
                            {
                                // ID clashes are checked within the dialog's type text. A row that
                                // shows memento_id is skipped, so a kept ID passes. Any other type
                                // text skips the ID check.
                                switch (dlg.textBox2.Text)
                                {
                                    case "그룹 통화":
                                        if (listView1.Items[index].SubItems[3].Text == dlg.numericUpDown1.Value.ToString() && listView1.Items[index].SubItems[2].Text == "그룹 통화")
                                        {
                                            if (listView1.Items[index].SubItems[3].Text != memento_id)
                                            {
                                                MessageBox.Show("해당 아이디는 이미 사용 중입니다.", "GarbeTia ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                return;
                                            }
                                            else
                                            {
                                                continue;
                                            }
                                        }
                                        else
                                        {
                                            continue;
                                        }
                                    case "개별 통화":
                                        if (listView1.Items[index].SubItems[3].Text == dlg.numericUpDown1.Value.ToString() && listView1.Items[index].SubItems[2].Text == "개별 통화")
                                        {
                                            if (listView1.Items[index].SubItems[3].Text != memento_id)
                                            {
                                                MessageBox.Show("해당 아이디는 이미 사용 중입니다.", "GarbeTia ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                return;
                                            }
                                            else
                                            {
                                                continue;
                                            }
                                        }
                                        else
                                        {
                                            continue;
                                        }
                                    case "양방향 통화":
                                        if (listView1.Items[index].SubItems[3].Text == dlg.numericUpDown1.Value.ToString() && listView1.Items[index].SubItems[2].Text == "양방향 통화")
                                        {
                                            if (listView1.Items[index].SubItems[3].Text != memento_id)
                                            {
                                                MessageBox.Show("해당 아이디는 이미 사용 중입니다.", "GarbeTia ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                return;
                                            }
                                            else
                                            {
                                                continue;
                                            }
                                        }
                                        else
                                        {
                                            continue;
                                        }
                                    default:
                                        continue;
                                }

                            }
                        }
                        // The old name is the lookup key for the records, and it must be read
                        // before the row is overwritten below.
                        String linked = listView1.SelectedItems[i].SubItems[1].Text;

                        listView1.SelectedItems[i].SubItems[1].Text = dlg.textBox1.Text;
                        listView1.SelectedItems[i].SubItems[2].Text = dlg.textBox2.Text;
                        listView1.SelectedItems[i].SubItems[3].Text = dlg.numericUpDown1.Value.ToString();

                        stContactLinkManagerInfo tmp_con = new stContactLinkManagerInfo();
                        tmp_con.Alias = new byte[14];
                        tmp_con.Identifier = new byte[3];

                        byte[] id = BitConverter.GetBytes((int)dlg.numericUpDown1.Value);

                        // Text outside the four known types leaves the code at 0, as in the edit
                        // menu.
                        switch (dlg.textBox2.Text)
                        {
                            case "그룹 통화":
                                tmp_con.Call_IDType = 0x04;
                                break;
                            case "개별 통화":
                                tmp_con.Call_IDType = 0x05;
                                break;
                            case "지령 통화":
                                tmp_con.Call_IDType = 0x06;
                                break;
                            case "양방향 통화":
                                tmp_con.Call_IDType = 0x0B;
                                break;
                        }

                        for (int id_cnt = 0; id_cnt < 3; id_cnt++)
                        {
                            tmp_con.Identifier[id_cnt] = id[id_cnt];
                        }

                        System.Text.Encoding enc = Encoding.GetEncoding(949);
                        byte[] array_alias = enc.GetBytes(dlg.textBox1.Text);

                        int al_cnt = 0;
                        foreach (byte one in array_alias)
                        {
                            tmp_con.Alias[al_cnt++] = one;
                        }

                        for (int Linked_cnt = 0; Linked_cnt < ContactLinkedInfo.Count; Linked_cnt++)
                        {
                            // The name is recovered by decoding the alias and cutting it at the
                            // first NUL. Every record with a matching name is replaced and
                            // announced with its own index.
                            string[] memento = enc.GetString(ContactLinkedInfo[Linked_cnt].Alias).Split(new Char[] { '\0' });

                            if (linked == memento[0])
                            {
                                ContactLinkedInfo[Linked_cnt] = tmp_con;
                                MDIGarbeTia_KR.MainInstance.ChildMsghandller(tmp_con, (byte)MSGHEAD.MSG_CONTACT_INFO, (byte)ContactCommand.CONTACT_ADD, (byte)CPS_Message.MsgEdit, Linked_cnt);
                                MDIGarbeTia_KR.MainInstance.ChildMsghandller(tmp_con, (byte)MSGHEAD.MSG_CONTACT_INFO, (byte)ContactCommand.CONTACT_EN, (byte)CPS_Message.MsgEdit, Linked_cnt);
                            }

                        }
                    }

                }
            }
        }

        #region InitializeComponent Window Set..
        /// <summary>
        /// Disposes the designer container, which owns contextMenuStrip1 and imageList1, and then
        /// lets the base Form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires their events. The context menu holds add, range add, edit,
        /// delete and delete all, and the duplex items in both add submenus start hidden. listView1
        /// fills the form in Details view with four columns (number, name, type, ID) that match
        /// SubItems 0 to 3. MouseDoubleClick runs the edit flow and FormClosing runs
        /// Contact_Closing.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ContactList_KR));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupCallToolStripMenuItemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.privateCallToolStripMenuItemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DuplexCallToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.broadcastteCallToolStripMenuItemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rangeAddToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RangeGroupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rangePrivateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rangePrivateDuplexToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader3 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader4 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addToolStripMenuItem,
            this.rangeAddToolStripMenuItem,
            this.editToolStripMenuItem,
            this.deleteToolStripMenuItem,
            this.deleteAllToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(167, 136);
            // 
            // addToolStripMenuItem
            // 
            this.addToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.groupCallToolStripMenuItemToolStripMenuItem,
            this.privateCallToolStripMenuItemToolStripMenuItem,
            this.DuplexCallToolStripMenuItem,
            this.broadcastteCallToolStripMenuItemToolStripMenuItem});
            this.addToolStripMenuItem.Name = "addToolStripMenuItem";
            this.addToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.addToolStripMenuItem.Text = "새로만들기";
            // 
            // groupCallToolStripMenuItemToolStripMenuItem
            // 
            this.groupCallToolStripMenuItemToolStripMenuItem.Name = "groupCallToolStripMenuItemToolStripMenuItem";
            this.groupCallToolStripMenuItemToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.groupCallToolStripMenuItemToolStripMenuItem.Text = "그룹 통화";
            this.groupCallToolStripMenuItemToolStripMenuItem.Click += new System.EventHandler(this.groupCallToolStripMenuItem_Click);
            // 
            // privateCallToolStripMenuItemToolStripMenuItem
            // 
            this.privateCallToolStripMenuItemToolStripMenuItem.Name = "privateCallToolStripMenuItemToolStripMenuItem";
            this.privateCallToolStripMenuItemToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.privateCallToolStripMenuItemToolStripMenuItem.Text = "개별 통화 (단방향)";
            this.privateCallToolStripMenuItemToolStripMenuItem.Click += new System.EventHandler(this.privateCallToolStripMenuItem_Click);
            // 
            // DuplexCallToolStripMenuItem
            // 
            this.DuplexCallToolStripMenuItem.Name = "DuplexCallToolStripMenuItem";
            this.DuplexCallToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.DuplexCallToolStripMenuItem.Text = "개별 통화 (양방향)";
            this.DuplexCallToolStripMenuItem.Visible = false;
            this.DuplexCallToolStripMenuItem.Click += new System.EventHandler(this.DuplexCallToolStripMenuItem_Click);
            // 
            // broadcastteCallToolStripMenuItemToolStripMenuItem
            // 
            this.broadcastteCallToolStripMenuItemToolStripMenuItem.Name = "broadcastteCallToolStripMenuItemToolStripMenuItem";
            this.broadcastteCallToolStripMenuItemToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.broadcastteCallToolStripMenuItemToolStripMenuItem.Text = "지령 통화";
            this.broadcastteCallToolStripMenuItemToolStripMenuItem.Click += new System.EventHandler(this.broadcastCallToolStripMenuItem_Click);
            // 
            // rangeAddToolStripMenuItem
            // 
            this.rangeAddToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.RangeGroupToolStripMenuItem,
            this.rangePrivateToolStripMenuItem,
            this.rangePrivateDuplexToolStripMenuItem});
            this.rangeAddToolStripMenuItem.Name = "rangeAddToolStripMenuItem";
            this.rangeAddToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.rangeAddToolStripMenuItem.Text = "새로만들기(다중)";
            // 
            // RangeGroupToolStripMenuItem
            // 
            this.RangeGroupToolStripMenuItem.Name = "RangeGroupToolStripMenuItem";
            this.RangeGroupToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.RangeGroupToolStripMenuItem.Text = "그룹 통화";
            this.RangeGroupToolStripMenuItem.Click += new System.EventHandler(this.RangeGroupToolStripMenuItem_Click);
            // 
            // rangePrivateToolStripMenuItem
            // 
            this.rangePrivateToolStripMenuItem.Name = "rangePrivateToolStripMenuItem";
            this.rangePrivateToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.rangePrivateToolStripMenuItem.Text = "개별 통화 (단방향)";
            this.rangePrivateToolStripMenuItem.Click += new System.EventHandler(this.rangePrivateToolStripMenuItem_Click);
            // 
            // rangePrivateDuplexToolStripMenuItem
            // 
            this.rangePrivateDuplexToolStripMenuItem.Name = "rangePrivateDuplexToolStripMenuItem";
            this.rangePrivateDuplexToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.rangePrivateDuplexToolStripMenuItem.Text = "개별 통화 (양방향)";
            this.rangePrivateDuplexToolStripMenuItem.Visible = false;
            this.rangePrivateDuplexToolStripMenuItem.Click += new System.EventHandler(this.rangePrivateDuplexToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.editToolStripMenuItem.Text = "편집";
            this.editToolStripMenuItem.Click += new System.EventHandler(this.editToolStripMenuItem_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.deleteToolStripMenuItem.Text = "삭제";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // deleteAllToolStripMenuItem
            // 
            this.deleteAllToolStripMenuItem.Name = "deleteAllToolStripMenuItem";
            this.deleteAllToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.deleteAllToolStripMenuItem.Text = "전체 삭제";
            this.deleteAllToolStripMenuItem.Click += new System.EventHandler(this.deleteAllToolStripMenuItem_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "contact2.png");
            this.imageList1.Images.SetKeyName(1, "groups.png");
            this.imageList1.Images.SetKeyName(2, "radio wave.png");
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.listView1.ContextMenuStrip = this.contextMenuStrip1;
            this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.Location = new System.Drawing.Point(0, 0);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(606, 501);
            this.listView1.TabIndex = 1;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ListView_MouseDoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "번호";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "이름";
            this.columnHeader2.Width = 150;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "통화 타입";
            this.columnHeader3.Width = 150;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "아이디";
            this.columnHeader4.Width = 150;
            // 
            // ContactList_KR
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(606, 501);
            this.Controls.Add(this.listView1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ContactList_KR";
            this.Text = "주소록 설정";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Contact_Closing);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
