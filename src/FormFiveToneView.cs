/*
 * Shows the 5-tone standards in a read-only grid. Each standard is one row: its name in the first
 * column, then one tone frequency in hertz for each digit, in the order of Digits. The static
 * tables are turned into columns and rows once, in the constructor, so a standard added to
 * Standards needs a name and fifteen frequencies in that same digit order.
 */
using System.Windows.Forms;

namespace GarbeTia
{
    /// <summary>
    /// Read-only view of the 5-tone standards that the 2/5-tone editor offers: the tone frequency
    /// in hertz of each digit 0-9 and A-E.
    /// </summary>
    public class FormFiveToneView : Form
    {
        /// <summary>
        /// Gives the column order of the frequency cells after the name column.
        /// </summary>
        private static readonly string[] Digits = { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "A", "B", "C", "D", "E" };

        /// <summary>
        /// Each row has sixteen values, the name followed by the frequencies for 0-9 and A-E.
        /// </summary>
        private static readonly object[][] Standards =
        {
            new object[] { "CCIR", 1981, 1124, 1197, 1275, 1358, 1446, 1540, 1640, 1747, 1860, 2400, 930, 2247, 991, 2110 },
            new object[] { "CCIR2", 1981, 1124, 1197, 1275, 1358, 1446, 1540, 1640, 1747, 1860, 2400, 930, 2247, 991, 2110 },
            new object[] { "EEA", 1981, 1124, 1197, 1275, 1358, 1446, 1540, 1640, 1747, 1860, 1055, 930, 2247, 991, 2110 },
            new object[] { "ZVEI", 2400, 1060, 1160, 1270, 1400, 1530, 1670, 1830, 2000, 2200, 2800, 810, 970, 885, 2600 },
            new object[] { "ZVEI-S", 2400, 1060, 1160, 1270, 1400, 1530, 1670, 1830, 2000, 2200, 885, 810, 740, 680, 970 },
            new object[] { "ZVEI-D", 2200, 970, 1060, 1160, 1270, 1400, 1530, 1670, 1830, 2000, 825, 886, 2600, 856, 2400 },
            new object[] { "ZVEI-P", 2400, 1060, 1160, 1270, 1400, 1530, 1670, 1830, 2000, 2200, 970, 810, 2800, 885, 2600 },
            new object[] { "EIA", 600, 741, 882, 1023, 1164, 1305, 1446, 1587, 1728, 1869, 2151, 2433, 2010, 2292, 459 },
        };

        public FormFiveToneView()
        {
            DataGridView grid = new DataGridView
            {
                Name = "dgvStandards",
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                RowHeadersVisible = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
            };
            // The name column comes first, matching the first value of each row.
            grid.Columns.Add("ColumnType", "Tone Type");
            foreach (string digit in Digits)
                grid.Columns.Add("Column" + digit, digit);
            // Rows.Add fills the cells in column order from the array.
            foreach (object[] standard in Standards)
                grid.Rows.Add(standard);
            Controls.Add(grid);
            Text = "5Tone Standard [Hz]";
            // The width leaves room for all sixteen columns, which share it because they fill the
            // grid.
            ClientSize = new System.Drawing.Size(900, 240);
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
