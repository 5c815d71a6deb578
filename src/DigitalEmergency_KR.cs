/*
 * Lets the user edit eight digital emergency profiles, each held in its own
 * DigitalEmergencyControl_KR inside panel1 and chosen through a tree whose child node texts match
 * the controls' EmergencyAlias texts. The form keeps eChannel_List, its own list of channel
 * records, and UpdateChannelList keeps each control's revert-channel combo in step with channels
 * whose AreaOtherOptions has bit 0x40 set. pd_UpLoad_EmergencyListReEntry rebuilds all controls
 * from a stDigitalEmergency and a channel list, and pd_DownLoad_EmergencyList reads them back into
 * a new stDigitalEmergency, which is sent to the main MDI window when the form closes. Channel
 * aliases are bytes decoded with code page 949 and cut at the first NUL. Help paths raised by the
 * controls pass through NullPass to this form's DataSendEvent.
 */
namespace GarbeTia
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;

    public partial class DigitalEmergency_KR : Form
    {
        /// <summary>
        /// Returns the form's own list object, so a caller that changes it also changes the
        /// channels used for revert-channel lookups.
        /// </summary>
        public List<stChannelData> get_Channel_Info()
        {
            return eChannel_List;
        }

        /// <summary>
        /// type 0 appends ch, 1 replaces the entry at idx, and 2 removes the entry at idx; idx is
        /// not used for type 0, and any other type changes nothing.
        /// </summary>
        public void UpdateChannelList(stChannelData ch, sbyte type, int idx)
        {
            Encoding unicode = Encoding.GetEncoding(949);
            // Element 0 is the text before the first NUL, so bytes "CH1\0\0..." give "CH1", and a
            // leading NUL gives an empty string.
            string[] ch_Alias = unicode.GetString(ch.ChannelAlias).Split('\0');
            switch (type)
            {
                case 0:
                    // The record is rebuilt field by field with a fresh 12-byte alias array, so
                    // later writes into ch.ChannelAlias do not reach the stored entry; a source
                    // alias shorter than 12 bytes makes Array.Copy throw.
                    stChannelData data = new stChannelData();
                    data.ChannelAlias = new byte[12];
                    Array.Copy(ch.ChannelAlias, data.ChannelAlias, 12);
                    data.ColorCode = ch.ColorCode;
                    data.Relay = ch.Relay;
                    data.RxFrequency = ch.RxFrequency;
                    data.GroupList = ch.GroupList;
                    data.EncryptionSwitch = ch.EncryptionSwitch;
                    data.EncryptionKeyNumber = ch.EncryptionKeyNumber;
                    data.Alarm = ch.Alarm;
                    data.TxFrequency = ch.TxFrequency;
                    data.LinkManager = ch.LinkManager;
                    data.AlarmIndex = ch.AlarmIndex;
                    data.AreaOtherOptions = ch.AreaOtherOptions;
                    data.ReceiveTransTactics = ch.ReceiveTransTactics;
                    data.ToT_Time = ch.ToT_Time;
                    data.OverTimeTrans = ch.OverTimeTrans;
                    data.AutoDetectToneType = ch.AutoDetectToneType;
                    data.AutoDetectRxSubToneNumber = ch.AutoDetectRxSubToneNumber;
                    data.AutoDetectTxSubToneNumber = ch.AutoDetectTxSubToneNumber;
                    data.Reserved1 = ch.Reserved1;
                    data.Reserved2 = ch.Reserved2;

                    this.eChannel_List.Add(data);
                    // Only channels with bit 0x40 set are offered as revert channels, and one with
                    // an empty alias is stored but added to no combo.
                    if ((ch.AreaOtherOptions & 0x40) == 0x40)
                    {
                        for (int i = 0; i < this.panel1.Controls.Count; i++)
                        {
                            // The cast expects every control in panel1 to be a
                            // DigitalEmergencyControl_KR; any other control would throw
                            // InvalidCastException.
                            DigitalEmergencyControl_KR item = (DigitalEmergencyControl_KR)this.panel1.Controls[i];
                            if (ch_Alias[0].Length > 0)
                            {
                                item.RevertChannel.Items.Add(ch_Alias[0]);
                            }
                        }
                    }
                    break;
                case 1:
                    stChannelData data1 = new stChannelData();
                    data1.ChannelAlias = new byte[12];
                    Array.Copy(ch.ChannelAlias, data1.ChannelAlias, 12);
                    data1.ColorCode = ch.ColorCode;
                    data1.Relay = ch.Relay;
                    data1.RxFrequency = ch.RxFrequency;
                    data1.GroupList = ch.GroupList;
                    data1.EncryptionSwitch = ch.EncryptionSwitch;
                    data1.EncryptionKeyNumber = ch.EncryptionKeyNumber;
                    data1.Alarm = ch.Alarm;
                    data1.TxFrequency = ch.TxFrequency;
                    data1.LinkManager = ch.LinkManager;
                    data1.AlarmIndex = ch.AlarmIndex;
                    data1.AreaOtherOptions = ch.AreaOtherOptions;
                    data1.ReceiveTransTactics = ch.ReceiveTransTactics;
                    data1.ToT_Time = ch.ToT_Time;
                    data1.OverTimeTrans = ch.OverTimeTrans;
                    data1.AutoDetectToneType = ch.AutoDetectToneType;
                    data1.AutoDetectRxSubToneNumber = ch.AutoDetectRxSubToneNumber;
                    data1.AutoDetectTxSubToneNumber = ch.AutoDetectTxSubToneNumber;
                    data1.Reserved1 = ch.Reserved1;
                    data1.Reserved2 = ch.Reserved2;

                    // The old alias must be read before eChannel_List[idx] is overwritten, because
                    // it is used to find the combo entry to rename or remove. Only the first matching
                    // entry in each control is changed.
                    string[] old_ch_Alias = unicode.GetString(this.eChannel_List[idx].ChannelAlias).Split('\0');
                    bool old_flag = (this.eChannel_List[idx].AreaOtherOptions & 0x40) == 0x40;
                    // Four cases follow: neither flag set leaves the combos alone, only the new
                    // flag appends the alias, only the old flag removes the old alias, and both
                    // flags rename the entry in place so its position in the list is kept.
                    bool new_flag = (ch.AreaOtherOptions & 0x40) == 0x40;
                    if (old_flag || new_flag)
                    {
                        for (int i = 0; i < this.panel1.Controls.Count; i++)
                        {
                            DigitalEmergencyControl_KR item = (DigitalEmergencyControl_KR)this.panel1.Controls[i];
                            if (!old_flag)
                            {
                                if (ch_Alias[0].Length > 0)
                                {
                                    item.RevertChannel.Items.Add(ch_Alias[0]);
                                }
                                // A channel that lacked the flag had no combo entry, so there is
                                // nothing to search for.
                                continue;
                            }
                            for (int j = 0; j < item.RevertChannel.Items.Count; j++)
                            {
                                if (item.RevertChannel.Items[j].ToString() == old_ch_Alias[0])
                                {
                                    if (new_flag)
                                    {
                                        item.RevertChannel.Items[j] = ch_Alias[0];
                                    }
                                    else
                                    {
                                        item.RevertChannel.Items.RemoveAt(j);
                                    }
                                    break;
                                }
                            }
                        }
                    }
                    // The stored record is replaced only after the combos have been updated from
                    // the old values.
                    this.eChannel_List[idx] = data1;
                    break;
                case 2:
                    // Removal uses the flag and alias of ch rather than of eChannel_List[idx], so
                    // the caller must pass the record being deleted; only the first matching entry
                    // per control is removed.
                    if ((ch.AreaOtherOptions & 0x40) == 0x40)
                    {

                        for (int i = 0; i < this.panel1.Controls.Count; i++)
                        {
                            DigitalEmergencyControl_KR item = (DigitalEmergencyControl_KR)this.panel1.Controls[i];
                            for (int j = 0; j < item.RevertChannel.Items.Count; j++)
                            {
                                if (item.RevertChannel.Items[j].ToString() == ch_Alias[0])
                                {
                                    item.RevertChannel.Items.RemoveAt(j);
                                    break;
                                }
                            }
                        }
                    }
                    // Later channels shift down by one, and because revert channels are saved as
                    // 1-based list positions, their saved numbers change too.
                    this.eChannel_List.RemoveAt(idx);
                    break;
            }
        }

        /// <summary>
        /// The static dEmergencyInstance is overwritten by each new instance, so it refers to the
        /// form constructed last.
        /// </summary>
        public DigitalEmergency_KR(sbyte model)
        {
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.UserPaint, true);

            InitializeComponent();

            DigitalEmergency_KR.dEmergencyInstance = this;

            this.RadioModel = model;
            pd_InitTreeView();
            eChannel_List = new List<stChannelData>();
            // Builds eight controls titled "디지털 1" to "디지털 8", the same texts pd_InitTreeView
            // gives the tree nodes, which is how TreeView_NodeMouseClick finds the control for a
            // node.
            for (int i = 1; i < 9; i++)
            {
                DigitalEmergencyControl_KR item2 = new DigitalEmergencyControl_KR();
                // NullPass relays each control's help path to this form's DataSendEvent.
                item2.DataSendEvent = new DataGetEventHandler2(this.NullPass);
                item2.EmergencyAlias.Text = "디지털 " + i.ToString();
                item2.EmergencyMode.SelectedIndex = 0;
                item2.RevertChannel.SelectedIndex = 0;
                item2.EmergencyInterrupt.Checked = false;
                item2.EmergencyInterrupt.Hide();
                this.panel1.Controls.Add(item2);
            }
            this.panel1.Visible = true;
        }

        /// <summary>
        /// The root uses image 0 and the children image 1 of imageList1; the child texts must stay
        /// equal to the controls' EmergencyAlias texts for lookups to work.
        /// </summary>
        private void pd_InitTreeView()
        {
            treeView1.Nodes.Add("Emergency", "디지털 긴급통화", 0);            

            treeView1.Nodes[0].Nodes.Add("Emg1", "디지털 1", 1);
            treeView1.Nodes[0].Nodes.Add("Emg2", "디지털 2", 1);
            treeView1.Nodes[0].Nodes.Add("Emg3", "디지털 3", 1);
            treeView1.Nodes[0].Nodes.Add("Emg4", "디지털 4", 1);
            treeView1.Nodes[0].Nodes.Add("Emg5", "디지털 5", 1);
            treeView1.Nodes[0].Nodes.Add("Emg6", "디지털 6", 1);
            treeView1.Nodes[0].Nodes.Add("Emg7", "디지털 7", 1);
            treeView1.Nodes[0].Nodes.Add("Emg8", "디지털 8", 1);
            treeView1.Nodes[0].Expand();
        }

        #region TreeView Event

        /// <summary>
        /// Copies the node's image to its selected image, so a child keeps image 1 when selected
        /// instead of the tree default of 0.
        /// </summary>
        private void TreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            treeView1.SelectedNode.SelectedImageIndex = e.Node.ImageIndex;
        }

        /// <summary>
        /// Selecting the clicked node here makes a right click select it as well; EmgNumD gets the
        /// node's index among its siblings, 0 to 7 for a child and 0 for the root.
        /// </summary>
        private void TreeView_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            this.treeView1.SelectedNode = e.Node;
            DataDefine.EmgNumD = e.Node.Index;
            // The root enables only Add and a child enables only Delete.
            if (treeView1.SelectedNode.Parent != null)
            {
                this.addToolStripMenuItem.Enabled = false;
                this.deleteToolStripMenuItem.Enabled = true;
            }
            else
            {
                this.addToolStripMenuItem.Enabled = true;
                this.deleteToolStripMenuItem.Enabled = false;
            }

            if (treeView1.SelectedNode.Parent != null)
            {
                this.panel1.Visible = true;
                // The control whose alias equals the node text is brought in front of the others
                // so it is the one seen.
                for (int i = 0; i < this.panel1.Controls.Count; i++)
                {
                    if (((DigitalEmergencyControl_KR)this.panel1.Controls[i]).EmergencyAlias.Text == treeView1.SelectedNode.Text)
                    {
                        this.panel1.Controls[i].BringToFront();
                        break;
                    }
                }
            }
            else
            {
                // Clicking the root hides the editing panel.
                this.panel1.Visible = false;
            }
        }
        #endregion

        private void addToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sends the current values to the main window with the RECEIVE_DIGITAL_EMERGENCY_LIST
        /// state; closing is not cancelled here.
        /// </summary>
        private void List_FormClosing(object sender, FormClosingEventArgs e)
        {
            MDIGarbeTia_KR.MainInstance.MDI_ChildFormEvent(pd_DownLoad_EmergencyList(), null, (byte)THREAD_STATE.RECEIVE_DIGITAL_EMERGENCY_LIST);
        }

        private void TreeView_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
        }

        /// <summary>
        /// BringToFront moves a control to index 0 of panel1.Controls, so walking the nodes from
        /// last to first leaves the control for "디지털 1" at index 0 and "디지털 8" at index 7, letting
        /// the next loop read profile i from Controls[i].
        /// </summary>
        public stDigitalEmergency pd_DownLoad_EmergencyList()
        {
            Encoding unicode = Encoding.GetEncoding(949);

            this.download = new stDigitalEmergency();
            this.download.DigitalEmergency = new stEmergencyData[8];
            for (int i = treeView1.Nodes[0].Nodes.Count - 1; i >= 0; i--)
            {
                for (int j = 0; j < this.panel1.Controls.Count; j++)
                {
                    if (((DigitalEmergencyControl_KR)this.panel1.Controls[j]).EmergencyAlias.Text == treeView1.Nodes[0].Nodes[i].Text)
                    {
                        this.panel1.Controls[j].BringToFront();
                        break;
                    }
                }
            }
            for (int i = 0; i < 8; i++)
            {
                // Expects at least eight controls in panel1; fewer would throw
                // ArgumentOutOfRangeException.
                DigitalEmergencyControl_KR item = (DigitalEmergencyControl_KR)this.panel1.Controls[i];
                // The alias is a zeroed 10-byte array; the control's EmergencyAlias text is not
                // written into it.
                this.download.DigitalEmergency[i].Alias = new byte[10];
                // Fields start at zero in a new array, so bits are only ORed in: checkBox1 gives
                // 0x80, EmergencyInterrupt gives 0x40, and both give 0xC0.
                if (item.checkBox1.Checked)
                {
                    this.download.DigitalEmergency[i].Enable_n_TxInterrupt = (byte)(this.download.DigitalEmergency[i].Enable_n_TxInterrupt | 0b10000000);
                }

                if (item.EmergencyInterrupt.Checked)
                {
                    this.download.DigitalEmergency[i].Enable_n_TxInterrupt = (byte)(this.download.DigitalEmergency[i].Enable_n_TxInterrupt | 0b01000000);
                }
                // Casting a decimal to byte drops the fraction and throws OverflowException
                // outside 0 to 255.
                this.download.DigitalEmergency[i].Cycle = (byte)item.VoiceCycles.Value;
                // Index 0 is the "Selected" placeholder, which leaves the revert channel at 0;
                // otherwise the first channel whose alias equals the selected text is saved as its
                // 1-based position.
                if (item.RevertChannel.SelectedIndex > 0)
                {
                    for (int j = 0; j < eChannel_List.Count; j++)
                    {
                        string[] ch_Alias = unicode.GetString(eChannel_List[j].ChannelAlias).Split('\0');
                        if (item.RevertChannel.SelectedItem.ToString() == ch_Alias[0])
                        {
                            // The position is split little-endian into two bytes: j = 299 gives
                            // 300 = 0x012C, so Low is 0x2C and High is 0x01. With no matching
                            // alias both stay 0.
                            byte[] revert_bin = BitConverter.GetBytes(j + 1);
                            this.download.DigitalEmergency[i].RevertChannel_Low = revert_bin[0];
                            this.download.DigitalEmergency[i].RevertChannel_High = revert_bin[1];
                            break;
                        }
                    }
                }
                this.download.DigitalEmergency[i].HotMicOnTime = (byte)item.HotMicDuration.Value;
                this.download.DigitalEmergency[i].TxTimeDuration = (byte)item.TxIntervalDuration.Value;
                this.download.DigitalEmergency[i].RepeateIntervalTime = (byte)item.RepeateIntervalTime.Value;
                // Mode indices 0 to 2 are copied as they are; any other index leaves ModeType at
                // 0.
                switch (item.EmergencyMode.SelectedIndex)
                {
                    case 0:
                        this.download.DigitalEmergency[i].ModeType = 0;
                        break;

                    case 1:
                        this.download.DigitalEmergency[i].ModeType = 1;
                        break;
                    case 2:
                        this.download.DigitalEmergency[i].ModeType = 2;
                        break;
                }
            }

            return this.download;
        }

        /// <summary>
        /// The channel records are copied into eChannel_List rather than keeping the caller's list,
        /// then the eight controls are recreated from upload.
        /// </summary>
        public void pd_UpLoad_EmergencyListReEntry(stDigitalEmergency upload, List<stChannelData> channel)
        {
            byte[] revert_bin;
            int index;
            Encoding unicode;
            List<string> revert_item;

            this.eChannel_List.Clear();
            for (int i = 0; i < channel.Count; i++)
            {
                eChannel_List.Add(channel[i]);
            }

            unicode = Encoding.GetEncoding(949);

            this.panel1.Controls.Clear();
            revert_item = new List<string>();
            // With the placeholder at index 0, revert_item[n] is the alias of saved channel number
            // n, matching the j + 1 numbering used by pd_DownLoad_EmergencyList.
            revert_item.Add("Selected");
            // revert_item holds the placeholder followed by the alias of every channel, empty when
            // the channel has none. This differs from the combo box, which lists only channels with flag 0x40.
            for (int i = 0; i < eChannel_List.Count; i++)
            {
                string[] ch_Alias = unicode.GetString(eChannel_List[i].ChannelAlias).Split('\0');
                if (ch_Alias[0].Length > 0)
                {
                    revert_item.Add(ch_Alias[0]);
                }
                else
                {
                    revert_item.Add("");
                }
            }

            for (int i = 0; i < 8; i++)
            {
                DigitalEmergencyControl_KR item = new DigitalEmergencyControl_KR();
                item.DataSendEvent = new DataGetEventHandler2(this.NullPass);
                item.EmergencyAlias.Text = "디지털 " + (i + 1).ToString();
                // The shared profile number is set before each control's values are filled in,
                // and after the loop to the first, the one shown.
                DataDefine.EmgNumD = i;
                // Bit 0x80 sets checkBox1; the interrupt box is always cleared and hidden, so bit
                // 0x40 is not read back.
                if ((upload.DigitalEmergency[i].Enable_n_TxInterrupt & 0b10000000) == 0b10000000)
                {
                    item.checkBox1.Checked = true;
                }
                else
                {
                    item.checkBox1.Checked = false;
                }

                item.EmergencyInterrupt.Checked = false;
                item.EmergencyInterrupt.Hide();
                // Mode types outside 0 to 2 fall back to index 0.
                switch (upload.DigitalEmergency[i].ModeType)
                {
                    case 0:
                        item.EmergencyMode.SelectedIndex = 0;
                        break;
                    case 1:
                        item.EmergencyMode.SelectedIndex = 1;
                        break;
                    case 2:
                        item.EmergencyMode.SelectedIndex = 2;
                        break;
                    default:
                        item.EmergencyMode.SelectedIndex = 0;
                        break;
                }

                item.RevertChannel.Items.Clear();
                item.RevertChannel.Items.Add("Selected");
                for (int j = 0; j < eChannel_List.Count; j++)
                {
                    // The combo lists only channels with bit 0x40 set and a non-empty alias, while
                    // revert_item is indexed by every channel.
                    if (((eChannel_List[j].AreaOtherOptions & 0x40) == 0x40) && (revert_item[j + 1].Length > 0))
                    {
                        item.RevertChannel.Items.Add(revert_item[j + 1]);
                    }
                }
                revert_bin = new byte[4];
                revert_bin[0] = upload.DigitalEmergency[i].RevertChannel_Low;
                revert_bin[1] = upload.DigitalEmergency[i].RevertChannel_High;
                revert_bin[2] = 0x00;
                revert_bin[3] = 0x00;

                // Low and High are rebuilt into an int, so 0x2C and 0x01 give 300; a number at or
                // beyond revert_item.Count falls back to 0, the placeholder.
                index = BitConverter.ToInt32(revert_bin, 0);
                if (revert_item.Count <= index)
                {
                    index = 0;
                }
                // Selection is made by text, so when several channels share an alias, the first
                // combo entry with that text is the one chosen.
                item.RevertChannel.SelectedItem = revert_item[index];

                // A Cycle above 30 is reset to 0, and the corrected value is written into the
                // element before it is shown.
                if ((upload.DigitalEmergency[i].Cycle < 0) || (upload.DigitalEmergency[i].Cycle > 30))
                {
                    upload.DigitalEmergency[i].Cycle = 0;
                }
                item.VoiceCycles.Value = upload.DigitalEmergency[i].Cycle;

                // HotMicOnTime above 100 is reset to 0.
                if ((upload.DigitalEmergency[i].HotMicOnTime < 0) || (upload.DigitalEmergency[i].HotMicOnTime > 100))
                {
                    upload.DigitalEmergency[i].HotMicOnTime = 0;
                }
                item.HotMicDuration.Value = upload.DigitalEmergency[i].HotMicOnTime;

                // TxTimeDuration must be 1 to 200; 0 or 201 becomes 1.
                if ((upload.DigitalEmergency[i].TxTimeDuration <= 0) || (upload.DigitalEmergency[i].TxTimeDuration > 200))
                {
                    upload.DigitalEmergency[i].TxTimeDuration = 0x1;
                }
                item.TxIntervalDuration.Value = upload.DigitalEmergency[i].TxTimeDuration;

                // RepeateIntervalTime must be 10 to 200, so 5 or 250 becomes 10.
                if ((upload.DigitalEmergency[i].RepeateIntervalTime < 10) || (upload.DigitalEmergency[i].RepeateIntervalTime > 200))
                {
                    upload.DigitalEmergency[i].RepeateIntervalTime = 10;
                }
                item.RepeateIntervalTime.Value = upload.DigitalEmergency[i].RepeateIntervalTime;

                // Controls are added in profile order, so Controls[i] holds profile i after the
                // rebuild.
                this.panel1.Controls.Add(item);
            }
            DataDefine.EmgNumD = 0;
        }

        /// <summary>
        /// Sends the path of this screen's help page when the mouse enters the tree; DataSendEvent
        /// must be assigned by the owner first, or the call throws NullReferenceException.
        /// </summary>
        private void treeView1_MouseEnter(object sender, EventArgs e)
        {
            this.DataSendEvent(Application.StartupPath + "\\Help\\ko\\HTML\\06_Emergency\\01_DigitalChannel\\01_EmergencyList.htm");
        }

        /// <summary>
        /// Relays a help path raised by a child control to the form's DataSendEvent, under the same
        /// assignment rule.
        /// </summary>
        private void NullPass(string pass)
        {
            this.DataSendEvent(pass);
        }
    }
}
