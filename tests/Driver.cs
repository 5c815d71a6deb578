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
        public static string Ini => Application.StartupPath + "/MDP-5000 CPS.ini";
        public static string Bat => Application.StartupPath + "/MDP-5000 CPS.bat";

        /// <summary>Runs Main; each step runs on the UI thread once the previous returned true.</summary>
        public static void RunMain(params Func<bool>[] steps)
        {
            DataDefine.ESC = false;
            int step = 0;
            EventHandler idle = null;
            idle = (s, e) =>
            {
                if (step < steps.Length && steps[step]())
                    step++;
                if (step == steps.Length)
                {
                    Application.Idle -= idle;
                    foreach (Form f in Application.OpenForms.Cast<Form>().Reverse().ToList())
                        f.Close();
                }
            };
            Application.Idle += idle;
            try
            {
                typeof(FormStart).Assembly.GetType("GarbeTia.Program")
                    .GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            }
            finally
            {
                Application.Idle -= idle;
            }
            Xunit.Assert.Equal(steps.Length, step);
        }

        public static T Open<T>() where T : Form => Application.OpenForms.OfType<T>().FirstOrDefault();

        public static T Find<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true)[0];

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
