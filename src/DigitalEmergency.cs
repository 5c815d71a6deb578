/*
 * Edits eight digital emergency systems and converts them to and from an stDigitalEmergency
 * record. A tree lists the systems, and clicking a child node raises the DigitalEmergencyControl
 * in panel1 whose alias text equals the node text. pd_UpLoad_EmergencyListReEntry rebuilds the
 * eight controls from a record and a channel list. UpdateChannelList keeps the revert-channel
 * choices in step as channels are added, changed or removed. pd_DownLoad_EmergencyList reads the
 * controls back into a new record, which closing the form hands to the main window. Revert
 * channels are stored as 1-based positions in eChannel_List, so that list must match the one the
 * record was built against.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace GarbeTia
{
    public partial class DigitalEmergency : Form
    {
        /// <summary>
        /// Rebuilt on each pd_DownLoad_EmergencyList call, which returns it.
        /// </summary>
        stDigitalEmergency download;
        /// <summary>
        /// The form's own channel list. The channel at position j is channel number j + 1 in the
        /// stored revert fields, and its alias is the text the revert combo boxes show and match
        /// on.
        /// </summary>
        List<stChannelData> eChannel_List;
        /// <summary>
        /// When a record is loaded, models 0 through 8 hide the emergency interrupt option. Any
        /// other value shows it and reads bit 0x40.
        /// </summary>
        sbyte RadioModel;

        public DigitalEmergency(sbyte model)
        {
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.UserPaint, true);

            InitializeComponent();
            // Static reference to the most recently constructed form.
            dEmergencyInstance = this;
            RadioModel = model;

            pd_InitTreeView();

            eChannel_List = new List<stChannelData>();

            // Builds the default eight controls, named "DigitalSys 1" to "DigitalSys 8" so their
            // alias text matches the tree node text used for lookup. They are added in order, so
            // panel1.Controls[0] is system 1 until BringToFront reorders the collection.
            for (int i = 1; i < 9; i++)
            {
                DigitalEmergencyControl set = new DigitalEmergencyControl();
                // Strings sent by the child control are routed through NullPass to this form's
                // DataSendEvent.
                set.DataSendEvent = new DataGetEventHandler2(this.NullPass);
                set.EmergencyAlias.Text = "DigitalSys " + i.ToString();

                set.EmergencyMode.SelectedIndex = 0;
                set.RevertChannel.SelectedIndex = 0;
                set.EmergencyInterrupt.Checked = false;
                // The interrupt option starts hidden for every model. Only
                // pd_UpLoad_EmergencyListReEntry can show it.
                set.EmergencyInterrupt.Hide();
                panel1.Controls.Add(set);
            }

            panel1.Visible = true;
        }
        private void pd_InitTreeView()
        {
            // The root uses image 0 and the children use image 1. The child texts must stay equal
            // to the control aliases, because NodeMouseClick and pd_DownLoad_EmergencyList pair
            // nodes and controls by text.
            treeView1.Nodes.Add("Emergency", "Digital Emergency", 0);

            treeView1.Nodes[0].Nodes.Add("Emg1", "DigitalSys 1", 1);
            treeView1.Nodes[0].Nodes.Add("Emg2", "DigitalSys 2", 1);
            treeView1.Nodes[0].Nodes.Add("Emg3", "DigitalSys 3", 1);
            treeView1.Nodes[0].Nodes.Add("Emg4", "DigitalSys 4", 1);
            treeView1.Nodes[0].Nodes.Add("Emg5", "DigitalSys 5", 1);
            treeView1.Nodes[0].Nodes.Add("Emg6", "DigitalSys 6", 1);
            treeView1.Nodes[0].Nodes.Add("Emg7", "DigitalSys 7", 1);
            treeView1.Nodes[0].Nodes.Add("Emg8", "DigitalSys 8", 1);
            treeView1.Nodes[0].Expand();
        }

        private void TreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Copies the node's normal icon to its selected icon, so a selected child keeps image
            // 1 instead of showing SelectedImageIndex 0.
            treeView1.SelectedNode.SelectedImageIndex = e.Node.ImageIndex;
        }

        private void TreeView_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Makes the clicked node the selected one, including a right-clicked node, before its
            // Parent is tested below.
            treeView1.SelectedNode = e.Node;
            // Stores the node's position among its siblings. For the root this is also 0.
            DataDefine.EmgNumD = e.Node.Index;

            // A child node can be deleted but not added to, and the root the reverse.
            if (treeView1.SelectedNode.Parent != null)
            {
                addToolStripMenuItem.Enabled = false;
                deleteToolStripMenuItem.Enabled = true;
            }
            else
            {
                addToolStripMenuItem.Enabled = true;
                deleteToolStripMenuItem.Enabled = false;
            }

            if (treeView1.SelectedNode.Parent != null)
            {
                panel1.Visible = true;

                // Brings forward the first control whose alias equals the node text. If none
                // matches, whatever control was already in front stays shown.
                for (int i = 0; i < panel1.Controls.Count; i++)
                {
                    if (((DigitalEmergencyControl)(panel1.Controls[i])).EmergencyAlias.Text == treeView1.SelectedNode.Text)
                    {
                        panel1.Controls[i].BringToFront();
                        break;
                    }
                }
            }
            else
                panel1.Visible = false;

        }

        private void addToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Must be assigned before the mouse enters the tree or a child control sends data, because
        /// both paths call it directly.
        /// </summary>
        public DataGetEventHandler DataSendEvent = null;
        public static DigitalEmergency dEmergencyInstance;

        private void List_FormClosing(object sender, FormClosingEventArgs e)
        {
            // On close, the edited settings are gathered and passed to the main window with event
            // code RECEIVE_DIGITAL_EMERGENCY_LIST.
            MDIGarbeTia.MainInstance.MDI_ChildFormEvent(this.pd_DownLoad_EmergencyList(), null, (byte)THREAD_STATE.RECEIVE_DIGITAL_EMERGENCY_LIST);
        }

        private void TreeView_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
        }

        public stDigitalEmergency pd_DownLoad_EmergencyList()
        {
            // Aliases are decoded with code page 949 and cut at the first NUL, the same way the
            // combo box items were built, so the texts compare equal.
            Encoding krEncode = Encoding.GetEncoding(949);

            download = new stDigitalEmergency();
            download.DigitalEmergency = new stEmergencyData[8];

            // Raises the controls from the last node to the first, which leaves the collection in
            // node order. For example, with systems raised as 3, then 2, then 1, Controls[0] ends
            // up as system 1. The next loop relies on this to write control i into entry i.
            for (int i = (treeView1.Nodes[0].Nodes.Count - 1); i >= 0; i--)
            {
                for (int j = 0; j < panel1.Controls.Count; j++)
                {
                    if (((DigitalEmergencyControl)(panel1.Controls[j])).EmergencyAlias.Text == treeView1.Nodes[0].Nodes[i].Text)
                    {
                        panel1.Controls[j].BringToFront();
                        break;
                    }
                }
            }

            // Expects exactly eight controls in panel1, one per entry.
            for (int i = 0; i < 8; i++)
            {
                DigitalEmergencyControl set = (DigitalEmergencyControl)panel1.Controls[i];
                download.DigitalEmergency[i].Alias = new byte[10];

                // Bit 0x80 holds the enable box and bit 0x40 the interrupt box. Both are OR-ed
                // into a freshly created entry.
                if (set.checkBox1.Checked)
                    download.DigitalEmergency[i].Enable_n_TxInterrupt |= 0x80;

                if (set.EmergencyInterrupt.Checked)
                    download.DigitalEmergency[i].Enable_n_TxInterrupt |= 0x40;

                download.DigitalEmergency[i].Cycle = (byte)set.VoiceCycles.Value;

                // Index 0 is "Selected", meaning no revert channel, and leaves both bytes at 0.
                // Otherwise the first channel whose alias matches the chosen text is stored by its
                // 1-based position, split into low and high bytes. For example, position 300
                // (0x012C) gives Low 0x2C and High 0x01 on a little-endian machine. If no alias
                // matches, both bytes stay 0.
                if (set.RevertChannel.SelectedIndex > 0)
                {
                    for (int j = 0; j < eChannel_List.Count; ++j)
                    {
                        string[] chAlias_Pure = krEncode.GetString(eChannel_List[j].ChannelAlias).Split('\0');

                        if (set.RevertChannel.SelectedItem.ToString() == chAlias_Pure[0])
                        {
                            byte[] tempap = BitConverter.GetBytes((j + 1));
                            download.DigitalEmergency[i].RevertChannel_Low = tempap[0];
                            download.DigitalEmergency[i].RevertChannel_High = tempap[1];
                            break;
                        }
                    }
                }

                // The decimal values of the numeric controls are cast to byte. Upload fills these
                // controls only with values of 200 or less.
                download.DigitalEmergency[i].HotMicOnTime = (byte)set.HotMicDuration.Value;
                download.DigitalEmergency[i].TxTimeDuration = (byte)set.TxIntervalDuration.Value;
                download.DigitalEmergency[i].RepeateIntervalTime = (byte)set.RepeateIntervalTime.Value;

                // Indexes 0 to 2 are stored as they are. Any other index, such as -1 when nothing
                // is selected, leaves ModeType at its initial value.
                switch (set.EmergencyMode.SelectedIndex)
                {
                    case 0:
                        download.DigitalEmergency[i].ModeType = 0;
                        break;

                    case 1:
                        download.DigitalEmergency[i].ModeType = 1;
                        break;

                    case 2:
                        download.DigitalEmergency[i].ModeType = 2;
                        break;
                }
            }
            return download;
        }
        public void pd_UpLoad_EmergencyListReEntry(stDigitalEmergency upload, List<stChannelData> channel)
        {
            // Refills the form's own list from channel instead of keeping the caller's list
            // object.
            eChannel_List.Clear();

            for (int i = 0; i < channel.Count; ++i)
                eChannel_List.Add(channel[i]);

            Encoding krEncode = Encoding.GetEncoding(949);
            // Discards the old controls. Eight new ones are added below in system order, so
            // Controls[i] is again system i + 1.
            panel1.Controls.Clear();

            // ListString[0] is "Selected" and ListString[k] is the alias of channel k (1-based),
            // empty when the channel has none.
            List<string> ListString = new List<string>();
            ListString.Add("Selected");
            for (int i = 0; i < eChannel_List.Count; i++)
            {
                string[] chAlias_Pure = krEncode.GetString(eChannel_List[i].ChannelAlias).Split('\0');

                ListString.Add(chAlias_Pure[0]);
            }

            for (int i = 0; i < 8; i++)
            {
                DigitalEmergencyControl set = new DigitalEmergencyControl();
                set.DataSendEvent = new DataGetEventHandler2(this.NullPass);
                set.EmergencyAlias.Text = "DigitalSys " + (i + 1).ToString();
                // The shared DataDefine.EmgNumD is set to the system being built, and after the
                // loop to the first, the one shown.
                DataDefine.EmgNumD = i;

                // Bit 0x80 sets the enable box.
                if ((upload.DigitalEmergency[i].Enable_n_TxInterrupt & 0x80) == 0x80)
                    set.checkBox1.Checked = true;
                else
                    set.checkBox1.Checked = false;

                switch (RadioModel)
                {
                    case 0:
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                    case 6:
                    case 7:
                    case 8:
                        set.EmergencyInterrupt.Checked = false;
                        set.EmergencyInterrupt.Hide();
                        break;

                    default:
                        if ((upload.DigitalEmergency[i].Enable_n_TxInterrupt & 0x40) == 0x40)
                            set.EmergencyInterrupt.Checked = true;
                        else
                            set.EmergencyInterrupt.Checked = false;
                        break;
                }

                // Mode values other than 0 to 2 fall back to index 0.
                switch (upload.DigitalEmergency[i].ModeType)
                {
                    case 0:
                        set.EmergencyMode.SelectedIndex = 0;
                        break;

                    case 1:
                        set.EmergencyMode.SelectedIndex = 1;
                        break;

                    case 2:
                        set.EmergencyMode.SelectedIndex = 2;
                        break;

                    default:
                        set.EmergencyMode.SelectedIndex = 0;
                        break;
                }

                // Each revert box offers "Selected" plus the aliases of qualifying channels, in
                // channel order.
                set.RevertChannel.Items.Clear();
                set.RevertChannel.Items.Add("Selected");

                for (int j = 0; j < eChannel_List.Count; j++)
                {
                    // Only channels with bit 0x40 of AreaOtherOptions set are offered as revert
                    // targets. The item text comes from ListString at j + 1, and empty aliases are
                    // skipped.
                    if ((eChannel_List[j].AreaOtherOptions & 0x40) == 0x40 && ListString[j + 1].Length > 0)
                        set.RevertChannel.Items.Add(ListString[j + 1]);
                }

                // Rebuilds the 1-based channel position from the two stored bytes. For example,
                // Low 0x2C and High 0x01 give 300, and 0 means none.
                int temp_rv = BitConverter.ToInt32(new byte[4] {
                    upload.DigitalEmergency[i].RevertChannel_Low,
                    upload.DigitalEmergency[i].RevertChannel_High,
                    0, 0
                }, 0);

                // A position past the last channel resets to 0, "Selected". For example, position
                // 5 with four channels gives a ListString.Count of 5, so it resets.
                if (ListString.Count <= temp_rv)
                    temp_rv = 0;

                // Selection is by text, so if aliases repeat, the first matching item is chosen.
                set.RevertChannel.SelectedItem = ListString[temp_rv];

                // Out-of-range values are replaced before they reach the numeric controls. Cycle
                // above 30 and HotMicOnTime above 100 become 0, TxTimeDuration of 0 or above 200
                // becomes 1, and RepeateIntervalTime outside 10 to 200 becomes 10. The corrected
                // values are also written back into upload's array.
                if (upload.DigitalEmergency[i].Cycle < 0 || upload.DigitalEmergency[i].Cycle > 30)
                    upload.DigitalEmergency[i].Cycle = 0;

                set.VoiceCycles.Value = upload.DigitalEmergency[i].Cycle;

                if (upload.DigitalEmergency[i].HotMicOnTime < 0 || upload.DigitalEmergency[i].HotMicOnTime > 100)
                    upload.DigitalEmergency[i].HotMicOnTime = 0;

                set.HotMicDuration.Value = upload.DigitalEmergency[i].HotMicOnTime;

                if (upload.DigitalEmergency[i].TxTimeDuration <= 0 || upload.DigitalEmergency[i].TxTimeDuration > 200)
                    upload.DigitalEmergency[i].TxTimeDuration = 1;

                set.TxIntervalDuration.Value = upload.DigitalEmergency[i].TxTimeDuration;

                if (upload.DigitalEmergency[i].RepeateIntervalTime < 10 || upload.DigitalEmergency[i].RepeateIntervalTime > 200)
                    upload.DigitalEmergency[i].RepeateIntervalTime = 10;
                set.RepeateIntervalTime.Value = upload.DigitalEmergency[i].RepeateIntervalTime;

                panel1.Controls.Add(set);
            }
            DataDefine.EmgNumD = 0;
        }

        public void UpdateChannelList(stChannelData ch, sbyte type, int idx)
        {
            Encoding krEncode = Encoding.GetEncoding(949);
            // The incoming channel's alias, cut at the first NUL. All three cases use it, so
            // ch.ChannelAlias must not be null.
            string[] ChAlias = krEncode.GetString(ch.ChannelAlias).Split('\0');

            // A type other than 0, 1 or 2 changes nothing.
            switch (type)
            {
                case 0: // New
                    stChannelData add_set = new stChannelData();
                    // Copies the channel field by field into its own 12-byte alias array, so
                    // ch.ChannelAlias must hold at least 12 bytes.
                    add_set.ChannelAlias = new byte[12];
                    Array.Copy(ch.ChannelAlias, add_set.ChannelAlias, 12);
                    add_set.ColorCode = ch.ColorCode;
                    add_set.Relay = ch.Relay;
                    add_set.RxFrequency = ch.RxFrequency;
                    add_set.GroupList = ch.GroupList;
                    add_set.EncryptionSwitch = ch.EncryptionSwitch;
                    add_set.EncryptionKeyNumber = ch.EncryptionKeyNumber;
                    add_set.Alarm = ch.Alarm;
                    add_set.TxFrequency = ch.TxFrequency;
                    add_set.LinkManager = ch.LinkManager;
                    add_set.AlarmIndex = ch.AlarmIndex;
                    add_set.AreaOtherOptions = ch.AreaOtherOptions;
                    add_set.ReceiveTransTactics = ch.ReceiveTransTactics;
                    add_set.ToT_Time = ch.ToT_Time;
                    add_set.OverTimeTrans = ch.OverTimeTrans;
                    add_set.AutoDetectToneType = ch.AutoDetectToneType;
                    add_set.AutoDetectRxSubToneNumber = ch.AutoDetectRxSubToneNumber;
                    add_set.AutoDetectTxSubToneNumber = ch.AutoDetectTxSubToneNumber;
                    add_set.Reserved1 = ch.Reserved1;
                    add_set.Reserved2 = ch.Reserved2;

                    // The new channel goes at the end, so the positions of existing channels do
                    // not change.
                    eChannel_List.Add(add_set);

                    // Only channels with bit 0x40 and a non-empty alias are offered, the same rule
                    // upload uses. The new item is appended to every control's revert box.
                    if ((ch.AreaOtherOptions & 0x40) == 0x40)
                    {
                        for (int i = 0; i < panel1.Controls.Count; i++)
                        {
                            DigitalEmergencyControl set = (DigitalEmergencyControl)panel1.Controls[i];

                            if (ChAlias[0].Length > 0)
                                set.RevertChannel.Items.Add(ChAlias[0]);
                        }
                    }
                    break;

                case 1: // Modify
                    stChannelData mod_set = new stChannelData();
                    // Same field-by-field copy as for a new channel.
                    mod_set.ChannelAlias = new byte[12];
                    Array.Copy(ch.ChannelAlias, mod_set.ChannelAlias, 12);
                    mod_set.ColorCode = ch.ColorCode;
                    mod_set.Relay = ch.Relay;
                    mod_set.RxFrequency = ch.RxFrequency;
                    mod_set.GroupList = ch.GroupList;
                    mod_set.EncryptionSwitch = ch.EncryptionSwitch;
                    mod_set.EncryptionKeyNumber = ch.EncryptionKeyNumber;
                    mod_set.Alarm = ch.Alarm;
                    mod_set.TxFrequency = ch.TxFrequency;
                    mod_set.LinkManager = ch.LinkManager;
                    mod_set.AlarmIndex = ch.AlarmIndex;
                    mod_set.AreaOtherOptions = ch.AreaOtherOptions;
                    mod_set.ReceiveTransTactics = ch.ReceiveTransTactics;
                    mod_set.ToT_Time = ch.ToT_Time;
                    mod_set.OverTimeTrans = ch.OverTimeTrans;
                    mod_set.AutoDetectToneType = ch.AutoDetectToneType;
                    mod_set.AutoDetectRxSubToneNumber = ch.AutoDetectRxSubToneNumber;
                    mod_set.AutoDetectTxSubToneNumber = ch.AutoDetectTxSubToneNumber;
                    mod_set.Reserved1 = ch.Reserved1;
                    mod_set.Reserved2 = ch.Reserved2;

                    // The old name is read before eChannel_List[idx] is overwritten and is used to
                    // find the item to rename or remove. Both the old and new 0x40 bits are checked.
                    string[] ChName = krEncode.GetString(eChannel_List[idx].ChannelAlias).Split('\0');
                    bool oldRevert = (eChannel_List[idx].AreaOtherOptions & 0x40) == 0x40;
                    bool newRevert = (ch.AreaOtherOptions & 0x40) == 0x40;

                    if (oldRevert || newRevert)
                    {
                        for (int i = 0; i < panel1.Controls.Count; i++)
                        {
                            DigitalEmergencyControl set = (DigitalEmergencyControl)panel1.Controls[i];
                            bool renamed = false;
                            // This runs only if the old channel was offered. The first item with
                            // the old name is renamed if the channel is still offered, and removed
                            // if it is not.
                            for (int j = 0; oldRevert && j < set.RevertChannel.Items.Count; j++)
                            {
                                if (set.RevertChannel.Items[j].ToString() == ChName[0])
                                {
                                    if (newRevert)
                                    {
                                        set.RevertChannel.Items[j] = ChAlias[0];
                                        renamed = true;
                                    }
                                    else
                                        set.RevertChannel.Items.RemoveAt(j);
                                    break;
                                }
                            }
                            // A channel that becomes offered, or whose old item was not found, is
                            // appended, provided its new alias is not empty.
                            if (newRevert && !renamed && ChAlias[0].Length > 0)
                                set.RevertChannel.Items.Add(ChAlias[0]);
                        }
                    }

                    // The list entry is replaced only after its old name and bit have been read
                    // above.
                    eChannel_List[idx] = mod_set;
                    break;

                case 2: // Delete

                    // Uses ch's own bit and alias, so ch must carry the values of the channel at
                    // idx. The first item with that text is removed from each control.
                    if ((ch.AreaOtherOptions & 0x40) == 0x40)
                    {
                        for (int i = 0; i < panel1.Controls.Count; i++)
                        {
                            DigitalEmergencyControl set = (DigitalEmergencyControl)panel1.Controls[i];
                            for (int j = 0; j < set.RevertChannel.Items.Count; j++)
                            {
                                if (set.RevertChannel.Items[j].ToString() == ChAlias[0])
                                {
                                    set.RevertChannel.Items.RemoveAt(j);
                                    break;
                                }
                            }
                        }
                    }

                    // Later channels shift down by one. pd_DownLoad_EmergencyList finds revert
                    // positions by alias when it writes, so those positions follow the new order.
                    eChannel_List.RemoveAt(idx);
                    break;
            }
        }
        public List<stChannelData> get_Channel_Info()
        {
            // Returns the form's list itself, not a copy, so changes made by the caller affect
            // later revert lookups and writes.
            return this.eChannel_List;
        }

        private void treeView1_MouseEnter(object sender, EventArgs e)
        {
            // Sends the path of the emergency list help page under the application's startup
            // folder.
            DataSendEvent(Application.StartupPath + "\\Help\\en\\HTML\\06_Emergency\\01_DigitalChannel\\01_EmergencyList.htm");
        }
        private void NullPass(string pass)
        {
            // Passes on the strings that each child control sends through its own DataSendEvent.
            DataSendEvent(pass);
        }
    }
}
