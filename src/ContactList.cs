/*
 * Keeps a contact list of at most 50 entries in two parallel forms: rows in a details list view
 * (row number, name, call type text, decimal identifier) and a list of link records that hold a
 * 14-byte zero-padded name, a 3-byte identifier and a numeric call type code. Menu handlers add
 * single entries, add generated batches, edit, delete and delete all. Each change updates the row
 * and the record together and then reports the record to the main window through ChildMsghandller.
 * pd_UpLoad_ContactList and pd_UpLoad_ContactListReEntry rebuild both forms from a received
 * stContact. pd_DownLoad_ContactList packs the records back into a fresh stContact with bitmaps
 * and an index chain, and closing the form hands that packed result to the main window.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace GarbeTia
{
    public partial class ContactList : Form
    {
        /// <summary>
        /// Win32 mouse input call from user32.dll. In this form only button1_Click calls it, to
        /// inject a synthetic button press and release.
        /// </summary>
        [DllImport("user32.dll")]
        static extern void mouse_event(uint dwFlags, uint dx, uint dy, uint dwData, int dwExtraInfo);

        /// <summary>
        /// These are the mouse_event flag values for a right button press and a right button
        /// release. They are sent as a pair.
        /// </summary>
        private const uint RBUTTONDOWN = 0x0008;
        private const uint RBUTTONUP = 0x0010;

        /// <summary>
        /// Holds the structure built by pd_DownLoad_ContactList. That method replaces it with a
        /// newly allocated one on every call, so nothing carries over between calls.
        /// </summary>
        private stContact Contact = new stContact();

        /// <summary>
        /// Holds one record per contact, in the same order as the list view rows. Every add appends
        /// a row and then a record, and the uploads fill both in slot order.
        /// pd_DownLoad_ContactList gives list numbers by position in this list, so the row order
        /// and this order have to stay aligned.
        /// </summary>
        private List<stContactLinkManagerInfo> ContactLinkedInfo;
        public DataGetEventHandler DataSendEvent = null;

        public ContactList()
        {
            // Creates the list view, both context menus and all handler wiring. The record list is
            // created right after it, before the form can be shown, so no handler runs while it is
            // still null.
            InitializeComponent();
            ContactLinkedInfo = new List<stContactLinkManagerInfo>();
            
        }
        /// <summary>
        /// Sends a right button press and then a right button release with zero movement and no
        /// absolute flag. The click therefore lands wherever the cursor already is.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            mouse_event(RBUTTONDOWN, 0, 0, 0, 0);
            mouse_event(RBUTTONUP, 0, 0, 0, 0);
        }
        /// <summary>
        /// Adds one Group Call contact through the AddContact dialog. The checks run in order.
        /// First, the 50-row limit is tested before the dialog opens. After OK, a scan rejects a
        /// name already used by any row, or an identifier already used by another Group Call row.
        /// If all checks pass, a row and a record are appended and the main window is told. An
        /// identifier of 16777215 turns the entry into an All Call instead of a Group Call.
        /// </summary>
        private void groupCallToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // 50 is the number of list and LinkManager slots that pd_DownLoad_ContactList
            // allocates, so no single add may push the row count past it.
            if(listView1.Items.Count >= 50)
            {
                MessageBox.Show("The Contact limit count was exceeded.", "CPS", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // The dialog opens with a default name and the type text already filled in. The user
            // changes the name and picks the identifier in numericUpDown1.
            AddContact bb = new AddContact();
            bb.textBox1.Text = "GrpCall";
            bb.textBox2.Text = "Group Call";
            if (bb.ShowDialog() == DialogResult.OK)
            {

                // The name test covers every row of any type. The identifier test only looks at
                // rows whose type column reads Group Call, so an Individual Call row with the same
                // number does not block the add. Both tests compare display text, with the
                // identifier compared against the decimal value's string form.
                for (int i = 0; i < listView1.Items.Count; i++)
                {
                    if (listView1.Items[i].SubItems[1].Text == bb.textBox1.Text)
                    {
                        MessageBox.Show("The name is already in use.", "CPS", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    else
                    {
                        if ((listView1.Items[i].SubItems[3].Text == bb.numericUpDown1.Value.ToString()) &&
                            (listView1.Items[i].SubItems[2].Text == "Group Call"))
                        {
                            MessageBox.Show("The Identifier is already in use.", "CPS", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                    }
                }
                // Row numbers start at 1, and the new row takes the count plus one. For example,
                // with 7 rows the new row shows "8".
                int no = listView1.Items.Count + 1;
                ListViewItem listItem = new ListViewItem(no.ToString());
                /*
                 GCC = 4 
                 ICC = 5 
                 AC = 6 
                 DUPLEX = 11 
                */
                stContactLinkManagerInfo listLink = new stContactLinkManagerInfo();
                // 0xFFFFFF is 16777215, the largest value a 3-byte identifier holds and the same
                // value the All Call handler uses. An entry with that identifier gets the name and
                // type text "All Call" and type code 6, whatever name the user typed.
                if((int)bb.numericUpDown1.Value == 0xFFFFFF)
                {
                    listItem.SubItems.Add("All Call");
                    listItem.SubItems.Add("All Call");
                    listItem.SubItems.Add(bb.numericUpDown1.Value.ToString());
                    // A sub-item's own BackColor only shows when the item does not apply its style
                    // to its sub-items. This flag must therefore be turned off before the type
                    // column is shaded.
                    listItem.UseItemStyleForSubItems = false;
                    listItem.SubItems[2].BackColor = SystemColors.Control;
                    listView1.Items.Add(listItem);
                    listLink.Alias = new byte[14];
                    listLink.Identifier = new byte[3];
                    listLink.Call_IDType = 6;
                }
                else
                {
                    listItem.SubItems.Add(bb.textBox1.Text);
                    listItem.SubItems.Add(bb.textBox2.Text);
                    listItem.SubItems.Add(bb.numericUpDown1.Value.ToString());
                    listItem.UseItemStyleForSubItems = false;
                    listItem.SubItems[2].BackColor = SystemColors.Control;
                    listView1.Items.Add(listItem);
                    listLink.Alias = new byte[14];
                    listLink.Identifier = new byte[3];
                    listLink.Call_IDType = 4;
                }
                
                // Only the three lowest bytes of the identifier are kept, in the order
                // BitConverter produces them, which is low byte first on a little-endian machine.
                // For example, 1000 is 0x0003E8 and is stored as E8 03 00. Values up to 16777215
                // fit whole.
                byte[] arry = BitConverter.GetBytes((Int32)bb.numericUpDown1.Value);
                for (int i = 0; i < 3; i++)
                {
                    listLink.Identifier[i] = arry[i];
                }
                
                // The name is encoded in code page 949 and copied into a 14-byte field with zero
                // padding. The encoded name must fit in 14 bytes, or the copy runs past the end of
                // the array and throws. The name is the one the row shows.
                byte[] name = Encoding.GetEncoding(949).GetBytes(listItem.SubItems[1].Text);
                // Hookcnt walks the encoded bytes into Alias starting at index 0. Bytes after the
                // name stay zero, and later decoding and matching treat those zeros as the end of
                // the name.
                Int32 Hookcnt = 0;
                foreach (byte ss in name)
                {
                    listLink.Alias[Hookcnt++] = ss;
                }
                // The record is appended right after the row, so record index n and row index n
                // describe the same contact.
                ContactLinkedInfo.Add(listLink);

                // The main window is told about the new entry twice with the same arguments apart
                // from the second one. Both calls pass MsgCreate and 0 as the last two arguments, the
                // pattern used for additions.
                MDIGarbeTia.MainInstance.ChildMsghandller(listLink, (byte)MSGHEAD.MSG_CONTACT_INFO, (byte)ContactCommand.CONTACT_ADD, (byte)CPS_Message.MsgCreate, 0);
                MDIGarbeTia.MainInstance.ChildMsghandller(listLink, (byte)MSGHEAD.MSG_CONTACT_INFO, (byte)ContactCommand.CONTACT_EN, (byte)CPS_Message.MsgCreate, 0);
            }
        }

        /// <summary>
        /// Adds one Individual Call contact, type code 5, in the same order of steps as the group
        /// handler. It has no All Call case, so an identifier of 16777215 is stored as an ordinary
        /// Individual Call. Identifier clashes are only checked against rows whose type text is
        /// Individual Call.
        /// </summary>
        private void privateCallToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (listView1.Items.Count >= 50)
            {
                MessageBox.Show("The Contact limit count was exceeded.", "CPS", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            AddContact bb = new AddContact();
            bb.textBox1.Text = "IndCall";
            bb.textBox2.Text = "Individual Call";
            if (bb.ShowDialog() == DialogResult.OK)
            {
                for (int i = 0; i < listView1.Items.Count; i++)
                {
                    if (listView1.Items[i].SubItems[1].Text == bb.textBox1.Text)
                    {
                        MessageBox.Show("The name is already in use.", "CPS", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    else
                    {
                        // A clash needs both the same identifier text and the Individual Call
                        // type. A Group Call or Duplex Call row with the same number does not
                        // count.
                        if (listView1.Items[i].SubItems[3].Text == bb.numericUpDown1.Value.ToString() && listView1.Items[i].SubItems[2].Text == "Individual Call")
                        {

                            MessageBox.Show("The Identifier is already in use.", "CPS", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;

                        }
                    }
                }

                // The new row's number is the current row count plus one, as in the other add
                // handlers.
                int no = listView1.Items.Count + 1;
                ListViewItem listItem = new ListViewItem(no.ToString());
                listItem.SubItems.Add(bb.textBox1.Text);
                listItem.SubItems.Add(bb.textBox2.Text);
                listItem.SubItems.Add(bb.numericUpDown1.Value.ToString());
                listItem.UseItemStyleForSubItems = false;
                listItem.SubItems[2].BackColor = SystemColors.Control;
                listView1.Items.Add(listItem);
                stContactLinkManagerInfo listLink = new stContactLinkManagerInfo();
                listLink.Alias = new byte[14];
                listLink.Identifier = new byte[3];
                listLink.Call_IDType = 5;
                byte[] arry = BitConverter.GetBytes((Int32)bb.numericUpDown1.Value);
                for (int i = 0; i < 3; i++)
                {
                    listLink.Identifier[i] = arry[i];
                }
                // The alias comes straight from the dialog's name text. Encoded in code page 949,
                // it has to fit in the 14-byte Alias array filled below.
                byte[] name = Encoding.GetEncoding(949).GetBytes(bb.textBox1.Text);
                Int32 Hookcnt = 0;
                foreach (byte ss in name)
                {
                    listLink.Alias[Hookcnt++] = ss;
                }
                // The record is appended after the row so that the two lists stay in the same
                // order.
                ContactLinkedInfo.Add(listLink);

                // These are the same two MsgCreate notices the other single adds send: CONTACT_ADD
                // first, then CONTACT_EN, both with index 0.
                MDIGarbeTia.MainInstance.ChildMsghandller(listLink, (byte)MSGHEAD.MSG_CONTACT_INFO, (byte)ContactCommand.CONTACT_ADD, (byte)CPS_Message.MsgCreate, 0);
                MDIGarbeTia.MainInstance.ChildMsghandller(listLink, (byte)MSGHEAD.MSG_CONTACT_INFO, (byte)ContactCommand.CONTACT_EN, (byte)CPS_Message.MsgCreate, 0);
            }
        }

        /// <summary>
        /// Adds one Duplex Call contact with type code 11 and type text "Duplex Call". The
        /// identifier is only checked against Duplex Call rows. The menu item wired to this handler
        /// is created with Visible set to false.
        /// </summary>
        private void duplexCallToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (listView1.Items.Count >= 50)
            {
                MessageBox.Show("The Contact limit count was exceeded.", "CPS", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            AddContact bb = new AddContact();
            bb.textBox1.Text = "DupCall";
            bb.textBox2.Text = "Duplex Call";
            if (bb.ShowDialog() == DialogResult.OK)
            {
                for (int i = 0; i < listView1.Items.Count; i++)
                {
                    if (listView1.Items[i].SubItems[1].Text == bb.textBox1.Text)
                    {
                        MessageBox.Show("The name is already in use.", "CPS", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    else
                    {
                        // The clash check is limited to rows whose type text is Duplex Call.
                        if (listView1.Items[i].SubItems[3].Text == bb.numericUpDown1.Value.ToString() && listView1.Items[i].SubItems[2].Text == "Duplex Call")
                        {

                            MessageBox.Show("The Identifier is already in use.", "CPS", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;

                        }
                    }
                }

                int no = listView1.Items.Count + 1;
                ListViewItem listItem = new ListViewItem(no.ToString());
                listItem.SubItems.Add(bb.textBox1.Text);
                listItem.SubItems.Add(bb.textBox2.Text);
                listItem.SubItems.Add(bb.numericUpDown1.Value.ToString());
                listItem.UseItemStyleForSubItems = false;
                listItem.SubItems[2].BackColor = SystemColors.Control;
                listView1.Items.Add(listItem);
                stContactLinkManagerInfo listLink = new stContactLinkManagerInfo();
                listLink.Alias = new byte[14];
                listLink.Identifier = new byte[3];
                // Duplex entries carry code 11. pd_UpLoad_ContactList maps 11 back to the "Duplex
                // Call" text.
                listLink.Call_IDType = 11;
                byte[] arry = BitConverter.GetBytes((Int32)bb.numericUpDown1.Value);
                for (int i = 0; i < 3; i++)
                {
                    listLink.Identifier[i] = arry[i];
                }
                byte[] name = Encoding.GetEncoding(949).GetBytes(bb.textBox1.Text);
                Int32 Hookcnt = 0;
                foreach (byte ss in name)
                {
                    listLink.Alias[Hookcnt++] = ss;
                }
                ContactLinkedInfo.Add(listLink);

                MDIGarbeTia.MainInstance.ChildMsghandller(listLink, (byte)MSGHEAD.MSG_CONTACT_INFO, (byte)ContactCommand.CONTACT_ADD, (byte)CPS_Message.MsgCreate, 0);
                MDIGarbeTia.MainInstance.ChildMsghandller(listLink, (byte)MSGHEAD.MSG_CONTACT_INFO, (byte)ContactCommand.CONTACT_EN, (byte)CPS_Message.MsgCreate, 0);
            }
        }

        /// <summary>
        /// Adds the All Call entry without showing a dialog. Any row whose identifier column reads
        /// 16777215, whatever its type, blocks the add. That includes an All Call made by the group
        /// handler, so at most one such row is added here.
        /// </summary>
        private void broadcastCallToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (listView1.Items.Count >= 50)
            {
                MessageBox.Show("The Contact limit count was exceeded.", "CPS", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            for (int i = 0; i < listView1.Items.Count; i++)
            {
                // The match is on the identifier text only. The row's name and type are not looked
                // at.
                if (listView1.Items[i].SubItems[3].Text == "16777215")
                {
                    MessageBox.Show("Unable to add. Maximum of 1 All Call is allowed.", "CPS", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

            }


            int no = listView1.Items.Count + 1;
            // The name, type and identifier are all fixed. Both the type and the identifier
            // columns are shaded, and the edit handlers refuse any row whose identifier reads
            // 16777215.
            ListViewItem listItem = new ListViewItem(no.ToString());
            listItem.SubItems.Add("All Call");
            listItem.SubItems.Add("All Call");
            listItem.SubItems.Add("16777215");
            listItem.UseItemStyleForSubItems = false;
            listItem.SubItems[2].BackColor = SystemColors.Control;
            listItem.SubItems[3].BackColor = SystemColors.Control;
            listView1.Items.Add(listItem);
            stContactLinkManagerInfo listLink = new stContactLinkManagerInfo();
            listLink.Alias = new byte[14];
            listLink.Identifier = new byte[3];
            listLink.Call_IDType = 6;
            byte[] arry = BitConverter.GetBytes(16777215);
            // All three identifier bytes are set to 0xFF, which is the 3-byte form of 16777215.
            for (int i = 0; i < 3; i++)
            {
                listLink.Identifier[i] = 0xFF;
            }
            // "All Call" encodes to 8 bytes in code page 949, which fits in the 14-byte alias with
            // six zero bytes after it.
            byte[] name = Encoding.GetEncoding(949).GetBytes("All Call");
            Int32 Hookcnt = 0;
            foreach (byte ss in name)
            {
                listLink.Alias[Hookcnt++] = ss;
            }
            // The record is appended after the row, and the two MsgCreate notices follow as in the
            // other adds.
            ContactLinkedInfo.Add(listLink);
            MDIGarbeTia.MainInstance.ChildMsghandller(listLink, (byte)MSGHEAD.MSG_CONTACT_INFO, (byte)ContactCommand.CONTACT_ADD, (byte)CPS_Message.MsgCreate, 0);
            MDIGarbeTia.MainInstance.ChildMsghandller(listLink, (byte)MSGHEAD.MSG_CONTACT_INFO, (byte)ContactCommand.CONTACT_EN, (byte)CPS_Message.MsgCreate, 0);
        }

        /// <summary>
        /// Edits each selected row in turn with the AddContact dialog, titled Edit and preloaded
        /// with the row's name, type text and identifier. After OK, the new name must not match
        /// another row, and the identifier must not match another row of the same type. The row is
        /// then overwritten. Each record whose stored alias decodes to the old name is replaced by
        /// a new record and reported with MsgEdit and its index. Any rejection returns from the
        /// whole handler, so later selected rows are not edited.
        /// </summary>
        private void editToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
            if (listView1.SelectedItems.Count > 0)
            {
                for (int i = 0; i < listView1.SelectedItems.Count; i++)
                {
                    AddContact bb = new AddContact();
                    string ccalltype = "";
                    // id keeps the row's identifier text from before the dialog opens. The
                    // identifier check uses it to recognise the row's own unchanged value.
                    string id = "";
                    bb.Text = "Edit";
                    bb.textBox1.Text = listView1.SelectedItems[i].SubItems[1].Text;
                    bb.textBox2.Text = listView1.SelectedItems[i].SubItems[2].Text;
                    id = listView1.SelectedItems[i].SubItems[3].Text;
                    // The All Call row is recognised by its identifier text. It is refused before
                    // the dialog opens, and the handler stops there.
                    if (listView1.SelectedItems[i].SubItems[3].Text == "16777215")
                    {
                        MessageBox.Show("All call cannot be edited.", "CPS", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    // The identifier column holds the decimal string written when the row was made
                    // or loaded. It is parsed back into the dialog's numeric box.
                    bb.numericUpDown1.Value = decimal.Parse(listView1.SelectedItems[i].SubItems[3].Text);
                    if (bb.ShowDialog() == DialogResult.OK)
                    {
                        for (int i1 = 0; i1 < listView1.Items.Count; i1++)
                        {
                            // The selected row still has its old name at this point. If the user
                            // kept the name, it matches that row itself and is not treated as a
                            // clash. A different row with the new name is rejected only when the
                            // name was actually changed.
                            if (listView1.Items[i1].SubItems[1].Text == bb.textBox1.Text && listView1.SelectedItems[i].SubItems[1].Text != bb.textBox1.Text)
                            {
                                MessageBox.Show("The name is already in use.", "CPS", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                return;
                            }
                            else
                            {
                                // bb.textBox2 holds the type text copied from the row. The
                                // identifier check therefore only compares against rows of that
                                // same type.
                                switch (bb.textBox2.Text)
                                {
                                    case "Group Call":
                                        // This identifier check runs whether or not the name
                                        // was changed. A match that still has the edited row's
                                        // identifier (the row itself, with its identifier
                                        // kept) is passed over.
                                        if ((listView1.Items[i1].SubItems[3].Text == bb.numericUpDown1.Value.ToString()) &&
                                        (listView1.Items[i1].SubItems[2].Text == "Group Call"))
                                        {

                                            if (listView1.Items[i1].SubItems[3].Text == id)
                                            {
                                                break;
                                            }

                                            MessageBox.Show("The Identifier is already in use.", "CPS", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                            return;

                                        }
                                        break;
                                    // This follows the same rule as the Group Call case, applied
                                    // to Individual Call rows.
                                    case "Individual Call":
                                        if ((listView1.Items[i1].SubItems[3].Text == bb.numericUpDown1.Value.ToString()) &&
                                        (listView1.Items[i1].SubItems[2].Text == "Individual Call"))
                                        {

                                            if (listView1.Items[i1].SubItems[3].Text == id)
                                            {
                                                break;
                                            }

                                            MessageBox.Show("The Identifier is already in use.", "CPS", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                            return;

                                        }
                                        break;
                                    // This follows the same rule as the Group Call case, applied
                                    // to Duplex Call rows.
                                    case "Duplex Call":
                                        if ((listView1.Items[i1].SubItems[3].Text == bb.numericUpDown1.Value.ToString()) &&
                                        (listView1.Items[i1].SubItems[2].Text == "Duplex Call"))
                                        {

                                            if (listView1.Items[i1].SubItems[3].Text == id)
                                            {
                                                break;
                                            }

                                            MessageBox.Show("The Identifier is already in use.", "CPS", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                            return;

                                        }
                                        break;
                                }
                            }
                        }
                        // The old name is saved before the row is overwritten. It is the key used
                        // below to find the record or records that belong to this row.
                        string s = listView1.SelectedItems[i].SubItems[1].Text;
                        
                        listView1.SelectedItems[i].SubItems[1].Text = bb.textBox1.Text;
                        listView1.SelectedItems[i].SubItems[2].Text = bb.textBox2.Text;
                        listView1.SelectedItems[i].SubItems[3].Text = bb.numericUpDown1.Value.ToString();

                        stContactLinkManagerInfo listLink = new stContactLinkManagerInfo();
                        listLink.Alias = new byte[14];
                        listLink.Identifier = new byte[3];
                        // The identifier bytes come from the new dialog value and use the same
                        // low-byte-first 3-byte layout as the add handlers.
                        byte[] arry = BitConverter.GetBytes((Int32)bb.numericUpDown1.Value);
                        
                        // The type code is chosen from the type text: Group Call is 4, Individual
                        // Call is 5, All Call is 6 and Duplex Call is 11. These are the same codes
                        // the upload maps back to text.
                        switch (bb.textBox2.Text)
                        {
                            case "Group Call":
                                listLink.Call_IDType = 4;
                                break;
                            case "Individual Call":
                                listLink.Call_IDType = 5;
                                break;
                            case "All Call":
                                listLink.Call_IDType = 6;
                                break;
                            case "Duplex Call":
                                listLink.Call_IDType = 11;
                                break;
                        }
                        for (int ii = 0; ii < 3; ii++)
                        {
                            listLink.Identifier[ii] = arry[ii];
                        }
                        // This is code page 949, the encoding every alias in this form is written
                        // with. Decoding a stored alias with it gives back the name that was
                        // typed.
                        Encoding ascii = Encoding.GetEncoding(949);
                        byte[] name = ascii.GetBytes(bb.textBox1.Text);
                        Int32 Hookcnt = 0;
                        foreach (byte ss in name)
                        {
                            listLink.Alias[Hookcnt++] = ss;
                        }

                        // Each stored alias is decoded and cut at its first zero byte. For
                        // example, "GrpCall 1" followed by five zero bytes decodes to "GrpCall 1".
                        // Every record whose name equals the old name is replaced by the new
                        // record and reported with MsgEdit and its position in the record list.
                        for (int ii = 0; ii < ContactLinkedInfo.Count; ii++)
                        {
                            string[] tempname = ascii.GetString(ContactLinkedInfo[ii].Alias).Split(new char[] { '\0' });

                            if (s == tempname[0])
                            {
                                ContactLinkedInfo[ii] = listLink;
                                MDIGarbeTia.MainInstance.ChildMsghandller(listLink, (byte)MSGHEAD.MSG_CONTACT_INFO, (byte)ContactCommand.CONTACT_ADD, (byte)CPS_Message.MsgEdit, ii);
                                MDIGarbeTia.MainInstance.ChildMsghandller(listLink, (byte)MSGHEAD.MSG_CONTACT_INFO, (byte)ContactCommand.CONTACT_EN, (byte)CPS_Message.MsgEdit, ii);
                            }
                        }
                    }
                }
            }

        }
        /// <summary>
        /// Tests two byte arrays for equal length and equal content. Both arrays are pinned,
        /// compared eight bytes at a time as 64-bit values, and then the leftover bytes are
        /// compared one at a time. For two 14-byte aliases that is one 8-byte step and six
        /// single-byte steps. It returns false at the first difference. The method needs the
        /// project to allow unsafe code.
        /// </summary>
        public static unsafe bool Compare(byte[] a, byte[] b)
        {
            // SizeCheck
            if (a.Length != b.Length) { return false; } // it'll save you from a crash @comparer

            // len counts the bytes still to compare and drives both loops. After the first loop it
            // is always between 0 and 7.
            int len = a.Length;

            fixed (byte* p1 = a, p2 = b)   // pinning variable - no outside effects/GC relocation
            {
                // Reading through Int64 pointers compares eight bytes per step. Equal blocks of
                // eight bytes compare equal whatever the machine's byte order.
                Int64* x = (Int64*)p1, y = (Int64*)p2; // sizeof(Int64) == 8
                for (; len >= 8; len -= 8)
                {
                    if (*x != *y) { return false; }
                    x++;
                    y++;
                }
                // After the 8-byte loop the pointers sit just past the last block compared.
                // Recasting them to byte pointers picks up the remaining bytes from exactly that
                // spot.
                Byte* x1 = (Byte*)x, y1 = (Byte*)y; // sizeof(Byte) == 1
                for (; len > 0; len--)
                {
                    if (*x1 != *y1) { return false; }
                    x1++;
                    y1++;
                }
            }
            return true; // Match!
        }
        /// <summary>
        /// Deletes the selected rows after a Yes/No confirmation. For each row, it rebuilds the
        /// 14-byte zero-padded alias from the row's name. The first record with exactly that alias
        /// is reported with MsgDelete and removed. Then the row is removed, and at the end all rows
        /// are renumbered.
        /// </summary>
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string caption = "Delete !!";
            string message = string.Empty;
            MessageBoxButtons buttons = MessageBoxButtons.YesNo;
            if (listView1.SelectedItems.Count > 0)
            {
                if (MessageBox.Show("Do you want to delete the lists that you selected ?", caption, buttons) ==
                    DialogResult.Yes)
                {
                    // The selection is walked from last to first. Each removed row drops out of
                    // the selected collection, and going backwards keeps the lower selection
                    // indices still to be visited in place.
                    for (int i = listView1.SelectedItems.Count - 1; i >= 0; i--)
                    {
                        // name2 has the same 14-byte layout as Alias, zero padding included, so
                        // Compare can match it byte for byte.
                        byte[] name = Encoding.GetEncoding(949).GetBytes(listView1.SelectedItems[i].SubItems[1].Text);
                        byte[] name2 = new byte[14];
                        Int32 Hookcnt = 0;
                        foreach (byte ss in name)
                        {
                            name2[Hookcnt++] = ss;
                        }
                        for (int ii = 0; ii < ContactLinkedInfo.Count; ii++)
                        {
                            // Only the first entry whose alias matches is removed. The handler
                            // calls pass MsgDelete and the entry's index, and they are made before
                            // RemoveAt while that index is still valid.
                            if(Compare(ContactLinkedInfo[ii].Alias,name2))
                            {
                                MDIGarbeTia.MainInstance.ChildMsghandller(ContactLinkedInfo[ii], (byte)MSGHEAD.MSG_CONTACT_INFO, (byte)ContactCommand.CONTACT_ADD, (byte)CPS_Message.MsgDelete, ii);
                                MDIGarbeTia.MainInstance.ChildMsghandller(ContactLinkedInfo[ii], (byte)MSGHEAD.MSG_CONTACT_INFO, (byte)ContactCommand.CONTACT_EN, (byte)CPS_Message.MsgDelete, ii);
                                ContactLinkedInfo.RemoveAt(ii);
                                break;
                            }
                        }
                        // The row is found by its position in the full item list, because its
                        // index in the selection is not its index among all rows.
                        listView1.Items.RemoveAt(listView1.Items.IndexOf(listView1.SelectedItems[i]));
                    }
                    // Renumbers the first column as 1, 2, 3 and so on. For example, after deleting
                    // row 2 of 4, the remaining rows read 1, 2, 3 instead of 1, 3, 4.
                    for (int i = 1; i <= listView1.Items.Count; i++)
                    {
                        listView1.Items[i-1].SubItems[0].Text = i.ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Empties both the rows and the records. Nothing is sent to the main window.
        /// </summary>
        public void pd_Upload_Init()
        {
            listView1.Items.Clear();
            ContactLinkedInfo.Clear();
        }

        /// <summary>
        /// Rebuilds the list from a received stContact. Each of the 50 LinkManager slots whose
        /// ListNumber is between 1 and 50 becomes a record and a row, in slot order. Each one is
        /// reported to the main window with CONTACT_ADD, MsgCreate and index 0. Slots with
        /// ListNumber 0 or above 50 are skipped. If any exception occurs, both rows and records are
        /// cleared, so the form is left empty rather than half loaded.
        /// </summary>
        public void pd_UpLoad_ContactList(stContact upload)
        {
            try
            {
                listView1.Items.Clear();
                ContactLinkedInfo.Clear();
                Encoding e = Encoding.GetEncoding(949);
                for (int i = 0; i < 50; i++)
                {
                    if (upload.LinkManager[i].ListNumber > 0 && upload.LinkManager[i].ListNumber <= 50)
                    {
                        ContactLinkedInfo.Add(upload.LinkManager[i]);
                        // The alias bytes are decoded with code page 949 and split at zero
                        // characters. name[0] is the text before the first zero, or the whole
                        // alias if there is no zero.
                        string[] name = e.GetString(upload.LinkManager[i].Alias).Split(new char[] { '\0' });
                        // The three identifier bytes go into a 4-byte buffer whose top byte stays
                        // zero, and the buffer is read as an Int32. For example, E8 03 00 becomes
                        // 0x000003E8, which is 1000, and FF FF FF gives 16777215.
                        byte[] arry = new byte[4];
                        for (int ii = 0; ii < 3; ii++)
                        {
                            arry[ii] = upload.LinkManager[i].Identifier[ii];
                        }
                        int ID = BitConverter.ToInt32(arry, 0);
                        
                        // The row number counts only the slots accepted so far. For example, if
                        // slots 0 and 2 are valid, they become rows 1 and 2.
                        int no = listView1.Items.Count + 1;
                        ListViewItem listItem = new ListViewItem(no.ToString());
                        // The call type byte decides the text in the type column: 4 is Group Call,
                        // 5 is Individual Call, 6 is All Call and 11 is Duplex Call. Any other
                        // value adds a row with its name and identifier and an empty type column.
                        switch (upload.LinkManager[i].Call_IDType)
                        {
                            case 4:
                                listItem.SubItems.Add(name[0]);
                                listItem.SubItems.Add("Group Call");
                                listItem.SubItems.Add(ID.ToString());
                                listItem.UseItemStyleForSubItems = false;
                                listItem.SubItems[2].BackColor = SystemColors.Control;
                                break;
                            case 5:
                                listItem.SubItems.Add(name[0]);
                                listItem.SubItems.Add("Individual Call");
                                listItem.SubItems.Add(ID.ToString());
                                listItem.UseItemStyleForSubItems = false;
                                listItem.SubItems[2].BackColor = SystemColors.Control;
                                break;
                            case 6:
                                listItem.SubItems.Add(name[0]);
                                listItem.SubItems.Add("All Call");
                                listItem.SubItems.Add(ID.ToString());
                                listItem.UseItemStyleForSubItems = false;
                                listItem.SubItems[2].BackColor = SystemColors.Control;
                                listItem.SubItems[3].BackColor = SystemColors.Control;
                                break;
                            case 11:
                                listItem.SubItems.Add(name[0]);
                                listItem.SubItems.Add("Duplex Call");
                                listItem.SubItems.Add(ID.ToString());
                                listItem.UseItemStyleForSubItems = false;
                                listItem.SubItems[2].BackColor = SystemColors.Control;
                                break;
                            default:
                                listItem.SubItems.Add(name[0]);
                                listItem.SubItems.Add(string.Empty);
                                listItem.SubItems.Add(ID.ToString());
                                break;
                        }
                        listView1.Items.Add(listItem);

                        // Only the CONTACT_ADD notice is sent here. The menu adds send both
                        // CONTACT_ADD and CONTACT_EN.
                        MDIGarbeTia.MainInstance.ChildMsghandller(upload.LinkManager[i], (byte)MSGHEAD.MSG_CONTACT_INFO, (byte)ContactCommand.CONTACT_ADD, (byte)CPS_Message.MsgCreate, 0);
                    }
                }
            }
            catch(Exception ex)
            {
                // The exception is dropped after both lists are emptied. Notices already sent for
                // earlier slots are not taken back.
                listView1.Items.Clear();
                ContactLinkedInfo.Clear();
            }
        }

        /// <summary>
        /// Packs the records into a newly allocated stContact. It sets matching presence bitmaps,
        /// and for each record i it fills a list entry and a LinkManager slot numbered i+1. Record
        /// order decides the list numbers. The result is also kept in the Contact field.
        /// </summary>
        public stContact pd_DownLoad_ContactList()
        {
            Encoding ascii = Encoding.GetEncoding(949);
            // Every array is allocated at full size: 50 list entries and 50 LinkManager slots,
            // each with a 14-byte alias and a 3-byte identifier. Slots beyond the record count are
            // therefore present and left at zero.
            Contact = new stContact();
            Contact.ListBitCounter = new byte[8];
            Contact.ListBitSequence = new byte[8];
            Contact.Reserved2 = new byte[14];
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
            
            // ListBitCounter and ListBitSequence receive the same bitmap, with one bit per used
            // entry, filled from bit 0 of byte 0 upward, eight bits per byte. Byte k becomes 0xFF
            // once the count reaches 8(k+1), or gets the low (count minus 8k) bits when the count
            // ends inside that byte. For a count of 10, byte 0 is 0xFF, byte 1 is 0x03 and the
            // rest stay 0.
            if (ContactLinkedInfo.Count > 0)
            {
                // A count of exactly 8 fills byte 0 here and matches no case in the next block, so
                // byte 1 stays 0. The same holds for counts of 16, 24, 32, 40 and 48.
                if (ContactLinkedInfo.Count >= 8)
                {
                    Contact.ListBitCounter[0] = (byte)(Contact.ListBitCounter[0] | 0xFF);
                    Contact.ListBitSequence[0] = (byte)(Contact.ListBitSequence[0] | 0xFF);
                }
                else
                {
                    switch (ContactLinkedInfo.Count)
                    {
                        case 1:
                            Contact.ListBitCounter[0] = (byte)(Contact.ListBitCounter[0] | 1);
                            Contact.ListBitSequence[0] = (byte)(Contact.ListBitSequence[0] | 0x01);
                            break;
                        case 2:
                            Contact.ListBitCounter[0] = (byte)(Contact.ListBitCounter[0] | 3);
                            Contact.ListBitSequence[0] = (byte)(Contact.ListBitSequence[0] | 0x03);
                            break;
                        case 3:
                            Contact.ListBitCounter[0] = (byte)(Contact.ListBitCounter[0] | 7);
                            Contact.ListBitSequence[0] = (byte)(Contact.ListBitSequence[0] | 0x07);
                            break;
                        case 4:
                            Contact.ListBitCounter[0] = (byte)(Contact.ListBitCounter[0] | 15);
                            Contact.ListBitSequence[0] = (byte)(Contact.ListBitSequence[0] | 0x0F);
                            break;
                        case 5:
                            Contact.ListBitCounter[0] = (byte)(Contact.ListBitCounter[0] | 31);
                            Contact.ListBitSequence[0] = (byte)(Contact.ListBitSequence[0] | 0x1F);
                            break;
                        case 6:
                            Contact.ListBitCounter[0] = (byte)(Contact.ListBitCounter[0] | 63);
                            Contact.ListBitSequence[0] = (byte)(Contact.ListBitSequence[0] | 0x3F);
                            break;
                        case 7:
                            Contact.ListBitCounter[0] = (byte)(Contact.ListBitCounter[0] | 127);
                            Contact.ListBitSequence[0] = (byte)(Contact.ListBitSequence[0] | 0x7F);
                            break;
                    }
                }
                // Byte 1 covers entries 9 to 16. For example, 12 entries gives 0x0F.
                if (ContactLinkedInfo.Count >= 16)
                {
                    Contact.ListBitCounter[1] = (byte)(Contact.ListBitCounter[1] | 0xFF);
                    Contact.ListBitSequence[1] = (byte)(Contact.ListBitSequence[1] | 0xFF);
                }
                else
                {
                    switch (ContactLinkedInfo.Count)
                    {
                        case 9:
                            Contact.ListBitCounter[1] = (byte)(Contact.ListBitCounter[1] | 1);
                            Contact.ListBitSequence[1] = (byte)(Contact.ListBitSequence[1] | 0x01);
                            break;
                        case 10:
                            Contact.ListBitCounter[1] = (byte)(Contact.ListBitCounter[1] | 3);
                            Contact.ListBitSequence[1] = (byte)(Contact.ListBitSequence[1] | 0x03);
                            break;
                        case 11:
                            Contact.ListBitCounter[1] = (byte)(Contact.ListBitCounter[1] | 7);
                            Contact.ListBitSequence[1] = (byte)(Contact.ListBitSequence[1] | 0x07);
                            break;
                        case 12:
                            Contact.ListBitCounter[1] = (byte)(Contact.ListBitCounter[1] | 15);
                            Contact.ListBitSequence[1] = (byte)(Contact.ListBitSequence[1] | 0x0F);
                            break;
                        case 13:
                            Contact.ListBitCounter[1] = (byte)(Contact.ListBitCounter[1] | 31);
                            Contact.ListBitSequence[1] = (byte)(Contact.ListBitSequence[1] | 0x1F);
                            break;
                        case 14:
                            Contact.ListBitCounter[1] = (byte)(Contact.ListBitCounter[1] | 63);
                            Contact.ListBitSequence[1] = (byte)(Contact.ListBitSequence[1] | 0x3F);
                            break;
                        case 15:
                            Contact.ListBitCounter[1] = (byte)(Contact.ListBitCounter[1] | 127);
                            Contact.ListBitSequence[1] = (byte)(Contact.ListBitSequence[1] | 0x7F);
                            break;
                    }
                }
                // Byte 2 covers entries 17 to 24.
                if (ContactLinkedInfo.Count >= 24)
                {
                    Contact.ListBitCounter[2] = (byte)(Contact.ListBitCounter[2] | 0xFF);
                    Contact.ListBitSequence[2] = (byte)(Contact.ListBitSequence[2] | 0xFF);
                }
                else
                {
                    switch (ContactLinkedInfo.Count)
                    {
                        case 17:
                            Contact.ListBitCounter[2] = (byte)(Contact.ListBitCounter[2] | 1);
                            Contact.ListBitSequence[2] = (byte)(Contact.ListBitSequence[2] | 0x01);
                            break;
                        case 18:
                            Contact.ListBitCounter[2] = (byte)(Contact.ListBitCounter[2] | 3);
                            Contact.ListBitSequence[2] = (byte)(Contact.ListBitSequence[2] | 0x03);
                            break;
                        case 19:
                            Contact.ListBitCounter[2] = (byte)(Contact.ListBitCounter[2] | 7);
                            Contact.ListBitSequence[2] = (byte)(Contact.ListBitSequence[2] | 0x07);
                            break;
                        case 20:
                            Contact.ListBitCounter[2] = (byte)(Contact.ListBitCounter[2] | 15);
                            Contact.ListBitSequence[2] = (byte)(Contact.ListBitSequence[2] | 0x0F);
                            break;
                        case 21:
                            Contact.ListBitCounter[2] = (byte)(Contact.ListBitCounter[2] | 31);
                            Contact.ListBitSequence[2] = (byte)(Contact.ListBitSequence[2] | 0x1F);
                            break;
                        case 22:
                            Contact.ListBitCounter[2] = (byte)(Contact.ListBitCounter[2] | 63);
                            Contact.ListBitSequence[2] = (byte)(Contact.ListBitSequence[2] | 0x3F);
                            break;
                        case 23:
                            Contact.ListBitCounter[2] = (byte)(Contact.ListBitCounter[2] | 127);
                            Contact.ListBitSequence[2] = (byte)(Contact.ListBitSequence[2] | 0x7F);
                            break;
                    }
                }
                // Byte 3 covers entries 25 to 32.
                if (ContactLinkedInfo.Count >= 32)
                {
                    Contact.ListBitCounter[3] = (byte)(Contact.ListBitCounter[3] | 0xFF);
                    Contact.ListBitSequence[3] = (byte)(Contact.ListBitSequence[3] | 0xFF);
                }
                else
                {
                    switch (ContactLinkedInfo.Count)
                    {
                        case 25:
                            Contact.ListBitCounter[3] = (byte)(Contact.ListBitCounter[3] | 1);
                            Contact.ListBitSequence[3] = (byte)(Contact.ListBitSequence[3] | 0x01);
                            break;
                        case 26:
                            Contact.ListBitCounter[3] = (byte)(Contact.ListBitCounter[3] | 3);
                            Contact.ListBitSequence[3] = (byte)(Contact.ListBitSequence[3] | 0x03);
                            break;
                        case 27:
                            Contact.ListBitCounter[3] = (byte)(Contact.ListBitCounter[3] | 7);
                            Contact.ListBitSequence[3] = (byte)(Contact.ListBitSequence[3] | 0x07);
                            break;
                        case 28:
                            Contact.ListBitCounter[3] = (byte)(Contact.ListBitCounter[3] | 15);
                            Contact.ListBitSequence[3] = (byte)(Contact.ListBitSequence[3] | 0x0F);
                            break;
                        case 29:
                            Contact.ListBitCounter[3] = (byte)(Contact.ListBitCounter[3] | 31);
                            Contact.ListBitSequence[3] = (byte)(Contact.ListBitSequence[3] | 0x1F);
                            break;
                        case 30:
                            Contact.ListBitCounter[3] = (byte)(Contact.ListBitCounter[3] | 63);
                            Contact.ListBitSequence[3] = (byte)(Contact.ListBitSequence[3] | 0x3F);
                            break;
                        case 31:
                            Contact.ListBitCounter[3] = (byte)(Contact.ListBitCounter[3] | 127);
                            Contact.ListBitSequence[3] = (byte)(Contact.ListBitSequence[3] | 0x7F);
                            break;
                    }
                }
                // Byte 4 covers entries 33 to 40.
                if (ContactLinkedInfo.Count >= 40)
                {
                    Contact.ListBitCounter[4] = (byte)(Contact.ListBitCounter[4] | 0xFF);
                    Contact.ListBitSequence[4] = (byte)(Contact.ListBitSequence[4] | 0xFF);
                }
                else
                {
                    switch (ContactLinkedInfo.Count)
                    {
                        case 33:
                            Contact.ListBitCounter[4] = (byte)(Contact.ListBitCounter[4] | 1);
                            Contact.ListBitSequence[4] = (byte)(Contact.ListBitSequence[4] | 0x01);
                            break;
                        case 34:
                            Contact.ListBitCounter[4] = (byte)(Contact.ListBitCounter[4] | 3);
                            Contact.ListBitSequence[4] = (byte)(Contact.ListBitSequence[4] | 0x03);
                            break;
                        case 35:
                            Contact.ListBitCounter[4] = (byte)(Contact.ListBitCounter[4] | 7);
                            Contact.ListBitSequence[4] = (byte)(Contact.ListBitSequence[4] | 0x07);
                            break;
                        case 36:
                            Contact.ListBitCounter[4] = (byte)(Contact.ListBitCounter[4] | 15);
                            Contact.ListBitSequence[4] = (byte)(Contact.ListBitSequence[4] | 0x0F);
                            break;
                        case 37:
                            Contact.ListBitCounter[4] = (byte)(Contact.ListBitCounter[4] | 31);
                            Contact.ListBitSequence[4] = (byte)(Contact.ListBitSequence[4] | 0x1F);
                            break;
                        case 38:
                            Contact.ListBitCounter[4] = (byte)(Contact.ListBitCounter[4] | 63);
                            Contact.ListBitSequence[4] = (byte)(Contact.ListBitSequence[4] | 0x3F);
                            break;
                        case 39:
                            Contact.ListBitCounter[4] = (byte)(Contact.ListBitCounter[4] | 127);
                            Contact.ListBitSequence[4] = (byte)(Contact.ListBitSequence[4] | 0x7F);
                            break;

                    }
                }
                // Byte 5 covers entries 41 to 48.
                if (ContactLinkedInfo.Count >= 48)
                {
                    Contact.ListBitCounter[5] = (byte)(Contact.ListBitCounter[5] | 0xFF);
                    Contact.ListBitSequence[5] = (byte)(Contact.ListBitSequence[5] | 0xFF);
                }
                else
                {
                    switch (ContactLinkedInfo.Count)
                    {
                        case 41:
                            Contact.ListBitCounter[5] = (byte)(Contact.ListBitCounter[5] | 1);
                            Contact.ListBitSequence[5] = (byte)(Contact.ListBitSequence[5] | 0x01);
                            break;
                        case 42:
                            Contact.ListBitCounter[5] = (byte)(Contact.ListBitCounter[5] | 3);
                            Contact.ListBitSequence[5] = (byte)(Contact.ListBitSequence[5] | 0x03);
                            break;
                        case 43:
                            Contact.ListBitCounter[5] = (byte)(Contact.ListBitCounter[5] | 7);
                            Contact.ListBitSequence[5] = (byte)(Contact.ListBitSequence[5] | 0x07);
                            break;
                        case 44:
                            Contact.ListBitCounter[5] = (byte)(Contact.ListBitCounter[5] | 15);
                            Contact.ListBitSequence[5] = (byte)(Contact.ListBitSequence[5] | 0x0F);
                            break;
                        case 45:
                            Contact.ListBitCounter[5] = (byte)(Contact.ListBitCounter[5] | 31);
                            Contact.ListBitSequence[5] = (byte)(Contact.ListBitSequence[5] | 0x1F);
                            break;
                        case 46:
                            Contact.ListBitCounter[5] = (byte)(Contact.ListBitCounter[5] | 63);
                            Contact.ListBitSequence[5] = (byte)(Contact.ListBitSequence[5] | 0x3F);
                            break;
                        case 47:
                            Contact.ListBitCounter[5] = (byte)(Contact.ListBitCounter[5] | 127);
                            Contact.ListBitSequence[5] = (byte)(Contact.ListBitSequence[5] | 0x7F);
                            break;

                    }
                }
                // Byte 6 needs only two bits, because 50 entries end at bit 1. A count of 49 gives
                // 0x01, and a count of 50 passes both tests and gives 0x03. Bytes 7 of both arrays
                // stay 0.
                if (ContactLinkedInfo.Count >= 49)
                {
                    Contact.ListBitCounter[6] = (byte)(Contact.ListBitCounter[6] | 1);
                    Contact.ListBitSequence[6] = (byte)(Contact.ListBitSequence[6] | 0x01);
                }
                if (ContactLinkedInfo.Count == 50)
                {
                    Contact.ListBitCounter[6] = (byte)(Contact.ListBitCounter[6] | 2);
                    Contact.ListBitSequence[6] = (byte)(Contact.ListBitSequence[6] | 0x02);
                }
            }
            
            // These header values are set the same way on every call, whatever the record count.
            Contact.Reserved1 = 0xFF;
            Contact.ListFirstIndex = 0; // List[0]은 list number가 1

            // Entry i gets ListNumber i+1 and NextIndex i+1, the array index of the entry after
            // it. The last entry's NextIndex is set to 0. With three records the NextIndex values
            // are 1, 2, 0. FormatAttr carries the call type code, and FormatMD is always 0x02.
            for (int i = 0; i < ContactLinkedInfo.Count; i++)
            {
                Contact.List[i].ListNumber = (byte)(i + 1);
                Contact.List[i].FormatMD = 0x02;
                Contact.List[i].Alias = ContactLinkedInfo[i].Alias;
                Contact.List[i].Identifier = ContactLinkedInfo[i].Identifier;
                Contact.List[i].FormatAttr = ContactLinkedInfo[i].Call_IDType;
                
                Contact.List[i].NextIndex = (byte)(i + 1);
                // LinkManager slot i takes record i and gets ListNumber i+1. The uploads only
                // accept ListNumber 1 to 50, so each packed slot is read back on a later upload.
                Contact.LinkManager[i] = ContactLinkedInfo[i];
                Contact.LinkManager[i].ListNumber = (byte)(i + 1);
                if (i == ContactLinkedInfo.Count-1)
                {
                    Contact.List[i].NextIndex = 0;
                }
            }
            return Contact;
        }

        /// <summary>
        /// On close, the freshly packed structure and the record list both go to the main window
        /// with CMD_QUERY_SERVICE_OPTION_DATA_ACK. This handler does not cancel the close.
        /// </summary>
        private void Contact_Closing(object sender, FormClosingEventArgs e)
        {
            MDIGarbeTia.MainInstance.MDI_ChildFormEvent(pd_DownLoad_ContactList(), ContactLinkedInfo, (byte)MDIContactCommand.CMD_QUERY_SERVICE_OPTION_DATA_ACK);
        }
        /// <summary>
        /// Performs the same rebuild as pd_UpLoad_ContactList, with the same slot filter, row
        /// layout and clearing on any exception. The difference is that no notices are sent to the
        /// main window for the loaded entries.
        /// </summary>
        public void pd_UpLoad_ContactListReEntry(stContact upload)
        {
            try
            {
                listView1.Items.Clear();
                ContactLinkedInfo.Clear();
                Encoding e = Encoding.GetEncoding(949);
                for (int i = 0; i < 50; i++)
                {
                    if (upload.LinkManager[i].ListNumber > 0 && upload.LinkManager[i].ListNumber <= 50)
                    {
                        ContactLinkedInfo.Add(upload.LinkManager[i]);
                        string[] name = e.GetString(upload.LinkManager[i].Alias).Split(new char[] { '\0' });
                        byte[] arry = new byte[4];
                        for (int ii = 0; ii < 3; ii++)
                        {
                            arry[ii] = upload.LinkManager[i].Identifier[ii];
                        }
                        // The three identifier bytes, with a zero top byte, are read back as an
                        // Int32. For example, 64 00 00 gives 100.
                        int ID = BitConverter.ToInt32(arry, 0);

                        int no = listView1.Items.Count + 1;
                        ListViewItem listItem = new ListViewItem(no.ToString());
                        // The type text mapping is the same as in pd_UpLoad_ContactList: 4, 5, 6
                        // and 11 get their names, and any other code leaves the type column empty.
                        switch (upload.LinkManager[i].Call_IDType)
                        {
                            case 4:
                                listItem.SubItems.Add(name[0]);
                                listItem.SubItems.Add("Group Call");
                                listItem.SubItems.Add(ID.ToString());
                                listItem.UseItemStyleForSubItems = false;
                                listItem.SubItems[2].BackColor = SystemColors.Control;
                                break;
                            case 5:
                                listItem.SubItems.Add(name[0]);
                                listItem.SubItems.Add("Individual Call");
                                listItem.SubItems.Add(ID.ToString());
                                listItem.UseItemStyleForSubItems = false;
                                listItem.SubItems[2].BackColor = SystemColors.Control;
                                break;
                            case 6:
                                listItem.SubItems.Add(name[0]);
                                listItem.SubItems.Add("All Call");
                                listItem.SubItems.Add(ID.ToString());
                                listItem.UseItemStyleForSubItems = false;
                                listItem.SubItems[2].BackColor = SystemColors.Control;
                                listItem.SubItems[3].BackColor = SystemColors.Control;
                                break;
                            case 11:
                                listItem.SubItems.Add(name[0]);
                                listItem.SubItems.Add("Duplex Call");
                                listItem.SubItems.Add(ID.ToString());
                                listItem.UseItemStyleForSubItems = false;
                                listItem.SubItems[2].BackColor = SystemColors.Control;
                                break;
                            default:
                                listItem.SubItems.Add(name[0]);
                                listItem.SubItems.Add(string.Empty);
                                listItem.SubItems.Add(ID.ToString());
                                break;
                        }
                        listView1.Items.Add(listItem);
                    }
                }
            }
            catch (Exception ex)
            {
                listView1.Items.Clear();
                ContactLinkedInfo.Clear();
            }
        }

        /// <summary>
        /// Adds a batch of Group Call contacts from RangeAddContact. The count comes from
        /// numericUpDown1 and the first identifier from nudCallID. Each entry gets the lowest free
        /// name "GrpCall N", with N counting up from 1, and the lowest free Group Call identifier
        /// from the start value upward. For example, on an empty list a count of 3 starting at 100
        /// gives GrpCall 1/100, GrpCall 2/101 and GrpCall 3/102.
        /// </summary>
        private void RangeGroupToolStripMenuItem_Click(object sender, EventArgs e)
        {

            string caption = "";
            int StartCnt = 1;
            int ID_Start_Num = 0;
            // The limit is tested once before the dialog. Inside the batch it is tested again
            // after each add.
            if (listView1.Items.Count >= 50)
            {
                MessageBox.Show("The Contact limit count was exceeded.", "CPS", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            RangeAddContact bb = new RangeAddContact();
            bb.textBox1.Text = "GrpCall";
            bb.textBox2.Text = "Group Call";
            if (bb.ShowDialog() == DialogResult.OK)
            {
                int rangecount = (int)bb.numericUpDown1.Value;
                // A count of zero or less ends the handler without adding anything.
                if (rangecount <= 0) return;
                ID_Start_Num = (int)bb.nudCallID.Value;
                for(int i = 0; i < rangecount; i++)
                {
                    // StartCnt is not advanced after an add. On the next pass the name just added
                    // is found in use, and the counter moves past it. Names already taken are also
                    // skipped: with GrpCall 2 present, a batch of three yields 1, 3 and 4.
                    caption = "GrpCall " + StartCnt;
                    while (!check_name(caption))
                        caption = "GrpCall " + (++StartCnt);
                    
                    // The identifier works the same way. The value just used fails check_id on the
                    // next pass and is raised by 1. Only Group Call rows block a value, so an
                    // Individual Call with the same number does not.
                    while (!check_id(ID_Start_Num, 0))
                    {
                        // Once the search reaches 16776415, a message is shown and the handler
                        // returns. Entries already added in this batch stay in place.
                        if (ID_Start_Num >= 16776415)
                        {
                            MessageBox.Show("ID MAX 16776415", "Call Identifier", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                        ID_Start_Num += 1;
                    }


                    int no = listView1.Items.Count + 1;
                    ListViewItem listItem = new ListViewItem(no.ToString());
                    // The row uses the generated caption, not the dialog's name text. The type
                    // text still comes from the dialog.
                    listItem.SubItems.Add(caption);
                    listItem.SubItems.Add(bb.textBox2.Text);
                    listItem.SubItems.Add(ID_Start_Num.ToString());
                    listItem.UseItemStyleForSubItems = false;
                    listItem.SubItems[2].BackColor = SystemColors.Control;
                    listView1.Items.Add(listItem);
                    
                    stContactLinkManagerInfo listLink = new stContactLinkManagerInfo();
                    listLink.Alias = new byte[14];
                    listLink.Identifier = new byte[3];
                    listLink.Call_IDType = 4;
                    byte[] arry = BitConverter.GetBytes(ID_Start_Num);
                    for (int ii = 0; ii < 3; ii++)
                    {
                        listLink.Identifier[ii] = arry[ii];
                    }
                    // The generated caption is also what goes into the alias, so the row and the
                    // record carry the same name.
                    byte[] name = Encoding.GetEncoding(949).GetBytes(caption);
                    Int32 Hookcnt = 0;
                    foreach (byte ss in name)
                    {
                        listLink.Alias[Hookcnt++] = ss;
                    }
                    ContactLinkedInfo.Add(listLink);

                    MDIGarbeTia.MainInstance.ChildMsghandller(listLink, (byte)MSGHEAD.MSG_CONTACT_INFO, (byte)ContactCommand.CONTACT_ADD, (byte)CPS_Message.MsgCreate, 0);
                    MDIGarbeTia.MainInstance.ChildMsghandller(listLink, (byte)MSGHEAD.MSG_CONTACT_INFO, (byte)ContactCommand.CONTACT_EN, (byte)CPS_Message.MsgCreate, 0);

                    // Because this is tested after each add, a batch that would pass 50 rows stops
                    // at exactly 50.
                    if (listView1.Items.Count >= 50)
                        break;
                }
            }
        }
        /// <summary>
        /// Returns true when no row's name column equals the given text exactly. The comparison is
        /// ordinal and case-sensitive. The range adds use it to pick a free generated name.
        /// </summary>
        public bool check_name(string name)
        {
            for (int i = 0; i < listView1.Items.Count; i++)
            {
                if (listView1.Items[i].SubItems[1].Text == name)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Returns true when no row of the chosen type has this identifier. Type 0 checks Group
        /// Call rows, 1 checks Individual Call rows and 2 checks Duplex Call rows. Any other type
        /// value matches nothing, so the result is true. The identifier column's text is compared
        /// with Id.ToString().
        /// </summary>
        public bool check_id(int Id, int type)
        {
            for (int i = 0; i < listView1.Items.Count; i++)
            {
                switch (type)
                {
                    case 0:
                        if ((listView1.Items[i].SubItems[3].Text == Id.ToString()) &&
                        (listView1.Items[i].SubItems[2].Text == "Group Call"))
                        {
                            return false;
                        }
                        break;
                    case 1:
                        if ((listView1.Items[i].SubItems[3].Text == Id.ToString()) &&
                        (listView1.Items[i].SubItems[2].Text == "Individual Call"))
                        {
                            return false;
                        }
                        break;
                    case 2:
                        if ((listView1.Items[i].SubItems[3].Text == Id.ToString()) &&
                        (listView1.Items[i].SubItems[2].Text == "Duplex Call"))
                        {
                            return false;
                        }
                        break;
                }
            }
            return true;
        }

        /// <summary>
        /// Range add for Individual Call entries, with type code 5, names "IndCall N" and
        /// identifiers checked with check_id type 1. It follows the same steps, 50-row limit and
        /// 16776415 stop as the group range add.
        /// </summary>
        private void rangePrivateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string caption = "";
            int StartCnt = 1;
            int ID_Start_Num = 0;
            if (listView1.Items.Count >= 50)
            {
                MessageBox.Show("The Contact limit count was exceeded.", "CPS", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            RangeAddContact bb = new RangeAddContact();
            bb.textBox1.Text = "IndCall";
            bb.textBox2.Text = "Individual Call";
            if (bb.ShowDialog() == DialogResult.OK)
            {
                int rangecount = (int)bb.numericUpDown1.Value;
                if (rangecount <= 0) return;
                ID_Start_Num = (int)bb.nudCallID.Value;
                for (int i = 0; i < rangecount; i++)
                {
                    caption = "IndCall " + StartCnt;
                    while (!check_name(caption))
                        caption = "IndCall " + (++StartCnt);
                    
                    // Only Individual Call rows block an identifier here.
                    while (!check_id(ID_Start_Num, 1))
                    {
                        if (ID_Start_Num >= 16776415)
                        {
                            MessageBox.Show("ID MAX 16776415", "Call Identifier", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                        ID_Start_Num += 1;
                    }

                    int no = listView1.Items.Count + 1;
                    ListViewItem listItem = new ListViewItem(no.ToString());
                    listItem.SubItems.Add(caption);
                    listItem.SubItems.Add(bb.textBox2.Text);
                    listItem.SubItems.Add(ID_Start_Num.ToString());
                    listItem.UseItemStyleForSubItems = false;
                    listItem.SubItems[2].BackColor = SystemColors.Control;
                    listView1.Items.Add(listItem);
                    stContactLinkManagerInfo listLink = new stContactLinkManagerInfo();
                    listLink.Alias = new byte[14];
                    listLink.Identifier = new byte[3];
                    listLink.Call_IDType = 5;
                    byte[] arry = BitConverter.GetBytes(ID_Start_Num);
                    for (int ii = 0; ii < 3; ii++)
                    {
                        listLink.Identifier[ii] = arry[ii];
                    }
                    byte[] name = Encoding.GetEncoding(949).GetBytes(caption);
                    Int32 Hookcnt = 0;
                    foreach (byte ss in name)
                    {
                        listLink.Alias[Hookcnt++] = ss;
                    }
                    ContactLinkedInfo.Add(listLink);

                    MDIGarbeTia.MainInstance.ChildMsghandller(listLink, (byte)MSGHEAD.MSG_CONTACT_INFO, (byte)ContactCommand.CONTACT_ADD, (byte)CPS_Message.MsgCreate, 0);
                    MDIGarbeTia.MainInstance.ChildMsghandller(listLink, (byte)MSGHEAD.MSG_CONTACT_INFO, (byte)ContactCommand.CONTACT_EN, (byte)CPS_Message.MsgCreate, 0);
                    if (listView1.Items.Count >= 50)
                        break;
                }
            }
        }

        /// <summary>
        /// Range add for Duplex Call entries, with type code 11, names "DupCall N" and identifiers
        /// checked with check_id type 2. The menu item wired to it is created hidden.
        /// </summary>
        private void rangePrivateDuplexToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string caption = "";
            int StartCnt = 1;
            int ID_Start_Num = 0;
            if (listView1.Items.Count >= 50)
            {
                MessageBox.Show("The Contact limit count was exceeded.", "CPS", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            RangeAddContact bb = new RangeAddContact();
            bb.textBox1.Text = "DupCall";
            bb.textBox2.Text = "Duplex Call";
            if (bb.ShowDialog() == DialogResult.OK)
            {
                int rangecount = (int)bb.numericUpDown1.Value;
                if (rangecount <= 0) return;
                ID_Start_Num = (int)bb.nudCallID.Value;
                for (int i = 0; i < rangecount; i++)
                {
                    caption = "DupCall " + StartCnt;
                    // Generated names skip any name in use on any row, the same way as in the
                    // other range adds.
                    while(!check_name(caption))
                        caption = "DupCall " + (++StartCnt);
                    
                    while (!check_id(ID_Start_Num, 2))
                    {
                        ID_Start_Num += 1;
                    }

                    int no = listView1.Items.Count + 1;
                    ListViewItem listItem = new ListViewItem(no.ToString());
                    listItem.SubItems.Add(caption);
                    listItem.SubItems.Add(bb.textBox2.Text);
                    listItem.SubItems.Add(ID_Start_Num.ToString());
                    listItem.UseItemStyleForSubItems = false;
                    listItem.SubItems[2].BackColor = SystemColors.Control;
                    listView1.Items.Add(listItem);
                    stContactLinkManagerInfo listLink = new stContactLinkManagerInfo();
                    listLink.Alias = new byte[14];
                    listLink.Identifier = new byte[3];
                    listLink.Call_IDType = 11;
                    byte[] arry = BitConverter.GetBytes(ID_Start_Num);
                    for (int ii = 0; ii < 3; ii++)
                    {
                        listLink.Identifier[ii] = arry[ii];
                    }
                    byte[] name = Encoding.GetEncoding(949).GetBytes(caption);
                    Int32 Hookcnt = 0;
                    foreach (byte ss in name)
                    {
                        listLink.Alias[Hookcnt++] = ss;
                    }
                    ContactLinkedInfo.Add(listLink);

                    MDIGarbeTia.MainInstance.ChildMsghandller(listLink, (byte)MSGHEAD.MSG_CONTACT_INFO, (byte)ContactCommand.CONTACT_ADD, (byte)CPS_Message.MsgCreate, 0);
                    MDIGarbeTia.MainInstance.ChildMsghandller(listLink, (byte)MSGHEAD.MSG_CONTACT_INFO, (byte)ContactCommand.CONTACT_EN, (byte)CPS_Message.MsgCreate, 0);
                    if (listView1.Items.Count >= 50)
                        break;
                }
            }
        }

        /// <summary>
        /// After confirmation, every record is reported with CONTACT_ADD and CONTACT_EN, MsgDelete
        /// and its index, from the highest index down to 0. Only after that are the records and
        /// rows cleared. Nothing is removed while the notices are being sent, so each index still
        /// points at its record.
        /// </summary>
        private void deleteAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string caption = "Delete All !!";
            string message = string.Empty;
            MessageBoxButtons buttons = MessageBoxButtons.YesNo;
            if (MessageBox.Show("Do you want to delete all items ?", caption, buttons) == DialogResult.Yes)
            {
                for (int i = ContactLinkedInfo.Count - 1; i >= 0; i--)
                {
                    MDIGarbeTia.MainInstance.ChildMsghandller(ContactLinkedInfo[i], (byte)MSGHEAD.MSG_CONTACT_INFO, (byte)ContactCommand.CONTACT_ADD, (byte)CPS_Message.MsgDelete, i);
                    MDIGarbeTia.MainInstance.ChildMsghandller(ContactLinkedInfo[i], (byte)MSGHEAD.MSG_CONTACT_INFO, (byte)ContactCommand.CONTACT_EN, (byte)CPS_Message.MsgDelete, i);
                }
                ContactLinkedInfo.Clear();
                listView1.Items.Clear();
            }
        }

        /// <summary>
        /// A double click on the list runs the same edit steps as the Edit menu item on the
        /// selected rows. It uses the same All Call refusal, the same name and identifier checks,
        /// and the same replacement of the records matched by the old name with MsgEdit notices.
        /// </summary>
        private void ListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if(listView1.SelectedItems.Count > 0)
            {
                for (int i = 0; i < listView1.SelectedItems.Count; i++)
                {
                    AddContact bb = new AddContact();
                    string ccalltype = "";
                    string id = "";
                    bb.Text = "Edit";
                    bb.textBox1.Text = listView1.SelectedItems[i].SubItems[1].Text;
                    bb.textBox2.Text = listView1.SelectedItems[i].SubItems[2].Text;
                    id = listView1.SelectedItems[i].SubItems[3].Text;
                    // The All Call row is refused by its identifier text, and the loop ends there.
                    if (listView1.SelectedItems[i].SubItems[3].Text == "16777215")
                    {
                        MessageBox.Show("All call cannot be edited.", "CPS", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    bb.numericUpDown1.Value = decimal.Parse(listView1.SelectedItems[i].SubItems[3].Text);
                    if (bb.ShowDialog() == DialogResult.OK)
                    {
                        for (int i1 = 0; i1 < listView1.Items.Count; i1++)
                        {
                            // A name clash counts only when the user changed the name, because the
                            // selected row still holds its old name during this scan.
                            if (listView1.Items[i1].SubItems[1].Text == bb.textBox1.Text && listView1.SelectedItems[i].SubItems[1].Text != bb.textBox1.Text)
                            {
                                MessageBox.Show("The name is already in use.", "CPS", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                return;
                            }
                            else
                            {
                                switch (bb.textBox2.Text)
                                {
                                    case "Group Call":
                                        if ((listView1.Items[i1].SubItems[3].Text == bb.numericUpDown1.Value.ToString()) &&
                                        (listView1.Items[i1].SubItems[2].Text == "Group Call"))
                                        {

                                            if (listView1.Items[i1].SubItems[3].Text == id)
                                            {
                                                break;
                                            }

                                            MessageBox.Show("The Identifier is already in use.", "CPS", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                            return;

                                        }
                                        break;
                                    case "Individual Call":
                                        if ((listView1.Items[i1].SubItems[3].Text == bb.numericUpDown1.Value.ToString()) &&
                                        (listView1.Items[i1].SubItems[2].Text == "Individual Call"))
                                        {

                                            if (listView1.Items[i1].SubItems[3].Text == id)
                                            {
                                                break;
                                            }

                                            MessageBox.Show("The Identifier is already in use.", "CPS", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                            return;

                                        }
                                        break;
                                    case "Duplex Call":
                                        if ((listView1.Items[i1].SubItems[3].Text == bb.numericUpDown1.Value.ToString()) &&
                                        (listView1.Items[i1].SubItems[2].Text == "Duplex Call"))
                                        {

                                            if (listView1.Items[i1].SubItems[3].Text == id)
                                            {
                                                break;
                                            }

                                            MessageBox.Show("The Identifier is already in use.", "CPS", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                            return;

                                        }
                                        break;
                                }
                            }
                        }
                        // The old name is captured before the row is overwritten. It is used to
                        // find the matching records below.
                        string s = listView1.SelectedItems[i].SubItems[1].Text;

                        listView1.SelectedItems[i].SubItems[1].Text = bb.textBox1.Text;
                        listView1.SelectedItems[i].SubItems[2].Text = bb.textBox2.Text;
                        listView1.SelectedItems[i].SubItems[3].Text = bb.numericUpDown1.Value.ToString();

                        stContactLinkManagerInfo listLink = new stContactLinkManagerInfo();
                        listLink.Alias = new byte[14];
                        listLink.Identifier = new byte[3];
                        byte[] arry = BitConverter.GetBytes((Int32)bb.numericUpDown1.Value);

                        // The type code comes from the type text: 4, 5, 6 or 11, as in
                        // editToolStripMenuItem_Click.
                        switch (bb.textBox2.Text)
                        {
                            case "Group Call":
                                listLink.Call_IDType = 4;
                                break;
                            case "Individual Call":
                                listLink.Call_IDType = 5;
                                break;
                            case "All Call":
                                listLink.Call_IDType = 6;
                                break;
                            case "Duplex Call":
                                listLink.Call_IDType = 11;
                                break;
                        }
                        for (int ii = 0; ii < 3; ii++)
                        {
                            listLink.Identifier[ii] = arry[ii];
                        }
                        Encoding ascii = Encoding.GetEncoding(949);
                        byte[] name = ascii.GetBytes(bb.textBox1.Text);
                        Int32 Hookcnt = 0;
                        foreach (byte ss in name)
                        {
                            listLink.Alias[Hookcnt++] = ss;
                        }

                        // Each record whose alias decodes, up to its first zero, to the old name
                        // is replaced and reported with MsgEdit and its index.
                        for (int ii = 0; ii < ContactLinkedInfo.Count; ii++)
                        {
                            string[] tempname = ascii.GetString(ContactLinkedInfo[ii].Alias).Split(new char[] { '\0' });

                            if (s == tempname[0])
                            {
                                ContactLinkedInfo[ii] = listLink;
                                MDIGarbeTia.MainInstance.ChildMsghandller(listLink, (byte)MSGHEAD.MSG_CONTACT_INFO, (byte)ContactCommand.CONTACT_ADD, (byte)CPS_Message.MsgEdit, ii);
                                MDIGarbeTia.MainInstance.ChildMsghandller(listLink, (byte)MSGHEAD.MSG_CONTACT_INFO, (byte)ContactCommand.CONTACT_EN, (byte)CPS_Message.MsgEdit, ii);
                            }
                        }
                    }
                }
            }
        }
    }
}
