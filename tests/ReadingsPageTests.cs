/*
 * Exercises the readings tab of frmMain through the FormHost helpers: each test runs inside Run,
 * reaches controls, tables and handlers by their field or method names, and gives any dialog reply
 * through Answer before the step that asks for it. MainFormTests.Lista fills the module list, and
 * the tests then address odczytyTab rows by the same positions, editing cells before invoking
 * statistics, sorting, CSV export and import, scrolling, column locking and buffer conversion.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;
using static PCComm.Tests.FormHost;

namespace PCComm.Tests
{
    public class ReadingsPageTests
    {
        /// <summary>
        /// Column-header click arguments: row index -1 is the header row, clicked once with the
        /// left button.
        /// </summary>
        private static DataGridViewCellMouseEventArgs Header(int column) =>
            new DataGridViewCellMouseEventArgs(column, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));

        [Fact]
        public void StatisticsLeaveOutTheUnreadModules()
        {
            Run(form =>
            {
                MainFormTests.Lista(form, "11111111", "22222222", "33333333", "44444444", "55555555");
                DataTable tab = Get<DataTable>(form, "odczytyTab");
                // The second module stays unread, so the four values give a minimum of -3.25, a
                // mean of 62.4 / 4 = 15.6 and a maximum of 25.75, and the chart gets four points;
                // tbSumaWskazan is expected to show the minimum.
                string[] temperatury = { "21.5°C", null, "-3.25°C", "25.75°C", "18.4°C" };
                for (int i = 0; i < 5; i++) if (temperatury[i] != null) tab.Rows[i][17] = temperatury[i];
                Click(form, "btObliczStatystyki_Click");
                Assert.Equal("-3.25", Get<TextBox>(form, "tbSumaWskazan").Text);
                Assert.Equal("15.6", Get<TextBox>(form, "tbSrednieWskazanie").Text);
                Assert.Equal("25.75", Get<TextBox>(form, "tbMaksymalneWskazanie").Text);
                Assert.Equal(4, Get<Chart>(form, "chartWykres").Series[0].Points.Count);
            });
        }

        [Fact]
        public void TheEditDialogOpenedFromAReadingCopiesTheListRowBack()
        {
            Run(form =>
            {
                MainFormTests.Lista(form, "12345678", "00000042");
                // List row 1 gets a last name that the reading row should receive only once the
                // edit dialog is saved.
                form.gvLista[4, 1].Value = "Kowalski";
                DataGridView odczyty = Get<DataGridView>(form, "gvOdczyty");
                odczyty.CurrentCell = odczyty[1, 1];
                Answer("Save changes");
                Call(form, "gvOdczyty_CellDoubleClick", odczyty, new DataGridViewCellEventArgs(1, 1));
                Assert.Equal("Kowalski", odczyty[4, 1].Value);
                Assert.Equal("00000042", odczyty[1, 1].Value);
            });
        }

        [Fact]
        public void TheCheckedReadingsSavedToCsvAreAssignedBackFromThatFile()
        {
            string csv = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".csv");
            Run(form =>
            {
                MainFormTests.Lista(form, "11111111", "22222222", "33333333");
                DataTable tab = Get<DataTable>(form, "odczytyTab");
                // A timestamp in column 8 and a text in column 7 of the two rows to be saved,
                // checked again after reading the file back.
                tab.Rows[1][8] = "2026-12-13 10:20:30";
                tab.Rows[2][7] = "Flat empty";
                DataGridView odczyty = Get<DataGridView>(form, "gvOdczyty");
                odczyty.ClearSelection();
                // Only rows 1 and 2 are selected and chZaznaczone is checked, so only those two
                // rows are written.
                odczyty.Rows[1].Selected = odczyty.Rows[2].Selected = true;
                Get<CheckBox>(form, "chZaznaczone").Checked = true;
                Answer(csv);
                Click(form, "btZapiszWlasnyFormatOdczytow_Click");
                Assert.False(Get<CheckBox>(form, "chPauzaPrzypisan").Checked);

                // Two replies in order: first Yes, then the file path.
                Answer("Yes", csv);
                Click(form, "btPrzypiszOdczytyZPliku_Click");
                tab = Get<DataTable>(form, "odczytyTab");
                // After the import the table holds just the two saved numbers, in saved order,
                // with their edited cells.
                Assert.Equal(new[] { "22222222", "33333333" }, tab.Rows.Cast<DataRow>().Select(r => r[1]));
                Assert.Equal("2026-12-13 10:20:30", tab.Rows[0][8]);
                Assert.Equal("Flat empty", tab.Rows[1][7]);
            });
        }

        [Fact]
        public void TheListSortsByFlatAndByIdAndThePreviewByLastName()
        {
            Run(form =>
            {
                form.gvLista.Rows.Add("3", "00000003", "Street B", "2", "", "", "");
                form.gvLista.Rows.Add("10", "00000010", "Street A", "10", "", "", "");
                form.gvLista.Rows.Add("2", "00000002", "Street A", "9", "", "", "");
                // The expected order 2, 10, 3 matches grouping by street and then comparing flats
                // numerically: Street A flats 9 and 10 precede Street B flat 2, and 9 precedes 10
                // although as text it would follow it.
                Call(form, "gvLista_ColumnHeaderMouseClick", form.gvLista, Header(3));
                Assert.Equal(new[] { "2", "10", "3" }, form.gvLista.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
                // Column 0 compares identifiers numerically, so 3 comes before 10.
                Call(form, "gvLista_ColumnHeaderMouseClick", form.gvLista, Header(0));
                Assert.Equal(new[] { "2", "3", "10" }, form.gvLista.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
                Assert.Equal(7, form.gvLista.ColumnCount);

                DataGridView podglad = Get<DataGridView>(form, "gvPodglad");
                podglad.Rows.Add("", "00000001", "Oak", "12", "Nowak", "", "");
                podglad.Rows.Add("", "00000002", "Elm", "3", "Adamski", "", "");
                podglad.Rows.Add("", "00000003", "Oak", "3", "", "", "");
                // Sorting the preview by last name is expected to keep the two Oak rows together,
                // the one without a last name second, ahead of the Elm row.
                Call(form, "gvPodglad_ColumnHeaderMouseClick", podglad, Header(4));
                Assert.Equal(new[] { "00000001", "00000003", "00000002" }, podglad.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value));
            });
        }

        [Fact]
        public void AGridScrolledSidewaysStaysWhereItWasPut()
        {
            Run(form =>
            {
                // Forty rows numbered 00000001 to 00000040 give the grid enough content to scroll.
                MainFormTests.Lista(form, Enumerable.Range(1, 40).Select(i => i.ToString("D8")).ToArray());
                // Showing the tab and pumping messages lets the grid lay out before the scroll
                // offset is set.
                Get<TabControl>(form, "tabProgram").SelectedIndex = 1;
                DataGridView odczyty = Get<DataGridView>(form, "gvOdczyty");
                Application.DoEvents();
                odczyty.CurrentCell = odczyty[3, 0];
                odczyty.HorizontalScrollingOffset = 600;
                // The Scroll handler is invoked by hand with the same 600-pixel offset; the
                // following DoEvents lets any work it queued run before checking that neither
                // offset nor current column moved.
                Call(form, "gvOdczyty_Scroll", odczyty, new ScrollEventArgs(ScrollEventType.LargeIncrement, 0, 600, ScrollOrientation.HorizontalScroll));
                Application.DoEvents();
                Assert.Equal(600, odczyty.HorizontalScrollingOffset);
                Assert.Equal(3, odczyty.CurrentCell.ColumnIndex);
            });
        }

        [Fact]
        public void TheLockButtonLocksAndUnlocksTheReadingColumns()
        {
            Run(form =>
            {
                DataGridView odczyty = Get<DataGridView>(form, "gvOdczyty");
                // Column 4 starts read-only and column 7 editable; each click of the unlock button
                // toggles column 4.
                Assert.True(odczyty.Columns[4].ReadOnly);
                Assert.False(odczyty.Columns[7].ReadOnly);
                Click(form, "btUnlockReadings_Click_1");
                Assert.False(odczyty.Columns[4].ReadOnly);
                Click(form, "btUnlockReadings_Click_1");
                Assert.True(odczyty.Columns[4].ReadOnly);
            });
        }

        [Fact]
        public void ABufferRowInCsvKeepsItsColumnsAndTheIgnoredSealIsLeftOut()
        {
            // A buffer line with the seal and INT8 flags set (status 28) and an interval block
            // whose middle byte holds the lag flags.
            Func<string, string> wpis = interwal => "12345678" + new string('0', 26) + "3000012345000" + "2026-12-13 10:20:30" + new string('0', 27) + "28" + new string('0', 18) + "02" + interwal;
            Run(form =>
            {
                // With the seal ignored, bufor2csv turns each buffer line into 27
                // semicolon-separated fields.
                Get<CheckBox>(form, "chIgnorujPlombe").Checked = true;
                string[] bezOpoznien = ((string)Call(form, "bufor2csv", wpis("261213"))).Split(';');
                string[] zOpoznieniem = ((string)Call(form, "bufor2csv", wpis("26A313"))).Split(';');
                Assert.Equal(27, bezOpoznien.Length);
                Assert.Equal(27, zOpoznieniem.Length);
                // The two lines differ only in the interval block: without lag flags field 11 is
                // empty, with them it carries a date and time.
                Assert.Equal(new[] { "", "", "1", "", "1" }, bezOpoznien.Skip(5).Take(5));
                Assert.Equal("", bezOpoznien[11]);
                Assert.StartsWith("2026.03.13 ", zOpoznieniem[11]);
            });
        }
    }
}
