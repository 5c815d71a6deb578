/*
 * Drives the General editors through Driver in both English and Korean runs. Each test opens an
 * editor from its menu path, changes controls, closes it, then opens a fresh one and checks that
 * the values came back, so a reopened editor must show what the closed one stored. Message boxes
 * shown during a run are checked through Driver.Messages. Help text is checked through the main
 * form's single TextBox. Values are captured into locals inside the run delegate and asserted only
 * after it returns.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GarbeTia.Tests
{
    public class GeneralEditorTests
    {
        [Fact]
        public void RadioInformationShowsModelRangeAndKeepsRecord()
        {
            string range = null, serial = null;
            Driver.RunKorean(() =>
            {
                // textBox4 is only read here and must hold the model's range. textBox1 is given a
                // sixteen-character value that has to survive the close.
                Form info = Driver.Editor<RadioInformation_KR>("일반", "무전기 정보");
                range = Driver.Find<TextBox>(info, "textBox4").Text;
                Driver.Find<TextBox>(info, "textBox1").Text = "0123456789ABCDEF";
                info.Close();
                // This is a new editor from the same menu path, so its textBox1 can only show what
                // the closed editor kept.
                serial = Driver.Find<TextBox>(Driver.Editor<RadioInformation_KR>("일반", "무전기 정보"), "textBox1").Text;
                return true;
            });

            Assert.Equal("400-470", range);
            Assert.Equal("0123456789ABCDEF", serial);
        }

        [Fact]
        public void MenuEntriesKeptAcrossReopen()
        {
            // The locals start opposite to the expected results, so the asserts pass only if the
            // run really assigns them.
            bool zone = true, earMic = false;
            Driver.RunEnglish(() =>
            {
                Form menu = Driver.Editor<GeneralMenu>("General", "Menu");
                Driver.Find<CheckBox>(menu, "checkBox_Zone").Checked = false;
                Driver.Find<CheckBox>(menu, "ckEarMic").Checked = true;
                menu.Close();
                menu = Driver.Editor<GeneralMenu>("General", "Menu");
                zone = Driver.Find<CheckBox>(menu, "checkBox_Zone").Checked;
                earMic = Driver.Find<CheckBox>(menu, "ckEarMic").Checked;
                return true;
            });

            Assert.False(zone);
            Assert.True(earMic);
        }

        [Fact]
        public void ButtonFunctionsAndLongPressKeptIncludingBerCheck()
        {
            object shortPress = null, longPress = null, time = null;
            Driver.RunKorean(() =>
            {
                Form buttons = Driver.Editor<GeneralButton_KR>("일반", "버튼");
                // "BER Check (N/A)" is the short-press choice the test name singles out, and it
                // has to round-trip like any ordinary function.
                Driver.Find<ComboBox>(buttons, "P5_Digital_Short").SelectedItem = "BER Check (N/A)";
                Driver.Find<ComboBox>(buttons, "P5_Digital_Long").SelectedItem = "Scan";
                // Index 3 must read back as the item "4". The timer list's items run one ahead of
                // their index.
                Driver.Find<ComboBox>(buttons, "LongKeyTimer").SelectedIndex = 3;
                buttons.Close();
                buttons = Driver.Editor<GeneralButton_KR>("일반", "버튼");
                shortPress = Driver.Find<ComboBox>(buttons, "P5_Digital_Short").SelectedItem;
                longPress = Driver.Find<ComboBox>(buttons, "P5_Digital_Long").SelectedItem;
                time = Driver.Find<ComboBox>(buttons, "LongKeyTimer").SelectedItem;
                return true;
            });

            Assert.Equal("BER Check (N/A)", shortPress);
            Assert.Equal("Scan", longPress);
            Assert.Equal("4", time?.ToString());
        }

        [Fact]
        public void QuickTextsReachButtonsAndChosenQuickTextIsKept()
        {
            string[] offered = null;
            object chosen = null;
            string row1 = null;
            Driver.RunEnglish(() =>
            {
                Form quick = Driver.Editor<QuickText>("General", "Quick Text");
                Driver.TypeMessage(quick, 0, "Hello team");
                Driver.TypeMessage(quick, 1, "On my way");
                // Seventeen Korean characters are too long for a row, so this edit is refused with
                // the error message and row 0 keeps "Hello team".
                Driver.TypeMessage(quick, 0, "가나다라마바사아자차카타파하가나다");
                Form buttons = Driver.Editor<GeneralButton>("General", "Buttons");
                // The Buttons editor builds its quick text choices from the rows typed so far,
                // after a leading "None".
                ComboBox choice = Driver.Find<ComboBox>(buttons, "QuickText_Msg");
                offered = choice.Items.Cast<object>().Select(o => o.ToString()).ToArray();
                choice.SelectedItem = "On my way";
                // This entry is typed with Keys.None while the Buttons editor is still open. It is
                // refused too, which gives the second error message, and "On my way" must stay
                // chosen.
                Driver.TypeMessage(quick, 2, "가나다라마바사아자차카타파하가나다", Keys.None);
                quick.Close();
                buttons.Close();
                // Row 0 is read from a reopened Quick Text editor, where SubItems[1] holds the
                // message text.
                row1 = Driver.Editor<QuickText>("General", "Quick Text").Controls.Find("listView1", true).Cast<ListView>().Single().Items[0].SubItems[1].Text;
                chosen = Driver.Find<ComboBox>(Driver.Editor<GeneralButton>("General", "Buttons"), "QuickText_Msg").SelectedItem;
                return true;
            });

            // There are exactly two messages, one per refused entry and none for the accepted
            // ones.
            Assert.Equal(new[] { "Message input error !!", "Message input error !!" }, Driver.Messages);
            Assert.Equal(new[] { "None", "Hello team", "On my way" }, offered);
            Assert.Equal("Hello team", row1);
            Assert.Equal("On my way", chosen);
        }

        [Fact]
        public void KoreanQuickTextWithoutChoiceHandsNoQuickText()
        {
            stPreDefinedMsg kept = default;
            string row2 = null;
            Driver.RunKorean(() =>
            {
                Form quick = Driver.Editor<QuickText_KR>("일반", "빠른 문자");
                Driver.TypeMessage(quick, 0, "안녕하세요");
                // Ended with Escape, the edit to "취소" is dropped without any message, so row 0
                // keeps "안녕하세요".
                Driver.TypeMessage(quick, 0, "취소", Keys.Escape);
                // This is sent straight to the main form's handler with the unset entry's text.
                // After it, the record taken from the editor reports a quick text length of 0.
                Driver.Main.ChildMsghandller("미 설정", 1, 8, 0, 0);
                // PreDefinedMsgInfo[0] is expected to be 10 for the five characters in row 0,
                // which is two per character.
                kept = ((QuickText_KR)quick).pd_Download_PreDefinedMessage();
                // This entry is refused as too long, so the second row stays empty. Its message is
                // the only one in the run, since the Escape gave none.
                Driver.TypeMessage(quick, 1, "가나다라마바사아자차카타파하가나다", Keys.None);
                quick.Close();
                row2 = Driver.Find<ListView>(Driver.Editor<QuickText_KR>("일반", "빠른 문자"), "listView1").Items[1].SubItems[1].Text;
                return true;
            });

            Assert.Equal(0, kept.QuickTextLenth);
            Assert.Equal(10, kept.PreDefinedMsgInfo[0]);
            Assert.Equal(new[] { "메시지 입력오류 !!" }, Driver.Messages);
            Assert.Equal("", row2);
        }

        [Fact]
        public void HoveringAFieldShowsItsHelp()
        {
            string help = null;
            Driver.RunEnglish(() =>
            {
                Form info = Driver.Editor<RadioInformation>("General", "Radio Information");
                // The hover handler is raised directly with no sender. The main form's only
                // TextBox then holds the field's help title.
                Driver.Raise(info, "textBox4_MouseEnter", null, EventArgs.Empty);
                help = Driver.Main.Controls.OfType<TextBox>().Single().Text;
                return true;
            });

            Assert.Equal("Frequency Range", help);
        }
    }
}
