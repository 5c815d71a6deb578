/*
 * UI tests for the contact list and RX group list editors in English and Korean. Each test starts
 * the program through Driver, opens editors from the main menu and plays the user's steps inside
 * one step lambda. Dialogs are filled through Driver.Answer, and handlers are called by name
 * through Menu. The test then reads back list rows, list box items or DataDefine arrays and
 * asserts on them. Several tests close and reopen an editor to check that data is kept. Others
 * keep a group list editor open while contacts change, to check that it follows them.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GarbeTia.Tests
{
    /// <summary>
    /// Each test returns true from a single step, so everything it does runs on one timer tick. Its
    /// values are copied out and asserted only after the run has ended.
    /// </summary>
    public class ContactTests
    {
        /// <summary>
        /// Joins every subitem of a row with "|". Rows therefore read like "1|Alpha|Group
        /// Call|100": the row number, name, call type and ID, as the assertions below show.
        /// </summary>
        internal static string[] Rows(Form contacts) =>
            Driver.Find<ListView>(contacts, "listView1").Items.Cast<ListViewItem>()
                .Select(i => string.Join("|", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))).ToArray();

        /// <summary>
        /// Uses ToString on each item, so only the shown texts are compared.
        /// </summary>
        private static string[] Items(ListBox box) => box.Items.Cast<object>().Select(o => o.ToString()).ToArray();

        /// <summary>
        /// Invokes the named private handler with a null sender. This bypasses Driver.Menu, which
        /// walks the main menu by its captions.
        /// </summary>
        private static void Menu(Form form, string handler) => Driver.Raise(form, handler, null, EventArgs.Empty);

        /// <summary>Adds group calls with these names and IDs through the Add menu (of either language).</summary>
        private static void AddGroupCalls(Form contacts, params (string name, int id)[] calls)
        {
            // Answer replaces Driver.Dialog on each call, and each Answer fills only one dialog.
            // So a fresh answer is set before every click.
            foreach (var call in calls)
            {
                Driver.Answer<AddContact>(d => { d.textBox1.Text = call.name; d.numericUpDown1.Value = call.id; });
                Menu(contacts, "groupCallToolStripMenuItem_Click");
            }
        }

        /// <summary>Opens the Korean RX group list editor, adds a list through its Add menu and selects the new list.</summary>
        private static Form AddKoreanList(string name)
        {
            // The new list ends up as the second child of the root, after the existing "목록 1".
            // That is why Nodes[0].Nodes[1] is selected afterwards, so a following rename or
            // delete acts on it.
            Form lists = Driver.Editor<DigitalRXGroupList_KR>("편집", "수신 그룹 목록");
            TreeView tree = Driver.Find<TreeView>(lists, "treeView1");
            // The root node is selected before Add is used.
            tree.SelectedNode = tree.Nodes[0];
            Driver.Answer<AddRxGroupList_KR>(d => d.textBox1.Text = name);
            Menu(lists, "addToolStripMenuItem_Click");
            tree.SelectedNode = tree.Nodes[0].Nodes[1];
            return lists;
        }

        /// <summary>
        /// Sets Selected on exactly one row and clears it on every other row. Edit and delete then
        /// act on that row alone, even if an earlier step left other rows selected.
        /// </summary>
        private static void Select(Form contacts, int row)
        {
            ListView list = Driver.Find<ListView>(contacts, "listView1");
            foreach (ListViewItem item in list.Items)
                item.Selected = item.Index == row;
        }

        /// <summary>
        /// The single AddContact fill is used by the individual call. The All Call row is added
        /// with the name and ID asserted below without any further dialog input. Reopening the
        /// editor checks that all three rows are kept.
        /// </summary>
        [Fact]
        public void GroupIndividualAndAllCallAreAddedAndKept()
        {
            string[] rows = null;
            int[] types = null;
            Driver.RunEnglish(() =>
            {
                Form contacts = Driver.Editor<ContactList>("Edit", "Contacts");
                AddGroupCalls(contacts, ("Alpha", 100));
                Driver.Answer<AddContact>(d => { d.textBox1.Text = "Bravo"; d.numericUpDown1.Value = 200; });
                Menu(contacts, "privateCallToolStripMenuItem_Click");
                Menu(contacts, "broadcastCallToolStripMenuItem_Click");
                contacts.Close();
                rows = Rows(Driver.Editor<ContactList>("Edit", "Contacts"));
                // Reads the first four entries of DataDefine.ContactTX_Type. Only three contacts
                // exist, and the assertion expects 0 in the fourth slot.
                types = DataDefine.ContactTX_Type.Take(4).ToArray();
                return true;
            });

            Assert.Equal(new[] { "1|Alpha|Group Call|100", "2|Bravo|Individual Call|200", "3|All Call|All Call|16777215" }, rows);
            Assert.Equal(new[] { 4, 5, 6, 0 }, types);
        }

        [Fact]
        public void RangeAddGivesNextFreeIdsPerCallType()
        {
            string[] ids = null;
            Driver.RunKorean(() =>
            {
                Form contacts = Driver.Editor<ContactList_KR>("편집", "연락처");
                // Two fills, used in order. Three group calls start at 500, then two individual
                // calls start at 501. Individual IDs 501 and 502 are accepted even though group
                // calls already use them, so IDs are only checked against the same call type.
                Driver.Answer<RangeAddContact_KR>(d => { d.numericUpDown1.Value = 3; d.nudCallID.Value = 500; }, d => { d.numericUpDown1.Value = 2; d.nudCallID.Value = 501; });
                Menu(contacts, "RangeGroupToolStripMenuItem_Click");
                Menu(contacts, "rangePrivateToolStripMenuItem_Click");
                // Keeps fields 2 and 3 of each row, which are the call type and the ID.
                ids = Rows(contacts).Select(r => r.Split('|')[2] + " " + r.Split('|')[3]).ToArray();
                return true;
            });

            Assert.Equal(new[] { "그룹 통화 500", "그룹 통화 501", "그룹 통화 502", "개별 통화 501", "개별 통화 502" }, ids);
        }

        [Fact]
        public void EditRefusesAClashingIdAndRenamesInOpenGroupLists()
        {
            // The RX group list editor is opened before the edits, so its free list (listBox1)
            // shows whether the rename reached an open list.
            string[] rows = null, free = null;
            Driver.RunEnglish(() =>
            {
                Form contacts = Driver.Editor<ContactList>("Edit", "Contacts");
                AddGroupCalls(contacts, ("Alpha", 100), ("Bravo", 200));
                Form lists = Driver.Editor<DigitalRXGroupList>("Edit", "RX Group Lists");
                // Row 1 is Bravo with ID 200. Every edit below targets it.
                Select(contacts, 1);
                // The first edit only changes the ID, to Alpha's 100, and is refused. The second
                // only renames the contact to Charlie and keeps 200. The next two try a new name
                // together with ID 100. Three refusals give the three messages asserted below.
                Driver.Answer<AddContact>(d => d.numericUpDown1.Value = 100);
                Menu(contacts, "editToolStripMenuItem_Click");
                Driver.Answer<AddContact>(d => d.textBox1.Text = "Charlie");
                Menu(contacts, "editToolStripMenuItem_Click");
                // A new name does not let a used ID through, from the menu or a double click.
                Driver.Answer<AddContact>(d => { d.textBox1.Text = "Delta"; d.numericUpDown1.Value = 100; });
                Menu(contacts, "editToolStripMenuItem_Click");
                Driver.Answer<AddContact>(d => { d.textBox1.Text = "Echo"; d.numericUpDown1.Value = 100; });
                // Both arguments are null, so the double-click handler must edit the selected row
                // without using the event data.
                Driver.Raise(contacts, "ListView_MouseDoubleClick", null, null);
                rows = Rows(contacts);
                free = Items(Driver.Find<ListBox>(lists, "listBox1"));
                return true;
            });

            Assert.Equal(Enumerable.Repeat("The Identifier is already in use.", 3), Driver.Messages);
            Assert.Equal(new[] { "1|Alpha|Group Call|100", "2|Charlie|Group Call|200" }, rows);
            Assert.Equal(new[] { "Alpha", "Charlie" }, free);
        }

        /// <summary>
        /// Same clash as in the English test, through AddContact_KR. One message is shown and both
        /// rows are unchanged.
        /// </summary>
        [Fact]
        public void KoreanEditRefusesAUsedIdWithANewName()
        {
            string[] rows = null;
            Driver.RunKorean(() =>
            {
                Form contacts = Driver.Editor<ContactList_KR>("편집", "연락처");
                AddGroupCalls(contacts, ("가", 100), ("나", 200));
                Select(contacts, 1);
                Driver.Answer<AddContact_KR>(d => { d.textBox1.Text = "다"; d.numericUpDown1.Value = 100; });
                Menu(contacts, "editToolStripMenuItem_Click");
                rows = Rows(contacts);
                return true;
            });

            Assert.Equal(new[] { "해당 아이디는 이미 사용 중입니다." }, Driver.Messages);
            Assert.Equal(new[] { "1|가|그룹 통화|100", "2|나|그룹 통화|200" }, rows);
        }

        [Fact]
        public void GroupCallWithTheAllCallIdIsDeletedForGood()
        {
            string[] rows = null;
            Driver.RunEnglish(() =>
            {
                Form contacts = Driver.Editor<ContactList>("Edit", "Contacts");
                // 16777215 is the ID that the All Call row shows in the first test. Here it is
                // given to an ordinary group call. After a delete and a reopen, nothing brings the
                // row back.
                AddGroupCalls(contacts, ("Typed", 16777215));
                Select(contacts, 0);
                Menu(contacts, "deleteToolStripMenuItem_Click");
                contacts.Close();
                rows = Rows(Driver.Editor<ContactList>("Edit", "Contacts"));
                return true;
            });

            Assert.Empty(rows);
        }

        [Fact]
        public void DeleteAndDeleteAllReachOpenGroupLists()
        {
            string[] afterDelete = null, freeAfterDelete = null, afterAll = null;
            int[] types = null;
            Driver.RunEnglish(() =>
            {
                Form contacts = Driver.Editor<ContactList>("Edit", "Contacts");
                // Deleting row 1 (Bravo) renumbers the rest: Charlie becomes row 2. The open list
                // editor's free list drops Bravo at once.
                AddGroupCalls(contacts, ("Alpha", 1), ("Bravo", 2), ("Charlie", 3));
                Form lists = Driver.Editor<DigitalRXGroupList>("Edit", "RX Group Lists");
                Select(contacts, 1);
                Menu(contacts, "deleteToolStripMenuItem_Click");
                afterDelete = Rows(contacts);
                freeAfterDelete = Items(Driver.Find<ListBox>(lists, "listBox1"));
                // Any confirmation box is answered Yes by Driver. After Delete All, both the
                // contact rows and the free list are empty, and the first three ContactTX_Type
                // entries are 0.
                Menu(contacts, "deleteAllToolStripMenuItem_Click");
                afterAll = Items(Driver.Find<ListBox>(lists, "listBox1")).Concat(Rows(contacts)).ToArray();
                types = DataDefine.ContactTX_Type.Take(3).ToArray();
                return true;
            });

            Assert.Equal(new[] { "1|Alpha|Group Call|1", "2|Charlie|Group Call|3" }, afterDelete);
            Assert.Equal(new[] { "Alpha", "Charlie" }, freeAfterDelete);
            Assert.Empty(afterAll);
            Assert.Equal(new[] { 0, 0, 0 }, types);
        }

        [Fact]
        public void ContactDeletedWhileGroupListsAreClosedLeavesTheirMembers()
        {
            string[] members = null, free = null;
            Driver.RunEnglish(() =>
            {
                Form contacts = Driver.Editor<ContactList>("Edit", "Contacts");
                AddGroupCalls(contacts, ("Alpha", 1), ("Baker", 2), ("Gamma", 3));
                Form lists = Driver.Editor<DigitalRXGroupList>("Edit", "RX Group Lists");
                ListBox box = Driver.Find<ListBox>(lists, "listBox1");
                // Alpha and Gamma are moved into the list's members (listBox2) with btAdd. The
                // editor is closed before Baker is deleted. After reopening, the members are still
                // Alpha and Gamma, and the free list is empty.
                box.SelectedItems.Add("Alpha");
                box.SelectedItems.Add("Gamma");
                Driver.Find<Button>(lists, "btAdd").PerformClick();
                lists.Close();
                Select(contacts, 1);
                Menu(contacts, "deleteToolStripMenuItem_Click");
                lists = Driver.Editor<DigitalRXGroupList>("Edit", "RX Group Lists");
                members = Items(Driver.Find<ListBox>(lists, "listBox2"));
                free = Items(Driver.Find<ListBox>(lists, "listBox1"));
                return true;
            });

            Assert.Equal(new[] { "Alpha", "Gamma" }, members);
            Assert.Empty(free);
        }

        [Fact]
        public void KoreanGroupListNamedAtItsLimitIsDeletedFromTheChannels()
        {
            DataGridView grid = null;
            string[] offered = null;
            Driver.RunKorean(() =>
            {
                // Adds one channel and sets it to digital mode. Then it adds a group list with a
                // twelve-character name and deletes it again.
                Form channels = Driver.Editor<Channels_NewKr>("편집", "채널");
                Driver.Find<Button>(channels, "btAdd").PerformClick();
                grid = Driver.Find<DataGridView>(channels, "dgvChannels");
                grid.Rows[0].Cells["ColumnMode"].Value = "디지털";
                Menu(AddKoreanList("ABCDEFGHIJKL"), "deleteToolStripMenuItem_Click");
                return true;
            }, () =>
            {
                offered = ((DataGridViewComboBoxCell)grid.Rows[0].Cells["ColumnGroupList"]).Items.Cast<string>().ToArray();
                return true;
            });

            Assert.Equal(new[] { "미 설정", "목록 1" }, offered);
        }

        [Fact]
        public void ContactLimitAndDuplicateNamesAreRefused()
        {
            int count = 0;
            Driver.RunEnglish(() =>
            {
                Form contacts = Driver.Editor<ContactList>("Edit", "Contacts");
                // The second "Alpha" is refused by name. The range add of 50 from ID 10 and the
                // later "Zulu" meet the contact limit. Only two messages appear in the whole run,
                // and the list holds 50 rows.
                AddGroupCalls(contacts, ("Alpha", 1), ("Alpha", 2));
                Driver.Answer<RangeAddContact>(d => { d.numericUpDown1.Value = 50; d.nudCallID.Value = 10; });
                Menu(contacts, "RangeGroupToolStripMenuItem_Click");
                AddGroupCalls(contacts, ("Zulu", 99));
                count = Rows(contacts).Length;
                return true;
            });

            Assert.Equal(new[] { "The name is already in use.", "The Contact limit count was exceeded." }, Driver.Messages);
            Assert.Equal(50, count);
        }

        [Fact]
        public void GroupListsAreAddedRenamedDeletedFilledAndKept()
        {
            string[] names = null, members = null, free = null;
            Driver.RunKorean(() =>
            {
                Form contacts = Driver.Editor<ContactList_KR>("편집", "연락처");
                AddGroupCalls(contacts, ("가", 1), ("나", 2));
                contacts.Close();

                // Contacts 가 and 나 are added while the group list editor is closed, so it loads
                // them as free entries when it opens.
                Form lists = AddKoreanList("작전");
                TreeView tree = Driver.Find<TreeView>(lists, "treeView1");
                // The rename is answered through AddRxGroupList, not the _KR type, so the rename
                // dialog of the Korean editor is of that type.
                Driver.Answer<AddRxGroupList>(d => d.textBox1.Text = "작전2");
                Menu(lists, "renameToolStripMenuItem_Click");
                // Picks the RxGroupListControl in panel1 whose name box shows "목록 1", and moves 가
                // into it.
                RxGroupListControl first = lists.Controls.Find("panel1", true)[0].Controls.OfType<RxGroupListControl>().First(c => c.textBox1.Text == "목록 1");
                first.listBox1.SelectedItem = "가";
                first.btAdd.PerformClick();
                // The renamed list at index 1 is deleted. Deleting the last remaining list at
                // index 0 is then refused with the message checked below. After reopening, only
                // "목록 1" is left, with 가 as a member and 나 as free.
                tree.SelectedNode = tree.Nodes[0].Nodes[1];
                Menu(lists, "deleteToolStripMenuItem_Click");
                tree.SelectedNode = tree.Nodes[0].Nodes[0];
                Menu(lists, "deleteToolStripMenuItem_Click");
                lists.Close();

                lists = Driver.Editor<DigitalRXGroupList_KR>("편집", "수신 그룹 목록");
                names = Driver.Find<TreeView>(lists, "treeView1").Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
                members = Items(Driver.Find<ListBox>(lists, "listBox2"));
                free = Items(Driver.Find<ListBox>(lists, "listBox1"));
                return true;
            });

            Assert.Equal(new[] { "목록 1" }, names);
            Assert.Equal(new[] { "가" }, members);
            Assert.Equal(new[] { "나" }, free);
            Assert.Contains("삭제할 수 없습니다. 최소 1개의 수신그룹 목록이 필요합니다. ", Driver.Messages);
        }
    }
}
