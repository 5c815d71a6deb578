/*
 * Lets the user maintain up to 32 receive group lists, each shown as a child node under one root
 * in the tree and as a RxGroupListControl_KR in the right-hand panel, where listBox2 holds member
 * contacts and listBox1 holds the remaining contacts whose Call_IDType is 4. Tree node text, panel
 * control textBox1 text and the code page 949 alias bytes in RxGroup_List are matched by name to
 * tie the three views together, so names must stay unique. Upload methods rebuild all three from
 * an stGroupList; pd_DownLoad_GroupList packs the panel back into 32 fixed slots, and closing the
 * form sends that result to the main window. Add, delete and rename also report each change to the
 * main window as it happens.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace GarbeTia
{
    public partial class DigitalRXGroupList_KR : Form
    {
		/// <summary>
		/// Group records kept in step with the child tree nodes; entries are found by decoding
		/// GroupListAlias up to its first zero byte and comparing with node text.
		/// </summary>
		private List<stGroupListData> RxGroup_List;
		/// <summary>
		/// Contacts whose position defines the 1-based numbers stored in ContactListNumber, so
		/// reordering or removing entries changes which number refers to which contact.
		/// </summary>
		private List<stContactLinkManagerInfo> Contact_List;
		/// <summary>
		/// Holds the most recent packed result of pd_DownLoad_GroupList.
		/// </summary>
		private stGroupList download;
		
		public static DigitalRXGroupList_KR GrpListInstance = null;
		public DataGetEventHandler DataSendEvent;

		/// <summary>
		/// type selects the change: 0 adds ch, 1 replaces the contact at idx with ch, 2 removes the
		/// contact at idx. Names are compared as the alias text before its first NUL, so with alias
		/// bytes "AB" followed by zeros, Split on the single '\0' of new char[1] gives tmp[0] =
		/// "AB".
		/// </summary>
		public void UpdateContactList(stContactLinkManagerInfo ch, SByte type, int idx)
		{
			Encoding range = Encoding.GetEncoding(949);
			string[] tmp = range.GetString(ch.Alias).Split(new char[1]);
			switch (type)
			{
				case 0:
				{
					// flag is set once the name is found in any control and is not reset for the
					// next control.
					bool flag = false;
					for (int i = 0; i < this.panel1.Controls.Count; i++)
					{
						RxGroupListControl_KR controls = (RxGroupListControl_KR)this.panel1.Controls[i];
						for (int j = 0; j < controls.listBox1.Items.Count; j++)
						{
							if (controls.listBox1.Items[j].ToString() == tmp[0])
							{
								flag = true;
								break;
							}
						}
						for (int j1 = 0; j1 < controls.listBox2.Items.Count; j1++)
						{
							if (controls.listBox2.Items[j1].ToString() == tmp[0])
							{
								flag = true;
								break;
							}
						}
						if (!flag)
						{
							if (ch.Call_IDType == 4)
							{
								controls.listBox1.Items.Add(tmp[0]);
							}
						}
					}
					// The contact is stored only when its name was not already shown, whatever its
					// Call_IDType.
					if (!flag)
					{
						this.Contact_List.Add(ch);
					}
					break;
				}
				case 1:
				{
					// The old name is read from the stored contact before it is overwritten at
					// idx, so each listbox entry keeps its position and only changes text.
					string[] alias = range.GetString(this.Contact_List[idx].Alias).Split(new char[1]);
					for (int i = 0; i < this.panel1.Controls.Count; i++)
					{
						RxGroupListControl_KR control = (RxGroupListControl_KR)this.panel1.Controls[i];
						for (int j = 0; j < control.listBox1.Items.Count; j++)
						{
							if (control.listBox1.Items[j].ToString() == alias[0])
							{
								control.listBox1.Items.RemoveAt(j);
								control.listBox1.Items.Insert(j, tmp[0]);
								break;
							}
						}
						for (int j1 = 0; j1 < control.listBox2.Items.Count; j1++)
						{
							if (control.listBox2.Items[j1].ToString() == alias[0])
							{
								control.listBox2.Items.RemoveAt(j1);
								control.listBox2.Items.Insert(j1, tmp[0]);
								break;
							}
						}
					}
					this.Contact_List[idx] = ch;
					break;
				}
				case 2:
				{
					// Removal matches on the alias of ch, while the list entry removed is the one
					// at idx.
					for (int i = 0; i < this.panel1.Controls.Count; i++)
					{
						RxGroupListControl_KR control = (RxGroupListControl_KR)this.panel1.Controls[i];
						for (int j = 0; j < control.listBox1.Items.Count; j++)
						{
							if (control.listBox1.Items[j].ToString() == tmp[0])
							{
								control.listBox1.Items.RemoveAt(j);
								break;
							}
						}
						for (int j1 = 0; j1 < control.listBox2.Items.Count; j1++)
						{
							if (control.listBox2.Items[j1].ToString() == tmp[0])
							{
								control.listBox2.Items.RemoveAt(j1);
								break;
							}
						}
					}
					this.Contact_List.RemoveAt(idx);
					break;
				}
			}
		}

		/// <summary>
		/// Returns the live list, so callers see and share later changes made by this form.
		/// </summary>
		public List<stContactLinkManagerInfo> get_ContactList_Info()
		{
			return this.Contact_List;
		}
		
		/// <summary>
		/// Starts with one group whose alias holds the encoded default name followed by zero bytes,
		/// matching the single child node added by pd_InitTreeView.
		/// </summary>
		public DigitalRXGroupList_KR()
        {
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.UserPaint, true);
            InitializeComponent();
			// Static reference to the most recently constructed form.
			GrpListInstance = this;
			
            pd_InitTreeView();
            RxGroup_List = new List<stGroupListData>();
            Contact_List = new List<stContactLinkManagerInfo>();

			int n;
			byte[] GroupName = System.Text.Encoding.GetEncoding(949).GetBytes("목록 1");
            stGroupListData Initialize = new stGroupListData();
            Initialize.GroupListAlias = new byte[12];
            Initialize.ContactListNumber = new byte[32];
            n = 0;
            foreach (byte b in GroupName)
            {
                Initialize.GroupListAlias[n++] = b;
            }
            RxGroup_List.Add(Initialize);
            RxGroupListControl_KR GroupControl = new RxGroupListControl_KR();
			// Help messages raised by the group control are relayed through NullPass to this
			// form's DataSendEvent.
			GroupControl.DataSendEvent = new DataGetEventHandler2(this.NullPass);
			GroupControl.textBox1.Text = "목록 1";
			panel1.Controls.Add(GroupControl);
            panel1.Visible = true;

        }

        private void pd_InitTreeView()
        {
            treeView1.Nodes.Add("Lists", "수신 그룹목록", 0);
            treeView1.Nodes[0].Nodes.Add("List1", "목록 1", 1);
            treeView1.Nodes[0].Expand();
        }

        /// <summary>
        /// Copies the node's normal image index into its selected image index so a selected node
        /// keeps its own icon.
        /// </summary>
        private void TreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            treeView1.SelectedNode.SelectedImageIndex = e.Node.ImageIndex;
        }

        /// <summary>
        /// Only the root node, named "Lists", allows adding; every other node allows delete and
        /// rename instead.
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

            // A child node brings its matching control to the front of the fill-docked panel to
            // make it visible; clicking the root hides the panel.
            if (treeView1.SelectedNode.Parent != null)
            {
                panel1.Visible = true;
                int n;
                for (n = 0; n < panel1.Controls.Count; n++)
                {
                    if (((RxGroupListControl_KR)panel1.Controls[n]).textBox1.Text == treeView1.SelectedNode.Text)
                    {
                        panel1.Controls[n].BringToFront();
                        break;
                    }
                }
            }
            else
            {
                panel1.Visible=false;
            }

        }

        private void addToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // 32 matches the fixed number of slots in stGroupList.GroupList that
            // pd_DownLoad_GroupList fills.
            if (panel1.Controls.Count >= 32)
            {
                MessageBox.Show("허용 개수를 초과 하였습니다.(최대=32)", "GarbeTia ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            AddRxGroupList_KR AddRxGrp_Form = new AddRxGroupList_KR();
            if (AddRxGrp_Form.ShowDialog() == DialogResult.OK)
            {
                // Duplicate check runs over children of the selected node, which is the root
                // because Add is only enabled there.
                for (int ii = 0; ii < treeView1.SelectedNode.Nodes.Count; ii++)
                {
                    if (treeView1.SelectedNode.Nodes[ii].Text == AddRxGrp_Form.textBox1.Text)
                    {
                        MessageBox.Show("해당 이름은 이미 사용 중입니다.", "GarbeTia ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                // Image index 1 when not selected and 0 as selected image, though
                // TreeView_AfterSelect later replaces the selected image with the node's own
                // index.
                TreeNode tn = new TreeNode(AddRxGrp_Form.textBox1.Text, 1, 0);
                treeView1.SelectedNode.Nodes.Add(tn);
                treeView1.SelectedNode.Expand();

				int n;
                stGroupListData Add_GroupData = new stGroupListData();
                Add_GroupData.GroupListAlias = new byte[12];
                Add_GroupData.ContactListNumber = new byte[32];
				Encoding range3 = Encoding.GetEncoding(949);

				byte[] Name = range3.GetBytes(AddRxGrp_Form.textBox1.Text);
                n = 0;
                foreach (byte b in Name)
                {
                    Add_GroupData.GroupListAlias[n++] = b;
                    // Copying stops after 10 bytes, so at least the last 2 of the 12 alias bytes
                    // stay zero and the NUL split recovers the name.
                    if(n >= 10 )
                    {
                        break;
                    }
                }
                
                RxGroup_List.Add(Add_GroupData);
                RxGroupListControl_KR GroupControl = new RxGroupListControl_KR();
				GroupControl.DataSendEvent = new DataGetEventHandler2(this.NullPass);
				GroupControl.textBox1.Text = AddRxGrp_Form.textBox1.Text;
				// A new group starts with no members: every contact with Call_IDType 4 goes into
				// listBox1 and listBox2 stays empty.
				if (Contact_List.Count > 0)
				{
					for (int ii = 0; ii < Contact_List.Count; ii++)
					{
						if (Contact_List[ii].Call_IDType == 4)
						{
							string[] tmp = range3.GetString(Contact_List[ii].Alias).Split(new char[1]);
							GroupControl.listBox1.Items.Add(tmp[0]);
						}
					}
				}
				panel1.Controls.Add(GroupControl);
                
                // Reports the new record to the main window with MsgCreate and index 0.
                MDIGarbeTia_KR.MainInstance.ChildMsghandller(Add_GroupData, 6, (byte)GrpListMsgType.uiMsgLink, (byte)CPS_Message.MsgCreate, 0);
            }
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string caption = "삭제";
            string message = "삭제할까요 \"" + treeView1.SelectedNode.Text + "\" ?";
            MessageBoxButtons buttons = MessageBoxButtons.YesNo;
            DialogResult result;
            result = MessageBox.Show(message, caption, buttons);
            if (result == DialogResult.Yes)
            {
                Encoding range = Encoding.GetEncoding(949);
                // The last remaining group cannot be deleted, so at least one child node always
                // exists after a delete.
                if (treeView1.Nodes[0].Nodes.Count != 1)
                {
                    range.GetBytes(treeView1.SelectedNode.Text);
                    for (int ii = 0; ii < panel1.Controls.Count; ii++)
                    {
                        if (((RxGroupListControl_KR)panel1.Controls[ii]).textBox1.Text == treeView1.SelectedNode.Text)
                        {
                            panel1.Controls.RemoveAt(ii);
                            break;
                        }
                    }
                    for (int ii = 0; ii < RxGroup_List.Count; ii++)
                    {
                        string[] RXname = range.GetString(RxGroup_List[ii].GroupListAlias).Split(new char[1]);
						if (treeView1.SelectedNode.Text == RXname[0])
                        {
                            // The main window is told before RemoveAt so the record and its index
                            // ii still refer to the deleted entry.
                            MDIGarbeTia_KR.MainInstance.ChildMsghandller(RxGroup_List[ii], 6, (byte)GrpListMsgType.uiMsgLink, (byte)CPS_Message.MsgDelete, (byte)ii);
                            RxGroup_List.RemoveAt(ii);
                            break;
                        }
                    }
                    treeView1.Nodes[0].Nodes.Remove(treeView1.SelectedNode);
                    treeView1.Update();
                }
                else
                {
                    MessageBox.Show("삭제할 수 없습니다. 최소 1개의 수신그룹 목록이 필요합니다. ", "수신그룹 목록",
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// The loop reopens the dialog only when the name is empty; a duplicate name returns, and
        /// cancel or success falls through to the break.
        /// </summary>
        private void renameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            while (true)
            {
                AddRxGroupList RXmenuname = new AddRxGroupList();
                RXmenuname.Text = "편집";
                RXmenuname.textBox1.Text = treeView1.SelectedNode.Text;
                if (RXmenuname.ShowDialog() == DialogResult.OK)
                {
                    Encoding range = Encoding.GetEncoding(949);
                    bool retry = false;
                    for (int ii = 0; ii < treeView1.Nodes[0].Nodes.Count; ii++)
                    {
                        if (RXmenuname.textBox1.Text == string.Empty)
                        {
                            MessageBox.Show("이름을 입력하세요.", "GarbeTia ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            retry = true;
                            break;
                        }
                        else if (treeView1.Nodes[0].Nodes[ii].Text == RXmenuname.textBox1.Text)
                        {
                            MessageBox.Show("해당 이름은 이미 사용 중입니다.", "GarbeTia ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                    if (retry)
                    {
                        continue;
                    }
                    for (int ii = 0; ii < panel1.Controls.Count; ii++)
                    {
                        RxGroupListControl_KR Group_Control = (RxGroupListControl_KR)panel1.Controls[ii];
                        if (Group_Control.textBox1.Text == treeView1.SelectedNode.Text)
                        {
                            Group_Control.textBox1.Text = RXmenuname.textBox1.Text;
                            panel1.Controls[ii].BringToFront();
                            break;
                        }
                    }
                    for (int ii = 0; ii < RxGroup_List.Count; ii++)
                    {
                        string[] RXname = range.GetString(RxGroup_List[ii].GroupListAlias).Split(new char[1]);
						if (treeView1.SelectedNode.Text == RXname[0])
                        {
                            // GroupListAlias is an array, so clearing and rewriting it in place
                            // changes the stored record whether the element type is a class or a
                            // struct.
                            Array.Clear(RxGroup_List[ii].GroupListAlias, 0, 12);
                            byte[] Name = range.GetBytes(RXmenuname.textBox1.Text);
                            int n = 0;
                            foreach (byte b in Name)
                            {
                                RxGroup_List[ii].GroupListAlias[n++] = b;                            
                            }
                            MDIGarbeTia_KR.MainInstance.ChildMsghandller(RxGroup_List[ii], 6, (byte)GrpListMsgType.uiMsgLink, (byte)CPS_Message.MsgEdit, (byte)ii);
                            break;
                        }
                    }
                    // The node text changes last because the control and record lookups above
                    // match on the old name.
                    treeView1.SelectedNode.Text = RXmenuname.textBox1.Text;
                }
                break;
            }
        }

        /// <summary>
        /// Packs the current groups and hands them, with the record list and code 15, to the main
        /// window whenever the form closes.
        /// </summary>
        private void RxGrpList_FormClosing(object sender, FormClosingEventArgs e)
        {
            MDIGarbeTia_KR.MainInstance.MDI_ChildFormEvent(pd_DownLoad_GroupList(), RxGroup_List, 15);
        }

        /// <summary>
        /// Replaces the contact list with the given one, then rebuilds groups exactly like
        /// pd_UpLoad_GroupList.
        /// </summary>
        public void pd_UpLoad_GroupListReEntry(stGroupList upload, List<stContactLinkManagerInfo> contact)
        {
            treeView1.Nodes.Clear();
            treeView1.Nodes.Add("Lists", "수신 그룹목록", 0);
            
            panel1.Controls.Clear();
            RxGroup_List.Clear();
			Contact_List.Clear();
			
			// Entries are added one by one into the existing list rather than keeping the caller's
			// list object.
			for (int i = 0; i < contact.Count; i++)
            {
				Contact_List.Add(contact[i]);
            }
			
			Encoding range = Encoding.GetEncoding(949);
			try
			{
				// Each of the 32 slots is read; a slot whose alias starts with a zero byte decodes
				// to an empty name and is skipped. Any exception ends the scan without a message,
				// leaving the groups built so far.
				for (int ii = 0; ii < 32; ii++)
				{
					String[] name = range.GetString(upload.GroupList[ii].GroupListAlias).Split(new char[1]);
					if (name[0].Length > 0)
                    {
                        TreeNode tn = new TreeNode(name[0], 1, 0);
                        treeView1.Nodes[0].Nodes.Add(tn);
                        treeView1.Nodes[0].Expand();
                        RxGroup_List.Add(upload.GroupList[ii]);
                        MDIGarbeTia_KR.MainInstance.ChildMsghandller(RxGroup_List[RxGroup_List.Count - 1], 6, (byte)GrpListMsgType.uiMsgLink, (byte)CPS_Message.MsgCreate, 0);
                        RxGroupListControl_KR GroupControl = new RxGroupListControl_KR();
						GroupControl.DataSendEvent = new DataGetEventHandler2(this.NullPass);
						GroupControl.textBox1.Text = name[0];
                        
						for (int jj = 0; jj < Contact_List.Count; jj++)
						{
							if (Contact_List[jj].Call_IDType == 4)
							{
								string[] tmp = range.GetString(Contact_List[jj].Alias).Split(new char[1]);
								bool b = false;
								for (int kk = 0; kk < 32; kk++)
								{
									// ContactListNumber holds 1-based contact positions, so
									// contact index jj matches the value jj + 1; for example the
									// third contact matches 3, and 0 marks an unused entry.
									if (upload.GroupList[ii].ContactListNumber[kk] == jj + 1)
									{
										GroupControl.listBox2.Items.Add(tmp[0]);
										b = true;
										break;
									}
								}
								if (!b)
								{
									GroupControl.listBox1.Items.Add(tmp[0]);
								}
							}
						}
                        panel1.Controls.Add(GroupControl);
					}
				}
			}
			catch
			{
			}
        }
        /// <summary>
        /// Also removes the root node, so an upload must run before anything that reads
        /// treeView1.Nodes[0].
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
        /// Keeps the current Contact_List and rebuilds the tree, records and panel controls from
        /// the uploaded slots.
        /// </summary>
        public void pd_UpLoad_GroupList(stGroupList upload)
        {
            treeView1.Nodes.Clear();
            treeView1.Nodes.Add("Lists", "수신 그룹목록", 0);
            panel1.Controls.Clear();
            RxGroup_List.Clear();
            Encoding range = Encoding.GetEncoding(949);
			try
			{
				for (int ii = 0; ii < 32; ii++)
				{
					String[] name = range.GetString(upload.GroupList[ii].GroupListAlias).Split(new char[1]);
					if (name[0].Length > 0)
                    {
                        TreeNode tn = new TreeNode(name[0], 1, 0);
                        treeView1.Nodes[0].Nodes.Add(tn);
                        treeView1.Nodes[0].Expand();
                        RxGroup_List.Add(upload.GroupList[ii]);
                        MDIGarbeTia_KR.MainInstance.ChildMsghandller(RxGroup_List[RxGroup_List.Count - 1], 6, (byte)GrpListMsgType.uiMsgLink, (byte)CPS_Message.MsgCreate, 0);
                        RxGroupListControl_KR GroupControl = new RxGroupListControl_KR();
						GroupControl.DataSendEvent = new DataGetEventHandler2(this.NullPass);
						GroupControl.textBox1.Text = name[0];

						for (int jj = 0; jj < Contact_List.Count; jj++)
						{
							if (Contact_List[jj].Call_IDType == 4)
							{
								String[] tmp = range.GetString(Contact_List[jj].Alias).Split(new char[1]);
								bool b = false;
								for (int kk = 0; kk < 32; kk++)
								{
									if (upload.GroupList[ii].ContactListNumber[kk] == jj + 1)
									{
										GroupControl.listBox2.Items.Add(tmp[0]);
										b = true;
										break;
									}
								}
								if (!b)
								{
									GroupControl.listBox1.Items.Add(tmp[0]);
								}
							}
						}
						panel1.Controls.Add(GroupControl);
					}
				}
			}
			catch
			{
			}
        }

        /// <summary>
        /// Builds 32 empty slots, each with a 12-byte alias and 32 contact numbers, so slots beyond
        /// the existing groups stay all zero.
        /// </summary>
        public stGroupList pd_DownLoad_GroupList()
        {
            download = new stGroupList();
            download.GroupList = new stGroupListData[32];

            for (int ii = 0; ii < 32; ii++)
            {
                download.GroupList[ii] = new stGroupListData();
                download.GroupList[ii].GroupListAlias = new byte[12];
                download.GroupList[ii].ContactListNumber = new byte[32];
            }


            Encoding range = Encoding.GetEncoding(949);
            // BringToFront moves a control to index 0 of panel1.Controls, so walking nodes from
            // last to first leaves the panel in tree order: nodes A, B, C give C, then B C, then A
            // B C. This also leaves the first group's control in front.
            for (int ii = (treeView1.Nodes[0].Nodes.Count - 1); ii >= 0; ii--)
            {
                for (int jj = 0; jj < panel1.Controls.Count; jj++)
                {
                    if (((RxGroupListControl_KR)panel1.Controls[jj]).textBox1.Text == treeView1.Nodes[0].Nodes[ii].Text)
                    {
                        panel1.Controls[jj].BringToFront();
                        break;
                    }
                }
            }

            // Slot ii takes panel control ii, so slot order follows tree order after the
            // reordering above.
            for (int ii = 0; ii < panel1.Controls.Count; ii++)
            {
                RxGroupListControl_KR Glist = (RxGroupListControl_KR)panel1.Controls[ii];
                byte[] DataBytes = range.GetBytes(Glist.textBox1.Text);
                int k = 0;
                foreach (byte b in DataBytes)
                {
                    download.GroupList[ii].GroupListAlias[k++] = b;
                }

                // m packs member numbers from the start of ContactListNumber; each contact adds at
                // most one number because the inner loop breaks on the first match.
                int m = 0;
                for (int kk = 0; kk < Contact_List.Count; kk++)
                {
                    if (Contact_List[kk].Call_IDType == 4)
                    {
                        String[] tmp = range.GetString(Contact_List[kk].Alias).Split(new char[1]);
                        for (int jj = 0; jj < Glist.listBox2.Items.Count; jj++)
                        {
                            if (Glist.listBox2.Items[jj].ToString() == tmp[0])
                            {
                                // Numbers are recomputed from current Contact_List positions, so
                                // they stay consistent after contacts are removed or reordered.
                                download.GroupList[ii].ContactListNumber[m++] = (byte)(kk + 1);
                                break;
                            }
                        }
                    }
                }
            }
            return download;
        }

		/// <summary>
		/// Sends the help page path for this form; DataSendEvent is invoked without a null check,
		/// so it must be assigned before the pointer enters the tree.
		/// </summary>
		private void treeView1_MouseEnter( object sender, System.EventArgs e ) {
			DataSendEvent(@Application.StartupPath + "\\Help\\ko\\HTML\\08_RxGroupList\\01_GroupList.htm");
		}

		/// <summary>
		/// Forwards a path raised by a group control to this form's DataSendEvent.
		/// </summary>
		private void NullPass( string pass ) {
			DataSendEvent(pass);
		}
		
    }
}
