/*
 * Edits ten predefined messages and a separate quick text for a radio, converting between Korean
 * EUC-KR (code page 949) bytes and a two-column list view. The upload methods decode the device
 * structures into the list rows and the parallel Msg_List. A text longer than 32 bytes is split:
 * its first 32 bytes sit in a stPreDefinedMsg room and the rest sit in the matching
 * stPreDefinedMsg2nd room. The download methods rebuild both structures from the list rows and
 * PreDefined_QuickText, and the closing handler hands them to the main window. Clicking a row, or
 * pressing Enter on it, lays the hidden textBox1 over its text cell; TextChanged mirrors each
 * keystroke into the row, and Leave checks the byte length for RadioModel, then commits or
 * restores.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using System.Collections.Generic;

namespace GarbeTia
{
    public class QuickText : Form
    {
        stPreDefinedMsg download = new stPreDefinedMsg();
        stPreDefinedMsg2nd download2nd = new stPreDefinedMsg2nd();
        /// <summary>
        /// Written by both download methods into QuickTextData and into the eleventh overflow room;
        /// an empty string or the literal "None" means nothing is written.
        /// </summary>
        string PreDefined_QuickText = string.Empty;
        /// <summary>
        /// One entry per list row, with an index equal to the row index, so it must always hold ten
        /// entries; it is sent whole to the main window.
        /// </summary>
        List<string> Msg_List;
        /// <summary>
        /// Set by Escape so that Leave restores _editOrigText instead of committing; Leave clears
        /// it again.
        /// </summary>
        private bool _cancelEdit = false;
        /// <summary>
        /// curItem, curSbItem and editRow are set by the click and Enter handlers before the editor
        /// opens, and TextChanged and Leave write through them.
        /// </summary>
        private ListViewItem curItem;
        private ListViewItem.ListViewSubItem curSbItem;
        /// <summary>
        /// Cell text from before the edit, put back on Escape or when the entry is too long.
        /// </summary>
        private string _editOrigText = string.Empty;
        ListView listView1;
        private int editRow;
        ColumnHeader columnHeader1;
        ColumnHeader columnHeader2;
        TextBox textBox1;  // 편집용 TB
        Encoding euckr;
        int euckrCodepage = 949;
        GeneralButton gb = null;
        /// <summary>
        /// True only while Leave runs, so that Leave's own clearing of textBox1 is not mirrored
        /// into the cell by TextChanged.
        /// </summary>
        bool textLeaveCheck = false;
        /// <summary>
        /// Selects the byte limit: 80 for model 2, 32 for models 0, 1 and 3 to 8; other values
        /// match no case in any switch.
        /// </summary>
        private sbyte RadioModel;
        public DataGetEventHandler DataSendEvent;
        private IContainer components = null;

        /// <summary>
        /// Only stores the text; it reaches the device structures on the next download call.
        /// </summary>
        public void UpdateQuickText(string text) {
            PreDefined_QuickText = text;
        }

        public QuickText(sbyte model)
        {
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.UserPaint, true);

            // Must run before any use of listView1 or textBox1.
            InitializeComponent();
            Msg_List = new List<string>();

            euckr = Encoding.GetEncoding(euckrCodepage);

            textBox1.Hide();

            // Rows are numbered 1 to 10, and each gets an empty Msg_List entry so that row idx-1
            // and entry idx-1 stay aligned.
            for (int idx = 1; idx < 11; idx++)
            {
                ListViewItem list1 = new ListViewItem(idx.ToString());
                list1.SubItems.Add("");
                listView1.Items.Add(list1);
                //for text box default empty.
                string text = string.Empty;
                Msg_List.Add(text);
            }
            RadioModel = model;

            // MaxLength counts characters, not bytes, so the byte limit is checked again in
            // KeyPress and Leave; unlisted models keep the 80 set in InitializeComponent.
            switch (RadioModel) {
                case 0:
                case 1:
                case 3:
                case 4:
                case 5:
                case 6:
                case 7:
                case 8:
                    textBox1.MaxLength = 32;
                    break;
                case 2: /* QM190 */
                    textBox1.MaxLength = 80;
                    break;
            }
        }

        private void Dmr_Msg_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A text still being edited is first left, as Enter leaves it, so that Leave's length
            // check applies to it.
            if (this.textBox1.Visible) listView1.Focus();
            // Sends both rebuilt structures under QuickText_FormClose; the first holds up to 32
            // bytes and the full length of each text, the second holds the overflow bytes.
            MDIGarbeTia.MainInstance.MDI_ChildFormEvent(pd_Download_PreDefinedMessage(), pd_Download_RemainingPreDefinedMessage(), (int)MDIGarbeTia.MDI_MsgEventState.QuickText_FormClose);
        }

        /// <summary>
        /// Decodes the ten messages like pd_Upload_PreDefinedMessage, but takes the quick text from
        /// the caller instead of the structure and sends nothing to the main window.
        /// </summary>
        public void pd_Upload_PreDefinedMessageReEntry(stPreDefinedMsg upload, stPreDefinedMsg2nd upload2, string QickText) {
            this.PreDefined_QuickText = QickText;

            listView1.Items.Clear();
            Msg_List.Clear();

            Encoding euckr = Encoding.GetEncoding(949);

            try {
                // msg_data_offset steps by 2 through PreDefinedMsgInfo and reads only the even
                // bytes, which hold lengths; the download puts the row number in each odd byte.
                int msg_data_offset = 0, data2nd_offset = 0;
                for (int idx = 1; idx < 11; idx++) {
                    byte msg_size = upload.PreDefinedMsgInfo[msg_data_offset];
                    // Example: a length of 45 takes 32 bytes from the room and bytes 32 to 44 from
                    // the overflow room's MsgData[0..12]. The rest of the 80-byte buffer stays
                    // zero, so the split at the first NUL drops the padding. A length above 80
                    // runs past the buffer and lands in the catch.
                    if (msg_size > 32) {
                        byte[] pre_defined_msg = new byte[80];
                        Array.Copy(upload.PreDefinedMsgRoom[idx - 1].MsgData, pre_defined_msg, 32);
                        data2nd_offset = 0;
                        for (int msg2nd = 32; msg2nd < msg_size; msg2nd++) {
                            pre_defined_msg[msg2nd] = upload2.RemainingPreDefinedMsgRoom[idx - 1].MsgData[data2nd_offset++];
                        }
                        string[] toprint = euckr.GetString(pre_defined_msg).Split('\0');

                        ListViewItem list1 = new ListViewItem(idx.ToString());
                        list1.SubItems.Add(toprint[0]);
                        listView1.Items.Add(list1);
                        Msg_List.Add(toprint[0]);
                    } else {
                        // A text of 32 bytes or fewer comes from the room alone, cut at its first
                        // NUL.
                        string[] toprint = euckr.GetString(upload.PreDefinedMsgRoom[idx - 1].MsgData).Split('\0');
                        ListViewItem list1 = new ListViewItem(idx.ToString());
                        list1.SubItems.Add(toprint[0]);
                        listView1.Items.Add(list1);
                        Msg_List.Add(toprint[0]);
                    }
                    msg_data_offset += 2;
                }
            } catch {
                PreDefined_QuickText = string.Empty;
                listView1.Items.Clear();
                Msg_List.Clear();
                for (int idx = 1; idx < 11; idx++) {
                    ListViewItem list1 = new ListViewItem(idx.ToString());
                    list1.SubItems.Add("");
                    listView1.Items.Add(list1);
                    //for text box default empty.
                    string text = string.Empty;
                    Msg_List.Add(text);
                }
            }
        }

        /// <summary>
        /// Resets only the rows; Msg_List and PreDefined_QuickText keep their values.
        /// </summary>
        public void pd_Upload_Init() {
            listView1.Items.Clear();
            for (int idx = 1; idx < 11; idx++) {
                ListViewItem list1 = new ListViewItem(idx.ToString());
                list1.SubItems.Add("");
                listView1.Items.Add(list1);
            }
        }
        /// <summary>
        /// After decoding the rows, decodes the quick text and reports to the main window in two
        /// steps: first the quick text under MDI_QuickText_Init, then Msg_List under
        /// MDI_Update_Predefined_MessageList.
        /// </summary>
        public void pd_Upload_PreDefinedMessage(stPreDefinedMsg upload, stPreDefinedMsg2nd upload2)
        {
            // Cleared here and not set from the decoded quick text, which goes only to the main
            // window; only UpdateQuickText and the re-entry upload store a non-empty value.
            PreDefined_QuickText = string.Empty;

            listView1.Items.Clear();
            Msg_List.Clear();

            Encoding euckr = Encoding.GetEncoding(949);

            try
            {
                int msg_data_offset = 0, data2nd_offset = 0;
                for (int idx = 1; idx < 11; idx++) {
                    byte msg_size = upload.PreDefinedMsgInfo[msg_data_offset];
                    if (msg_size > 32)
                    {
                        byte[] pre_defined_msg = new byte[80];
                        Array.Copy(upload.PreDefinedMsgRoom[idx - 1].MsgData, pre_defined_msg, 32);
                        data2nd_offset = 0;
                        for (int msg2nd = 32; msg2nd < msg_size; msg2nd++)
                        {
                            pre_defined_msg[msg2nd] = upload2.RemainingPreDefinedMsgRoom[idx - 1].MsgData[data2nd_offset++];
                        }
                        string[] toprint = euckr.GetString(pre_defined_msg).Split('\0');

                        ListViewItem list1 = new ListViewItem(idx.ToString());
                        list1.SubItems.Add(toprint[0]);
                        listView1.Items.Add(list1);
                        Msg_List.Add(toprint[0]);
                    }
                    else
                    {
                        string[] toprint = euckr.GetString(upload.PreDefinedMsgRoom[idx - 1].MsgData).Split('\0');
                        ListViewItem list1 = new ListViewItem(idx.ToString());
                        list1.SubItems.Add(toprint[0]);
                        listView1.Items.Add(list1);
                        Msg_List.Add(toprint[0]);
                    }
                    msg_data_offset += 2;
                }

                if (upload.QuickTextLenth > 0)
                {                    
                    // A quick text over 32 bytes takes its tail from overflow room 10, the slot
                    // that pd_Download_RemainingPreDefinedMessage fills for it.
                    if (upload.QuickTextLenth > 32)
                    {
                        byte[] Msg = new byte[80];
                        Array.Copy(upload.QuickTextData, Msg, 32);
                        data2nd_offset = 0;
                        for (int msg2nd = 32; msg2nd < upload.QuickTextLenth; msg2nd++)
                        {
                            Msg[msg2nd] = upload2.RemainingPreDefinedMsgRoom[10].MsgData[data2nd_offset++];
                        }
                        string[] toprint = euckr.GetString(Msg).Split('\0');
                        MDIGarbeTia.MainInstance.ChildMsghandller(toprint[0], (int)MDIGarbeTia.MDI_MsgState.MDI_QuickText_Init, 1, 0, 0);
                    }
                    else
                    {
                        string[] toprint = euckr.GetString(upload.QuickTextData).Split('\0');
                        MDIGarbeTia.MainInstance.ChildMsghandller(toprint[0], (int)MDIGarbeTia.MDI_MsgState.MDI_QuickText_Init, 1, 0, 0);

                    }
                }
                else
                {
                    // With a zero length, the still-empty PreDefined_QuickText is sent, so the
                    // main window always gets an init message.
                    MDIGarbeTia.MainInstance.ChildMsghandller(PreDefined_QuickText, (int)MDIGarbeTia.MDI_MsgState.MDI_QuickText_Init, 1, 0, 0);
                }
                MDIGarbeTia.MainInstance.ChildMsghandller(Msg_List, (int)MDIGarbeTia.MDI_MsgState.MDI_Update_Predefined_MessageList, 1, 0, 0);
            }
            catch {
                PreDefined_QuickText = string.Empty;

                listView1.Items.Clear();
                Msg_List.Clear();
                for (int idx = 1; idx < 11; idx++) {
                    ListViewItem list1 = new ListViewItem(idx.ToString());
                    list1.SubItems.Add("");
                    listView1.Items.Add(list1);
                    //for text box default empty.
                    string text = string.Empty;
                    Msg_List.Add(text);
                }
                MDIGarbeTia.MainInstance.ChildMsghandller(PreDefined_QuickText, (int)MDIGarbeTia.MDI_MsgState.MDI_QuickText_Init, 1, 0, 0);
                MDIGarbeTia.MainInstance.ChildMsghandller(Msg_List, (int)MDIGarbeTia.MDI_MsgState.MDI_Update_Predefined_MessageList, 1, 0, 0);
            }
        }
        
        /// <summary>
        /// Builds eleven 48-byte overflow rooms: rooms 0 to 9 take bytes 32 onward of each row's
        /// EUC-KR text, and room 10 takes those of the quick text, while shorter texts leave zeros.
        /// Example: a 50-byte text puts bytes 32 to 49 into MsgData[0..17]. There is no catch here,
        /// so a text over 80 bytes throws to the caller.
        /// </summary>
        public stPreDefinedMsg2nd pd_Download_RemainingPreDefinedMessage() {
            int msg_data_offset = 0;
            download2nd = new stPreDefinedMsg2nd();
            download2nd.RemainingPreDefinedMsgRoom = new stMsgRoomData2nd[11];

            for (int i = 0; i < 10; i++) {
                download2nd.RemainingPreDefinedMsgRoom[i].MsgData = new byte[48];
                if (listView1.Items[i].SubItems[1].Text != string.Empty) {
                    byte[] dbytes = euckr.GetBytes(listView1.Items[i].SubItems[1].Text);
                    if (dbytes.Length > 32) {
                        msg_data_offset = 0;
                        for (int j = 32; j < dbytes.Length; j++) {
                            download2nd.RemainingPreDefinedMsgRoom[i].MsgData[msg_data_offset++] = dbytes[j];
                        }
                    }
                }
            }
            download2nd.RemainingPreDefinedMsgRoom[10].MsgData = new byte[48];
            if (PreDefined_QuickText != "None" && PreDefined_QuickText != string.Empty) {
                byte[] dbytes = euckr.GetBytes(PreDefined_QuickText);
                if (dbytes.Length > 32) {
                    msg_data_offset = 0;
                    for (int j = 32; j < dbytes.Length; j++) {
                        download2nd.RemainingPreDefinedMsgRoom[10].MsgData[msg_data_offset++] = dbytes[j];
                    }
                }
            }
            return download2nd;
        }

        /// <summary>
        /// Builds the main structure: PreDefinedMsgInfo holds a pair for each row (encoded length,
        /// row number 1 to 10), and each room holds at most the first 32 bytes. The stored length
        /// is the full length, so a value above 32 tells the upload side to read the rest from the
        /// overflow structure.
        /// </summary>
        public stPreDefinedMsg pd_Download_PreDefinedMessage()
        {
            download = new stPreDefinedMsg();
            download.PreDefinedMsgInfo = new byte[20];
            download.PreDefinedMsg_Reserved = new byte[11];
            download.PreDefinedMsgRoom = new stMsgRoomData[10];
            download.QuickTextData = new byte[32];

            Encoding euckr = Encoding.GetEncoding(949);            
            
            try
            {
                int msg_data_offset = 0;                
                int msg_info_offset = 0;
                for (int idx = 0; idx < 10; idx++)
                {
                    download.PreDefinedMsgRoom[idx].MsgData = new byte[32];
                    // An empty row stores length 0, and its room stays all zeros.
                    if (listView1.Items[idx].SubItems[1].Text == string.Empty) {
                        download.PreDefinedMsgInfo[msg_info_offset] = 0;
                        download.PreDefinedMsgInfo[msg_info_offset + 1] = (Byte)(idx + 1);
                    } else {
                        byte[] dbytes = euckr.GetBytes(listView1.Items[idx].SubItems[1].Text);
                        msg_data_offset = 0;
                        foreach (byte tmp in dbytes) {
                            download.PreDefinedMsgRoom[idx].MsgData[msg_data_offset++] = tmp;
                            // Stops at 32 so that the room is not overrun; the excess travels in
                            // the overflow structure.
                            if (msg_data_offset >= 32) {
                                break;
                            }
                        }
                        // The byte cast keeps only the low 8 bits, so a 300-byte text would be
                        // stored as 44.
                        download.PreDefinedMsgInfo[msg_info_offset] = (Byte)dbytes.Length;
                        download.PreDefinedMsgInfo[msg_info_offset + 1] = (Byte)(idx + 1);
                    }
                    msg_info_offset += 2;
                }

                // With no quick text, QuickTextData stays zeros and QuickTextLenth keeps its
                // default.
                if (PreDefined_QuickText != "None" && PreDefined_QuickText != string.Empty) {
                    byte[] dbytes = euckr.GetBytes(PreDefined_QuickText);
                    msg_data_offset = 0;
                    foreach (byte tmp in dbytes) {
                        download.QuickTextData[msg_data_offset++] = tmp;
                        if (msg_data_offset >= 32) {
                            break;
                        }
                    }
                    download.QuickTextLenth = (Byte)dbytes.Length;
                }
            }
            catch
            {}
            return download;
        }

        /// <summary>
        /// A click outside any row returns at once; editRow is recorded even if the click then
        /// misses a sub-item.
        /// </summary>
        private void ListView_MouseClick(object sender, MouseEventArgs e)
        {
            curItem = listView1.GetItemAt(e.X, e.Y);
            if (curItem == null)
                return;

            int row = listView1.Items.IndexOf(curItem);
            editRow = row;

            curSbItem = curItem.GetSubItemAt(e.X, e.Y);
            if (curSbItem == null)
                return;

            int col = curItem.SubItems.IndexOf(curSbItem);

            int Left = curSbItem.Bounds.Left + 2;
            int Width = curSbItem.Bounds.Width;

            // Only the Text column (index 1) can be edited, since the condition reduces to col !=
            // 1.
            if ((col == 0) || (col != 1))
                return;
            else {
                // Sub-item bounds are relative to the list view, so its position is added, with a
                // 2-pixel shift right, to place the editor over the cell.
                textBox1.SetBounds(Left + listView1.Left, curSbItem.Bounds.Top + listView1.Top, Width, curSbItem.Bounds.Height);
                // Saved before textBox1.Text is set, because setting it fires TextChanged, which
                // writes into curSbItem and Msg_List[editRow].
                _editOrigText = curSbItem.Text;

                // For an empty cell, textBox1 is cleared explicitly only when the row above has
                // text; otherwise it keeps its current content, which Leave resets to "" after
                // each edit.
                if (String.IsNullOrEmpty(curSbItem.Text)) {
                    if (row > 0 && listView1.Items[row - 1].SubItems[1].Text != "")
                        textBox1.Text = "";
                } else
                    textBox1.Text = curSbItem.Text;

                textBox1.Show();

                textBox1.Focus();
            }
        }

        /// <summary>
        /// Escape marks the edit cancelled and hides the editor. Return moves focus to the list
        /// view, which raises Leave and commits the text before the editor is cleared here.
        /// </summary>
        private void text_KeyDown(object sender, KeyEventArgs e)
        {
            Keys key = e.KeyCode;
            switch (key)
            {
                case Keys.Escape:
                    e.Handled = true;
                    _cancelEdit = true;
                    textBox1.Hide();
                    break;
                case Keys.Return:
                    listView1.Focus();
                    textBox1.Text = "";
                    _cancelEdit = false;
                    break;
                default:                    
                    if (e.KeyCode == Keys.V && (e.Modifiers == Keys.Control))
                        MessageBox.Show("ctrl-V");
                    break;
            }
        }
        private void text_Leave(object sender, EventArgs e)
        {
            // Set first so that the clearing near the end does not write "" into the cell and
            // Msg_List.
            textLeaveCheck = true;
            textBox1.Hide();

            if (_cancelEdit == false) {
                // Length is measured in EUC-KR bytes: 20 Hangul characters make 40 bytes, which
                // the 32-byte models reject even though that is under MaxLength.
                byte[] dbytes = euckr.GetBytes(textBox1.Text);

                switch (RadioModel) {
                    case 0:
                    case 1:
                    case 3:
                    case 4:
                    case 5:
                    case 6:
                    case 7:
                    case 8:
                        // Reverting matters because TextChanged has already written the long text
                        // into the cell and Msg_List.
                        if (dbytes.Length > 32) {
                            MessageBox.Show("Message input error !!", "CPS", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            curSbItem.Text = _editOrigText;
                            Msg_List[editRow] = _editOrigText;
                        } else {
                            curSbItem.Text = textBox1.Text;
                            Msg_List[editRow] = textBox1.Text;
                            // Only an accepted edit is reported to the main window; models outside
                            // 0 to 8 match no case, so they keep what TextChanged wrote and send
                            // nothing.
                            MDIGarbeTia.MainInstance.ChildMsghandller(Msg_List, (int)MDIGarbeTia.MDI_MsgState.MDI_Update_Predefined_MessageList, 1, 0, 0);
                        }
                        break;
                    case 2:
                        if (dbytes.Length > 80) {
                            MessageBox.Show("Message input error !!", "CPS", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            curSbItem.Text = _editOrigText;
                            Msg_List[editRow] = _editOrigText;
                        } else {
                            curSbItem.Text = textBox1.Text;
                            Msg_List[editRow] = textBox1.Text;
                            MDIGarbeTia.MainInstance.ChildMsghandller(Msg_List, (int)MDIGarbeTia.MDI_MsgState.MDI_Update_Predefined_MessageList, 1, 0, 0);
                        }
                        break;
                }
            } else {
                // Cancelled by Escape: both the cell and Msg_List get back the text from before
                // the edit.
                curSbItem.Text = _editOrigText;
                Msg_List[editRow] = _editOrigText;
            }
            textBox1.Text = "";
            _cancelEdit = false;
            textLeaveCheck = false;
            listView1.Focus();
        }

        /// <summary>
        /// Counts bytes with Encoding.Default, which may differ from the EUC-KR used by Leave, and
        /// refuses a typed character once the total would reach the limit. At 30 bytes, a 2-byte
        /// character gives 32, which is at least 32, so it is blocked. Backspace (char 8) always
        /// passes.
        /// </summary>
        private void text_KeyPress(object sender, KeyPressEventArgs e) {
            e.Handled = false;            

            TextBox text_f = sender as TextBox;

            switch (RadioModel) {
                case 0:
                case 1:
                case 3:
                case 4:
                case 5:
                case 6:
                case 7:
                case 8:
                    if (text_f != null) {
                        int s = Encoding.Default.GetByteCount(text_f.Text);
                        int c = Encoding.Default.GetByteCount(e.KeyChar.ToString());

                        if ((s + c) >= 32) {
                            e.Handled = true;
                            if (e.KeyChar == 8)
                                e.Handled = false;
                        }
                    }
                    break;
                case 2:
                    if (text_f != null) {
                        int s = Encoding.Default.GetByteCount(text_f.Text);
                        int c = Encoding.Default.GetByteCount(e.KeyChar.ToString());

                        if ((s + c) >= 80) {
                            e.Handled = true;
                            if (e.KeyChar == 8)
                                e.Handled = false;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Enter on the selected row opens the editor over its Text column, with the same setup
        /// order as a mouse click.
        /// </summary>
        private void ListView_KeyDown(object sender, KeyEventArgs e)
        {
            Keys key = e.KeyCode;
            if (key == Keys.Return)
            {
                if (listView1.SelectedItems.Count > 0)
                {
                    if (listView1.SelectedItems != null)
                    {
                        curItem = listView1.SelectedItems[0];
                        if (curItem == null)
                            return;
                        int row = listView1.Items.IndexOf(curItem);
                        editRow = row;

                        curSbItem = listView1.SelectedItems[0].SubItems[1];

                        int col = curItem.SubItems.IndexOf(curSbItem);

                        int Left = curSbItem.Bounds.Left + 2;
                        int Width = curSbItem.Bounds.Width;

                        textBox1.SetBounds(Left + listView1.Left, curSbItem.Bounds.Top + listView1.Top, Width, curSbItem.Bounds.Height);
                        _editOrigText = curSbItem.Text;

                        if (String.IsNullOrEmpty(curSbItem.Text)) {
                            if (row > 0 && listView1.Items[row - 1].SubItems[1].Text != "")
                                textBox1.Text = "";
                        } else
                            textBox1.Text = curSbItem.Text;

                        textBox1.Show();

                        textBox1.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Switching to a 32-byte model cuts each row's cell to its first 32 bytes; Msg_List and
        /// the quick text keep their full text. Model 2 leaves the rows untouched.
        /// </summary>
        public void pd_Update_SelectModel(sbyte model) {
            RadioModel = model;
            switch (RadioModel) {
                case 0:
                case 1:
                case 3:
                case 4:
                case 5:
                case 6:
                case 7:
                case 8:
                    for (int idx = 1; idx < 11; idx++) {                        
                        byte[] dbytes = euckr.GetBytes(listView1.Items[idx - 1].SubItems[1].Text);
                        if (dbytes.Length > 32) {
                            listView1.Items[idx - 1].SubItems[1].Text = "";
                            byte[] msgs = new byte[32];
                            for (int j = 0; j < 32; j++) msgs[j] = dbytes[j];
                            string[] toprint = euckr.GetString(msgs).Split('\0');
                            listView1.Items[idx - 1].SubItems[1].Text = toprint[0];
                        }
                    }
                    textBox1.MaxLength = 32;
                    break;
                case 2:
                    textBox1.MaxLength = 80;                    
                    break;
            }
        }

        /// <summary>
        /// Mirrors each change into the cell and Msg_List while editing, except during Leave. Each
        /// change creates a new GeneralButton of the QuickText type, with the static
        /// DataDefine.QuickNewButton raised only around its constructor, and passes it the list.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e) {
            if (textLeaveCheck == false) {
                curSbItem.Text = textBox1.Text;
                Msg_List[editRow] = textBox1.Text;
                DataDefine.QuickNewButton = true;
                gb = new GeneralButton((int)DataDefine.GeneralButtonType.QuickText);
                DataDefine.QuickNewButton = false;
                gb.UpdateMessageList(Msg_List);
            }          
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// textBox1 is added to Controls before the docked listView1, which places it in front so
        /// that the editor shows above the cells; the handlers above are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(QuickText));
            this.listView1 = new ListView();
            this.columnHeader1 = new ColumnHeader();
            this.columnHeader2 = new ColumnHeader();
            this.textBox1 = new TextBox();
            this.SuspendLayout();
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new ColumnHeader[] {
                this.columnHeader1,
                this.columnHeader2});
            this.listView1.Dock = DockStyle.Fill;
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.Location = new Point(0, 0);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.Size = new Size(606, 501);
            this.listView1.TabIndex = 0;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = View.Details;
            this.listView1.KeyDown += new KeyEventHandler(this.ListView_KeyDown);
            this.listView1.MouseClick += new MouseEventHandler(this.ListView_MouseClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "No";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Text";
            this.columnHeader2.Width = 500;
            // 
            // textBox1
            // 
            this.textBox1.Location = new Point(62, 37);
            this.textBox1.MaxLength = 80;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(501, 21);
            this.textBox1.TabIndex = 1;
            this.textBox1.TextChanged += new EventHandler(this.textBox1_TextChanged);
            this.textBox1.KeyDown += new KeyEventHandler(this.text_KeyDown);
            this.textBox1.KeyPress += new KeyPressEventHandler(this.text_KeyPress);
            this.textBox1.Leave += new EventHandler(this.text_Leave);
            // 
            // QuickText
            // 
            this.AutoScaleDimensions = new SizeF(7F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new Size(606, 501);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.listView1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "QuickText";
            this.Text = "Quick Text";
            this.FormClosing += new FormClosingEventHandler(this.Dmr_Msg_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
