/*
 * Windows Forms editor for per-key function assignments. For each of nine keys it keeps a
 * short-press and a long-press choice, in a digital group and an analog group, plus a long-press
 * time and a quick-text message. pd_Update_SelectModel fills the 36 key lists from the DataDefine
 * title dictionaries, dropping entries according to RadioModel. The two upload methods then turn
 * the stored codes of an stButton into list texts through GetHoyKeyName and select them.
 * pd_DownLoad_Button goes the other way: it turns each selected text back into a code with
 * GetHotKeyIndex and writes it into the download field. Msg_List, PreDefined_QuickText and isFirst
 * are state shared between these paths, and on close the quick text and the downloaded settings
 * are both sent to MDIGarbeTia.MainInstance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;

namespace GarbeTia
{
    public class GeneralButton : Form
    {
        /// <summary>
        /// Public field of a delegate type rather than an event, so any code holding the form can
        /// assign or replace it directly.
        /// </summary>
        public DataGetEventHandler DataSendEvent;

        #region 변수선언

        /// <summary>
        /// Result buffer of pd_DownLoad_Button. Each call overwrites LongKeyTime and the 36 key
        /// members from the current selections before returning this field, so the values reflect
        /// the screen at the time of that call.
        /// </summary>
        private stButton download;

        #endregion

        #region process

        /// <summary>
        /// Only stores the text and leaves the quick-text box untouched. The next pd_UpLoad_Button
        /// call searches the rebuilt box for this exact text. It selects the first entry when the
        /// text is empty, is "None" or is not found.
        /// </summary>
        public void UpdateQuickText(String data)
        {
            PreDefined_QuickText = data;
        }
        /// <summary>
        /// Keeps the caller's list object itself, not a copy of its contents. Later changes to that
        /// list, and the Clear in pd_UpLoad_ButtonReEntry, act on the caller's list too. The loop
        /// reads indices 0 to 9, so a list of fewer than ten entries throws
        /// ArgumentOutOfRangeException out of this method, which has no catch block.
        /// </summary>
        public void UpdateMessageList(List<string> data)
        {
            Msg_List = data;
            QuickText_Msg.Items.Clear();
            QuickText_Msg.Items.Add("None");
            // Only non-empty messages are added, so box positions shift. For example, messages "",
            // "A", "", "B" followed by six empty strings give the box None, A, B: "B" is list
            // entry 3 but box position 2.
            for (int i = 0; i < 10; i++)
            {
                if (Msg_List[i] != string.Empty)
                {
                    QuickText_Msg.Items.Add(Msg_List[i]);
                }
            }
            // When this changes the index it raises SelectedIndexChanged, so QuickText_Changed
            // runs. If isFirst is still set, it only clears the flag; otherwise "None" is sent to
            // the main window at once.
            QuickText_Msg.SelectedIndex = 0;
        }
        #endregion

        #region Original Variable
        /// <summary>
        /// One-shot guard for QuickText_Changed: while true, the next selection change of the
        /// quick-text box is swallowed and the flag cleared. Both upload methods set it right
        /// before they reload that box, so their own selection is not echoed to the main window.
        /// The initial true is used up by the constructor's selection at start-up.
        /// </summary>
        Boolean isFirst = true;
        /// <summary>
        /// Quick text to preselect on the next upload; empty and "None" both mean the first entry.
        /// It is compared to the box texts with ordinal, case-sensitive string equality.
        /// </summary>
        private String PreDefined_QuickText = String.Empty;
        /// <summary>
        /// Quick-text messages. Every reader indexes positions 0 to 9 directly, so the list must
        /// never have fewer than ten entries. An empty string marks an unused slot.
        /// </summary>
        private List<string> Msg_List;        
        /// <summary>
        /// Hotkey codes offered in the key lists, in display order: 32 entries, codes 0 to 29
        /// followed by 35 and 40. GetHotKeyMenus returns one title per entry in this order, so idx
        /// in pd_Update_SelectModel is a position in this array. That position equals the code for
        /// 0 to 29, while position 30 holds code 35 and position 31 holds code 40. Every code must
        /// be a key of the dictionaries in use (analog 21 and 22 excepted), or building the lists
        /// throws KeyNotFoundException.
        /// </summary>
        private int []hotkeyMenu = { 
            0, 1, 2, 3, 4, 5, 6, 7, 8, 9,
            10, 11, 12, 13, 14, 15, 16, 17, 18, 19,
            20, 21, 22, 23, 24, 25, 26, 27, 28, 29,
            35, 40
            };
        /// <summary>
        /// Model number, set by the constructor and by pd_Update_SelectModel. Values of 7 and above
        /// switch every lookup to the _S_ title dictionaries and to the reduced key layout. Values
        /// 2 and above 4 change which analog entries are offered. Values 0 to 8 decide whether the
        /// P7 and P9 boxes are enabled.
        /// </summary>
        private sbyte RadioModel = 0;

        #endregion

        /// <summary>
        /// The key lists are built before Msg_List exists; this order works because
        /// pd_Update_SelectModel never reads Msg_List.
        /// </summary>
        public GeneralButton(sbyte model)
        {
            // Requests user painting, all painting in WM_PAINT and double buffering for the form
            // before InitializeComponent adds the child controls.
            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.DoubleBuffer, true);
            InitializeComponent();

            // The picture starts hidden. pd_Update_SelectModel still assigns it a model image, but
            // nothing in this class makes it visible again.
            pictureBox1.Visible = false;

            this.RadioModel = model;

            // Builds the 36 key lists for the model and sets their default selections; this stores
            // model in RadioModel a second time.
            pd_Update_SelectModel(model);

            // Ten empty slots, so the readers that index positions 0 to 9 work before
            // UpdateMessageList or pd_UpLoad_ButtonReEntry supplies real messages.
            Msg_List = new List<string>();
            for (int i = 0; i < 10; i++)
            {
                Msg_List.Add("");
            }
            // LongKeyTimer holds the texts "1" to "5", so index 1 shows "2". pd_DownLoad_Button
            // writes index plus one, giving a LongKeyTime of 2 unless an upload changes the box.
            LongKeyTimer.SelectedIndex = 1;
            // The designer gave this box a single "None" entry. Moving from no selection to index
            // 0 raises SelectedIndexChanged while isFirst is still true, so QuickText_Changed only
            // clears the flag and nothing reaches the main window during construction.
            QuickText_Msg.SelectedIndex = 0;
            // When DataDefine.QuickNewButton is false, the list building runs a second time with
            // the same model. KeyItemClear empties every box first, so this yields the same lists
            // and defaults, not duplicated entries.
            if (!DataDefine.QuickNewButton)
            {
                pd_Update_SelectModel(model);
            }
        }

        /// <summary>
        /// Never sets e.Cancel and does not look at e.CloseReason, so both calls below run on every
        /// close request, whatever its cause.
        /// </summary>
        private void Gen_Button_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The quick text goes to the main window first, then the key settings. The key
            // settings are built from the current selections by pd_DownLoad_Button. Any key box
            // left without a selection is set to its first entry by pd_DownLoad_Button before it
            // is read.
            MDIGarbeTia.MainInstance.ChildMsghandller(this.QuickText_Msg.SelectedItem.ToString(), 1, 8, 0, 0);
            MDIGarbeTia.MainInstance.MDI_ChildFormEvent(this.pd_DownLoad_Button(), null, 5);
        }
        /// <summary>
        /// Follows the same steps as pd_UpLoad_Button, but first takes the message list and quick
        /// text from its arguments instead of earlier UpdateMessageList and UpdateQuickText calls.
        /// Msg_List.Clear() empties the list object held so far before the field is pointed at msg.
        /// If msg is that same object, it is emptied too. The message loop below then throws
        /// ArgumentOutOfRangeException, and the catch block resets the form.
        /// </summary>
        public void pd_UpLoad_ButtonReEntry(stButton upload, List<string> msg, String quickText)
        {
            Boolean quickTextFlag = false;

            // Armed before the quick-text box is reloaded below, so the first selection change
            // this method makes is swallowed by QuickText_Changed instead of being sent to the
            // main window.
            isFirst = true;

            Msg_List.Clear();
            Msg_List = msg;

            PreDefined_QuickText = quickText;
            try
            {
                // A stored time of 1 to 5 maps to box index 0 to 4; for example, 3 gives index 2,
                // which shows "3". A stored 0 also selects index 0. A value above 5 makes the
                // SelectedIndex setter throw ArgumentOutOfRangeException, which jumps to the catch
                // block and resets every box to its defaults.
                if (upload.LongKeyTime > 0)
                {
                    LongKeyTimer.SelectedIndex = upload.LongKeyTime - 1;
                }
                else
                {
                    LongKeyTimer.SelectedIndex = 0;
                }

                // Rebuilds the quick-text box from Msg_List exactly as UpdateMessageList does. If
                // Msg_List has fewer than ten entries, the indexing throws and the catch block
                // leaves only "None".
                QuickText_Msg.Items.Clear();
                QuickText_Msg.Items.Add("None");
                for (int i = 0; i < 10; i++)
                {
                    if (Msg_List[i] != string.Empty)
                    {
                        QuickText_Msg.Items.Add(Msg_List[i]);
                    }
                }
                // Empty and "None" both mean no quick text and select the first entry without
                // searching.
                if (PreDefined_QuickText == String.Empty || PreDefined_QuickText == "None")
                {
                    QuickText_Msg.SelectedIndex = 0;                    
                }
                else
                {
                    // Linear search over the box texts with case-sensitive equality; the first
                    // match wins, so of two identical messages the earlier one is chosen. Example:
                    // box None, A, B and PreDefined_QuickText "B" give index 2.
                    for (int i = 0; i < QuickText_Msg.Items.Count; i++)
                    {

                        if (QuickText_Msg.Items[i].ToString() == PreDefined_QuickText)
                        {
                            QuickText_Msg.SelectedIndex = i;
                            quickTextFlag = true;
                            break;
                        }
                    }
                    // A quick text that is no longer among the messages falls back to "None"
                    // instead of leaving the box without a selection.
                    if(!quickTextFlag)
                    {
                        QuickText_Msg.SelectedIndex = 0;
                    }
                }

                // Models 7 and above take only the P5 and P6 assignments from upload, short and
                // long, digital and analog. The other boxes set in this branch go to their first
                // entry, whatever upload holds.
                if (RadioModel >= 7)
                {
                    // Items.IndexOf returns -1 when the name produced for a stored value is not in
                    // this model's list. It also returns -1 for the empty string GetHoyKeyName
                    // gives past the end of a dictionary. Setting SelectedIndex to -1 leaves the
                    // box with no selection, and pd_DownLoad_Button then selects its first
                    // entry.
                    P5_Digital_Short.SelectedIndex = P5_Digital_Short.Items.IndexOf(GetHoyKeyName(upload.dP5_Short, 0));
                    P6_Digital_Short.SelectedIndex = P6_Digital_Short.Items.IndexOf(GetHoyKeyName(upload.dP6_Short, 0));
                    P5_Digital_Long.SelectedIndex = P5_Digital_Long.Items.IndexOf(GetHoyKeyName(upload.dP5_Long, 0));
                    P6_Digital_Long.SelectedIndex = P6_Digital_Long.Items.IndexOf(GetHoyKeyName(upload.dP6_Long, 0));
                    P5_Analog_Short.SelectedIndex = P5_Analog_Short.Items.IndexOf(GetHoyKeyName(upload.aP5_Short, 1));
                    P6_Analog_Short.SelectedIndex = P6_Analog_Short.Items.IndexOf(GetHoyKeyName(upload.aP6_Short, 1));
                    P5_Analog_Long.SelectedIndex = P5_Analog_Long.Items.IndexOf(GetHoyKeyName(upload.aP5_Long, 1));
                    P6_Analog_Long.SelectedIndex = P6_Analog_Long.Items.IndexOf(GetHoyKeyName(upload.aP6_Long, 1));

                    // The first entry of each reduced list is code 0, because hotkeyMenu position
                    // 0 is never filtered out.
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
                    P8_Analog_Short.SelectedIndex = 0;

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
                    // Below model 7, each of the 36 boxes is first set from upload. A code below a
                    // dictionary's Count that is not one of its keys throws KeyNotFoundException
                    // in GetHoyKeyName, which sends control to the catch block.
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

                    // These lines overwrite what was just read for P1 to P4 and P8. In this branch
                    // their stored values are replaced by fixed codes: short press P1 26, P2 1, P3
                    // 27, P8 2; long press P2 1, P8 2; first entry for the rest. The designer
                    // disables all these boxes and hides P4, so P5, P6, P7 and P9 are the only
                    // keys whose uploaded values remain.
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
                // Any exception in the block above lands here. The long-press time goes to index 0
                // ("1"), the quick-text box keeps only "None" and the remembered quick text is
                // dropped, while Msg_List stays as the try block found it. Selections already made
                // before the exception are overwritten below.
                LongKeyTimer.SelectedIndex = 0;
                QuickText_Msg.Items.Clear();
                QuickText_Msg.Items.Add("None");                
                PreDefined_QuickText = String.Empty;
                QuickText_Msg.SelectedIndex = 0;

                // Defaults for models 7 and above: every box on its first entry except the two P5
                // long-press boxes, which get code 3. These are the defaults pd_Update_SelectModel
                // sets for these models.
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
                    // Defaults below model 7, identical to those of pd_Update_SelectModel: P1
                    // short 26, P2 short and long 1, P3 short 27, P8 short and long 2, P5 long 3,
                    // and the first entry everywhere else, in both groups.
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
        /// Loads one stButton into the form using the Msg_List and PreDefined_QuickText already
        /// held. UpdateMessageList and UpdateQuickText must therefore run first for a quick text to
        /// be found. Otherwise it follows the same mappings and fallbacks as
        /// pd_UpLoad_ButtonReEntry.
        /// </summary>
        public void pd_UpLoad_Button(stButton upload)
        {
            Boolean quickTextFlag = false;

            // Armed for the same reason as in pd_UpLoad_ButtonReEntry: without it, the reload of
            // the quick-text box below would be forwarded to the main window.
            isFirst = true;

            try
            {
                if (upload.LongKeyTime > 0)
                {
                    LongKeyTimer.SelectedIndex = upload.LongKeyTime - 1;
                }
                else
                {
                    LongKeyTimer.SelectedIndex = 0;
                }

                QuickText_Msg.Items.Clear();
                QuickText_Msg.Items.Add("None");
                // Reads Msg_List positions 0 to 9 from whatever list UpdateMessageList,
                // pd_UpLoad_ButtonReEntry or the constructor left. A shorter list throws into the
                // catch block.
                for (int i = 0; i < 10; i++)
                {
                    if (Msg_List[i] != string.Empty)
                    {
                        QuickText_Msg.Items.Add(Msg_List[i]);
                    }
                }


                if (PreDefined_QuickText == String.Empty || PreDefined_QuickText == "None")
                {
                    QuickText_Msg.SelectedIndex = 0;
                }
                else
                {
                    for (int i = 0; i < QuickText_Msg.Items.Count; i++)
                    {

                        if (QuickText_Msg.Items[i].ToString() == PreDefined_QuickText)
                        {
                            QuickText_Msg.SelectedIndex = i;
                            quickTextFlag = true;
                            break;
                        }
                    }
                    if (!quickTextFlag)
                    {
                        QuickText_Msg.SelectedIndex = 0;
                    }
                }

                // Same model split as in pd_UpLoad_ButtonReEntry: models 7 and above keep only the
                // P5 and P6 assignments from upload.
                if (RadioModel >= 7)
                {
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
                    P8_Analog_Short.SelectedIndex = 0;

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

                    // As in pd_UpLoad_ButtonReEntry, the disabled keys P1 to P4 and P8 lose their
                    // uploaded values to fixed codes here.
                    P1_Digital_Short.SelectedIndex = P1_Digital_Short.Items.IndexOf(GetHoyKeyName(26, 0));
                    P2_Digital_Short.SelectedIndex = P2_Digital_Short.Items.IndexOf(GetHoyKeyName(1, 0));
                    P3_Digital_Short.SelectedIndex = P3_Digital_Short.Items.IndexOf(GetHoyKeyName(27, 0));
                    P4_Digital_Short.SelectedIndex = 0;
                    P8_Digital_Short.SelectedIndex = P8_Digital_Short.Items.IndexOf(GetHoyKeyName(2, 0));

                    P1_Digital_Long.SelectedIndex = 0;
                    P2_Digital_Long.SelectedIndex = P2_Digital_Long.Items.IndexOf(GetHoyKeyName(1, 0));
                    P3_Digital_Long.SelectedIndex = 0;
                    P4_Digital_Long.SelectedIndex = 0;
                    P8_Digital_Long.SelectedIndex =P8_Digital_Long.Items.IndexOf( GetHoyKeyName(2, 0));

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
                // Resets the form to the model defaults and leaves only "None" in the quick-text
                // box. PreDefined_QuickText is cleared, so later uploads also start without a
                // quick text until UpdateQuickText or pd_UpLoad_ButtonReEntry sets one.
                LongKeyTimer.SelectedIndex = 0;
                QuickText_Msg.Items.Clear();
                QuickText_Msg.Items.Add("None");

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
        /// Builds the stButton from what is on screen and returns it; the closing handler calls it
        /// to send the settings to the main window.
        /// </summary>
        public stButton pd_DownLoad_Button()
        {
            // Index 0 to 4 becomes 1 to 5, the inverse of the mapping in the upload methods; for
            // example, "4" at index 3 is stored as 4.
            download.LongKeyTime = (byte)(LongKeyTimer.SelectedIndex + 1);

            // groupBox2 holds the 18 digital boxes and groupBox3 the 18 analog boxes as direct
            // children, so this covers every box read below. It must run first because
            // SelectedItem is null for a box without a selection.
            SelectFirstWhereEmpty(groupBox2, groupBox3);

            // Each cast to byte keeps the low eight bits. All hotkeyMenu values are at most 40, so
            // they fit. Key boxes without a selection were set to their first entry above.
            download.dP1_Short = (byte)GetHotKeyIndex(P1_Digital_Short.SelectedItem.ToString(),0);
            download.dP2_Short = (byte)GetHotKeyIndex(P2_Digital_Short.SelectedItem.ToString(), 0);
            download.dP3_Short = (byte)GetHotKeyIndex(P3_Digital_Short.SelectedItem.ToString(), 0);
            download.dP4_Short = (byte)GetHotKeyIndex(P4_Digital_Short.SelectedItem.ToString(), 0);
            download.dP5_Short = (byte)GetHotKeyIndex(P5_Digital_Short.SelectedItem.ToString(), 0);
            download.dP6_Short = (byte)GetHotKeyIndex(P6_Digital_Short.SelectedItem.ToString(), 0);
            download.dP7_Short = (byte)GetHotKeyIndex(P7_Digital_Short.SelectedItem.ToString(), 0);
            download.dP8_Short = (byte)GetHotKeyIndex(P8_Digital_Short.SelectedItem.ToString(), 0);
            download.dP9_Short = (byte)GetHotKeyIndex(P9_Digital_Short.SelectedItem.ToString(), 0);
            download.dP1_Long = (byte)GetHotKeyIndex(P1_Digital_Long.SelectedItem.ToString(), 0);
            download.dP2_Long = (byte)GetHotKeyIndex(P2_Digital_Long.SelectedItem.ToString(), 0);
            download.dP3_Long = (byte)GetHotKeyIndex(P3_Digital_Long.SelectedItem.ToString(), 0);
            download.dP4_Long = (byte)GetHotKeyIndex(P4_Digital_Long.SelectedItem.ToString(), 0);
            download.dP5_Long = (byte)GetHotKeyIndex(P5_Digital_Long.SelectedItem.ToString(), 0);
            download.dP6_Long = (byte)GetHotKeyIndex(P6_Digital_Long.SelectedItem.ToString(), 0);
            download.dP7_Long = (byte)GetHotKeyIndex(P7_Digital_Long.SelectedItem.ToString(), 0);
            download.dP8_Long = (byte)GetHotKeyIndex(P8_Digital_Long.SelectedItem.ToString(), 0);
            download.dP9_Long = (byte)GetHotKeyIndex(P9_Digital_Long.SelectedItem.ToString(), 0);

            // Analog boxes use type 1, so "2Tone Reset" and "2Tone Send" become 21 and 22 before
            // any dictionary is searched.
            download.aP1_Short = (byte)GetHotKeyIndex(P1_Analog_Short.SelectedItem.ToString(), 1);
            download.aP2_Short = (byte)GetHotKeyIndex(P2_Analog_Short.SelectedItem.ToString(), 1);
            download.aP3_Short = (byte)GetHotKeyIndex(P3_Analog_Short.SelectedItem.ToString(), 1);
            download.aP4_Short = (byte)GetHotKeyIndex(P4_Analog_Short.SelectedItem.ToString(), 1);
            download.aP5_Short = (byte)GetHotKeyIndex(P5_Analog_Short.SelectedItem.ToString(), 1);
            download.aP6_Short = (byte)GetHotKeyIndex(P6_Analog_Short.SelectedItem.ToString(), 1);
            download.aP7_Short = (byte)GetHotKeyIndex(P7_Analog_Short.SelectedItem.ToString(), 1);
            download.aP8_Short = (byte)GetHotKeyIndex(P8_Analog_Short.SelectedItem.ToString(), 1);
            download.aP9_Short = (byte)GetHotKeyIndex(P9_Analog_Short.SelectedItem.ToString(), 1);
            download.aP1_Long = (byte)GetHotKeyIndex(P1_Analog_Long.SelectedItem.ToString(), 1);
            download.aP2_Long = (byte)GetHotKeyIndex(P2_Analog_Long.SelectedItem.ToString(), 1);
            download.aP3_Long = (byte)GetHotKeyIndex(P3_Analog_Long.SelectedItem.ToString(), 1);
            download.aP4_Long = (byte)GetHotKeyIndex(P4_Analog_Long.SelectedItem.ToString(), 1);
            download.aP5_Long = (byte)GetHotKeyIndex(P5_Analog_Long.SelectedItem.ToString(), 1);
            download.aP6_Long = (byte)GetHotKeyIndex(P6_Analog_Long.SelectedItem.ToString(), 1);
            download.aP7_Long = (byte)GetHotKeyIndex(P7_Analog_Long.SelectedItem.ToString(), 1);
            download.aP8_Long = (byte)GetHotKeyIndex(P8_Analog_Long.SelectedItem.ToString(), 1);
            download.aP9_Long = (byte)GetHotKeyIndex(P9_Analog_Long.SelectedItem.ToString(), 1);
            return download;
        }
        /// <summary>Sets each key box of the groups that has no selection to its first entry.</summary>
        internal static void SelectFirstWhereEmpty(params GroupBox[] groups)
        {
            // Only direct children of each group are examined; a ComboBox nested in another
            // container inside a group would not be reached.
            foreach (ComboBox box in groups.SelectMany(g => g.Controls.OfType<ComboBox>()))
            {
                // A box that already has a selection keeps it. A box with no entries stays without
                // a selection, since index 0 would be out of range.
                if (box.SelectedIndex < 0 && box.Items.Count > 0)
                {
                    box.SelectedIndex = 0;
                }
            }
        }
        /// <summary>
        /// Forwards each change of the quick-text selection to the main window at once, with the
        /// same call the closing handler makes, except the first change after isFirst was set. This
        /// includes changes made from code, such as the selection in UpdateMessageList once the
        /// flag has been used up.
        /// </summary>
        private void QuickText_Changed(object sender, EventArgs e)
        {
            if (isFirst)
            {
                isFirst = false;
                return;
            }
            MDIGarbeTia.MainInstance.ChildMsghandller(this.QuickText_Msg.SelectedItem.ToString(), 1, 8, 0, 0);
        }
        /// <summary>
        /// Rebuilds all 36 key lists for model, sets default selections and then enables or
        /// disables the P7 and P9 boxes. KeyItemClear discards every selection, so calling this
        /// after an upload replaces the uploaded assignments with the defaults. List positions
        /// differ between models, which is why every selection is made by text through IndexOf.
        /// </summary>
        public void pd_Update_SelectModel(sbyte model)
        {
            int idx = 0;
            this.RadioModel = model;
            KeyItemClear();
            if (RadioModel >= 7)
            {
                // idx counts positions in hotkeyMenu. For models 7 and above, the digital list
                // drops 19 positions (1, 2, 4 to 6, 8, 11, 16 and 18 to 28) and keeps 13: codes 0,
                // 3, 7, 9, 10, 12 to 15, 17 and 29, plus 35 and 40 from positions 30 and 31.
                foreach (string index in GetHotKeyMenus(0))
                {
                    if (idx != 1 && idx != 2 && idx != 4
                        && idx != 5 && idx != 6 && idx != 8
                        && idx != 11 && idx != 16 && idx != 18
                        && idx != 19 && idx != 20 && idx != 21
                        && idx != 22 && idx != 23 && idx != 24
                        && idx != 25 && idx != 26 && idx != 27 && idx != 28)
                    {
                        P1_Digital_Short.Items.Add(index);
                        P2_Digital_Short.Items.Add(index);
                        P3_Digital_Short.Items.Add(index);
                        P4_Digital_Short.Items.Add(index);
                        P5_Digital_Short.Items.Add(index);
                        P6_Digital_Short.Items.Add(index);
                        P7_Digital_Short.Items.Add(index);
                        P8_Digital_Short.Items.Add(index);
                        P9_Digital_Short.Items.Add(index);
                        P1_Digital_Long.Items.Add(index);
                        P2_Digital_Long.Items.Add(index);
                        P3_Digital_Long.Items.Add(index);
                        P4_Digital_Long.Items.Add(index);
                        P5_Digital_Long.Items.Add(index);
                        P6_Digital_Long.Items.Add(index);
                        P7_Digital_Long.Items.Add(index);
                        P8_Digital_Long.Items.Add(index);
                        P9_Digital_Long.Items.Add(index);
                    }
                    idx++;
                }
                idx = 0;
                // The analog list for models 7 and above drops 17 positions and keeps 15: codes 0,
                // 3, 7, 9, 12 to 15, 17, 21 to 24 and 29, plus 35 from position 30. Position 31,
                // code 40, is dropped.
                foreach (string index in GetHotKeyMenus(1))
                {
                    if (idx != 1 && idx != 2 && idx != 4
                        && idx != 5 && idx != 6 && idx != 8
                        && idx != 10 && idx != 11 && idx != 16
                        && idx != 18 && idx != 19 && idx != 20
                        && idx != 25 && idx != 26 && idx != 27
                        && idx != 28 && idx != 31)
                    {
                        P1_Analog_Short.Items.Add(index);
                        P2_Analog_Short.Items.Add(index);
                        P3_Analog_Short.Items.Add(index);
                        P4_Analog_Short.Items.Add(index);
                        P5_Analog_Short.Items.Add(index);
                        P6_Analog_Short.Items.Add(index);
                        P7_Analog_Short.Items.Add(index);
                        P8_Analog_Short.Items.Add(index);
                        P9_Analog_Short.Items.Add(index);
                        P1_Analog_Long.Items.Add(index);
                        P2_Analog_Long.Items.Add(index);
                        P3_Analog_Long.Items.Add(index);
                        P4_Analog_Long.Items.Add(index);
                        P5_Analog_Long.Items.Add(index);
                        P6_Analog_Long.Items.Add(index);
                        P7_Analog_Long.Items.Add(index);
                        P8_Analog_Long.Items.Add(index);
                        P9_Analog_Long.Items.Add(index);
                    }
                    idx++;
                }
                // Because the lists are filtered, a box position is not a code. Index 0 is code 0
                // in every box.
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
                // Default code 3 is looked up by its text. In the reduced digital list, codes 0
                // and 3 come first, so this selects index 1.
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

                // Model image for the picture box that the constructor hid.
                pictureBox1.Image = Properties.Resources.UDR_S;
            }
            else
            {
                // Below model 7, the digital list drops positions 11 and 23 to 25, and drops
                // position 8 as well unless the model is 2. That leaves 28 entries for model 2 and
                // 27 for the others.
                foreach (string index in GetHotKeyMenus(0))
                {
                    switch (idx)
                    {
                        case 11:
                        case 23:
                        case 24:
                        case 25:
                            break;
                        default:
                            if (this.RadioModel == 2)
                            {// UDR+
                                P1_Digital_Short.Items.Add(index);
                                P2_Digital_Short.Items.Add(index);
                                P3_Digital_Short.Items.Add(index);
                                P4_Digital_Short.Items.Add(index);
                                P5_Digital_Short.Items.Add(index);
                                P6_Digital_Short.Items.Add(index);
                                P7_Digital_Short.Items.Add(index);
                                P8_Digital_Short.Items.Add(index);
                                P9_Digital_Short.Items.Add(index);
                                P1_Digital_Long.Items.Add(index);
                                P2_Digital_Long.Items.Add(index);
                                P3_Digital_Long.Items.Add(index);
                                P4_Digital_Long.Items.Add(index);
                                P5_Digital_Long.Items.Add(index);
                                P6_Digital_Long.Items.Add(index);
                                P7_Digital_Long.Items.Add(index);
                                P8_Digital_Long.Items.Add(index);
                                P9_Digital_Long.Items.Add(index);
                            }
                            else
                            {
                                if (idx != 8)
                                {
                                    // UDR
                                    P1_Digital_Short.Items.Add(index);
                                    P2_Digital_Short.Items.Add(index);
                                    P3_Digital_Short.Items.Add(index);
                                    P4_Digital_Short.Items.Add(index);
                                    P5_Digital_Short.Items.Add(index);
                                    P6_Digital_Short.Items.Add(index);
                                    P7_Digital_Short.Items.Add(index);
                                    P8_Digital_Short.Items.Add(index);
                                    P9_Digital_Short.Items.Add(index);
                                    P1_Digital_Long.Items.Add(index);
                                    P2_Digital_Long.Items.Add(index);
                                    P3_Digital_Long.Items.Add(index);
                                    P4_Digital_Long.Items.Add(index);
                                    P5_Digital_Long.Items.Add(index);
                                    P6_Digital_Long.Items.Add(index);
                                    P7_Digital_Long.Items.Add(index);
                                    P8_Digital_Long.Items.Add(index);
                                    P9_Digital_Long.Items.Add(index);
                                }
                            }
                            break;

                    }
                    idx++;
                }
                idx = 0;
                // The analog list below model 7 drops positions 10, 11, 16 to 20, 25 and 31 (code
                // 40). Model 2 also drops 14, giving 22 entries. Other models drop 8, and also
                // drop 14 unless the model is above 4: models 5 and 6 get 22 entries, while 0, 1,
                // 3, 4 and negative values get 21.
                foreach (string index in GetHotKeyMenus(1))
                {
                    if (idx != 10 && idx != 11 && idx != 16
                        && idx != 17 && idx != 18 && idx != 19
                        && idx != 20 && idx != 25 && idx != 31)
                    {
                        if (this.RadioModel == 2)
                        {// UDR+
                            if (idx != 14)
                            {
                                P1_Analog_Short.Items.Add(index);
                                P2_Analog_Short.Items.Add(index);
                                P3_Analog_Short.Items.Add(index);
                                P4_Analog_Short.Items.Add(index);
                                P5_Analog_Short.Items.Add(index);
                                P6_Analog_Short.Items.Add(index);
                                P7_Analog_Short.Items.Add(index);
                                P8_Analog_Short.Items.Add(index);
                                P9_Analog_Short.Items.Add(index);

                                P1_Analog_Long.Items.Add(index);
                                P2_Analog_Long.Items.Add(index);
                                P3_Analog_Long.Items.Add(index);
                                P4_Analog_Long.Items.Add(index);
                                P5_Analog_Long.Items.Add(index);
                                P6_Analog_Long.Items.Add(index);
                                P7_Analog_Long.Items.Add(index);
                                P8_Analog_Long.Items.Add(index);
                                P9_Analog_Long.Items.Add(index);
                            }
                        }
                        else
                        {
                            // Example: model 5 keeps position 14 because RadioModel > 4 makes the
                            // second test true at once, while model 3 drops it.
                            if (idx != 8 && (this.RadioModel > 4 || idx != 14))
                            {
                                // UDR
                                P1_Analog_Short.Items.Add(index);
                                P2_Analog_Short.Items.Add(index);
                                P3_Analog_Short.Items.Add(index);
                                P4_Analog_Short.Items.Add(index);
                                P5_Analog_Short.Items.Add(index);
                                P6_Analog_Short.Items.Add(index);
                                P7_Analog_Short.Items.Add(index);
                                P8_Analog_Short.Items.Add(index);
                                P9_Analog_Short.Items.Add(index);

                                P1_Analog_Long.Items.Add(index);
                                P2_Analog_Long.Items.Add(index);
                                P3_Analog_Long.Items.Add(index);
                                P4_Analog_Long.Items.Add(index);
                                P5_Analog_Long.Items.Add(index);
                                P6_Analog_Long.Items.Add(index);
                                P7_Analog_Long.Items.Add(index);
                                P8_Analog_Long.Items.Add(index);
                                P9_Analog_Long.Items.Add(index);
                            }
                        }
                    }
                    idx++;
                }
                // Worked index: for model 0, the digital list holds codes 0 to 7, 9, 10 and 12 to
                // 22 before code 26, so code 26 lands at index 21. Model 2 also keeps code 8, so
                // there it lands at index 22.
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

                pictureBox1.Image = Properties.Resources.UDR;
            }
            // Models 0 to 6 enable the P7 and P9 boxes of both groups, and models 7 and 8 disable
            // them. Any other value leaves their Enabled state as it was, and the analog group is
            // enabled in both listed cases.
            switch (RadioModel)
            {
                case 0://UDR
                case 1://UDR-AN
                case 2://UDR+
                case 3://UDR-DL
                case 4://UDR-ML
                case 5://UDR-D
                case 6://UDR-M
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
                case 7://UDR-S DL
                case 8://UDR-S ML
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
            }
        }
        /// <summary>
        /// Returns one title per hotkeyMenu entry in the same order, so the list always has 32
        /// entries and position i stands for hotkeyMenu[i]. type 0 selects digital titles and any
        /// other value selects analog titles. A code missing from the chosen dictionary throws
        /// KeyNotFoundException.
        /// </summary>
        private List<string> GetHotKeyMenus(int type)
        {
            List<string> tempList = new List<string>();

            foreach (int index in hotkeyMenu)
            {
                if (type == 0)
                {
                    if (RadioModel >= 7)
                        tempList.Add(DataDefine.HotkeyTitleDic_S_D[index]);
                    else
                        tempList.Add(DataDefine.HotkeyTitleDic_D[index]);
                }
                else
                {
                    // Codes 21 and 22 take fixed texts for every model, the same texts
                    // GetHoyKeyName returns and GetHotKeyIndex recognizes. These two therefore
                    // round-trip without any dictionary.
                    if (index == 21)
                        tempList.Add("2Tone Reset");
                    else if (index == 22)
                        tempList.Add("2Tone Send");

                    else if (RadioModel >= 7)
                        tempList.Add(DataDefine.HotkeyTitleDic_S_A[index]);
                    else
                        tempList.Add(DataDefine.HotkeyTitleDic_A[index]);
                }
            }
            return tempList;
        }
        /// <summary>
        /// Reverse of GetHoyKeyName: it scans the dictionary for the current model and type and
        /// returns the key of the first entry whose text matches, using a case-insensitive ordinal
        /// comparison. Enumeration order decides between duplicate texts.
        /// </summary>
        private int GetHotKeyIndex(String hotkeyString, int type)
        {
            if (type == 0)
            {
                if (RadioModel >= 7)
                {
                    foreach (KeyValuePair<int, string> val in DataDefine.HotkeyTitleDic_S_D)
                    {
                        if (val.Value.Equals(hotkeyString, StringComparison.OrdinalIgnoreCase) == true)
                        {
                            return val.Key;
                        }
                    }
                }
                else
                {
                    foreach (KeyValuePair<int, string> val in DataDefine.HotkeyTitleDic_D)
                    {
                        if (val.Value.Equals(hotkeyString, StringComparison.OrdinalIgnoreCase) == true)
                        {
                            return val.Key;
                        }
                    }
                }
            }
            else
            {
                // The fixed analog texts are checked first, with exact case-sensitive comparison;
                // "2Tone Send" gives 22 without searching a dictionary.
                if (hotkeyString == "2Tone Reset")
                    return 21;
                else if (hotkeyString == "2Tone Send")
                    return 22;
                else if (RadioModel >= 7)
                {
                    foreach (KeyValuePair<int, string> val in DataDefine.HotkeyTitleDic_S_A)
                    {
                        if (val.Value.Equals(hotkeyString, StringComparison.OrdinalIgnoreCase) == true)
                        {
                            return val.Key;
                        }
                    }
                }
                else
                {
                    foreach (KeyValuePair<int, string> val in DataDefine.HotkeyTitleDic_A)
                    {
                        if (val.Value.Equals(hotkeyString, StringComparison.OrdinalIgnoreCase) == true)
                        {
                            return val.Key;
                        }
                    }
                }
            }
            // Reached when no text matched. The result equals code 0, so an unrecognized entry is
            // stored as code 0 by pd_DownLoad_Button.
            return 0;
        }

        /// <summary>
        /// Turns a stored code into the text shown in a key box. Codes 40 and 35 get fixed texts
        /// for both types and every model, before any dictionary is consulted. The lists take those
        /// two codes from the dictionaries, so a stored 35 or 40 is selected only when the
        /// dictionary title equals the fixed text.
        /// </summary>
        private string GetHoyKeyName(int index, int type)
        {
            if (index == 40)
                return "BER Check (N/A)";
            if (index == 35)
                return "DTMF OnOff";

            if (type == 0)
            {
                if (RadioModel >= 7)
                {
                    // The Count test assumes keys run from 0 to Count minus 1. A code at or past
                    // Count returns an empty string instead of throwing, while a missing key below
                    // Count still throws KeyNotFoundException.
                    if (DataDefine.HotkeyTitleDic_S_D.Count <= index)
                    {
                        return string.Empty;
                    }
                    return DataDefine.HotkeyTitleDic_S_D[index];
                }
                else
                {
                    if (DataDefine.HotkeyTitleDic_D.Count <= index)
                    {
                        return string.Empty;
                    }
                    return DataDefine.HotkeyTitleDic_D[index];
                }
            }
            else
            {
                if (index == 21)
                    return "2Tone Reset";
                else if (index == 22)
                    return "2Tone Send";
                else if (RadioModel >= 7)
                {
                    if (DataDefine.HotkeyTitleDic_S_A.Count <= index)
                    {
                        return string.Empty;
                    }
                    return DataDefine.HotkeyTitleDic_S_A[index];
                }
                else
                {
                    if (DataDefine.HotkeyTitleDic_A.Count <= index)
                    {
                        return string.Empty;
                    }
                    return DataDefine.HotkeyTitleDic_A[index];
                }
            }
        }
        /// <summary>
        /// Empties all 36 key lists, which also leaves each box without a selection.
        /// pd_Update_SelectModel calls it before refilling so entries are not added twice.
        /// </summary>
        public void KeyItemClear()
        {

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

        #region Designer

        /// <summary>
        /// Designer component container. InitializeComponent here never assigns it, so Dispose
        /// skips it while it stays null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the component container only on explicit disposal, then lets the Form base
        /// class release the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls. groupBox1 holds the long-press time box, the
        /// quick-text box and the two key groups, and groupBox2 (digital) and groupBox3 (analog)
        /// each hold labels and 18 key boxes as direct children. The P1 to P4 and P8 boxes start
        /// disabled and the P4 boxes hidden. QuickText_Changed and Gen_Button_FormClosing are wired
        /// here, so the isFirst handling applies from the first selection the constructor makes
        /// after this returns.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GeneralButton));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.QuickText_Msg = new System.Windows.Forms.ComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.P2_Analog_Short = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.P1_Analog_Short = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.P1_Analog_Long = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.P2_Analog_Long = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.P3_Analog_Short = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.P3_Analog_Long = new System.Windows.Forms.ComboBox();
            this.P9_Analog_Long = new System.Windows.Forms.ComboBox();
            this.P4_Analog_Short = new System.Windows.Forms.ComboBox();
            this.P9_Analog_Short = new System.Windows.Forms.ComboBox();
            this.P4_Analog_Long = new System.Windows.Forms.ComboBox();
            this.P8_Analog_Long = new System.Windows.Forms.ComboBox();
            this.P5_Analog_Short = new System.Windows.Forms.ComboBox();
            this.P8_Analog_Short = new System.Windows.Forms.ComboBox();
            this.P5_Analog_Long = new System.Windows.Forms.ComboBox();
            this.P7_Analog_Long = new System.Windows.Forms.ComboBox();
            this.P6_Analog_Short = new System.Windows.Forms.ComboBox();
            this.P7_Analog_Short = new System.Windows.Forms.ComboBox();
            this.P6_Analog_Long = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.P2_Digital_Short = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.P1_Digital_Short = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.P1_Digital_Long = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.P2_Digital_Long = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.P3_Digital_Short = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.P3_Digital_Long = new System.Windows.Forms.ComboBox();
            this.P9_Digital_Long = new System.Windows.Forms.ComboBox();
            this.P4_Digital_Short = new System.Windows.Forms.ComboBox();
            this.P9_Digital_Short = new System.Windows.Forms.ComboBox();
            this.P4_Digital_Long = new System.Windows.Forms.ComboBox();
            this.P8_Digital_Long = new System.Windows.Forms.ComboBox();
            this.P5_Digital_Short = new System.Windows.Forms.ComboBox();
            this.P8_Digital_Short = new System.Windows.Forms.ComboBox();
            this.P5_Digital_Long = new System.Windows.Forms.ComboBox();
            this.P7_Digital_Long = new System.Windows.Forms.ComboBox();
            this.P6_Digital_Short = new System.Windows.Forms.ComboBox();
            this.P7_Digital_Short = new System.Windows.Forms.ComboBox();
            this.P6_Digital_Long = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.LongKeyTimer = new System.Windows.Forms.ComboBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label25);
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Controls.Add(this.QuickText_Msg);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.LongKeyTimer);
            this.groupBox1.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Bold);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(801, 498);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Shortcut Key Setting";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("굴림", 9F);
            this.label25.Location = new System.Drawing.Point(226, 54);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(38, 12);
            this.label25.TabIndex = 35;
            this.label25.Text = "[sec]";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("굴림", 9F);
            this.label24.Location = new System.Drawing.Point(425, 49);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(61, 12);
            this.label24.TabIndex = 34;
            this.label24.Text = "Quick text";
            // 
            // QuickText_Msg
            // 
            this.QuickText_Msg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.QuickText_Msg.Font = new System.Drawing.Font("굴림", 9F);
            this.QuickText_Msg.FormattingEnabled = true;
            this.QuickText_Msg.Items.AddRange(new object[] {
            "None"});
            this.QuickText_Msg.Location = new System.Drawing.Point(500, 46);
            this.QuickText_Msg.Name = "QuickText_Msg";
            this.QuickText_Msg.Size = new System.Drawing.Size(208, 20);
            this.QuickText_Msg.TabIndex = 33;
            this.QuickText_Msg.SelectedIndexChanged += new System.EventHandler(this.QuickText_Changed);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.P2_Analog_Short);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Controls.Add(this.label18);
            this.groupBox3.Controls.Add(this.label19);
            this.groupBox3.Controls.Add(this.P1_Analog_Short);
            this.groupBox3.Controls.Add(this.label20);
            this.groupBox3.Controls.Add(this.P1_Analog_Long);
            this.groupBox3.Controls.Add(this.label21);
            this.groupBox3.Controls.Add(this.P2_Analog_Long);
            this.groupBox3.Controls.Add(this.label22);
            this.groupBox3.Controls.Add(this.P3_Analog_Short);
            this.groupBox3.Controls.Add(this.label23);
            this.groupBox3.Controls.Add(this.P3_Analog_Long);
            this.groupBox3.Controls.Add(this.P9_Analog_Long);
            this.groupBox3.Controls.Add(this.P4_Analog_Short);
            this.groupBox3.Controls.Add(this.P9_Analog_Short);
            this.groupBox3.Controls.Add(this.P4_Analog_Long);
            this.groupBox3.Controls.Add(this.P8_Analog_Long);
            this.groupBox3.Controls.Add(this.P5_Analog_Short);
            this.groupBox3.Controls.Add(this.P8_Analog_Short);
            this.groupBox3.Controls.Add(this.P5_Analog_Long);
            this.groupBox3.Controls.Add(this.P7_Analog_Long);
            this.groupBox3.Controls.Add(this.P6_Analog_Short);
            this.groupBox3.Controls.Add(this.P7_Analog_Short);
            this.groupBox3.Controls.Add(this.P6_Analog_Long);
            this.groupBox3.Location = new System.Drawing.Point(420, 83);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(355, 384);
            this.groupBox3.TabIndex = 32;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Analog Mode";
            // 
            // P2_Analog_Short
            // 
            this.P2_Analog_Short.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P2_Analog_Short.Enabled = false;
            this.P2_Analog_Short.Font = new System.Drawing.Font("굴림", 9F);
            this.P2_Analog_Short.FormattingEnabled = true;
            this.P2_Analog_Short.Location = new System.Drawing.Point(65, 88);
            this.P2_Analog_Short.Name = "P2_Analog_Short";
            this.P2_Analog_Short.Size = new System.Drawing.Size(125, 20);
            this.P2_Analog_Short.TabIndex = 7;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("굴림", 9F);
            this.label13.Location = new System.Drawing.Point(27, 302);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(27, 12);
            this.label13.TabIndex = 30;
            this.label13.Text = "P2 :";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("굴림", 9F);
            this.label14.Location = new System.Drawing.Point(90, 29);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(71, 12);
            this.label14.TabIndex = 2;
            this.label14.Text = "Short Press";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("굴림", 9F);
            this.label15.Location = new System.Drawing.Point(5, 268);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(49, 12);
            this.label15.TabIndex = 29;
            this.label15.Text = "DOWN :";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("굴림", 9F);
            this.label16.Location = new System.Drawing.Point(230, 29);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(70, 12);
            this.label16.TabIndex = 3;
            this.label16.Text = "Long Press";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("굴림", 9F);
            this.label17.Location = new System.Drawing.Point(27, 233);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(27, 12);
            this.label17.TabIndex = 28;
            this.label17.Text = "P1 :";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("굴림", 9F);
            this.label18.Location = new System.Drawing.Point(5, 57);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(49, 12);
            this.label18.TabIndex = 4;
            this.label18.Text = "MENU :";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("굴림", 9F);
            this.label19.Location = new System.Drawing.Point(14, 197);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(40, 12);
            this.label19.TabIndex = 27;
            this.label19.Text = "SIDE :";
            // 
            // P1_Analog_Short
            // 
            this.P1_Analog_Short.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P1_Analog_Short.Enabled = false;
            this.P1_Analog_Short.Font = new System.Drawing.Font("굴림", 9F);
            this.P1_Analog_Short.FormattingEnabled = true;
            this.P1_Analog_Short.Location = new System.Drawing.Point(65, 53);
            this.P1_Analog_Short.Name = "P1_Analog_Short";
            this.P1_Analog_Short.Size = new System.Drawing.Size(125, 20);
            this.P1_Analog_Short.TabIndex = 5;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("굴림", 9F);
            this.label20.Location = new System.Drawing.Point(14, 162);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(40, 12);
            this.label20.TabIndex = 26;
            this.label20.Text = "EMR :";
            // 
            // P1_Analog_Long
            // 
            this.P1_Analog_Long.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P1_Analog_Long.Enabled = false;
            this.P1_Analog_Long.Font = new System.Drawing.Font("굴림", 9F);
            this.P1_Analog_Long.FormattingEnabled = true;
            this.P1_Analog_Long.Location = new System.Drawing.Point(210, 53);
            this.P1_Analog_Long.Name = "P1_Analog_Long";
            this.P1_Analog_Long.Size = new System.Drawing.Size(125, 20);
            this.P1_Analog_Long.TabIndex = 6;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("굴림", 9F);
            this.label21.Location = new System.Drawing.Point(11, 337);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(43, 12);
            this.label21.TabIndex = 25;
            this.label21.Text = "None :";
            this.label21.Visible = false;
            // 
            // P2_Analog_Long
            // 
            this.P2_Analog_Long.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P2_Analog_Long.Enabled = false;
            this.P2_Analog_Long.Font = new System.Drawing.Font("굴림", 9F);
            this.P2_Analog_Long.FormattingEnabled = true;
            this.P2_Analog_Long.Location = new System.Drawing.Point(210, 88);
            this.P2_Analog_Long.Name = "P2_Analog_Long";
            this.P2_Analog_Long.Size = new System.Drawing.Size(125, 20);
            this.P2_Analog_Long.TabIndex = 8;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("굴림", 9F);
            this.label22.Location = new System.Drawing.Point(16, 128);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(38, 12);
            this.label22.TabIndex = 24;
            this.label22.Text = "ESC :";
            // 
            // P3_Analog_Short
            // 
            this.P3_Analog_Short.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P3_Analog_Short.Enabled = false;
            this.P3_Analog_Short.Font = new System.Drawing.Font("굴림", 9F);
            this.P3_Analog_Short.FormattingEnabled = true;
            this.P3_Analog_Short.Location = new System.Drawing.Point(65, 123);
            this.P3_Analog_Short.Name = "P3_Analog_Short";
            this.P3_Analog_Short.Size = new System.Drawing.Size(125, 20);
            this.P3_Analog_Short.TabIndex = 9;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("굴림", 9F);
            this.label23.Location = new System.Drawing.Point(25, 92);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(29, 12);
            this.label23.TabIndex = 23;
            this.label23.Text = "UP :";
            // 
            // P3_Analog_Long
            // 
            this.P3_Analog_Long.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P3_Analog_Long.Enabled = false;
            this.P3_Analog_Long.Font = new System.Drawing.Font("굴림", 9F);
            this.P3_Analog_Long.FormattingEnabled = true;
            this.P3_Analog_Long.Location = new System.Drawing.Point(210, 123);
            this.P3_Analog_Long.Name = "P3_Analog_Long";
            this.P3_Analog_Long.Size = new System.Drawing.Size(125, 20);
            this.P3_Analog_Long.TabIndex = 10;
            // 
            // P9_Analog_Long
            // 
            this.P9_Analog_Long.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P9_Analog_Long.Font = new System.Drawing.Font("굴림", 9F);
            this.P9_Analog_Long.FormattingEnabled = true;
            this.P9_Analog_Long.Location = new System.Drawing.Point(210, 298);
            this.P9_Analog_Long.Name = "P9_Analog_Long";
            this.P9_Analog_Long.Size = new System.Drawing.Size(125, 20);
            this.P9_Analog_Long.TabIndex = 22;
            // 
            // P4_Analog_Short
            // 
            this.P4_Analog_Short.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P4_Analog_Short.Enabled = false;
            this.P4_Analog_Short.Font = new System.Drawing.Font("굴림", 9F);
            this.P4_Analog_Short.FormattingEnabled = true;
            this.P4_Analog_Short.Location = new System.Drawing.Point(65, 333);
            this.P4_Analog_Short.Name = "P4_Analog_Short";
            this.P4_Analog_Short.Size = new System.Drawing.Size(125, 20);
            this.P4_Analog_Short.TabIndex = 11;
            this.P4_Analog_Short.Visible = false;
            // 
            // P9_Analog_Short
            // 
            this.P9_Analog_Short.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P9_Analog_Short.Font = new System.Drawing.Font("굴림", 9F);
            this.P9_Analog_Short.FormattingEnabled = true;
            this.P9_Analog_Short.Location = new System.Drawing.Point(65, 298);
            this.P9_Analog_Short.Name = "P9_Analog_Short";
            this.P9_Analog_Short.Size = new System.Drawing.Size(125, 20);
            this.P9_Analog_Short.TabIndex = 21;
            // 
            // P4_Analog_Long
            // 
            this.P4_Analog_Long.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P4_Analog_Long.Enabled = false;
            this.P4_Analog_Long.Font = new System.Drawing.Font("굴림", 9F);
            this.P4_Analog_Long.FormattingEnabled = true;
            this.P4_Analog_Long.Location = new System.Drawing.Point(210, 333);
            this.P4_Analog_Long.Name = "P4_Analog_Long";
            this.P4_Analog_Long.Size = new System.Drawing.Size(125, 20);
            this.P4_Analog_Long.TabIndex = 12;
            this.P4_Analog_Long.Visible = false;
            // 
            // P8_Analog_Long
            // 
            this.P8_Analog_Long.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P8_Analog_Long.Enabled = false;
            this.P8_Analog_Long.Font = new System.Drawing.Font("굴림", 9F);
            this.P8_Analog_Long.FormattingEnabled = true;
            this.P8_Analog_Long.Location = new System.Drawing.Point(210, 263);
            this.P8_Analog_Long.Name = "P8_Analog_Long";
            this.P8_Analog_Long.Size = new System.Drawing.Size(125, 20);
            this.P8_Analog_Long.TabIndex = 20;
            // 
            // P5_Analog_Short
            // 
            this.P5_Analog_Short.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P5_Analog_Short.Font = new System.Drawing.Font("굴림", 9F);
            this.P5_Analog_Short.FormattingEnabled = true;
            this.P5_Analog_Short.Location = new System.Drawing.Point(65, 158);
            this.P5_Analog_Short.Name = "P5_Analog_Short";
            this.P5_Analog_Short.Size = new System.Drawing.Size(125, 20);
            this.P5_Analog_Short.TabIndex = 13;
            // 
            // P8_Analog_Short
            // 
            this.P8_Analog_Short.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P8_Analog_Short.Enabled = false;
            this.P8_Analog_Short.Font = new System.Drawing.Font("굴림", 9F);
            this.P8_Analog_Short.FormattingEnabled = true;
            this.P8_Analog_Short.Location = new System.Drawing.Point(65, 263);
            this.P8_Analog_Short.Name = "P8_Analog_Short";
            this.P8_Analog_Short.Size = new System.Drawing.Size(125, 20);
            this.P8_Analog_Short.TabIndex = 19;
            // 
            // P5_Analog_Long
            // 
            this.P5_Analog_Long.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P5_Analog_Long.Font = new System.Drawing.Font("굴림", 9F);
            this.P5_Analog_Long.FormattingEnabled = true;
            this.P5_Analog_Long.Location = new System.Drawing.Point(210, 158);
            this.P5_Analog_Long.Name = "P5_Analog_Long";
            this.P5_Analog_Long.Size = new System.Drawing.Size(125, 20);
            this.P5_Analog_Long.TabIndex = 14;
            // 
            // P7_Analog_Long
            // 
            this.P7_Analog_Long.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P7_Analog_Long.Font = new System.Drawing.Font("굴림", 9F);
            this.P7_Analog_Long.FormattingEnabled = true;
            this.P7_Analog_Long.Location = new System.Drawing.Point(210, 228);
            this.P7_Analog_Long.Name = "P7_Analog_Long";
            this.P7_Analog_Long.Size = new System.Drawing.Size(125, 20);
            this.P7_Analog_Long.TabIndex = 18;
            // 
            // P6_Analog_Short
            // 
            this.P6_Analog_Short.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P6_Analog_Short.Font = new System.Drawing.Font("굴림", 9F);
            this.P6_Analog_Short.FormattingEnabled = true;
            this.P6_Analog_Short.Location = new System.Drawing.Point(65, 193);
            this.P6_Analog_Short.Name = "P6_Analog_Short";
            this.P6_Analog_Short.Size = new System.Drawing.Size(125, 20);
            this.P6_Analog_Short.TabIndex = 15;
            // 
            // P7_Analog_Short
            // 
            this.P7_Analog_Short.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P7_Analog_Short.Font = new System.Drawing.Font("굴림", 9F);
            this.P7_Analog_Short.FormattingEnabled = true;
            this.P7_Analog_Short.Location = new System.Drawing.Point(65, 228);
            this.P7_Analog_Short.Name = "P7_Analog_Short";
            this.P7_Analog_Short.Size = new System.Drawing.Size(125, 20);
            this.P7_Analog_Short.TabIndex = 17;
            // 
            // P6_Analog_Long
            // 
            this.P6_Analog_Long.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P6_Analog_Long.Font = new System.Drawing.Font("굴림", 9F);
            this.P6_Analog_Long.FormattingEnabled = true;
            this.P6_Analog_Long.Location = new System.Drawing.Point(210, 193);
            this.P6_Analog_Long.Name = "P6_Analog_Long";
            this.P6_Analog_Long.Size = new System.Drawing.Size(125, 20);
            this.P6_Analog_Long.TabIndex = 16;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.P2_Digital_Short);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.P1_Digital_Short);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.P1_Digital_Long);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.P2_Digital_Long);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.P3_Digital_Short);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.P3_Digital_Long);
            this.groupBox2.Controls.Add(this.P9_Digital_Long);
            this.groupBox2.Controls.Add(this.P4_Digital_Short);
            this.groupBox2.Controls.Add(this.P9_Digital_Short);
            this.groupBox2.Controls.Add(this.P4_Digital_Long);
            this.groupBox2.Controls.Add(this.P8_Digital_Long);
            this.groupBox2.Controls.Add(this.P5_Digital_Short);
            this.groupBox2.Controls.Add(this.P8_Digital_Short);
            this.groupBox2.Controls.Add(this.P5_Digital_Long);
            this.groupBox2.Controls.Add(this.P7_Digital_Long);
            this.groupBox2.Controls.Add(this.P6_Digital_Short);
            this.groupBox2.Controls.Add(this.P7_Digital_Short);
            this.groupBox2.Controls.Add(this.P6_Digital_Long);
            this.groupBox2.Location = new System.Drawing.Point(21, 83);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(355, 384);
            this.groupBox2.TabIndex = 31;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Digital Mode";
            // 
            // P2_Digital_Short
            // 
            this.P2_Digital_Short.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P2_Digital_Short.Enabled = false;
            this.P2_Digital_Short.Font = new System.Drawing.Font("굴림", 9F);
            this.P2_Digital_Short.FormattingEnabled = true;
            this.P2_Digital_Short.Location = new System.Drawing.Point(65, 87);
            this.P2_Digital_Short.Name = "P2_Digital_Short";
            this.P2_Digital_Short.Size = new System.Drawing.Size(127, 20);
            this.P2_Digital_Short.TabIndex = 7;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("굴림", 9F);
            this.label12.Location = new System.Drawing.Point(28, 301);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(27, 12);
            this.label12.TabIndex = 30;
            this.label12.Text = "P2 :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("굴림", 9F);
            this.label2.Location = new System.Drawing.Point(91, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "Short Press";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("굴림", 9F);
            this.label11.Location = new System.Drawing.Point(6, 266);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(49, 12);
            this.label11.TabIndex = 29;
            this.label11.Text = "DOWN :";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("굴림", 9F);
            this.label3.Location = new System.Drawing.Point(237, 28);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 12);
            this.label3.TabIndex = 3;
            this.label3.Text = "Long Press";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("굴림", 9F);
            this.label10.Location = new System.Drawing.Point(28, 231);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(27, 12);
            this.label10.TabIndex = 28;
            this.label10.Text = "P1 :";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("굴림", 9F);
            this.label4.Location = new System.Drawing.Point(6, 56);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 12);
            this.label4.TabIndex = 4;
            this.label4.Text = "MENU :";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("굴림", 9F);
            this.label9.Location = new System.Drawing.Point(15, 196);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(40, 12);
            this.label9.TabIndex = 27;
            this.label9.Text = "SIDE :";
            // 
            // P1_Digital_Short
            // 
            this.P1_Digital_Short.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P1_Digital_Short.Enabled = false;
            this.P1_Digital_Short.Font = new System.Drawing.Font("굴림", 9F);
            this.P1_Digital_Short.FormattingEnabled = true;
            this.P1_Digital_Short.Location = new System.Drawing.Point(65, 52);
            this.P1_Digital_Short.Name = "P1_Digital_Short";
            this.P1_Digital_Short.Size = new System.Drawing.Size(127, 20);
            this.P1_Digital_Short.TabIndex = 5;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("굴림", 9F);
            this.label8.Location = new System.Drawing.Point(15, 161);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(40, 12);
            this.label8.TabIndex = 26;
            this.label8.Text = "EMR :";
            // 
            // P1_Digital_Long
            // 
            this.P1_Digital_Long.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P1_Digital_Long.Enabled = false;
            this.P1_Digital_Long.Font = new System.Drawing.Font("굴림", 9F);
            this.P1_Digital_Long.FormattingEnabled = true;
            this.P1_Digital_Long.Location = new System.Drawing.Point(209, 52);
            this.P1_Digital_Long.Name = "P1_Digital_Long";
            this.P1_Digital_Long.Size = new System.Drawing.Size(127, 20);
            this.P1_Digital_Long.TabIndex = 6;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("굴림", 9F);
            this.label7.Location = new System.Drawing.Point(12, 336);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(43, 12);
            this.label7.TabIndex = 25;
            this.label7.Text = "None :";
            this.label7.Visible = false;
            // 
            // P2_Digital_Long
            // 
            this.P2_Digital_Long.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P2_Digital_Long.Enabled = false;
            this.P2_Digital_Long.Font = new System.Drawing.Font("굴림", 9F);
            this.P2_Digital_Long.FormattingEnabled = true;
            this.P2_Digital_Long.Location = new System.Drawing.Point(209, 87);
            this.P2_Digital_Long.Name = "P2_Digital_Long";
            this.P2_Digital_Long.Size = new System.Drawing.Size(127, 20);
            this.P2_Digital_Long.TabIndex = 8;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("굴림", 9F);
            this.label6.Location = new System.Drawing.Point(17, 126);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(38, 12);
            this.label6.TabIndex = 24;
            this.label6.Text = "ESC :";
            // 
            // P3_Digital_Short
            // 
            this.P3_Digital_Short.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P3_Digital_Short.Enabled = false;
            this.P3_Digital_Short.Font = new System.Drawing.Font("굴림", 9F);
            this.P3_Digital_Short.FormattingEnabled = true;
            this.P3_Digital_Short.Location = new System.Drawing.Point(65, 122);
            this.P3_Digital_Short.Name = "P3_Digital_Short";
            this.P3_Digital_Short.Size = new System.Drawing.Size(127, 20);
            this.P3_Digital_Short.TabIndex = 9;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("굴림", 9F);
            this.label5.Location = new System.Drawing.Point(26, 91);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 12);
            this.label5.TabIndex = 23;
            this.label5.Text = "UP :";
            // 
            // P3_Digital_Long
            // 
            this.P3_Digital_Long.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P3_Digital_Long.Enabled = false;
            this.P3_Digital_Long.Font = new System.Drawing.Font("굴림", 9F);
            this.P3_Digital_Long.FormattingEnabled = true;
            this.P3_Digital_Long.Location = new System.Drawing.Point(209, 122);
            this.P3_Digital_Long.Name = "P3_Digital_Long";
            this.P3_Digital_Long.Size = new System.Drawing.Size(127, 20);
            this.P3_Digital_Long.TabIndex = 10;
            // 
            // P9_Digital_Long
            // 
            this.P9_Digital_Long.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P9_Digital_Long.Font = new System.Drawing.Font("굴림", 9F);
            this.P9_Digital_Long.FormattingEnabled = true;
            this.P9_Digital_Long.Location = new System.Drawing.Point(209, 297);
            this.P9_Digital_Long.Name = "P9_Digital_Long";
            this.P9_Digital_Long.Size = new System.Drawing.Size(127, 20);
            this.P9_Digital_Long.TabIndex = 22;
            // 
            // P4_Digital_Short
            // 
            this.P4_Digital_Short.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P4_Digital_Short.Enabled = false;
            this.P4_Digital_Short.Font = new System.Drawing.Font("굴림", 9F);
            this.P4_Digital_Short.FormattingEnabled = true;
            this.P4_Digital_Short.Location = new System.Drawing.Point(65, 332);
            this.P4_Digital_Short.Name = "P4_Digital_Short";
            this.P4_Digital_Short.Size = new System.Drawing.Size(127, 20);
            this.P4_Digital_Short.TabIndex = 11;
            this.P4_Digital_Short.Visible = false;
            // 
            // P9_Digital_Short
            // 
            this.P9_Digital_Short.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P9_Digital_Short.Font = new System.Drawing.Font("굴림", 9F);
            this.P9_Digital_Short.FormattingEnabled = true;
            this.P9_Digital_Short.Location = new System.Drawing.Point(65, 297);
            this.P9_Digital_Short.Name = "P9_Digital_Short";
            this.P9_Digital_Short.Size = new System.Drawing.Size(127, 20);
            this.P9_Digital_Short.TabIndex = 21;
            // 
            // P4_Digital_Long
            // 
            this.P4_Digital_Long.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P4_Digital_Long.Enabled = false;
            this.P4_Digital_Long.Font = new System.Drawing.Font("굴림", 9F);
            this.P4_Digital_Long.FormattingEnabled = true;
            this.P4_Digital_Long.Location = new System.Drawing.Point(209, 332);
            this.P4_Digital_Long.Name = "P4_Digital_Long";
            this.P4_Digital_Long.Size = new System.Drawing.Size(127, 20);
            this.P4_Digital_Long.TabIndex = 12;
            this.P4_Digital_Long.Visible = false;
            // 
            // P8_Digital_Long
            // 
            this.P8_Digital_Long.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P8_Digital_Long.Enabled = false;
            this.P8_Digital_Long.Font = new System.Drawing.Font("굴림", 9F);
            this.P8_Digital_Long.FormattingEnabled = true;
            this.P8_Digital_Long.Location = new System.Drawing.Point(209, 262);
            this.P8_Digital_Long.Name = "P8_Digital_Long";
            this.P8_Digital_Long.Size = new System.Drawing.Size(127, 20);
            this.P8_Digital_Long.TabIndex = 20;
            // 
            // P5_Digital_Short
            // 
            this.P5_Digital_Short.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P5_Digital_Short.Font = new System.Drawing.Font("굴림", 9F);
            this.P5_Digital_Short.FormattingEnabled = true;
            this.P5_Digital_Short.Location = new System.Drawing.Point(65, 157);
            this.P5_Digital_Short.Name = "P5_Digital_Short";
            this.P5_Digital_Short.Size = new System.Drawing.Size(127, 20);
            this.P5_Digital_Short.TabIndex = 13;
            // 
            // P8_Digital_Short
            // 
            this.P8_Digital_Short.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P8_Digital_Short.Enabled = false;
            this.P8_Digital_Short.Font = new System.Drawing.Font("굴림", 9F);
            this.P8_Digital_Short.FormattingEnabled = true;
            this.P8_Digital_Short.Location = new System.Drawing.Point(65, 262);
            this.P8_Digital_Short.Name = "P8_Digital_Short";
            this.P8_Digital_Short.Size = new System.Drawing.Size(127, 20);
            this.P8_Digital_Short.TabIndex = 19;
            // 
            // P5_Digital_Long
            // 
            this.P5_Digital_Long.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P5_Digital_Long.Font = new System.Drawing.Font("굴림", 9F);
            this.P5_Digital_Long.FormattingEnabled = true;
            this.P5_Digital_Long.Location = new System.Drawing.Point(209, 157);
            this.P5_Digital_Long.Name = "P5_Digital_Long";
            this.P5_Digital_Long.Size = new System.Drawing.Size(127, 20);
            this.P5_Digital_Long.TabIndex = 14;
            // 
            // P7_Digital_Long
            // 
            this.P7_Digital_Long.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P7_Digital_Long.Font = new System.Drawing.Font("굴림", 9F);
            this.P7_Digital_Long.FormattingEnabled = true;
            this.P7_Digital_Long.Location = new System.Drawing.Point(209, 227);
            this.P7_Digital_Long.Name = "P7_Digital_Long";
            this.P7_Digital_Long.Size = new System.Drawing.Size(127, 20);
            this.P7_Digital_Long.TabIndex = 18;
            // 
            // P6_Digital_Short
            // 
            this.P6_Digital_Short.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P6_Digital_Short.Font = new System.Drawing.Font("굴림", 9F);
            this.P6_Digital_Short.FormattingEnabled = true;
            this.P6_Digital_Short.Location = new System.Drawing.Point(65, 192);
            this.P6_Digital_Short.Name = "P6_Digital_Short";
            this.P6_Digital_Short.Size = new System.Drawing.Size(127, 20);
            this.P6_Digital_Short.TabIndex = 15;
            // 
            // P7_Digital_Short
            // 
            this.P7_Digital_Short.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P7_Digital_Short.Font = new System.Drawing.Font("굴림", 9F);
            this.P7_Digital_Short.FormattingEnabled = true;
            this.P7_Digital_Short.Location = new System.Drawing.Point(65, 227);
            this.P7_Digital_Short.Name = "P7_Digital_Short";
            this.P7_Digital_Short.Size = new System.Drawing.Size(127, 20);
            this.P7_Digital_Short.TabIndex = 17;
            // 
            // P6_Digital_Long
            // 
            this.P6_Digital_Long.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P6_Digital_Long.Font = new System.Drawing.Font("굴림", 9F);
            this.P6_Digital_Long.FormattingEnabled = true;
            this.P6_Digital_Long.Location = new System.Drawing.Point(209, 192);
            this.P6_Digital_Long.Name = "P6_Digital_Long";
            this.P6_Digital_Long.Size = new System.Drawing.Size(127, 20);
            this.P6_Digital_Long.TabIndex = 16;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("굴림", 9F);
            this.label1.Location = new System.Drawing.Point(19, 49);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "LongKey Time";
            // 
            // LongKeyTimer
            // 
            this.LongKeyTimer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LongKeyTimer.Font = new System.Drawing.Font("굴림", 9F);
            this.LongKeyTimer.FormattingEnabled = true;
            this.LongKeyTimer.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5"});
            this.LongKeyTimer.Location = new System.Drawing.Point(127, 46);
            this.LongKeyTimer.Name = "LongKeyTimer";
            this.LongKeyTimer.Size = new System.Drawing.Size(93, 20);
            this.LongKeyTimer.TabIndex = 0;
            // 
            // statusStrip1
            // 
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Location = new System.Drawing.Point(0, 516);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1127, 22);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(831, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(264, 498);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label26.ForeColor = System.Drawing.Color.Red;
            this.label26.Location = new System.Drawing.Point(971, 204);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(35, 12);
            this.label26.TabIndex = 4;
            this.label26.Text = "EMR";
            this.label26.Visible = false;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label27.ForeColor = System.Drawing.Color.Red;
            this.label27.Location = new System.Drawing.Point(856, 371);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(36, 12);
            this.label27.TabIndex = 5;
            this.label27.Text = "SIDE";
            this.label27.Visible = false;
            // 
            // GeneralButton
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1127, 538);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "GeneralButton";
            this.Text = "Button";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Gen_Button_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Outer group holding every setting control except the picture, its two hidden labels and
        /// the status strip.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Each key box corresponds to the stButton member of matching key, mode and press length
        /// in pd_DownLoad_Button and the upload methods.
        /// </summary>
        private System.Windows.Forms.ComboBox P9_Digital_Long;
        private System.Windows.Forms.ComboBox P9_Digital_Short;
        private System.Windows.Forms.ComboBox P8_Digital_Long;
        private System.Windows.Forms.ComboBox P8_Digital_Short;
        private System.Windows.Forms.ComboBox P7_Digital_Long;
        private System.Windows.Forms.ComboBox P7_Digital_Short;
        private System.Windows.Forms.ComboBox P6_Digital_Long;
        private System.Windows.Forms.ComboBox P6_Digital_Short;
        private System.Windows.Forms.ComboBox P5_Digital_Long;
        private System.Windows.Forms.ComboBox P5_Digital_Short;
        private System.Windows.Forms.ComboBox P4_Digital_Long;
        private System.Windows.Forms.ComboBox P4_Digital_Short;
        private System.Windows.Forms.ComboBox P3_Digital_Long;
        private System.Windows.Forms.ComboBox P3_Digital_Short;
        private System.Windows.Forms.ComboBox P2_Digital_Long;
        private System.Windows.Forms.ComboBox P2_Digital_Short;
        private System.Windows.Forms.ComboBox P1_Digital_Long;
        private System.Windows.Forms.ComboBox P1_Digital_Short;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Long-press time choices "1" to "5"; the selected index plus one is the stored
        /// LongKeyTime.
        /// </summary>
        private System.Windows.Forms.ComboBox LongKeyTimer;
        private System.Windows.Forms.StatusStrip statusStrip1;
        /// <summary>
        /// Analog Mode group; SelectFirstWhereEmpty walks its direct ComboBox children.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ComboBox P2_Analog_Short;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox P1_Analog_Short;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox P1_Analog_Long;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.ComboBox P2_Analog_Long;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ComboBox P3_Analog_Short;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ComboBox P3_Analog_Long;
        private System.Windows.Forms.ComboBox P9_Analog_Long;
        private System.Windows.Forms.ComboBox P4_Analog_Short;
        private System.Windows.Forms.ComboBox P9_Analog_Short;
        private System.Windows.Forms.ComboBox P4_Analog_Long;
        private System.Windows.Forms.ComboBox P8_Analog_Long;
        private System.Windows.Forms.ComboBox P5_Analog_Short;
        private System.Windows.Forms.ComboBox P8_Analog_Short;
        private System.Windows.Forms.ComboBox P5_Analog_Long;
        private System.Windows.Forms.ComboBox P7_Analog_Long;
        private System.Windows.Forms.ComboBox P6_Analog_Short;
        private System.Windows.Forms.ComboBox P7_Analog_Short;
        private System.Windows.Forms.ComboBox P6_Analog_Long;
        /// <summary>
        /// Digital Mode group, walked by SelectFirstWhereEmpty in the same way.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label24;
        /// <summary>
        /// Quick-text choices: "None" first, then the non-empty messages. Its SelectedIndexChanged
        /// event drives QuickText_Changed.
        /// </summary>
        private System.Windows.Forms.ComboBox QuickText_Msg;
        private System.Windows.Forms.Label label25;
        /// <summary>
        /// Model picture: hidden by the constructor, its image still set by pd_Update_SelectModel.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox1;
        /// <summary>
        /// Starts hidden, and nothing in this class shows it.
        /// </summary>
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;

        #endregion
    }
}
