/*
 * Builds small OK/Cancel input dialogs and an RX group member editor. InputDialog creates the
 * buttons and trims the name field to a byte limit in code page 949. Each subclass adds its fields
 * with AddRow, which moves the buttons under the last row. The _KR classes pass Korean captions
 * and, for group lists, a shorter name limit. Callers set and read the public fields around
 * ShowDialog.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace GarbeTia
{
    /// <summary>
    /// A small OK/Cancel dialog of labelled fields, one a row. textBox1 holds a name that must fit
    /// the radio's field in code page 949: longer text is cut to fit as it is typed.
    /// </summary>
    public class InputDialog : Form
    {
        /// <summary>
        /// Shows only once a subclass places it with AddRow.
        /// </summary>
        public TextBox textBox1 = new TextBox { Name = "textBox1" };
        /// <summary>
        /// The limit counts code page 949 bytes, not characters.
        /// </summary>
        private readonly int nameBytes;
        /// <summary>
        /// Counts the rows placed, which sets the height of the next one.
        /// </summary>
        private int rows;

        /// <summary>
        /// AddRow depends on AcceptButton and CancelButton being set here before any row is added.
        /// </summary>
        protected InputDialog(string title, int nameBytes, bool korean)
        {
            this.nameBytes = nameBytes;
            Text = title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            textBox1.TextChanged += (s, e) => FitName();
            Button ok = new Button { Name = "btOK", Text = korean ? "확인" : "OK", DialogResult = DialogResult.OK, Location = new Point(110, 0) };
            Button cancel = new Button { Name = "btCancel", Text = korean ? "취소" : "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(195, 0) };
            Controls.AddRange(new Control[] { ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        /// <summary>Adds a labelled field under the ones before it.</summary>
        protected void AddRow(string caption, Control field)
        {
            // Rows 0, 1 and 2 sit at y = 12, 42 and 72.
            int y = 12 + rows++ * 30;
            Controls.Add(new Label { Text = caption, Location = new Point(12, y + 3), Size = new Size(95, 20) });
            field.Location = new Point(110, y);
            field.Width = 160;
            Controls.Add(field);
            // Each row pushes the buttons 40 pixels below itself. After three rows they sit at 112
            // in a client area 147 high.
            foreach (Control button in new[] { AcceptButton as Control, CancelButton as Control })
                button.Top = y + 40;
            ClientSize = new Size(285, y + 75);
        }

        private void FitName()
        {
            Encoding cp949 = Encoding.GetEncoding(949);
            string name = textBox1.Text;
            // Drops characters from the end until the text fits. Hangul syllables take two bytes
            // each in code page 949, so a 14-byte name holds seven, and typing an eighth removes
            // it.
            while (cp949.GetByteCount(name) > nameBytes)
                name = name.Substring(0, name.Length - 1);
            // The text is rewritten only when it changed. The TextChanged raised by the rewrite
            // then finds text that fits and stops.
            if (name != textBox1.Text)
            {
                textBox1.Text = name;
                // Keeps the caret at the end after a cut.
                textBox1.SelectionStart = name.Length;
            }
        }
    }

    /// <summary>Adds or edits one contact: name (14 bytes), call type (set by the caller) and ID.</summary>
    public class AddContact : InputDialog
    {
        /// <summary>
        /// Read-only, so the call type always comes from the caller.
        /// </summary>
        public TextBox textBox2 = new TextBox { Name = "textBox2", ReadOnly = true };
        /// <summary>
        /// Call IDs run from 0 to 16777215.
        /// </summary>
        public NumericUpDown numericUpDown1 = new NumericUpDown { Name = "numericUpDown1", Maximum = 16777215 };

        public AddContact() : this(false)
        {
        }

        /// <summary>
        /// Contact names take at most 14 bytes.
        /// </summary>
        protected AddContact(bool korean) : base(korean ? "추가" : "Add", 14, korean)
        {
            AddRow(korean ? "이름" : "Name", textBox1);
            AddRow(korean ? "통화 유형" : "Call Type", textBox2);
            AddRow(korean ? "아이디" : "Call ID", numericUpDown1);
        }
    }

    public class AddContact_KR : AddContact
    {
        public AddContact_KR() : base(true)
        {
        }
    }

    /// <summary>Adds several contacts of one call type: how many, and the first ID.</summary>
    public class RangeAddContact : InputDialog
    {
        public TextBox textBox2 = new TextBox { Name = "textBox2", ReadOnly = true };
        /// <summary>
        /// From 1 to 50 contacts are added per use.
        /// </summary>
        public NumericUpDown numericUpDown1 = new NumericUpDown { Name = "numericUpDown1", Minimum = 1, Maximum = 50 };
        public NumericUpDown nudCallID = new NumericUpDown { Name = "nudCallID", Maximum = 16777215 };

        public RangeAddContact() : this(false)
        {
        }

        protected RangeAddContact(bool korean) : base(korean ? "범위 추가" : "Range Add", 14, korean)
        {
            // The name is shown but not typed here.
            textBox1.ReadOnly = true;
            AddRow(korean ? "이름" : "Name", textBox1);
            AddRow(korean ? "통화 유형" : "Call Type", textBox2);
            AddRow(korean ? "개수" : "Count", numericUpDown1);
            AddRow(korean ? "시작 아이디" : "First Call ID", nudCallID);
        }
    }

    public class RangeAddContact_KR : RangeAddContact
    {
        public RangeAddContact_KR() : base(true)
        {
        }
    }

    /// <summary>Names an RX group list (12 bytes; 10 in Korean, which the Korean editor keeps).</summary>
    public class AddRxGroupList : InputDialog
    {
        public AddRxGroupList() : this(false)
        {
        }

        /// <summary>
        /// The Korean form limits names to 10 bytes, the English form to 12.
        /// </summary>
        protected AddRxGroupList(bool korean) : base(korean ? "추가" : "Add", korean ? 10 : 12, korean)
        {
            AddRow(korean ? "이름" : "Name", textBox1);
        }
    }

    public class AddRxGroupList_KR : AddRxGroupList
    {
        public AddRxGroupList_KR() : base(true)
        {
        }
    }

    /// <summary>
    /// The members of one RX group list: the group contacts not in it (listBox1) and those in it
    /// (listBox2, at most 32), moved between the two by the arrow buttons.
    /// </summary>
    public class RxGroupListControl : UserControl
    {
        public DataGetEventHandler2 DataSendEvent;
        public TextBox textBox1 = new TextBox { Name = "textBox1", ReadOnly = true, Location = new Point(10, 10), Width = 200 };
        public ListBox listBox1 = new ListBox { Name = "listBox1", SelectionMode = SelectionMode.MultiExtended, Location = new Point(10, 40), Size = new Size(180, 420) };
        public ListBox listBox2 = new ListBox { Name = "listBox2", SelectionMode = SelectionMode.MultiExtended, Location = new Point(265, 40), Size = new Size(180, 420) };
        public Button btAdd = new Button { Name = "btAdd", Text = ">>", Location = new Point(200, 180), Width = 55 };
        public Button btRemove = new Button { Name = "btRemove", Text = "<<", Location = new Point(200, 220), Width = 55 };

        public RxGroupListControl() : this("en")
        {
        }

        protected RxGroupListControl(string help)
        {
            Dock = DockStyle.Fill;
            Controls.AddRange(new Control[] { textBox1, listBox1, listBox2, btAdd, btRemove });
            // A list takes at most 32 members. Moving members out has no limit.
            btAdd.Click += (s, e) => Move(listBox1, listBox2, 32);
            btRemove.Click += (s, e) => Move(listBox2, listBox1, int.MaxValue);
            // The help language folder comes from the constructor, "en" or "ko". Nothing is sent
            // while no handler is set.
            EventHandler showHelp = (s, e) => DataSendEvent?.Invoke(Application.StartupPath + "\\Help\\" + help + "\\HTML\\08_RxGroupList\\01_GroupList.htm");
            listBox1.MouseEnter += showHelp;
            listBox2.MouseEnter += showHelp;
        }

        private static void Move(ListBox from, ListBox to, int limit)
        {
            // The selection is copied first because removing items changes SelectedItems. At the
            // limit the loop stops. For example, with 30 members and 5 selected, 2 move and 3 stay
            // in the source list.
            foreach (object item in from.SelectedItems.Cast<object>().ToList())
            {
                if (to.Items.Count >= limit)
                    break;
                to.Items.Add(item);
                from.Items.Remove(item);
            }
        }
    }

    public class RxGroupListControl_KR : RxGroupListControl
    {
        public RxGroupListControl_KR() : base("ko")
        {
        }
    }
}
