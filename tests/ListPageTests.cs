/*
 * Drives the list-management page of a shown main form: the layout of its option boxes, the add
 * dialog's duplicate check, the search dialog, deleting rows into the saved list file, and
 * printing. Rows are added straight to gvLista. Handlers are called by reflection through
 * FormHost, whose timer answers file dialogs and message boxes.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static PCComm.Tests.FormHost;

namespace PCComm.Tests
{
    public class ListPageTests
    {
        [Fact]
        public void TheFourListOptionsAreNotCoveredByTheGrid()
        {
            Run(form =>
            {
                TabControl tabs = Get<TabControl>(form, "tabProgram");
                tabs.SelectedIndex = 2;
                Application.DoEvents();
                foreach (string name in new[] { "chNiePytaj", "chZapiszUsuniete", "chBmetersMode", "chWszystkieDoListy" })
                {
                    CheckBox box = Get<CheckBox>(form, name);
                    // A point five pixels into each box at half its height must hit the box
                    // itself, so nothing lies over it. The whole box must also sit inside the
                    // page's client area.
                    Point middle = new Point(box.Left + 5, box.Top + box.Height / 2);
                    Assert.Same(box, tabs.TabPages[2].GetChildAtPoint(middle));
                    Assert.True(tabs.TabPages[2].ClientRectangle.Contains(box.Bounds), name);
                }
            });
        }

        [Fact]
        public void ANumberAlreadyOnTheListCannotBeAddedAgain()
        {
            Run(form =>
            {
                form.gvLista.Rows.Add("1", "12345678", "Street", "1", "", "", "");
                form.gvLista.CurrentCell = form.gvLista[0, 0];
                form.daneDoPrzekazania.Add("1");
                using (var okno = new formDodajWodomierz(form))
                {
                    okno.Show();
                    Application.DoEvents();
                    MaskedTextBox numer = Get<MaskedTextBox>(okno, "mtbNrRadia");
                    // Typing the number already in row 0 disables the action button and shows the
                    // warning; a number one digit different enables the button again.
                    numer.Text = "12345678";
                    Assert.False(Get<Button>(okno, "btAkcja").Enabled);
                    Assert.True(Get<Label>(okno, "labWprowadzonyNumerRadiaJuzJestObecny").Visible);
                    numer.Text = "12345679";
                    Assert.True(Get<Button>(okno, "btAkcja").Enabled);
                    okno.Close();
                }
            });
        }

        [Fact]
        public void NextBeforeAnyOtherSearchFindsAMatchInTheFirstRow()
        {
            Run(form =>
            {
                // Only row 0 has the last name Nowak, and the current cell is placed on row 2,
                // after it.
                for (int i = 1; i <= 3; i++) form.gvLista.Rows.Add("id" + i, "0000000" + i, "Street", i.ToString(), i == 1 ? "Nowak" : "Lis", "", "");
                form.gvLista.CurrentCell = form.gvLista[0, 2];
                using (var szukaj = new formWyszukiwanie(form, form.gvLista))
                using (Answer("OK"))
                {
                    // The lower-case text is expected to find Nowak, so the search ignores case.
                    Get<TextBox>(szukaj, "tbTekst").Text = "nowak";
                    Click(szukaj, "btNastepny_Click");
                    Assert.Equal(0, form.gvLista.CurrentCell.RowIndex);
                }
            });
        }

        [Fact]
        public void DeleteWithoutAskingKeepsTheRowAsADeletedRecordOfTheFile()
        {
            string plik = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".15t");
            Run(form =>
            {
                for (int i = 1; i <= 3; i++) form.gvLista.Rows.Add("id" + i, "0000000" + i, "Street", i.ToString(), "", "", "");
                // The save's file dialog is answered with the temp path, so the list is written to
                // plik before the delete.
                Answer(plik);
                Click(form, "btZapiszListe_Click");
                // With chNiePytaj checked, the delete asks no question.
                Get<CheckBox>(form, "chNiePytaj").Checked = true;
                form.gvLista.ClearSelection();
                form.gvLista.Rows[1].Selected = true;
                Click(form, "btUsunWodomierz_Click");
                Assert.Equal(new object[] { "id1", "id3" }, form.gvLista.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
                // The removed row is written into the list file as a record starting with #id2;.
                Assert.Contains("#id2;", File.ReadAllText(plik));
            });
        }

        [Fact]
        public void PrintingTheListPutsEveryRowOnItsPagesAndThePreviewsPrintButtonPrintsToThePrinter()
        {
            Run(form =>
            {
                for (int i = 1; i <= 45; i++) form.gvLista.Rows.Add("id" + i, "0000000" + i, "Street", i.ToString(), "", "", "");
                var document = Get<PrintDocument>(form, "printDocument1");
                var rowsAfterEachPage = new System.Collections.Generic.List<int>();
                // Records the form's row counter i after each page.
                document.PrintPage += (s, e) => rowsAfterEachPage.Add(Get<int>(form, "i"));
                // The pages of an A4 landscape sheet, raised as PrintDocument.Print raises them (it needs a printer).
                PrintPageEventArgs page;
                // An A4 landscape sheet in hundredths of an inch with one-inch margins.
                // OnPrintPage is called again for as long as the form sets HasMorePages.
                using (var sheet = new Bitmap(1169, 826))
                    do
                    {
                        page = new PrintPageEventArgs(Graphics.FromImage(sheet), new Rectangle(100, 100, 969, 626), new Rectangle(0, 0, 1169, 826), null);
                        Call(document, "OnPrintPage", page);
                    } while (page.HasMorePages);
                Assert.True(rowsAfterEachPage.Count > 1);
                // More than one page, ending on a count of 45, means the rows ran over several
                // pages and every one was printed.
                Assert.Equal(45, rowsAfterEachPage.Last());

                PrintController used = null;
                // BeginPrint only captures the controller in use and then cancels, so nothing
                // reaches a printer.
                document.BeginPrint += (s, e) => { used = document.PrintController; e.Cancel = true; };
                Set(form, "pierwszeWywolanieWydruku", true);
                document.PrintController = new PreviewPrintController(); // as Mono's preview leaves it
                ToolBar bar = Get<PrintPreviewDialog>(form, "printPreviewDialog1").Controls.OfType<ToolBar>().Single();
                // The toolbar button tagged 0 is clicked as the preview's print button. The
                // controller in use at BeginPrint must then not be a preview one.
                Call(bar, "OnButtonClick", new ToolBarButtonClickEventArgs(bar.Buttons.Cast<ToolBarButton>().Single(b => Equals(b.Tag, 0))));
                Assert.True(used != null && !used.IsPreview);
            });
        }
    }
}
