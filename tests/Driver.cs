using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GarbeTia;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace GarbeTia.Tests
{
    /// <summary>
    /// Runs the program as Program.Main starts it, and plays the user's steps one at a time from
    /// the message loop, as a user would between the windows' events.
    /// </summary>
    static class Driver
    {
        /// <summary>The texts of the message boxes shown during the run, in order; each is answered Yes (or OK).</summary>
        public static readonly System.Collections.Generic.List<string> Messages = new System.Collections.Generic.List<string>();

        /// <summary>What the user does in a dialog that a step waits in (other than a message box).</summary>
        public static Action<Form> Dialog;

        public static string Ini => Application.StartupPath + "/MDP-5000 CPS.ini";
        public static string Bat => Application.StartupPath + "/MDP-5000 CPS.bat";

        /// <summary>
        /// Runs Main; each step runs on the UI thread, from a timer of the message loop, once the
        /// previous one returned true. A step that throws or a run past 30 s ends the run.
        /// </summary>
        public static void RunMain(params Func<bool>[] steps)
        {
            DataDefine.ESC = false;
            // No emergency system is enabled and AGC is off at a start.
            DataDefine.MIC_AGC = 0;
            foreach (int[] flags in new[] { DataDefine.EmgFlagD, DataDefine.EmgBackupD, DataDefine.EmgFlag, DataDefine.EmgBackup })
                Array.Clear(flags, 0, flags.Length);
            Messages.Clear();
            Dialog = null;
            int step = 0;
            Exception failure = null;
            DateTime end = DateTime.Now.AddSeconds(30);
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                if (step == steps.Length)
                    return;
                try
                {
                    if (steps[step]())
                        step++;
                    else if (DateTime.Now > end)
                        throw new TimeoutException("step " + step + " never finished; open: " + string.Join(",", Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name + ":" + f.Visible)) + " lang " + System.Globalization.CultureInfo.CurrentCulture);
                }
                catch (Exception ex)
                {
                    failure = ex;
                    step = steps.Length;
                }
                if (step == steps.Length)
                    foreach (Form f in Application.OpenForms.Cast<Form>().Reverse().ToList())
                        f.Close();
            };
            // A step that waits in a message box: its text is noted and the box answered.
            Timer answer = new Timer { Interval = 50 };
            answer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                {
                    if (box.GetType().Name == "MessageBoxForm")
                    {
                        Messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                        box.DialogResult = DialogResult.Yes;
                    }
                    else
                        Dialog?.Invoke(box);
                    if (box.Visible && DateTime.Now > end)
                    {
                        failure = failure ?? new TimeoutException("dialog " + box.GetType().Name + " \"" + box.Text + "\" never answered");
                        box.Close();
                    }
                }
            };
            timer.Start();
            answer.Start();
            try
            {
                typeof(FormStart).Assembly.GetType("GarbeTia.Program")
                    .GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            }
            finally
            {
                timer.Dispose();
                answer.Dispose();
                // Takes up the quit message that Application.Exit leaves when no loop runs, as
                // the process's end would.
                Application.DoEvents();
            }
            if (failure != null)
                throw new Exception("A step failed", failure);
            Xunit.Assert.Equal(steps.Length, step);
        }

        /// <summary>First start: the English main window opens with no start dialog.</summary>
        public static void RunEnglish(params Func<bool>[] steps)
        {
            System.IO.File.Delete(Ini);
            RunMain(steps);
        }

        /// <summary>Korean start: ko-KR culture, the INI's Language Korean, the MDP-5424 chosen in the start dialog.</summary>
        public static void RunKorean(params Func<bool>[] steps)
        {
            System.IO.File.WriteAllText(Ini, "[Section_1]\nLanguage=Korean\nType=Nomal\n\n[Section_2]\nMode=Normal\nSizeW=1000\nSizeH=800\n");
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("ko-KR");
            try
            {
                RunMain(new Func<bool>[] { () => Click<FormStart_Kr>("btUDR400E") }.Concat(steps).ToArray());
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        /// <summary>Clicks a button of the start dialog once it is open.</summary>
        public static bool Click<T>(string button) where T : Form
        {
            T form = Open<T>();
            if (form == null || !form.Visible)
                return false;
            Find<Button>(form, button).PerformClick();
            return true;
        }

        public static MDIGarbeTia Main => MDIGarbeTia.MainInstance;

        /// <summary>Opens an editor through the main window's menu and returns it.</summary>
        public static T Editor<T>(params string[] path) where T : Form
        {
            Menu(Main, path);
            return Main.MdiChildren.OfType<T>().Single();
        }

        /// <summary>Answers the next dialogs of type T in turn: each action fills one, which is then accepted.</summary>
        public static void Answer<T>(params Action<T>[] fills) where T : Form
        {
            int next = 0;
            Dialog = form =>
            {
                if (form is T dialog && next < fills.Length)
                {
                    fills[next++](dialog);
                    dialog.DialogResult = DialogResult.OK;
                }
            };
        }

        public static T Open<T>() where T : Form => Application.OpenForms.OfType<T>().FirstOrDefault();

        public static T Find<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true)[0];

        /// <summary>Types a text into a row of a quick-text list, as a click, typing and Enter (or another key) do.</summary>
        public static void TypeMessage(Form quickText, int row, string text, Keys key = Keys.Enter)
        {
            ListView list = Find<ListView>(quickText, "listView1");
            System.Drawing.Rectangle cell = list.Items[row].SubItems[1].Bounds;
            Raise(quickText, "ListView_MouseClick", list, new MouseEventArgs(MouseButtons.Left, 1, cell.X + 5, cell.Y + 2, 0));
            TextBox box = Find<TextBox>(quickText, "textBox1");
            box.Text = text;
            // Keys.None leaves the text in the box, as a user who closes the editor next does.
            if (key == Keys.None)
                return;
            Raise(quickText, "text_KeyDown", box, new KeyEventArgs(key));
            // The user goes back to the list; under Mono the hidden box is left only then.
            list.Focus();
        }

        /// <summary>Calls a form's own event handler, as the control's event would.</summary>
        public static void Raise(object target, string handler, params object[] args) =>
            target.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);

        /// <summary>Clicks a main-window menu entry by its path of captions.</summary>
        public static void Menu(Form main, params string[] path)
        {
            ToolStripItemCollection items = main.MainMenuStrip.Items;
            ToolStripMenuItem item = null;
            foreach (string caption in path)
            {
                item = items.OfType<ToolStripMenuItem>().First(i => i.Text == caption);
                items = item.DropDownItems;
            }
            item.PerformClick();
        }
    }
}
