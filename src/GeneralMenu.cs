/*
 * Shows a radio's menu-visibility options as checkboxes and converts between them and the stMenu
 * and stMenu2 structures. pd_UpLoad_Menu fills the boxes from a pair of structures.
 * pd_DownLoad_Menu and pd_DownLoad_Menu2 build new structures from the boxes, and closing the form
 * passes both results to MDIGarbeTia.MainInstance. The RadioModel field is set by the constructor
 * and by pd_Update_SelectModel. It decides which boxes are enabled and which uploaded values are
 * forced off, so a model change has to reach this form before the next upload.
 */
using System.Windows.Forms;

namespace GarbeTia
{
    public partial class GeneralMenu : Form
    {
        /// <summary>
        /// Holds the structure most recently built by pd_DownLoad_Menu, which replaces it with a
        /// new instance on each call.
        /// </summary>
        stMenu download;
        /// <summary>
        /// Holds the structure most recently built by pd_DownLoad_Menu2, which replaces it on each
        /// call.
        /// </summary>
        stMenu2 download2;
        /// <summary>
        /// Compared against SelRadioModel values by the constructor, pd_Update_SelectModel and
        /// pd_UpLoad_Menu.
        /// </summary>
        sbyte RadioModel;

        public DataGetEventHandler DataSendEvent;

        public GeneralMenu(sbyte model)
        {
            this.SetStyle(ControlStyles.DoubleBuffer, true);//描绘性能
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);//重绘
            this.SetStyle(ControlStyles.UserPaint, true);
            InitializeComponent();

            RadioModel = model;

            // Scan is hidden on every model, yet pd_UpLoad_Menu still sets its Checked state and
            // pd_DownLoad_Menu still reads it.
            checkBox_Scan.Hide();
            // GPS and Record start unchecked and disabled, and only V1TB_PLUS turns GPS back on
            // below. Record stays disabled on every model, so its state changes only through
            // pd_UpLoad_Menu.
            checkBox_Record.Checked = false;
            checkBox_Record.Enabled = false;
            checkBox_GPS.Checked = false;
            checkBox_GPS.Enabled = false;
            groupBox1.Enabled = true;

            switch (RadioModel)
            {
                case (sbyte)SelRadioModel.V1TB_PLUS:
                    checkBox_GPS.Checked = true;
                    checkBox_GPS.Enabled = true;
                    break;
                case (sbyte)SelRadioModel.M8T:
                case (sbyte)SelRadioModel.M8TY:
                    // M8T and M8TY lock the whole group. Disabled boxes keep their Checked values,
                    // so the download methods still report them.
                    groupBox1.Enabled = false;
                    break;
            }
        }

        private void Gen_Menu_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Each close rebuilds both structures from the current boxes and hands them over with
            // code 4. C# evaluates the arguments left to right, so the stMenu is built before the
            // stMenu2.
            MDIGarbeTia.MainInstance.MDI_ChildFormEvent(pd_DownLoad_Menu(), pd_DownLoad_Menu2(), 4);
        }

        /// <summary>
        /// Sets each box from one structure field. Most fields count as checked when they are above
        /// zero. GPS and MenuDisplayAdd are tested bit by bit, and two model switches then override
        /// GPS and Scan.
        /// </summary>
        public void pd_UpLoad_Menu(stMenu upload, stMenu2 upload2)
        {
            try
            {
                if (upload.NumberDisplay > 0) { checkBox_PowerLevel.Checked = true; } else { checkBox_PowerLevel.Checked = false; }
                if (upload.ParameterSet > 0) { checkBox_Language.Checked = true; } else { checkBox_Language.Checked = false; }
                if (upload.ZoneSet > 0) { checkBox_Zone.Checked = true; } else { checkBox_Zone.Checked = false; }
                if (upload.TimeSet > 0) { checkBox_Time.Checked = true; } else { checkBox_Time.Checked = false; }
                if (upload.MenuBaseSet > 0) { checkBox_Backlight.Checked = true; } else { checkBox_Backlight.Checked = false; }
                if (upload.ToneSet > 0) { checkBox_Tone.Checked = true; } else { checkBox_Tone.Checked = false; }
                if (upload.ResoreFactory > 0) { checkBox_LED.Checked = true; } else { checkBox_LED.Checked = false; }
                if (upload.DataLM > 0) { checkBox_Message.Checked = true; } else { checkBox_Message.Checked = false; }
                if (upload.Swellopr > 0) { checkBox_KeyLock.Checked = true; } else { checkBox_KeyLock.Checked = false; }
                if (upload.Note > 0) { checkBox_Contact.Checked = true; } else { checkBox_Contact.Checked = false; }
                if (upload.CallLog > 0) { checkBox_CallLog.Checked = true; } else { checkBox_CallLog.Checked = false; }
                // One GPS byte carries two flags, 0x01 for the GPS box and 0x02 for the Record
                // box. For example, GPS = 0x03 checks both and 0x02 checks only Record.
                if ((upload.GPS & 0x01) == 0x01) { checkBox_GPS.Checked = true; } else { checkBox_GPS.Checked = false; }
                if ((upload.GPS & 0x02) == 0x02) { checkBox_Record.Checked = true; } else { checkBox_Record.Checked = false; }

                // For these models GPS ends unchecked whatever the data held, and pd_DownLoad_Menu
                // then writes GPS Bit0 as clear.
                switch (RadioModel)
                {
                    case (sbyte)SelRadioModel.M195A:
                    case (sbyte)SelRadioModel.M196A:
                    case (sbyte)SelRadioModel.M277:
                    case (sbyte)SelRadioModel.M277A:
                    case (sbyte)SelRadioModel.M278:
                    case (sbyte)SelRadioModel.M278A:
                    case (sbyte)SelRadioModel.M8T:
                    case (sbyte)SelRadioModel.M8TY:
                        checkBox_GPS.Checked = false;
                        break;
                }

                if (upload.MLM > 0) { checkBox_LoneWorker.Checked = true; } else { checkBox_LoneWorker.Checked = false; }

                // Scan is forced off for the same model list. Every other model, including any
                // value outside the listed cases, takes Scan from the data.
                switch (RadioModel)
                {
                    case (sbyte)SelRadioModel.M195A:
                    case (sbyte)SelRadioModel.M196A:
                    case (sbyte)SelRadioModel.M277:
                    case (sbyte)SelRadioModel.M277A:
                    case (sbyte)SelRadioModel.M278:
                    case (sbyte)SelRadioModel.M278A:
                    case (sbyte)SelRadioModel.M8T:
                    case (sbyte)SelRadioModel.M8TY:
                        checkBox_Scan.Checked = false;
                        break;
                    case (sbyte)SelRadioModel.V1TB_PLUS:
                    case (sbyte)SelRadioModel.V1TL_PLUS:
                    default:
                        if (upload.Scan > 0) { checkBox_Scan.Checked = true; } else { checkBox_Scan.Checked = false; }
                        break;
                }
                if (upload.Record > 0) { checkBox_PSC.Checked = true; } else { checkBox_PSC.Checked = false; }
                if (upload.MenuSet > 0) { checkBox_Encryption.Checked = true; } else { checkBox_Encryption.Checked = false; }
                if (upload.DeviceSet > 0) { checkBox_TOT.Checked = true; } else { checkBox_TOT.Checked = false; }
                if (upload.VOXSet > 0) { checkBox_VOX.Checked = true; } else { checkBox_VOX.Checked = false; }
                if (upload.DMenu > 0) { checkBox_Interrupt.Checked = true; } else { checkBox_Interrupt.Checked = false; }
                if (upload.MMenu > 0) { checkBox_Blackout.Checked = true; } else { checkBox_Blackout.Checked = false; }
                if (upload.RadioSet > 0) { checkBox_SQLevel.Checked = true; } else { checkBox_SQLevel.Checked = false; }
                // Bits 0x01 to 0x08 of MenuDisplayAdd drive the four extra boxes. For example,
                // 0x05 checks EAR MIC and Mic Gain and unchecks DTMF and SFR.
                if ((upload2.MenuDisplayAdd & 0x01) == 0x01) { ckEarMic.Checked = true; } else { ckEarMic.Checked = false; }
                if ((upload2.MenuDisplayAdd & 0x02) == 0x02) { ckDTMF_D.Checked = true; } else { ckDTMF_D.Checked = false; }
                if ((upload2.MenuDisplayAdd & 0x04) == 0x04) { ckMicGain.Checked = true; } else { ckMicGain.Checked = false; }
                if ((upload2.MenuDisplayAdd & 0x08) == 0x08) { ckSFR.Checked = true; } else { ckSFR.Checked = false; }
            }
            catch
            {
                // If the mapping throws, each box listed here is unchecked instead of being left
                // partly filled. Record and Radio Settings keep their current state.
                checkBox_PowerLevel.Checked = false;
                checkBox_Language.Checked = false;
                checkBox_Zone.Checked = false;
                checkBox_Time.Checked = false;
                checkBox_Backlight.Checked = false;
                checkBox_Tone.Checked = false;
                checkBox_LED.Checked = false;
                checkBox_Message.Checked = false;
                checkBox_KeyLock.Checked = false;
                checkBox_Contact.Checked = false;
                checkBox_CallLog.Checked = false;
                checkBox_GPS.Checked = false;
                checkBox_LoneWorker.Checked = false;
                checkBox_Scan.Checked = false;
                checkBox_PSC.Checked = false;
                checkBox_Encryption.Checked = false;
                checkBox_TOT.Checked = false;
                checkBox_VOX.Checked = false;
                checkBox_Interrupt.Checked = false;
                checkBox_Blackout.Checked = false;
                checkBox_SQLevel.Checked = false;
                ckEarMic.Checked = false;
                ckDTMF_D.Checked = false;
                ckMicGain.Checked = false;
                ckSFR.Checked = false;
            }
        }
        /// <summary>
        /// Turns the boxes back into an stMenu, with one flag per box.
        /// </summary>
        public stMenu pd_DownLoad_Menu()
        {
            // The structure is new on every call, so each field starts at zero. An unchecked box
            // leaves its field at zero, and a checked one ORs in Bit0.
            download = new stMenu();

            if (checkBox_PowerLevel.Checked) { download.NumberDisplay |= (byte)CheckBits.Bit0; }
            if (checkBox_Language.Checked) { download.ParameterSet |= (byte)CheckBits.Bit0; }
            if (checkBox_Zone.Checked) { download.ZoneSet |= (byte)CheckBits.Bit0; }
            if (checkBox_Time.Checked) { download.TimeSet |= (byte)CheckBits.Bit0; }
            if (checkBox_Backlight.Checked) { download.MenuBaseSet |= (byte)CheckBits.Bit0; }
            if (checkBox_Tone.Checked) { download.ToneSet |= (byte)CheckBits.Bit0; }
            if (checkBox_LED.Checked) { download.ResoreFactory |= (byte)CheckBits.Bit0; }
            if (checkBox_Message.Checked) { download.DataLM |= (byte)CheckBits.Bit0; }
            if (checkBox_KeyLock.Checked) { download.Swellopr |= (byte)CheckBits.Bit0; }
            if (checkBox_Contact.Checked) { download.Note |= (byte)CheckBits.Bit0; }
            if (checkBox_CallLog.Checked) { download.CallLog |= (byte)CheckBits.Bit0; }
            if (checkBox_GPS.Checked) { download.GPS |= (byte)CheckBits.Bit0; }
            // GPS shares one byte between two boxes: the GPS box adds Bit0 and the Record box adds
            // Bit1. pd_UpLoad_Menu reads this byte back with masks 0x01 and 0x02.
            if (checkBox_Record.Checked) { download.GPS |= (byte)CheckBits.Bit1; }
            if (checkBox_LoneWorker.Checked) { download.MLM |= (byte)CheckBits.Bit0; }
            if (checkBox_Scan.Checked) { download.Scan |= (byte)CheckBits.Bit0; }
            if (checkBox_PSC.Checked) { download.Record |= (byte)CheckBits.Bit0; }
            if (checkBox_Encryption.Checked) { download.MenuSet |= (byte)CheckBits.Bit0; }
            if (checkBox_TOT.Checked) { download.DeviceSet |= (byte)CheckBits.Bit0; }
            if (checkBox_VOX.Checked) { download.VOXSet |= (byte)CheckBits.Bit0; }
            if (checkBox_Interrupt.Checked) { download.DMenu |= (byte)CheckBits.Bit0; }
            if (checkBox_Blackout.Checked) { download.MMenu |= (byte)CheckBits.Bit0; }
            if (checkBox_SQLevel.Checked) { download.RadioSet |= (byte)CheckBits.Bit0; }

            return download;
        }

        /// <summary>
        /// Packs the four extra options into MenuDisplayAdd as Bit0 to Bit3, in the order EAR MIC,
        /// DTMF, Mic Gain and SFR. pd_UpLoad_Menu reads them with masks 0x01, 0x02, 0x04 and 0x08.
        /// With nothing checked the field stays zero.
        /// </summary>
        public stMenu2 pd_DownLoad_Menu2()
        {
            download2 = new stMenu2();
            if (ckEarMic.Checked) { download2.MenuDisplayAdd |= (byte)CheckBits.Bit0; }
            if (ckDTMF_D.Checked) { download2.MenuDisplayAdd |= (byte)CheckBits.Bit1; }
            if (ckMicGain.Checked) { download2.MenuDisplayAdd |= (byte)CheckBits.Bit2; }
            if (ckSFR.Checked) { download2.MenuDisplayAdd |= (byte)CheckBits.Bit3; }

            return download2;
        }

        /// <summary>
        /// Reapplies the constructor's enable rules for a new model, except that Scan is not hidden
        /// again because it stays hidden from construction. Any change to the model rules has to be
        /// made here and in the constructor alike.
        /// </summary>
        public void pd_Update_SelectModel(sbyte model)
        {
            RadioModel = model;

            //機種변경시
            checkBox_Record.Checked = false;
            // Record and GPS are cleared on every model change, so values loaded earlier are lost
            // until the next pd_UpLoad_Menu call. Only V1TB_PLUS re-checks GPS below.
            checkBox_Record.Enabled = false;
            checkBox_GPS.Checked = false;
            checkBox_GPS.Enabled = false;
            groupBox1.Enabled = true;

            switch (RadioModel)
            {
                case (sbyte)SelRadioModel.V1TB_PLUS:
                    checkBox_GPS.Checked = true;
                    checkBox_GPS.Enabled = true;
                    break;
                case (sbyte)SelRadioModel.M8T:
                case (sbyte)SelRadioModel.M8TY:
                    // The group is disabled, but its boxes keep their values, and the download
                    // methods still read them.
                    groupBox1.Enabled = false;
                    break;
            }
        }
    }
}
