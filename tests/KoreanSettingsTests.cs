/*
 * Checks the Korean general settings and DMR service editors. Values set on their controls must
 * come back after the editor is closed and opened again. Two handlers are also raised directly to
 * check the message and help text they produce. Each test runs its steps inside Driver.RunKorean
 * and asserts on locals afterwards. The grid code test reads the packed bytes through
 * pd_DownLoad_DTMF before closing, which shows how the typed text is stored.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GarbeTia.Tests
{
    public class KoreanSettingsTests
    {
        [Fact]
        public void GeneralSettingsKeptAcrossReopen()
        {
            // Every local starts away from its expected value (agc starts true against an expected
            // false), so each assert needs the run to assign it.
            string alias = null, password = null, dtmf = null, gridCode = null;
            decimal id = 0, gpsRx = 0;
            int vox = 0, squelch = 0, mic2 = 0;
            bool powerSave = false, gpsAutoSend = false, agc = true;
            Driver.RunKorean(() =>
            {
                Form settings = Driver.Editor<GeneralSettings_KR>("일반", "일반 설정");
                // A pasted alias longer than its 16 bytes, and keys typed into the grid code.
                Driver.Find<TextBox>(settings, "textBox1").Text = "현장일현장이현장삼";
                TextBox grid = Driver.Find<TextBox>(settings, "ArbitraryGridCode");
                grid.Text = "12";
                // This mimics typing. Each key goes to the KeyPress handler and is appended only
                // if the handler leaves it unhandled, as a real TextBox would do.
                foreach (char key in "G3")
                {
                    KeyPressEventArgs press = new KeyPressEventArgs(key);
                    Driver.Raise(settings, "ArbitraryGrid_Keypressed", grid, press);
                    if (!press.Handled)
                        grid.Text += key;
                }
                // Leaving the box stores the code. "G" is refused and "3" is appended, so "123" is
                // packed two digits per byte, with F filling the odd last nibble and FF filling
                // the unused bytes: 12-3F-FF-FF.
                Driver.Raise(settings, "ArbitraryGridCode_Leave", grid, System.EventArgs.Empty);
                gridCode = System.BitConverter.ToString(((GeneralSettings_KR)settings).pd_DownLoad_DTMF().ArbitraryGridCode);
                // Each value set below is compared after reopening. Drop-downs are compared by
                // index, and numeric boxes by value.
                Driver.Find<NumericUpDown>(settings, "SetIdentifier").Value = 1234;
                Driver.Find<TextBox>(settings, "textBox_Password").Text = "5678";
                Driver.Find<CheckBox>(settings, "checkBox_PS").Checked = true;
                Driver.Find<ComboBox>(settings, "comboBox_MIC2").SelectedIndex = 5;
                Driver.Find<ComboBox>(settings, "comboBox5").SelectedIndex = 8;
                Driver.Find<ComboBox>(settings, "comboBox6").SelectedIndex = 2;
                Driver.Find<NumericUpDown>(settings, "DTMF_Code").Value = 4321;
                Driver.Find<NumericUpDown>(settings, "GPS_RxID").Value = 77;
                Driver.Find<CheckBox>(settings, "checkBox_GPSAutoSend").Checked = true;
                Driver.Find<CheckBox>(settings, "ckAGC").Checked = false;
                settings.Close();

                settings = Driver.Editor<GeneralSettings_KR>("일반", "일반 설정");
                alias = Driver.Find<TextBox>(settings, "textBox1").Text;
                id = Driver.Find<NumericUpDown>(settings, "SetIdentifier").Value;
                password = Driver.Find<TextBox>(settings, "textBox_Password").Text;
                powerSave = Driver.Find<CheckBox>(settings, "checkBox_PS").Checked;
                mic2 = Driver.Find<ComboBox>(settings, "comboBox_MIC2").SelectedIndex;
                vox = Driver.Find<ComboBox>(settings, "comboBox5").SelectedIndex;
                squelch = Driver.Find<ComboBox>(settings, "comboBox6").SelectedIndex;
                // The value is compared as four-digit text, so 4321 reads back exactly as it was
                // set.
                dtmf = Driver.Find<NumericUpDown>(settings, "DTMF_Code").Value.ToString("0000");
                gpsRx = Driver.Find<NumericUpDown>(settings, "GPS_RxID").Value;
                gpsAutoSend = Driver.Find<CheckBox>(settings, "checkBox_GPSAutoSend").Checked;
                agc = Driver.Find<CheckBox>(settings, "ckAGC").Checked;
                return true;
            });

            // Nine characters were pasted and eight come back. At two bytes each, a ninth
            // character would not fit in the alias's 16 bytes.
            Assert.Equal("현장일현장이현장", alias);
            Assert.Equal("12-3F-FF-FF", gridCode);
            Assert.Equal(1234, id);
            Assert.Equal("5678", password);
            Assert.True(powerSave);
            Assert.Equal(5, mic2);
            Assert.Equal(8, vox);
            Assert.Equal(2, squelch);
            Assert.Equal("4321", dtmf);
            Assert.Equal(77, gpsRx);
            Assert.True(gpsAutoSend);
            Assert.False(agc);
        }

        [Fact]
        public void DmrServiceKeptAcrossReopen()
        {
            int hang = 0, monitor = 0;
            bool remoteMonitor = false, callAlert = true;
            Driver.RunKorean(() =>
            {
                Form service = Driver.Editor<Basic_KR>("일반", "DMR 서비스");
                // Both drop-downs get new indexes, and both check boxes are set opposite to the
                // locals' starting values.
                Driver.Find<ComboBox>(service, "comboBox1").SelectedIndex = 3;
                Driver.Find<ComboBox>(service, "comboBox2").SelectedIndex = 2;
                Driver.Find<CheckBox>(service, "checkBox_RemoteMonitor").Checked = true;
                Driver.Find<CheckBox>(service, "checkBox_CallClew").Checked = false;
                service.Close();

                // A fresh editor from the same menu path, so every value read below must come from
                // what the closed one stored.
                service = Driver.Editor<Basic_KR>("일반", "DMR 서비스");
                hang = Driver.Find<ComboBox>(service, "comboBox1").SelectedIndex;
                monitor = Driver.Find<ComboBox>(service, "comboBox2").SelectedIndex;
                remoteMonitor = Driver.Find<CheckBox>(service, "checkBox_RemoteMonitor").Checked;
                callAlert = Driver.Find<CheckBox>(service, "checkBox_CallClew").Checked;
                return true;
            });

            Assert.Equal(3, hang);
            Assert.Equal(2, monitor);
            Assert.True(remoteMonitor);
            Assert.False(callAlert);
        }

        [Fact]
        public void GpsReportWithoutPortSaysNotConnected()
        {
            Driver.RunKorean(() =>
            {
                // No Connect happens in this run, so clicking the GPS data report must produce
                // only the not-connected message.
                Driver.Raise(Driver.Editor<GeneralSettings_KR>("일반", "일반 설정"), "GPSDataReport_Click", null, System.EventArgs.Empty);
                return true;
            });

            Assert.Equal(new[] { "시리얼 포트가 연결되지 않았습니다. !!" }, Driver.Messages);
        }

        [Fact]
        public void LoneWorkerTimeClickShowsLoneWorkerHelp()
        {
            string help = null;
            Driver.RunKorean(() =>
            {
                // The click is raised with null sender and null arguments, and afterwards the main
                // form's single TextBox must read "Loneworker".
                Driver.Raise(Driver.Editor<GeneralSettings_KR>("일반", "일반 설정"), "nudLonWorkTime_MouseClick", null, null);
                help = Driver.Main.Controls.OfType<TextBox>().Single().Text;
                return true;
            });

            Assert.Equal("Loneworker", help);
        }
    }
}
