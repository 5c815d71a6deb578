/*
 * Keeps the receive group lists (at most 32) and their contact members in step across three
 * stores, which are linked only by a list's name. The stores are the tree nodes under the root,
 * one RxGroupListControl per list in panel1 (its textBox1 holds the name), and the byte records in
 * RxGroup_List. In each control, listBox2 holds the contacts in that list and listBox1 holds the
 * other contacts whose Call_IDType is 4. The upload methods rebuild all three from an stGroupList.
 * pd_DownLoad_GroupList first puts the controls in tree order, then packs them back into 32 fixed
 * slots. Adds, renames, deletes and loads are reported to the main window as they happen, and
 * closing the form hands over the packed table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace GarbeTia
{
    public partial class DigitalRXGroupList : Form
    {
        /// <summary>
        /// One record per list, in the order lists were created or loaded. A record is found by
        /// decoding its GroupListAlias up to the first zero byte and comparing that with the tree
        /// node text. Its position here is the list index sent in delete and edit messages.
        /// </summary>
        List<stGroupListData> RxGroup_List;
        /// <summary>
        /// Contact records. A contact's position here plus one is the number stored in
        /// ContactListNumber, so membership numbers depend on this order.
        /// </summary>
        List<stContactLinkManagerInfo> Contact_List;
        /// <summary>
        /// Rebuilt from scratch on each pd_DownLoad_GroupList call.
        /// </summary>
        stGroupList download;

        /// <summary>
        /// Set by the constructor, so it refers to the most recently constructed form.
        /// </summary>
        public static DigitalRXGroupList GrpListInstance;

        /// <summary>
        /// Invoked directly with help page paths, both for this form and for its child controls
        /// through NullPass, so it must be assigned before either can fire.
        /// </summary>
        public DataGetEventHandler DataSendEvent;

        /// <summary>
        /// Mirrors one contact change into every control's list boxes and into Contact_List. type 0
        /// adds, 1 edits and 2 deletes; idx is read only for edit and delete. Any other type
        /// changes nothing.
        /// </summary>
        public void UpdateContactList(stContactLinkManagerInfo ch, sbyte type, int idx)
        {
            Encoding hangul = Encoding.GetEncoding(949);
            // Only the text before the first zero byte is used as the shown name; for example,
            // bytes "AB\0\0" give the name "AB".
            string[] stringToken = hangul.GetString(ch.Alias).Split('\0');

            switch (type)
            {
                //Add
                case 0:
                    // A name already in either list box of any control counts as a duplicate. The
                    // flag is shared across the whole control loop and also decides whether
                    // Contact_List grows.
                    bool flag0 = false;
                    for (int i = 0; i < panel1.Controls.Count; i++)
                    {
                        RxGroupListControl control = (RxGroupListControl)panel1.Controls[i];
                        for (int j = 0; j < control.listBox1.Items.Count; j++)
                        {
                            if (control.listBox1.Items[j].ToString() == stringToken[0])
                            {
                                flag0 = true;
                                break;
                            }
                        }
                        for (int j = 0; j < control.listBox2.Items.Count; j++)
                        {
                            if (control.listBox2.Items[j].ToString() == stringToken[0])
                            {
                                flag0 = true;
                                break;
                            }
                        }
                        if (flag0 == false)
                        {
                            // A new contact starts outside every list (listBox1), and only
                            // contacts with Call_IDType 4 are shown at all.
                            if (ch.Call_IDType == 4) control.listBox1.Items.Add(stringToken[0]);
                        }
                    }
                    // The contact is appended whatever its Call_IDType, so the positions behind
                    // ContactListNumber count every contact, not only the listed ones.
                    if (flag0 == false) Contact_List.Add(ch);
                    break;
                //Edit
                case 1:
                    // The old name must be read from the stored entry before that entry is
                    // overwritten below, because the list boxes are searched by the old name.
                    string[] oldStringToken = hangul.GetString(Contact_List[idx].Alias).Split('\0');
                    for (int i = 0; i < panel1.Controls.Count; i++)
                    {
                        RxGroupListControl control = (RxGroupListControl)panel1.Controls[i];
                        for (int j = 0; j < control.listBox1.Items.Count; j++)
                        {
                            if (control.listBox1.Items[j].ToString() == oldStringToken[0])
                            {
                                // Removing and inserting at the same index keeps the entry in the
                                // same box and at the same position. A member therefore stays a
                                // member.
                                control.listBox1.Items.RemoveAt(j);
                                control.listBox1.Items.Insert(j, stringToken[0]);
                                break;
                            }
                        }
                        for (int j = 0; j < control.listBox2.Items.Count; j++)
                        {
                            if (control.listBox2.Items[j].ToString() == oldStringToken[0])
                            {
                                control.listBox2.Items.RemoveAt(j);
                                control.listBox2.Items.Insert(j, stringToken[0]);
                                break;
                            }
                        }
                    }
                    Contact_List[idx] = ch;
                    break;
                //Delete
                case 2:
                    // The name leaves both boxes in every control, so no list keeps it as a
                    // member.
                    for (int i = 0; i < panel1.Controls.Count; i++)
                    {
                        RxGroupListControl control = (RxGroupListControl)panel1.Controls[i];
                        for (int j = 0; j < control.listBox1.Items.Count; j++)
                        {
                            if (control.listBox1.Items[j].ToString() == stringToken[0])
                            {
                                control.listBox1.Items.RemoveAt(j);
                                break;
                            }
                        }
                        for (int j = 0; j < control.listBox2.Items.Count; j++)
                        {
                            if (control.listBox2.Items[j].ToString() == stringToken[0])
                            {
                                control.listBox2.Items.RemoveAt(j);
                                break;
                            }
                        }
                    }
                    // Later contacts shift down by one place. The next pd_DownLoad_GroupList call
                    // numbers members from these new positions.
                    Contact_List.RemoveAt(idx);
                    break;
                default:
                    return;
            }
        }

        /// <summary>
        /// Returns the list object this form edits, so the caller sees later changes.
        /// </summary>
        public List<stContactLinkManagerInfo> get_ContactList_Info()
        {
            return Contact_List;
        }

        /// <summary>
        /// InitializeComponent must run before pd_InitTreeView, because it creates treeView1. The
        /// default record and control both use the name "List 1", which matches the tree node added
        /// by pd_InitTreeView, so the three stores line up by name from the start.
        /// </summary>
        public DigitalRXGroupList()
        {
            this.SetStyle(ControlStyles.DoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);

            InitializeComponent();

            GrpListInstance = this;
            pd_InitTreeView();

            RxGroup_List = new List<stGroupListData>();
            Contact_List = new List<stContactLinkManagerInfo>();            

            //기본 데이터 생성        
            stGroupListData data = new stGroupListData();
            data.GroupListAlias = new byte[12];
            data.ContactListNumber = new byte[32];            
            // The name bytes are copied into a zero-filled 12-byte buffer. The remaining bytes
            // stay zero and end the name when it is decoded; "List 1" fills 6 bytes, which leaves
            // bytes 6 to 11 at zero.
            byte[] gpName = Encoding.GetEncoding(949).GetBytes("List 1");
            int index = 0;
            foreach(byte ch in gpName)
            {
                data.GroupListAlias[index++] = ch;
            }
            RxGroup_List.Add(data);

            RxGroupListControl control = new RxGroupListControl();
            // Help paths raised by the control are passed on through this form's DataSendEvent.
            control.DataSendEvent += new DataGetEventHandler2(NullPass);
            control.textBox1.Text = "List 1";
            panel1.Controls.Add(control);
            panel1.Visible = true;
        }

        /// <summary>
        /// The root key "Lists" is how NodeMouseClick tells the root from list nodes. Image 0 marks
        /// the root and image 1 marks lists.
        /// </summary>
        private void pd_InitTreeView()
        {
            treeView1.Nodes.Add("Lists", "Rx Group Lists", 0);
            treeView1.Nodes[0].Nodes.Add("List1", "List 1", 1);
            treeView1.Nodes[0].Expand();
        }

        private void TreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The selected image is set to match the normal image, so a node's icon does not
            // change when it is selected.
            treeView1.SelectedNode.SelectedImageIndex = e.Node.ImageIndex;
        }

        /// <summary>
        /// Any click selects the node and attaches the menu. The root enables only Add; a list node
        /// enables only Delete and Rename. For a list node, the control whose textBox1 matches the
        /// node text is brought to the front of panel1.
        /// </summary>
        private void TreeView_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            treeView1.SelectedNode = e.Node;
            treeView1.ContextMenuStrip = contextMenuStrip1;

            if (e.Node.Name == "Lists")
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

            // Only the root has no parent, so clicking it hides the panel.
            if (treeView1.SelectedNode.Parent != null)
            {
                panel1.Visible = true;                

                for (int i = 0; i < panel1.Controls.Count; i++)
                {
                    if (((RxGroupListControl)panel1.Controls[i]).textBox1.Text == treeView1.SelectedNode.Text)
                    {
                        panel1.Controls[i].BringToFront();
                        break;
                    }
                }

            }
            else panel1.Visible = false;
        }

        private void addToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The cap of 32 matches the 32 slots that pd_DownLoad_GroupList fills.
            if (panel1.Controls.Count >= 32)
            {
                MessageBox.Show("The GroupList limit count was exceeded.", "CPS", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            AddRxGroupList dlg = new AddRxGroupList();

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                //중복 체크
                for (int i = 0; i < treeView1.SelectedNode.Nodes.Count; i++)
                {
                    // Add is enabled only on the root, so the selected node's children are all the
                    // existing lists.
                    if (treeView1.SelectedNode.Nodes[i].Text == dlg.textBox1.Text)
                    {
                        MessageBox.Show("The name is already in use.", "CPS", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                }

                //트리뷰 추가
                TreeNode node = new TreeNode(dlg.textBox1.Text, 1, 0);
                treeView1.SelectedNode.Nodes.Add(node);
                treeView1.SelectedNode.Expand();

                //기본 데이터 생성        
                stGroupListData data = new stGroupListData();
                data.GroupListAlias = new byte[12];
                data.ContactListNumber = new byte[32];
                Encoding hangul = Encoding.GetEncoding(949);
                byte[] gpName = hangul.GetBytes(dlg.textBox1.Text);
                int index = 0;
                foreach (byte ch in gpName)
                {
                    data.GroupListAlias[index++] = ch;
                }
                RxGroup_List.Add(data);

                RxGroupListControl control = new RxGroupListControl();
                control.DataSendEvent += new DataGetEventHandler2(NullPass);
                control.textBox1.Text = dlg.textBox1.Text;
                // A new list starts with no members: every contact with Call_IDType 4 goes into
                // listBox1.
                if (Contact_List.Count > 0)
                {
                    for (int i = 0; i < Contact_List.Count; i++)
                    {
                        if(Contact_List[i].Call_IDType == 4)
                        {
                            string[] stringToken = hangul.GetString(Contact_List[i].Alias).Split('\0');
                            control.listBox1.Items.Add(stringToken[0]);
                        }
                    }
                }
                panel1.Controls.Add(control);

                // These codes tell the main window about a new list. The delete and rename
                // handlers use MsgDelete and MsgEdit in the same position, together with the list index.
                MDIGarbeTia.MainInstance.ChildMsghandller(data, 6, (byte)GrpListMsgType.uiMsgLink, (byte)CPS_Message.MsgCreate, 0);
            }
        }

        /// <summary>
        /// Removes the control, the record and the node for the selected list, matched by its text.
        /// Refuses when only one list is left.
        /// </summary>
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string cap = "Delete Channel";
            string text = "Are you sure you want to delete the list \"" + treeView1.SelectedNode.Text + "\" ?";
            MessageBoxButtons but = MessageBoxButtons.YesNo;

            if (MessageBox.Show(text, cap, but) == DialogResult.Yes)
            {
                if (treeView1.Nodes[0].Nodes.Count != 1)
                {
                    Encoding hangul = Encoding.GetEncoding(949);
                    //panel1 삭제
                    for (int j = 0; j < panel1.Controls.Count; j++)
                    {
                        if (((RxGroupListControl)panel1.Controls[j]).textBox1.Text == treeView1.SelectedNode.Text)
                        {
                            panel1.Controls.RemoveAt(j);
                            break;
                        }
                    }
                    //데이터 삭제
                    for (int i = 0; i < RxGroup_List.Count; i++)
                    {
                        string[] stringToken = hangul.GetString(RxGroup_List[i].GroupListAlias).Split('\0');
                        if (treeView1.SelectedNode.Text == stringToken[0])
                        {
                            // The index sent is the record's position before it is removed.
                            MDIGarbeTia.MainInstance.ChildMsghandller(RxGroup_List[i], 6, (byte)GrpListMsgType.uiMsgLink, (byte)CPS_Message.MsgDelete, (byte)i);
                            RxGroup_List.RemoveAt(i);
                            break;
                        }
                    }
                    //트리뷰 집단 삭제
                    treeView1.Nodes[0].Nodes.Remove(treeView1.SelectedNode);
                    treeView1.Update();
                }
                else
                {
                    MessageBox.Show("Unable to delete. Minimum of 1 item is required.", "Rx GroupList", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }   
        }

        /// <summary>
        /// The dialog is shown again only when the name is empty. A name already in use ends the
        /// rename without any change; since the selected node is itself in the list, submitting the
        /// unchanged name is also reported as in use.
        /// </summary>
        private void renameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bool reEdit = true;
            while (reEdit)
            {
                reEdit = false;
                AddRxGroupList dlg = new AddRxGroupList();
                dlg.Text = "Rename";
                dlg.textBox1.Text = treeView1.SelectedNode.Text;

                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    //이미 존재하는 이름
                    for (int j = 0; j < treeView1.Nodes[0].Nodes.Count; j++)
                    {
                        if (dlg.textBox1.Text == String.Empty)
                        {
                            MessageBox.Show("Input the List name.", "CPS", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            reEdit = true;
                            break;
                        }
                        else if (treeView1.Nodes[0].Nodes[j].Text == dlg.textBox1.Text)
                        {
                            MessageBox.Show("The name is already in use.", "CPS", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                    }
                    if (reEdit) continue;

                    //패널 이장
                    for (int j = 0; j < panel1.Controls.Count; j++)
                    {
                        RxGroupListControl control1 = ((RxGroupListControl)panel1.Controls[j]);
                        // The control and the record are looked up by the old node text, so the
                        // node text has to be changed last.
                        if (control1.textBox1.Text == treeView1.SelectedNode.Text)
                        {
                            control1.textBox1.Text = dlg.textBox1.Text;
                            panel1.Controls[j].BringToFront();
                            break;
                        }
                    }
                    //데이터 변경
                    Encoding hangul = Encoding.GetEncoding(949);
                    for (int j = 0; j < RxGroup_List.Count; j++)
                    {
                        string[] stringToken = hangul.GetString(RxGroup_List[j].GroupListAlias).Split('\0');

                        if (treeView1.SelectedNode.Text == stringToken[0])
                        {
                            // The alias is zeroed first so a shorter name leaves nothing of the
                            // old one. Without this, renaming "List 10" to "L2" would decode as
                            // "L2st 10".
                            Array.Clear(RxGroup_List[j].GroupListAlias, 0, 12);                        
                            byte[] gpName = hangul.GetBytes(dlg.textBox1.Text);
                            int index = 0;
                            foreach (byte ch in gpName)
                            {
                                RxGroup_List[j].GroupListAlias[index++] = ch;
                            }

                            MDIGarbeTia.MainInstance.ChildMsghandller(RxGroup_List[j], 6, (byte)GrpListMsgType.uiMsgLink, (byte)CPS_Message.MsgEdit, (byte)j);
                            break;
                        }
                    }

                    //트리뷰 변경
                    treeView1.SelectedNode.Text = dlg.textBox1.Text;
                }
            }
        }

        private void RxGrpList_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The table packed from the current controls and the record list are handed to the
            // main window with code 15.
            MDIGarbeTia.MainInstance.MDI_ChildFormEvent(pd_DownLoad_GroupList(), RxGroup_List, 15);
        }

        /// <summary>
        /// Rebuilds the tree, panel and records from upload, and replaces Contact_List with the
        /// items of contact, added one by one. Slots whose alias decodes to an empty name are
        /// skipped. Any exception ends the rebuild and keeps the lists loaded up to that point.
        /// </summary>
        public void pd_UpLoad_GroupListReEntry(stGroupList upload, List<stContactLinkManagerInfo> contact)
        {
            treeView1.Nodes.Clear();
            treeView1.Nodes.Add("Lists", "Group Lists", 0);
            panel1.Controls.Clear();
            RxGroup_List.Clear();

            Contact_List.Clear();
            for (int i = 0; i < contact.Count; i++)
            {
                Contact_List.Add(contact[i]);
            }

            Encoding hangul = Encoding.GetEncoding(949);
            try
            {
                // Reads all 32 slots; a slot is loaded only when its name is not empty.
                for (int i = 0; i < 32; i++)
                {
                    string[] stringToken = hangul.GetString(upload.GroupList[i].GroupListAlias).Split('\0');

                    if (stringToken[0].Length > 0)
                    {
                        TreeNode node = new TreeNode(stringToken[0], 1, 0);
                        treeView1.Nodes[0].Nodes.Add(node);

                        treeView1.Nodes[0].Expand();
                        RxGroup_List.Add(upload.GroupList[i]);

                                               
                        // The main window is told about each loaded list with the same codes as a
                        // user add (6, uiMsgLink, MsgCreate, 0).
                        MDIGarbeTia.MainInstance.ChildMsghandller(RxGroup_List[RxGroup_List.Count - 1], 6, (byte)GrpListMsgType.uiMsgLink, (byte)CPS_Message.MsgCreate, 0);

                        RxGroupListControl control = new RxGroupListControl();
                        control.DataSendEvent += new DataGetEventHandler2(NullPass);
                        control.textBox1.Text = stringToken[0];
                        for (int j = 0; j < Contact_List.Count; j++)
                        {
                            if (Contact_List[j].Call_IDType == 4)
                            {
                                string[] stringToken2 = hangul.GetString(Contact_List[j].Alias).Split('\0');

                                bool flag = false;
                                // A contact is a member when its position plus one appears
                                // anywhere in the slot's 32 numbers. For example, the contact at
                                // position 2 matches the value 3, and zero bytes never match,
                                // because position plus one is at least 1.
                                for (int k = 0; k < 32; k++)
                                {
                                    if (upload.GroupList[i].ContactListNumber[k] == j + 1)
                                    {
                                        control.listBox2.Items.Add(stringToken2[0]);
                                        flag = true;
                                        break;
                                    }
                                }
                                if (!flag) control.listBox1.Items.Add(stringToken2[0]);
                            }
                        }
                        panel1.Controls.Add(control);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Clears every store, including the root node. An upload method must run before
        /// pd_DownLoad_GroupList, which reads the root node.
        /// </summary>
        public void pd_Upload_Init()
        {
            treeView1.Nodes.Clear();
            panel1.Controls.Clear();
            RxGroup_List.Clear();
            panel1.Visible = false;
            Contact_List.Clear();
        }

        /// <summary>
        /// Works like pd_UpLoad_GroupListReEntry but keeps the current Contact_List, so membership
        /// numbers are matched against the contacts already held.
        /// </summary>
        public void pd_UpLoad_GroupList(stGroupList upload)
        {
            treeView1.Nodes.Clear();
            treeView1.Nodes.Add("Lists", "Group Lists", 0);
            panel1.Controls.Clear();
            RxGroup_List.Clear();

            Encoding hangul = Encoding.GetEncoding(949);
            try
            {                
                for (int i = 0; i < 32; i++)
                {
                    string[] stringToken = hangul.GetString(upload.GroupList[i].GroupListAlias).Split('\0');

                    if (stringToken[0].Length > 0)
                    {
                        TreeNode node = new TreeNode(stringToken[0], 1, 0);
                        treeView1.Nodes[0].Nodes.Add(node);

                        treeView1.Nodes[0].Expand();
                        RxGroup_List.Add(upload.GroupList[i]);
                                                
                        MDIGarbeTia.MainInstance.ChildMsghandller(RxGroup_List[RxGroup_List.Count - 1], 6, (byte)GrpListMsgType.uiMsgLink, (byte)CPS_Message.MsgCreate, 0);

                        RxGroupListControl control = new RxGroupListControl();
                        control.DataSendEvent += new DataGetEventHandler2(NullPass);
                        control.textBox1.Text = stringToken[0];
                        for (int j = 0; j < Contact_List.Count; j++)
                        {
                            if (Contact_List[j].Call_IDType == 4)
                            {
                                string[] stringToken2 = hangul.GetString(Contact_List[j].Alias).Split('\0');
                                
                                bool flag = false;
                                for (int k = 0; k < 32; k++)
                                {
                                    if (upload.GroupList[i].ContactListNumber[k] == j + 1)
                                    {
                                        control.listBox2.Items.Add(stringToken2[0]);
                                        flag = true;
                                        break;
                                    }
                                }
                                if (!flag) control.listBox1.Items.Add(stringToken2[0]);
                            }
                        }
                        panel1.Controls.Add(control);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Builds 32 zeroed slots, then fills slot i from control i after the controls have been
        /// put in tree order.
        /// </summary>
        public stGroupList pd_DownLoad_GroupList()
        {
            download = new stGroupList();
            download.GroupList = new stGroupListData[32];
            for (int i = 0; i < 32; i++)
            {
                download.GroupList[i] = new stGroupListData();
                download.GroupList[i].GroupListAlias = new byte[12];
                download.GroupList[i].ContactListNumber = new byte[32];                
            }

            Encoding hangul = Encoding.GetEncoding(949);            

            // BringToFront moves a control to index 0 of panel1.Controls, so bringing controls
            // forward from the last node to the first leaves them in tree order. For nodes A, B,
            // C: after C the order is [C], after B it is [B, C], and after A it is [A, B, C].
            for (int i = treeView1.Nodes[0].Nodes.Count - 1; i >= 0; i--)
            {
                for (int j = 0; j < panel1.Controls.Count; j++)
                {
                    if (((RxGroupListControl)panel1.Controls[j]).textBox1.Text == treeView1.Nodes[0].Nodes[i].Text)
                    {
                        panel1.Controls[j].BringToFront();
                        break;
                    }
                }
            }


            // Slots past the number of controls stay all zero.
            for (int i = 0; i < panel1.Controls.Count; i++)
            {
                RxGroupListControl control = (RxGroupListControl)panel1.Controls[i];
                byte[] gpName = hangul.GetBytes(control.textBox1.Text);
                int index = 0;
                foreach (byte ch in gpName)
                {
                    download.GroupList[i].GroupListAlias[index++] = ch;
                }

                // Members are packed densely from the slot's first byte, in Contact_List order
                // rather than listBox2 order. Members at positions 0 and 3 give 1, 4, 0, 0 and so
                // on.
                int index2 = 0;
                for (int j = 0; j < Contact_List.Count; j++)
                {
                    if (Contact_List[j].Call_IDType == 4)
                    {
                        string[] stringToken = hangul.GetString(Contact_List[j].Alias).Split('\0');

                        for (int k = 0; k < control.listBox2.Items.Count; k++)
                        {
                            if (control.listBox2.Items[k].ToString() == stringToken[0])
                            {
                                download.GroupList[i].ContactListNumber[index2++] = (byte)(j + 1);
                                break;
                            }
                        }
                    }
                }
            }            

            return download;
        }

        private void treeView1_MouseEnter(object sender, EventArgs e)
        {
            // Sends the path of this form's help page when the pointer enters the tree.
            DataSendEvent(Application.StartupPath + "\\Help\\en\\HTML\\08_RxGroupList\\01_GroupList.htm");
        }

        private void NullPass(string pass)
        {
            DataSendEvent(pass);
        }
    }
}
