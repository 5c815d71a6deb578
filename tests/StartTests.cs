/*
 * Drives the program's start-up through Driver and checks what it leaves behind: the INI and
 * launcher files on disk, the static DataDefine settings and the main window that opens. Each test
 * first deletes or rewrites Driver.Ini because every test reads the same file and shares the same
 * static state. With no INI the English main window is expected at once. With an INI a start
 * dialog comes first, and its buttons choose a model or exit. The thread culture picks the English
 * or Korean forms.
 */
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace GarbeTia.Tests
{
    public class StartTests
    {
        /// <summary>
        /// Writes a complete three-section INI. The 900 by 700 size written here is the size the
        /// tests expect the main window to open at.
        /// </summary>
        private static void WriteIni(string language, string type, string mode)
        {
            File.WriteAllText(Driver.Ini, "[Section_1]\nLanguage=" + language + "\nType=" + type + "\n\n[Section_2]\nMode=" + mode +
                "\nLocX=0\nLocY=0\nSizeW=900\nSizeH=700\n\n[Section_3]\nModel=1\n");
        }

        [Fact]
        public void FirstStartWritesIniAndLauncherAndOpensEnglishWindow()
        {
            File.Delete(Driver.Ini);
            File.Delete(Driver.Bat);
            Form main = null;
            // Deleting both files first makes this a first start, so the test waits only for the
            // main window and clicks no start dialog.
            Driver.RunMain(() => (main = Driver.Open<MDIGarbeTia>()) != null);

            Assert.IsType<MDIGarbeTia>(main);
            Assert.Contains("Language=English", File.ReadAllText(Driver.Ini));
            Assert.Contains("start \"\" \"MDP-5000 CPS.exe\"", File.ReadAllText(Driver.Bat));
        }

        [Fact]
        public void LaterStartShowsStartDialogAndOpensChosenModelWithIniSize()
        {
            WriteIni("English", "Nomal", "Normal");
            Form main = null;
            System.Drawing.Size size = default;
            Driver.RunMain(
                () => Driver.Click<FormStart>("btS400"),
                () => (main = Driver.Open<MDIGarbeTia>()) != null && (size = main.Size) == size);

            Assert.IsType<MDIGarbeTia>(main);
            Assert.Equal(8, DataDefine.RadioModel);
            Assert.Equal("English", DataDefine.Language);
            Assert.Equal(new System.Drawing.Size(900, 700), size);

            // An INI without a width stops the start with a message, not in silence.
            File.WriteAllText(Driver.Ini, File.ReadAllText(Driver.Ini).Replace("SizeW=900\n", ""));
            Driver.RunMain(() => Driver.Click<FormStart>("btS400"));
            Assert.Equal(new[] { "Input string was not in a correct format." }, Driver.Messages);
        }

        [Fact]
        public void KoreanCultureOpensKoreanDialogAndWindow()
        {
            WriteIni("Korean", "Run", "Normal");
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // Under ko-KR the Korean dialog and main window are expected. The finally block
            // restores the old culture so that later tests run in their own culture.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("ko-KR");
            Form start = null, main = null;
            System.Drawing.Size size = default;
            try
            {
                Driver.RunMain(
                    () => (start = Driver.Open<FormStart_Kr>()) != null && Driver.Click<FormStart_Kr>("btUDR400E"),
                    () => (main = Driver.Open<MDIGarbeTia_KR>()) != null && (size = main.Size) == size);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }

            Assert.Equal("종료", Driver.Find<Button>(start, "btExit").Text);
            Assert.Same(main, MDIGarbeTia_KR.MainInstance);
            Assert.Equal(6, DataDefine.RadioModel);
            Assert.Equal("Korean", DataDefine.Language);
            Assert.Equal(new System.Drawing.Size(900, 700), size);
        }

        [Fact]
        public void ExitOnStartDialogEndsWithoutMainWindow()
        {
            WriteIni("English", "Nomal", "Normal");
            // Clearing it first means the null check below shows that exiting opened no window,
            // not that an earlier test's window went away.
            MDIGarbeTia.MainInstance = null;
            Driver.RunMain(() => Driver.Click<FormStart>("btExit"));

            Assert.True(DataDefine.ESC);
            Assert.Null(MDIGarbeTia.MainInstance);
        }

        [Fact]
        public void HelpHistoryShowsVersionHistory()
        {
            File.Delete(Driver.Ini);
            object first = null;
            Driver.RunMain(() =>
            {
                MDIGarbeTia main = Driver.Open<MDIGarbeTia>();
                Driver.Menu(main, "Help", "History");
                first = Driver.Find<DataGridView>(main.MdiChildren.OfType<FormHistory>().Single(), "dgvHistory").Rows[0].Cells[0].Value;
                return true;
            });

            Assert.Equal("V1.0.0.8", first);
        }
    }
}
