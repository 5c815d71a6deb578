using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace GarbeTia
{
    /// <summary>
    /// The main MDI window. It opens the editors as MDI children, keeps what each editor hands over
    /// when it closes, loads it back when the editor opens again, and passes the editors' messages
    /// between them. The Korean window (MDIGarbeTia_KR) is this window with Korean captions, opening
    /// the Korean editors.
    /// </summary>
    public class MDIGarbeTia : Form
    {
        public static MDIGarbeTia MainInstance;

        /// <summary>Close codes of MDI_ChildFormEvent that QuickText names.</summary>
        public enum MDI_MsgEventState { QuickText_FormClose = 17 }

        /// <summary>Message codes of ChildMsghandller: channels (Channels_New), message list and quick text (QuickText).</summary>
        public enum MDI_MsgState { MDI_ChannelList = 3, MDI_Update_Predefined_MessageList = 8, MDI_QuickText_Init = 9 }

        protected readonly MenuStrip menuStrip = new MenuStrip();
        protected readonly ToolStripMenuItem menuFile, menuGeneral, menuEdit, menuRadio, menuHelp;
        protected readonly ToolStripComboBox portBox = new ToolStripComboBox { Name = "portBox" };
        protected readonly RadioLink link = new RadioLink();

        /// <summary>
        /// The records that go to and come from the radio: record code, the close code and the
        /// hand-over (0 a, 1 b) it is kept under, and its type. The channels (ChannelRecord), the
        /// start-up channel (BootRecord) and the microphone AGC (AgcRecord) follow them.
        /// </summary>
        private static readonly Tuple<int, int, int, Type>[] Records =
        {
            Tuple.Create(1, 0, 0, typeof(stGeneralInfo)), Tuple.Create(2, 4, 0, typeof(stMenu)), Tuple.Create(3, 4, 1, typeof(stMenu2)),
            Tuple.Create(4, 5, 0, typeof(stButton)), Tuple.Create(5, 17, 0, typeof(stPreDefinedMsg)), Tuple.Create(6, 17, 1, typeof(stPreDefinedMsg2nd)),
            Tuple.Create(7, 1, 0, typeof(stSetting)), Tuple.Create(8, 1, 1, typeof(stSetting_2nd)), Tuple.Create(9, 2, 0, typeof(stDTMF)),
            Tuple.Create(10, 2, 1, typeof(stSetting_GPS)), Tuple.Create(11, 16, 0, typeof(stDMRService)), Tuple.Create(12, 13, 0, typeof(stContact)),
            Tuple.Create(13, 15, 0, typeof(stGroupList)), Tuple.Create(14, 21, 0, typeof(stZone)), Tuple.Create(15, 22, 0, typeof(stScanList_BackEnd)),
            Tuple.Create(16, 11, 0, typeof(stDigitalEmergency)), Tuple.Create(17, 23, 0, typeof(stAnalogEmergency)), Tuple.Create(18, 19, 0, typeof(stTone)),
        };
        private const int ChannelRecord = 19, BootRecord = 20, AgcRecord = 21;
        /// <summary>The emergency editors and the close codes their systems are kept under.</summary>
        private static readonly Tuple<Type, Type, int>[] Emergencies = { Tuple.Create(typeof(DigitalEmergency), typeof(DigitalEmergency_KR), (int)THREAD_STATE.RECEIVE_DIGITAL_EMERGENCY_LIST),
            Tuple.Create(typeof(AnalogEmergency), typeof(AnalogEmergency_KR), (int)ProtocolID.ePT_WRITE_EMERGENCY_LIST) };
        protected readonly TextBox helpPane = new TextBox();
        protected readonly bool korean;
        protected readonly sbyte model;

        /// <summary>What each editor handed over on closing, by its close code: { a, b }.</summary>
        protected readonly Dictionary<int, object[]> kept = new Dictionary<int, object[]>();
        /// <summary>The quick text and the ten messages, as QuickText and GeneralButton last sent them.</summary>
        protected string quickText = string.Empty;
        protected List<string> messages = Enumerable.Repeat(string.Empty, 10).ToList();
        /// <summary>The contacts, in the contact editor's order, as its messages and close hand them over.</summary>
        protected List<stContactLinkManagerInfo> contacts = new List<stContactLinkManagerInfo>();
        /// <summary>The RX group lists, the channels and the start-up channel, as their editors hand them over.</summary>
        protected List<stGroupListData> groupLists = new List<stGroupListData>();
        protected List<stChannelData> channels = new List<stChannelData>();
        protected stSelectedChannel? bootChannel;
        /// <summary>Set while an editor is loaded with what the main window kept, whose messages then only restate it.</summary>
        private bool reloading;

        public MDIGarbeTia(sbyte model, bool defaultStart) : this(model, defaultStart, "English")
        {
        }

        protected MDIGarbeTia(sbyte model, bool defaultStart, string language)
        {
            MainInstance = this;
            DataDefine.Language = language;
            DataDefine.RadioModel = model;
            this.model = model;
            korean = language == "Korean";

            IsMdiContainer = true;
            Size = new System.Drawing.Size(800, 600);
            StartPosition = FormStartPosition.CenterScreen;
            Text = T("MDP-5000 Customer Program System", "MDP-5000 고객 프로그램 시스템") + ModelName(model);

            menuFile = new ToolStripMenuItem(T("File", "파일"));
            menuFile.DropDownItems.Add(T("Exit", "종료"), null, (s, e) => Close());
            menuGeneral = new ToolStripMenuItem(T("General", "일반"));
            menuGeneral.DropDownItems.Add(T("Radio Information", "무전기 정보"), null, (s, e) =>
                Open(typeof(RadioInformation), typeof(RadioInformation_KR), 0, f => f.pd_UpLoad_Info((stGeneralInfo)kept[0][0])));
            menuGeneral.DropDownItems.Add(T("Menu", "메뉴"), null, (s, e) =>
                Open(typeof(GeneralMenu), typeof(GeneralMenu), 4, f => f.pd_UpLoad_Menu((stMenu)kept[4][0], (stMenu2)kept[4][1])));
            menuGeneral.DropDownItems.Add(T("Buttons", "버튼"), null, (s, e) => Open(typeof(GeneralButton), typeof(GeneralButton_KR), f =>
                f.pd_UpLoad_ButtonReEntry(kept.ContainsKey(5) ? (stButton)kept[5][0] : f.pd_DownLoad_Button(), new List<string>(messages), quickText)));
            menuGeneral.DropDownItems.Add(T("Quick Text", "빠른 문자"), null, (s, e) =>
                Open(typeof(QuickText), typeof(QuickText_KR), 17, f => f.pd_Upload_PreDefinedMessageReEntry((stPreDefinedMsg)kept[17][0], (stPreDefinedMsg2nd)kept[17][1], quickText)));
            menuGeneral.DropDownItems.Add(T("2/5 Tone", "2/5 톤"), null, (s, e) =>
                Open(typeof(AnalogSelcall), typeof(AnalogSelcall), 19, f => f.pd_UpLoad_Selcall((stTone)kept[19][0])));
            menuEdit = new ToolStripMenuItem(T("Edit", "편집"));
            menuEdit.DropDownItems.Add(T("Contacts", "연락처"), null, (s, e) =>
                Open(typeof(ContactList), typeof(ContactList_KR), 13, f => f.pd_UpLoad_ContactListReEntry((stContact)kept[13][0])));
            menuEdit.DropDownItems.Add(T("RX Group Lists", "수신 그룹 목록"), null, (s, e) => Open(typeof(DigitalRXGroupList), typeof(DigitalRXGroupList_KR), LoadGroupLists));
            menuEdit.DropDownItems.Add(T("Channels", "채널"), null, (s, e) =>
                Open(typeof(Channels_New), typeof(Channels_NewKr), f => f.pd_UpLoad_ChannelList(channels, contacts, groupLists)));
            menuEdit.DropDownItems.Add(T("Zones", "존"), null, (s, e) => Open(typeof(Zone), typeof(Zone_KR), LoadZones));
            menuEdit.DropDownItems.Add(T("Digital Emergency", "디지털 긴급통화"), null, (s, e) =>
                Open(typeof(DigitalEmergency), typeof(DigitalEmergency_KR), f => LoadEmergency(f, (int)THREAD_STATE.RECEIVE_DIGITAL_EMERGENCY_LIST)));
            menuEdit.DropDownItems.Add(T("Analog Emergency", "아날로그 긴급통화"), null, (s, e) =>
                Open(typeof(AnalogEmergency), typeof(AnalogEmergency_KR), f => LoadEmergency(f, (int)ProtocolID.ePT_WRITE_EMERGENCY_LIST)));
            menuRadio = new ToolStripMenuItem(T("Radio", "무전기"));
            portBox.Items.AddRange(SerialPort.GetPortNames());
            menuRadio.DropDownItems.Add(portBox);
            menuRadio.DropDownItems.Add(T("Connect", "연결"), null, (s, e) => Connect());
            menuRadio.DropDownItems.Add(T("Read", "읽기"), null, (s, e) => ReadRadio());
            menuRadio.DropDownItems.Add(T("Write", "쓰기"), null, (s, e) => WriteRadio());
            menuHelp = new ToolStripMenuItem(T("Help", "도움말"));
            menuHelp.DropDownItems.Add(T("History", "버전 기록"), null, (s, e) => Open(typeof(FormHistory), typeof(FormHistory), f => { }));
            menuStrip.Items.AddRange(new ToolStripItem[] { menuFile, menuGeneral, menuEdit, menuRadio, menuHelp });
            MainMenuStrip = menuStrip;

            helpPane.Multiline = true;
            helpPane.ReadOnly = true;
            helpPane.Dock = DockStyle.Right;
            helpPane.Width = 220;
            Controls.Add(helpPane);
            Controls.Add(menuStrip);
            FormClosed += (s, e) => link.Close();
        }

        /// <summary>The model codes set by the start dialogs.</summary>
        private static string ModelName(sbyte model)
        {
            switch (model)
            {
                case 5: return " - MDP-5124";
                case 6: return " - MDP-5424";
                case 7: return " - MDP-5116";
                case 8: return " - MDP-5416";
                default: return "";
            }
        }

        protected static string T(string english, string korean)
        {
            return DataDefine.Language == "Korean" ? korean : english;
        }

        protected void Show(Form form)
        {
            form.MdiParent = this;
            form.Show();
            form.Activate();
        }

        /// <summary>A new editor of this window's language for the model.</summary>
        protected dynamic New(Type english, Type korean)
        {
            Type type = this.korean ? korean : english;
            return type.GetConstructor(new[] { typeof(sbyte) }) != null ? Activator.CreateInstance(type, model) : Activator.CreateInstance(type);
        }

        /// <summary>
        /// Brings the open editor of this language to the front, or makes a new one with its field
        /// help joined to the help pane, loads it through load and shows it.
        /// </summary>
        protected void Open(Type english, Type korean, Action<dynamic> load)
        {
            Form form = MdiChildren.FirstOrDefault(f => f.GetType() == (this.korean ? korean : english));
            if (form == null)
            {
                form = New(english, korean);
                FieldInfo help = form.GetType().GetField("DataSendEvent");
                help?.SetValue(form, Delegate.CreateDelegate(help.FieldType, this, nameof(ShowHelp)));
                load(form);
                Show(form);
            }
            else
                form.Activate();
        }

        /// <summary>Opens an editor; a new one gets what it handed over under the close code, if anything.</summary>
        protected void Open(Type english, Type korean, int code, Action<dynamic> load)
        {
            Open(english, korean, f => { if (kept.ContainsKey(code)) load(f); });
        }

        /// <summary>
        /// Loads the zone editor with the kept zones, priority scan channels and start-up channel
        /// over the current channels (a new editor's own single zone when none are kept).
        /// </summary>
        private void LoadZones(dynamic f)
        {
            stZone zones = kept.ContainsKey((int)eMDIMsg.enumMDI_Socket_Zone_DownLoad) ? (stZone)kept[(int)eMDIMsg.enumMDI_Socket_Zone_DownLoad][0] : f.pd_DownLoad_ZoneList();
            stScanList_BackEnd scan = kept.ContainsKey((int)eMDIMsg.enumMDI_Socket_PrioritySacn_DownLoad) ? (stScanList_BackEnd)kept[(int)eMDIMsg.enumMDI_Socket_PrioritySacn_DownLoad][0] : f.pd_DownLoad_PriorityScan();
            f.pd_UpLoad_ZoneListReEntry(zones, new List<stChannelData>(channels), scan);
            Control panel = ((Form)f).Controls.Find("panel1", true)[0];
            if (bootChannel?.Used == 1 && bootChannel.Value.BootZone_idx < panel.Controls.Count)
            {
                dynamic zone = panel.Controls[bootChannel.Value.BootZone_idx];
                int position = bootChannel.Value.Bootch_Low + bootChannel.Value.Bootch_High * 256 + 1;
                if (position < zone.comboBox2.Items.Count)
                {
                    zone.comboBox2.SelectedIndex = position;
                    // As a click on the start-up zone leaves the editor: its node selected, its control in front.
                    TreeView tree = (TreeView)((Form)f).Controls.Find("treeView1", true)[0];
                    tree.SelectedNode = tree.Nodes[0].Nodes[bootChannel.Value.BootZone_idx];
                    zone.BringToFront();
                }
            }
        }

        /// <summary>Loads the RX group list editor with the kept lists (a new editor's own when none are kept) over the current contacts.</summary>
        private void LoadGroupLists(dynamic f)
        {
            stGroupList lists = kept.ContainsKey(15) ? (stGroupList)kept[15][0] : f.pd_DownLoad_GroupList();
            groupLists.Clear();
            reloading = kept.ContainsKey(15);
            f.pd_UpLoad_GroupListReEntry(lists, new List<stContactLinkManagerInfo>(contacts));
            reloading = false;
        }

        /// <summary>
        /// A contact is deleted while the RX group list editor is closed: the kept lists, whose
        /// members are contact numbers, go through a hidden editor that hands them over again.
        /// </summary>
        private void FollowDeletedContact(stContactLinkManagerInfo contact, int index)
        {
            if (kept.ContainsKey(15) && !Editors(typeof(DigitalRXGroupList), typeof(DigitalRXGroupList_KR)).Any())
                using (dynamic f = New(typeof(DigitalRXGroupList), typeof(DigitalRXGroupList_KR)))
                {
                    LoadGroupLists(f);
                    f.UpdateContactList(contact, (sbyte)CPS_Message.MsgDelete, index);
                    HandOver(f);
                }
        }

        /// <summary>Loads an emergency editor with its kept systems (a new editor's own when none are kept) over the current channels.</summary>
        private void LoadEmergency(dynamic f, int code)
        {
            f.pd_UpLoad_EmergencyListReEntry(kept.ContainsKey(code) ? (dynamic)kept[code][0] : f.pd_DownLoad_EmergencyList(), new List<stChannelData>(channels));
        }

        /// <summary>
        /// A channel is deleted while the zone or an emergency editor that keeps data is closed:
        /// the kept data goes through a hidden editor of that kind, so that its channel numbers
        /// follow the deletion as they do in an open one, and the editor hands it over as on close
        /// (the hidden zone editor's start-up channel is taken as well).
        /// </summary>
        private void FollowDeletedChannel(stChannelData ch, int index)
        {
            if (kept.ContainsKey((int)eMDIMsg.enumMDI_Socket_Zone_DownLoad) && !Editors(typeof(Zone), typeof(Zone_KR)).Any())
                using (dynamic f = New(typeof(Zone), typeof(Zone_KR)))
                {
                    LoadZones(f);
                    f.UpdateChannelList(ch, (sbyte)CPS_Message.MsgDelete, index);
                    HandOver(f);
                    bootChannel = f.pd_DownLoad_Bootinfo();
                }
            foreach (var editor in Emergencies)
            {
                if (!kept.ContainsKey(editor.Item3) || Editors(editor.Item1, editor.Item2).Any())
                    continue;
                using (dynamic f = New(editor.Item1, editor.Item2))
                {
                    LoadEmergency(f, editor.Item3);
                    f.UpdateChannelList(ch, (sbyte)CPS_Message.MsgDelete, index);
                    HandOver(f);
                }
            }
        }

        /// <summary>Shows the text of a help page (a path under the program's folder) in the help pane.</summary>
        public void ShowHelp(string path)
        {
            path = path.Replace('\\', '/');
            helpPane.Text = File.Exists(path)
                ? Regex.Replace(Regex.Replace(File.ReadAllText(path), "<[^>]*>", " "), @"\s+", " ").Trim()
                : string.Empty;
        }

        /// <summary>
        /// A closing editor hands over its data: a and b under its close code. 2/5 Tone reports
        /// its activation with code 20 and nothing to keep.
        /// </summary>
        public void MDI_ChildFormEvent(object a, object b, int code)
        {
            kept[code] = new[] { a, b };
            if (code == (int)eMDIMsg.enumMDI_Socket_Zone_DownLoad)
            {
                // The closing zone editor still holds its start-up channel.
                foreach (dynamic f in Editors(typeof(Zone), typeof(Zone_KR)))
                    bootChannel = f.pd_DownLoad_Bootinfo();
            }
            if (code == 15)
                groupLists = new List<stGroupListData>(((List<stGroupListData>)b));
            if (code == 13)
            {
                contacts = new List<stContactLinkManagerInfo>((List<stContactLinkManagerInfo>)b);
                KeepCallTypes();
            }
        }

        /// <summary>DataDefine.ContactTX_Type[n - 1] is the call type of contact n.</summary>
        private void KeepCallTypes()
        {
            for (int i = 0; i < DataDefine.ContactTX_Type.Length; i++)
                DataDefine.ContactTX_Type[i] = i < contacts.Count ? contacts[i].Call_IDType : 0;
        }

        /// <summary>Sends a GPS data report request to the radio; false while no serial port is open.</summary>
        public bool MDI_SettingsGPSReport()
        {
            if (!link.IsOpen)
                return false;
            try
            {
                link.Send('G', 0, new byte[0]);
            }
            catch (TimeoutException)
            {
            }
            return true;
        }

        private void Say(string english, string korean)
        {
            MessageBox.Show(T(english, korean), "CPS", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>Opens the serial port named in the Radio menu.</summary>
        private void Connect()
        {
            try
            {
                link.Open(portBox.Text);
                Say("Connected to " + portBox.Text + ".", portBox.Text + "에 연결되었습니다.");
            }
            catch (Exception ex) when (ex is System.IO.IOException || ex is UnauthorizedAccessException || ex is ArgumentException || ex is InvalidOperationException)
            {
                Say("The serial port cannot be opened: " + ex.Message, "시리얼 포트를 열 수 없습니다: " + ex.Message);
            }
        }

        /// <summary>
        /// Each editor hands over its data as it does when it closes, and goes on showing the page
        /// in front of its panel1 (the hand-over brings every page to the front in tree order).
        /// </summary>
        private static void HandOver(params Form[] editors)
        {
            MethodInfo closing = typeof(Form).GetMethod("OnFormClosing", BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (Form f in editors)
            {
                Control front = f.Controls.Find("panel1", true).Select(p => p.Controls.Count > 0 ? p.Controls[0] : null).FirstOrDefault();
                closing.Invoke(f, new object[] { new FormClosingEventArgs(CloseReason.None, false) });
                front?.BringToFront();
            }
        }

        /// <summary>Writes every record held (from the open editors, else as kept) to the radio.</summary>
        private void WriteRadio()
        {
            if (!link.IsOpen)
            {
                Say("The serial port is not connected.", "시리얼 포트가 연결되지 않았습니다. !!");
                return;
            }
            HandOver(MdiChildren);
            byte[] table = new byte[2 + channels.Count * Marshal.SizeOf(typeof(stChannelData))];
            table[0] = (byte)channels.Count;
            table[1] = (byte)(channels.Count >> 8);
            for (int i = 0; i < channels.Count; i++)
                RadioLink.ToBytes(channels[i]).CopyTo(table, 2 + i * Marshal.SizeOf(typeof(stChannelData)));
            var writes = Records.Where(r => kept.ContainsKey(r.Item2) && kept[r.Item2][r.Item3] != null)
                .Select(r => Tuple.Create(r.Item1, RadioLink.ToBytes(kept[r.Item2][r.Item3]))).ToList();
            writes.Add(Tuple.Create(ChannelRecord, table));
            if (bootChannel != null)
                writes.Add(Tuple.Create(BootRecord, RadioLink.ToBytes(bootChannel.Value)));
            writes.Add(Tuple.Create(AgcRecord, new[] { DataDefine.MIC_AGC }));
            try
            {
                foreach (var write in writes)
                {
                    if (!link.Send('W', write.Item1, write.Item2))
                    {
                        Say("The radio refused record " + write.Item1 + ".", "무전기가 " + write.Item1 + "번 기록을 거부했습니다.");
                        return;
                    }
                }
            }
            catch (Exception ex) when (ex is TimeoutException || ex is System.IO.IOException)
            {
                Say("The radio does not answer.", "무전기가 응답하지 않습니다.");
                return;
            }
            foreach (dynamic f in Editors(typeof(GeneralSettings_KR)))
                f.pd_AutoIncrement();
            Say("Write completed.", "쓰기가 완료되었습니다.");
        }

        /// <summary>
        /// Reads every record the radio holds. The editors are closed first; each opens again with
        /// what was read, and the contacts, RX group lists, quick text and messages (and the
        /// enabled emergency systems) are rebuilt by their editors' own uploads.
        /// </summary>
        private void ReadRadio()
        {
            if (!link.IsOpen)
            {
                Say("The serial port is not connected.", "시리얼 포트가 연결되지 않았습니다. !!");
                return;
            }
            Dictionary<int, byte[]> read = new Dictionary<int, byte[]>();
            try
            {
                foreach (int code in Records.Select(r => r.Item1).Concat(new[] { ChannelRecord, BootRecord, AgcRecord }))
                {
                    byte[] data = link.Read(code);
                    if (data != null)
                        read[code] = data;
                }
            }
            catch (Exception ex) when (ex is TimeoutException || ex is System.IO.IOException)
            {
                Say("The radio does not answer.", "무전기가 응답하지 않습니다.");
                return;
            }
            if (read.Count == 0)
            {
                Say("The radio holds no data.", "무전기에 데이터가 없습니다.");
                return;
            }
            foreach (Form f in MdiChildren)
                f.Close();
            kept.Clear();
            contacts.Clear();
            groupLists.Clear();
            channels.Clear();
            quickText = string.Empty;
            messages = Enumerable.Repeat(string.Empty, 10).ToList();
            foreach (var r in Records.Where(r => read.ContainsKey(r.Item1)))
            {
                if (!kept.ContainsKey(r.Item2))
                    kept[r.Item2] = new object[2];
                kept[r.Item2][r.Item3] = RadioLink.FromBytes(read[r.Item1], 0, r.Item4);
            }
            if (read.ContainsKey(ChannelRecord))
                for (int i = 0; i < read[ChannelRecord][0] + read[ChannelRecord][1] * 256; i++)
                    channels.Add((stChannelData)RadioLink.FromBytes(read[ChannelRecord], 2 + i * Marshal.SizeOf(typeof(stChannelData)), typeof(stChannelData)));
            bootChannel = read.ContainsKey(BootRecord) ? (stSelectedChannel?)RadioLink.FromBytes(read[BootRecord], 0, typeof(stSelectedChannel)) : null;
            if (read.ContainsKey(AgcRecord))
                DataDefine.MIC_AGC = read[AgcRecord][0];
            if (kept.ContainsKey(17))
                using (dynamic f = New(typeof(QuickText), typeof(QuickText_KR)))
                    f.pd_Upload_PreDefinedMessage((stPreDefinedMsg)kept[17][0], (stPreDefinedMsg2nd)kept[17][1]);
            if (kept.ContainsKey(13))
                using (dynamic f = New(typeof(ContactList), typeof(ContactList_KR)))
                    f.pd_UpLoad_ContactList((stContact)kept[13][0]);
            KeepCallTypes();
            // The enabled emergency systems, which the channels offer, are set by their editors' own upload.
            foreach (int[] flags in new[] { DataDefine.EmgFlagD, DataDefine.EmgBackupD, DataDefine.EmgFlag, DataDefine.EmgBackup })
                Array.Clear(flags, 0, flags.Length);
            foreach (var editor in Emergencies.Where(e => kept.ContainsKey(e.Item3)))
                using (dynamic f = New(editor.Item1, editor.Item2))
                    LoadEmergency(f, editor.Item3);
            if (kept.ContainsKey(15))
                using (dynamic f = New(typeof(DigitalRXGroupList), typeof(DigitalRXGroupList_KR)))
                    f.pd_UpLoad_GroupListReEntry((stGroupList)kept[15][0], new List<stContactLinkManagerInfo>(contacts));
            Say("Read completed.", "읽기가 완료되었습니다.");
        }

        /// <summary>Passes a message of one editor on to the open editors it concerns.</summary>
        public void ChildMsghandller(object data, int msg, int cmd, int sub, int index)
        {
            if (msg == 1 && cmd == 8)
            {
                // The quick text chosen in the Button form.
                quickText = (string)data;
                foreach (dynamic f in Editors(typeof(QuickText), typeof(QuickText_KR)))
                    f.UpdateQuickText(quickText);
            }
            else if (msg == (int)MDI_MsgState.MDI_QuickText_Init && cmd == 1)
            {
                quickText = (string)data;
                foreach (dynamic f in Editors(typeof(GeneralButton), typeof(GeneralButton_KR)))
                    f.UpdateQuickText(quickText);
            }
            else if (msg == (int)MSGHEAD.MSG_CONTACT_INFO && cmd == (int)ContactCommand.CONTACT_ADD)
            {
                // A contact added (sub 0), edited (1) or deleted (2) at index.
                stContactLinkManagerInfo contact = (stContactLinkManagerInfo)data;
                if (sub == (int)CPS_Message.MsgDelete)
                    FollowDeletedContact(contact, index);
                Apply(contacts, sub, index, contact);
                KeepCallTypes();
                foreach (dynamic f in Editors(typeof(DigitalRXGroupList), typeof(DigitalRXGroupList_KR)))
                    f.UpdateContactList(contact, (sbyte)sub, index);
            }
            else if (msg == (int)MSGHEAD.MSG_CONTACT_INFO && cmd == (int)ContactCommand.CONTACT_EN)
            {
                // Channels keep pointing at the same contacts.
                Channels_New.RenumberContacts(channels, sub, index);
                foreach (dynamic f in Editors(typeof(Channels_New), typeof(Channels_NewKr)))
                    f.UpdateContactList((stContactLinkManagerInfo)data, (sbyte)sub, index);
            }
            else if (msg == 6 && cmd == (int)GrpListMsgType.uiMsgLink)
            {
                // An RX group list added, renamed or deleted at index.
                stGroupListData list = (stGroupListData)data;
                Apply(groupLists, sub, index, list);
                if (reloading)
                    return;
                Channels_New.RenumberGroupLists(channels, sub, index);
                foreach (dynamic f in Editors(typeof(Channels_New), typeof(Channels_NewKr)))
                    f.UpdateGroupList(list, (sbyte)sub, index);
            }
            else if (msg == (int)MDI_MsgState.MDI_ChannelList && cmd == 1)
            {
                // A channel added, edited or deleted at index reaches every form that mirrors the channels.
                stChannelData ch = (stChannelData)data;
                if (sub == (int)CPS_Message.MsgDelete)
                    FollowDeletedChannel(ch, index);
                Apply(channels, sub, index, ch);
                foreach (dynamic f in Editors(typeof(Zone), typeof(Zone_KR), typeof(DigitalEmergency), typeof(DigitalEmergency_KR), typeof(AnalogEmergency), typeof(AnalogEmergency_KR)))
                    f.UpdateChannelList(ch, (sbyte)sub, index);
            }
            else if (msg == (int)MDI_MsgState.MDI_Update_Predefined_MessageList && cmd == 1)
            {
                // Copies: the Button form clears the list it held when it is loaded again.
                messages = new List<string>((List<string>)data);
                foreach (dynamic f in Editors(typeof(GeneralButton), typeof(GeneralButton_KR)))
                    f.UpdateMessageList(new List<string>(messages));
            }
        }

        /// <summary>An item of a numbered list added (sub 0, at the end), edited (1) or deleted (2) at index.</summary>
        internal static void Apply<T>(List<T> list, int sub, int index, T item)
        {
            if (sub == (int)CPS_Message.MsgCreate)
                list.Add(item);
            else if (sub == (int)CPS_Message.MsgEdit)
                list[index] = item;
            else
                list.RemoveAt(index);
        }

        protected IEnumerable<Form> Editors(params Type[] types)
        {
            return MdiChildren.Where(f => types.Contains(f.GetType())).ToList();
        }
    }
}
