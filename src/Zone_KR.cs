/*
 * Edits the radio's zone lists in a Windows Forms window. The tree on the left names each zone,
 * and panel1 on the right holds one ZoneListControl_KR per zone. In each panel, listBox1 shows the
 * channels not yet in the zone, listBox2 the zone's members and listBox3 the members flagged with
 * bit 0x80, beside two selection combo boxes. Channels and zones are known only by their text, so
 * every add, edit, rename and delete keeps the tree text, each panel's textBox1 and the code page
 * 949 alias bytes matched by name. The pd_UpLoad methods decode device structures into these
 * controls, pd_DownLoad_ZoneList encodes them back using positions in zChannel_List as channel
 * numbers, and FormClosing hands the result to the main MDI window.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Text;
namespace GarbeTia
{
    /// <summary>
    /// Most public methods cast every child of panel1 to ZoneListControl_KR, so panel1 must hold
    /// only those controls or the loops throw InvalidCastException.
    /// </summary>
    public class Zone_KR : Form
    {
        /// <summary>
        /// Receives help-page paths from treeView1_MouseEnter and, through NullPass, strings raised
        /// by each zone panel; it must be set before either fires or the call throws
        /// NullReferenceException.
        /// </summary>
        public DataGetEventHandler DataSendEvent;

        /// <summary>
        /// One stZoneData per zone; delete and rename find entries by decoding ZoneAlias and
        /// comparing it with the tree text. pd_DownLoad_ZoneList builds its output from the panels,
        /// not from this list.
        /// </summary>
        List<stZoneData> ZoneList;
        /// <summary>
        /// Channel definitions; a channel's position here is the channel number written into zone
        /// entries and priority scan entries, and its alias text up to the first NUL is how the
        /// list boxes refer to it.
        /// </summary>
        List<stChannelData> zChannel_List;
        /// <summary>
        /// Set by the constructor to the most recently created instance.
        /// </summary>
        public static Zone_KR ZoneInstance = null;

        /// <summary>
        /// Filled by pd_DownLoad_ZoneList; download_scan is what pd_DownLoad_PriorityScan returns,
        /// and it stays at its default until pd_DownLoad_ZoneList has run.
        /// </summary>
        stZone download;
        stScanList_BackEnd download_scan;

        private System.ComponentModel.IContainer components = null;
        private SplitContainer splitContainer1;
        private TreeView treeView1;
        private StatusStrip statusStrip1;
        private ImageList imageList1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem addToolStripMenuItem;
        private ToolStripMenuItem deleteToolStripMenuItem;
        private ToolStripMenuItem renameToolStripMenuItem;
        public Panel panel1;

        public Zone_KR()
        {

            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true); //깜빡임 잔상을 제거하는 스타일 
            this.SetStyle(ControlStyles.UserPaint, true);
            
            // InitializeComponent must run first because pd_InitTreeView and the code below use
            // treeView1 and panel1, which it creates.
            InitializeComponent();
            ZoneInstance = this;
            pd_InitTreeView();

            ZoneList = new List<stZoneData>();
            zChannel_List = new List<stChannelData>();
            // Builds the default zone with a 10-byte alias and a 512-entry channel array, the same
            // sizes pd_DownLoad_ZoneList allocates.
            stZoneData InitZone = new stZoneData();
            InitZone.ZoneAlias = new byte[10];
            InitZone.Channel = new stZoneChannelData[512];

            // Code page 949 stores a Hangul syllable in two bytes, so "존 1" encodes to 4 bytes (2
            // + 1 + 1) and fits the 10-byte alias; longer names are cut at 10 bytes by the loop
            // below.
            Encoding enc = Encoding.GetEncoding(949);          
            byte[] buff = enc.GetBytes("존 1");

            int i = 0;
            foreach (byte bAlias in buff)
            {
                InitZone.ZoneAlias[i++] = bAlias;
                if (i >= 10) break;
            }
            ZoneList.Add(InitZone);         //init
            // textBox1 must equal the tree node text, because panels are found by comparing the
            // two; NullPass forwards the panel's messages to this form's DataSendEvent.
            ZoneListControl_KR zone = new ZoneListControl_KR();
            zone.DataSendEvent = new DataGetEventHandler2(NullPass);
            zone.textBox1.Text = "존 1";

            if (zChannel_List.Count > 0)
            {
                for (int a = 0; a < zChannel_List.Count; a++)
                {
                    string[] Str_Alias = enc.GetString(zChannel_List[a].ChannelAlias).Split('\0');
                    zone.listBox1.Items.Add(Str_Alias[0]);
                }
            }
            panel1.Controls.Add(zone);
            // panel1 starts hidden in InitializeComponent, so it is shown here to display the
            // default zone at once.
            panel1.Visible = true;
        }

        /// <summary>
        /// Returns the live list rather than a copy, so a caller that changes it changes the
        /// channels this form encodes.
        /// </summary>
        public List<stChannelData> get_Channel_Info()
        {
            return zChannel_List;
        }

        /// <summary>
        /// True while at least one zone panel exists.
        /// </summary>
        public bool get_ExsitZone()
        {
            if (panel1.Controls.Count > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Appends the name to listBox1 of every zone panel; zChannel_List is left as it is, unlike
        /// with UpdateChannelList type 0.
        /// </summary>
        public void add_Channel(string ch)
        {
            for (int a = 0; a < panel1.Controls.Count; a++)
            {
                ZoneListControl_KR Zone = (ZoneListControl_KR)panel1.Controls[a];
                Zone.listBox1.Items.Add(ch);

            }
        }

        /// <summary>
        /// Removes the first item equal to ch from listBox1 and from listBox2 of each panel. The
        /// combo boxes, listBox3 and zChannel_List are not touched, whereas UpdateChannelList type
        /// 2 updates those too.
        /// </summary>
        public void delete_Channel(string ch)
        {
            for (int a = 0; a < panel1.Controls.Count; a++)
            {
                ZoneListControl_KR Zone = (ZoneListControl_KR)panel1.Controls[a];

                for (int x = 0; x < Zone.listBox1.Items.Count; x++)
                {
                    if (Zone.listBox1.Items[x].ToString() == ch)
                    {
                        Zone.listBox1.Items.RemoveAt(x);
                        break;
                    }
                }


                for (int x = 0; x < Zone.listBox2.Items.Count; x++)
                {
                    if (Zone.listBox2.Items[x].ToString() == ch)
                    {
                        Zone.listBox2.Items.RemoveAt(x);
                        break;
                    }
                }
            }
        }

        public void rename_Channel(string name, string rename)
        {
            for (int a = 0; a < panel1.Controls.Count; a++)
            {
                ZoneListControl_KR Zone = (ZoneListControl_KR)panel1.Controls[a];
            }
        }

        /// <summary>
        /// Applies one channel change to zChannel_List and to every zone panel: type 0 appends ch,
        /// 1 replaces the entry at idx, and 2 removes the entry at idx; any other value changes
        /// nothing. Lists are updated by matching alias text and only the first equal item in each
        /// list is changed, so two channels with the same alias are not told apart.
        /// </summary>
        public void UpdateChannelList(stChannelData ch, sbyte type, int idx)
        {
            Encoding enc = Encoding.GetEncoding(949);
            // Splitting on NUL and taking element 0 gives the alias up to its first NUL: bytes
            // "CH1\0\0..." give "CH1", and an alias with no NUL is taken whole.
            string[] Str_Alias = enc.GetString(ch.ChannelAlias).Split('\0');

            switch (type)
            {
                case 0:     //add
                    // Copies ch field by field into a new entry with its own 12-byte alias buffer,
                    // so later writes to ch.ChannelAlias do not change the stored alias;
                    // ch.ChannelAlias must be at least 12 bytes long or Array.Copy throws.
                    stChannelData ch2 = new stChannelData();
                    ch2.ChannelAlias = new byte[12];		//12버퍼
                    Array.Copy(ch.ChannelAlias, ch2.ChannelAlias, 12);  //12 카피
                    ch2.ColorCode = ch.ColorCode;
                    ch2.Relay = ch.Relay;	
                    ch2.RxFrequency = ch.RxFrequency;
                    ch2.GroupList = ch.GroupList;
                    ch2.EncryptionSwitch = ch.EncryptionSwitch;
                    ch2.EncryptionKeyNumber = ch.EncryptionKeyNumber;
                    ch2.Alarm = ch.Alarm;
                    ch2.TxFrequency = ch.TxFrequency;
                    ch2.LinkManager = ch.LinkManager;
                    ch2.AlarmIndex = ch.AlarmIndex;
                    ch2.AreaOtherOptions = ch.AreaOtherOptions;
                    ch2.ReceiveTransTactics = ch.ReceiveTransTactics;
                    ch2.ToT_Time = ch.ToT_Time;
                    ch2.OverTimeTrans = ch.OverTimeTrans;
                    ch2.AutoDetectToneType = ch.AutoDetectToneType;
                    ch2.AutoDetectRxSubToneNumber = ch.AutoDetectRxSubToneNumber;
                    ch2.AutoDetectTxSubToneNumber = ch.AutoDetectTxSubToneNumber;
                    ch2.Reserved1 = ch.Reserved1;
                    ch2.Reserved2 = ch.Reserved2;
                    
                    // New channels go at the end, so the new channel's number is the old Count; it
                    // is offered in every zone's listBox1 but joins no zone.
                    zChannel_List.Add(ch2);			//가변 리스트에 추가
                    for (int a = 0; a < panel1.Controls.Count; a++)
                    {
                        ZoneListControl_KR Zone = (ZoneListControl_KR)panel1.Controls[a];
                        Zone.listBox1.Items.Add(Str_Alias[0]);          //채널 리스트에 목록 추가
                    }
                    break;
                case 1:     //edit				//편집
                    // Built like the add case, but stored into zChannel_List[idx] only after the
                    // old alias has been read from that entry to find the names to replace.
                    stChannelData ch3 = new stChannelData();
                    ch3.ChannelAlias = new byte[12];		//12버퍼
                    Array.Copy(ch.ChannelAlias, ch3.ChannelAlias, 12);	//12 카피
                    ch3.ColorCode = ch.ColorCode;
                    ch3.Relay = ch.Relay;	
                    ch3.RxFrequency = ch.RxFrequency;
                    ch3.GroupList = ch.GroupList;
                    ch3.EncryptionSwitch = ch.EncryptionSwitch;
                    ch3.EncryptionKeyNumber = ch.EncryptionKeyNumber;
                    ch3.Alarm = ch.Alarm;
                    ch3.TxFrequency = ch.TxFrequency;
                    ch3.LinkManager = ch.LinkManager;
                    ch3.AlarmIndex = ch.AlarmIndex;
                    ch3.AreaOtherOptions = ch.AreaOtherOptions;
                    ch3.ReceiveTransTactics = ch.ReceiveTransTactics;
                    ch3.ToT_Time = ch.ToT_Time;
                    ch3.OverTimeTrans = ch.OverTimeTrans;
                    ch3.AutoDetectToneType = ch.AutoDetectToneType;
                    ch3.AutoDetectRxSubToneNumber = ch.AutoDetectRxSubToneNumber;
                    ch3.AutoDetectTxSubToneNumber = ch.AutoDetectTxSubToneNumber;
                    ch3.Reserved1 = ch.Reserved1;
                    ch3.Reserved2 = ch.Reserved2;

                    //이전 정보
                    string[] Str_AliasBack = enc.GetString(zChannel_List[idx].ChannelAlias).Split('\0');   // Old alias
                    //전체 Zone list 갱신
                    for (int a = 0; a < panel1.Controls.Count; a++)
                    {
                        // RemoveAt followed by Insert at the same index replaces the text in
                        // place. A channel therefore keeps its position in each list, including
                        // the listBox2 position that pd_DownLoad_Bootinfo uses as the boot channel
                        // number.
                        ZoneListControl_KR zc = (ZoneListControl_KR)panel1.Controls[a];

                        for (int i = 0; i < zc.listBox1.Items.Count; i++)       //Channel list
                        {
                            if (zc.listBox1.Items[i].ToString() == Str_AliasBack[0])
                            {
                                zc.listBox1.Items.RemoveAt(i);
                                zc.listBox1.Items.Insert(i, Str_Alias[0]);
                                break;
                            }
                        }
                        for (int i = 0; i < zc.listBox2.Items.Count; i++)       //Selected Zone list
                        {
                            if (zc.listBox2.Items[i].ToString() == Str_AliasBack[0])
                            {
                                zc.listBox2.Items.RemoveAt(i);
                                zc.listBox2.Items.Insert(i, Str_Alias[0]);
                                // comboBox2 holds the zone's members one place after listBox2, as
                                // the delete case also assumes, so member i is combo item i + 1;
                                // the third member (i = 2) is combo item 3.
                                zc.comboBox2.Items[i + 1] = Str_Alias[0];
                                break;
                            }
                        }
                        for (int i = 0; i < zc.listBox3.Items.Count; i++)       // TX list
                        {
                            if (zc.listBox3.Items[i].ToString() == Str_AliasBack[0])
                            {
                                zc.listBox3.Items.RemoveAt(i);
                                zc.listBox3.Items.Insert(i, Str_Alias[0]);
                                break;
                            }
                        }
                        // comboBox1 is matched by text instead of by offset, so its placeholder
                        // entry is just compared and left alone unless it equals the old alias.
                        for (int i = 0; i < zc.comboBox1.Items.Count; i++)    // RX list
                        {
                            if (zc.comboBox1.Items[i].ToString() == Str_AliasBack[0])
                            {
                                zc.comboBox1.Items[i] = Str_Alias[0];
                                break;
                            }
                        }

                        
                    }
                    zChannel_List[idx] = ch3;

                    break;
                case 2:     //delete		//삭제
                    // Removes the channel by name from every panel. When the removed member is the
                    // selected entry in comboBox2 or comboBox1, the selection moves to the
                    // placeholder at index 0 first, so the combo is not left pointing at a removed
                    // or shifted item.
                    for (int a = 0; a < panel1.Controls.Count; a++)
                    {
                        ZoneListControl_KR Zone = (ZoneListControl_KR)panel1.Controls[a];

                        for (int x = 0; x < Zone.listBox1.Items.Count; x++)
                        {
                            if (Zone.listBox1.Items[x].ToString() == Str_Alias[0])
                            {
                                Zone.listBox1.Items.RemoveAt(x);
                                break;
                            }
                        }


                        for (int x = 0; x < Zone.listBox2.Items.Count; x++)
                        {
                            if (Zone.listBox2.Items[x].ToString() == Str_Alias[0])
                            {
                                if (Zone.comboBox2.SelectedIndex == (x + 1))
                                    Zone.comboBox2.SelectedIndex = 0;

                                // x + 1 skips comboBox2's placeholder: removing the member at
                                // listBox2 position 0 removes combo item 1.
                                Zone.comboBox2.Items.RemoveAt(x + 1);
                                Zone.listBox2.Items.RemoveAt(x);
                                break;
                            }
                        }


                        for (int x = 0; x < Zone.listBox3.Items.Count; x++)   //TX
                        {
                            if (Zone.listBox3.Items[x].ToString() == Str_Alias[0])
                            {
                                // comboBox1 holds the scan channels after its placeholder, as comboBox2 does.
                                if (Zone.comboBox1.SelectedIndex == (x + 1))
                                    Zone.comboBox1.SelectedIndex = 0;
                                Zone.comboBox1.Items.RemoveAt(x + 1);
                                Zone.listBox3.Items.RemoveAt(x);
                                break;
                            }
                        }


                    }
                    // Every later channel shifts down by one, so the numbers pd_DownLoad_ZoneList
                    // writes for those channels drop by one; the list boxes hold names, not
                    // numbers, and need no renumbering.
                    zChannel_List.RemoveAt(idx);
                    break;
            }

        }

        /// <summary>
        /// Empties the tree to just the root, and clears the zone list and the panels;
        /// zChannel_List and panel1's visibility are left unchanged.
        /// </summary>
        public void InitialZoneList()
        {
            treeView1.Nodes.Clear();
            treeView1.Nodes.Add("Zone", "존 목록", 0);
            ZoneList.Clear();
            panel1.Controls.Clear();
        }

        public void UpdateZoneList()
        {
        }

        /// <summary>
        /// Resets the tree to the root, whose Name "Zone" is what TreeView_NodeMouseClick checks,
        /// plus one child for the default zone. Image 0 marks the root and image 1 a zone.
        /// </summary>
        private void pd_InitTreeView()
        {

            treeView1.Nodes.Clear();
            treeView1.Nodes.Add("Zone", "존 목록", 0);
            treeView1.Nodes[0].Nodes.Add("Zone1", "존 1", 1);
            treeView1.Nodes[0].Expand();
        }

        /// <summary>
        /// Zone nodes are built with selected image 0, and treeView1.SelectedImageIndex is also 0,
        /// so a selected zone would otherwise show the root icon; copying the node's ImageIndex
        /// keeps its own icon.
        /// </summary>
        private void TreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            treeView1.SelectedNode.SelectedImageIndex = e.Node.ImageIndex;
        }

        private void TreeView_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // A right-click does not select a TreeView node by itself, so the clicked node is
            // selected here; the menu handlers and the panel lookup below all act on SelectedNode.
            treeView1.SelectedNode = e.Node;
            treeView1.ContextMenuStrip = contextMenuStrip1;
            // Only the root, Name "Zone", allows adding; any other node is a zone and allows
            // delete and rename.
            if (e.Node.Name == "Zone")
            {
                addToolStripMenuItem.Enabled = true;
                deleteToolStripMenuItem.Enabled = false;
                renameToolStripMenuItem.Enabled = false;
            }
            else
            {
                addToolStripMenuItem.Enabled = false;
                deleteToolStripMenuItem.Enabled = true;
                renameToolStripMenuItem.Enabled = true;
            }
            if (treeView1.SelectedNode.Parent != null)
            {
                panel1.Visible = true;
                #region ============ 부팅 초기화
                // BringToFront moves a control to index 0 of panel1.Controls, so index 0 is the
                // panel brought to front most recently, or the first one added if none was. If
                // that panel has no boot channel (comboBox2 index 0), nothing changes. Otherwise
                // every other panel's boot selection is reset to 0, so at most that one zone keeps
                // a boot channel when the view switches.
                for (int a = 0; a < panel1.Controls.Count; a++)
                {
                    ZoneListControl_KR Zone = (ZoneListControl_KR)panel1.Controls[a];

                    if (a == 0 && Zone.comboBox2.SelectedIndex == 0)
                        break;

                    else if (a != 0) Zone.comboBox2.SelectedIndex = 0;
                }
                #endregion

                // Brings forward the panel whose textBox1 equals the node text. This also moves it
                // to index 0 and changes the order of panel1.Controls, which pd_DownLoad_ZoneList
                // later puts back into tree order.
                for (int a = 0; a < panel1.Controls.Count; a++)
                {
                    ZoneListControl_KR Zone = (ZoneListControl_KR)panel1.Controls[a];
                    if (Zone.textBox1.Text == treeView1.SelectedNode.Text)
                    {
                        panel1.Controls[a].BringToFront();
                        break;
                    }
                    else if (Zone.textBox1.Text == treeView1.SelectedNode.Text)
                    {
                        panel1.Controls[a].BringToFront();
                        break;
                    }
                    
                }
            }
            else
            {
                // The root has no panel of its own, so the panel area is hidden.
                panel1.Visible = false;
            }

        }

        /// <summary>
        /// Adds a zone under the selected node, which is the root because only the root enables
        /// this item. The count limit is checked against the panels, one per zone.
        /// </summary>
        private void addToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (panel1.Controls.Count >= DataDefine.ZoneMaxCount)
            {
                MessageBox.Show("허용 개수를 초과 하였습니다.(최대=" + DataDefine.ZoneMaxCount.ToString() + ")",
                                "GarbeTia ",
                                 MessageBoxButtons.OK,
                                 MessageBoxIcon.Exclamation);
                return;
            }

            AddZone_KR addzone;
            // Reopens the dialog until a non-empty name is confirmed; choosing Cancel or closing
            // the dialog returns without changes.
            while (true)
            {
                addzone = new AddZone_KR();

                if (addzone.ShowDialog() == DialogResult.OK)
                {
                    if (addzone.textBox1.Text == string.Empty)
                    {
                        MessageBox.Show("존 이름을 입력하세요.",
                                "GarbeTia ",
                                 MessageBoxButtons.OK,
                                 MessageBoxIcon.Exclamation);
                        continue;
                    }
                    else
                        break;
                }
                else
                    return;


            }

            // Names must be unique among the zones because panels, tree nodes and ZoneList entries
            // are matched to each other by name.
            for (int i = 0; i < treeView1.SelectedNode.Nodes.Count; i++)
            {
                if (treeView1.SelectedNode.Nodes[i].Text == addzone.textBox1.Text)
                {
                    MessageBox.Show("해당 이름은 이미 사용 중입니다.",
                                 "GarbeTia ",
                                 MessageBoxButtons.OK,
                                 MessageBoxIcon.Exclamation);
                    return;
                }
            }

            // Image index 1 marks a zone node; TreeView_AfterSelect replaces the selected image 0
            // with 1.
            TreeNode zone = new TreeNode(addzone.textBox1.Text, 1, 0);
            treeView1.SelectedNode.Nodes.Add(zone);
            treeView1.SelectedNode.Expand();
            stZoneData AddZone = new stZoneData();
            AddZone.ZoneAlias = new byte[10];
            AddZone.Channel = new stZoneChannelData[512];

            // The alias keeps at most 10 bytes of the code page 949 name: a name of six Hangul
            // syllables is 12 bytes, so only the first five syllables are stored.
            Encoding enc = Encoding.GetEncoding(949);
            byte[] buff = enc.GetBytes(addzone.textBox1.Text);

            int i2 = 0;
            foreach (byte bAlias in buff)
            {
                AddZone.ZoneAlias[i2++] = bAlias;
                if (i2 >= 10) break;
            }
            ZoneList.Add(AddZone);
            ZoneListControl_KR zone1 = new ZoneListControl_KR();
            zone1.DataSendEvent = new DataGetEventHandler2(NullPass);
            zone1.textBox1.Text = addzone.textBox1.Text;

            // A new zone starts with every current channel available in listBox1 and no members.
            if (zChannel_List.Count > 0)
            {
                for (int a = 0; a < zChannel_List.Count; a++)
                {
                    string[] Str_Alias = enc.GetString(zChannel_List[a].ChannelAlias).Split('\0');
                    zone1.listBox1.Items.Add(Str_Alias[0]);
                }
            }
            panel1.Controls.Add(zone1);

            // The main window is told of the new zone after its node, ZoneList entry and panel
            // exist; index 0 is passed for an add.
            MDIGarbeTia_KR.MainInstance.ChildMsghandller(AddZone, (int)eMDISockMode.enumSocketStatus_Operating, (int)MDIGarbeTia_KR.eMsg_Type.mTyp_Zone, (int)eMDISockModifyMode.enumModifyMode_Zone_Add_Delete, 0);
        }

        /// <summary>
        /// Compares two byte arrays for length and content, eight bytes at a time through long
        /// pointers, then byte by byte for the rest; 13-byte arrays take one 8-byte compare and
        /// five single-byte compares. Both arrays must be non-null because a.Length is read first,
        /// and two empty arrays compare equal because neither loop runs.
        /// </summary>
        public static unsafe bool Compare(byte[] a, byte[] b)
        {
            if (a.Length != b.Length)
                return false;

            var length = a.Length;

            // fixed pins both arrays so the garbage collector cannot move them while the raw
            // pointers are in use.
            fixed (byte* ap = a, bp = b)
            {
                var lp = (long*)ap;
                var rp = (long*)bp;

                for (; length >= 8; length -= 8)
                {
                    if (*lp != *rp)
                        return false;
                    lp++;
                    rp++;
                }

                var l = (byte*)lp;
                var r = (byte*)rp;

                for (; length > 0; length--)
                {
                    if (*l != *r)
                        return false;
                    l++;
                    r++;
                }
            }

            return true;
        }


        /// <summary>
        /// Deletes the selected zone after the user confirms, and refuses when only one zone
        /// remains. The panel is found by its textBox1 text, and the ZoneList entry by its alias
        /// decoded up to the first NUL, both compared with the node's text.
        /// </summary>
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string messageBoxTitle = "삭제";
            string messageBoxText = "삭제할까요 \"" + treeView1.SelectedNode.Text + "\" ?";
            MessageBoxButtons button = MessageBoxButtons.YesNo;
            if (MessageBox.Show(messageBoxText, messageBoxTitle, button) == DialogResult.Yes)
            {
                if (treeView1.Nodes[0].Nodes.Count!= 1)
                {
                    Encoding enc = Encoding.GetEncoding(949);
                    byte[] t1 = enc.GetBytes(treeView1.SelectedNode.Text);
                    for (int a = 0; a < panel1.Controls.Count; a++)
                    {
                        if (((ZoneListControl_KR)panel1.Controls[a]).textBox1.Text == treeView1.SelectedNode.Text)
                        {
                            panel1.Controls.RemoveAt(a);
                            break;
                        }
                    }
                    for (int i = 0; i < ZoneList.Count; i++)
                    {
                        string[] Str_Alias = enc.GetString(ZoneList[i].ZoneAlias).Split('\0');   // Old alias
                        if (treeView1.SelectedNode.Text == Str_Alias[0])
                        {
                            // The main window gets the zone and its index i before RemoveAt, while
                            // i still refers to the deleted entry.
                            MDIGarbeTia_KR.MainInstance.ChildMsghandller(ZoneList[i], (int)eMDISockMode.enumSocketStatus_Operating, (int)MDIGarbeTia_KR.eMsg_Type.mTyp_Zone, (int)eMDISockModifyMode.enumModifyMode_Zone_Delete, i);
                            ZoneList.RemoveAt(i);
                            break;
                        }

                    }
                    // The tree node goes last because SelectedNode.Text is the key for both
                    // lookups above.
                    treeView1.Nodes[0].Nodes.Remove(treeView1.SelectedNode);
                    treeView1.Update();
                }
                else
                    MessageBox.Show("삭제할 수 없습니다. 최소 1개의 존 목록이 필요합니다. ", "존", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            }
        }

        /// <summary>
        /// Renames the selected zone in its panel, its ZoneList entry and the tree. The duplicate
        /// check covers every zone name, including the selected node's own, so confirming the
        /// unchanged name is rejected as in use.
        /// </summary>
        private void renameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddZone_KR addzone;
            while (true)
            {

                addzone = new AddZone_KR();
                addzone.Text = "편집";
                addzone.textBox1.Text = treeView1.SelectedNode.Text;
                if (addzone.ShowDialog() == DialogResult.OK)
                {
                    if (addzone.textBox1.Text == string.Empty)
                    {
                        MessageBox.Show("존 이름을 입력하세요.",
                                "GarbeTia ",
                                 MessageBoxButtons.OK,
                                 MessageBoxIcon.Exclamation);
                        continue;
                    }
                    else
                        break;
                }
                else return;

            }
       
            for (int a = 0; a < treeView1.Nodes[0].Nodes.Count; a++)
            {
                if (treeView1.Nodes[0].Nodes[a].Text == addzone.textBox1.Text)
                {
                    MessageBox.Show("해당 이름은 이미 사용 중입니다.",
                                 "GarbeTia ",
                                 MessageBoxButtons.OK,
                                 MessageBoxIcon.Exclamation);
                    return;
                }
            }

            // The panel and the ZoneList entry are matched against SelectedNode.Text, which keeps
            // the old name until the method's last line, so the node text has to be updated last.
            for (int a = 0; a < panel1.Controls.Count; a++)
            {
                ZoneListControl_KR Zone = (ZoneListControl_KR)panel1.Controls[a];
                if (Zone.textBox1.Text == treeView1.SelectedNode.Text)
                {
                    Zone.textBox1.Text = addzone.textBox1.Text;
                    panel1.Controls[a].BringToFront();
                    break;
                }
            }

            Encoding enc = Encoding.GetEncoding(949);     //byte 형태로 변환
            for (int i=0;i < ZoneList.Count; i++)
            {
                string[] Str_Alias = enc.GetString(ZoneList[i].ZoneAlias).Split('\0');   // Old alias
                if (treeView1.SelectedNode.Text == Str_Alias[0])
                {
                    // Clearing all 10 bytes first stops a shorter name from keeping bytes of the
                    // old one: renaming an 8-byte name to a 4-byte one would otherwise leave bytes
                    // 4 to 7. The array is written in place, so the entry in ZoneList sees the
                    // change.
                    Array.Clear(ZoneList[i].ZoneAlias, 0, 10);
                    byte[] zonetext = enc.GetBytes(addzone.textBox1.Text);    //update alias
                    int x = 0;

                    foreach (byte bAlias in zonetext)
                    {
                        ZoneList[i].ZoneAlias[x++] = bAlias;
                        if (x >= 10) break;
                    }
                    // Notifies the main window with the renamed entry and its position i in
                    // ZoneList.
                    MDIGarbeTia_KR.MainInstance.ChildMsghandller(ZoneList[i], (int)eMDISockMode.enumSocketStatus_Operating, (int)MDIGarbeTia_KR.eMsg_Type.mTyp_Zone, (int)eMDISockModifyMode.enumModifyMode_Zone_Alias, i);
                    break;
                }
            }
            treeView1.SelectedNode.Text = addzone.textBox1.Text;
        }



        /// <summary>
        /// Does the same panel switching as TreeView_NodeMouseClick, but acts on the node that is
        /// already selected and leaves the context menu unchanged.
        /// </summary>
        private void TreeView_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (treeView1.SelectedNode.Parent != null)
            {
                panel1.Visible = true;
                #region ============ 부팅 초기화

                for (int a = 0; a < panel1.Controls.Count; a++)
                {
                    ZoneListControl_KR Zone = (ZoneListControl_KR)panel1.Controls[a];

                    if (a == 0 && Zone.comboBox2.SelectedIndex == 0)
                        break;

                    else if (a != 0) Zone.comboBox2.SelectedIndex = 0;
                }
                #endregion

                for (int a = 0; a < panel1.Controls.Count; a++)
                {
                    ZoneListControl_KR Zone = (ZoneListControl_KR)panel1.Controls[a];
                    if (Zone.textBox1.Text == treeView1.SelectedNode.Text)
                    {
                        panel1.Controls[a].BringToFront();
                        break;
                    }
                    else if (Zone.textBox1.Text == treeView1.SelectedNode.Text)
                    {
                        panel1.Controls[a].BringToFront();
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
        /// pd_DownLoad_ZoneList runs as the first argument of the first call and is what fills
        /// download_scan, so the two calls must stay in this order.
        /// </summary>
        private void ZoneList_FormClosing(object sender, FormClosingEventArgs e)
        {
            MDIGarbeTia_KR.MainInstance.MDI_ChildFormEvent(this.pd_DownLoad_ZoneList(),ZoneList, (int)MDIGarbeTia_KR.eCmd_Msg.cmd_Dwon_ZoneList);
            MDIGarbeTia_KR.MainInstance.MDI_ChildFormEvent(this.pd_DownLoad_PriorityScan(),null, (int)MDIGarbeTia_KR.eCmd_Msg.cmd_Dwon_PriorityScan);
        }

        /// <summary>
        /// Rebuilds the whole form from uploaded data. zChannel_List is replaced by channel, then
        /// each of the ten zone slots with a non-empty alias gets a tree node, a ZoneList entry and
        /// a panel. Unlike pd_UpLoad_ZoneList, this method takes the comboBox1 selection from
        /// PriScan.PriorityChannel[i], not from bit 0x40 of the zone entries.
        /// </summary>
        public void pd_UpLoad_ZoneListReEntry(stZone upload,List<stChannelData> channel,stScanList_BackEnd PriScan)
        {
            treeView1.Nodes.Clear();
            treeView1.Nodes.Add("Zone", "존 목록", 0);
            panel1.Controls.Clear();
            ZoneList.Clear();
            zChannel_List.Clear();
            // Entries are copied into the existing list, so a list obtained earlier through
            // get_Channel_Info sees the new channels.
            for (int a = 0; a < channel.Count; a++)
                zChannel_List.Add(channel[a]);


            Encoding enc = Encoding.GetEncoding(949);
            try
            {

                // Slots are read by position. A slot whose alias is empty up to its first NUL is
                // skipped, so the tree lists only the used slots, in slot order.
                for (int i = 0; i < 10; i++)
                {
                    string[] Alias_Str = enc.GetString(upload.Zone[i].ZoneAlias).Split('\0');
                    if (Alias_Str[0].Length > 0)
                    {
                        ZoneListControl_KR zone = new ZoneListControl_KR();
                        zone.DataSendEvent = new DataGetEventHandler2(NullPass);
                        zone.textBox1.Text = Alias_Str[0];

                        try
                        {
                            TreeNode node = new TreeNode(Alias_Str[0], 1, 0);
                            treeView1.Nodes[0].Nodes.Add(node);
                            treeView1.Nodes[0].Expand();

                            ZoneList.Add(upload.Zone[i]);
                            MDIGarbeTia_KR.MainInstance.ChildMsghandller(ZoneList[ZoneList.Count - 1], (int)eMDISockMode.enumSocketStatus_Operating, (int)MDIGarbeTia_KR.eMsg_Type.mTyp_Zone, (int)eMDISockModifyMode.enumModifyMode_Zone_Add_Delete, 0);
                           
                            
                            // The priority channel number is Low + High × 256. Low = 255 and High
                            // = 255 give 65535, which the check below treats as no priority
                            // channel, as it does any value above 1024.
                            int idx = BitConverter.ToInt32(new byte[4] {PriScan.PriorityChannel[i].Low,PriScan.PriorityChannel[i].High,0,0},0);
                            string str_ch = string.Empty;

                            // listBox1 first receives every channel; str_ch keeps the name of the
                            // channel at the priority number, for example channel 3's alias when
                            // idx is 3.
                            if (zChannel_List.Count > 0)
                            {
                                for (int a = 0; a < zChannel_List.Count; a++)
                                {
                                    string[] Str_Alias = enc.GetString(zChannel_List[a].ChannelAlias).Split('\0');
                                    zone.listBox1.Items.Add(Str_Alias[0]);

                                    if (idx == a)    str_ch = Str_Alias[0];
                                }
                            }

                            // The zone's member count is Len_Low + Len_High × 256. The check
                            // datalen > 0 is needed because a do-while loop runs at least once.
                            int datalen = BitConverter.ToInt32(new byte[4] { upload.Zone[i].Len_Low, upload.Zone[i].Len_High, 0, 0 }, 0);
                            int idx1 = 0;
                            int idx2 = 0;
                            if (datalen > 0 && zChannel_List.Count > 0)
                            {
                                do
                                {
                                    byte[] Zonedata = new byte[4];
                                    bool rx = false;

                                    // Each entry is two bytes. Bit 0x80 of the second byte flags
                                    // the member for listBox3 and comboBox1, and the first byte
                                    // plus the low six bits of the second form the channel number.
                                    // For bytes 0x05, 0x81 the flag is set and the channel is 5 +
                                    // 1 × 256 = 261.
                                    if ((upload.Zone[i].Channel[idx1].ZoneChannel[1] & 0x80) == 0x80) rx = true;
                                    Zonedata[0] = upload.Zone[i].Channel[idx1].ZoneChannel[0];
                                    Zonedata[1] = (byte)(upload.Zone[i].Channel[idx1].ZoneChannel[1] & 0x3F);
                                    idx1++;
                                    // The number indexes zChannel_List directly, so a number at or
                                    // beyond Count throws; the catch below then adds the panel as
                                    // built so far.
                                    int a = BitConverter.ToInt32(Zonedata, 0);
                                    string[] Str_Alias = enc.GetString(zChannel_List[a].ChannelAlias).Split('\0');
                                    zone.listBox2.Items.Add(Str_Alias[0]);
                                    zone.comboBox2.Items.Add(Str_Alias[0]);
                                    if (rx) { zone.listBox3.Items.Add(Str_Alias[0]); zone.comboBox1.Items.Add(Str_Alias[0]); }
                                    idx2++;

                                } while (idx2 < datalen);

                                // Removes each member's name from listBox1 once, so listBox1 ends
                                // up holding only the channels outside the zone.
                                for (int i1 = 0; i1 < zone.listBox2.Items.Count; i1++)
                                {
                                    for (int i2 = 0; i2 < zone.listBox1.Items.Count; i2++)
                                    {
                                        if (zone.listBox1.Items[i2].ToString() == zone.listBox2.Items[i1].ToString())
                                        {
                                            zone.listBox1.Items.RemoveAt(i2);
                                            break;
                                        }
                                    }
                                }
                            }

                            // comboBox1 selects the item named like the priority channel; 65535 or
                            // an out-of-range number selects index 0. If the name is not among
                            // comboBox1's items, the selection stays as it was.
                            if (idx != 65535)
                            {
                                if (idx >= 0 && idx <= 1024)
                                {
                                    for (int a = 0; a < zone.comboBox1.Items.Count; a++)
                                    {
                                        if (str_ch == zone.comboBox1.Items[a].ToString())
                                        {
                                            zone.comboBox1.SelectedIndex = a;
                                            break;
                                        }
                                    }
                                }
                                else
                                {
                                    zone.comboBox1.SelectedIndex = 0;
                                }
                            }
                            else
                            {
                                zone.comboBox1.SelectedIndex = 0;
                            }

                            panel1.Controls.Add(zone);
                        }
                        catch
                        {
                            // Whichever step failed, the panel is still added, so the zone's tree
                            // node has a panel to show.
                            panel1.Controls.Add(zone);
                        }
                    }

                }
            }
            catch
            {
            }

        }


        /// <summary>
        /// Clears the tree completely, root included, along with the panels, zones and channels,
        /// and hides panel1; a later pd_UpLoad call adds the root back.
        /// </summary>
        public void pd_Upload_Init()
        {
            treeView1.Nodes.Clear();
            panel1.Controls.Clear();
            ZoneList.Clear();
            panel1.Visible = false;
            zChannel_List.Clear();
        }
        /// <summary>
        /// Rebuilds the zones from an uploaded stZone using the channels already in zChannel_List,
        /// which must be loaded first or no memberships are decoded. Entries use the same two-byte
        /// form as in pd_UpLoad_ZoneListReEntry, and here bit 0x40 selects that channel in
        /// comboBox1.
        /// </summary>
        public void pd_UpLoad_ZoneList(stZone upload)
        {
            treeView1.Nodes.Clear();
            treeView1.Nodes.Add("Zone", "존 목록", 0);
            panel1.Controls.Clear();
            ZoneList.Clear();
            Encoding enc = Encoding.GetEncoding(949);
            try
            {

                for (int i = 0; i < 10; i++)
                {
                    string[] Alias_Str = enc.GetString(upload.Zone[i].ZoneAlias).Split('\0');
                    if (Alias_Str[0].Length > 0)
                    {
                        TreeNode node = new TreeNode(Alias_Str[0], 1, 0);
                        treeView1.Nodes[0].Nodes.Add(node);
                        treeView1.Nodes[0].Expand();

                        // The zone is recorded and the main window notified before the panel is
                        // built. If the decoding below throws, this zone stays in the tree and in
                        // ZoneList without a panel, and the outer catch ends the loop over the
                        // remaining slots.
                        ZoneList.Add(upload.Zone[i]);
                        MDIGarbeTia_KR.MainInstance.ChildMsghandller(ZoneList[ZoneList.Count - 1], (int)eMDISockMode.enumSocketStatus_Operating, (int)MDIGarbeTia_KR.eMsg_Type.mTyp_Zone, (int)eMDISockModifyMode.enumModifyMode_Zone_Add_Delete, 0);
                       


                        ZoneListControl_KR zone = new ZoneListControl_KR();
                        zone.DataSendEvent = new DataGetEventHandler2(NullPass);
                        zone.textBox1.Text = Alias_Str[0];

                        for (int a = 0; a < zChannel_List.Count; a++)
                        {
                            string[] Str_Alias = enc.GetString(zChannel_List[a].ChannelAlias).Split('\0');
                            zone.listBox1.Items.Add(Str_Alias[0]);
                        }

                        int datalen = BitConverter.ToInt32(new byte[4] { upload.Zone[i].Len_Low, upload.Zone[i].Len_High, 0, 0 }, 0);
                        int idx1 = 0;
                        int idx2 = 0;
                        if (datalen > 0 && zChannel_List.Count>0)
                        {
                            do
                            {
                                byte[] Zonedata = new byte[4];
                                bool rx=false;bool tx=false;

                                if ((upload.Zone[i].Channel[idx1].ZoneChannel[1] & 0x80) == 0x80) rx = true;
                                // The 0x3F mask below drops bits 0x40 and 0x80 when forming the
                                // channel number. IndexOf finds the name only when the 0x80 flag
                                // has just added it to comboBox1; otherwise it returns -1 and the
                                // selection is cleared.
                                if ((upload.Zone[i].Channel[idx1].ZoneChannel[1] & 0x40) == 0x40) tx = true;
                                Zonedata[0] = upload.Zone[i].Channel[idx1].ZoneChannel[0];
                                Zonedata[1] = (byte)(upload.Zone[i].Channel[idx1].ZoneChannel[1] & 0x3F);
                                idx1++;
                                int a = BitConverter.ToInt32(Zonedata, 0);
                                string[] Str_Alias = enc.GetString(zChannel_List[a].ChannelAlias).Split('\0');
                                zone.listBox2.Items.Add(Str_Alias[0]);
                                zone.comboBox2.Items.Add(Str_Alias[0]);
                                if (rx) { zone.listBox3.Items.Add(Str_Alias[0]); zone.comboBox1.Items.Add(Str_Alias[0]); }
                                if (tx) zone.comboBox1.SelectedIndex = zone.comboBox1.Items.IndexOf(Str_Alias[0]);
                                idx2++;

                            } while (idx2 < datalen);

                            for (int i1 = 0; i1 < zone.listBox2.Items.Count; i1++)
                            {
                                for (int i2 = 0; i2 < zone.listBox1.Items.Count; i2++)
                                {
                                    if (zone.listBox1.Items[i2].ToString() == zone.listBox2.Items[i1].ToString())
                                    {
                                        zone.listBox1.Items.RemoveAt(i2);
                                        break;
                                    }
                                }
                            }
                        }
                        

                        panel1.Controls.Add(zone);
                    }

                }
            }
            catch
            {
            }

        }

        /// <summary>
        /// Returns the priority scan filled by the latest pd_DownLoad_ZoneList call.
        /// </summary>
        public stScanList_BackEnd pd_DownLoad_PriorityScan()
        {
            return download_scan;
        }


        /// <summary>
        /// Encodes the zones into a new stZone and priority scan list. Every slot first gets an
        /// empty 10-byte alias and DataDefine.MaxZoneChannle zeroed two-byte channel entries. The
        /// first ten priority entries are set to 255, 255, which the upload side reads as 65535,
        /// meaning none. Zones are then written in tree order, slot i taking the i-th zone.
        /// </summary>
        public stZone pd_DownLoad_ZoneList()
        {

            int datalen = 0, CH_idx = 0;
            download = new stZone();
            download_scan = new stScanList_BackEnd();
            download_scan.PriorityChannel = new stScanPriorityCHZoneNo[16];
            download.Zone = new stZoneData[10];
            for (int i = 0; i < 10; i++)
            {
                download.Zone[i] = new stZoneData();
                download.Zone[i].ZoneAlias = new byte[10];
                download.Zone[i].Channel = new stZoneChannelData[512];
                for (int a = 0; a < DataDefine.MaxZoneChannle; a++)
                {
                    download.Zone[i].Channel[a] = new stZoneChannelData();
                    download.Zone[i].Channel[a].ZoneChannel = new byte[2];
                }
                download_scan.PriorityChannel[i].Low = 255;
                download_scan.PriorityChannel[i].High = 255;

            }
            //원하는 노드 순서로 정렬 후 download
            Encoding enc = Encoding.GetEncoding(949);
            // BringToFront moves a panel to index 0 of panel1.Controls, so bringing the tree's
            // zones forward from last to first leaves panel1.Controls in tree order. With zones A,
            // B and C in the tree it brings C, then B, then A forward, giving A, B, C.
            for (int i = treeView1.Nodes[0].Nodes.Count - 1; i >= 0; i--)
            {
                for (int a = 0; a < panel1.Controls.Count; a++)
                {
                    if (((ZoneListControl_KR)panel1.Controls[a]).textBox1.Text == treeView1.Nodes[0].Nodes[i].Text)
                    {
                        panel1.Controls[a].BringToFront();
                        break;
                    }
                }
            }
            for (int i = 0; i < panel1.Controls.Count; i++)
            {
                ZoneListControl_KR Zone = (ZoneListControl_KR)panel1.Controls[i];
                // The name is stored as at most 10 bytes of code page 949, as when zones are
                // created.
                byte[] Alias_Byte = enc.GetBytes(Zone.textBox1.Text);
                datalen = 0;
                CH_idx = 0;

                int x = 0;
                foreach (byte bAlias in Alias_Byte)
                {
                    download.Zone[i].ZoneAlias[x++] = bAlias;
                    if (x >= 10) break;
                }
                // Index 0 of comboBox1 is its placeholder, so only a real choice sets a priority
                // channel. The matching channel's position zn is stored as Low and High bytes, and
                // if several channels share the name, the last one wins.
                if (Zone.comboBox1.SelectedIndex > 0)
                {
                    for (int zn = 0; zn < zChannel_List.Count; zn++)
                    {

                        string[] Str_Alias = enc.GetString(zChannel_List[zn].ChannelAlias).Split('\0');
                        if (Zone.comboBox1.SelectedItem.ToString() == Str_Alias[0])
                        {
                            byte[] data = BitConverter.GetBytes(zn);
                            download_scan.PriorityChannel[i].Low = data[0];
                            download_scan.PriorityChannel[i].High = data[1];
                        }
                    }
                }


                // For each member, in listBox2 order, the first channel with that name gives
                // channel number x2, stored as two bytes with bit 0x80 set when the name is also
                // in listBox3. Channel 261 in listBox3 becomes bytes 0x05, 0x81, the form the
                // upload methods decode.
                for (int a = 0; a < Zone.listBox2.Items.Count; a++)
                {
                    for (int x2 = 0; x2 < zChannel_List.Count; x2++)
                    {

                        string[] Str_Alias = enc.GetString(zChannel_List[x2].ChannelAlias).Split('\0');
                        if (Zone.listBox2.Items[a].ToString() == Str_Alias[0])
                        {
                            bool TXenable = false;
                            for (int a2 = 0; a2 < Zone.listBox3.Items.Count; a2++)
                            {
                                if (Zone.listBox3.Items[a2].ToString() == Str_Alias[0])
                                {
                                    TXenable = true;
                                    break;
                                }
                            }
                            byte[] data = BitConverter.GetBytes(x2);
                            download.Zone[i].Channel[CH_idx].ZoneChannel[0] = data[0];
                            download.Zone[i].Channel[CH_idx].ZoneChannel[1] = data[1];
                            if (TXenable)
                                download.Zone[i].Channel[CH_idx].ZoneChannel[1] |= 0x80;

                            CH_idx++;
                            datalen++;
                            break;
                        }
                    }
                }
                // The member count is written as two bytes; a member whose name matches no channel
                // is skipped and not counted.
                byte[] IdxByte = BitConverter.GetBytes(datalen);
                download.Zone[i].Len_Low = IdxByte[0];
                download.Zone[i].Len_High = IdxByte[1];

                //모델별 Download idx
                if (DataDefine.Admin && DataDefine.RadioModel >= 7 && i >= 2)
                    break;
            }
            // When DataDefine.Admin is set and RadioModel is 7 or above, the loop stops after slot
            // 2, so only the first three zones are encoded and the remaining slots keep their
            // empty defaults.
            return download;
        }

        /// <summary>
        /// Builds the boot zone and channel from the comboBox2 selections, where index 0 means
        /// none. If exactly one zone has a boot channel, that one is used. If several do, the zone
        /// of the selected tree node wins and the zones checked before it are reset to 0.
        /// BootZone_idx is the position in panel1.Controls, which matches tree order after
        /// pd_DownLoad_ZoneList has run.
        /// </summary>
        public stSelectedChannel pd_DownLoad_Bootinfo()
        {
            byte IdxUsed = 0;
            stSelectedChannel bootinfo = new stSelectedChannel();
            for (int i = 0; i < this.panel1.Controls.Count; i++)
            {
                ZoneListControl_KR Zone = (ZoneListControl_KR)panel1.Controls[i];
                if (Zone.comboBox2.SelectedIndex != 0)
                {
                    IdxUsed++;
                }
            }
            for (int i = 0; i < this.panel1.Controls.Count; i++)
            {
                // bootinfo is recreated for each panel, so when no zone qualifies the result is a
                // fresh stSelectedChannel whose Used was never set to 1.
                bootinfo = new stSelectedChannel();
                ZoneListControl_KR Zone = (ZoneListControl_KR)panel1.Controls[i];

                if (Zone.comboBox2.SelectedIndex != 0)
                {
                    if (IdxUsed == 1)
                    {
                        bootinfo.Used = 1;
                        bootinfo.BootZone_idx = (byte)i;
                        for (int x = 0; x < Zone.listBox2.Items.Count; x++)
                        {
                            if (Zone.comboBox2.SelectedItem.ToString() == Zone.listBox2.Items[x].ToString())
                            {
                                // The boot channel is the member's position in listBox2, split
                                // into bytes: position 300 gives Low 44 and High 1.
                                bootinfo.Bootch_Low = (byte)(x % 256);
                                bootinfo.Bootch_High = (byte)(x / 256);
                                break;
                            }
                        }
                        break;
                    }
                    else
                    {
                        if (treeView1.SelectedNode.Text == Zone.textBox1.Text)
                        {
                            bootinfo.Used = 1;
                            bootinfo.BootZone_idx = (byte)i;
                            for (int x = 0; x < Zone.listBox2.Items.Count; x++)
                            {
                                if (Zone.comboBox2.SelectedItem.ToString() == Zone.listBox2.Items[x].ToString())
                                {
                                    bootinfo.Bootch_Low = (byte)(x % 256);
                                    bootinfo.Bootch_High = (byte)(x / 256);
                                    break;
                                }
                            }
                            break;
                        }
                        else
                        {
                            Zone.comboBox2.SelectedIndex = 0;
                        }
                    }
                }
            }
            return bootinfo;
        }

        /// <summary>
        /// Clears every zone's boot channel by selecting comboBox2's placeholder.
        /// </summary>
        public void Init_bootCh()
        {
            for (int i = 0; i < panel1.Controls.Count; i++)
            {
                ZoneListControl_KR Zone = (ZoneListControl_KR)panel1.Controls[i];
                Zone.comboBox2.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Resets to the single default zone "존 1" as the constructor does, but keeps
        /// zChannel_List, so the new panel's listBox1 offers the current channels.
        /// </summary>
        public void pd_Update_SelectModel(sbyte model)
        {
            pd_InitTreeView();
            ZoneList.Clear();
            panel1.Controls.Clear();
            ZoneList = new List<stZoneData>();
            stZoneData InitZone = new stZoneData();
            InitZone.ZoneAlias = new byte[10];
            InitZone.Channel = new stZoneChannelData[512];

            Encoding enc = Encoding.GetEncoding(949);
            byte[] buff = enc.GetBytes("존 1");

            int i = 0;
            foreach (byte bAlias in buff)
            {
                InitZone.ZoneAlias[i++] = bAlias;
                if (i >= 10) break;
            }
            ZoneList.Add(InitZone);         //init
            ZoneListControl_KR zone = new ZoneListControl_KR();
            zone.DataSendEvent = new DataGetEventHandler2(NullPass);
            zone.textBox1.Text = "존 1";

            if (zChannel_List.Count > 0)
            {
                for (int a = 0; a < zChannel_List.Count; a++)
                {
                    string[] Str_Alias = enc.GetString(zChannel_List[a].ChannelAlias).Split('\0');
                    zone.listBox1.Items.Add(Str_Alias[0]);
                }
            }
            panel1.Controls.Add(zone);
            panel1.Visible = true;
        }

        private void treeView1_MouseEnter(object sender, EventArgs e)
        {
            // Sends the path of the zone-list help page, under the application's startup folder,
            // through DataSendEvent.
            DataSendEvent(Application.StartupPath + "\\Help\\ko\\HTML\\03_Zone\\01_ZoneList.htm");
        }

        /// <summary>
        /// Relays strings raised by each zone panel to this form's DataSendEvent.
        /// </summary>
        private void NullPass(string pass)
        {
            DataSendEvent(pass);
        }

        /// <summary>
        /// components owns imageList1 and contextMenuStrip1 and is disposed here; the base form
        /// then disposes its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the split layout with the tree on the left and panel1 on the right, and wires the
        /// tree, menu and FormClosing handlers; panel1 starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Zone_KR));
            this.splitContainer1 = new SplitContainer();
            this.treeView1 = new TreeView();
            this.imageList1 = new ImageList(this.components);
            this.panel1 = new Panel();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.addToolStripMenuItem = new ToolStripMenuItem();
            this.deleteToolStripMenuItem = new ToolStripMenuItem();
            this.renameToolStripMenuItem = new ToolStripMenuItem();
            this.statusStrip1 = new StatusStrip();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = BorderStyle.FixedSingle;
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Location = new Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.treeView1);
            this.splitContainer1.Panel2.BackColor = SystemColors.Control;
            this.splitContainer1.Panel2.Controls.Add(this.panel1);
            this.splitContainer1.Size = new Size(606, 479);
            this.splitContainer1.SplitterDistance = 142;
            this.splitContainer1.TabIndex = 5;
            // 
            // treeView1
            // 
            this.treeView1.BackColor = SystemColors.Window;
            this.treeView1.Dock = DockStyle.Fill;
            this.treeView1.ImageIndex = 0;
            this.treeView1.ImageList = this.imageList1;
            this.treeView1.Location = new Point(0, 0);
            this.treeView1.Name = "treeView1";
            this.treeView1.SelectedImageIndex = 0;
            this.treeView1.Size = new Size(140, 477);
            this.treeView1.TabIndex = 0;
            this.treeView1.AfterSelect += new TreeViewEventHandler(this.TreeView_AfterSelect);
            this.treeView1.NodeMouseClick += new TreeNodeMouseClickEventHandler(this.TreeView_NodeMouseClick);
            this.treeView1.MouseEnter += new EventHandler(this.treeView1_MouseEnter);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "zonelist2.jpg");
            this.imageList1.Images.SetKeyName(1, "list.png");
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(458, 477);
            this.panel1.TabIndex = 0;
            this.panel1.Visible = false;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new Size(20, 20);
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
            this.addToolStripMenuItem,
            this.deleteToolStripMenuItem,
            this.renameToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new Size(135, 70);
            // 
            // addToolStripMenuItem
            // 
            this.addToolStripMenuItem.Name = "addToolStripMenuItem";
            this.addToolStripMenuItem.ShortcutKeyDisplayString = "";
            this.addToolStripMenuItem.Size = new Size(134, 22);
            this.addToolStripMenuItem.Text = "새로만들기";
            this.addToolStripMenuItem.Click += new EventHandler(this.addToolStripMenuItem_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new Size(134, 22);
            this.deleteToolStripMenuItem.Text = "삭제";
            this.deleteToolStripMenuItem.Click += new EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // renameToolStripMenuItem
            // 
            this.renameToolStripMenuItem.Name = "renameToolStripMenuItem";
            this.renameToolStripMenuItem.Size = new Size(134, 22);
            this.renameToolStripMenuItem.Text = "이름바꾸기";
            this.renameToolStripMenuItem.Click += new EventHandler(this.renameToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.ImageScalingSize = new Size(20, 20);
            this.statusStrip1.Location = new Point(0, 479);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new Size(606, 22);
            this.statusStrip1.TabIndex = 4;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // Zone_KR
            // 
            this.AutoScaleDimensions = new SizeF(7F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new Size(606, 501);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.statusStrip1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Zone_KR";
            this.Text = "존 목록 설정";
            this.FormClosing += new FormClosingEventHandler(this.ZoneList_FormClosing);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
