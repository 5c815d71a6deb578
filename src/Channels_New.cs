using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace GarbeTia
{
    /// <summary>
    /// The channel editor: a table of the radio's channels. Each add, edit and delete goes to the
    /// main window as a channel message (MDI_MsgState.MDI_ChannelList, 1, 0/1/2, index), which
    /// keeps the channel list and hands it to the forms that mirror it. Digital channels
    /// (AreaOtherOptions 0x40) have a contact (LinkManager) and an RX group list (GroupList); any
    /// channel may have one of the enabled emergency systems of its kind.
    /// </summary>
    public class Channels_New : Form
    {
        protected readonly DataGridView grid = new DataGridView { Name = "dgvChannels", Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
        protected readonly FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 };
        protected readonly List<stChannelData> channels = new List<stChannelData>();
        private readonly List<string> contactNames = new List<string>();
        private readonly List<string> groupNames = new List<string>();
        private readonly bool korean;
        private readonly sbyte model;
        private bool loading;
        private static readonly Encoding cp949 = Encoding.GetEncoding(949);

        public Channels_New(sbyte model) : this(model, false)
        {
        }

        protected Channels_New(sbyte model, bool korean)
        {
            this.model = model;
            this.korean = korean;
            Name = korean ? "Channels_NewKr" : "Channels_New";
            Text = korean ? "채널" : "Channels";
            ClientSize = new System.Drawing.Size(760, 420);
            grid.Columns.Add("ColumnNo", "No.");
            grid.Columns.Add("ColumnAlias", korean ? "채널 이름" : "Channel Alias");
            grid.Columns.Add(Combo("ColumnMode", korean ? "모드" : "Mode", Mode(false), Mode(true)));
            grid.Columns.Add("ColumnRx", korean ? "수신 주파수" : "RX Freq. [MHz]");
            grid.Columns.Add("ColumnTx", korean ? "송신 주파수" : "TX Freq. [MHz]");
            grid.Columns.Add(Combo("ColumnColorCode", korean ? "컬러코드" : "Color Code", Enumerable.Range(0, 16).Select(i => i.ToString()).ToArray()));
            grid.Columns.Add(Combo("ColumnContact", korean ? "연락처" : "Contact"));
            grid.Columns.Add(Combo("ColumnGroupList", korean ? "수신 그룹 목록" : "RX Group List"));
            grid.Columns.Add(Combo("ColumnEmergency", korean ? "비상 시스템" : "Emergency System"));
            grid.Columns[0].ReadOnly = true;
            grid.CellValueChanged += (s, e) => { if (!loading && e.RowIndex >= 0) Edit(e.RowIndex); };
            grid.CurrentCellDirtyStateChanged += (s, e) => { if (grid.CurrentCell is DataGridViewComboBoxCell) grid.CommitEdit(DataGridViewDataErrorContexts.Commit); };
            grid.DataError += (s, e) => e.ThrowException = false;
            // A value picked and not yet committed reaches the main window when the editor closes (and before a Write).
            FormClosing += (s, e) => grid.EndEdit();
            AddButton("btAdd", korean ? "추가" : "Add", (s, e) => Add(NewChannel(Last())));
            AddButton("btDelete", korean ? "삭제" : "Delete", (s, e) => Delete());
            Controls.Add(grid);
            Controls.Add(buttons);
        }

        private static DataGridViewComboBoxColumn Combo(string name, string header, params string[] items)
        {
            DataGridViewComboBoxColumn column = new DataGridViewComboBoxColumn { Name = name, HeaderText = header, FlatStyle = FlatStyle.Flat };
            column.Items.AddRange(items);
            return column;
        }

        protected void AddButton(string name, string text, EventHandler click)
        {
            Button button = new Button { Name = name, Text = text, AutoSize = true };
            button.Click += click;
            buttons.Controls.Add(button);
        }

        private string Mode(bool digital) => digital ? (korean ? "디지털" : "Digital") : (korean ? "아날로그" : "Analog");

        private string None => korean ? "미 설정" : "None";

        private static string Alias(byte[] alias) => cp949.GetString(alias).Split('\0')[0];

        /// <summary>Model codes 0, 3, 5 and 7 are the 136-174 MHz radios, the others 400-470 MHz.</summary>
        protected decimal[] FrequencyTable => new sbyte[] { 0, 3, 5, 7 }.Contains(model) ? DataDefine.SimpleFreqTable100 : DataDefine.SimpleFreqTable400;

        /// <summary>Loads the main window's channels, contacts and RX group lists.</summary>
        public void pd_UpLoad_ChannelList(List<stChannelData> channel, List<stContactLinkManagerInfo> contact, List<stGroupListData> groupList)
        {
            channels.Clear();
            channels.AddRange(channel);
            contactNames.Clear();
            contactNames.AddRange(contact.Select(c => Alias(c.Alias)));
            groupNames.Clear();
            groupNames.AddRange(groupList.Select(g => Alias(g.GroupListAlias)));
            Fill();
        }

        /// <summary>A contact added (0), edited (1) or deleted (2) at idx; channels keep pointing at the same contacts.</summary>
        public void UpdateContactList(stContactLinkManagerInfo contact, sbyte type, int idx)
        {
            MDIGarbeTia.Apply(contactNames, type, idx, Alias(contact.Alias));
            RenumberContacts(channels, type, idx);
            Fill();
        }

        /// <summary>An RX group list added (0), renamed (1) or deleted (2) at idx.</summary>
        public void UpdateGroupList(stGroupListData groupList, sbyte type, int idx)
        {
            MDIGarbeTia.Apply(groupNames, type, idx, Alias(groupList.GroupListAlias));
            RenumberGroupLists(channels, type, idx);
            Fill();
        }

        /// <summary>After contact idx is deleted (type 2), the channels keep pointing at the same contacts.</summary>
        public static void RenumberContacts(List<stChannelData> channels, int type, int idx)
        {
            Renumber(channels, type, idx, ch => ch.LinkManager & 0x7F, (ch, n) => { ch.LinkManager = (byte)((ch.LinkManager & 0x80) | n); return ch; });
        }

        /// <summary>After RX group list idx is deleted (type 2), the channels keep pointing at the same lists.</summary>
        public static void RenumberGroupLists(List<stChannelData> channels, int type, int idx)
        {
            Renumber(channels, type, idx, ch => ch.GroupList, (ch, n) => { ch.GroupList = (byte)n; return ch; });
        }

        /// <summary>
        /// Applies a deletion from a numbered list to the channels' 1-based numbers into it: a
        /// deleted entry's channels get none, later entries move down one.
        /// </summary>
        private static void Renumber(List<stChannelData> channels, int type, int idx, Func<stChannelData, int> get, Func<stChannelData, int, stChannelData> set)
        {
            if (type != (int)CPS_Message.MsgDelete)
                return;
            for (int i = 0; i < channels.Count; i++)
            {
                int n = get(channels[i]);
                if (n > idx)
                    channels[i] = set(channels[i], n == idx + 1 ? 0 : n - 1);
            }
        }

        /// <summary>Refreshes the emergency choices after an analog emergency system was enabled or disabled.</summary>
        public void EmgFlagChange()
        {
            Fill();
        }

        /// <summary>Refreshes the emergency choices after a digital emergency system was enabled or disabled.</summary>
        public void EmgFlagChangeD()
        {
            Fill();
        }

        private void Fill()
        {
            loading = true;
            int current = grid.CurrentCell?.RowIndex ?? -1, column = grid.CurrentCell?.ColumnIndex ?? 1;
            grid.Rows.Clear();
            for (int i = 0; i < channels.Count; i++)
            {
                stChannelData ch = channels[i];
                bool digital = (ch.AreaOtherOptions & 0x40) == 0x40;
                DataGridViewRow row = grid.Rows[grid.Rows.Add()];
                row.Cells["ColumnNo"].Value = (i + 1).ToString();
                row.Cells["ColumnAlias"].Value = Alias(ch.ChannelAlias);
                row.Cells["ColumnMode"].Value = Mode(digital);
                row.Cells["ColumnRx"].Value = (ch.RxFrequency / 1000000M).ToString("0.00000", CultureInfo.InvariantCulture);
                row.Cells["ColumnTx"].Value = (ch.TxFrequency / 1000000M).ToString("0.00000", CultureInfo.InvariantCulture);
                row.Cells["ColumnColorCode"].Value = ch.ColorCode.ToString();
                Choose(row, "ColumnContact", digital ? contactNames : new List<string>(), ch.LinkManager & 0x7F);
                Choose(row, "ColumnGroupList", digital ? groupNames : new List<string>(), ch.GroupList);
                int[] flags = digital ? DataDefine.EmgFlagD : DataDefine.EmgFlag;
                List<string> systems = Enumerable.Range(1, 8).Select(n => flags[n - 1] == 1 ? Emergency(n) : null).ToList();
                Choose(row, "ColumnEmergency", systems, ch.Alarm == 1 ? ch.AlarmIndex : 0);
            }
            if (current >= 0 && current < grid.Rows.Count)
                grid.CurrentCell = grid.Rows[current].Cells[column];
            loading = false;
        }

        private string Emergency(int n) => (korean ? "비상 " : "Emergency ") + n;

        /// <summary>Offers none and the named entries (a null entry is not offered) and picks the 1-based number n.</summary>
        private void Choose(DataGridViewRow row, string column, List<string> names, int n)
        {
            DataGridViewComboBoxCell cell = (DataGridViewComboBoxCell)row.Cells[column];
            cell.Items.Clear();
            cell.Items.Add(None);
            cell.Items.AddRange(names.Where(name => name != null).ToArray());
            cell.Value = n > 0 && n <= names.Count && names[n - 1] != null ? names[n - 1] : None;
        }

        private static int Number(DataGridViewRow row, string column, List<string> names)
        {
            return names.IndexOf((string)row.Cells[column].Value) + 1;
        }

        /// <summary>Reads a row back into its channel, or puts the row back as it was when a value is wrong.</summary>
        private void Edit(int index)
        {
            DataGridViewRow row = grid.Rows[index];
            stChannelData ch = channels[index];
            string alias = (string)row.Cells["ColumnAlias"].Value ?? string.Empty;
            decimal rx, tx;
            if (alias == string.Empty || cp949.GetByteCount(alias) > 12 ||
                channels.Where((c, i) => i != index && Alias(c.ChannelAlias) == alias).Any() ||
                !decimal.TryParse((string)row.Cells["ColumnRx"].Value, NumberStyles.Number, CultureInfo.InvariantCulture, out rx) ||
                !decimal.TryParse((string)row.Cells["ColumnTx"].Value, NumberStyles.Number, CultureInfo.InvariantCulture, out tx) || rx <= 0 || tx <= 0 || rx > 2000 || tx > 2000)
            {
                BeginInvoke((Action)Fill);
                return;
            }
            ch.ChannelAlias = new byte[12];
            cp949.GetBytes(alias).CopyTo(ch.ChannelAlias, 0);
            bool digital = (string)row.Cells["ColumnMode"].Value == Mode(true);
            ch.AreaOtherOptions = (byte)(digital ? ch.AreaOtherOptions | 0x40 : ch.AreaOtherOptions & ~0x40);
            ch.RxFrequency = (int)(rx * 1000000M);
            ch.TxFrequency = (int)(tx * 1000000M);
            ch.ColorCode = byte.Parse((string)row.Cells["ColumnColorCode"].Value);
            ch.LinkManager = (byte)(digital ? Number(row, "ColumnContact", contactNames) : 0);
            ch.GroupList = (byte)(digital ? Number(row, "ColumnGroupList", groupNames) : 0);
            string system = (string)row.Cells["ColumnEmergency"].Value;
            int alarm = Enumerable.Range(1, 8).FirstOrDefault(n => Emergency(n) == system);
            if (((ch.AreaOtherOptions ^ channels[index].AreaOtherOptions) & 0x40) != 0)
                alarm = 0;
            ch.Alarm = (byte)(alarm > 0 ? 1 : 0);
            ch.AlarmIndex = (byte)alarm;
            channels[index] = ch;
            MDIGarbeTia.MainInstance.ChildMsghandller(ch, (int)MDIGarbeTia.MDI_MsgState.MDI_ChannelList, 1, (int)CPS_Message.MsgEdit, index);
            BeginInvoke((Action)Fill);
        }

        protected stChannelData Last() => channels.Count > 0 ? channels[grid.CurrentRow?.Index ?? channels.Count - 1] : default;

        /// <summary>A copy of a channel (a new analog one when there is none) under the first free name "CH n".</summary>
        protected stChannelData NewChannel(stChannelData template)
        {
            stChannelData ch = template;
            if (template.ChannelAlias == null)
            {
                ch.RxFrequency = ch.TxFrequency = (int)(FrequencyTable[0] * 1000000M);
                ch.ColorCode = 1;
            }
            int n = 1;
            while (channels.Any(c => Alias(c.ChannelAlias) == "CH " + n))
                n++;
            ch.ChannelAlias = new byte[12];
            cp949.GetBytes("CH " + n).CopyTo(ch.ChannelAlias, 0);
            return ch;
        }

        protected void Add(stChannelData ch)
        {
            channels.Add(ch);
            MDIGarbeTia.MainInstance.ChildMsghandller(ch, (int)MDIGarbeTia.MDI_MsgState.MDI_ChannelList, 1, (int)CPS_Message.MsgCreate, channels.Count - 1);
            Fill();
        }

        private void Delete()
        {
            foreach (int index in grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderByDescending(i => i).ToList())
            {
                MDIGarbeTia.MainInstance.ChildMsghandller(channels[index], (int)MDIGarbeTia.MDI_MsgState.MDI_ChannelList, 1, (int)CPS_Message.MsgDelete, index);
                channels.RemoveAt(index);
            }
            Fill();
        }
    }

    /// <summary>The Korean channel editor, which also copy-adds channels through RangeAddCopy_KR.</summary>
    public class Channels_NewKr : Channels_New
    {
        private readonly Random random = new Random();

        public Channels_NewKr(sbyte model) : base(model, true)
        {
            AddButton("btCopyAdd", "복사 추가", (s, e) => CopyAdd());
        }

        /// <summary>
        /// Normal: the chosen number of copies of the current channel. Simple: one copy for each
        /// frequency of the model's simple frequency table, in order, reversed or shuffled, with a
        /// random color code if asked.
        /// </summary>
        private void CopyAdd()
        {
            RangeAddCopy_KR dlg = new RangeAddCopy_KR();
            if (dlg.ShowDialog() != DialogResult.OK)
                return;
            stChannelData template = Last();
            if (dlg.rbtNormal.Checked)
            {
                for (int i = 0; i < dlg.numericUpDown1.Value; i++)
                    Add(NewChannel(template));
                return;
            }
            IEnumerable<decimal> table = FrequencyTable;
            if (dlg.rbReverse.Checked)
                table = table.Reverse();
            else if (dlg.rbRandom.Checked)
                table = table.OrderBy(f => random.Next());
            foreach (decimal frequency in table.ToList())
            {
                stChannelData ch = NewChannel(template);
                ch.RxFrequency = ch.TxFrequency = (int)(frequency * 1000000M);
                if (dlg.ckColorCodeRandom.Checked)
                    ch.ColorCode = (byte)random.Next(16);
                Add(ch);
            }
        }
    }
}
