/*
 * Runs the digital emergency settings panel. Ticking the activation box turns seven dependent
 * inputs on or off and records a 1 or 0 flag for the current emergency slot in the shared
 * DataDefine arrays; the open Channels_New form is told when the flags differ from their saved
 * copy. Choosing a revert channel looks up its name in the channel list and rejects analog
 * channels and channels linked to a contact whose TX type is 5. Hovering over or clicking the
 * inputs sends help page paths out through DataSendEvent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GarbeTia.Properties;
using System.Windows.Forms;

namespace GarbeTia
{
    public partial class DigitalEmergencyControl : UserControl
    {
        /// <summary>
        /// Each hover or click handler below invokes this directly with a full help page path under
        /// the application start folder, so it must be assigned before the user can reach the
        /// inputs.
        /// </summary>
        public DataGetEventHandler2 DataSendEvent;
        /// <summary>
        /// Reloaded from the DigitalEmergency instance on every revert channel change, so the
        /// lookup always uses the current channel data.
        /// </summary>
        private List<stChannelData> Channel_List;

        public DigitalEmergencyControl()
        {
            // Double buffering and user painting are set before the child controls are built, to
            // cut flicker while the panel redraws.
            this.SetStyle(ControlStyles.DoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            InitializeComponent();
        }

        //비상기능 사용 시
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox1.Checked == true)
            {
                EmergencyMode.Enabled = true;
                RevertChannel.Enabled = true;
                VoiceCycles.Enabled = true;
                HotMicDuration.Enabled = true;
                TxIntervalDuration.Enabled = true;
                EmergencyInterrupt.Enabled = true;
                RepeateIntervalTime.Enabled = true;

                // Only the slot at EmgNumD changes; the other entries keep the state set for the
                // other emergency slots.
                DataDefine.EmgFlagD[DataDefine.EmgNumD] = 1;
            }
            else
            {
                EmergencyMode.Enabled = false;
                RevertChannel.Enabled = false;
                VoiceCycles.Enabled = false;
                HotMicDuration.Enabled = false;
                TxIntervalDuration.Enabled = false;
                EmergencyInterrupt.Enabled = false;
                RepeateIntervalTime.Enabled = false;

                DataDefine.EmgFlagD[DataDefine.EmgNumD] = 0;
            }

            // Element-wise comparison with the backup taken after the last change, so the
            // notification below fires only on a real difference.
            DataDefine.EmgMatchD = DataDefine.EmgFlagD.SequenceEqual(DataDefine.EmgBackupD);

            if (DataDefine.EmgMatchD == false)
            {
                // Found by form name among the open forms; if that form is closed, no notification
                // is sent, but the backup is still updated.
                Channels_New fCh = Application.OpenForms["Channels_New"] as Channels_New;

                if (fCh != null)
                {
                    fCh.EmgFlagChangeD();
                }

                // Copies eight entries so the next toggle compares against this state; this relies
                // on both arrays holding at least eight flags.
                for (int i = 0; i < 8; i++)
                {
                    DataDefine.EmgBackupD[i] = DataDefine.EmgFlagD[i];
                }
            }
        }

        //아날로그 채널 선택 불가
        private void RevertChannel_Changed(object sender, EventArgs e)
        {
            ComboBox comboBox = new ComboBox();
            comboBox = (ComboBox)sender;

            byte ch_num = 0;
            string Alias = string.Empty;

            Channel_List = DigitalEmergency.dEmergencyInstance.get_Channel_Info();

            int n = comboBox.SelectedIndex;
            // Index 0 is the fixed "Selected" entry and needs no check; this also makes the
            // re-raised event a no-op after the resets below set the index back to 0.
            if (n > 0)
            {
                for (int i = 0; i < Channel_List.Count; i++)
                {
                    // Builds the name from a 12-byte field, one char per byte, and keeps the text
                    // before the first NUL, e.g. bytes C,H,1,0,… give "CH1".
                    for (int j = 0; j < 12; j++)
                    {
                        Alias += (char)Channel_List[i].ChannelAlias[j];
                    }
                    if (Alias.Split('\0')[0] == comboBox.SelectedItem.ToString())
                    {
                        // A channel counts as digital only when bit 0x40 of AreaOtherOptions is
                        // set.
                        ch_num = (byte)(Channel_List[i].AreaOtherOptions & 0x40);

                        if (ch_num != 0x40)
                        {
                            MessageBox.Show("Can't select analog channel !!", "CPS", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            comboBox.SelectedIndex = 0;

                            return;
                        }

                        // The low 7 bits are a 1-based contact number, e.g. 0x83 gives 3 and
                        // checks ContactTX_Type[2]; 0 means no contact and skips the check.
                        ch_num = (byte)(Channel_List[i].LinkManager & 0x7f);

                        if (ch_num != 0 && DataDefine.ContactTX_Type[ch_num - 1] == 5)
                        {
                            MessageBox.Show("Emergency function is not available on individual calls.", "Emergency", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            RevertChannel.SelectedIndex = 0;
                            return;
                        }

                        // Stops at the first channel whose name matches, so later channels with
                        // the same name are never checked.
                        break;
                    }

                    Alias = string.Empty;
                }
            }
        }

        //func_chk
        private void checkBox1_MouseEnter(object sender, EventArgs e)
        {
            DataSendEvent(Application.StartupPath + @"\Help\en\HTML\06_Emergency\01_DigitalChannel\02_EmergencyEnable.htm");
        }

        //EmergencyAlias
        private void EmergencyAlias_MouseEnter(object sender, EventArgs e)
        {
            DataSendEvent(Application.StartupPath + @"\Help\en\HTML\06_Emergency\01_DigitalChannel\03_EmergencyAlias.htm");
        }

        //EmergencyMode
        private void EmergencyMode_MouseEnter(object sender, EventArgs e)
        {
            DataSendEvent(Application.StartupPath + @"\Help\en\HTML\06_Emergency\01_DigitalChannel\04_EmergencyMode.htm");
        }

        //RevertChannel
        private void RevertChannel_MouseEnter(object sender, EventArgs e)
        {
            DataSendEvent(Application.StartupPath + @"\Help\en\HTML\06_Emergency\01_DigitalChannel\05_EmergencyChannel.htm");
        }

        //VoiceCycles
        private void VoiceCycles_MouseClick(object sender, MouseEventArgs e)
        {
            DataSendEvent(Application.StartupPath + @"\Help\en\HTML\06_Emergency\01_DigitalChannel\06_EmergencyCycle.htm");
        }

        //HotMicDuration
        private void HotMicDuration_MouseClick(object sender, MouseEventArgs e)
        {
            DataSendEvent(Application.StartupPath + @"\Help\en\HTML\06_Emergency\01_DigitalChannel\07_EmergencyMicTime.htm");
        }

        //TxIntervalDuration
        private void TxIntervalDuration_MouseClick(object sender, MouseEventArgs e)
        {
            DataSendEvent(Application.StartupPath + @"\Help\en\HTML\06_Emergency\01_DigitalChannel\08_EmergencyTxTime.htm");
        }

        //RepeateIntervalTime
        private void RepeateIntervalTime_MouseClick(object sender, MouseEventArgs e)
        {
            DataSendEvent(Application.StartupPath + @"\Help\en\HTML\06_Emergency\01_DigitalChannel\09_EmergencyReCycleTime.htm");
        }
    }
}
