/*
 * A Windows Forms window that edits zone lists. A tree on the left has a root "Zone Lists" node
 * and one child per zone, and a panel on the right stacks one ZoneListControl per zone, bringing
 * the matching one to the front when a node is clicked. Three structures are kept in step by name
 * alone: the node text, each control's textBox1 text, and the alias decoded from each ZoneList
 * record with code page 949. The upload methods rebuild all three from device records,
 * UpdateChannelList carries channel edits into every zone control, and pd_DownLoad_ZoneList and
 * pd_DownLoad_Bootinfo pack the panel's contents back into records that the form sends to the main
 * window when it closes.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Text;

namespace GarbeTia
{
    public partial class Zone : Form
    {
        /// <summary>
        /// Invoked with a help page path when the pointer enters the tree, and with whatever
        /// strings the zone controls pass on through NullPass; it is called without a null check,
        /// so the owner must assign it before either can happen.
        /// </summary>
        public DataGetEventHandler DataSendEvent;
        /// <summary>
        /// One stZoneData per zone. Entries are found by decoding ZoneAlias and comparing it with
        /// the node text, and positions in this list are the indexes passed to ChildMsghandller on
        /// delete and rename.
        /// </summary>
        List<stZoneData> ZoneList;
        /// <summary>
        /// Channel records. A record's position in this list is the channel number written into
        /// zone entries and priority slots, so removing an entry shifts the numbers of every later
        /// channel down by one.
        /// </summary>
        List<stChannelData> zChannel_List;
        /// <summary>
        /// Points to the most recently constructed Zone, set in the constructor.
        /// </summary>
        public static Zone ZoneInstance;
        /// <summary>
        /// Rebuilt on each pd_DownLoad_ZoneList call and returned by it.
        /// </summary>
        private stZone download;
        /// <summary>
        /// Filled only as a side effect of pd_DownLoad_ZoneList; pd_DownLoad_PriorityScan returns
        /// it as is, so that method must run first to get current data.
        /// </summary>
        private stScanList_BackEnd download_scan;

        /// <summary>
        /// Returns the live list rather than a copy, so changes the caller makes show up here too.
        /// </summary>
        public List<stChannelData> get_Channel_Info()
        {
            return zChannel_List;
        }

        /// <summary>
        /// True once the panel holds at least one zone control.
        /// </summary>
        public bool get_ExsitZone()
        {
            if (panel1.Controls.Count > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Appends the name to listBox1 of every zone control. Each panel child is cast to
        /// ZoneListControl, which holds because this form only ever adds that type to the panel.
        /// </summary>
        public void add_Channel(string ch)
        {
            for (int i = 0; i < panel1.Controls.Count; i++)
            {
                ZoneListControl zone = (ZoneListControl)panel1.Controls[i];
                zone.listBox1.Items.Add(ch);                
            }            
        }

        /// <summary>
        /// Removes only the first item equal to ch from listBox1 and from listBox2 of each zone
        /// control; listBox3 and both combo boxes are left as they are.
        /// </summary>
        public void delete_Channel(string ch)
        {
            for (int i = 0; i < panel1.Controls.Count; i++)
            {
                ZoneListControl zone = (ZoneListControl)panel1.Controls[i];

                for (int a = 0; a < zone.listBox1.Items.Count; a++)
                {
                    if (zone.listBox1.Items[a].ToString() == ch)
                    {
                        zone.listBox1.Items.RemoveAt(a);
                        break;
                    }
                }

                for (int a = 0; a < zone.listBox2.Items.Count; a++)
                {
                    if (zone.listBox2.Items[a].ToString() == ch)
                    {
                        zone.listBox2.Items.RemoveAt(a);
                        break;
                    }
                }
            }
        }

        public void rename_Channel(string name, string rename)
        {
            for (int i = 0; i < panel1.Controls.Count; i++)
            {
                ZoneListControl zone = (ZoneListControl)panel1.Controls[i];                
            }
        }



        /// <summary>
        /// type selects the action: 0 appends ch as a new channel, 1 replaces the channel at idx
        /// with ch, 2 removes the channel at idx. In each case the lists of every zone control are
        /// kept in step by alias text.
        /// </summary>
        public void UpdateChannelList(stChannelData ch, sbyte type, int idx)
        {
            // Code page 949 is the Korean ANSI code page; every alias in this form is encoded and
            // decoded with it, so names round-trip only within that character set.
            System.Text.Encoding enc = System.Text.Encoding.GetEncoding(949);
            // The alias bytes are zero-padded, and the text before the first zero is the display
            // name: the bytes for "CH1" followed by nine zeros split into "CH1" and empty strings,
            // and only element 0 is used.
            string[] alias = enc.GetString(ch.ChannelAlias).Split('\0');
            switch (type)
            {
                case 0: //Channel Insert!!!           
                    stChannelData AddChannel = new stChannelData();

                    // A fresh 12-byte array is created so the stored record does not share the
                    // caller's alias array. Array.Copy throws if ch.ChannelAlias is shorter than
                    // 12 bytes.
                    AddChannel.ChannelAlias = new byte[12];
                    System.Array.Copy(ch.ChannelAlias, AddChannel.ChannelAlias, 12);

                    AddChannel.ColorCode = ch.ColorCode;
                    AddChannel.Relay = ch.Relay;
                    AddChannel.RxFrequency = ch.RxFrequency;
                    AddChannel.GroupList = ch.GroupList;
                    AddChannel.EncryptionSwitch = ch.EncryptionSwitch;
                    AddChannel.EncryptionKeyNumber = ch.EncryptionKeyNumber;
                    AddChannel.Alarm = ch.Alarm;
                    AddChannel.TxFrequency = ch.TxFrequency;
                    AddChannel.LinkManager = ch.LinkManager;
                    AddChannel.AlarmIndex = ch.AlarmIndex;

                    AddChannel.AreaOtherOptions = ch.AreaOtherOptions;
                    AddChannel.ReceiveTransTactics = ch.ReceiveTransTactics;
                    AddChannel.ToT_Time = ch.ToT_Time;
                    AddChannel.OverTimeTrans = ch.OverTimeTrans;
                    AddChannel.AutoDetectToneType = ch.AutoDetectToneType;
                    AddChannel.AutoDetectRxSubToneNumber = ch.AutoDetectRxSubToneNumber;
                    AddChannel.AutoDetectTxSubToneNumber = ch.AutoDetectTxSubToneNumber;

                    AddChannel.Reserved1 = ch.Reserved1;
                    AddChannel.Reserved2 = ch.Reserved2;

                    // Appending makes the new channel's number Count - 1, so the numbers of
                    // existing channels, and the zone entries that refer to them, are unchanged.
                    zChannel_List.Add(AddChannel);

                    // A new channel belongs to no zone yet, so it is only added to each zone's
                    // listBox1.
                    for (int i = 0; i < panel1.Controls.Count; i++)
                    {
                        ZoneListControl zone = (ZoneListControl)panel1.Controls[i];
                        zone.listBox1.Items.Add(alias[0]);
                    }


                    break;


                case 1: //Channel Modify!!!                                 
                    stChannelData ModifyChannel = new stChannelData();


                    // Same field-by-field copy as for an insert, with its own alias array.
                    ModifyChannel.ChannelAlias = new byte[12];
                    System.Array.Copy(ch.ChannelAlias, ModifyChannel.ChannelAlias, 12);

                    ModifyChannel.ColorCode = ch.ColorCode;
                    ModifyChannel.Relay = ch.Relay;
                    ModifyChannel.RxFrequency = ch.RxFrequency;
                    ModifyChannel.GroupList = ch.GroupList;
                    ModifyChannel.EncryptionSwitch = ch.EncryptionSwitch;
                    ModifyChannel.EncryptionKeyNumber = ch.EncryptionKeyNumber;
                    ModifyChannel.Alarm = ch.Alarm;
                    ModifyChannel.TxFrequency = ch.TxFrequency;
                    ModifyChannel.LinkManager = ch.LinkManager;
                    ModifyChannel.AlarmIndex = ch.AlarmIndex;

                    ModifyChannel.AreaOtherOptions = ch.AreaOtherOptions;
                    ModifyChannel.ReceiveTransTactics = ch.ReceiveTransTactics;
                    ModifyChannel.ToT_Time = ch.ToT_Time;
                    ModifyChannel.OverTimeTrans = ch.OverTimeTrans;
                    ModifyChannel.AutoDetectToneType = ch.AutoDetectToneType;
                    ModifyChannel.AutoDetectRxSubToneNumber = ch.AutoDetectRxSubToneNumber;
                    ModifyChannel.AutoDetectTxSubToneNumber = ch.AutoDetectTxSubToneNumber;

                    ModifyChannel.Reserved1 = ch.Reserved1;
                    ModifyChannel.Reserved2 = ch.Reserved2;


                    // The old name is taken from the stored record before the record is
                    // overwritten at the end of this case, because the zone lists still hold the
                    // old name and are searched by it.
                    string[] delete_ch = enc.GetString(zChannel_List[idx].ChannelAlias).Split('\0');

                    for (int j = 0; j < panel1.Controls.Count; j++)
                    {
                        ZoneListControl zone = (ZoneListControl)panel1.Controls[j];

                        for (int i = 0; i < zone.listBox1.Items.Count; i++)
                        {
                            if (zone.listBox1.Items[i].ToString() == delete_ch[0])
                            {
                                // Removing the item and inserting at the same index keeps the
                                // renamed channel at its old position in the list.
                                zone.listBox1.Items.RemoveAt(i);
                                zone.listBox1.Items.Insert(i, alias[0]);
                                break;
                            }
                        }

                        for (int i = 0; i < zone.listBox2.Items.Count; i++)
                        {
                            if (zone.listBox2.Items[i].ToString() == delete_ch[0])
                            {
                                zone.listBox2.Items.RemoveAt(i);
                                zone.listBox2.Items.Insert(i, alias[0]);
                                // comboBox2 is one item longer than listBox2 at the front, so
                                // listBox2 item i matches comboBox2 item i + 1. For example, a
                                // channel at listBox2 index 2 is renamed at comboBox2 index 3.
                                zone.comboBox2.Items[i + 1] = alias[0];
                                break;
                            }
                        }

                        for (int i = 0; i < zone.listBox3.Items.Count; i++)
                        {
                            if (zone.listBox3.Items[i].ToString() == delete_ch[0])
                            {
                                zone.listBox3.Items.RemoveAt(i);
                                zone.listBox3.Items.Insert(i, alias[0]);
                                break;
                            }
                        }

                            // Unlike the other lists, comboBox1 is searched over all of its items,
                            // and the first item with the old name is replaced in place.
                            for(int i= 0 ; i<zone.comboBox1.Items.Count; i++)
                        {
                            if (zone.comboBox1.Items[i].ToString()==delete_ch[0])
                            {
                                zone.comboBox1.Items[i] = alias[0];
                                break;
                            }

                        }
                    }

                    // The record is replaced only after all controls have been updated, because
                    // the loops above needed the old alias from it.
                    zChannel_List[idx] = ModifyChannel;
                    break;

                // Matching uses the alias in ch rather than the stored record at idx, so the
                // caller must pass the record of the channel being removed.
                case 2: //Channel Delete!!!
                    for (int i = 0; i < panel1.Controls.Count; i++)
                    {
                        ZoneListControl zone = (ZoneListControl)panel1.Controls[i];
                        for (int j = 0; j < zone.listBox1.Items.Count; j++)
                        {
                            if (zone.listBox1.Items[j].ToString() == alias[0])
                            {
                                zone.listBox1.Items.RemoveAt(j);
                                break;
                            }
                        }

                        for (int j = 0; j < zone.listBox2.Items.Count; j++)
                        {
                            if (zone.listBox2.Items[j].ToString() == alias[0])
                            {
                                // If the removed channel is the selected entry, the selection
                                // moves to index 0 first. For example, with listBox2 holding [A,
                                // B] and B selected in comboBox2 at index 2, the selection goes to
                                // 0 before item 2 is removed.
                                if (zone.comboBox2.SelectedIndex == j + 1)
                                {
                                    zone.comboBox2.SelectedIndex = 0;
                                }
                                zone.comboBox2.Items.RemoveAt(j+1);
                                zone.listBox2.Items.RemoveAt(j);
                                break;
                            }
                        }

                        for (int j = 0; j < zone.listBox3.Items.Count; j++)
                        {
                            if (zone.listBox3.Items[j].ToString() == alias[0])
                            {
                                // comboBox1 holds the scan channels after its placeholder, as comboBox2 does.
                                if (zone.comboBox1.SelectedIndex == j + 1)
                                    zone.comboBox1.SelectedIndex = 0;
                                zone.comboBox1.Items.RemoveAt(j + 1);
                                zone.listBox3.Items.RemoveAt(j);
                                break;
                            }
                        }

                    }
                    // Later channels move down one number. pd_DownLoad_ZoneList looks up channel
                    // numbers by alias each time it runs, so the packed zone entries follow the
                    // shift.
                    zChannel_List.RemoveAt(idx);
                    break;
            }

        }


        /// <summary>
        /// Builds the default state: a tree with one zone "Zone 1", a matching ZoneList record, and
        /// one zone control on the panel, shown straight away.
        /// </summary>
        public Zone()
        {
            // Double buffering, painting everything in WM_PAINT, and user painting together reduce
            // flicker when the panel's controls are reordered.
            this.SetStyle(System.Windows.Forms.ControlStyles.DoubleBuffer, true);
            this.SetStyle(System.Windows.Forms.ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(System.Windows.Forms.ControlStyles.UserPaint, true);


            // Must come before pd_InitTreeView and every panel access below, because the tree and
            // the panel are created here.
            InitializeComponent();
            ZoneInstance = this;
            pd_InitTreeView();



            ZoneList = new List<stZoneData>();
            zChannel_List = new List<stChannelData>();
            stZoneData BaseZone = new stZoneData();
            // The alias field holds 10 bytes and the entry array holds 512 elements, the sizes
            // pd_DownLoad_ZoneList uses as well.
            BaseZone.ZoneAlias = new byte[10];
            BaseZone.Channel = new stZoneChannelData[512];
            System.Text.Encoding enc = System.Text.Encoding.GetEncoding(949);
            byte[] zonealias = enc.GetBytes("Zone 1");
            int cnt = 0;

            // Copies the encoded name into the fixed 10-byte field and stops at 10 bytes. "Zone 1"
            // is 6 bytes in code page 949, so bytes 6 to 9 stay zero, and that zero ends the name
            // when it is decoded.
            foreach (byte zalias in zonealias)
            {
                BaseZone.ZoneAlias[cnt] = zalias;
                cnt++;

                if (cnt >= 10)
                    break;
            }
            ZoneList.Add(BaseZone);


            // The control's help strings are routed through NullPass to this form's DataSendEvent.
            ZoneListControl list = new ZoneListControl();
            list.DataSendEvent = new DataGetEventHandler2(NullPass);
            list.textBox1.Text = "Zone 1";
            if (zChannel_List.Count > 0)
            {
                for (int i = 0; i < zChannel_List.Count; i++)
                {
                    string[] chalias = enc.GetString(zChannel_List[i].ChannelAlias).Split('\0');
                    list.listBox1.Items.Add(chalias[0]);
                }
            }


            panel1.Controls.Add(list);
            // The panel is shown even though no node is selected yet.
            panel1.Visible = true;
        }

        /// <summary>
        /// Clears the tree down to the root, and clears the zone records and the panel.
        /// zChannel_List and the panel's visibility are left unchanged.
        /// </summary>
        public void InitialZoneList()
        {

            this.treeView1.Nodes.Clear();
            treeView1.Nodes.Add("Zone", "Zone Lists", (int)eImgIdx.enumListImgIdx_Zone);
            ZoneList.Clear();
            panel1.Controls.Clear();
        }

        public void UpdateZoneList()
        {

        }

        /// <summary>
        /// The child node's text "Zone 1" equals the default control's textBox1 text, which is how
        /// a click on the node finds that control.
        /// </summary>
        private void pd_InitTreeView()
        {
            this.treeView1.Nodes.Clear();
            treeView1.Nodes.Add("Zone", "Zone Lists", (int)eImgIdx.enumListImgIdx_Zone);
            treeView1.Nodes[0].Nodes.Add("Zone1", "Zone 1", (int)eImgIdx.enumListImgIdx_Group);
            treeView1.Nodes[0].Expand();
        }

        private void TreeView_AfterSelect(Object sender, TreeViewEventArgs e)
        {
            //Select a tree node, set SelectedImageIndex property value to its ImageIndex  
            this.treeView1.SelectedNode.SelectedImageIndex = e.Node.ImageIndex;

        }

        /// <summary>
        /// A right or left click selects the node and attaches the context menu. The root, named
        /// "Zone", only allows Add, and zone nodes only allow Delete and Rename, so Add always adds
        /// under the root.
        /// </summary>
        private void TreeView_NodeMouseClick(Object sender, TreeNodeMouseClickEventArgs e)
        {
            //Set the current tree node to the currently selected tree node  
            this.treeView1.SelectedNode = e.Node;
            //Modify ContextMenuStrip property  
            this.treeView1.ContextMenuStrip = contextMenuStrip1;
            //On the root node only Add is available in the right menu  
            if (e.Node.Name == "Zone")
            {
                this.addToolStripMenuItem.Enabled = true;
                this.deleteToolStripMenuItem.Enabled = false;
                this.renameToolStripMenuItem.Enabled = false;
            }
            else{
                this.addToolStripMenuItem.Enabled = false;
                this.deleteToolStripMenuItem.Enabled = true;
                this.renameToolStripMenuItem.Enabled = true;
            }

            // Zone nodes show the panel, and the root node hides it.
            if (treeView1.SelectedNode.Parent != null)
            {
                panel1.Visible = true;
                // BringToFront moves a control to index 0 of the panel's collection, so index 0 is
                // the zone shown last. If that zone has no comboBox2 choice, nothing changes;
                // otherwise every other zone's choice is reset to 0. For example, with selections
                // [2, 3, 1], the last two become 0 and only the front zone keeps its choice.
                for (int i = 0; i < panel1.Controls.Count; i++)
                {
                    ZoneListControl a = (ZoneListControl)panel1.Controls[i];
                    if (i == 0 && a.comboBox2.SelectedIndex == 0)
                    {
                        break;
                    }
                    else
                    {
                        if (i != 0)
                            a.comboBox2.SelectedIndex = 0;
                    }
                }

                // The zone control is found by its text alone, so two zones with the same name
                // would always show the first.
                for (int i = 0; i < panel1.Controls.Count; i++)
                {
                    if (((ZoneListControl)panel1.Controls[i]).textBox1.Text == treeView1.SelectedNode.Text)
                    {
                        panel1.Controls[i].BringToFront();
                        break;
                    }
                }

            }
            else
            {
                panel1.Visible = false;
            }
        }

        //Add 
        private void addToolStripMenuItem_Click(Object sender, EventArgs e)
        {
            // The count of panel controls, one per zone, is compared with the limit before the
            // dialog opens.
            if (panel1.Controls.Count >= DataDefine.ZoneMaxCount)
            {
                MessageBox.Show("The Zone limit count was exceeded.", "CPS", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }


            AddZone add;
            // The dialog is shown again until a non-empty name is entered; Cancel or any result
            // other than OK ends the add with nothing changed.
            for (;;)
            {

                add = new AddZone();
                if (add.ShowDialog() != DialogResult.OK) return;

                if (add.textBox1.Text != string.Empty)
                {
                    break;
                }
                else
                {
                    MessageBox.Show("Input the zone name.", "CPS", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }

            // The duplicate check only looks at the selected node's children, which is the root's
            // zone list because Add is only enabled on the root. The comparison is exact, so "zone
            // 1" and "Zone 1" count as different names.
            for (int i = 0; i < treeView1.SelectedNode.Nodes.Count; i++)
            {
                if (treeView1.SelectedNode.Nodes[i].Text == add.textBox1.Text)
                {
                    MessageBox.Show("The name is already in use.", "CPS", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            // The new node uses the group image normally and the zone image when selected.
            TreeNode Node = new TreeNode(add.textBox1.Text, (int)eImgIdx.enumListImgIdx_Group, (int)eImgIdx.enumListImgIdx_Zone);
            treeView1.SelectedNode.Nodes.Add(Node);
            treeView1.SelectedNode.Expand();


            stZoneData ZoneListTmp = new stZoneData();
            ZoneListTmp.ZoneAlias = new byte[10];
            ZoneListTmp.Channel = new stZoneChannelData[512];
            System.Text.Encoding enc = System.Text.Encoding.GetEncoding(949);
            byte[] zonealias = enc.GetBytes(add.textBox1.Text);
            int cnt = 0;

            // Truncates to 10 encoded bytes. A longer name keeps its full text in the tree and the
            // control but only its first 10 bytes here, so later matches against the decoded alias
            // use the shortened text.
            foreach (byte zalias in zonealias)
            {
                ZoneListTmp.ZoneAlias[cnt] = zalias;
                cnt++;

                if (cnt >= 10)
                    break;
            }
            ZoneList.Add(ZoneListTmp);



            ZoneListControl listcontrol = new ZoneListControl();
            listcontrol.DataSendEvent = new DataGetEventHandler2(NullPass);
            listcontrol.textBox1.Text = add.textBox1.Text;
            // A new zone starts with no channels, so every known channel is listed in listBox1.
            if (zChannel_List.Count > 0)
            {
                for (int i = 0; i < zChannel_List.Count; i++)
                {
                    string[] chalias = enc.GetString(zChannel_List[i].ChannelAlias).Split('\0');
                    listcontrol.listBox1.Items.Add(chalias[0]);
                }
            }


            // Controls.Add places the control at the end of the collection, behind the others, so
            // it stays hidden until its node is clicked.
            panel1.Controls.Add(listcontrol);


            // Tells the main window a zone was added, with index 0 whatever the new zone's
            // position.
            MDIGarbeTia.MainInstance.ChildMsghandller(ZoneListTmp, (sbyte)eMDISockMode.enumSocketStatus_Operating, (sbyte)eMDISockOperatingMode.enumTool_Modify_Packet, (sbyte)eMDISockModifyMode.enumModifyMode_Zone_Add_Delete, 0);
        }

        /// <summary>
        /// Compares two arrays 8 bytes at a time, then compares the remaining bytes one by one. For
        /// two 13-byte arrays it does one long comparison and then five byte comparisons. Arrays of
        /// different lengths are unequal without being read, two empty arrays are equal, and a null
        /// argument throws when Length is read.
        /// </summary>
        public unsafe static bool Compare(byte[] a, byte[] b)
        {   
            if (a.Length != b.Length)
            {
                return false;
            }

            int length = a.Length;

            // Pinning stops the garbage collector from moving either array while raw pointers into
            // them are in use.
            fixed (byte* et = a, et2 = b)
            {
                long* e = (long*)et;
                long* e2 = (long*)et2;   
                for (; length >= 8; length -= 8)
                {
                    if (*e != *e2)
                        return false;
                        e++;
                        e2++;
                }

                // After the long loop, the pointers sit just past the last full 8-byte block, so
                // the byte loop continues from there.
                byte *et3 = (byte*)e;
                byte *et4 = (byte*)e2;
                for (; length > 0; length--)
                {
                    if (*et3 != *et4)
                        return false;
                        et3++;
                        et4++;
                }
            }

            return true;
        }

        /// <summary>
        /// The first string is used as the dialog title and the second as its text.
        /// </summary>
        private void deleteToolStripMenuItem_Click(Object sender, EventArgs e)
        {
            string message = "Delete Zone";
            string caption = "Are you sure you want to delete the list \"" + treeView1.SelectedNode.Text + "\" ?";

            var result = MessageBox.Show(caption, message, MessageBoxButtons.YesNo);


            if (result == DialogResult.Yes)
            {
                // The last remaining zone cannot be deleted, so the device data always has at
                // least one zone.
                if (treeView1.Nodes[0].Nodes.Count != 1)
                {
                    System.Text.Encoding enc = System.Text.Encoding.GetEncoding(949);
                    byte[] zonealias = enc.GetBytes(this.treeView1.SelectedNode.Text);

                    // Removes the first control whose text matches the selected node.
                    for (int j = 0; j < panel1.Controls.Count; j++)
                    {
                        if (((ZoneListControl)panel1.Controls[j]).textBox1.Text == this.treeView1.SelectedNode.Text)
                        {
                            panel1.Controls.RemoveAt(j);
                            break;
                        }
                    }

                    // The record is found by decoding its alias. The main window is told before
                    // the record is removed, so it receives both the record and its index j as
                    // they were before deletion.
                    for (int j = 0; j < ZoneList.Count; j++)
                    {
                        string[] zonealias_alias = enc.GetString(ZoneList[j].ZoneAlias).Split('\0');
                        if (this.treeView1.SelectedNode.Text == zonealias_alias[0])
                        {
                            MDIGarbeTia.MainInstance.ChildMsghandller(ZoneList[j], (sbyte)eMDISockMode.enumSocketStatus_Operating, (sbyte)eMDISockOperatingMode.enumTool_Modify_Packet, (sbyte)eMDISockModifyMode.enumModifyMode_Zone_Delete, j);
                            ZoneList.RemoveAt(j);
                            break;
                        }
                    }


                    // The node is removed last, because the searches above read the name from the
                    // selected node.
                    this.treeView1.Nodes[0].Nodes.Remove(this.treeView1.SelectedNode);
                    this.treeView1.Update();

                }
                else
                {
                    MessageBox.Show("Unable to delete. Minimum of 1 item is required.", "Zone", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// The dialog opens with the current name already filled in, and an empty name asks again,
        /// as in Add.
        /// </summary>
        private void renameToolStripMenuItem_Click(Object sender, EventArgs e)
        {
            AddZone add;

            for (; ; )
            {
                add = new AddZone();
                add.Text = "Rename";
                add.textBox1.Text = this.treeView1.SelectedNode.Text;
                if (add.ShowDialog() != DialogResult.OK) return;

                if (add.textBox1.Text != string.Empty)
                {
                    break;
                }
                else
                {
                    MessageBox.Show("Input the zone name.", "CPS", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }

            // Every zone node is checked, including the one being renamed, so confirming the name
            // unchanged reports it as in use and stops.
            for (int i = 0; i < treeView1.Nodes[0].Nodes.Count; i++)
            {
                if (treeView1.Nodes[0].Nodes[i].Text == add.textBox1.Text)
                {
                    MessageBox.Show("The name is already in use.", "CPS", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            // The control is found by its old name and then renamed and shown, before the node
            // text changes.
            for (int j = 0; j < panel1.Controls.Count; j++)
            {
                if (((ZoneListControl)panel1.Controls[j]).textBox1.Text == this.treeView1.SelectedNode.Text)
                {
                    ((ZoneListControl)panel1.Controls[j]).textBox1.Text = add.textBox1.Text;
                    panel1.Controls[j].BringToFront();
                    break;
                }
            }

            System.Text.Encoding enc = System.Text.Encoding.GetEncoding(949);
            for (int i = 0; i < ZoneList.Count; i++)
            {
                string[] zonealias = enc.GetString(ZoneList[i].ZoneAlias).Split('\0');
                if (this.treeView1.SelectedNode.Text == zonealias[0])
                {
                    // All 10 bytes are cleared first, so a shorter new name leaves none of the old
                    // name's bytes behind. For example, renaming "Zone 10" to "A" stores the byte
                    // for A followed by nine zeros.
                    Array.Clear(ZoneList[i].ZoneAlias, 0, 10);
                    byte[] uppZone = enc.GetBytes(add.textBox1.Text);
                    int cnt = 0;
                    foreach (byte zalias in uppZone)
                    {
                        // This writes into the stored record's alias array element by element, so
                        // the record in ZoneList changes in place.
                        ZoneList[i].ZoneAlias[cnt] = zalias;
                        cnt++;

                        if (cnt >= 10)
                            break;
                    }

                    MDIGarbeTia.MainInstance.ChildMsghandller(ZoneList[i], (sbyte)eMDISockMode.enumSocketStatus_Operating, (sbyte)eMDISockOperatingMode.enumTool_Modify_Packet, (sbyte)eMDISockModifyMode.enumModifyMode_Zone_Alias, i);
                    break;
                }
            }
            // The node text changes last, because each search above matched on the old name it
            // held.
            this.treeView1.SelectedNode.Text = add.textBox1.Text;
        }

        /// <summary>
        /// Same panel switching as the single-click handler, but it works from the tree's current
        /// SelectedNode rather than the clicked node.
        /// </summary>
        private void TreeView_NodeMouseDoubleClick(Object sender, TreeNodeMouseClickEventArgs e)
        {

            if (treeView1.SelectedNode.Parent != null)
            {
                panel1.Visible = true;
                for (int i = 0; i < panel1.Controls.Count; i++)
                {
                    ZoneListControl a = (ZoneListControl)panel1.Controls[i];
                    if (i == 0 && a.comboBox2.SelectedIndex == 0)
                    {
                        break;
                    }
                    else
                    {
                        if (i != 0)
                            a.comboBox2.SelectedIndex = 0;
                    }
                }

                for (int i = 0; i < panel1.Controls.Count; i++)
                {
                    if (((ZoneListControl)panel1.Controls[i]).textBox1.Text == treeView1.SelectedNode.Text)
                    {
                        panel1.Controls[i].BringToFront();
                        break;
                    }
                }

            }
            else
            {
                panel1.Visible = false;
            }
        }

        /// <summary>
        /// pd_DownLoad_ZoneList runs first, as an argument of the first call, and also fills
        /// download_scan, so the priority-scan data sent second is current.
        /// </summary>
        private void ZoneList_FormClosing(object sender, FormClosingEventArgs e)
        {
            MDIGarbeTia.MainInstance.MDI_ChildFormEvent(pd_DownLoad_ZoneList(), ZoneList, (sbyte)eMDIMsg.enumMDI_Socket_Zone_DownLoad);
            MDIGarbeTia.MainInstance.MDI_ChildFormEvent(pd_DownLoad_PriorityScan(), null, (sbyte)eMDIMsg.enumMDI_Socket_PrioritySacn_DownLoad);
        }



        /// <summary>
        /// Rebuilds everything from uploaded data. The channel list is replaced first, because zone
        /// entries and priority slots are channel numbers that index into it. Each of the 10 zone
        /// slots with a non-empty alias gets a tree node, a ZoneList record, a notice to the main
        /// window, and a zone control filled from its entries.
        /// </summary>
        public void pd_UpLoad_ZoneListReEntry(stZone upload, List<stChannelData> channel, stScanList_BackEnd PriScan)
        {
            this.treeView1.Nodes.Clear();
            treeView1.Nodes.Add("Zone", "Zone Lists", (int)eImgIdx.enumListImgIdx_Zone);
            panel1.Controls.Clear();
            ZoneList.Clear();

            zChannel_List.Clear();

            // Copies the elements into this form's own list, so later changes to the caller's list
            // do not change it.
            for (int j = 0; j < channel.Count; j++)
            {
                zChannel_List.Add(channel[j]);
            }

            System.Text.Encoding enc = System.Text.Encoding.GetEncoding(949);

            try
            {
                // Slots with an empty alias are skipped, so ZoneList and the panel hold only used
                // zones, packed together in slot order.
                for (int j = 0; j < 10; j++)
                {
                    string[] zonealias = enc.GetString(upload.Zone[j].ZoneAlias).Split('\0');
                    if (zonealias[0].Length > 0)
                    {
                        ZoneListControl zlc = new ZoneListControl();
                        zlc.DataSendEvent = new DataGetEventHandler2(NullPass);
                        zlc.textBox1.Text = zonealias[0];
                        try
                        {
                            TreeNode Node = new TreeNode(zonealias[0], (int)eImgIdx.enumListImgIdx_Group, (int)eImgIdx.enumListImgIdx_Zone);
                            treeView1.Nodes[0].Nodes.Add(Node);
                            treeView1.Nodes[0].Expand();

                            ZoneList.Add(upload.Zone[j]);

                            // The zone just added is the last entry of ZoneList, whatever zone
                            // slots were skipped for an empty alias.
                            MDIGarbeTia.MainInstance.ChildMsghandller(ZoneList[ZoneList.Count - 1], (sbyte)eMDISockMode.enumSocketStatus_Operating, (sbyte)eMDISockOperatingMode.enumTool_Modify_Packet, (sbyte)eMDISockModifyMode.enumModifyMode_Zone_Add_Delete, 0);

                            // The priority channel for slot j is a little-endian 16-bit number.
                            // For example, Low 0x05 and High 0x01 give 0x0105 = 261.
                            byte[] PriCh_i = { PriScan.PriorityChannel[j].Low, PriScan.PriorityChannel[j].High, 0, 0 };
                            int PriGabge = BitConverter.ToInt32(PriCh_i, 0);
                            string tempPriData = "";

                            // Lists every channel as available, and remembers the alias of the
                            // priority channel for the selection made below.
                            for (int i = 0; i < zChannel_List.Count; i++)
                            {
                                string[] chalias = enc.GetString(zChannel_List[i].ChannelAlias).Split('\0');
                                zlc.listBox1.Items.Add(chalias[0]);

                                if (PriGabge == i)
                                {
                                    tempPriData = chalias[0];
                                }
                            }


                            // The zone's entry count, formed the same way: Len_Low 3 and Len_High
                            // 0 give 3 entries to read.
                            byte[] len = new byte[] { upload.Zone[j].Len_Low, upload.Zone[j].Len_High, 0, 0 };
                            int len_temp = BitConverter.ToInt32(len, 0);
                            int chkidx = 0;
                            int cnt_channel = 0;

                            // Entries are only read when there is at least one entry and one
                            // channel, because each entry is looked up in zChannel_List.
                            if (len_temp > 0 && zChannel_List.Count > 0)
                            {
                                do
                                {
                                    byte[] len_conv = new byte[4];
                                    bool ch3stbit = false;

                                    // The third-bit flag marks the entry as a scan channel, which
                                    // also places it in listBox3 and comboBox1.
                                    if ((upload.Zone[j].Channel[chkidx].ZoneChannel[1] & (byte)eZone_UpLoad.enumUpload_chbit_3st) == (byte)eZone_UpLoad.enumUpload_chbit_3st)   //Get the Zone 3st bit.
                                    {
                                        ch3stbit = true;
                                    }

                                    // The channel number is the low byte plus the second byte with
                                    // its flag bits masked off. If the masked second byte is 0x01
                                    // and the low byte 0x2A, the number is 0x012A = 298.
                                    len_conv[0] = upload.Zone[j].Channel[chkidx].ZoneChannel[0];
                                    len_conv[1] = (byte)(upload.Zone[j].Channel[chkidx].ZoneChannel[1] & (byte)eZone_UpLoad.enumUpload_chbit_12);

                                    chkidx++;
                                    int len_tmp = BitConverter.ToInt32(len_conv, 0);
                                    // A channel number at or past the end of zChannel_List throws
                                    // here, which the catch below handles by still adding the
                                    // partly filled control.
                                    string[] chalias = enc.GetString(zChannel_List[len_tmp].ChannelAlias).Split('\0');
                                    zlc.listBox2.Items.Add(chalias[0]);
                                    zlc.comboBox2.Items.Add(chalias[0]);
                                    if (ch3stbit)
                                    {
                                        zlc.listBox3.Items.Add(chalias[0]);
                                        zlc.comboBox1.Items.Add(chalias[0]);
                                    }

                                    cnt_channel++;
                                }
                                while (cnt_channel < len_temp);

                                // Removes each zone channel from the available list, first match
                                // only, so listBox1 ends up with the channels not in this zone.
                                for (int i = 0; i < zlc.listBox2.Items.Count; i++)
                                {
                                    for (int j2 = 0; j2 < zlc.listBox1.Items.Count; j2++)
                                    {
                                        if (zlc.listBox1.Items[j2].ToString() == zlc.listBox2.Items[i].ToString())
                                        {
                                            zlc.listBox1.Items.RemoveAt(j2);
                                            break;
                                        }
                                    }

                                }
                            }

                            // 0xFFFF means no priority channel, and so does any number outside 0
                            // to 1024; both select comboBox1 item 0. For a number in range, the
                            // item whose text equals the remembered alias is selected; if none
                            // matches, for example when the number is past the end of the channel
                            // list, the selection is left unchanged.
                            if (PriGabge != 0xFFFF)
                            {
                                if (PriGabge >= 0 && PriGabge <= 1024)
                                {
                                    for (int i = 0; i < zlc.comboBox1.Items.Count; i++)
                                    {
                                        if (tempPriData == zlc.comboBox1.Items[i].ToString())
                                        {
                                            zlc.comboBox1.SelectedIndex = i;
                                            break;
                                        }
                                    }
                                }
                                else
                                {
                                    zlc.comboBox1.SelectedIndex = 0;
                                }
                            }
                            else
                            {
                                zlc.comboBox1.SelectedIndex = 0;
                            }

                            panel1.Controls.Add(zlc);
                        }
                        catch
                        {
                            panel1.Controls.Add(zlc);
                        }
                    }
                }
            }
            catch { }
        }


        /// <summary>
        /// Clears even the root node and hides the panel. The upload methods add the root back, and
        /// methods that use the root node expect it to be there.
        /// </summary>
        public void pd_Upload_Init()
        {
            this.treeView1.Nodes.Clear();
            panel1.Controls.Clear();
            ZoneList.Clear();
            panel1.Visible = false;
            zChannel_List.Clear();
        }


        /// <summary>
        /// Same rebuild as pd_UpLoad_ZoneListReEntry, but with no channel or priority-scan data
        /// passed in. It relies on zChannel_List already holding the channels the zone entries
        /// number, and if that list is empty each zone gets no channels.
        /// </summary>
        public void pd_UpLoad_ZoneList(stZone upload)
        {
            this.treeView1.Nodes.Clear();
            treeView1.Nodes.Add("Zone", "Zone Lists", (int)eImgIdx.enumListImgIdx_Zone);
            panel1.Controls.Clear();
            ZoneList.Clear();
            System.Text.Encoding enc = System.Text.Encoding.GetEncoding(949);

            try
            {
                for (int j = 0; j < 10; j++)
                {
                    string[] zonealias = enc.GetString(upload.Zone[j].ZoneAlias).Split('\0');
                    if (zonealias[0].Length > 0)
                    {
                        TreeNode Node = new TreeNode(zonealias[0], (int)eImgIdx.enumListImgIdx_Group, (int)eImgIdx.enumListImgIdx_Zone);
                        treeView1.Nodes[0].Nodes.Add(Node);
                        treeView1.Nodes[0].Expand();

                        ZoneList.Add(upload.Zone[j]);

                        // Tells the main window about each loaded zone with index 0, as the add
                        // handler does.
                        MDIGarbeTia.MainInstance.ChildMsghandller(ZoneList[ZoneList.Count - 1], (sbyte)eMDISockMode.enumSocketStatus_Operating, (sbyte)eMDISockOperatingMode.enumTool_Modify_Packet, (sbyte)eMDISockModifyMode.enumModifyMode_Zone_Add_Delete, 0);

                        ZoneListControl zlc = new ZoneListControl();
                        zlc.DataSendEvent = new DataGetEventHandler2(NullPass);
                        zlc.textBox1.Text = zonealias[0];


                        for (int i = 0; i < zChannel_List.Count; i++)
                        {
                            string[] chalias = enc.GetString(zChannel_List[i].ChannelAlias).Split('\0');
                            zlc.listBox1.Items.Add(chalias[0]);
                        }

                        byte[] len = new byte[] { upload.Zone[j].Len_Low, upload.Zone[j].Len_High, 0, 0 };
                        int len_temp = BitConverter.ToInt32(len, 0);
                        int chkidx = 0;
                        int cnt_channel = 0;

                        if (len_temp > 0 && zChannel_List.Count > 0)
                        {
                            do
                            {
                                byte[] len_conv = new byte[4];
                                bool ch3stbit = false;              //Zone 3st bit(Scan Channel)
                                bool zonechstbit = false;

                                if ((upload.Zone[j].Channel[chkidx].ZoneChannel[1] & (byte)eZone_UpLoad.enumUpload_chbit_3st) == (byte)eZone_UpLoad.enumUpload_chbit_3st)   //Get the Zone 3st bit.
                                {
                                    ch3stbit = true;
                                }

                                // The second-bit flag marks the entry as the zone's selected scan
                                // channel and is applied to comboBox1 just below.
                                if ((upload.Zone[j].Channel[chkidx].ZoneChannel[1] & (byte)eZone_UpLoad.enumUpload_chbit_2st) == (byte)eZone_UpLoad.enumUpload_chbit_2st)   //Get the Zone bit.
                                {
                                    zonechstbit = true;
                                }


                                len_conv[0] = upload.Zone[j].Channel[chkidx].ZoneChannel[0];
                                len_conv[1] = (byte)(upload.Zone[j].Channel[chkidx].ZoneChannel[1] & (byte)eZone_UpLoad.enumUpload_chbit_12);
                                chkidx++;
                                int len_tmp = BitConverter.ToInt32(len_conv, 0);
                                // As in the re-entry upload, an out-of-range channel number throws
                                // here. There is no inner catch, so the outer catch ends the whole
                                // load and this zone's control is never added.
                                string[] chalias = enc.GetString(zChannel_List[len_tmp].ChannelAlias).Split('\0');
                                zlc.listBox2.Items.Add(chalias[0]);
                                zlc.comboBox2.Items.Add(chalias[0]);
                                if (ch3stbit)
                                {
                                    zlc.listBox3.Items.Add(chalias[0]);
                                    zlc.comboBox1.Items.Add(chalias[0]);
                                }
                                if (zonechstbit)
                                {
                                    // The marked entry is selected by its alias, since comboBox1
                                    // holds only this zone's scan channels.
                                    zlc.comboBox1.SelectedIndex = zlc.comboBox1.Items.IndexOf(chalias[0]);
                                }

                                cnt_channel++;
                            }
                            while (cnt_channel < len_temp);

                            // Leaves listBox1 with only the channels not in this zone.
                            for (int i = 0; i < zlc.listBox2.Items.Count; i++)
                            {
                                for (int j2 = 0; j2 < zlc.listBox1.Items.Count; j2++)
                                {
                                    if (zlc.listBox1.Items[j2].ToString() == zlc.listBox2.Items[i].ToString())
                                    {
                                        zlc.listBox1.Items.RemoveAt(j2);
                                        break;
                                    }
                                }
                            }
                        }
                        panel1.Controls.Add(zlc);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Returns what the last pd_DownLoad_ZoneList call built; before any such call it is the
        /// field's default value.
        /// </summary>
        public stScanList_BackEnd pd_DownLoad_PriorityScan()
        {
            return download_scan;
        }

        /// <summary>
        /// Packs the zones into a new stZone of 10 slots in tree order, and the comboBox1 choice of
        /// each into download_scan. A zone's channels are written as channel numbers found by
        /// alias, with the scan flag set for those in listBox3.
        /// </summary>
        public stZone pd_DownLoad_ZoneList()
        {

            int cnt = 0;
            int channelcnt = 0;
            bool chCnt_over = false;
            download = new stZone();
            download_scan = new stScanList_BackEnd();

            // Only the first ten of the 16 priority entries are set to 0xFF 0xFF (none) below; the
            // other six keep their default values.
            download_scan.PriorityChannel = new stScanPriorityCHZoneNo[16];
            download.Zone = new stZoneData[10];
            for (int j = 0; j < 10; j++)
            {
                download.Zone[j] = new stZoneData();

                download.Zone[j].ZoneAlias = new byte[10];
                download.Zone[j].Channel = new stZoneChannelData[512];
                // Only the first DataDefine.MaxZoneChannle entries get their 2-byte buffers, so a
                // zone can only be packed up to that count.
                for (int chz = 0; chz < DataDefine.MaxZoneChannle; chz++)
                {
                    download.Zone[j].Channel[chz] = new stZoneChannelData();
                    download.Zone[j].Channel[chz].ZoneChannel = new byte[2];
                }

                download_scan.PriorityChannel[j].Low = 0xFF;
                download_scan.PriorityChannel[j].High = 0xFF;
            }


            System.Text.Encoding enc = System.Text.Encoding.GetEncoding(949);

            //make a sorting on the treeview
            for (int i = treeView1.Nodes[0].Nodes.Count - 1; i >= 0; i--)
            {
                for (int j = 0; j < panel1.Controls.Count; j++)
                {
                    if (((ZoneListControl)panel1.Controls[j]).textBox1.Text == treeView1.Nodes[0].Nodes[i].Text)
                    {
                        panel1.Controls[j].BringToFront();
                        break;
                    }
                }
            }
            //make a sorting on the treeview



            for (int i = 0; i < panel1.Controls.Count; i++)
            {

                // The panel position i is the slot index, so the i-th zone in tree order fills
                // slot i.
                ZoneListControl zone = (ZoneListControl)panel1.Controls[i];
                byte[] alias = enc.GetBytes(zone.textBox1.Text);

                channelcnt = 0;
                cnt = 0;


                int albak = 0;
                // The name is truncated to 10 encoded bytes, and the rest of the new array stays
                // zero.
                foreach (byte zon in alias)
                {
                    download.Zone[i].ZoneAlias[albak] = zon;
                    albak++;

                    if (albak >= 10)
                        break;
                }


                int index = 0;


                // Index 0 means no priority channel, so that slot keeps 0xFF 0xFF. Otherwise every
                // channel with the chosen alias is written in turn without a break, so with
                // duplicate aliases the last one wins.
                if (zone.comboBox1.SelectedIndex > 0)
                {
                    for (int j = 0; j < zChannel_List.Count; j++)
                    {
                        string[] chalias = enc.GetString(zChannel_List[j].ChannelAlias).Split('\0');
                        if (zone.comboBox1.SelectedItem.ToString() == chalias[0])
                        {
                            // BitConverter uses the machine's byte order; on a little-endian
                            // machine channel 298 gives 0x2A then 0x01, as the upload side
                            // expects.
                            byte[] byTmp = BitConverter.GetBytes(j);
                            download_scan.PriorityChannel[i].Low = byTmp[0];
                            download_scan.PriorityChannel[i].High = byTmp[1];                          
                        }
                    }
                }


                // Each listBox2 item is matched to the first channel with the same alias, and that
                // channel's number becomes entry index. Items with no matching channel are skipped
                // and not counted.
                for (int j = 0; j < zone.listBox2.Items.Count; j++)
                {
                    for (int k = 0; k < zChannel_List.Count; k++)
                    {
                        string[] chalias = enc.GetString(zChannel_List[k].ChannelAlias).Split('\0');

                        if (zone.listBox2.Items[j].ToString() == chalias[0])
                        {
                            bool listbox3_cmp = false;


                            for (int m = 0; m < zone.listBox3.Items.Count; m++)
                            {
                                if (zone.listBox3.Items[m].ToString() == chalias[0])
                                {
                                    listbox3_cmp = true;
                                    break;
                                }

                            }

                            byte[] byTmp = BitConverter.GetBytes(k);
                            download.Zone[i].Channel[index].ZoneChannel[0] = byTmp[0];
                            download.Zone[i].Channel[index].ZoneChannel[1] = byTmp[1];
                            // The download scan flag is set on the second byte when the channel is
                            // also in listBox3.
                            if (listbox3_cmp) download.Zone[i].Channel[index].ZoneChannel[1] |= (byte)eZone_DownLoad.enumDownload_chbit_3st;
                            index++;
                            cnt++;
                            // For an admin session with a model at or above MDP5000, a zone is cut
                            // off after 16 entries.
                            if (DataDefine.Admin == true)
                            {
                                if (DataDefine.RadioModel >= (sbyte)eRadio_Model_List.enumModel_MDP5000)
                                {
                                    if (cnt == 16)
                                    {
                                        chCnt_over = true;
                                        break;
                                    }
                                }
                            }

                            break;
                        }
                    }

                    if (chCnt_over)
                    {
                        chCnt_over = false;
                        break;
                    }

                }

                // The entry count is stored as a little-endian 16-bit value, for example 16 gives
                // Len_Low 16 and Len_High 0.
                byte[] len = BitConverter.GetBytes(cnt);
                download.Zone[i].Len_Low = len[0];
                download.Zone[i].Len_High = len[1];


                // Under the same admin and model condition, packing stops after the zone at index
                // 2, so only three zones are filled and the remaining slots stay empty with a
                // count of 0.
                if (DataDefine.Admin == true)
                {
                    if (DataDefine.RadioModel >= (sbyte)eRadio_Model_List.enumModel_MDP5000)
                    {
                        if (i >= 2)
                            break;
                    }
                }
            }
            return download;

        }

        /// <summary>
        /// Picks a single boot zone and channel from the comboBox2 choices. BootZone_idx is a
        /// position in panel1.Controls, which matches the slot pd_DownLoad_ZoneList packs only
        /// while the panel is still in the tree order it set.
        /// </summary>
        public stSelectedChannel pd_DownLoad_Bootinfo()
        {
            byte selected_Cnt = 0;
            stSelectedChannel download = new stSelectedChannel();



            // Any index other than 0 counts as chosen, including -1 for no selection.
            for (int i = 0; i < panel1.Controls.Count; i++)
            {
                if (((ZoneListControl)panel1.Controls[i]).comboBox2.SelectedIndex != 0)
                {
                    selected_Cnt++;
                }
            }

            for (int i = 0; i < panel1.Controls.Count; i++)
            {
                ZoneListControl zone = (ZoneListControl)panel1.Controls[i];

                if (zone.comboBox2.SelectedIndex != 0)
                {
                    // With exactly one chosen zone, that zone and its choice are used.
                    if (selected_Cnt == 1)
                    {
                        download.Used = 0x01;
                        download.BootZone_idx = (byte)i;

                        // The boot channel is the position in listBox2 of the chosen comboBox2
                        // item, split into base-256 bytes: position 300 gives Bootch_Low 44 and
                        // Bootch_High 1.
                        for (int j = 0; j < zone.listBox2.Items.Count; j++)
                        {
                            if (zone.comboBox2.SelectedItem.ToString() == zone.listBox2.Items[j].ToString())
                            {
                                download.Bootch_Low = (byte)(j % 256);
                                download.Bootch_High = (byte)(j / 256);
                                break;
                            }
                        }

                        break;
                    }
                    else
                    {
                        // With several chosen zones, the one whose name matches the selected tree
                        // node wins. Chosen zones before it in the panel are reset to 0, the loop
                        // stops at the match, and chosen zones after it keep their choices. If no
                        // chosen zone matches, all are reset and Used is left at its default.
                        if (treeView1.SelectedNode.Text == zone.textBox1.Text)
                        {
                            download.Used = 0x01;
                            download.BootZone_idx = (byte)i;

                            for (int j = 0; j < zone.listBox2.Items.Count; j++)
                            {
                                if (zone.comboBox2.SelectedItem.ToString() == zone.listBox2.Items[j].ToString())
                                {
                                    download.Bootch_Low = (byte)(j % 256);
                                    download.Bootch_High = (byte)(j / 256);
                                    break;
                                }
                            }

                            break;
                        }
                        else
                        {
                            zone.comboBox2.SelectedIndex = 0;
                        }

                    }
                }

            }




            // With no zone chosen, the record is returned with all fields at their defaults.
            return download;
        }




        /// <summary>
        /// Restores the single "Zone 1" default as the constructor does, but keeps zChannel_List,
        /// so the new zone lists every current channel as available.
        /// </summary>
        public void pd_Update_SelectModel(sbyte model)
        {
            pd_InitTreeView();
            // The list is cleared and then replaced with a new one, so references to the old list
            // handed out earlier see it empty.
            ZoneList.Clear();
            panel1.Controls.Clear();
            ZoneList = new List<stZoneData>();
            stZoneData BaseZone = new stZoneData();
            BaseZone.ZoneAlias = new byte[10];
            BaseZone.Channel = new stZoneChannelData[512];
            System.Text.Encoding enc = System.Text.Encoding.GetEncoding(949);
            byte[] zonealias = enc.GetBytes("Zone 1");
            int cnt = 0;

            foreach (byte zalias in zonealias)
            {
                BaseZone.ZoneAlias[cnt] = zalias;
                cnt++;

                if (cnt >= 10)
                    break;
            }
            ZoneList.Add(BaseZone);


            ZoneListControl list = new ZoneListControl();
            list.DataSendEvent = new DataGetEventHandler2(NullPass);
            list.textBox1.Text = "Zone 1";
            if (zChannel_List.Count > 0)
            {
                for (int i = 0; i < zChannel_List.Count; i++)
                {
                    string[] chalias = enc.GetString(zChannel_List[i].ChannelAlias).Split('\0');
                    list.listBox1.Items.Add(chalias[0]);
                }
            }


            panel1.Controls.Add(list);
            panel1.Visible = true;
        }

        /// <summary>
        /// Passes the zone-list help page path, under the application's startup folder, to the
        /// owner each time the pointer enters the tree.
        /// </summary>
        private void treeView1_MouseEnter(object sender, EventArgs e)
        {
            DataSendEvent(Application.StartupPath + "\\Help\\en\\HTML\\03_Zone\\01_ZoneList.htm");
        }

        /// <summary>
        /// Handed to every zone control so that strings it sends reach this form's own
        /// DataSendEvent.
        /// </summary>
        void NullPass(string pass)
        {
            DataSendEvent(pass);
        }
    }
}
