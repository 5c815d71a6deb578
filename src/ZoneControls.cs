/*
 * Lets the user name a zone and pick the channels of one zone. AddZone passes its title, the
 * number 10 and the language flag to InputDialog, then adds one Name row for textBox1. Each _KR
 * class only passes Korean texts to a protected constructor. ZoneListControl keeps its lists and
 * combos in step: a channel moved into the zone becomes a start-up choice, one marked for scan
 * becomes a priority choice, and taking a channel out of a list also takes it out of the matching
 * combo.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GarbeTia
{
    /// <summary>Names a zone (10 bytes).</summary>
    public class AddZone : InputDialog
    {
        public AddZone() : this(false)
        {
        }

        protected AddZone(bool korean) : base(korean ? "존 추가" : "Add Zone", 10, korean)
        {
            AddRow(korean ? "이름" : "Name", textBox1);
        }
    }

    public class AddZone_KR : AddZone
    {
        public AddZone_KR() : base(true)
        {
        }
    }

    /// <summary>
    /// The channels of one zone: the channels not in it (listBox1), those in it (listBox2, at most
    /// DataDefine.MaxZoneChannle) and its scan channels (listBox3, a part of listBox2). comboBox1
    /// picks the priority channel among the scan channels and comboBox2 the start-up channel among
    /// the zone's channels; the first entry of each stands for none.
    /// </summary>
    public class ZoneListControl : UserControl
    {
        /// <summary>
        /// Receives the help page path when the pointer enters any of the three lists; with no
        /// subscriber the ?. call does nothing.
        /// </summary>
        public DataGetEventHandler2 DataSendEvent;
        public TextBox textBox1 = new TextBox { Name = "textBox1", ReadOnly = true, Location = new Point(10, 10), Width = 200 };
        public ListBox listBox1 = new ListBox { Name = "listBox1", SelectionMode = SelectionMode.MultiExtended, Location = new Point(10, 40), Size = new Size(130, 330) };
        public ListBox listBox2 = new ListBox { Name = "listBox2", SelectionMode = SelectionMode.MultiExtended, Location = new Point(190, 40), Size = new Size(130, 330) };
        public ListBox listBox3 = new ListBox { Name = "listBox3", SelectionMode = SelectionMode.MultiExtended, Location = new Point(370, 40), Size = new Size(130, 330) };
        public ComboBox comboBox1 = new ComboBox { Name = "comboBox1", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(110, 385), Width = 150 };
        public ComboBox comboBox2 = new ComboBox { Name = "comboBox2", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(110, 415), Width = 150 };
        public Button btAdd = new Button { Name = "btAdd", Text = ">>", Location = new Point(145, 150), Width = 40 };
        public Button btRemove = new Button { Name = "btRemove", Text = "<<", Location = new Point(145, 190), Width = 40 };
        public Button btScanAdd = new Button { Name = "btScanAdd", Text = ">>", Location = new Point(325, 150), Width = 40 };
        public Button btScanRemove = new Button { Name = "btScanRemove", Text = "<<", Location = new Point(325, 190), Width = 40 };

        public ZoneListControl() : this("en", "None", "Priority", "Start-up")
        {
        }

        protected ZoneListControl(string help, string none, string priority, string startUp)
        {
            // Index 0 of both combos is the none entry and is selected at start, so a new zone has
            // no priority and no start-up channel; Drop falls back to this index.
            Dock = DockStyle.Fill;
            comboBox1.Items.Add(none);
            comboBox2.Items.Add(none);
            comboBox1.SelectedIndex = 0;
            comboBox2.SelectedIndex = 0;
            Controls.AddRange(new Control[] { textBox1, listBox1, listBox2, listBox3, comboBox1, comboBox2, btAdd, btRemove, btScanAdd, btScanRemove,
                new Label { Text = priority, Location = new Point(10, 388), Width = 95 }, new Label { Text = startUp, Location = new Point(10, 418), Width = 95 } });
            btAdd.Click += (s, e) =>
            {
                // Take moves no more than the room left: were the limit 16 with 14 channels
                // already in the zone, picking 5 would move only the first 2, and a full zone
                // moves none.
                foreach (object ch in Selected(listBox1).Take(DataDefine.MaxZoneChannle - listBox2.Items.Count))
                {
                    listBox1.Items.Remove(ch);
                    listBox2.Items.Add(ch);
                    comboBox2.Items.Add(ch);
                }
            };
            btRemove.Click += (s, e) =>
            {
                // Dropping from the scan list first keeps listBox3 a part of listBox2 and clears a
                // priority pick that named the channel; the start-up pick is cleared the same way.
                foreach (object ch in Selected(listBox2))
                {
                    Drop(listBox3, comboBox1, ch);
                    Drop(listBox2, comboBox2, ch);
                    listBox1.Items.Add(ch);
                }
            };
            btScanAdd.Click += (s, e) =>
            {
                // Channels already marked for scan are skipped, so this button never adds a
                // channel twice to listBox3 or comboBox1.
                foreach (object ch in Selected(listBox2).Where(ch => !listBox3.Items.Contains(ch)))
                {
                    listBox3.Items.Add(ch);
                    comboBox1.Items.Add(ch);
                }
            };
            btScanRemove.Click += (s, e) =>
            {
                // Only the scan mark goes; the channel stays in the zone and in comboBox2.
                foreach (object ch in Selected(listBox3))
                    Drop(listBox3, comboBox1, ch);
            };
            EventHandler showHelp = (s, e) => DataSendEvent?.Invoke(Application.StartupPath + "\\Help\\" + help + "\\HTML\\03_Zone\\01_ZoneList.htm");
            foreach (Control c in new Control[] { listBox1, listBox2, listBox3 })
                c.MouseEnter += showHelp;
        }

        /// <summary>
        /// Copies the selection into an array, so the loops can remove items from the lists while
        /// walking it.
        /// </summary>
        private static object[] Selected(ListBox box) => box.SelectedItems.Cast<object>().ToArray();

        /// <summary>Takes a channel out of a list and its combo; a chosen one falls back to none.</summary>
        private static void Drop(ListBox list, ComboBox combo, object ch)
        {
            list.Items.Remove(ch);
            // The check must run while the combo still holds the channel, before it is removed
            // below.
            if (Equals(combo.SelectedItem, ch))
                combo.SelectedIndex = 0;
            combo.Items.Remove(ch);
        }
    }

    public class ZoneListControl_KR : ZoneListControl
    {
        /// <summary>
        /// Passes the ko help folder and Korean texts for the none entry and the two labels.
        /// </summary>
        public ZoneListControl_KR() : base("ko", "미 설정", "우선 채널", "시작 채널")
        {
        }
    }
}
