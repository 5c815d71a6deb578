using System;
using System.Collections.Generic;
using System.IO;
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
        protected readonly ToolStripMenuItem menuFile, menuGeneral, menuEdit, menuHelp;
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
        /// <summary>Set while an editor is loaded, whose messages then only restate what the main window holds.</summary>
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
            menuGeneral.DropDownItems.Add(T("Buttons", "버튼"), null, (s, e) =>
            {
                dynamic f = Open(typeof(GeneralButton), typeof(GeneralButton_KR), -1, null);
                if (f.MdiParent == null)
                {
                    stButton keys = kept.ContainsKey(5) ? (stButton)kept[5][0] : f.pd_DownLoad_Button();
                    f.pd_UpLoad_ButtonReEntry(keys, new List<string>(messages), quickText);
                    Show(f);
                }
            });
            menuGeneral.DropDownItems.Add(T("Quick Text", "빠른 문자"), null, (s, e) =>
                Open(typeof(QuickText), typeof(QuickText_KR), 17, f => f.pd_Upload_PreDefinedMessageReEntry((stPreDefinedMsg)kept[17][0], (stPreDefinedMsg2nd)kept[17][1], quickText)));
            menuGeneral.DropDownItems.Add(T("2/5 Tone", "2/5 톤"), null, (s, e) =>
                Open(typeof(AnalogSelcall), typeof(AnalogSelcall), 19, f => f.pd_UpLoad_Selcall((stTone)kept[19][0])));
            menuEdit = new ToolStripMenuItem(T("Edit", "편집"));
            menuEdit.DropDownItems.Add(T("Contacts", "연락처"), null, (s, e) =>
                Open(typeof(ContactList), typeof(ContactList_KR), 13, f => f.pd_UpLoad_ContactListReEntry((stContact)kept[13][0])));
            menuEdit.DropDownItems.Add(T("RX Group Lists", "수신 그룹 목록"), null, (s, e) =>
            {
                dynamic f = Open(typeof(DigitalRXGroupList), typeof(DigitalRXGroupList_KR), -1, null);
                if (f.MdiParent == null)
                {
                    stGroupList lists = kept.ContainsKey(15) ? (stGroupList)kept[15][0] : f.pd_DownLoad_GroupList();
                    groupLists.Clear();
                    reloading = true;
                    f.pd_UpLoad_GroupListReEntry(lists, new List<stContactLinkManagerInfo>(contacts));
                    reloading = false;
                    Show(f);
                }
            });
            menuEdit.DropDownItems.Add(T("Channels", "채널"), null, (s, e) =>
            {
                dynamic f = Open(typeof(Channels_New), typeof(Channels_NewKr), -1, null);
                if (f.MdiParent == null)
                {
                    f.pd_UpLoad_ChannelList(channels, contacts, groupLists);
                    Show(f);
                }
            });
            menuEdit.DropDownItems.Add(T("Zones", "존"), null, (s, e) => OpenZones());
            menuEdit.DropDownItems.Add(T("Digital Emergency", "디지털 긴급통화"), null, (s, e) =>
                OpenEmergency(typeof(DigitalEmergency), typeof(DigitalEmergency_KR), (int)THREAD_STATE.RECEIVE_DIGITAL_EMERGENCY_LIST));
            menuEdit.DropDownItems.Add(T("Analog Emergency", "아날로그 긴급통화"), null, (s, e) =>
                OpenEmergency(typeof(AnalogEmergency), typeof(AnalogEmergency_KR), (int)ProtocolID.ePT_WRITE_EMERGENCY_LIST));
            menuHelp = new ToolStripMenuItem(T("Help", "도움말"));
            menuHelp.DropDownItems.Add(T("History", "버전 기록"), null, (s, e) => OpenChild(() => new FormHistory()));
            menuStrip.Items.AddRange(new ToolStripItem[] { menuFile, menuGeneral, menuEdit, menuHelp });
            MainMenuStrip = menuStrip;

            helpPane.Multiline = true;
            helpPane.ReadOnly = true;
            helpPane.Dock = DockStyle.Right;
            helpPane.Width = 220;
            Controls.Add(helpPane);
            Controls.Add(menuStrip);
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

        /// <summary>Brings an open child of that type to the front, or opens a new one.</summary>
        protected T OpenChild<T>(Func<T> create) where T : Form
        {
            T form = MdiChildren.OfType<T>().FirstOrDefault();
            if (form == null)
            {
                form = create();
                Show(form);
            }
            form.Activate();
            return form;
        }

        protected void Show(Form form)
        {
            form.MdiParent = this;
            form.Show();
            form.Activate();
        }

        /// <summary>
        /// Brings the open editor of this language to the front, or makes a new one for the model
        /// with its field help joined to the help pane. A new one gets what it handed over under
        /// the close code, if anything, through load; it is shown unless load is null.
        /// </summary>
        protected Form Open(Type english, Type korean, int code, Action<dynamic> load)
        {
            Type type = this.korean ? korean : english;
            Form form = MdiChildren.FirstOrDefault(f => f.GetType() == type);
            if (form != null)
            {
                form.Activate();
                return form;
            }
            form = (Form)(type.GetConstructor(new[] { typeof(sbyte) }) != null ? Activator.CreateInstance(type, model) : Activator.CreateInstance(type));
            FieldInfo help = type.GetField("DataSendEvent");
            help?.SetValue(form, Delegate.CreateDelegate(help.FieldType, this, nameof(ShowHelp)));
            if (load != null)
            {
                if (kept.ContainsKey(code))
                    load(form);
                Show(form);
            }
            return form;
        }

        /// <summary>
        /// Opens the zone editor with the kept zones, priority scan channels and start-up channel
        /// over the current channels (a new editor's own single zone when none are kept).
        /// </summary>
        private void OpenZones()
        {
            dynamic f = Open(typeof(Zone), typeof(Zone_KR), -1, null);
            if (f.MdiParent != null)
                return;
            stZone zones = kept.ContainsKey((int)eMDIMsg.enumMDI_Socket_Zone_DownLoad) ? (stZone)kept[(int)eMDIMsg.enumMDI_Socket_Zone_DownLoad][0] : f.pd_DownLoad_ZoneList();
            stScanList_BackEnd scan = kept.ContainsKey((int)eMDIMsg.enumMDI_Socket_PrioritySacn_DownLoad) ? (stScanList_BackEnd)kept[(int)eMDIMsg.enumMDI_Socket_PrioritySacn_DownLoad][0] : f.pd_DownLoad_PriorityScan();
            reloading = true;
            f.pd_UpLoad_ZoneListReEntry(zones, new List<stChannelData>(channels), scan);
            reloading = false;
            Control panel = ((Form)f).Controls.Find("panel1", true)[0];
            if (bootChannel?.Used == 1 && bootChannel.Value.BootZone_idx < panel.Controls.Count)
            {
                dynamic zone = panel.Controls[bootChannel.Value.BootZone_idx];
                int position = bootChannel.Value.Bootch_Low + bootChannel.Value.Bootch_High * 256 + 1;
                if (position < zone.comboBox2.Items.Count)
                    zone.comboBox2.SelectedIndex = position;
            }
            Show(f);
        }

        /// <summary>Opens an emergency editor with its kept systems (a new editor's own when none are kept) over the current channels.</summary>
        private void OpenEmergency(Type english, Type korean, int code)
        {
            dynamic f = Open(english, korean, -1, null);
            if (f.MdiParent != null)
                return;
            f.pd_UpLoad_EmergencyListReEntry(kept.ContainsKey(code) ? (dynamic)kept[code][0] : f.pd_DownLoad_EmergencyList(), new List<stChannelData>(channels));
            Show(f);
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
            return false;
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
                if (sub == (int)CPS_Message.MsgCreate)
                    contacts.Add(contact);
                else if (sub == (int)CPS_Message.MsgEdit)
                    contacts[index] = contact;
                else
                    contacts.RemoveAt(index);
                KeepCallTypes();
                foreach (dynamic f in Editors(typeof(DigitalRXGroupList), typeof(DigitalRXGroupList_KR)))
                    f.UpdateContactList(contact, (sbyte)sub, index);
            }
            else if (msg == (int)MSGHEAD.MSG_CONTACT_INFO && cmd == (int)ContactCommand.CONTACT_EN)
            {
                // Channels keep pointing at the same contacts.
                Channels_New.Renumber(channels, sub, index, ch => ch.LinkManager & 0x7F, (ch, n) => { ch.LinkManager = (byte)((ch.LinkManager & 0x80) | n); return ch; });
                foreach (dynamic f in Editors(typeof(Channels_New), typeof(Channels_NewKr)))
                    f.UpdateContactList((stContactLinkManagerInfo)data, (sbyte)sub, index);
            }
            else if (msg == 6 && cmd == (int)GrpListMsgType.uiMsgLink)
            {
                // An RX group list added, renamed or deleted at index.
                stGroupListData list = (stGroupListData)data;
                if (sub == (int)CPS_Message.MsgCreate)
                    groupLists.Add(list);
                else if (sub == (int)CPS_Message.MsgEdit)
                    groupLists[index] = list;
                else
                    groupLists.RemoveAt(index);
                if (reloading)
                    return;
                Channels_New.Renumber(channels, sub, index, ch => ch.GroupList, (ch, n) => { ch.GroupList = (byte)n; return ch; });
                foreach (dynamic f in Editors(typeof(Channels_New), typeof(Channels_NewKr)))
                    f.UpdateGroupList(list, (sbyte)sub, index);
            }
            else if (msg == (int)MDI_MsgState.MDI_ChannelList && cmd == 1)
            {
                // A channel added, edited or deleted at index reaches every form that mirrors the channels.
                stChannelData ch = (stChannelData)data;
                if (sub == (int)CPS_Message.MsgCreate)
                    channels.Add(ch);
                else if (sub == (int)CPS_Message.MsgEdit)
                    channels[index] = ch;
                else
                    channels.RemoveAt(index);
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

        protected IEnumerable<Form> Editors(params Type[] types)
        {
            return MdiChildren.Where(f => types.Contains(f.GetType())).ToList();
        }
    }
}
