/*
 * Edits eight analog emergency entries, each held by its own AnalogEmergencyControl_KR stacked in
 * panel1 and brought to the front when the tree node with the same text is clicked. The form keeps
 * its own channel list, and every channel whose AreaOtherOptions has bit 0x40 clear is offered by
 * name in each entry's RevertChannel combo; UpdateChannelList keeps those combos in step as
 * channels are added, changed or removed. pd_UpLoad_EmergencyListReEntry replaces the channel list
 * and rebuilds all eight controls from a received stAnalogEmergency, and pd_DownLoad_EmergencyList
 * packs the controls back into one, which closing the form hands to the MDI main form. Channel
 * names are decoded from code page 949 and cut at the first NUL.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace GarbeTia
{
    public partial class AnalogEmergency_KR : Form
    {
        /// <summary>
        /// Set by the constructor, so it refers to the most recently constructed form.
        /// </summary>
        public static AnalogEmergency_KR aEmergencyInstance = null;

        /// <summary>
        /// Receives help page paths and any strings relayed from the child controls; it must be
        /// assigned before the mouse enters the tree, because invoking it while null throws
        /// NullReferenceException.
        /// </summary>
        public DataGetEventHandler DataSendEvent;
        /// <summary>
        /// Overwritten by every pd_DownLoad_EmergencyList call; the returned struct is the same
        /// value that is kept here.
        /// </summary>
        stAnalogEmergency download;
        /// <summary>
        /// Positions matter: channel j is stored in the device data as revert number j + 1, so
        /// removing an entry shifts the numbers of every channel after it.
        /// </summary>
        List<stChannelData> eChannel_List;

        /// <summary>
        /// Returns the live list, not a copy, so changes made by the caller show up here.
        /// </summary>
        public List<stChannelData> get_Channel_Info()
        {
            return eChannel_List;
        }
        /// <summary>
        /// type 0 appends ch, 1 replaces the entry at idx and 2 removes the entry at idx; idx is
        /// ignored for type 0 and must be a valid index for 1 and 2.
        /// </summary>
        public void UpdateChannelList(stChannelData ch, sbyte type, int idx)
        {
            Encoding csEnc = Encoding.GetEncoding(949);

            // The display name is the text before the first NUL, e.g. bytes "CH1\0\0..." give
            // "CH1"; an alias with no text gives an empty name, which is never added to a combo.
            var ChannelAlias1 = csEnc.GetString(ch.ChannelAlias);
            var array = ChannelAlias1.Split('\0');


            switch (type)
            {
                case 0:
                    // The alias is copied into a new 12-byte array so the stored entry does not
                    // share ch's array; Array.Copy throws if ch.ChannelAlias holds fewer than 12
                    // bytes.
                    stChannelData TempChannel = new stChannelData();
                    TempChannel.ChannelAlias    = new byte[12];
                    Array.Copy(ch.ChannelAlias, TempChannel.ChannelAlias, 12);
                    
                    TempChannel.ColorCode       = ch.ColorCode;
                    TempChannel.Relay           = ch.Relay;
                    TempChannel.RxFrequency     = ch.RxFrequency;
                    TempChannel.GroupList       = ch.GroupList;
                    TempChannel.EncryptionSwitch = ch.EncryptionSwitch;
                    TempChannel.EncryptionKeyNumber = ch.EncryptionKeyNumber;
                    TempChannel.Alarm            = ch.Alarm;
                    TempChannel.TxFrequency      = ch.TxFrequency;
                    TempChannel.LinkManager      = ch.LinkManager;
                    TempChannel.AlarmIndex       = ch.AlarmIndex;
                    TempChannel.AreaOtherOptions = ch.AreaOtherOptions;
                    TempChannel.ReceiveTransTactics = ch.ReceiveTransTactics;
                    TempChannel.ToT_Time            = ch.ToT_Time;
                    TempChannel.OverTimeTrans       = ch.OverTimeTrans;
                    TempChannel.AutoDetectToneType  = ch.AutoDetectToneType;
                    TempChannel.AutoDetectRxSubToneNumber = ch.AutoDetectRxSubToneNumber;
                    TempChannel.AutoDetectTxSubToneNumber = ch.AutoDetectTxSubToneNumber;
                    TempChannel.Reserved1           = ch.Reserved1;
                    TempChannel.Reserved2           = ch.Reserved2;

                    eChannel_List.Add(TempChannel);

                    // Only channels with bit 0x40 clear are offered as revert channels, and the
                    // new name goes into the combo of every one of the eight controls.
                    if ((byte)(ch.AreaOtherOptions & 0x40) != 0x40)
                    {
                        for (int i = 0; i < panel1.Controls.Count; i++)
                        {
                            AnalogEmergencyControl_KR tempControl = (AnalogEmergencyControl_KR)panel1.Controls[i];

                            if (array[0].Length > 0)
                            {
                                tempControl.RevertChannel.Items.Add(array[0]);
                            }
                        }
                    }

                    break;
                // Same field-by-field copy as case 0, but the stored entry is replaced only after
                // the combos have been updated.
                case 1:
                    stChannelData TempChannel1 = new stChannelData();
                    TempChannel1.ChannelAlias = new byte[12];
                    Array.Copy(ch.ChannelAlias, TempChannel1.ChannelAlias, 12);

                    TempChannel1.ColorCode = ch.ColorCode;
                    TempChannel1.Relay = ch.Relay;
                    TempChannel1.RxFrequency = ch.RxFrequency;
                    TempChannel1.GroupList = ch.GroupList;
                    TempChannel1.EncryptionSwitch = ch.EncryptionSwitch;
                    TempChannel1.EncryptionKeyNumber = ch.EncryptionKeyNumber;
                    TempChannel1.Alarm = ch.Alarm;
                    TempChannel1.TxFrequency = ch.TxFrequency;
                    TempChannel1.LinkManager = ch.LinkManager;
                    TempChannel1.AlarmIndex = ch.AlarmIndex;
                    TempChannel1.AreaOtherOptions = ch.AreaOtherOptions;
                    TempChannel1.ReceiveTransTactics = ch.ReceiveTransTactics;
                    TempChannel1.ToT_Time = ch.ToT_Time;
                    TempChannel1.OverTimeTrans = ch.OverTimeTrans;
                    TempChannel1.AutoDetectToneType = ch.AutoDetectToneType;
                    TempChannel1.AutoDetectRxSubToneNumber = ch.AutoDetectRxSubToneNumber;
                    TempChannel1.AutoDetectTxSubToneNumber = ch.AutoDetectTxSubToneNumber;
                    TempChannel1.Reserved1 = ch.Reserved1;
                    TempChannel1.Reserved2 = ch.Reserved2;

                    // The old name is read before the list entry is overwritten below. The combo
                    // item is then found by that old name and renamed in place, or removed when
                    // the channel is no longer analog; a channel that becomes analog is added.
                    var ChannelAlias = csEnc.GetString(eChannel_List[idx].ChannelAlias);
                    var array1 = ChannelAlias.Split('\0');
                    bool wasAnalog = (byte)(eChannel_List[idx].AreaOtherOptions & 0x40) != 0x40;
                    bool isAnalog = (byte)(ch.AreaOtherOptions & 0x40) != 0x40;

                    // A channel with bit 0x40 set both before and after the change is in no combo,
                    // so nothing needs updating.
                    if (wasAnalog || isAnalog)
                    {
                        for (int i = 0; i < panel1.Controls.Count; i++)
                        {
                            AnalogEmergencyControl_KR tempControl = (AnalogEmergencyControl_KR)panel1.Controls[i];

                            // A channel that only now has the bit clear has no combo item yet, so
                            // its new name is appended instead of searched for.
                            if (!wasAnalog)
                            {
                                if (array[0].Length > 0)
                                {
                                    tempControl.RevertChannel.Items.Add(array[0]);
                                }
                                continue;
                            }
                            // Only the first item matching the old name is renamed or removed in
                            // each control.
                            for (int j = 0; j < tempControl.RevertChannel.Items.Count; j++)
                            {
                                if (tempControl.RevertChannel.Items[j].ToString() == array1[0])
                                {
                                    if (isAnalog)
                                    {
                                        tempControl.RevertChannel.Items[j] = array[0];
                                    }
                                    else
                                    {
                                        tempControl.RevertChannel.Items.RemoveAt(j);
                                    }
                                    break;
                                }
                            }
                        }
                    }

                    eChannel_List[idx] = TempChannel1;
                    break;
                // The item is found by the name in ch, not by the stored entry at idx, so ch
                // should carry the alias of the channel being removed.
                case 2:
                    if ((byte)(ch.AreaOtherOptions & 0x40) != 0x40)
                    {
                        for (int l = 0; l < panel1.Controls.Count; l++)
                        {
                            AnalogEmergencyControl_KR tempControl = (AnalogEmergencyControl_KR)panel1.Controls[l];

                            for (int j = 0; j < tempControl.RevertChannel.Items.Count; j++)
                            {
                                if (tempControl.RevertChannel.Items[j].ToString() == array[0])
                                {
                                    tempControl.RevertChannel.Items.RemoveAt(j);
                                    break;
                                }
                            }
                        }
                    }

                    // Later entries move down one place, so their revert numbers in the next
                    // download are one lower.
                    eChannel_List.RemoveAt(idx);

                    break;
            }
        }
        public AnalogEmergency_KR()
        {
            // Double buffering and painting only in WM_PAINT reduce flicker when the stacked
            // controls are brought to the front.
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.UserPaint, true);

            InitializeComponent();
            // Set before pd_InitTreeView and the control setup, so the static reference is
            // available while the rest of the constructor runs.
            aEmergencyInstance = this;
            pd_InitTreeView();

            // Created here, after the tree; UpdateChannelList and the upload method rely on it not
            // being null.
            eChannel_List = new List<stChannelData>();

            // Runs for i = 1 to 8, giving exactly eight controls, the count that
            // pd_DownLoad_EmergencyList reads.
            for (int i = 1; i < 9; i++)
            {
                AnalogEmergencyControl_KR aEmerg = new AnalogEmergencyControl_KR();
                aEmerg.DataSendEvent = new DataGetEventHandler2(NullPass);
                // The label must equal the text of the matching tree node, "아날로그 1" to "아날로그 8",
                // because node clicks and the download step find controls by that text.
                aEmerg.EmergencyAlias.Text = "아날로그 " + i;
                aEmerg.checkBox1.Checked = false;
                aEmerg.EmergencyMode.SelectedIndex = 0;
                aEmerg.RevertChannel.SelectedIndex = 0;

                // Each newly added control goes to the end of the Controls collection, so on its
                // own the order is 1 to 8.
                panel1.Controls.Add(aEmerg);
                
            }
           panel1.Visible = true;
        }

        /// <summary>
        /// One root node with image 0 and eight children with image 1; the child texts are matched
        /// against the controls' EmergencyAlias labels.
        /// </summary>
        void pd_InitTreeView()
        {
            treeView1.Nodes.Add("Emergency", "아날로그 긴급통화", 0);
            treeView1.Nodes[0].Nodes.Add("Emg1", "아날로그 1", 1);
            treeView1.Nodes[0].Nodes.Add("Emg2", "아날로그 2", 1);
            treeView1.Nodes[0].Nodes.Add("Emg3", "아날로그 3", 1);
            treeView1.Nodes[0].Nodes.Add("Emg4", "아날로그 4", 1);
            treeView1.Nodes[0].Nodes.Add("Emg5", "아날로그 5", 1);
            treeView1.Nodes[0].Nodes.Add("Emg6", "아날로그 6", 1);
            treeView1.Nodes[0].Nodes.Add("Emg7", "아날로그 7", 1);
            treeView1.Nodes[0].Nodes.Add("Emg8", "아날로그 8", 1);

            treeView1.Nodes[0].Expand();
        }

        private void TreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Keeps the selected icon the same as the node's normal icon, so a selected node does
            // not switch images.
            treeView1.SelectedNode.SelectedImageIndex = e.Node.ImageIndex;
        }

        private void TreeView_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            treeView1.SelectedNode = e.Node;
            // The root node also has index 0, so clicking it sets EmgNum to the same value as
            // clicking the first child.
            DataDefine.EmgNum = e.Node.Index;

            // Child nodes enable delete and rename and disable add; the root does the reverse.
            if (treeView1.SelectedNode.Parent != null)
            {
                addToolStripMenuItem.Enabled = false;
                deleteToolStripMenuItem.Enabled = true;
                renameToolStripMenuItem.Enabled = true;
            }
            else
            {
                addToolStripMenuItem.Enabled = true;
                deleteToolStripMenuItem.Enabled = false;
                renameToolStripMenuItem.Enabled = false;
            }

            if (treeView1.SelectedNode.Parent != null)
            {
                panel1.Visible = true;

                // The control whose label equals the node text is brought to the front, which
                // makes it the visible one of the stacked controls.
                for (int i = 0; i < panel1.Controls.Count; i++)
                {
                    if (((AnalogEmergencyControl_KR)panel1.Controls[i]).EmergencyAlias.Text == treeView1.SelectedNode.Text)
                    {
                        panel1.Controls[i].BringToFront();
                        break;
                    }
                }
            }
            else
            {
                // Hiding the panel on a root click leaves no entry shown.
                panel1.Visible = false;
            }
        }

        private void addToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
           
        }

        private void renameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }
         private void List_FromClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, packing the current settings and sending them with the
            // write-emergency-list protocol ID.
            MDIGarbeTia_KR.MainInstance.MDI_ChildFormEvent(pd_DownLoad_EmergencyList(), null, (byte)ProtocolID.ePT_WRITE_EMERGENCY_LIST);
        }

        private void TreeView_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            
        }

        /// <summary>
        /// Rebuilds the field from scratch each call, so every value not set below stays zero.
        /// </summary>
        public stAnalogEmergency pd_DownLoad_EmergencyList()
        {
            Encoding csEnc = Encoding.GetEncoding(949);

            download = new stAnalogEmergency();
            download.AnalogEmergency = new stEmergencyData[8];

            // With the eight child nodes this is 7, so the loop below runs from node 7 down to
            // node 0.
            int getCheckList = (treeView1.Nodes[0].Nodes.Count - 1);

            // BringToFront moves a control to index 0 of the Controls collection; bringing node
            // 7's control forward first and node 0's last leaves Controls[i] holding the control
            // for node i, which the next loop relies on.
            for (int i = getCheckList; i >= 0; i--)
            {
                for (int j = 0; j < panel1.Controls.Count; j++)
                {
                    if (((AnalogEmergencyControl_KR)panel1.Controls[j]).EmergencyAlias.Text == treeView1.Nodes[0].Nodes[i].Text)
                    {
                        panel1.Controls[j].BringToFront();
                        break;
                    }
                }
            }

            // Assumes panel1 holds at least eight controls, as both the constructor and the upload
            // method create.
            for (int i = 0; i < 8; i++)
            {
                AnalogEmergencyControl_KR AnalogEmergencyControl_KR1 = (AnalogEmergencyControl_KR)panel1.Controls[i];

                // Ten zero bytes; no alias text is written.
                download.AnalogEmergency[i].Alias = new byte[10];

                if (AnalogEmergencyControl_KR1.checkBox1.Checked == true)
                {
                    // Bit 7 carries the check box; the upload method reads the same bit back. An
                    // unchecked box leaves the byte at zero.
                    download.AnalogEmergency[i].Enable_n_TxInterrupt |= 0x80;
                }
                
                download.AnalogEmergency[i].Cycle = (byte)AnalogEmergencyControl_KR1.VoiceCycles.Value;

                // Index 0 is the "선택 채널" placeholder, and when it is selected both revert bytes
                // stay zero.
                if (AnalogEmergencyControl_KR1.RevertChannel.SelectedIndex > 0)
                {
                    for (int j = 0; j < eChannel_List.Count; j++)
                    {
                        var AliasArray = csEnc.GetString(eChannel_List[j].ChannelAlias);
                        var ChannelAlias_Array = AliasArray.Split('\0');

                        // The first channel whose name equals the selected text wins, so two
                        // channels with the same name always resolve to the earlier one.
                        if (AnalogEmergencyControl_KR1.RevertChannel.SelectedItem.ToString() == ChannelAlias_Array[0])
                        {
                            // The one-based list position is split into two bytes, low byte first
                            // on a little-endian machine: channel index 299 gives 300 = 0x012C, so
                            // Low is 0x2C and High is 0x01.
                            var bytes = BitConverter.GetBytes(j + 1);
                            download.AnalogEmergency[i].RevertChannel_Low  = bytes[0];
                            download.AnalogEmergency[i].RevertChannel_High = bytes[1];
                            break;
                        }
                    }
                }

                download.AnalogEmergency[i].HotMicOnTime = (byte)AnalogEmergencyControl_KR1.HotMicDuration.Value;
                download.AnalogEmergency[i].TxTimeDuration = (byte)AnalogEmergencyControl_KR1.TxIntervalDuration.Value;
                download.AnalogEmergency[i].RepeateIntervalTime = (byte)AnalogEmergencyControl_KR1.RepeateIntervalTime.Value;

                // Any other index, such as -1 when nothing is selected, leaves ModeType at its
                // zero default, the same as mode 0.
                switch (AnalogEmergencyControl_KR1.EmergencyMode.SelectedIndex)
                {
                    case 0:
                        download.AnalogEmergency[i].ModeType = 0;
                        break;
                    case 1:
                        download.AnalogEmergency[i].ModeType = 1;
                        break;
                    case 2:
                        download.AnalogEmergency[i].ModeType = 2;
                        break;
                }
            }

            return download;
        }

        /// <summary>
        /// Both the channel list and the eight controls are replaced, so any per-control state from
        /// before is lost.
        /// </summary>
        public void pd_UpLoad_EmergencyListReEntry(stAnalogEmergency upload, List<stChannelData> channel)
        {
            eChannel_List.Clear();

            for (int i = 0; i < channel.Count; i++)
            {
                eChannel_List.Add(channel[i]);
            }

            Encoding csEnc = Encoding.GetEncoding(949);
            // Removes the controls created in the constructor or by an earlier upload; the eight
            // added below take their places in order 1 to 8.
            panel1.Controls.Clear();
            List<string> ch_List = new List<string>();
            
            // The placeholder at position 0 is what makes ch_List[n] match revert number n.
            ch_List.Add("선택 채널");
            for (int i = 0; i < eChannel_List.Count; i++)
            {
                var ChannelAlias = csEnc.GetString(eChannel_List[i].ChannelAlias);
                var array = ChannelAlias.Split('\0');

                // One entry per channel, empty when it has no alias, so ch_List[j + 1] is
                // channel j.
                ch_List.Add(array[0]);
            }

            for (int i = 0; i < 8; i++)
            {
                AnalogEmergencyControl_KR TempControl = new AnalogEmergencyControl_KR();
                TempControl.DataSendEvent = new DataGetEventHandler2(NullPass);
                TempControl.EmergencyAlias.Text = "아날로그 " + (i + 1).ToString();
                DataDefine.EmgNum = i;

                // Bit 7 of Enable_n_TxInterrupt holds the enable flag; the other bits do not
                // affect the check box.
                if ((upload.AnalogEmergency[i].Enable_n_TxInterrupt & 0x80) == 0x80)
                {
                    TempControl.checkBox1.Checked           = true;
                }
                else
                {
                  TempControl.checkBox1.Checked             = false;
                }
                
                // ModeType values other than 0, 1 and 2 fall back to index 0.
                switch (upload.AnalogEmergency[i].ModeType)
                {
                    case 0:
                        TempControl.EmergencyMode.SelectedIndex = 0;
                        break;
                    case 1:
                        TempControl.EmergencyMode.SelectedIndex = 1;
                        break;
                    case 2:
                        TempControl.EmergencyMode.SelectedIndex = 2;
                        break;
                    default:
                        TempControl.EmergencyMode.SelectedIndex = 0;
                        break;
                }
                
                // The combo only lists channels with bit 0x40 clear, while ch_List holds every
                // channel, so a stored revert number can name a channel that is not in this combo.
                TempControl.RevertChannel.Items.Clear();
                TempControl.RevertChannel.Items.Add("선택 채널");

                for (int j = 0; j < eChannel_List.Count; j++)
                {

                    // Channels with an empty alias are not offered.
                    if((byte)(eChannel_List[j].AreaOtherOptions & 0x40) != 0x40 && ch_List[j + 1].Length > 0)
                    {
                        TempControl.RevertChannel.Items.Add(ch_List[j + 1]);
                    }
                }

                byte[] TempByte = new byte[4];

                TempByte[0] = upload.AnalogEmergency[i].RevertChannel_Low;
                TempByte[1] = upload.AnalogEmergency[i].RevertChannel_High;

                // The two revert bytes are read back as a little-endian int, with the upper two
                // bytes zero. A value of n selects ch_List[n], channel n - 1, and 0 selects the
                // placeholder ch_List[0].
                Int32 TempInt = BitConverter.ToInt32(TempByte, 0);

                // A number past the end falls back to the placeholder: with five channels ch_List
                // has six entries, so 6 or more becomes 0.
                if (ch_List.Count <= TempInt)
                {
                    TempInt = 0;
                }

                TempControl.RevertChannel.SelectedItem = ch_List[TempInt];

                // Each value read from upload is clamped before it reaches its NumericUpDown:
                // Cycle to 0 when outside 0–30, HotMicOnTime to 0 when outside 0–100,
                // TxTimeDuration to 1 when outside 1–200 and RepeateIntervalTime to 10 when
                // outside 10–200; because AnalogEmergency is an array, the clamped values are also
                // written back into the caller's array.
                if (upload.AnalogEmergency[i].Cycle < 0 || upload.AnalogEmergency[i].Cycle > 30)
                {
                    upload.AnalogEmergency[i].Cycle = 0;
                }
                TempControl.VoiceCycles.Value = upload.AnalogEmergency[i].Cycle;
                
                if (upload.AnalogEmergency[i].HotMicOnTime < 0 || upload.AnalogEmergency[i].HotMicOnTime > 100)
                {
                    upload.AnalogEmergency[i].HotMicOnTime = 0;
                }
                TempControl.HotMicDuration.Value = upload.AnalogEmergency[i].HotMicOnTime;
                
                if (upload.AnalogEmergency[i].TxTimeDuration <= 0 || upload.AnalogEmergency[i].TxTimeDuration > 200)
                {
                    upload.AnalogEmergency[i].TxTimeDuration = 1;
                }
                TempControl.TxIntervalDuration.Value = upload.AnalogEmergency[i].TxTimeDuration;
               
                if (upload.AnalogEmergency[i].RepeateIntervalTime < 10 || upload.AnalogEmergency[i].RepeateIntervalTime > 200)
                {
                    upload.AnalogEmergency[i].RepeateIntervalTime = 10;
                }
                TempControl.RepeateIntervalTime.Value = upload.AnalogEmergency[i].RepeateIntervalTime;
                
                panel1.Controls.Add(TempControl);
            }
            // Left at 0 after the loop, matching the first entry.
            DataDefine.EmgNum = 0;
        }
        
        private void treeView1_MouseEnter(object sender, EventArgs e)
        {
            // The help path is built from the application's startup folder and sent through
            // DataSendEvent.
            DataSendEvent(Application.StartupPath + @"\Help\ko\HTML\06_Emergency\02_AnalogChannel\01_EmergencyList.htm");
        }

        /// <summary>
        /// Passed to each child control as its DataSendEvent, so strings from the controls are
        /// relayed unchanged to this form's handler.
        /// </summary>
        void NullPass(string pass)
        {
            DataSendEvent(pass);
        }
    }
}
