/*
 * Drives the channel, zone and emergency editors as a user would and checks what they show. Each
 * test passes its steps as lambdas returning true to Driver.RunEnglish or Driver.RunKorean, keeps
 * what it reads in locals, and asserts after the run returns. The helpers read the first six cells
 * of each channel row joined with "|", set a cell by column name, click a button by name and
 * select list items by text.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GarbeTia.Tests
{
    public class ChannelZoneTests
    {
        /// <summary>
        /// A null cell value comes out empty, so a row reads like "1|CH
        /// 1|Analog|433.60000|422.47500|1", with the sixth cell holding the value set through
        /// ColumnColorCode.
        /// </summary>
        private static string[] Rows(Form channels) =>
            Driver.Find<DataGridView>(channels, "dgvChannels").Rows.Cast<DataGridViewRow>()
                .Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Take(6).Select(c => c.Value))).ToArray();

        private static void Set(Form channels, int row, string column, string value) =>
            Driver.Find<DataGridView>(channels, "dgvChannels").Rows[row].Cells[column].Value = value;

        private static void Click(Form form, string button) => Driver.Find<Button>(form, button).PerformClick();

        private static string[] Items(ListBox box) => box.Items.Cast<object>().Select(o => o.ToString()).ToArray();

        private static void Pick(ListBox box, params string[] items)
        {
            // Clearing first makes the given items the whole selection, not an addition to an
            // earlier one.
            box.ClearSelected();
            foreach (string item in items)
                box.SelectedItems.Add(item);
        }

        [Fact]
        public void TypingGoesToTheCellClickedAfterADropDownPick()
        {
            string[] rows = null;
            DataGridView grid = null;
            Driver.RunEnglish(() =>
            {
                Form channels = Driver.Editor<Channels_New>("Edit", "Channels");
                Click(channels, "btAdd");
                Click(channels, "btAdd");
                grid = Driver.Find<DataGridView>(channels, "dgvChannels");
                Set(channels, 1, "ColumnColorCode", "3");
                grid.CurrentCell = grid.Rows[0].Cells["ColumnRx"];
                return true;
            }, () =>
            {
                grid.BeginEdit(true);
                grid.EditingControl.Text = "433.6";
                grid.EndEdit();
                return true;
            }, () =>
            {
                rows = Rows(grid.FindForm());
                return true;
            });

            Assert.Equal(new[] { "1|CH 1|Analog|433.60000|422.47500|1", "2|CH 2|Analog|422.47500|422.47500|3" }, rows);
        }

        [Fact]
        public void ChannelsAreAddedEditedCopiedDeletedAndKept()
        {
            string[] rows = null;
            Driver.RunKorean(() =>
            {
                Form channels = Driver.Editor<Channels_NewKr>("편집", "채널");
                Click(channels, "btAdd");
                Click(channels, "btAdd");
                Set(channels, 1, "ColumnAlias", "기지");
                Set(channels, 1, "ColumnMode", "디지털");
                Set(channels, 1, "ColumnRx", "440.12500");
                Set(channels, 1, "ColumnAlias", "CH 1");
                Driver.Find<DataGridView>(channels, "dgvChannels").CurrentCell = Driver.Find<DataGridView>(channels, "dgvChannels").Rows[1].Cells[1];
                // The copy dialog's answer is set before the click that shows it.
                Driver.Answer<RangeAddCopy_KR>(d => d.numericUpDown1.Value = 2);
                Click(channels, "btCopyAdd");
                Driver.Find<DataGridView>(channels, "dgvChannels").ClearSelection();
                Driver.Find<DataGridView>(channels, "dgvChannels").Rows[0].Selected = true;
                Click(channels, "btDelete");
                channels.Close();
                rows = Rows(Driver.Editor<Channels_NewKr>("편집", "채널"));
                return true;
            });

            Assert.Equal(new[] { "1|기지|디지털|440.12500|422.47500|1", "2|CH 2|디지털|440.12500|422.47500|1", "3|CH 3|디지털|440.12500|422.47500|1" }, rows);
        }

        [Fact]
        public void SimpleCopyAddTakesTheFrequencyTableInReverse()
        {
            string[] rows = null;
            Driver.RunKorean(() =>
            {
                Form channels = Driver.Editor<Channels_NewKr>("편집", "채널");
                Click(channels, "btAdd");
                Driver.Answer<RangeAddCopy_KR>(d => { d.rbtSimple.Checked = true; d.rbReverse.Checked = true; });
                Click(channels, "btCopyAdd");
                rows = Rows(channels);
                return true;
            });

            Assert.Equal(1 + DataDefine.SimpleFreqTable400.Length, rows.Length);
            Assert.Equal("2|CH 2|아날로그|444.15000|444.15000|1", rows[1]);
            Assert.Equal("3|CH 3|아날로그|444.13750|444.13750|1", rows[2]);
        }

        [Fact]
        public void ZonesAreAddedRenamedDeletedWithinTheirLimits()
        {
            string[] zones = null;
            Driver.RunEnglish(() =>
            {
                Form zoneForm = Driver.Editor<Zone>("Edit", "Zones");
                TreeView tree = Driver.Find<TreeView>(zoneForm, "treeView1");
                tree.SelectedNode = tree.Nodes[0];
                // One answer per dialog shown: both adds are given North.
                Driver.Answer<AddZone>(d => d.textBox1.Text = "North", d => d.textBox1.Text = "North");
                Driver.Raise(zoneForm, "addToolStripMenuItem_Click", null, EventArgs.Empty);
                Driver.Raise(zoneForm, "addToolStripMenuItem_Click", null, EventArgs.Empty);
                tree.SelectedNode = tree.Nodes[0].Nodes[1];
                Driver.Answer<AddZone>(d => d.textBox1.Text = "South");
                Driver.Raise(zoneForm, "renameToolStripMenuItem_Click", null, EventArgs.Empty);
                tree.SelectedNode = tree.Nodes[0].Nodes[0];
                Driver.Raise(zoneForm, "deleteToolStripMenuItem_Click", null, EventArgs.Empty);
                tree.SelectedNode = tree.Nodes[0].Nodes[0];
                Driver.Raise(zoneForm, "deleteToolStripMenuItem_Click", null, EventArgs.Empty);
                // ZoneMaxCount is static, so it is set back to 10 for the tests that follow.
                DataDefine.ZoneMaxCount = 1;
                tree.SelectedNode = tree.Nodes[0];
                Driver.Raise(zoneForm, "addToolStripMenuItem_Click", null, EventArgs.Empty);
                DataDefine.ZoneMaxCount = 10;
                zones = tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
                return true;
            });

            Assert.Equal(new[] { "South" }, zones);
            Assert.Equal(new[] { "The name is already in use.", "Are you sure you want to delete the list \"Zone 1\" ?",
                "Are you sure you want to delete the list \"South\" ?", "Unable to delete. Minimum of 1 item is required.", "The Zone limit count was exceeded." },
                Driver.Messages.Take(2).Concat(Driver.Messages.Skip(2)).ToArray());
        }

        [Fact]
        public void ZoneChannelsScanPriorityAndStartUpAreKept()
        {
            string[] zone = null, scan = null;
            object priority = null, startUp = null;
            Driver.RunEnglish(() =>
            {
                Form channels = Driver.Editor<Channels_New>("Edit", "Channels");
                foreach (int i in Enumerable.Range(0, 3))
                    Click(channels, "btAdd");
                // Find searches panel1's child controls recursively; Single fails unless exactly
                // one zone control is in it.
                ZoneListControl control = Driver.Editor<Zone>("Edit", "Zones").Controls.Find("panel1", true)[0].Controls.OfType<ZoneListControl>().Single();
                Pick(control.listBox1, "CH 1", "CH 3");
                control.btAdd.PerformClick();
                Pick(control.listBox2, "CH 3");
                control.btScanAdd.PerformClick();
                control.comboBox1.SelectedItem = "CH 3";
                control.comboBox2.SelectedItem = "CH 1";
                Driver.Main.MdiChildren.OfType<Zone>().Single().Close();

                control = Driver.Editor<Zone>("Edit", "Zones").Controls.Find("panel1", true)[0].Controls.OfType<ZoneListControl>().Single();
                zone = Items(control.listBox2);
                scan = Items(control.listBox3);
                priority = control.comboBox1.SelectedItem;
                startUp = control.comboBox2.SelectedItem;
                return true;
            });

            Assert.Equal(new[] { "CH 1", "CH 3" }, zone);
            Assert.Equal(new[] { "CH 3" }, scan);
            Assert.Equal("CH 3", priority);
            Assert.Equal("CH 1", startUp);
        }

        [Fact]
        public void ChannelRenamedOrDeletedChangesInOpenZoneEditor()
        {
            string[] zone = null, free = null;
            object[] priorities = null, picks = null;
            Driver.RunKorean(() =>
            {
                Form channels = Driver.Editor<Channels_NewKr>("편집", "채널");
                Click(channels, "btAdd");
                Click(channels, "btAdd");
                ZoneListControl control = Driver.Editor<Zone_KR>("편집", "존").Controls.Find("panel1", true)[0].Controls.OfType<ZoneListControl>().Single();
                Pick(control.listBox1, "CH 1", "CH 2");
                control.btAdd.PerformClick();
                Pick(control.listBox2, "CH 1", "CH 2");
                control.btScanAdd.PerformClick();
                control.comboBox1.SelectedItem = "CH 1";
                control.comboBox2.SelectedItem = "CH 1";
                Set(channels, 0, "ColumnAlias", "기지");
                Driver.Find<DataGridView>(channels, "dgvChannels").ClearSelection();
                Driver.Find<DataGridView>(channels, "dgvChannels").Rows[1].Selected = true;
                Click(channels, "btDelete");
                zone = Items(control.listBox2);
                free = Items(control.listBox1);
                priorities = control.comboBox1.Items.Cast<object>().ToArray();
                picks = new[] { control.comboBox1.SelectedItem, control.comboBox2.SelectedItem };
                return true;
            });

            Assert.Equal(new[] { "기지" }, zone);
            Assert.Empty(free);
            Assert.Equal(new[] { "미 설정", "기지" }, priorities);
            Assert.Equal(new[] { "기지", "기지" }, picks);
        }

        /// <summary>
        /// Takes the first control of panel1 as a ZoneListControl; the cast throws if it is another
        /// type.
        /// </summary>
        private static ZoneListControl Shown(Form zone) => (ZoneListControl)zone.Controls.Find("panel1", true)[0].Controls[0];

        [Fact]
        public void ZoneEditorReopenedWithAStartUpTakesANewOneAndCloses()
        {
            string zone = null;
            object startUp = null;
            Driver.RunEnglish(() =>
            {
                Form channels = Driver.Editor<Channels_New>("Edit", "Channels");
                Click(channels, "btAdd");
                Click(channels, "btAdd");
                Form zoneForm = Driver.Editor<Zone>("Edit", "Zones");
                TreeView tree = Driver.Find<TreeView>(zoneForm, "treeView1");
                tree.SelectedNode = tree.Nodes[0];
                Driver.Answer<AddZone>(d => d.textBox1.Text = "North");
                Driver.Raise(zoneForm, "addToolStripMenuItem_Click", null, EventArgs.Empty);
                // Every zone's control gets CH 1 and CH 2, so the start-up pick below has both to
                // choose from.
                foreach (ZoneListControl control in zoneForm.Controls.Find("panel1", true)[0].Controls)
                {
                    Pick(control.listBox1, "CH 1", "CH 2");
                    control.btAdd.PerformClick();
                }
                // Shows North before its start-up is set through Shown.
                Driver.Raise(zoneForm, "TreeView_NodeMouseClick", tree, new TreeNodeMouseClickEventArgs(tree.Nodes[0].Nodes[1], MouseButtons.Left, 1, 0, 0));
                Shown(zoneForm).comboBox2.SelectedItem = "CH 1";
                zoneForm.Close();

                Shown(Driver.Editor<Zone>("Edit", "Zones")).comboBox2.SelectedItem = "CH 2";
                Driver.Main.MdiChildren.OfType<Zone>().Single().Close();
                // Checks, inside the run, that Close removed the zone editor from the main
                // window's children.
                Assert.Empty(Driver.Main.MdiChildren.OfType<Zone>());
                zone = Shown(Driver.Editor<Zone>("Edit", "Zones")).textBox1.Text;
                startUp = Shown(Driver.Main.MdiChildren.OfType<Zone>().Single()).comboBox2.SelectedItem;
                return true;
            });

            Assert.Equal("North", zone);
            Assert.Equal("CH 2", startUp);
        }

        [Fact]
        public void ChannelDeletedWhileZoneAndEmergencyAreClosedKeepsTheirChannels()
        {
            string[] zone = null;
            object revert = null;
            Driver.RunEnglish(() =>
            {
                Form channels = Driver.Editor<Channels_New>("Edit", "Channels");
                foreach (int i in Enumerable.Range(0, 3))
                    Click(channels, "btAdd");
                Form zoneForm = Driver.Editor<Zone>("Edit", "Zones");
                ZoneListControl control = zoneForm.Controls.Find("panel1", true)[0].Controls.OfType<ZoneListControl>().Single();
                Pick(control.listBox1, "CH 2", "CH 3");
                control.btAdd.PerformClick();
                zoneForm.Close();
                Form emergency = Driver.Editor<AnalogEmergency>("Edit", "Analog Emergency");
                emergency.Controls.Find("panel1", true)[0].Controls.OfType<AnalogEmergencyControl>().First().RevertChannel.SelectedItem = "CH 3";
                emergency.Close();
                Driver.Find<DataGridView>(channels, "dgvChannels").ClearSelection();
                Driver.Find<DataGridView>(channels, "dgvChannels").Rows[0].Selected = true;
                Click(channels, "btDelete");
                zone = Items(Driver.Editor<Zone>("Edit", "Zones").Controls.Find("panel1", true)[0].Controls.OfType<ZoneListControl>().Single().listBox2);
                revert = Driver.Editor<AnalogEmergency>("Edit", "Analog Emergency").Controls.Find("panel1", true)[0].Controls.OfType<AnalogEmergencyControl>().First().RevertChannel.SelectedItem;
                return true;
            });

            Assert.Equal(new[] { "CH 2", "CH 3" }, zone);
            Assert.Equal("CH 3", revert);
        }
    }
}
