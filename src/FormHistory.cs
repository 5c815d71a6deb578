/*
 * Fills a read-only grid with fixed text rows when the form is built. Each row gives the version,
 * date, description and author columns in that order, and the rows appear in the order they are
 * added because no column can be sorted.
 */
using System.Windows.Forms;

namespace GarbeTia
{
    public partial class FormHistory : Form
    {
        public FormHistory()
        {
            // dgvHistory and its four columns are created here, so this call must come before any
            // Rows.Add.
            InitializeComponent();

            // One constant is shared by every row that names an author, so editing it changes all
            // of those cells together.
            const string stAuthor = " J. Doe";

            // Values fill the columns by position, in the order Version, Date, Description, Author
            // set up in the designer.
            dgvHistory.Rows.Add("V1.0.0.8", " 2024.12.31",
                                " Settings -> Encoder Lock Visible",
                                stAuthor);

            // A single space in the version and date cells leaves them visually blank, so the row
            // reads as going on from the entry above it.
            dgvHistory.Rows.Add(" ", " ",
                                " Button -> Add 2Tone Reset, 2Tone Send",
                                " ");

            dgvHistory.Rows.Add(" ", " 2025.01.02",
                                " Tx 2Tone data is the same as Rx 2Tone data",
                                " ");

            dgvHistory.Rows.Add(" ", " 2025.01.09",
                                " 2Tone for Tx SignalType has been set to N/A",
                                " ");

            dgvHistory.Rows.Add(" ", " ",
                                " Event Handling for Signaling and Emergency Configuration",
                                " ");

            dgvHistory.Rows.Add(" ", " 2025.01.14",
                                " Enable separate configuration for 2Tone Rx and Tx",
                                " ");

            dgvHistory.Rows.Add(" ", " 2025.01.23",
                                " Emergency check activated is visible",
                                " ");

            dgvHistory.Rows.Add("V1.0.0.9", " 2025.02.21",
                                " Button -> Quick text loading error correction",
                                stAuthor);

            dgvHistory.Rows.Add(" ", " ",
                                " Emergency -> RevertChannel oading error correction",
                                " ");

            dgvHistory.Rows.Add("V1.0.0.10", " 2025.03.14",
                                " Program crash when using Comport-related functions",
                                stAuthor);

            dgvHistory.Rows.Add("V1.0.1.0", " 2025.04.23",
                                " Update to hide Beep -> Volume ",
                                stAuthor);

            dgvHistory.Rows.Add(" ", " ",
                                " Scan -> Add Look Back Interval",
                                " ");

            dgvHistory.Rows.Add(" ", " ",
                                " Menu -> Add EAR MIC, DTMF, Mic Gain, SFR-Setting",
                                " ");

            dgvHistory.Rows.Add(" ", " 2025.05.21",
                                " Help Menu Fixed",
                                stAuthor);

            dgvHistory.Rows.Add(" ", " 2025.05.29",
                                " Setting -> Language Visible",
                                stAuthor);

            dgvHistory.Rows.Add(" ", " 2025.05.29",
                                " Simplification of mouse clicks",
                                " ");

            dgvHistory.Rows.Add("V1.0.1.1", " 2025.07.23",
                                " Change the minimum scrambler frequency to 3290Hz",
                                stAuthor);

            // The two spaces in the date cell also show as blank; visually it matches the single
            // space used in the other continuation rows.
            dgvHistory.Rows.Add(" ", "  ",
                                " Add Scrambler Frequency to the manual",
                                " ");
        }
    }
}
