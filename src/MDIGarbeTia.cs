using System;
using System.Linq;
using System.Windows.Forms;

namespace GarbeTia
{
    /// <summary>
    /// The main MDI window. It opens the editors as MDI children. The Korean window
    /// (MDIGarbeTia_KR) is this window with Korean captions.
    /// </summary>
    public class MDIGarbeTia : Form
    {
        public static MDIGarbeTia MainInstance;

        protected readonly MenuStrip menuStrip = new MenuStrip();
        protected readonly ToolStripMenuItem menuFile, menuHelp;

        public MDIGarbeTia(sbyte model, bool defaultStart) : this(model, defaultStart, "English")
        {
        }

        protected MDIGarbeTia(sbyte model, bool defaultStart, string language)
        {
            MainInstance = this;
            DataDefine.Language = language;
            DataDefine.RadioModel = model;

            IsMdiContainer = true;
            Size = new System.Drawing.Size(800, 600);
            StartPosition = FormStartPosition.CenterScreen;
            Text = T("MDP-5000 Customer Program System", "MDP-5000 고객 프로그램 시스템") + ModelName(model);

            menuFile = new ToolStripMenuItem(T("File", "파일"));
            menuFile.DropDownItems.Add(T("Exit", "종료"), null, (s, e) => Close());
            menuHelp = new ToolStripMenuItem(T("Help", "도움말"));
            menuHelp.DropDownItems.Add(T("History", "버전 기록"), null, (s, e) => OpenChild(() => new FormHistory()));
            menuStrip.Items.AddRange(new ToolStripItem[] { menuFile, menuHelp });
            MainMenuStrip = menuStrip;
            Controls.Add(menuStrip);
        }

        /// <summary>The model codes set by the start dialogs.</summary>
        private static string ModelName(sbyte model)
        {
            switch (model)
            {
                case 5: return " - MDP-5124";
                case 6: return " - MDP-5424";
                case 7: return " - MDP-5116";
                case 8: return " - MDP-5416";
                default: return "";
            }
        }

        protected static string T(string english, string korean)
        {
            return DataDefine.Language == "Korean" ? korean : english;
        }

        /// <summary>Brings an open child of that type to the front, or opens a new one.</summary>
        protected T OpenChild<T>(Func<T> create) where T : Form
        {
            T form = MdiChildren.OfType<T>().FirstOrDefault();
            if (form == null)
            {
                form = create();
                form.MdiParent = this;
                form.Show();
            }
            form.Activate();
            return form;
        }
    }
}
