/*
 * Backs a key-assignment form with nine rows of key combo boxes, each row having a short-press and
 * a long-press choice in a digital group and an analog group, plus a long-press time and a quick
 * message. pd_Update_SelectModel fills the 36 key boxes with titles from the DataDefine
 * dictionaries, filters them by radio model and sets default choices. The two upload methods turn
 * the numeric codes in an stButton into box selections through GetHoyKeyName. pd_DownLoad_Button
 * turns the selections back into codes through GetHotKeyIndex. All of these steps read shared
 * state: the model, the message list, the preset quick text and the isFirst flag. When the form
 * closes, it hands the quick message and the downloaded settings to the main window.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace GarbeTia
{
    public partial class GeneralButton_KR : Form
    {
        public DataGetEventHandler DataSendEvent = null;
        /// <summary>
        /// Record that pd_DownLoad_Button fills and returns; each call overwrites LongKeyTime and
        /// all 36 key fields.
        /// </summary>
        private stButton download;
        /// <summary>
        /// Quick message texts. The combo-building loops read indexes 0 to 9, so the list must hold
        /// at least ten entries. Empty entries are left out of the combo, which lets the
        /// constructor seed ten empty strings.
        /// </summary>
        private List<string> Msg_List = null;
        /// <summary>
        /// Radio model code. Values of 7 and above switch to the HotkeyTitleDic_S_* dictionaries,
        /// the reduced filter lists and the UDR_S picture; lower values use HotkeyTitleDic_D and
        /// HotkeyTitleDic_A. The constructor and pd_Update_SelectModel set it.
        /// </summary>
        private sbyte RadioModel = 6;
        /// <summary>
        /// While set, the next QuickText_Changed call only clears it and sends nothing, so one
        /// selection change is not forwarded to the main window. It starts true, which absorbs the
        /// constructor's selection of index 0; the upload methods set it again before they rebuild
        /// the quick message box.
        /// </summary>
        private bool isFirst = true;
        /// <summary>
        /// Quick message text that the upload methods select. Empty or "None" selects the
        /// placeholder entry, and a text that matches no entry also falls back to the placeholder.
        /// </summary>
        private string PreDefined_QuickText = String.Empty;
        /// <summary>
        /// Hot-key codes in menu order. Position p of the GetHotKeyMenus result holds the title of
        /// hotkeyMenu[p], and the skip lists in pd_Update_SelectModel test these positions.
        /// Positions 0 to 29 equal their codes, position 30 is code 35 and position 31 is code 40.
        /// </summary>
        private int[] hotkeyMenu = new int[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19, 20, 21, 22, 23, 24, 25, 26, 27, 28, 29, 35, 40 };

        /// <summary>
        /// Builds the controls, loads the key lists for the given model and sets the starting
        /// selections: long-press time at index 1 (the entry "2") and the quick message at its
        /// placeholder.
        /// </summary>
        public GeneralButton_KR(sbyte model)
        {
            // Double buffering with all painting done in WM_PAINT reduces flicker while the many
            // combo boxes redraw.
            this.SetStyle(
                ControlStyles.DoubleBuffer |
                ControlStyles.AllPaintingInWmPaint |
                ControlStyles.UserPaint,
                true);
            // Must run before any control is touched, because every control field used below is
            // created here.
            InitializeComponent();
            RadioModel = model;

            // Fills all 36 key boxes and selects their defaults. It does not use Msg_List, so
            // calling it before the list exists has no effect on that list.
            pd_Update_SelectModel(model);
            this.Msg_List = new List<string>();

            // The ten empty slots let the ten-slot loops in UpdateMessageList and the upload
            // methods index the list before real messages arrive; each empty slot is skipped when
            // the combo is built.
            for (int loop = 0; loop < 10; loop++)
                Msg_List.Add("");

            // Index 1 is the entry "2", so pd_DownLoad_Button writes LongKeyTime 2 if the user
            // leaves this box unchanged.
            LongKeyTimer.SelectedIndex = 1;            
            // Going from no selection to index 0 raises SelectedIndexChanged; isFirst is still
            // true here, so QuickText_Changed only clears the flag.
            QuickText_Msg.SelectedIndex = 0;

            // When DataDefine.QuickNewButton is false, the lists are cleared and rebuilt for the
            // same model. This ends with the same items and defaults as the first call.
            if(!DataDefine.QuickNewButton)
            {
                pd_Update_SelectModel(model);
            }

            // Non-admin users see the analog group only for model 2. pd_Update_SelectModel changes
            // Enabled but never Visible, so a later model change does not show the group again.
            if(!DataDefine.Admin&&RadioModel!=2)
            {
                groupBox3.Visible = false;
            }            
        }

        /// <summary>
        /// Sends the quick message text first, with arguments 1, 8, 0, 0, the same call
        /// QuickText_Changed makes. It then sends the settings record with event code 5. The
        /// handler never cancels the close.
        /// </summary>
        private void Gen_Button_FormClosing(object sender, FormClosingEventArgs e)
        {
            MDIGarbeTia_KR.MainInstance.ChildMsghandller(QuickText_Msg.SelectedItem.ToString(), 1, 8, 0, 0);
            // pd_DownLoad_Button reads every key box at this moment, so selections made since the
            // last upload are included.
            MDIGarbeTia_KR.MainInstance.MDI_ChildFormEvent(pd_DownLoad_Button(), null, 5);
        }

        /// <summary>
        /// Only stores the text. The box selection changes at the next pd_UpLoad_Button, which
        /// searches the combo entries for this text.
        /// </summary>
        public void UpdateQuickText(string data)
        {
            PreDefined_QuickText = data;
        }

        /// <summary>
        /// Rebuilds the quick message box from the first ten entries of data, skipping empty
        /// strings, and selects the placeholder, dropping any earlier selection.
        /// </summary>
        public void UpdateMessageList(List<string> data)
        {
            // Keeps the caller's list object itself. Later changes the caller makes to it, and the
            // Clear in pd_UpLoad_ButtonReEntry, act on that same list.
            Msg_List = data;
            QuickText_Msg.Items.Clear();
            QuickText_Msg.Items.Add("미 설정");
            // Entries past index 9 are ignored. A list with fewer than ten entries throws
            // ArgumentOutOfRangeException here, and this method has no catch.
            for (int loop = 0; loop < 10; loop++)
            {
                if (Msg_List[loop] != String.Empty)
                    QuickText_Msg.Items.Add(Msg_List[loop]);
            }
            // This method does not set isFirst. Unless the flag is still set from an earlier step,
            // this reselection reaches QuickText_Changed and is forwarded to the main window.
            QuickText_Msg.SelectedIndex = 0;
        }

        /// <summary>
        /// Loads a full settings set. It takes the message list and preset quick text given here,
        /// then sets the long-press time, the quick message selection and all 36 key boxes from
        /// upload. An exception inside the try, such as a message list shorter than ten entries or
        /// a LongKeyTime above 5, skips the remaining steps. The catch then resets every box to the
        /// model defaults.
        /// </summary>
        public void pd_UpLoad_ButtonReEntry(stButton upload, List<string> msg, string quickText)
        {
            // Set when a combo entry equal to the preset text is found; it stays false when the
            // preset is empty or "None".
            bool findSelect = false;
            // Arms the flag so the first selection change while the quick message box is rebuilt
            // below is not forwarded.
            isFirst = true;
            // Empties the list that Msg_List currently references, which may be a list passed to
            // an earlier UpdateMessageList or upload call. If msg is that same object, it is
            // emptied too, the ten-slot loop below throws and the catch path runs.
            Msg_List.Clear();

            // From here on, Msg_List and msg are the same object.
            Msg_List = msg;
            PreDefined_QuickText = quickText;
            try
            {
                // Maps a time of 1 to 5 onto box index 0 to 4; for example, LongKeyTime 3 selects
                // index 2, the entry "3". Zero selects index 0. A value above 5 makes
                // SelectedIndex throw, which moves control to the catch.
                if (upload.LongKeyTime > 0)
                    LongKeyTimer.SelectedIndex = upload.LongKeyTime - 1;
                else
                    LongKeyTimer.SelectedIndex = 0;

                // The placeholder is always the first entry, so index 0 is the fallback selection
                // in every case below.
                QuickText_Msg.Items.Clear();
                QuickText_Msg.Items.Add("미 설정");
                // The box holds the placeholder, then each non-empty message of slots 0 to 9 in
                // slot order, so a message's index depends on the empty slots before it. For
                // example, with slots 0 and 2 filled and slot 1 empty, slot 2 lands at index 2.
                for (int loop = 0; loop < 10; loop++)
                {
                    if (Msg_List[loop] != String.Empty)
                        QuickText_Msg.Items.Add(Msg_List[loop]);
                }

                // Empty or "None" means there is no preset, so the placeholder is selected.
                if (PreDefined_QuickText == String.Empty || PreDefined_QuickText == "None")
                    QuickText_Msg.SelectedIndex = 0;
                else
                {
                    // Compares the displayed text of every entry, the placeholder included, and
                    // takes the first exact, case-sensitive match.
                    for (int index = 0; index < QuickText_Msg.Items.Count; index++)
                    {
                        if (QuickText_Msg.Items[index].ToString() == PreDefined_QuickText)
                        {
                            QuickText_Msg.SelectedIndex = index;
                            findSelect = true;
                            break;
                        }
                    }
                    // A preset that matches none of the current messages falls back to the
                    // placeholder.
                    if (!findSelect)
                        QuickText_Msg.SelectedIndex = 0;
                }

                // Models 7 and above load uploaded codes only into the P5 and P6 boxes. The switch
                // in pd_Update_SelectModel disables P7 and P9 for models 7 and 8, and the designer
                // disables P1 to P4 and P8. Every other box is set to its first entry, and the
                // uploaded codes for those boxes are not shown.
                if (RadioModel >= 7)
                {
                    
                    // GetHoyKeyName turns each code into a title, and IndexOf searches the box
                    // items for that title. A code filtered out for this model, or beyond the
                    // dictionary, is not among the items, so IndexOf returns -1 and the box is
                    // left unselected.
                    P5_Digital_Short.SelectedIndex = P5_Digital_Short.Items.IndexOf(GetHoyKeyName(upload.dP5_Short, 0));
                    P6_Digital_Short.SelectedIndex = P6_Digital_Short.Items.IndexOf(GetHoyKeyName(upload.dP6_Short, 0));
                    P5_Digital_Long.SelectedIndex = P5_Digital_Long.Items.IndexOf(GetHoyKeyName(upload.dP5_Long, 0));
                    P6_Digital_Long.SelectedIndex = P6_Digital_Long.Items.IndexOf(GetHoyKeyName(upload.dP6_Long, 0));

                    // Analog boxes use type 1, so the title lookup and the box items both come
                    // from the same model's analog dictionary.
                    P5_Analog_Short.SelectedIndex = P5_Analog_Short.Items.IndexOf(GetHoyKeyName(upload.aP5_Short, 1));
                    P6_Analog_Short.SelectedIndex = P6_Analog_Short.Items.IndexOf(GetHoyKeyName(upload.aP6_Short, 1));
                    P5_Analog_Long.SelectedIndex = P5_Analog_Long.Items.IndexOf(GetHoyKeyName(upload.aP5_Long, 1));
                    P6_Analog_Long.SelectedIndex = P6_Analog_Long.Items.IndexOf(GetHoyKeyName(upload.aP6_Long, 1));

                    // Rows not loaded from upload are reset to their first entry, so no box keeps
                    // a selection from an earlier upload.
                    P1_Digital_Short.SelectedIndex = 0;
                    P2_Digital_Short.SelectedIndex = 0;
                    P3_Digital_Short.SelectedIndex = 0;
                    P4_Digital_Short.SelectedIndex = 0;
                    P7_Digital_Short.SelectedIndex = 0;
                    P8_Digital_Short.SelectedIndex = 0;
                    P9_Digital_Short.SelectedIndex = 0;

                    P1_Digital_Long.SelectedIndex = 0;
                    P2_Digital_Long.SelectedIndex = 0;
                    P3_Digital_Long.SelectedIndex = 0;
                    P4_Digital_Long.SelectedIndex = 0;
                    P7_Digital_Long.SelectedIndex = 0;
                    P8_Digital_Long.SelectedIndex = 0;
                    P9_Digital_Long.SelectedIndex = 0;

                    P1_Analog_Short.SelectedIndex = 0;
                    P2_Analog_Short.SelectedIndex = 0;
                    P3_Analog_Short.SelectedIndex = 0;
                    P4_Analog_Short.SelectedIndex = 0;
                    P7_Analog_Short.SelectedIndex = 0;
                    P8_Analog_Short.SelectedIndex = 0;
                    P9_Analog_Short.SelectedIndex = 0;

                    P1_Analog_Long.SelectedIndex = 0;
                    P2_Analog_Long.SelectedIndex = 0;
                    P3_Analog_Long.SelectedIndex = 0;
                    P4_Analog_Long.SelectedIndex = 0;
                    P7_Analog_Long.SelectedIndex = 0;
                    P8_Analog_Long.SelectedIndex = 0;
                    P9_Analog_Long.SelectedIndex = 0;
                }
                else
                {
                    

                    // Below model 7, every uploaded code is loaded first; the fixed assignments
                    // further down then replace the values for P1 to P4 and P8.
                    P1_Digital_Short.SelectedIndex = P1_Digital_Short.Items.IndexOf(GetHoyKeyName(upload.dP1_Short, 0));
                    P2_Digital_Short.SelectedIndex = P2_Digital_Short.Items.IndexOf(GetHoyKeyName(upload.dP2_Short, 0));
                    P3_Digital_Short.SelectedIndex = P3_Digital_Short.Items.IndexOf(GetHoyKeyName(upload.dP3_Short, 0));
                    P4_Digital_Short.SelectedIndex = P4_Digital_Short.Items.IndexOf(GetHoyKeyName(upload.dP4_Short, 0));
                    P5_Digital_Short.SelectedIndex = P5_Digital_Short.Items.IndexOf(GetHoyKeyName(upload.dP5_Short, 0));
                    P6_Digital_Short.SelectedIndex = P6_Digital_Short.Items.IndexOf(GetHoyKeyName(upload.dP6_Short, 0));
                    P7_Digital_Short.SelectedIndex = P7_Digital_Short.Items.IndexOf(GetHoyKeyName(upload.dP7_Short, 0));
                    P8_Digital_Short.SelectedIndex = P8_Digital_Short.Items.IndexOf(GetHoyKeyName(upload.dP8_Short, 0));
                    P9_Digital_Short.SelectedIndex = P9_Digital_Short.Items.IndexOf(GetHoyKeyName(upload.dP9_Short, 0));

                    // The long-press boxes hold the same title list as the short boxes of their
                    // row, in the same order.
                    P1_Digital_Long.SelectedIndex = P1_Digital_Long.Items.IndexOf(GetHoyKeyName(upload.dP1_Long, 0));
                    P2_Digital_Long.SelectedIndex = P2_Digital_Long.Items.IndexOf(GetHoyKeyName(upload.dP2_Long, 0));
                    P3_Digital_Long.SelectedIndex = P3_Digital_Long.Items.IndexOf(GetHoyKeyName(upload.dP3_Long, 0));
                    P4_Digital_Long.SelectedIndex = P4_Digital_Long.Items.IndexOf(GetHoyKeyName(upload.dP4_Long, 0));
                    P5_Digital_Long.SelectedIndex = P5_Digital_Long.Items.IndexOf(GetHoyKeyName(upload.dP5_Long, 0));
                    P6_Digital_Long.SelectedIndex = P6_Digital_Long.Items.IndexOf(GetHoyKeyName(upload.dP6_Long, 0));
                    P7_Digital_Long.SelectedIndex = P7_Digital_Long.Items.IndexOf(GetHoyKeyName(upload.dP7_Long, 0));
                    P8_Digital_Long.SelectedIndex = P8_Digital_Long.Items.IndexOf(GetHoyKeyName(upload.dP8_Long, 0));
                    P9_Digital_Long.SelectedIndex = P9_Digital_Long.Items.IndexOf(GetHoyKeyName(upload.dP9_Long, 0));

                    // Analog boxes are filled through type 1. A code dropped only by the analog
                    // filter, such as position 10 below model 7, leaves the analog box unselected
                    // even when the digital box finds its match.
                    P1_Analog_Short.SelectedIndex = P1_Analog_Short.Items.IndexOf(GetHoyKeyName(upload.aP1_Short, 1));
                    P2_Analog_Short.SelectedIndex = P2_Analog_Short.Items.IndexOf(GetHoyKeyName(upload.aP2_Short, 1));
                    P3_Analog_Short.SelectedIndex = P3_Analog_Short.Items.IndexOf(GetHoyKeyName(upload.aP3_Short, 1));
                    P4_Analog_Short.SelectedIndex = P4_Analog_Short.Items.IndexOf(GetHoyKeyName(upload.aP4_Short, 1));
                    P5_Analog_Short.SelectedIndex = P5_Analog_Short.Items.IndexOf(GetHoyKeyName(upload.aP5_Short, 1));
                    P6_Analog_Short.SelectedIndex = P6_Analog_Short.Items.IndexOf(GetHoyKeyName(upload.aP6_Short, 1));
                    P7_Analog_Short.SelectedIndex = P7_Analog_Short.Items.IndexOf(GetHoyKeyName(upload.aP7_Short, 1));
                    P8_Analog_Short.SelectedIndex = P8_Analog_Short.Items.IndexOf(GetHoyKeyName(upload.aP8_Short, 1));
                    P9_Analog_Short.SelectedIndex = P9_Analog_Short.Items.IndexOf(GetHoyKeyName(upload.aP9_Short, 1));

                    P1_Analog_Long.SelectedIndex = P1_Analog_Long.Items.IndexOf(GetHoyKeyName(upload.aP1_Long, 1));
                    P2_Analog_Long.SelectedIndex = P2_Analog_Long.Items.IndexOf(GetHoyKeyName(upload.aP2_Long, 1));
                    P3_Analog_Long.SelectedIndex = P3_Analog_Long.Items.IndexOf(GetHoyKeyName(upload.aP3_Long, 1));
                    P4_Analog_Long.SelectedIndex = P4_Analog_Long.Items.IndexOf(GetHoyKeyName(upload.aP4_Long, 1));
                    P5_Analog_Long.SelectedIndex = P5_Analog_Long.Items.IndexOf(GetHoyKeyName(upload.aP5_Long, 1));
                    P6_Analog_Long.SelectedIndex = P6_Analog_Long.Items.IndexOf(GetHoyKeyName(upload.aP6_Long, 1));
                    P7_Analog_Long.SelectedIndex = P7_Analog_Long.Items.IndexOf(GetHoyKeyName(upload.aP7_Long, 1));
                    P8_Analog_Long.SelectedIndex = P8_Analog_Long.Items.IndexOf(GetHoyKeyName(upload.aP8_Long, 1));
                    P9_Analog_Long.SelectedIndex = P9_Analog_Long.Items.IndexOf(GetHoyKeyName(upload.aP9_Long, 1));

                    // These rows are disabled in the designer, so their values are fixed whatever
                    // upload holds. P1 short gets code 26, P2 short and long get code 1, P3 short
                    // gets code 27, and P8 short and long get code 2. The other P1 to P4 boxes get
                    // their first entry. P5, P6, P7 and P9 keep their uploaded codes.
                    P1_Digital_Short.SelectedIndex = P1_Digital_Short.Items.IndexOf(GetHoyKeyName(26, 0));
                    P2_Digital_Short.SelectedIndex = P2_Digital_Short.Items.IndexOf(GetHoyKeyName(1, 0));
                    P3_Digital_Short.SelectedIndex = P3_Digital_Short.Items.IndexOf(GetHoyKeyName(27, 0));
                    P4_Digital_Short.SelectedIndex = 0;

                    P8_Digital_Short.SelectedIndex = P8_Digital_Short.Items.IndexOf(GetHoyKeyName(2, 0));

                    P1_Digital_Long.SelectedIndex = 0;
                    P2_Digital_Long.SelectedIndex = P2_Digital_Long.Items.IndexOf(GetHoyKeyName(1, 0));
                    P3_Digital_Long.SelectedIndex = 0;
                    P4_Digital_Long.SelectedIndex = 0;

                    P8_Digital_Long.SelectedIndex = P8_Digital_Long.Items.IndexOf(GetHoyKeyName(2, 0));

                    // The analog group gets the same fixed codes, looked up among the analog
                    // titles.
                    P1_Analog_Short.SelectedIndex = P1_Analog_Short.Items.IndexOf(GetHoyKeyName(26, 1));
                    P2_Analog_Short.SelectedIndex = P2_Analog_Short.Items.IndexOf(GetHoyKeyName(1, 1));
                    P3_Analog_Short.SelectedIndex = P3_Analog_Short.Items.IndexOf(GetHoyKeyName(27, 1));
                    P4_Analog_Short.SelectedIndex = 0;

                    P8_Analog_Short.SelectedIndex = P8_Analog_Short.Items.IndexOf(GetHoyKeyName(2, 1));

                    P1_Analog_Long.SelectedIndex = 0;
                    P2_Analog_Long.SelectedIndex = P2_Analog_Long.Items.IndexOf(GetHoyKeyName(1, 1));
                    P3_Analog_Long.SelectedIndex = 0;
                    P4_Analog_Long.SelectedIndex = 0;

                    P8_Analog_Long.SelectedIndex = P8_Analog_Long.Items.IndexOf(GetHoyKeyName(2, 1));
                }
            }
            catch
            {
                // Whichever step failed, both branches below overwrite every one of the 36 key
                // boxes, so no box keeps a mix of uploaded and old values. The quick message box
                // is reduced to the placeholder and the preset is cleared, while Msg_List keeps
                // its contents.
                LongKeyTimer.SelectedIndex = 0;
                QuickText_Msg.Items.Clear();
                QuickText_Msg.Items.Add("미 설정");
                PreDefined_QuickText = String.Empty;
                QuickText_Msg.SelectedIndex = 0;
                // Default for model 7 and above: every box at its first entry except P5 long,
                // which gets code 3 in both groups.
                if (RadioModel >= 7)
                {
                    P1_Digital_Short.SelectedIndex = 0;
                    P2_Digital_Short.SelectedIndex = 0;
                    P3_Digital_Short.SelectedIndex = 0;
                    P4_Digital_Short.SelectedIndex = 0;
                    P5_Digital_Short.SelectedIndex = 0;
                    P6_Digital_Short.SelectedIndex = 0;
                    P7_Digital_Short.SelectedIndex = 0;
                    P8_Digital_Short.SelectedIndex = 0;
                    P9_Digital_Short.SelectedIndex = 0;

                    P1_Digital_Long.SelectedIndex = 0;
                    P2_Digital_Long.SelectedIndex = 0;
                    P3_Digital_Long.SelectedIndex = 0;
                    P4_Digital_Long.SelectedIndex = 0;
                    // Position 3 is kept by the model 7 filter, so this lookup finds an item.
                    P5_Digital_Long.SelectedIndex = P5_Digital_Long.Items.IndexOf(GetHoyKeyName(3, 0));
                    P6_Digital_Long.SelectedIndex = 0;
                    P7_Digital_Long.SelectedIndex = 0;
                    P8_Digital_Long.SelectedIndex = 0;
                    P9_Digital_Long.SelectedIndex = 0;

                    P1_Analog_Short.SelectedIndex = 0;
                    P2_Analog_Short.SelectedIndex = 0;
                    P3_Analog_Short.SelectedIndex = 0;
                    P4_Analog_Short.SelectedIndex = 0;
                    P5_Analog_Short.SelectedIndex = 0;
                    P6_Analog_Short.SelectedIndex = 0;
                    P7_Analog_Short.SelectedIndex = 0;
                    P8_Analog_Short.SelectedIndex = 0;
                    P9_Analog_Short.SelectedIndex = 0;

                    P1_Analog_Long.SelectedIndex = 0;
                    P2_Analog_Long.SelectedIndex = 0;
                    P3_Analog_Long.SelectedIndex = 0;
                    P4_Analog_Long.SelectedIndex = 0;
                    // The analog P5 long box gets the same code 3 default as the digital box.
                    P5_Analog_Long.SelectedIndex = P5_Analog_Long.Items.IndexOf(GetHoyKeyName(3, 1));
                    P6_Analog_Long.SelectedIndex = 0;
                    P7_Analog_Long.SelectedIndex = 0;
                    P8_Analog_Long.SelectedIndex = 0;
                    P9_Analog_Long.SelectedIndex = 0;
                }
                else
                {
                    // Defaults below model 7 match pd_Update_SelectModel: codes 26, 1, 27 and 2 on
                    // the fixed rows, code 3 on P5 long and the first entry elsewhere. In this
                    // path, P5, P6, P7 and P9 short and P6, P7 and P9 long also fall back to their
                    // first entry instead of keeping uploaded values.
                    P1_Digital_Short.SelectedIndex = P1_Digital_Short.Items.IndexOf(GetHoyKeyName(26, 0));
                    P2_Digital_Short.SelectedIndex = P2_Digital_Short.Items.IndexOf(GetHoyKeyName(1, 0));
                    P3_Digital_Short.SelectedIndex = P3_Digital_Short.Items.IndexOf(GetHoyKeyName(27, 0));
                    P4_Digital_Short.SelectedIndex = 0;
                    P5_Digital_Short.SelectedIndex = 0;
                    P6_Digital_Short.SelectedIndex = 0;
                    P7_Digital_Short.SelectedIndex = 0;
                    P8_Digital_Short.SelectedIndex = P8_Digital_Short.Items.IndexOf(GetHoyKeyName(2, 0));
                    P9_Digital_Short.SelectedIndex = 0;

                    P1_Digital_Long.SelectedIndex = 0;
                    P2_Digital_Long.SelectedIndex = P2_Digital_Long.Items.IndexOf(GetHoyKeyName(1, 0));
                    P3_Digital_Long.SelectedIndex = 0;
                    P4_Digital_Long.SelectedIndex = 0;
                    P5_Digital_Long.SelectedIndex = P5_Digital_Long.Items.IndexOf(GetHoyKeyName(3, 0));
                    P6_Digital_Long.SelectedIndex = 0;
                    P7_Digital_Long.SelectedIndex = 0;
                    P8_Digital_Long.SelectedIndex = P8_Digital_Long.Items.IndexOf(GetHoyKeyName(2, 0));
                    P9_Digital_Long.SelectedIndex = 0;

                    P1_Analog_Short.SelectedIndex = P1_Analog_Short.Items.IndexOf(GetHoyKeyName(26, 1));
                    P2_Analog_Short.SelectedIndex = P2_Analog_Short.Items.IndexOf(GetHoyKeyName(1, 1));
                    P3_Analog_Short.SelectedIndex = P3_Analog_Short.Items.IndexOf(GetHoyKeyName(27, 1));
                    P4_Analog_Short.SelectedIndex = 0;
                    P5_Analog_Short.SelectedIndex = 0;
                    P6_Analog_Short.SelectedIndex = 0;
                    P7_Analog_Short.SelectedIndex = 0;
                    P8_Analog_Short.SelectedIndex = P8_Analog_Short.Items.IndexOf(GetHoyKeyName(2, 1));
                    P9_Analog_Short.SelectedIndex = 0;

                    P1_Analog_Long.SelectedIndex = 0;
                    P2_Analog_Long.SelectedIndex = P2_Analog_Long.Items.IndexOf(GetHoyKeyName(1, 1));
                    P3_Analog_Long.SelectedIndex = 0;
                    P4_Analog_Long.SelectedIndex = 0;
                    P5_Analog_Long.SelectedIndex = P5_Analog_Long.Items.IndexOf(GetHoyKeyName(3, 1));
                    P6_Analog_Long.SelectedIndex = 0;
                    P7_Analog_Long.SelectedIndex = 0;
                    P8_Analog_Long.SelectedIndex = P8_Analog_Long.Items.IndexOf(GetHoyKeyName(2, 1));
                    P9_Analog_Long.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Loads settings the same way as pd_UpLoad_ButtonReEntry, but reuses the Msg_List and
        /// PreDefined_QuickText already held. These were set by UpdateMessageList, UpdateQuickText
        /// or an earlier re-entry call. Msg_List is not cleared here, and the catch resets the
        /// boxes to the same defaults.
        /// </summary>
        public void pd_UpLoad_Button(stButton upload)
        {
            bool findSelect = false;
            // Armed again so that rebuilding the quick message box below is not reported to the
            // main window as a user choice.
            isFirst = true;
            try
            {
                //버튼설정

                if (upload.LongKeyTime > 0)
                    LongKeyTimer.SelectedIndex = upload.LongKeyTime - 1;
                else
                    LongKeyTimer.SelectedIndex = 0;

                // The box is rebuilt from Msg_List on each call, so messages changed since the
                // last call appear here.
                QuickText_Msg.Items.Clear();
                QuickText_Msg.Items.Add("미 설정");
                // Same ten-slot loop as UpdateMessageList. A Msg_List shorter than ten entries
                // throws here, and the catch resets every box.
                for (int loop = 0; loop < 10; loop++)
                {
                    if (Msg_List[loop] != String.Empty)
                        QuickText_Msg.Items.Add(Msg_List[loop]);                    
                }
                // The preset is matched against the rebuilt entries, so a preset whose message was
                // removed falls back to the placeholder.
                if (PreDefined_QuickText == String.Empty || PreDefined_QuickText == "None")
                    QuickText_Msg.SelectedIndex = 0;
                else
                {
                   
                    for (int index = 0; index < QuickText_Msg.Items.Count; index++)
                    {
                        if (QuickText_Msg.Items[index].ToString() == PreDefined_QuickText)
                        {
                            QuickText_Msg.SelectedIndex = index;
                            findSelect = true;
                            break;
                        }
                    }
                    if (!findSelect)
                        QuickText_Msg.SelectedIndex = 0;
                }

                // Same split by model as in the re-entry path: P5 and P6 come from upload, and
                // every other box takes its first entry.
                if (RadioModel >= 7)
                {
                    
                    // For these models, only the P5 and P6 rows take uploaded codes.
                    P5_Digital_Short.SelectedIndex = P5_Digital_Short.Items.IndexOf(GetHoyKeyName(upload.dP5_Short, 0));
                    P6_Digital_Short.SelectedIndex = P6_Digital_Short.Items.IndexOf(GetHoyKeyName(upload.dP6_Short, 0));
                    P5_Digital_Long.SelectedIndex = P5_Digital_Long.Items.IndexOf(GetHoyKeyName(upload.dP5_Long, 0));
                    P6_Digital_Long.SelectedIndex = P6_Digital_Long.Items.IndexOf(GetHoyKeyName(upload.dP6_Long, 0));

                    P5_Analog_Short.SelectedIndex = P5_Analog_Short.Items.IndexOf(GetHoyKeyName(upload.aP5_Short, 1));
                    P6_Analog_Short.SelectedIndex = P6_Analog_Short.Items.IndexOf(GetHoyKeyName(upload.aP6_Short, 1));
                    P5_Analog_Long.SelectedIndex = P5_Analog_Long.Items.IndexOf(GetHoyKeyName(upload.aP5_Long, 1));
                    P6_Analog_Long.SelectedIndex = P6_Analog_Long.Items.IndexOf(GetHoyKeyName(upload.aP6_Long, 1));

                    P1_Digital_Short.SelectedIndex = 0;
                    P2_Digital_Short.SelectedIndex = 0;
                    P3_Digital_Short.SelectedIndex = 0;
                    P4_Digital_Short.SelectedIndex = 0;
                    P7_Digital_Short.SelectedIndex = 0;
                    P8_Digital_Short.SelectedIndex = 0;
                    P9_Digital_Short.SelectedIndex = 0;

                    P1_Digital_Long.SelectedIndex = 0;
                    P2_Digital_Long.SelectedIndex = 0;
                    P3_Digital_Long.SelectedIndex = 0;
                    P4_Digital_Long.SelectedIndex = 0;
                    P7_Digital_Long.SelectedIndex = 0;
                    P8_Digital_Long.SelectedIndex = 0;
                    P9_Digital_Long.SelectedIndex = 0;

                    P1_Analog_Short.SelectedIndex = 0;
                    P2_Analog_Short.SelectedIndex = 0;
                    P3_Analog_Short.SelectedIndex = 0;
                    P4_Analog_Short.SelectedIndex = 0;
                    P7_Analog_Short.SelectedIndex = 0;
                    P8_Analog_Short.SelectedIndex = 0;
                    P9_Analog_Short.SelectedIndex = 0;

                    P1_Analog_Long.SelectedIndex = 0;
                    P2_Analog_Long.SelectedIndex = 0;
                    P3_Analog_Long.SelectedIndex = 0;
                    P4_Analog_Long.SelectedIndex = 0;
                    P7_Analog_Long.SelectedIndex = 0;
                    P8_Analog_Long.SelectedIndex = 0;
                    P9_Analog_Long.SelectedIndex = 0;
                }
                else
                {                    

                    // Uploaded codes are loaded for all rows first; the fixed rows are overwritten
                    // below.
                    P1_Digital_Short.SelectedIndex = P1_Digital_Short.Items.IndexOf(GetHoyKeyName(upload.dP1_Short, 0));
                    P2_Digital_Short.SelectedIndex = P2_Digital_Short.Items.IndexOf(GetHoyKeyName(upload.dP2_Short, 0));
                    P3_Digital_Short.SelectedIndex = P3_Digital_Short.Items.IndexOf(GetHoyKeyName(upload.dP3_Short, 0));
                    P4_Digital_Short.SelectedIndex = P4_Digital_Short.Items.IndexOf(GetHoyKeyName(upload.dP4_Short, 0));
                    P5_Digital_Short.SelectedIndex = P5_Digital_Short.Items.IndexOf(GetHoyKeyName(upload.dP5_Short, 0));
                    P6_Digital_Short.SelectedIndex = P6_Digital_Short.Items.IndexOf(GetHoyKeyName(upload.dP6_Short, 0));
                    P7_Digital_Short.SelectedIndex = P7_Digital_Short.Items.IndexOf(GetHoyKeyName(upload.dP7_Short, 0));
                    P8_Digital_Short.SelectedIndex = P8_Digital_Short.Items.IndexOf(GetHoyKeyName(upload.dP8_Short, 0));
                    P9_Digital_Short.SelectedIndex = P9_Digital_Short.Items.IndexOf(GetHoyKeyName(upload.dP9_Short, 0));

                    P1_Digital_Long.SelectedIndex = P1_Digital_Long.Items.IndexOf(GetHoyKeyName(upload.dP1_Long, 0));
                    P2_Digital_Long.SelectedIndex = P2_Digital_Long.Items.IndexOf(GetHoyKeyName(upload.dP2_Long, 0));
                    P3_Digital_Long.SelectedIndex = P3_Digital_Long.Items.IndexOf(GetHoyKeyName(upload.dP3_Long, 0));
                    P4_Digital_Long.SelectedIndex = P4_Digital_Long.Items.IndexOf(GetHoyKeyName(upload.dP4_Long, 0));
                    P5_Digital_Long.SelectedIndex = P5_Digital_Long.Items.IndexOf(GetHoyKeyName(upload.dP5_Long, 0));
                    P6_Digital_Long.SelectedIndex = P6_Digital_Long.Items.IndexOf(GetHoyKeyName(upload.dP6_Long, 0));
                    P7_Digital_Long.SelectedIndex = P7_Digital_Long.Items.IndexOf(GetHoyKeyName(upload.dP7_Long, 0));
                    P8_Digital_Long.SelectedIndex = P8_Digital_Long.Items.IndexOf(GetHoyKeyName(upload.dP8_Long, 0));
                    P9_Digital_Long.SelectedIndex = P9_Digital_Long.Items.IndexOf(GetHoyKeyName(upload.dP9_Long, 0));

                    P1_Analog_Short.SelectedIndex = P1_Analog_Short.Items.IndexOf(GetHoyKeyName(upload.aP1_Short, 1));
                    P2_Analog_Short.SelectedIndex = P2_Analog_Short.Items.IndexOf(GetHoyKeyName(upload.aP2_Short, 1));
                    P3_Analog_Short.SelectedIndex = P3_Analog_Short.Items.IndexOf(GetHoyKeyName(upload.aP3_Short, 1));
                    P4_Analog_Short.SelectedIndex = P4_Analog_Short.Items.IndexOf(GetHoyKeyName(upload.aP4_Short, 1));
                    P5_Analog_Short.SelectedIndex = P5_Analog_Short.Items.IndexOf(GetHoyKeyName(upload.aP5_Short, 1));
                    P6_Analog_Short.SelectedIndex = P6_Analog_Short.Items.IndexOf(GetHoyKeyName(upload.aP6_Short, 1));
                    P7_Analog_Short.SelectedIndex = P7_Analog_Short.Items.IndexOf(GetHoyKeyName(upload.aP7_Short, 1));
                    P8_Analog_Short.SelectedIndex = P8_Analog_Short.Items.IndexOf(GetHoyKeyName(upload.aP8_Short, 1));
                    P9_Analog_Short.SelectedIndex = P9_Analog_Short.Items.IndexOf(GetHoyKeyName(upload.aP9_Short, 1));

                    P1_Analog_Long.SelectedIndex = P1_Analog_Long.Items.IndexOf(GetHoyKeyName(upload.aP1_Long, 1));
                    P2_Analog_Long.SelectedIndex = P2_Analog_Long.Items.IndexOf(GetHoyKeyName(upload.aP2_Long, 1));
                    P3_Analog_Long.SelectedIndex = P3_Analog_Long.Items.IndexOf(GetHoyKeyName(upload.aP3_Long, 1));
                    P4_Analog_Long.SelectedIndex = P4_Analog_Long.Items.IndexOf(GetHoyKeyName(upload.aP4_Long, 1));
                    P5_Analog_Long.SelectedIndex = P5_Analog_Long.Items.IndexOf(GetHoyKeyName(upload.aP5_Long, 1));
                    P6_Analog_Long.SelectedIndex = P6_Analog_Long.Items.IndexOf(GetHoyKeyName(upload.aP6_Long, 1));
                    P7_Analog_Long.SelectedIndex = P7_Analog_Long.Items.IndexOf(GetHoyKeyName(upload.aP7_Long, 1));
                    P8_Analog_Long.SelectedIndex = P8_Analog_Long.Items.IndexOf(GetHoyKeyName(upload.aP8_Long, 1));
                    P9_Analog_Long.SelectedIndex = P9_Analog_Long.Items.IndexOf(GetHoyKeyName(upload.aP9_Long, 1));

                    // Fixed values for the disabled rows, identical to those in
                    // pd_UpLoad_ButtonReEntry and to the defaults in pd_Update_SelectModel.
                    P1_Digital_Short.SelectedIndex = P1_Digital_Short.Items.IndexOf(GetHoyKeyName(26, 0));
                    P2_Digital_Short.SelectedIndex = P2_Digital_Short.Items.IndexOf(GetHoyKeyName(1, 0));
                    P3_Digital_Short.SelectedIndex = P3_Digital_Short.Items.IndexOf(GetHoyKeyName(27, 0));
                    P4_Digital_Short.SelectedIndex = 0;

                    P8_Digital_Short.SelectedIndex = P8_Digital_Short.Items.IndexOf(GetHoyKeyName(2, 0));

                    P1_Digital_Long.SelectedIndex = 0;
                    P2_Digital_Long.SelectedIndex = P2_Digital_Long.Items.IndexOf(GetHoyKeyName(1, 0));
                    P3_Digital_Long.SelectedIndex = 0;
                    P4_Digital_Long.SelectedIndex = 0;

                    P8_Digital_Long.SelectedIndex = P8_Digital_Long.Items.IndexOf(GetHoyKeyName(2, 0));

                    P1_Analog_Short.SelectedIndex = P1_Analog_Short.Items.IndexOf(GetHoyKeyName(26, 1));
                    P2_Analog_Short.SelectedIndex = P2_Analog_Short.Items.IndexOf(GetHoyKeyName(1, 1));
                    P3_Analog_Short.SelectedIndex = P3_Analog_Short.Items.IndexOf(GetHoyKeyName(27, 1));
                    P4_Analog_Short.SelectedIndex = 0;

                    P8_Analog_Short.SelectedIndex = P8_Analog_Short.Items.IndexOf(GetHoyKeyName(2, 1));

                    P1_Analog_Long.SelectedIndex = 0;
                    P2_Analog_Long.SelectedIndex = P2_Analog_Long.Items.IndexOf(GetHoyKeyName(1, 1));
                    P3_Analog_Long.SelectedIndex = 0;
                    P4_Analog_Long.SelectedIndex = 0;

                    P8_Analog_Long.SelectedIndex = P8_Analog_Long.Items.IndexOf(GetHoyKeyName(2, 1));
                }
            }
            catch
            {
                // Same failure path as in pd_UpLoad_ButtonReEntry. Because the preset text is
                // cleared, a later pd_UpLoad_Button call selects the placeholder until
                // UpdateQuickText sets a text again.
                LongKeyTimer.SelectedIndex = 0;
                QuickText_Msg.Items.Clear();
                QuickText_Msg.Items.Add("미 설정");
                PreDefined_QuickText = String.Empty;
                QuickText_Msg.SelectedIndex = 0;
                if (RadioModel >= 7)
                {
                    P1_Digital_Short.SelectedIndex = 0;
                    P2_Digital_Short.SelectedIndex = 0;
                    P3_Digital_Short.SelectedIndex = 0;
                    P4_Digital_Short.SelectedIndex = 0;
                    P5_Digital_Short.SelectedIndex = 0;
                    P6_Digital_Short.SelectedIndex = 0;
                    P7_Digital_Short.SelectedIndex = 0;
                    P8_Digital_Short.SelectedIndex = 0;
                    P9_Digital_Short.SelectedIndex = 0;

                    P1_Digital_Long.SelectedIndex = 0;
                    P2_Digital_Long.SelectedIndex = 0;
                    P3_Digital_Long.SelectedIndex = 0;
                    P4_Digital_Long.SelectedIndex = 0;
                    // Same model 7 default for P5 long as in pd_Update_SelectModel.
                    P5_Digital_Long.SelectedIndex = P5_Digital_Long.Items.IndexOf(GetHoyKeyName(3, 0));
                    P6_Digital_Long.SelectedIndex = 0;
                    P7_Digital_Long.SelectedIndex = 0;
                    P8_Digital_Long.SelectedIndex = 0;
                    P9_Digital_Long.SelectedIndex = 0;

                    P1_Analog_Short.SelectedIndex = 0;
                    P2_Analog_Short.SelectedIndex = 0;
                    P3_Analog_Short.SelectedIndex = 0;
                    P4_Analog_Short.SelectedIndex = 0;
                    P5_Analog_Short.SelectedIndex = 0;
                    P6_Analog_Short.SelectedIndex = 0;
                    P7_Analog_Short.SelectedIndex = 0;
                    P8_Analog_Short.SelectedIndex = 0;
                    P9_Analog_Short.SelectedIndex = 0;

                    P1_Analog_Long.SelectedIndex = 0;
                    P2_Analog_Long.SelectedIndex = 0;
                    P3_Analog_Long.SelectedIndex = 0;
                    P4_Analog_Long.SelectedIndex = 0;
                    P5_Analog_Long.SelectedIndex = P5_Analog_Long.Items.IndexOf(GetHoyKeyName(3, 1));
                    P6_Analog_Long.SelectedIndex = 0;
                    P7_Analog_Long.SelectedIndex = 0;
                    P8_Analog_Long.SelectedIndex = 0;
                    P9_Analog_Long.SelectedIndex = 0;
                }
                else
                {
                    P1_Digital_Short.SelectedIndex = P1_Digital_Short.Items.IndexOf(GetHoyKeyName(26, 0));
                    P2_Digital_Short.SelectedIndex = P2_Digital_Short.Items.IndexOf(GetHoyKeyName(1, 0));
                    P3_Digital_Short.SelectedIndex = P3_Digital_Short.Items.IndexOf(GetHoyKeyName(27, 0));
                    P4_Digital_Short.SelectedIndex = 0;
                    P5_Digital_Short.SelectedIndex = 0;
                    P6_Digital_Short.SelectedIndex = 0;
                    P7_Digital_Short.SelectedIndex = 0;
                    P8_Digital_Short.SelectedIndex = P8_Digital_Short.Items.IndexOf(GetHoyKeyName(2, 0));
                    P9_Digital_Short.SelectedIndex = 0;

                    P1_Digital_Long.SelectedIndex = 0;
                    P2_Digital_Long.SelectedIndex = P2_Digital_Long.Items.IndexOf(GetHoyKeyName(1, 0));
                    P3_Digital_Long.SelectedIndex = 0;
                    P4_Digital_Long.SelectedIndex = 0;
                    P5_Digital_Long.SelectedIndex = P5_Digital_Long.Items.IndexOf(GetHoyKeyName(3, 0));
                    P6_Digital_Long.SelectedIndex = 0;
                    P7_Digital_Long.SelectedIndex = 0;
                    P8_Digital_Long.SelectedIndex = P8_Digital_Long.Items.IndexOf(GetHoyKeyName(2, 0));
                    P9_Digital_Long.SelectedIndex = 0;

                    P1_Analog_Short.SelectedIndex = P1_Analog_Short.Items.IndexOf(GetHoyKeyName(26, 1));
                    P2_Analog_Short.SelectedIndex = P2_Analog_Short.Items.IndexOf(GetHoyKeyName(1, 1));
                    P3_Analog_Short.SelectedIndex = P3_Analog_Short.Items.IndexOf(GetHoyKeyName(27, 1));
                    P4_Analog_Short.SelectedIndex = 0;
                    P5_Analog_Short.SelectedIndex = 0;
                    P6_Analog_Short.SelectedIndex = 0;
                    P7_Analog_Short.SelectedIndex = 0;
                    P8_Analog_Short.SelectedIndex = P8_Analog_Short.Items.IndexOf(GetHoyKeyName(2, 1));
                    P9_Analog_Short.SelectedIndex = 0;

                    P1_Analog_Long.SelectedIndex = 0;
                    P2_Analog_Long.SelectedIndex = P2_Analog_Long.Items.IndexOf(GetHoyKeyName(1, 1));
                    P3_Analog_Long.SelectedIndex = 0;
                    P4_Analog_Long.SelectedIndex = 0;
                    P5_Analog_Long.SelectedIndex = P5_Analog_Long.Items.IndexOf(GetHoyKeyName(3, 1));
                    P6_Analog_Long.SelectedIndex = 0;
                    P7_Analog_Long.SelectedIndex = 0;
                    P8_Analog_Long.SelectedIndex = P8_Analog_Long.Items.IndexOf(GetHoyKeyName(2, 1));
                    P9_Analog_Long.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Reads the form back into the settings record. The long-press box index plus one becomes
        /// LongKeyTime. GetHotKeyIndex turns each key box's displayed title back into its code,
        /// with type 0 for digital and 1 for analog. All 36 fields are written, including those of
        /// hidden, disabled or unused rows.
        /// </summary>
        public stButton pd_DownLoad_Button()
        {
            // Index 0 to 4 maps to 1 to 5; for example, the entry "2" at index 1 gives 2. With no
            // selection, the index is -1 and the result is 0.
            download.LongKeyTime = Convert.ToByte(LongKeyTimer.SelectedIndex + 1);
            
            // A combo left at index -1 by an unmatched IndexOf during upload is set to its first
            // entry, so that no SelectedItem is null. A name found in no dictionary is written as
            // code 0.
            GeneralButton.SelectFirstWhereEmpty(groupBox2, groupBox3);
            // Title to code. For example, if the box shows the title stored under code 26,
            // GetHotKeyIndex searches the current model's digital dictionary and returns the first
            // key with that title, which is 26 when the title occurs once.
            download.dP1_Short = Convert.ToByte(GetHotKeyIndex(P1_Digital_Short.SelectedItem.ToString(), 0));
            download.dP2_Short = Convert.ToByte(GetHotKeyIndex(P2_Digital_Short.SelectedItem.ToString(), 0));
            download.dP3_Short = Convert.ToByte(GetHotKeyIndex(P3_Digital_Short.SelectedItem.ToString(), 0));
            download.dP4_Short = Convert.ToByte(GetHotKeyIndex(P4_Digital_Short.SelectedItem.ToString(), 0));
            download.dP5_Short = Convert.ToByte(GetHotKeyIndex(P5_Digital_Short.SelectedItem.ToString(), 0));
            download.dP6_Short = Convert.ToByte(GetHotKeyIndex(P6_Digital_Short.SelectedItem.ToString(), 0));
            download.dP7_Short = Convert.ToByte(GetHotKeyIndex(P7_Digital_Short.SelectedItem.ToString(), 0));
            download.dP8_Short = Convert.ToByte(GetHotKeyIndex(P8_Digital_Short.SelectedItem.ToString(), 0));
            download.dP9_Short = Convert.ToByte(GetHotKeyIndex(P9_Digital_Short.SelectedItem.ToString(), 0));

            // Long boxes map back the same way; a row's short and long fields are separate codes.
            download.dP1_Long = Convert.ToByte(GetHotKeyIndex(P1_Digital_Long.SelectedItem.ToString(), 0));
            download.dP2_Long = Convert.ToByte(GetHotKeyIndex(P2_Digital_Long.SelectedItem.ToString(), 0));
            download.dP3_Long = Convert.ToByte(GetHotKeyIndex(P3_Digital_Long.SelectedItem.ToString(), 0));
            download.dP4_Long = Convert.ToByte(GetHotKeyIndex(P4_Digital_Long.SelectedItem.ToString(), 0));
            download.dP5_Long = Convert.ToByte(GetHotKeyIndex(P5_Digital_Long.SelectedItem.ToString(), 0));
            download.dP6_Long = Convert.ToByte(GetHotKeyIndex(P6_Digital_Long.SelectedItem.ToString(), 0));
            download.dP7_Long = Convert.ToByte(GetHotKeyIndex(P7_Digital_Long.SelectedItem.ToString(), 0));
            download.dP8_Long = Convert.ToByte(GetHotKeyIndex(P8_Digital_Long.SelectedItem.ToString(), 0));
            download.dP9_Long = Convert.ToByte(GetHotKeyIndex(P9_Digital_Long.SelectedItem.ToString(), 0));

            // Type 1 selects the analog dictionary for the lookup, the same type used when these
            // boxes were filled.
            download.aP1_Short = Convert.ToByte(GetHotKeyIndex(P1_Analog_Short.SelectedItem.ToString(), 1));
            download.aP2_Short = Convert.ToByte(GetHotKeyIndex(P2_Analog_Short.SelectedItem.ToString(), 1));
            download.aP3_Short = Convert.ToByte(GetHotKeyIndex(P3_Analog_Short.SelectedItem.ToString(), 1));
            download.aP4_Short = Convert.ToByte(GetHotKeyIndex(P4_Analog_Short.SelectedItem.ToString(), 1));
            download.aP5_Short = Convert.ToByte(GetHotKeyIndex(P5_Analog_Short.SelectedItem.ToString(), 1));
            download.aP6_Short = Convert.ToByte(GetHotKeyIndex(P6_Analog_Short.SelectedItem.ToString(), 1));
            download.aP7_Short = Convert.ToByte(GetHotKeyIndex(P7_Analog_Short.SelectedItem.ToString(), 1));
            download.aP8_Short = Convert.ToByte(GetHotKeyIndex(P8_Analog_Short.SelectedItem.ToString(), 1));
            download.aP9_Short = Convert.ToByte(GetHotKeyIndex(P9_Analog_Short.SelectedItem.ToString(), 1));

            download.aP1_Long = Convert.ToByte(GetHotKeyIndex(P1_Analog_Long.SelectedItem.ToString(), 1));
            download.aP2_Long = Convert.ToByte(GetHotKeyIndex(P2_Analog_Long.SelectedItem.ToString(), 1));
            download.aP3_Long = Convert.ToByte(GetHotKeyIndex(P3_Analog_Long.SelectedItem.ToString(), 1));
            download.aP4_Long = Convert.ToByte(GetHotKeyIndex(P4_Analog_Long.SelectedItem.ToString(), 1));
            download.aP5_Long = Convert.ToByte(GetHotKeyIndex(P5_Analog_Long.SelectedItem.ToString(), 1));
            download.aP6_Long = Convert.ToByte(GetHotKeyIndex(P6_Analog_Long.SelectedItem.ToString(), 1));
            download.aP7_Long = Convert.ToByte(GetHotKeyIndex(P7_Analog_Long.SelectedItem.ToString(), 1));
            download.aP8_Long = Convert.ToByte(GetHotKeyIndex(P8_Analog_Long.SelectedItem.ToString(), 1));
            download.aP9_Long = Convert.ToByte(GetHotKeyIndex(P9_Analog_Long.SelectedItem.ToString(), 1));
                       
            return download;
        }



        /// <summary>
        /// Forwards a change of the quick message to the main window with the same arguments the
        /// close handler uses. The first call after isFirst is set only clears the flag and sends
        /// nothing. The constructor and the upload methods set the flag just before they change the
        /// selection themselves.
        /// </summary>
        private void QuickText_Changed(object sender, EventArgs e)
        {
            if(isFirst)
            {
                isFirst = false;
                return;
            }
            MDIGarbeTia_KR.MainInstance.ChildMsghandller(QuickText_Msg.SelectedItem.ToString(), 1, 8, 0, 0);
        }
        /// <summary>
        /// 선택한 모델에 맞게 끔 키 항목을 등록합니다
        /// </summary>
        public void pd_Update_SelectModel(sbyte model)
        {
            // Counts list positions, not added items, so every path must increment it, including
            // each skip; this keeps it equal to the hotkeyMenu position of data.
            int loop = 0;
            // Must be set before GetHotKeyMenus, which picks its dictionary from RadioModel.
            // Assigning it later would fill the boxes with the previous model's titles.
            RadioModel = model;

            // Clearing first keeps a repeated call, such as the second call in the constructor,
            // from adding every title twice.
            KeyItemClear();
            // Models 7 and above keep 13 of the 32 digital positions (codes 0, 3, 7, 9, 10, 12 to
            // 15, 17, 29, 35 and 40). They also keep 13 analog positions (codes 0, 3, 7, 9, 12 to
            // 15, 17, 23, 24, 29 and 35).
            if (RadioModel >= 7)
            {
                foreach (string data in GetHotKeyMenus(0))
                {
                    // Positions listed here are dropped from every digital box. Positions below 30
                    // equal their codes, so, for example, position 8 drops code 8.
                    if (loop == 1 ||
                        loop == 2 ||
                        loop == 4 ||
                        loop == 5 ||
                        loop == 6 ||
                        loop == 8 ||
                        loop == 11 ||
                        loop == 16 ||
                        loop == 18 ||
                        loop == 19 ||
                        loop == 20 ||
                        loop == 21 ||
                        loop == 22 ||
                        loop == 23 ||
                        loop == 24 ||
                        loop == 25 ||
                        loop == 26 ||
                        loop == 27 ||
                        loop == 28)
                    {
                        // Incrementing before continue keeps loop in step with the list; without
                        // it, every later title would be tested against the wrong position.
                        loop++;
                        continue;
                    }
                    // The same title goes to all 18 digital boxes, so every row's short and long
                    // boxes share one item order.
                    P1_Digital_Short.Items.Add(data);
                    P2_Digital_Short.Items.Add(data);
                    P3_Digital_Short.Items.Add(data);
                    P4_Digital_Short.Items.Add(data);
                    P5_Digital_Short.Items.Add(data);
                    P6_Digital_Short.Items.Add(data);
                    P7_Digital_Short.Items.Add(data);
                    P8_Digital_Short.Items.Add(data);
                    P9_Digital_Short.Items.Add(data);

                    P1_Digital_Long.Items.Add(data);
                    P2_Digital_Long.Items.Add(data);
                    P3_Digital_Long.Items.Add(data);
                    P4_Digital_Long.Items.Add(data);
                    P5_Digital_Long.Items.Add(data);
                    P6_Digital_Long.Items.Add(data);
                    P7_Digital_Long.Items.Add(data);
                    P8_Digital_Long.Items.Add(data);
                    P9_Digital_Long.Items.Add(data);
                    loop++;
                }
                // Reset so the analog pass counts positions from 0 again.
                loop = 0;
                foreach (string data in GetHotKeyMenus(1))
                {
                    // This list differs from the digital one in three places. Position 31 (code
                    // 40) is dropped here but kept in the digital boxes, and position 10 is
                    // dropped here but kept there. Positions 23 and 24 are kept here but dropped
                    // there.
                    if (loop == 1 ||
                        loop == 2 ||
                        loop == 4 ||
                        loop == 5 ||
                        loop == 6 ||
                        loop == 8 ||
                        loop == 10 ||
                        loop == 11 ||
                        loop == 16 ||
                        loop == 18 ||
                        loop == 19 ||
                        loop == 20 ||
                        loop == 21 ||
                        loop == 22 ||
                        loop == 25 ||
                        loop == 26 ||
                        loop == 27 ||
                        loop == 28 ||
                        loop == 31)
                    {
                        loop++;
                        continue;
                    }

                    // The analog titles go to all 18 analog boxes in the same order.
                    P1_Analog_Short.Items.Add(data);
                    P2_Analog_Short.Items.Add(data);
                    P3_Analog_Short.Items.Add(data);
                    P4_Analog_Short.Items.Add(data);
                    P5_Analog_Short.Items.Add(data);
                    P6_Analog_Short.Items.Add(data);
                    P7_Analog_Short.Items.Add(data);
                    P8_Analog_Short.Items.Add(data);
                    P9_Analog_Short.Items.Add(data);

                    P1_Analog_Long.Items.Add(data);
                    P2_Analog_Long.Items.Add(data);
                    P3_Analog_Long.Items.Add(data);
                    P4_Analog_Long.Items.Add(data);
                    P5_Analog_Long.Items.Add(data);
                    P6_Analog_Long.Items.Add(data);
                    P7_Analog_Long.Items.Add(data);
                    P8_Analog_Long.Items.Add(data);
                    P9_Analog_Long.Items.Add(data);   
                    loop++;
                }

                // Defaults for model 7 and above: the first entry in every box except P5 long.
                P1_Digital_Short.SelectedIndex = 0;
                P2_Digital_Short.SelectedIndex = 0;
                P3_Digital_Short.SelectedIndex = 0;
                P4_Digital_Short.SelectedIndex = 0;
                P5_Digital_Short.SelectedIndex = 0;
                P6_Digital_Short.SelectedIndex = 0;
                P7_Digital_Short.SelectedIndex = 0;
                P8_Digital_Short.SelectedIndex = 0;
                P9_Digital_Short.SelectedIndex = 0;

                P1_Digital_Long.SelectedIndex = 0;
                P2_Digital_Long.SelectedIndex = 0;
                P3_Digital_Long.SelectedIndex = 0;
                P4_Digital_Long.SelectedIndex = 0;
                // On models 7 and above, code 3 must be among the kept positions. If a skip list
                // change removes position 3, IndexOf returns -1, and pd_DownLoad_Button later sets
                // the box to its first entry.
                P5_Digital_Long.SelectedIndex = P5_Digital_Long.Items.IndexOf(GetHoyKeyName(3, 0));
                P6_Digital_Long.SelectedIndex = 0;
                P7_Digital_Long.SelectedIndex = 0;
                P8_Digital_Long.SelectedIndex = 0;
                P9_Digital_Long.SelectedIndex = 0;

                P1_Analog_Short.SelectedIndex = 0;
                P2_Analog_Short.SelectedIndex = 0;
                P3_Analog_Short.SelectedIndex = 0;
                P4_Analog_Short.SelectedIndex = 0;
                P5_Analog_Short.SelectedIndex = 0;
                P6_Analog_Short.SelectedIndex = 0;
                P7_Analog_Short.SelectedIndex = 0;
                P8_Analog_Short.SelectedIndex = 0;
                P9_Analog_Short.SelectedIndex = 0;

                P1_Analog_Long.SelectedIndex = 0;
                P2_Analog_Long.SelectedIndex = 0;
                P3_Analog_Long.SelectedIndex = 0;
                P4_Analog_Long.SelectedIndex = 0;
                // The analog P5 long box gets the same default, since the analog filter also keeps
                // position 3.
                P5_Analog_Long.SelectedIndex = P5_Analog_Long.Items.IndexOf(GetHoyKeyName(3, 1));
                P6_Analog_Long.SelectedIndex = 0;
                P7_Analog_Long.SelectedIndex = 0;
                P8_Analog_Long.SelectedIndex = 0;
                P9_Analog_Long.SelectedIndex = 0;
                // The picture beside the groups follows the branch: UDR_S here, UDR for lower
                // models.
                pictureBox1.Image = GarbeTia.Properties.Resources.UDR_S;
            }
            else
            {
                // Below model 7, the digital list always drops positions 11, 23, 24 and 25, and
                // also drops position 8 unless the model is 2. Model 2 therefore shows 28 digital
                // titles, and other lower models show 27.
                loop = 0;
                foreach (string data in GetHotKeyMenus(0))
                {
                    if (loop == 11 ||
                        loop == 23 ||
                        loop == 24 ||
                        loop == 25)
                    {
                        loop++;
                        continue;
                    }
                    if (RadioModel == 2)
                    {
                        P1_Digital_Short.Items.Add(data);
                        P2_Digital_Short.Items.Add(data);
                        P3_Digital_Short.Items.Add(data);
                        P4_Digital_Short.Items.Add(data);
                        P5_Digital_Short.Items.Add(data);
                        P6_Digital_Short.Items.Add(data);
                        P7_Digital_Short.Items.Add(data);
                        P8_Digital_Short.Items.Add(data);
                        P9_Digital_Short.Items.Add(data);

                        P1_Digital_Long.Items.Add(data);
                        P2_Digital_Long.Items.Add(data);
                        P3_Digital_Long.Items.Add(data);
                        P4_Digital_Long.Items.Add(data);
                        P5_Digital_Long.Items.Add(data);
                        P6_Digital_Long.Items.Add(data);
                        P7_Digital_Long.Items.Add(data);
                        P8_Digital_Long.Items.Add(data);
                        P9_Digital_Long.Items.Add(data);
                    }
                    else
                    {
                        // This second skip check also advances loop before continue, for the same
                        // reason as in the first check.
                        if (loop == 8)
                        {
                            loop++;
                            continue;
                        }

                        P1_Digital_Short.Items.Add(data);
                        P2_Digital_Short.Items.Add(data);
                        P3_Digital_Short.Items.Add(data);
                        P4_Digital_Short.Items.Add(data);
                        P5_Digital_Short.Items.Add(data);
                        P6_Digital_Short.Items.Add(data);
                        P7_Digital_Short.Items.Add(data);
                        P8_Digital_Short.Items.Add(data);
                        P9_Digital_Short.Items.Add(data);

                        P1_Digital_Long.Items.Add(data);
                        P2_Digital_Long.Items.Add(data);
                        P3_Digital_Long.Items.Add(data);
                        P4_Digital_Long.Items.Add(data);
                        P5_Digital_Long.Items.Add(data);
                        P6_Digital_Long.Items.Add(data);
                        P7_Digital_Long.Items.Add(data);
                        P8_Digital_Long.Items.Add(data);
                        P9_Digital_Long.Items.Add(data);
                    }
                    loop++;
                }
                // Below model 7, the analog list always drops positions 10, 11, 16 to 22, 25 and
                // 31, leaving 21. Model 2 also drops 14, and models 5 and 6 also drop 8, which
                // leaves 20 each. Models 4 and below other than 2 drop both 8 and 14, which leaves
                // 19.
                loop = 0;
                foreach (string data in GetHotKeyMenus(1))
                {
                    if (loop == 10 ||
                        loop == 11 ||
                        loop == 16 ||
                        loop == 17 ||
                        loop == 18 ||
                        loop == 19 ||
                        loop == 20 ||
                        loop == 21 ||
                        loop == 22 ||
                        loop == 25 ||
                        loop == 31)
                    {
                        loop++;
                        continue;
                    }
                    if (RadioModel == 2)
                    {
                        // Model 2 keeps analog position 8 but drops 14.
                        if (loop == 14)
                        {
                            loop++;
                            continue;
                        }

                        P1_Analog_Short.Items.Add(data);
                        P2_Analog_Short.Items.Add(data);
                        P3_Analog_Short.Items.Add(data);
                        P4_Analog_Short.Items.Add(data);
                        P5_Analog_Short.Items.Add(data);
                        P6_Analog_Short.Items.Add(data);
                        P7_Analog_Short.Items.Add(data);
                        P8_Analog_Short.Items.Add(data);
                        P9_Analog_Short.Items.Add(data);

                        P1_Analog_Long.Items.Add(data);
                        P2_Analog_Long.Items.Add(data);
                        P3_Analog_Long.Items.Add(data);
                        P4_Analog_Long.Items.Add(data);
                        P5_Analog_Long.Items.Add(data);
                        P6_Analog_Long.Items.Add(data);
                        P7_Analog_Long.Items.Add(data);
                        P8_Analog_Long.Items.Add(data);
                        P9_Analog_Long.Items.Add(data);
                    }
                    else
                    {
                        // RadioModel <= 4 covers 0, 1, 3, 4 and any negative value here, since
                        // model 2 takes the other branch.
                        if (loop == 8 ||
                            (RadioModel <= 4 && loop == 14))
                        {
                            loop++;
                            continue;
                        }
                        P1_Analog_Short.Items.Add(data);
                        P2_Analog_Short.Items.Add(data);
                        P3_Analog_Short.Items.Add(data);
                        P4_Analog_Short.Items.Add(data);
                        P5_Analog_Short.Items.Add(data);
                        P6_Analog_Short.Items.Add(data);
                        P7_Analog_Short.Items.Add(data);
                        P8_Analog_Short.Items.Add(data);
                        P9_Analog_Short.Items.Add(data);

                        P1_Analog_Long.Items.Add(data);
                        P2_Analog_Long.Items.Add(data);
                        P3_Analog_Long.Items.Add(data);
                        P4_Analog_Long.Items.Add(data);
                        P5_Analog_Long.Items.Add(data);
                        P6_Analog_Long.Items.Add(data);
                        P7_Analog_Long.Items.Add(data);
                        P8_Analog_Long.Items.Add(data);
                        P9_Analog_Long.Items.Add(data);
                    }
                    loop++;
                }                

                // Defaults below model 7: P1 short gets code 26, P2 short and long get code 1, P3
                // short gets code 27, P8 short and long get code 2, P5 long gets code 3, and every
                // other box gets its first entry. Both filters keep all of these codes for every
                // lower model, so each of these lookups finds an item in its box.
                P1_Digital_Short.SelectedIndex = P1_Digital_Short.Items.IndexOf(GetHoyKeyName(26, 0));
                P2_Digital_Short.SelectedIndex = P2_Digital_Short.Items.IndexOf(GetHoyKeyName(1, 0));
                P3_Digital_Short.SelectedIndex = P3_Digital_Short.Items.IndexOf(GetHoyKeyName(27, 0));
                P4_Digital_Short.SelectedIndex = 0;
                P5_Digital_Short.SelectedIndex = 0;
                P6_Digital_Short.SelectedIndex = 0;
                P7_Digital_Short.SelectedIndex = 0;
                P8_Digital_Short.SelectedIndex = P8_Digital_Short.Items.IndexOf(GetHoyKeyName(2, 0));
                P9_Digital_Short.SelectedIndex = 0;

                P1_Digital_Long.SelectedIndex = 0;
                P2_Digital_Long.SelectedIndex = P2_Digital_Long.Items.IndexOf(GetHoyKeyName(1, 0));
                P3_Digital_Long.SelectedIndex = 0;
                P4_Digital_Long.SelectedIndex = 0;
                P5_Digital_Long.SelectedIndex = P5_Digital_Long.Items.IndexOf(GetHoyKeyName(3, 0));
                P6_Digital_Long.SelectedIndex = 0;
                P7_Digital_Long.SelectedIndex = 0;
                P8_Digital_Long.SelectedIndex = P8_Digital_Long.Items.IndexOf(GetHoyKeyName(2, 0));
                P9_Digital_Long.SelectedIndex = 0;

                P1_Analog_Short.SelectedIndex = P1_Analog_Short.Items.IndexOf(GetHoyKeyName(26, 1));
                P2_Analog_Short.SelectedIndex = P2_Analog_Short.Items.IndexOf(GetHoyKeyName(1, 1));
                P3_Analog_Short.SelectedIndex = P3_Analog_Short.Items.IndexOf(GetHoyKeyName(27, 1));
                P4_Analog_Short.SelectedIndex = 0;
                P5_Analog_Short.SelectedIndex = 0;
                P6_Analog_Short.SelectedIndex = 0;
                P7_Analog_Short.SelectedIndex = 0;
                P8_Analog_Short.SelectedIndex = P8_Analog_Short.Items.IndexOf(GetHoyKeyName(2, 1));
                P9_Analog_Short.SelectedIndex = 0;

                P1_Analog_Long.SelectedIndex = 0;
                P2_Analog_Long.SelectedIndex = P2_Analog_Long.Items.IndexOf(GetHoyKeyName(1, 1));
                P3_Analog_Long.SelectedIndex = 0;
                P4_Analog_Long.SelectedIndex = 0;
                P5_Analog_Long.SelectedIndex = P5_Analog_Long.Items.IndexOf(GetHoyKeyName(3, 1));
                P6_Analog_Long.SelectedIndex = 0;
                P7_Analog_Long.SelectedIndex = 0;
                P8_Analog_Long.SelectedIndex = P8_Analog_Long.Items.IndexOf(GetHoyKeyName(2, 1));
                P9_Analog_Long.SelectedIndex = 0;
                pictureBox1.Image = GarbeTia.Properties.Resources.UDR;
            }
            // Models 7 and 8 lock the P7 and P9 rows in both groups, and models 0 to 6 unlock
            // them. Any other value, such as 9 or a negative model, leaves their enabled state as
            // it was. The analog group is enabled for models 0 to 8, but its visibility is left to
            // the constructor.
            switch (RadioModel)
            {
                case 7:
                case 8:
                    P7_Digital_Long.Enabled = false;
                    P7_Digital_Short.Enabled = false;
                    P9_Digital_Long.Enabled = false;
                    P9_Digital_Short.Enabled = false;
                    P7_Analog_Long.Enabled = false;
                    P7_Analog_Short.Enabled = false;
                    P9_Analog_Long.Enabled = false;
                    P9_Analog_Short.Enabled = false;

                    groupBox3.Enabled = true;
                    break;
                case 0:
                case 1:
                case 2:
                case 3:
                case 4:
                case 5:
                case 6:
                    P7_Digital_Long.Enabled = true;
                    P7_Digital_Short.Enabled = true;
                    P9_Digital_Long.Enabled = true;
                    P9_Digital_Short.Enabled = true;
                    P7_Analog_Long.Enabled = true;
                    P7_Analog_Short.Enabled = true;
                    P9_Analog_Long.Enabled = true;
                    P9_Analog_Short.Enabled = true;

                    groupBox3.Enabled = true;
                    break;
                default:
                    break;
            }

        }
        /// <summary>
        /// 메뉴에 등록된 항목을 리턴
        /// </summary>
        /// <param name="type">0: digital, 1: Analog</param>
        private List<string> GetHotKeyMenus(int type)
        {
            // Builds one title per hotkeyMenu entry in that order, so the result has 32 items and
            // index p is the title of code hotkeyMenu[p]. Any type other than 0 reads the analog
            // dictionaries.
            List<string> list = new List<string>();
            for (int loop = 0; loop < hotkeyMenu.Length; loop++)
            {
                if (type == 0)
                {
                    if (RadioModel >= 7)
                        list.Add(DataDefine.HotkeyTitleDic_S_D[hotkeyMenu[loop]]);
                    else
                        list.Add(DataDefine.HotkeyTitleDic_D[hotkeyMenu[loop]]);
                }
                else
                {
                    if (RadioModel >= 7)
                    {
                        list.Add(DataDefine.HotkeyTitleDic_S_A[hotkeyMenu[loop]]);
                    }
                    else
                    { 
                        list.Add(DataDefine.HotkeyTitleDic_A[hotkeyMenu[loop]]);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Reverses GetHoyKeyName. It scans the dictionary chosen by type and RadioModel for the
        /// first pair whose title equals hotkeyString, ignoring case, and returns that pair's key.
        /// If two keys share a title, the first in enumeration order wins. If nothing matches, the
        /// result is 0, the same code that menu position 0 holds.
        /// </summary>
        private int GetHotKeyIndex(string hotkeyString, int type)
        {
            // Any type other than 0 takes the analog branch.
            if (type == 0)
            {
                // Lookups follow the current RadioModel. pd_Update_SelectModel sets the model
                // together with the box contents, so the titles and the dictionary come from the
                // same model.
                if (RadioModel >= 7)
                {
                    foreach (var pair in DataDefine.HotkeyTitleDic_S_D)
                    {
                        if (pair.Value.Equals(hotkeyString, StringComparison.OrdinalIgnoreCase))
                            return pair.Key;
                    }
                }
                else
                {
                    foreach (var pair in DataDefine.HotkeyTitleDic_D)
                    {
                        if (pair.Value.Equals(hotkeyString, StringComparison.OrdinalIgnoreCase))
                            return pair.Key;
                    }
                }
            }
            else
            {
                if (RadioModel >= 7)
                {
                    foreach (var pair in DataDefine.HotkeyTitleDic_S_A)
                    {
                        if (pair.Value.Equals(hotkeyString, StringComparison.OrdinalIgnoreCase))
                            return pair.Key;
                    }
                }
                else
                { 
                    foreach (var pair in DataDefine.HotkeyTitleDic_A)
                    {
                        if (pair.Value.Equals(hotkeyString, StringComparison.OrdinalIgnoreCase))
                            return pair.Key;
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// Turns a code into the title used as combo text. Codes 40 and 35 return fixed strings
        /// without a dictionary lookup, so the upload methods find them in a box only if those
        /// strings equal the titles the box was filled with. Other codes use the dictionary chosen
        /// by type and RadioModel.
        /// </summary>
        private string GetHoyKeyName(int index, int type)
        {
            // Checked before type and model, so both groups and every model get these two fixed
            // titles.
            if(index == 40)
            {
                return "BER Check (N/A)";
            }            
            else if( index == 35)
            {
                return "DTMF OnOff";
            }
            if (type == 0)
            {
                if (RadioModel >= 7)
                {                    
                        // A code at or above the entry count returns an empty string, which
                        // matches no non-empty title, so IndexOf leaves the box unselected; for
                        // example, with 30 entries, code 30 returns empty. Negative codes pass
                        // this check and go to the indexer.
                        if (DataDefine.HotkeyTitleDic_S_D.Count <= index)
                            return string.Empty;
                    

                    return DataDefine.HotkeyTitleDic_S_D[index];
                }
                else
                {
                   
                        if (DataDefine.HotkeyTitleDic_D.Count <= index)
                            return string.Empty;
                    return DataDefine.HotkeyTitleDic_D[index];
                }
            }
            else
            {
                if (RadioModel >= 7)
                {
                    
                        if (DataDefine.HotkeyTitleDic_S_A.Count <= index)
                            return string.Empty;
                    

                    return DataDefine.HotkeyTitleDic_S_A[index];
                }
                else
                {
                    if (DataDefine.HotkeyTitleDic_A.Count <= index)
                        return string.Empty;
                    return DataDefine.HotkeyTitleDic_A[index];
                }
            }
        }

        /// <summary>
        /// Empties all 36 key boxes, leaving each with no items and no selection.
        /// pd_Update_SelectModel calls it first and then refills every box. Called alone, it leaves
        /// pd_DownLoad_Button nothing to read until the boxes are filled again.
        /// </summary>
        public void KeyItemClear()
        {
            /////////////////////ITEM Clear
            P1_Digital_Short.Items.Clear();
            P2_Digital_Short.Items.Clear();
            P3_Digital_Short.Items.Clear();
            P4_Digital_Short.Items.Clear();
            P5_Digital_Short.Items.Clear();
            P6_Digital_Short.Items.Clear();
            P7_Digital_Short.Items.Clear();
            P8_Digital_Short.Items.Clear();
            P9_Digital_Short.Items.Clear();

            P1_Digital_Long.Items.Clear();
            P2_Digital_Long.Items.Clear();
            P3_Digital_Long.Items.Clear();
            P4_Digital_Long.Items.Clear();
            P5_Digital_Long.Items.Clear();
            P6_Digital_Long.Items.Clear();
            P7_Digital_Long.Items.Clear();
            P8_Digital_Long.Items.Clear();
            P9_Digital_Long.Items.Clear();


            P1_Analog_Short.Items.Clear();
            P2_Analog_Short.Items.Clear();
            P3_Analog_Short.Items.Clear();
            P4_Analog_Short.Items.Clear();
            P5_Analog_Short.Items.Clear();
            P6_Analog_Short.Items.Clear();
            P7_Analog_Short.Items.Clear();
            P8_Analog_Short.Items.Clear();
            P9_Analog_Short.Items.Clear();

            P1_Analog_Long.Items.Clear();
            P2_Analog_Long.Items.Clear();
            P3_Analog_Long.Items.Clear();
            P4_Analog_Long.Items.Clear();
            P5_Analog_Long.Items.Clear();
            P6_Analog_Long.Items.Clear();
            P7_Analog_Long.Items.Clear();
            P8_Analog_Long.Items.Clear();
            P9_Analog_Long.Items.Clear();
        }
    }
}
