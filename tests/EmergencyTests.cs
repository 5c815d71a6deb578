/*
 * UI tests for the digital and analog emergency system editors and how they link to the channel
 * editor, in both languages. TwoChannels builds a contact and two channels first. Each test then
 * changes channel cells through Set while an emergency editor is open, or before opening it. It
 * finds one system control by its alias with Sys and edits that control's fields directly. The
 * tests check the revert channel choices, the emergency choices in the channel grid, message
 * boxes, and that values are kept after closing and reopening.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GarbeTia.Tests
{
    /// <summary>
    /// DataDefine.EmgNum and EmgNumD are set directly before a system is ticked. Driver clears the
    /// emergency flag arrays at every start, but not these counters.
    /// </summary>
    public class EmergencyTests
    {
        /// <summary>
        /// Writes a cell of dgvChannels by column name. The channel and emergency editors react to
        /// this as they would to a user's edit, as the tests show.
        /// </summary>
        private static void Set(Form channels, int row, string column, string value) =>
            Driver.Find<DataGridView>(channels, "dgvChannels").Rows[row].Cells[column].Value = value;

        /// <summary>
        /// Each system control in panel1 holds a text box named EmergencyAlias. Single throws when
        /// no control has the alias, or when more than one does.
        /// </summary>
        private static T Sys<T>(Form emergency, string alias) where T : Control =>
            emergency.Controls.Find("panel1", true)[0].Controls.OfType<T>().Single(c => ((TextBox)c.Controls.Find("EmergencyAlias", true)[0]).Text == alias);

        /// <summary>Channels CH 1 (analog) and CH 2 (digital, with a contact of that call type).</summary>
        private static Form TwoChannels<TChannels, TContacts>(string edit, string contactsMenu, string channelsMenu, string contactMenuHandler)
            where TChannels : Form where TContacts : Form
        {
            // AddContact is answered for both languages' contact lists. The handler passed in
            // decides the call type of the "Base" contact, ID 7. Two btAdd clicks give rows 0 and
            // 1, shown as CH 1 and CH 2.
            Form contacts = Driver.Editor<TContacts>(edit, contactsMenu);
            Driver.Answer<AddContact>(d => { d.textBox1.Text = "Base"; d.numericUpDown1.Value = 7; });
            Driver.Raise(contacts, contactMenuHandler, null, EventArgs.Empty);
            Form channels = Driver.Editor<TChannels>(edit, channelsMenu);
            Driver.Find<Button>(channels, "btAdd").PerformClick();
            Driver.Find<Button>(channels, "btAdd").PerformClick();
            return channels;
        }

        [Fact]
        public void DigitalSystemIsSetKeptAndOfferedToDigitalChannels()
        {
            object revert = null, mode = null;
            decimal cycles = 0, hotMic = 0, tx = 0, repeat = 0;
            bool enabled = false;
            string[] choices = null;
            Driver.RunEnglish(() =>
            {
                // CH 2 becomes digital with the group call contact Base, and DigitalSys 3 is
                // ticked. The choices are read while the emergency editor is still open, and they
                // already list "Emergency 3".
                Form channels = TwoChannels<Channels_New, ContactList>("Edit", "Contacts", "Channels", "groupCallToolStripMenuItem_Click");
                Set(channels, 1, "ColumnMode", "Digital");
                Set(channels, 1, "ColumnContact", "Base");
                Form emergency = Driver.Editor<DigitalEmergency>("Edit", "Digital Emergency");
                DigitalEmergencyControl system = Sys<DigitalEmergencyControl>(emergency, "DigitalSys 3");
                DataDefine.EmgNumD = 2;
                system.checkBox1.Checked = true;
                system.EmergencyMode.SelectedIndex = system.EmergencyMode.Items.Count - 1;
                system.RevertChannel.SelectedItem = "CH 2";
                system.VoiceCycles.Value = 5;
                system.HotMicDuration.Value = 30;
                system.TxIntervalDuration.Value = 20;
                system.RepeateIntervalTime.Value = 40;
                choices = ((DataGridViewComboBoxCell)Driver.Find<DataGridView>(channels, "dgvChannels").Rows[1].Cells["ColumnEmergency"]).Items.Cast<string>().ToArray();
                emergency.Close();

                // The reopened editor must show every value set above, and no message box may have
                // appeared.
                system = Sys<DigitalEmergencyControl>(Driver.Editor<DigitalEmergency>("Edit", "Digital Emergency"), "DigitalSys 3");
                enabled = system.checkBox1.Checked;
                mode = system.EmergencyMode.SelectedIndex;
                revert = system.RevertChannel.SelectedItem;
                cycles = system.VoiceCycles.Value;
                hotMic = system.HotMicDuration.Value;
                tx = system.TxIntervalDuration.Value;
                repeat = system.RepeateIntervalTime.Value;
                return true;
            });

            Assert.True(enabled);
            Assert.Equal("CH 2", revert);
            Assert.Equal(new[] { 5M, 30M, 20M, 40M }, new[] { cycles, hotMic, tx, repeat });
            Assert.Equal(new[] { "None", "Emergency 3" }, choices);
            Assert.Empty(Driver.Messages);
        }

        [Fact]
        public void SystemTickedAsShownIsTheOneOffered()
        {
            string[] analog = null, digital = null;
            Driver.RunEnglish(() =>
            {
                Form channels = TwoChannels<Channels_New, ContactList>("Edit", "Contacts", "Channels", "groupCallToolStripMenuItem_Click");
                Set(channels, 1, "ColumnMode", "Digital");
                // Both systems are only ticked as the editors show them, with no other field
                // changed. After the channel editor is reopened, row 0 and row 1 (digital) both
                // offer "Emergency 1".
                Sys<DigitalEmergencyControl>(Driver.Editor<DigitalEmergency>("Edit", "Digital Emergency"), "DigitalSys 1").checkBox1.Checked = true;
                Sys<AnalogEmergencyControl>(Driver.Editor<AnalogEmergency>("Edit", "Analog Emergency"), "Analog 1").checkBox1.Checked = true;
                Driver.Main.MdiChildren.OfType<Channels_New>().Single().Close();
                DataGridView grid = Driver.Find<DataGridView>(Driver.Editor<Channels_New>("Edit", "Channels"), "dgvChannels");
                analog = ((DataGridViewComboBoxCell)grid.Rows[0].Cells["ColumnEmergency"]).Items.Cast<string>().ToArray();
                digital = ((DataGridViewComboBoxCell)grid.Rows[1].Cells["ColumnEmergency"]).Items.Cast<string>().ToArray();
                return true;
            });

            Assert.Equal(new[] { "None", "Emergency 1" }, analog);
            Assert.Equal(new[] { "None", "Emergency 1" }, digital);
        }

        [Fact]
        public void DigitalRevertRefusesAnalogAndIndividualCallChannels()
        {
            string[] analogOut = null, digitalAgain = null;
            Driver.RunEnglish(() =>
            {
                // The contact is an individual call here. Both channels start digital, and CH 2
                // gets the contact.
                Form channels = TwoChannels<Channels_New, ContactList>("Edit", "Contacts", "Channels", "privateCallToolStripMenuItem_Click");
                Set(channels, 0, "ColumnMode", "Digital");
                Set(channels, 1, "ColumnMode", "Digital");
                Set(channels, 1, "ColumnContact", "Base");
                Form emergency = Driver.Editor<DigitalEmergency>("Edit", "Digital Emergency");
                // CH 1 is switched to analog while the emergency editor is open. Its revert list
                // drops CH 1 at once. Switching back appends CH 1 after CH 2 instead of restoring
                // the earlier order.
                Set(channels, 0, "ColumnMode", "Analog");
                DigitalEmergencyControl system = Sys<DigitalEmergencyControl>(emergency, "DigitalSys 1");
                analogOut = system.RevertChannel.Items.Cast<object>().Select(o => o.ToString()).ToArray();
                Set(channels, 0, "ColumnMode", "Digital");
                digitalAgain = system.RevertChannel.Items.Cast<object>().Select(o => o.ToString()).ToArray();
                system.checkBox1.Checked = true;
                // CH 2 is still offered, but choosing it is refused with the individual-call
                // message. That is the only message in the run.
                system.RevertChannel.SelectedItem = "CH 2";
                return true;
            });

            Assert.Equal(new[] { "Selected", "CH 2" }, analogOut);
            Assert.Equal(new[] { "Selected", "CH 2", "CH 1" }, digitalAgain);
            Assert.Equal(new[] { "Emergency function is not available on individual calls." }, Driver.Messages);
        }

        [Fact]
        public void KoreanAnalogSystemKeptWithSelectedRevertAndChannelRename()
        {
            object revertFirst = null, revertSecond = null;
            string[] items = null;
            bool enabled = false;
            Driver.RunKorean(() =>
            {
                Form channels = TwoChannels<Channels_NewKr, ContactList_KR>("편집", "연락처", "채널", "groupCallToolStripMenuItem_Click");
                Form emergency = Driver.Editor<AnalogEmergency_KR>("편집", "아날로그 긴급통화");
                AnalogEmergencyControl_KR system = Sys<AnalogEmergencyControl_KR>(emergency, "아날로그 2");
                // The alias of CH 2 is changed to "기지" while the emergency editor is open. After
                // reopening, 아날로그 2 keeps the renamed channel as its revert channel. 아날로그 1 keeps
                // the default "선택 채널" and lists the new alias in place of "CH 2".
                DataDefine.EmgNum = 1;
                system.checkBox1.Checked = true;
                system.RevertChannel.SelectedItem = "CH 2";
                Set(channels, 1, "ColumnAlias", "기지");
                emergency.Close();

                emergency = Driver.Editor<AnalogEmergency_KR>("편집", "아날로그 긴급통화");
                enabled = Sys<AnalogEmergencyControl_KR>(emergency, "아날로그 2").checkBox1.Checked;
                revertFirst = Sys<AnalogEmergencyControl_KR>(emergency, "아날로그 1").RevertChannel.SelectedItem;
                revertSecond = Sys<AnalogEmergencyControl_KR>(emergency, "아날로그 2").RevertChannel.SelectedItem;
                items = Sys<AnalogEmergencyControl_KR>(emergency, "아날로그 1").RevertChannel.Items.Cast<object>().Select(o => o.ToString()).ToArray();
                return true;
            });

            Assert.True(enabled);
            Assert.Equal("선택 채널", revertFirst);
            Assert.Equal("기지", revertSecond);
            Assert.Equal(new[] { "선택 채널", "CH 1", "기지" }, items);
        }

        [Fact]
        public void EnglishAnalogSystemIsKeptAndRefusesDigitalRevert()
        {
            object revert = null;
            decimal cycles = 0;
            string[] offered = null;
            Driver.RunEnglish(() =>
            {
                Form channels = TwoChannels<Channels_New, ContactList>("Edit", "Contacts", "Channels", "groupCallToolStripMenuItem_Click");
                Form emergency = Driver.Editor<AnalogEmergency>("Edit", "Analog Emergency");
                // CH 2 turns digital after the analog editor has opened, so 아날로그 4's revert list
                // offers only "Selected" and CH 1. The revert channel and voice cycles set next
                // must survive a reopen.
                Set(channels, 1, "ColumnMode", "Digital");
                AnalogEmergencyControl system = Sys<AnalogEmergencyControl>(emergency, "Analog 4");
                offered = system.RevertChannel.Items.Cast<object>().Select(o => o.ToString()).ToArray();
                DataDefine.EmgNum = 3;
                system.checkBox1.Checked = true;
                system.RevertChannel.SelectedItem = "CH 1";
                system.VoiceCycles.Value = 9;
                emergency.Close();
                system = Sys<AnalogEmergencyControl>(Driver.Editor<AnalogEmergency>("Edit", "Analog Emergency"), "Analog 4");
                revert = system.RevertChannel.SelectedItem;
                cycles = system.VoiceCycles.Value;
                return true;
            });

            Assert.Equal(new[] { "Selected", "CH 1" }, offered);
            Assert.Equal("CH 1", revert);
            Assert.Equal(9, cycles);
        }
    }
}
