/*
 * Exercises the analog selcall tone editor, opened through Driver.Editor from both the English and
 * the Korean menus. The tests write straight into the two-tone and five-tone grids and the numeric
 * fields. They check that values survive closing and reopening the editor, and that an
 * out-of-range two-tone row is refused with messages and reset. They also check that the default
 * button restores defaults and that the five-tone view lists each standard. Values are copied out
 * inside the run callback and asserted afterward.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GarbeTia.Tests
{
    public class ToneTests
    {
        /// <summary>
        /// Returns the cells of one row of a named grid, so each test can address cells by column
        /// name.
        /// </summary>
        private static DataGridViewCellCollection Row(Form tones, string grid, int row) =>
            Driver.Find<DataGridView>(tones, grid).Rows[row].Cells;

        [Fact]
        public void TonesKeptAcrossReopen()
        {
            object freq = null, id = null, type = null;
            decimal delay = 0, reset = 0;
            Driver.RunKorean(() =>
            {
                Form tones = Driver.Editor<AnalogSelcall>("일반", "2/5 톤");
                Row(tones, "dataGridViewTwoTone", 0)["Column1stFreq"].Value = 700.0M;
                Row(tones, "dataGridViewFiveTone", 3)["ColumnRxID"].Value = "12A45";
                Row(tones, "dataGridViewFiveTone", 3)["ColumnToneType"].Value = "ZVEI";
                Driver.Find<NumericUpDown>(tones, "nudSelcallLeadInDelay").Value = 500;
                Driver.Find<NumericUpDown>(tones, "nud2ToneResetTime").Value = 10;
                // The second reads come from a freshly opened editor, so the asserts pass only if
                // the values were kept when this one closed.
                tones.Close();

                tones = Driver.Editor<AnalogSelcall>("일반", "2/5 톤");
                freq = Row(tones, "dataGridViewTwoTone", 0)["Column1stFreq"].Value;
                id = Row(tones, "dataGridViewFiveTone", 3)["ColumnTxID"].Value;
                type = Row(tones, "dataGridViewFiveTone", 3)["ColumnToneType"].Value;
                delay = Driver.Find<NumericUpDown>(tones, "nudSelcallLeadInDelay").Value;
                reset = Driver.Find<NumericUpDown>(tones, "nud2ToneResetTime").Value;
                return true;
            });

            Assert.Equal(700.0M, freq);
            Assert.Equal("12A45", id);
            Assert.Equal("ZVEI", type);
            Assert.Equal(500, delay);
            Assert.Equal(10, reset);
        }

        [Fact]
        public void TwoToneRowOutOfRangeIsRefusedAndReset()
        {
            object[] after = null;
            Driver.RunEnglish(() =>
            {
                Form tones = Driver.Editor<AnalogSelcall>("General", "2/5 Tone");
                DataGridViewCellCollection row = Row(tones, "dataGridViewTwoTone", 2);
                row["Column1stFreq"].Value = 3500.0M;
                row["Column1stMark"].Value = 100;
                row["ColumnGapTime"].Value = 5;
                // Raises the end-edit handler for column 1, row 2, the row just filled with
                // out-of-range values.
                Driver.Raise(tones, "dataGridViewTwoTone_CellEndEdit", null, new DataGridViewCellEventArgs(1, 2));
                after = new[] { row["Column1stFreq"].Value, row["Column1stMark"].Value, row["ColumnGapTime"].Value, row["Column2ndMark"].Value };
                return true;
            });

            Assert.Equal(new[] { "Out of Frequency Range", "Out of Time Range (200 ~ 2550)", "Out of Time Range (10 ~ 2550)" }, Driver.Messages);
            // Each bad value is replaced: the 3500 frequency by "0", the mark of 100 by the
            // minimum "200" and the gap of 5 by the minimum "10". Those replaced cells hold
            // strings, while Column2ndMark, which the test never set, holds the number 200.
            Assert.Equal(new object[] { "0", "200", "10", 200 }, after);
        }

        [Fact]
        public void DefaultSettingsRestoreTheDefaults()
        {
            object freq = null;
            decimal delay = 0;
            Driver.RunEnglish(() =>
            {
                Form tones = Driver.Editor<AnalogSelcall>("General", "2/5 Tone");
                Row(tones, "dataGridViewTwoTone", 0)["Column1stFreq"].Value = 700.0M;
                Driver.Find<NumericUpDown>(tones, "nudSelcallLeadInDelay").Value = 900;
                // The values are first changed to 700 and 900, so the 625 and 300 checked below
                // show that the button overwrote them.
                Driver.Find<Button>(tones, "btDefaultSetting").PerformClick();
                freq = Row(tones, "dataGridViewTwoTone", 0)["Column1stFreq"].Value;
                delay = Driver.Find<NumericUpDown>(tones, "nudSelcallLeadInDelay").Value;
                return true;
            });

            Assert.Equal(625.0M, freq);
            Assert.Equal(300, delay);
        }

        [Fact]
        public void ViewFiveToneStandardShowsEachStandardsDigits()
        {
            string[] types = null;
            object eiaNine = null;
            Driver.RunEnglish(() =>
            {
                // The callback is set before the click opens the standards dialog. It reads the
                // grid and closes the dialog so that the click can return.
                Driver.Dialog = dialog =>
                {
                    DataGridView grid = Driver.Find<DataGridView>(dialog, "dgvStandards");
                    types = grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value).ToArray();
                    // Row 7 is the eighth and last standard, EIA, in the order asserted below.
                    eiaNine = grid.Rows[7].Cells["Column9"].Value;
                    dialog.Close();
                };
                Driver.Find<Button>(Driver.Editor<AnalogSelcall>("General", "2/5 Tone"), "bt5ToneView").PerformClick();
                return true;
            });

            Assert.Equal(new[] { "CCIR", "CCIR2", "EEA", "ZVEI", "ZVEI-S", "ZVEI-D", "ZVEI-P", "EIA" }, types);
            Assert.Equal(1869, eiaNine);
        }
    }
}
