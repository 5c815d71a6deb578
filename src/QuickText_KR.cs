/*
 * Edits ten numbered preset messages and a quick text, and turns them into and out of Korean code
 * page 949 byte blocks exchanged with the main window. The upload methods decode each message from
 * a 32-byte main slot, plus overflow bytes from a second block when the stored length exceeds 32,
 * and fill the list view and Msg_List in the same row order. The download methods reverse this by
 * splitting each encoded row at byte 32. Editing goes through one hidden text box placed over the
 * clicked or Enter-selected message cell: TextChanged copies each change into the row, and Leave
 * checks the byte length against the radio model's limit, then commits or restores the text.
 * RadioModel, set in the constructor or in pd_Update_SelectModel, picks a limit of 32 or 80 bytes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace GarbeTia
{
    public partial class QuickText_KR : Form
    {
        public DataGetEventHandler DataSendEvent;

        /// <summary>
        /// Rebuilt by each download call and returned to the caller, so every call replaces the
        /// previous instance.
        /// </summary>
        private stPreDefinedMsg download;
        private stPreDefinedMsg2nd download2nd;
        private List<string> Msg_List;
        /// <summary>
        /// Set by Escape before the box is hidden, so that Leave restores _editOrigText instead of
        /// checking and committing the typed text.
        /// </summary>
        private bool _cancelEdit = false;
        /// <summary>
        /// Text of the cell when the edit opened; Leave puts it back on cancel or when the byte
        /// limit is exceeded.
        /// </summary>
        private string _editOrigText = string.Empty;
        /// <summary>
        /// Row, cell and row index of the message being edited. They are set when an edit opens by
        /// click or by Enter, and TextChanged and Leave use them; editRow indexes Msg_List, which
        /// stays aligned with the list view rows.
        /// </summary>
        private ListViewItem curItem;
        private ListViewItem.ListViewSubItem curSbItem;
        private int editRow;
        private Encoding euckr;
        private GeneralButton_KR gb;
        /// <summary>
        /// True only while Leave runs, so clearing the box at its end does not let TextChanged
        /// write an empty string into the edited row.
        /// </summary>
        private bool textLeaveCheck = false;
        /// <summary>
        /// Model 2 allows 80 bytes per message and models 0, 1 and 3 to 8 allow 32; any other value
        /// matches no case in the switches below.
        /// </summary>
        private sbyte RadioModel;
        private string PreDefined_QuickText = string.Empty;

        /// <summary>
        /// In code page 949 each Hangul syllable takes two bytes and each ASCII character one; the
        /// byte-length checks here use it, except KeyPress, which counts with Encoding.Default.
        /// </summary>
        private int euckrCodepage = 949;

        public QuickText_KR(sbyte model)
        {
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.UserPaint, true);

            InitializeComponent();

            Msg_List = new List<string>();

            euckr = Encoding.GetEncoding(euckrCodepage);

            this.textBox1.Hide();

            // Seeds ten empty rows and ten matching empty Msg_List entries, so editRow indexes
            // both lists the same way before any upload.
            for (int i = 1; i < 11; i++)
            {
                ListViewItem item = new ListViewItem(i.ToString());
                item.SubItems.Add("");
                listView1.Items.Add(item);

                string tempstring = string.Empty;
                Msg_List.Add(tempstring);

            }

            RadioModel = model;

            // MaxLength counts characters while the limit is in bytes: twenty Hangul syllables fit
            // MaxLength 32 but encode to 40 bytes, so Leave rejects them. A model outside these
            // cases keeps the designer's 80.
            switch (RadioModel)
            {
                case 0:
                case 1:
                case 3:
                case 4:
                case 5:
                case 6:
                case 7:
                case 8:
                    this.textBox1.MaxLength = 32;
                    break;

                case 2:
                    this.textBox1.MaxLength = 80;
                    break;

            }

        }

        private void Dmr_Msg_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A text still being edited is first left, as Enter leaves it, so that Leave's length
            // check applies to it.
            if (this.textBox1.Visible) listView1.Focus();
            // Closing hands both blocks to the main window under QuickText_FormClose: ten 32-byte main slots
            // plus the quick text, then the overflow bytes past 32 for each message.
            MDIGarbeTia_KR.MainInstance.MDI_ChildFormEvent(pd_Download_PreDefinedMessage(), pd_Download_RemainingPreDefinedMessage(), (int)MDIGarbeTia.MDI_MsgEventState.QuickText_FormClose);
        }

        /// <summary>
        /// Refills the rows from the stored blocks the same way pd_Upload_PreDefinedMessage does,
        /// but takes the quick text from the caller and sends nothing to the main window.
        /// </summary>
        public void pd_Upload_PreDefinedMessageReEntry(stPreDefinedMsg upload, stPreDefinedMsg2nd upload2, string QickText)
        {
            PreDefined_QuickText = QickText;

            this.listView1.Items.Clear();
            Msg_List.Clear();
            Encoding euckr = Encoding.GetEncoding(949);

            try
            {
                int start1 = 0;
                int start2 = 0;
                for (int i = 1; i < 11; i++)
                {
                    // PreDefinedMsgInfo holds a two-byte pair per message, length then row number,
                    // so start1 steps by 2 and reads the length of message i at offset 2(i-1).
                    byte LenthCheck = upload.PreDefinedMsgInfo[start1];

                    // A message longer than 32 bytes is rebuilt in an 80-byte buffer. For length
                    // 45, bytes 0 to 31 come from the main slot and bytes 32 to 44 from positions
                    // 0 to 12 of overflow slot i-1. A length above 80 indexes past the buffer, and
                    // the exception lands in the catch below.
                    if (LenthCheck > 32)
                    {
                        byte[] DataBuffer = new byte[80];
                        Array.Copy(upload.PreDefinedMsgRoom[i - 1].MsgData, DataBuffer, 32);

                        start2 = 0;
                        for (int j = 32; j < LenthCheck; j++)
                        {
                            DataBuffer[j] = upload2.RemainingPreDefinedMsgRoom[i - 1].MsgData[start2++];
                        }

                        // Unused buffer bytes are zero, so splitting on NUL and keeping the first
                        // part drops the padding.
                        string[] splite = euckr.GetString(DataBuffer).Split('\0');

                        ListViewItem item = new ListViewItem(i.ToString());
                        item.SubItems.Add(splite[0]);
                        listView1.Items.Add(item);

                        Msg_List.Add(splite[0]);
                    }
                    else
                    {

                        string[] splite = euckr.GetString(upload.PreDefinedMsgRoom[i - 1].MsgData).Split('\0');

                        ListViewItem item = new ListViewItem(i.ToString());
                        item.SubItems.Add(splite[0]);
                        listView1.Items.Add(item);

                        Msg_List.Add(splite[0]);
                    }

                    start1 += 2;
                }


            }
            catch
            {

                // Any failure discards whatever was decoded so far and leaves ten empty rows and
                // an empty quick text, so the download methods still find ten rows.
                PreDefined_QuickText = string.Empty;

                this.listView1.Items.Clear();
                Msg_List.Clear();

                for (int i = 1; i < 11; i++)
                {
                    ListViewItem item = new ListViewItem(i.ToString());
                    item.SubItems.Add("");
                    listView1.Items.Add(item);

                    string tempstring = string.Empty;
                    Msg_List.Add(tempstring);

                }

            }


        }

        /// <summary>
        /// Resets the list view to ten empty rows; Msg_List is left as it is.
        /// </summary>
        public void pd_Upload_Init()
        {
            this.listView1.Items.Clear();

            for (int i = 1; i < 11; i++)
            {
                ListViewItem item = new ListViewItem(i.ToString());
                item.SubItems.Add("");
                listView1.Items.Add(item);
            }

        }

        /// <summary>
        /// Only the stored field changes; pd_Download_PreDefinedMessage encodes this value as the
        /// quick text.
        /// </summary>
        public void UpdateQuickText(string text)
        {
            PreDefined_QuickText = text;
        }

        public void pd_Upload_PreDefinedMessage(stPreDefinedMsg upload, stPreDefinedMsg2nd upload2)
        {

            // The field is cleared here, and the quick text decoded below goes only to the main
            // window; the field itself changes again only through UpdateQuickText or the re-entry
            // upload.
            PreDefined_QuickText = string.Empty;

            this.listView1.Items.Clear();
            Msg_List.Clear();

            Encoding euckr = Encoding.GetEncoding(949);

            try
            {
                int start1 = 0;
                int start2 = 0;
                for (int i = 1; i < 11; i++)
                {
                    byte LenthCheck = upload.PreDefinedMsgInfo[start1];

                    if (LenthCheck > 32)
                    {
                        byte[] DataBuffer = new byte[80];
                        Array.Copy(upload.PreDefinedMsgRoom[i - 1].MsgData, DataBuffer, 32);

                        start2 = 0;
                        for (int j = 32; j < LenthCheck; j++)
                        {
                            DataBuffer[j] = upload2.RemainingPreDefinedMsgRoom[i - 1].MsgData[start2++];
                        }

                        string[] splite = euckr.GetString(DataBuffer).Split('\0');

                        ListViewItem item = new ListViewItem(i.ToString());
                        item.SubItems.Add(splite[0]);
                        listView1.Items.Add(item);

                        Msg_List.Add(splite[0]);
                    }
                    else
                    {

                        string[] splite = euckr.GetString(upload.PreDefinedMsgRoom[i - 1].MsgData).Split('\0');

                        ListViewItem item = new ListViewItem(i.ToString());
                        item.SubItems.Add(splite[0]);
                        listView1.Items.Add(item);

                        Msg_List.Add(splite[0]);
                    }

                    start1 += 2;
                }


                // The quick text uses the same split as a message: its length is in
                // QuickTextLenth, its first 32 bytes in QuickTextData and its overflow in the
                // eleventh overflow slot, index 10.
                if (upload.QuickTextLenth > 0)
                {
                    if (upload.QuickTextLenth > 32)
                    {
                        byte[] DataBuffer = new byte[80];
                        Array.Copy(upload.QuickTextData, DataBuffer, 32);

                        start2 = 0;
                        for (int j = 32; j < upload.QuickTextLenth; j++)
                        {
                            DataBuffer[j] = upload2.RemainingPreDefinedMsgRoom[10].MsgData[start2++];
                        }

                        string[] splite = euckr.GetString(DataBuffer).Split('\0');

                        MDIGarbeTia_KR.MainInstance.ChildMsghandller(splite[0], (int)MDIGarbeTia.MDI_MsgState.MDI_QuickText_Init, 1, 0, 0);
                    }
                    else
                    {
                        string[] splite = euckr.GetString(upload.QuickTextData).Split('\0');

                        MDIGarbeTia_KR.MainInstance.ChildMsghandller(splite[0], (int)MDIGarbeTia.MDI_MsgState.MDI_QuickText_Init, 1, 0, 0);
                    }


                }
                else
                {
                    // With no stored quick text, the just-cleared empty field is sent, so the main
                    // window's quick text is reset.
                    MDIGarbeTia_KR.MainInstance.ChildMsghandller(PreDefined_QuickText, (int)MDIGarbeTia.MDI_MsgState.MDI_QuickText_Init, 1, 0, 0);
                }
                // The quick text is passed with MDI_QuickText_Init and the message list with MDI_Update_Predefined_MessageList. It runs
                // on both the success and the failure path so the main window always gets both.
                MDIGarbeTia_KR.MainInstance.ChildMsghandller(Msg_List, (int)MDIGarbeTia.MDI_MsgState.MDI_Update_Predefined_MessageList, 1, 0, 0);

            }
            catch
            {

                // As in the re-entry upload, a failure leaves ten empty rows and an empty quick
                // text, and the main window is then told of both, as on success.
                PreDefined_QuickText = string.Empty;

                this.listView1.Items.Clear();
                Msg_List.Clear();

                for (int i = 1; i < 11; i++)
                {
                    ListViewItem item = new ListViewItem(i.ToString());
                    item.SubItems.Add("");
                    listView1.Items.Add(item);

                    string tempstring = string.Empty;
                    Msg_List.Add(tempstring);

                }

                MDIGarbeTia_KR.MainInstance.ChildMsghandller(PreDefined_QuickText, (int)MDIGarbeTia.MDI_MsgState.MDI_QuickText_Init, 1, 0, 0);
                MDIGarbeTia_KR.MainInstance.ChildMsghandller(Msg_List, (int)MDIGarbeTia.MDI_MsgState.MDI_Update_Predefined_MessageList, 1, 0, 0);

            }

        }

        /// <summary>
        /// Builds the overflow block as eleven 48-byte slots: ten for the rows and index 10 for the
        /// quick text, each holding the bytes past the first 32 of the encoded text. 48 is 80 minus
        /// 32, so an 80-byte message fills its slot exactly, while rows of 32 bytes or fewer leave
        /// their slot all zero.
        /// </summary>
        public stPreDefinedMsg2nd pd_Download_RemainingPreDefinedMessage()
        {
            int start = 0;
            download2nd = new stPreDefinedMsg2nd();
            download2nd.RemainingPreDefinedMsgRoom = new stMsgRoomData2nd[11];

            for (int i = 0; i < 10; i++)
            {
                download2nd.RemainingPreDefinedMsgRoom[i].MsgData = new byte[48];

                // Reads the list view cells, not Msg_List, and needs at least ten rows; nothing
                // here catches an exception.
                if (listView1.Items[i].SubItems[1].Text != string.Empty)
                {

                    byte[] temp = euckr.GetBytes(listView1.Items[i].SubItems[1].Text);

                    if (temp.Length > 32)
                    {
                        start = 0;

                        for (int j = 32; j < temp.Length; j++)
                        {
                            download2nd.RemainingPreDefinedMsgRoom[i].MsgData[start++] = temp[j];
                        }
                    }
                }
            }

            download2nd.RemainingPreDefinedMsgRoom[10].MsgData = new byte[48];

            if (PreDefined_QuickText != "None" || PreDefined_QuickText != string.Empty)
            {
                // A 50-byte quick text puts its bytes 32 to 49 at positions 0 to 17 of slot 10.
                byte[] temp = euckr.GetBytes(PreDefined_QuickText);

                if (temp.Length > 32)
                {
                    start = 0;

                    for (int j = 32; j < temp.Length; j++)
                    {
                        download2nd.RemainingPreDefinedMsgRoom[10].MsgData[start++] = temp[j];
                    }
                }
            }

            return download2nd;
        }

        /// <summary>
        /// Builds the main block. For each row, the first 32 encoded bytes go into its slot, and
        /// the info pair records the full byte length and the row number 1 to 10; an empty row
        /// records length 0 but still gets its number. The full length, not 32, is what tells the
        /// upload methods to fetch overflow bytes.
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
                int start = 0; int start2 = 0;

                for (int i = 0; i < 10; i++)
                {
                    download.PreDefinedMsgRoom[i].MsgData = new byte[32];

                    if (listView1.Items[i].SubItems[1].Text == string.Empty)
                    {
                        download.PreDefinedMsgInfo[start2] = 0;
                        download.PreDefinedMsgInfo[start2 + 1] = (byte)(i + 1);
                    }
                    else
                    {
                        byte[] temp;

                        temp = euckr.GetBytes(listView1.Items[i].SubItems[1].Text);
                        start = 0;

                        foreach (byte temps in temp)
                        {
                            download.PreDefinedMsgRoom[i].MsgData[start++] = temps;
                            // Copying stops at 32 bytes; pd_Download_RemainingPreDefinedMessage
                            // carries the rest.
                            if (start >= 32) break;
                        }

                        download.PreDefinedMsgInfo[start2] = (byte)temp.Length;
                        download.PreDefinedMsgInfo[start2 + 1] = (byte)(i + 1);
                    }
                    start2 += 2;
                }

                // The quick text is encoded only when it is neither empty nor the placeholder "미
                // 설정"; otherwise QuickTextLenth stays 0 and QuickTextData all zero.
                if (PreDefined_QuickText != "미 설정" && PreDefined_QuickText != string.Empty)
                {
                    byte[] temp;
                    temp = euckr.GetBytes(PreDefined_QuickText);
                    start = 0;

                    foreach (byte temps in temp)
                    {
                        download.QuickTextData[start++] = temps;
                        if (start >= 32) break;
                    }
                    download.QuickTextLenth = (byte)temp.Length;
                }

            }
            catch { }


            // After an exception, the partly filled block is still returned.
            return download;
        }

        /// <summary>
        /// Opens the in-place editor only for a click on the message column. Hit-testing finds the
        /// row and then the cell, and the text box is placed over the cell's bounds, shifted by the
        /// list view's position and indented 2 pixels.
        /// </summary>
        private void ListView_MouseClick(object sender, MouseEventArgs e)
        {
            this.curItem = this.listView1.GetItemAt(e.X, e.Y);

            if (curItem == null) return;

            int index = listView1.Items.IndexOf(curItem);

            editRow = index;

            this.curSbItem = curItem.GetSubItemAt(e.X, e.Y);
            if (curSbItem == null) return;
            int colIndex = curItem.SubItems.IndexOf(curSbItem);

            int X = curSbItem.Bounds.Left + 2;
            int Width = curSbItem.Bounds.Width;

            if(colIndex !=0)
            {
                if (colIndex == 1)
                {
                    this.textBox1.SetBounds(X + listView1.Left, curSbItem.Bounds.Top + listView1.Top, Width, curSbItem.Bounds.Height);
                    // Saved before the box text is set, because setting it fires TextChanged,
                    // which writes into the cell.
                    _editOrigText = curSbItem.Text;
                    if (string.IsNullOrEmpty(curSbItem.Text))
                    {
                        if(index > 0 && listView1.Items[index-1].SubItems[1].Text != "")
                            this.textBox1.Text = "";

                    }
                    else
                        this.textBox1.Text = curSbItem.Text;

                    // Focus must follow Show; the edit then ends when the box loses focus and
                    // Leave runs.
                    this.textBox1.Show();
                    this.textBox1.Focus();
                }
            }
        }

        private void text_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter and Escape both end the edit by taking focus from the box; only the
            // _cancelEdit flag tells Leave whether to commit or restore.
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    // Focus moves first so that Leave commits the typed text before the box is
                    // cleared.
                    listView1.Focus();
                    textBox1.Text = "";
                    this._cancelEdit = false;
                    break;
                // The flag is set before Hide, because hiding the focused box ends the edit
                // through Leave, which reads the flag.
                case Keys.Escape:
                    e.Handled = true;
                    this._cancelEdit = true;
                    this.textBox1.Hide();
                    break;
                default:

                    if(e.KeyCode ==Keys.V && e.Modifiers == Keys.Control)
                    {
                        MessageBox.Show("ctrl-V");
                    }

                    break;
            }
        }

        /// <summary>
        /// Hides the box, then either commits the typed text after a byte-length check and sends
        /// Msg_List to the main window, or restores _editOrigText on cancel.
        /// </summary>
        private void text_Leave(object sender, EventArgs e)
        {
            this.textLeaveCheck = true;
            this.textBox1.Hide();

            if (!this._cancelEdit)
            {
                // Byte count in code page 949: 16 Hangul syllables make 32 bytes and pass the
                // 32-byte limit, while 17 make 34 and fail.
                byte[] temp = euckr.GetBytes(textBox1.Text);

                switch (RadioModel)
                {

                    case 0:
                    case 1:
                    case 3:
                    case 4:
                    case 5:
                    case 6:
                    case 7:
                    case 8:

                        // Text over the limit is rejected and the row gets back the text it had
                        // before the edit, which TextChanged has already overwritten.
                        if (temp.Length > 32)
                        {
                            MessageBox.Show("메시지 입력오류 !!", "CPS", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            curSbItem.Text = _editOrigText;
                            Msg_List[editRow] = _editOrigText;
                        }
                        else
                        {
                            curSbItem.Text = textBox1.Text;
                            Msg_List[editRow] = textBox1.Text;
                            MDIGarbeTia_KR.MainInstance.ChildMsghandller(Msg_List, (int)MDIGarbeTia.MDI_MsgState.MDI_Update_Predefined_MessageList, 1, 0, 0);
                        }

                        break;
                    // Model 2 uses the same check with the 80-byte limit. A model outside both
                    // cases neither commits nor restores, so the cell keeps what TextChanged
                    // wrote.
                    case 2:

                        if (temp.Length > 80)
                        {
                            MessageBox.Show("메시지 입력오류 !!", "CPS", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            curSbItem.Text = _editOrigText;
                            Msg_List[editRow] = _editOrigText;
                        }
                        else
                        {
                            curSbItem.Text = textBox1.Text;
                            Msg_List[editRow] = textBox1.Text;
                            MDIGarbeTia_KR.MainInstance.ChildMsghandller(Msg_List, (int)MDIGarbeTia.MDI_MsgState.MDI_Update_Predefined_MessageList, 1, 0, 0);
                        }

                        break;
                }

            }
            else
            {
                curSbItem.Text = _editOrigText;
                Msg_List[editRow] = _editOrigText;
            }

            // Cleared while textLeaveCheck is still true, so TextChanged does not copy the empty
            // string into the row; the flags are then reset for the next edit.
            this.textBox1.Text = "";
            this._cancelEdit = false;
            this.textLeaveCheck = false;
            listView1.Focus();
        }

        /// <summary>
        /// Blocks a typed key once the byte count of the current text plus the key reaches the
        /// limit of 32 or 80, counted with Encoding.Default. Backspace, char 8, is let through so
        /// the text can still be shortened. Under the 32-byte limit, 30 bytes of text and a 2-byte
        /// key sum to 32 and block the key. Pasted text is not counted here, so Leave's check still
        /// applies to it.
        /// </summary>
        private void text_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = false;

            TextBox tbObj = sender as TextBox;

            switch (RadioModel)
            {


                case 0:
                case 1:
                case 3:
                case 4:
                case 5:
                case 6:
                case 7:
                case 8:
                    if (tbObj != null)
                    {

                        int textLength = Encoding.Default.GetByteCount(tbObj.Text);
                        int KeyLength = Encoding.Default.GetByteCount(e.KeyChar.ToString());

                        if ((textLength + KeyLength) >= 32)
                        {
                            e.Handled = true;

                            if (e.KeyChar == 8)
                            {
                                e.Handled = false;
                                return;
                            }
                        }
                    }
                    break;


                case 2:
                    if (tbObj != null)
                    {
                        int textLength = Encoding.Default.GetByteCount(tbObj.Text);
                        int KeyLength = Encoding.Default.GetByteCount(e.KeyChar.ToString());

                        if ((textLength + KeyLength) >= 80)
                        {
                            e.Handled = true;

                            if (e.KeyChar == 8)
                                e.Handled = false; ;

                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Enter on a selected row opens the editor on its message cell, as a click on that cell
        /// does; with nothing selected it does nothing.
        /// </summary>
        private void ListView_KeyDown(object sender, KeyEventArgs e)
        {
            Keys key = e.KeyCode;

            if (key == Keys.Enter)
            {
                if (listView1.SelectedItems.Count <= 0 || listView1.SelectedItems == null) return;
                curItem = listView1.SelectedItems[0];

                if (curItem == null) return;

                int index = listView1.Items.IndexOf(curItem);
                editRow = index;

                this.curSbItem = listView1.SelectedItems[0].SubItems[1];
                int colIndex = curItem.SubItems.IndexOf(curSbItem);

                int X = curSbItem.Bounds.Left + 2;
                int Width = curSbItem.Bounds.Width;

                this.textBox1.SetBounds(X + listView1.Left, curSbItem.Bounds.Top + listView1.Top, Width, curSbItem.Bounds.Height);
                _editOrigText = curSbItem.Text;
                if (string.IsNullOrEmpty(curSbItem.Text))
                {
                    if (index > 0 && listView1.Items[index - 1].SubItems[1].Text != "")
                        this.textBox1.Text = "";
                }
                else
                    this.textBox1.Text = curSbItem.Text;

                this.textBox1.Show();
                this.textBox1.Focus();

            }

        }

        /// <summary>
        /// Changes the model. For the 32-byte models it warns, then cuts every row whose encoded
        /// text exceeds 32 bytes to its first 32 bytes and decodes them again, so a 40-byte row
        /// keeps bytes 0 to 31. Only the list view cells are cut; the download methods read those
        /// cells, so the shortened text is what gets sent.
        /// </summary>
        public void pd_Update_SelectModel(sbyte model)
        {
            RadioModel = model;

            switch (RadioModel)
            {

                case 0:
                case 1:
                case 3:
                case 4:
                case 5:
                case 6:
                case 7:
                case 8:
                    MessageBox.Show("메시지 길이가 최대 범위를 벗어나면 해당 문자는 삭제됩니다.", "CPS", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                    for (int i = 1; i < 11; i++)
                    {
                        byte[] temp = euckr.GetBytes(listView1.Items[i - 1].SubItems[1].Text);

                        if (temp.Length > 32)
                        {
                            byte[] buff = new byte[32];

                            for (int j = 0; j < 32; j++)
                                buff[j] = temp[j];

                            string[] aa = euckr.GetString(buff).Split('\0');

                            listView1.Items[i - 1].SubItems[1].Text = aa[0];
                        }
                    }
                    this.textBox1.MaxLength = 32;

                    break;

                case 2:

                    this.textBox1.MaxLength = 80;

                    break;

            }

        }

        /// <summary>
        /// While an edit is open, every change is mirrored into the cell and Msg_List and passed to
        /// a new GeneralButton_KR through UpdateMessageList. DataDefine.QuickNewButton is true only
        /// while that object is constructed.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            if (textLeaveCheck == false)
            {
                curSbItem.Text = textBox1.Text;
                Msg_List[editRow] = textBox1.Text;
                DataDefine.QuickNewButton = true;
                gb = new GeneralButton_KR(0);
                DataDefine.QuickNewButton = false;
                gb.UpdateMessageList(Msg_List);
            }
        }
    }
}
