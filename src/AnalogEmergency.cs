/*
 * Lets the user set eight analog emergency systems and picks one to show from a tree. Each system
 * is a control stacked in panel1 whose alias text is the key that ties it to its tree node. The
 * form mirrors the main window's channel list in eChannel_List, kept current through
 * UpdateChannelList, and offers its analog channels as revert choices.
 * pd_UpLoad_EmergencyListReEntry rebuilds every control from device data.
 * pd_DownLoad_EmergencyList packs them back, and closing the form sends that result to the main
 * window as a write message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace GarbeTia
{
    /// <summary>
    /// The English analog emergency editor, twin of AnalogEmergency_KR: the eight analog
    /// emergency systems, each an AnalogEmergencyControl, picked in the tree. Its revert channel
    /// choices are the analog channels; 0 stands for the selected channel.
    /// </summary>
    public class AnalogEmergency : Form
    {
        /// <summary>
        /// Points at the last instance constructed.
        /// </summary>
        public static AnalogEmergency aEmergencyInstance = null;

        /// <summary>
        /// Receives the help page path for the tree and, through AddSystem, for every system
        /// control.
        /// </summary>
        public DataGetEventHandler DataSendEvent;
        private readonly TreeView treeView1 = new TreeView { Name = "treeView1", Dock = DockStyle.Fill };
        private readonly Panel panel1 = new Panel { Name = "panel1", Dock = DockStyle.Fill };
        /// <summary>
        /// Holds all channels, analog and digital, in the main window's order. A revert number is
        /// an index into this list plus one, not a position in a revert combo.
        /// </summary>
        private readonly List<stChannelData> eChannel_List = new List<stChannelData>();
        private static readonly Encoding cp949 = Encoding.GetEncoding(949);

        public List<stChannelData> get_Channel_Info()
        {
            return eChannel_List;
        }

        public AnalogEmergency()
        {
            aEmergencyInstance = this;
            Text = "Analog Emergency";
            ClientSize = new System.Drawing.Size(606, 479);
            SplitContainer split = new SplitContainer { Dock = DockStyle.Fill, FixedPanel = FixedPanel.Panel1 };
            split.Panel1.Controls.Add(treeView1);
            split.Panel2.Controls.Add(panel1);
            Controls.Add(split);
            split.SplitterDistance = 143;
            treeView1.Nodes.Add("Emergency", "Analog Emergency");
            // The node texts "Analog 1" to "Analog 8" equal the aliases AddSystem gives. Every
            // lookup of a control from a node compares these texts.
            for (int i = 1; i < 9; i++)
                treeView1.Nodes[0].Nodes.Add("Emg" + i, "Analog " + i);
            treeView1.Nodes[0].Expand();
            treeView1.NodeMouseClick += TreeView_NodeMouseClick;
            treeView1.MouseEnter += (s, e) => DataSendEvent(Application.StartupPath + @"\Help\en\HTML\06_Emergency\02_AnalogChannel\01_EmergencyList.htm");
            // Packs the eight systems and hands them to the main window as a write of the
            // emergency list.
            FormClosing += (s, e) => MDIGarbeTia.MainInstance.MDI_ChildFormEvent(pd_DownLoad_EmergencyList(), null, (byte)ProtocolID.ePT_WRITE_EMERGENCY_LIST);
            for (int i = 0; i < 8; i++)
                AddSystem(i);
        }

        /// <summary>
        /// Creates a disabled system on the first mode and revert entry 0, and adds it on top of
        /// the panel.
        /// </summary>
        private AnalogEmergencyControl AddSystem(int i)
        {
            AnalogEmergencyControl system = new AnalogEmergencyControl();
            // The lambda reads the form's DataSendEvent when it is called, so a handler set after
            // construction still receives the system's help requests.
            system.DataSendEvent = new DataGetEventHandler2(s => DataSendEvent(s));
            system.EmergencyAlias.Text = "Analog " + (i + 1);
            system.checkBox1.Checked = false;
            system.EmergencyMode.SelectedIndex = 0;
            system.RevertChannel.SelectedIndex = 0;
            panel1.Controls.Add(system);
            return system;
        }

        private IEnumerable<AnalogEmergencyControl> Systems => panel1.Controls.Cast<AnalogEmergencyControl>();

        /// <summary>
        /// Decodes the alias and cuts it at the first NUL, so "CH 1" followed by zero bytes gives
        /// "CH 1".
        /// </summary>
        private static string Alias(stChannelData ch) => cp949.GetString(ch.ChannelAlias).Split('\0')[0];

        /// <summary>
        /// A clear 0x40 bit marks an analog channel.
        /// </summary>
        private static bool Analog(stChannelData ch) => (ch.AreaOtherOptions & 0x40) != 0x40;

        /// <summary>Shows the system picked in the tree; DataDefine.EmgNum follows the pick.</summary>
        private void TreeView_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            treeView1.SelectedNode = e.Node;
            // For a child node this is its index, so "Analog 3" gives 2. The root gives 0.
            DataDefine.EmgNum = e.Node.Index;
            // Picking the root hides the editor.
            panel1.Visible = e.Node.Parent != null;
            if (panel1.Visible)
                Systems.First(c => c.EmergencyAlias.Text == e.Node.Text).BringToFront();
        }

        /// <summary>A channel added (0), edited (1) or deleted (2) at idx: the analog ones are revert choices, also after a change of mode.</summary>
        public void UpdateChannelList(stChannelData ch, sbyte type, int idx)
        {
            // The old alias is read before the list changes, while the entry at idx is still the
            // previous channel.
            string old = type == 0 ? null : Alias(eChannel_List[idx]);
            foreach (AnalogEmergencyControl system in Systems)
            {
                // Entry 0 is the selected-channel choice, so a result of 0 or less means the old
                // alias is not among the channel entries.
                int at = old == null ? -1 : system.RevertChannel.Items.IndexOf(old);
                // A new analog channel, or one that becomes analog, is appended. An analog channel
                // that stays analog is renamed in place. A deleted channel, or one that becomes
                // digital, is removed. For example, editing a digital channel to analog gives -1
                // and appends it.
                if (type != 2 && Analog(ch) && at <= 0)
                    system.RevertChannel.Items.Add(Alias(ch));
                else if (type != 2 && Analog(ch))
                    system.RevertChannel.Items[at] = Alias(ch);
                else if (at > 0)
                    system.RevertChannel.Items.RemoveAt(at);
            }
            // The list is changed only after the combos, because the old alias was read from it.
            if (type == 0)
                eChannel_List.Add(ch);
            else if (type == 1)
                eChannel_List[idx] = ch;
            else
                eChannel_List.RemoveAt(idx);
        }

        /// <summary>Packs the eight systems in tree order.</summary>
        public stAnalogEmergency pd_DownLoad_EmergencyList()
        {
            stAnalogEmergency download = new stAnalogEmergency { AnalogEmergency = new stEmergencyData[8] };
            // Orders the controls by tree position, matching each node to its control by alias
            // text.
            AnalogEmergencyControl[] systems = treeView1.Nodes[0].Nodes.Cast<TreeNode>().Select(n => Systems.First(c => c.EmergencyAlias.Text == n.Text)).ToArray();
            for (int i = 0; i < 8; i++)
            {
                AnalogEmergencyControl system = systems[i];
                stEmergencyData data = new stEmergencyData { Alias = new byte[10] };
                if (system.checkBox1.Checked)
                    data.Enable_n_TxInterrupt |= 0x80;
                // A selection of -1 (none) is stored as mode 0.
                data.ModeType = (byte)Math.Max(0, system.EmergencyMode.SelectedIndex);
                // Channels [A analog, B digital, C analog] give a combo of [Selected, A, C].
                // Picking C finds index 2, so revert is 3. An alias that cannot be found gives -1
                // + 1 = 0.
                int revert = system.RevertChannel.SelectedIndex > 0 ? eChannel_List.FindIndex(ch => Alias(ch) == system.RevertChannel.SelectedItem.ToString()) + 1 : 0;
                // A revert of 300 is stored as low 44 and high 1.
                data.RevertChannel_Low = (byte)(revert & 0xFF);
                data.RevertChannel_High = (byte)(revert >> 8);
                data.Cycle = (byte)system.VoiceCycles.Value;
                data.HotMicOnTime = (byte)system.HotMicDuration.Value;
                data.TxTimeDuration = (byte)system.TxIntervalDuration.Value;
                data.RepeateIntervalTime = (byte)system.RepeateIntervalTime.Value;
                download.AnalogEmergency[i] = data;
            }
            return download;
        }

        /// <summary>Loads the eight systems over the given channels; values out of their ranges take the defaults.</summary>
        public void pd_UpLoad_EmergencyListReEntry(stAnalogEmergency upload, List<stChannelData> channel)
        {
            eChannel_List.Clear();
            eChannel_List.AddRange(channel);
            // Every control is discarded and recreated, which drops its revert entries from any
            // earlier channel list.
            panel1.Controls.Clear();
            for (int i = 0; i < 8; i++)
            {
                stEmergencyData data = upload.AnalogEmergency[i];
                // Holds the system's index while its control is built and filled, and returns to 0
                // after the loop.
                DataDefine.EmgNum = i;
                AnalogEmergencyControl system = AddSystem(i);
                system.checkBox1.Checked = (data.Enable_n_TxInterrupt & 0x80) == 0x80;
                system.EmergencyMode.SelectedIndex = data.ModeType < system.EmergencyMode.Items.Count ? data.ModeType : 0;
                // The analog aliases go after the combo's existing entries.
                system.RevertChannel.Items.AddRange(eChannel_List.Where(Analog).Select(Alias).ToArray());
                int revert = data.RevertChannel_Low + data.RevertChannel_High * 256;
                // Revert 0 or a number past the list selects "Selected". A digital channel's alias
                // is not in the combo, so selecting it leaves no selection, and the next check
                // falls back to entry 0.
                system.RevertChannel.SelectedItem = revert > 0 && revert <= eChannel_List.Count ? Alias(eChannel_List[revert - 1]) : "Selected";
                if (system.RevertChannel.SelectedIndex < 0)
                    system.RevertChannel.SelectedIndex = 0;
                // Cycles are kept in 0-30 and hot mic time in 0-100, otherwise 0. TX duration is
                // kept in 1-200, otherwise 1. Repeat interval is kept in 10-200, otherwise 10.
                system.VoiceCycles.Value = data.Cycle <= 30 ? data.Cycle : 0;
                system.HotMicDuration.Value = data.HotMicOnTime <= 100 ? data.HotMicOnTime : 0;
                system.TxIntervalDuration.Value = data.TxTimeDuration > 0 && data.TxTimeDuration <= 200 ? data.TxTimeDuration : 1;
                system.RepeateIntervalTime.Value = data.RepeateIntervalTime >= 10 && data.RepeateIntervalTime <= 200 ? data.RepeateIntervalTime : 10;
            }
            DataDefine.EmgNum = 0;
        }
    }
}
