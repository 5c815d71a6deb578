using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace GarbeTia.Tests
{
    /// <summary>
    /// A pseudo-terminal pair made by socat, the program on one end (Port) and, unless silent, the
    /// radio stand-in stubs/radio.py on the other, with its memory file in a fresh folder.
    /// </summary>
    public sealed class Radio : IDisposable
    {
        /// <summary>
        /// Each instance gets its own folder, so two radios can exist at once, as in the
        /// empty-and-silent test.
        /// </summary>
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "radio-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// radio stays null for a silent instance, and Dispose filters it out.
        /// </summary>
        private readonly Process socat, radio;

        /// <summary>
        /// This is the program's end of the pair, and socat creates the link at this path.
        /// </summary>
        public string Port => Path.Combine(Folder, "cps");

        /// <param name="memory">What the radio holds at its start, in its memory file's layout.</param>
        public Radio(bool silent = false, byte[] memory = null)
        {
            // The folder must exist before the memory file is written and before socat links its
            // ptys into it.
            Directory.CreateDirectory(Folder);
            if (memory != null)
                File.WriteAllBytes(Path.Combine(Folder, "memory.bin"), memory);
            socat = Process.Start("socat", "pty,raw,echo=0,link=" + Path.Combine(Folder, "radio") + " pty,raw,echo=0,link=" + Port);
            // Waits at most 50 × 100 ms, about five seconds, for socat's link to appear. It goes
            // on even if the link never shows up.
            for (int i = 0; i < 50 && !File.Exists(Port); i++)
                Thread.Sleep(100);
            // Walks up from the test binaries' folder until it finds one that holds
            // stubs/radio.py.
            string stubs = Application.StartupPath;
            while (!File.Exists(Path.Combine(stubs, "stubs", "radio.py")))
                stubs = Path.GetDirectoryName(stubs);
            // A silent radio has the link but nothing on the far end, so a read there reports that
            // the radio does not answer.
            if (!silent)
            {
                radio = Process.Start("python3", Path.Combine(stubs, "stubs", "radio.py") + " " + Path.Combine(Folder, "radio") + " " + Path.Combine(Folder, "memory.bin"));
                // Setting its end raw discards what came before, so the stand-in gets time to do so first.
                Thread.Sleep(1000);
            }
        }

        /// <summary>Ends socat, as a cable pulled out ends the line.</summary>
        public void Unplug()
        {
            socat.Kill();
            // Waiting for socat to exit means the line is gone before the next menu click uses it.
            socat.WaitForExit();
        }

        public void Dispose()
        {
            foreach (Process p in new[] { radio, socat }.Where(p => p != null))
            {
                if (!p.HasExited)
                    p.Kill();
                p.WaitForExit();
            }
            // Deleting the folder also removes the pty links and the memory file.
            Directory.Delete(Folder, true);
        }
    }

    public class RadioTests
    {
        /// <summary>Picks an item in a drop-down cell of the channel grid and leaves the cell in edit, as a pick does under Mono.</summary>
        private static void PickInCell(Form channels, int row, string column, string item)
        {
            DataGridView grid = Driver.Find<DataGridView>(channels, "dgvChannels");
            grid.CurrentCell = grid.Rows[row].Cells[column];
            // BeginEdit(true) creates the combo editing control. The selection is left
            // uncommitted, and the test relies on Write picking it up from the open editor.
            grid.BeginEdit(true);
            ((ComboBox)grid.EditingControl).SelectedItem = item;
        }

        private static void Connect(string port)
        {
            // The top menu is matched by its English or Korean caption, so these helpers serve
            // both languages.
            ToolStripMenuItem radio = Driver.Main.MainMenuStrip.Items.OfType<ToolStripMenuItem>().Single(i => i.Text == "Radio" || i.Text == "무전기");
            // The port path is typed into the menu's only combo box, and the first plain menu item
            // is clicked to connect.
            radio.DropDownItems.OfType<ToolStripComboBox>().Single().Text = port;
            radio.DropDownItems.OfType<ToolStripMenuItem>().First().PerformClick();
        }

        /// <summary>Records as the radio's memory file holds them: code, little-endian length, bytes.</summary>
        private static byte[] Memory(params (int code, object record)[] records) => records.SelectMany(r =>
        {
            // The length is split into low byte, then high byte. For example, a 300-byte record is
            // stored as its code followed by 2C 01.
            byte[] data = RadioLink.ToBytes(r.record);
            return new[] { (byte)r.code, (byte)data.Length, (byte)(data.Length >> 8) }.Concat(data);
        }).ToArray();

        /// <summary>
        /// Clicks the Radio menu item whose caption matches exactly. Single throws if no item or
        /// several items match.
        /// </summary>
        private static void Radio(string item) => Driver.Main.MainMenuStrip.Items.OfType<ToolStripMenuItem>().Single(i => i.Text == "Radio" || i.Text == "무전기")
            .DropDownItems.OfType<ToolStripMenuItem>().Single(i => i.Text == item).PerformClick();

        [Fact]
        public void WriteThenReadBackShowsEveryEditor()
        {
            using (Radio radio = new Radio())
            {
                Driver.RunEnglish(() =>
                {
                    // Answer fills the AddContact dialog that the group call item opens, giving it
                    // alias Alpha and ID 100.
                    Form contacts = Driver.Editor<ContactList>("Edit", "Contacts");
                    Driver.Answer<AddContact>(d => { d.textBox1.Text = "Alpha"; d.numericUpDown1.Value = 100; });
                    Driver.Raise(contacts, "groupCallToolStripMenuItem_Click", null, EventArgs.Empty);
                    Form channels = Driver.Editor<Channels_New>("Edit", "Channels");
                    Driver.Find<Button>(channels, "btAdd").PerformClick();
                    Driver.Find<Button>(channels, "btAdd").PerformClick();
                    DataGridView grid = Driver.Find<DataGridView>(channels, "dgvChannels");
                    // Row 1 becomes digital with contact Alpha. Row 0 keeps its defaults and reads
                    // back as "CH 1 Analog None None".
                    grid.Rows[1].Cells["ColumnMode"].Value = "Digital";
                    grid.Rows[1].Cells["ColumnContact"].Value = "Alpha";
                    Form lists = Driver.Editor<DigitalRXGroupList>("Edit", "RX Group Lists");
                    Driver.Find<ListBox>(lists, "listBox1").SelectedItem = "Alpha";
                    Driver.Find<Button>(lists, "btAdd").PerformClick();
                    Driver.TypeMessage(Driver.Editor<QuickText>("General", "Quick Text"), 0, "Hello");
                    Form buttons = Driver.Editor<GeneralButton>("General", "Buttons");
                    Driver.Find<ComboBox>(buttons, "QuickText_Msg").SelectedItem = "Hello";
                    Driver.Find<ComboBox>(buttons, "P5_Digital_Short").SelectedIndex = 1;
                    ZoneListControl zone = Driver.Editor<Zone>("Edit", "Zones").Controls.Find("panel1", true)[0].Controls.OfType<ZoneListControl>().Single();
                    zone.listBox1.SelectedItem = "CH 2";
                    zone.btAdd.PerformClick();
                    Driver.Find<DataGridView>(Driver.Editor<AnalogSelcall>("General", "2/5 Tone"), "dataGridViewTwoTone").Rows[0].Cells["Column1stFreq"].Value = 700.0M;
                    Driver.Find<CheckBox>(Driver.Editor<GeneralMenu>("General", "Menu"), "checkBox_Zone").Checked = false;
                    // The emergency tick comes after connecting. Once "Emergency 1" is ticked, it
                    // is offered in the channel cell picked next.
                    Connect(radio.Port);
                    Driver.Editor<DigitalEmergency>("Edit", "Digital Emergency").Controls.Find("panel1", true)[0].Controls.OfType<DigitalEmergencyControl>().First().checkBox1.Checked = true;
                    PickInCell(channels, 1, "ColumnEmergency", "Emergency 1");
                    Radio("Write");
                    return true;
                });
                // Exactly two messages are expected, so none of the edits above may show a box.
                Assert.Equal(new[] { "Connected to " + radio.Port + ".", "Write completed." }, Driver.Messages);

                string[] contactRows = null, channelRows = null, members = null, zoneChannels = null;
                string message = null;
                object quickText = null, tone = null;
                bool zoneMenu = true;
                // The second run only connects and reads. Each value checked below is one written
                // in the first run.
                Driver.RunEnglish(() =>
                {
                    Connect(radio.Port);
                    Radio("Read");
                    contactRows = Driver.Find<ListView>(Driver.Editor<ContactList>("Edit", "Contacts"), "listView1").Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text + " " + i.SubItems[3].Text).ToArray();
                    channelRows = Driver.Find<DataGridView>(Driver.Editor<Channels_New>("Edit", "Channels"), "dgvChannels").Rows.Cast<DataGridViewRow>()
                        .Select(r => r.Cells["ColumnAlias"].Value + " " + r.Cells["ColumnMode"].Value + " " + r.Cells["ColumnContact"].Value + " " + r.Cells["ColumnEmergency"].Value).ToArray();
                    members = Driver.Find<ListBox>(Driver.Editor<DigitalRXGroupList>("Edit", "RX Group Lists"), "listBox2").Items.Cast<string>().ToArray();
                    message = Driver.Find<ListView>(Driver.Editor<QuickText>("General", "Quick Text"), "listView1").Items[0].SubItems[1].Text;
                    quickText = Driver.Find<ComboBox>(Driver.Editor<GeneralButton>("General", "Buttons"), "QuickText_Msg").SelectedItem;
                    zoneChannels = Driver.Editor<Zone>("Edit", "Zones").Controls.Find("panel1", true)[0].Controls.OfType<ZoneListControl>().Single().listBox2.Items.Cast<string>().ToArray();
                    tone = Driver.Find<DataGridView>(Driver.Editor<AnalogSelcall>("General", "2/5 Tone"), "dataGridViewTwoTone").Rows[0].Cells["Column1stFreq"].Value;
                    zoneMenu = Driver.Find<CheckBox>(Driver.Editor<GeneralMenu>("General", "Menu"), "checkBox_Zone").Checked;
                    return true;
                });

                Assert.Equal("Read completed.", Driver.Messages.Last());
                Assert.Equal(new[] { "Alpha 100" }, contactRows);
                Assert.Equal(new[] { "CH 1 Analog None None", "CH 2 Digital Alpha Emergency 1" }, channelRows);
                Assert.Equal(new[] { "Alpha" }, members);
                Assert.Equal("Hello", message);
                Assert.Equal("Hello", quickText);
                Assert.Equal(new[] { "CH 2" }, zoneChannels);
                Assert.Equal(700.0M, tone);
                Assert.False(zoneMenu);

                // An S model offers fewer button functions: one it lacks comes back as its first.
                int function = -1;
                // Driver.Ini is rewritten before a new run is started through FormStart's btS100
                // button.
                File.WriteAllText(Driver.Ini, "[Section_1]\nLanguage=English\nType=Nomal\n\n[Section_2]\nMode=Normal\nSizeW=1000\nSizeH=800\n");
                Driver.RunMain(() => Driver.Click<FormStart>("btS100"), () =>
                {
                    Connect(radio.Port);
                    Radio("Read");
                    Driver.Editor<GeneralButton>("General", "Buttons").Close();
                    function = Driver.Find<ComboBox>(Driver.Editor<GeneralButton>("General", "Buttons"), "P5_Digital_Short").SelectedIndex;
                    return true;
                });
                Assert.Equal("Read completed.", Driver.Messages.Last());
                Assert.Equal(0, function);
            }
        }

        [Fact]
        public void EditorLeftOpenByAWriteTicksThePageItShows()
        {
            using (Radio radio = new Radio())
            {
                string shown = null;
                string[] ticked = null, offered = null;
                Driver.RunEnglish(() =>
                {
                    Form channels = Driver.Editor<Channels_New>("Edit", "Channels");
                    Driver.Find<Button>(channels, "btAdd").PerformClick();
                    DataGridView grid = Driver.Find<DataGridView>(channels, "dgvChannels");
                    grid.Rows[0].Cells["ColumnMode"].Value = "Digital";
                    Form emergency = Driver.Editor<DigitalEmergency>("Edit", "Digital Emergency");
                    Control panel = emergency.Controls.Find("panel1", true)[0];
                    ((DigitalEmergencyControl)panel.Controls[0]).checkBox1.Checked = true;
                    TreeView tree = Driver.Find<TreeView>(emergency, "treeView1");
                    // Clicks the third child of the first tree node, which brings another
                    // emergency page to the front of panel1.
                    Driver.Raise(emergency, "TreeView_NodeMouseClick", tree, new TreeNodeMouseClickEventArgs(tree.Nodes[0].Nodes[2], MouseButtons.Left, 1, 0, 0));
                    Connect(radio.Port);
                    Radio("Write");
                    // The front control is fetched again after Write. It has to be the third
                    // page's control, alias "DigitalSys 3", and toggling its tick must reach the
                    // channel grid.
                    DigitalEmergencyControl front = (DigitalEmergencyControl)panel.Controls[0];
                    front.checkBox1.Checked = !front.checkBox1.Checked;
                    shown = front.EmergencyAlias.Text;
                    // Each ticked control's alias number becomes an "Emergency N" name, so
                    // "DigitalSys 3" gives "Emergency 3". The names are sorted to compare with the
                    // cell's items.
                    ticked = panel.Controls.OfType<DigitalEmergencyControl>().Where(c => c.checkBox1.Checked).Select(c => "Emergency " + c.EmergencyAlias.Text.Split(' ')[1]).OrderBy(s => s).ToArray();
                    // Skip(1) drops the cell's leading entry and keeps only the emergency names.
                    offered = ((DataGridViewComboBoxCell)grid.Rows[0].Cells["ColumnEmergency"]).Items.Cast<string>().Skip(1).ToArray();
                    return true;
                });
                Assert.Equal("DigitalSys 3", shown);
                Assert.Equal(ticked, offered);
            }
        }

        [Fact]
        public void KoreanSettingsGoToTheRadioAndGpsReportIsSent()
        {
            using (Radio radio = new Radio())
            {
                string alias = null;
                bool agc = false;
                Driver.RunKorean(() =>
                {
                    Form settings = Driver.Editor<GeneralSettings_KR>("일반", "일반 설정");
                    Driver.Find<TextBox>(settings, "textBox1").Text = "현장";
                    Driver.Find<CheckBox>(settings, "ckAGC").Checked = true;
                    Connect(radio.Port);
                    // The GPS report goes out over the connected link before the write. That is
                    // why its message sits between the connect and write-completed messages.
                    Driver.Raise(settings, "GPSDataReport_Click", null, EventArgs.Empty);
                    Radio("쓰기");
                    return true;
                });
                Assert.Equal(new[] { radio.Port + "에 연결되었습니다.", "리포트가 전송 되었습니다 !!", "쓰기가 완료되었습니다." }, Driver.Messages);

                Driver.RunKorean(() =>
                {
                    Connect(radio.Port);
                    Radio("읽기");
                    Form settings = Driver.Editor<GeneralSettings_KR>("일반", "일반 설정");
                    alias = Driver.Find<TextBox>(settings, "textBox1").Text;
                    agc = Driver.Find<CheckBox>(settings, "ckAGC").Checked;
                    return true;
                });

                Assert.Equal("읽기가 완료되었습니다.", Driver.Messages.Last());
                Assert.Equal("현장", alias);
                Assert.True(agc);
            }
        }

        [Fact]
        public void ReadShowsValuesTheEditorsDoNotOffer()
        {
            byte[] memory = null;
            Driver.RunKorean(() =>
            {
                ContactList_KR contacts = Driver.Editor<ContactList_KR>("편집", "연락처");
                Driver.Answer<AddContact_KR>(d => { d.textBox1.Text = "가"; d.numericUpDown1.Value = 300; });
                Driver.Raise(contacts, "groupCallToolStripMenuItem_Click", null, EventArgs.Empty);
                stContact contact = contacts.pd_DownLoad_ContactList();
                // Call_IDType 7 is set on the downloaded record, a value the contact editor has no
                // label for. It reads back as an empty type column.
                contact.LinkManager[0].Call_IDType = 7;
                GeneralSettings_KR settings = Driver.Editor<GeneralSettings_KR>("일반", "일반 설정");
                stSetting_2nd second = settings.pd_DownLoad_Settings_2nd();
                // Both values go straight into the record rather than through the editor's
                // controls.
                second.VOX_DelayTime = 7;
                second.LCDContrast = 5;
                memory = Memory((7, settings.pd_DownLoad_Settings()), (8, second), (12, contact));
                return true;
            });

            string[] rows = null;
            decimal contrast = 0;
            using (Radio radio = new Radio(memory: memory))
                Driver.RunKorean(() =>
                {
                    Connect(radio.Port);
                    Radio("읽기");
                    Form contacts = Driver.Editor<ContactList_KR>("편집", "연락처");
                    // A contact added after the read must still get the next number and its type
                    // label, as the expected row "2|나|그룹 통화|301" shows.
                    Driver.Answer<AddContact_KR>(d => { d.textBox1.Text = "나"; d.numericUpDown1.Value = 301; });
                    Driver.Raise(contacts, "groupCallToolStripMenuItem_Click", null, EventArgs.Empty);
                    rows = ContactTests.Rows(contacts);
                    contrast = Driver.Find<NumericUpDown>(Driver.Editor<GeneralSettings_KR>("일반", "일반 설정"), "numericUpDown3").Value;
                    return true;
                });

            Assert.Equal("읽기가 완료되었습니다.", Driver.Messages.Last());
            Assert.Equal(new[] { "1|가||300", "2|나|그룹 통화|301" }, rows);
            Assert.Equal(5, contrast);
        }

        [Fact]
        public void ReadFromAnEmptySilentOrUnpluggedRadioSaysSo()
        {
            // Both radios exist from the start. The first Read comes before any Connect, so it
            // must give the not-connected message.
            using (Radio empty = new Radio())
            using (Radio silent = new Radio(silent: true))
            {
                Driver.RunEnglish(() =>
                {
                    Radio("Read");
                    Connect(silent.Port);
                    Radio("Read");
                    Connect(empty.Port);
                    Radio("Read");
                    // After Unplug no not-connected message follows. Write and Read each report
                    // that the radio does not answer, which is why the last two expected messages
                    // match.
                    empty.Unplug();
                    Radio("Write");
                    Radio("Read");
                    return true;
                });

                Assert.Equal(new[] { "The serial port is not connected.", "Connected to " + silent.Port + ".", "The radio does not answer.",
                    "Connected to " + empty.Port + ".", "The radio holds no data.", "The radio does not answer.", "The radio does not answer." }, Driver.Messages);
            }
        }
    }
}
