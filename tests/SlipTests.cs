/*
 * Checks single behaviours of frmMain one at a time: the saved language, startup without the
 * dictionary file, a port that fails to open, a sort-locked list file, duplicate module numbers,
 * moving export columns and the alarm filter. Each test runs a form through FormHost.Run, sets
 * fields or controls by name and invokes handlers directly, giving dialog replies through Answer
 * or Run's answers argument.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;
using static PCComm.Tests.FormHost;

namespace PCComm.Tests
{
    public class SlipTests
    {
        [Fact]
        public void FrenchStaysFrenchWhenTheSettingsAreSaved()
        {
            // The language is put in the registry first, and Run is told not to prepare it so the
            // value stays as written; French shows as index 3.
            Registry("fr");
            Run(form =>
            {
                Assert.Equal(3, form.comm.wybranyJezyk);
                Assert.True(Get<RadioButton>(form, "rbFrancuski").Checked);
                Assert.False(Get<RadioButton>(form, "rbWloski").Checked);
                Call(form, "ZapiszRejestr");
                RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(Key);
                Assert.Equal("fr", key.GetValue("language"));
                key.Close();
            }, prepareRegistry: false);
        }

        [Fact]
        public void WithoutTheDictionaryLoadingStopsAfterClosing()
        {
            // The dictionary file is renamed away and renamed back in finally even if an assertion
            // fails.
            File.Move("dictionary.dict", "dictionary.dict.off");
            try
            {
                Run(form =>
                {
                    Assert.True(Get<bool>(form, "brakPlikuTlumaczenia"));
                    Assert.True(Get<bool>(form, "fazaLadowaniaProgramu"));
                    // The single OK reply goes to the dialog shown at startup; loading then never
                    // finishes and the form stays hidden.
                    Assert.False(form.Visible);
                }, answers: new[] { "OK" });
            }
            finally { File.Move("dictionary.dict.off", "dictionary.dict"); }
        }

        [Fact]
        public void APortThatDoesNotOpenLeavesTheButtonsClosed()
        {
            Run(form =>
            {
                // A path with no device makes opening fail, after which the buttons and the
                // port-check timer must stay as for a closed port.
                Get<ComboBox>(form, "cboPort").Text = "/nonexistent/tty";
                Click(form, "cmdOpen_Click");
                Assert.True(Get<Button>(form, "btOpenPort").Enabled);
                Assert.False(Get<Button>(form, "btClosePort").Enabled);
                Assert.False(Get<Timer>(form, "timerSprawdzaniePortu").Enabled);
            });
        }

        [Fact]
        public void ASortLockedListSavedAsIsReopenedWithAllItsRows()
        {
            string plik = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".15t");
            Run(form =>
            {
                // A sort-locked list is saved and its second line ends with SortOFF; clearing the
                // flag before reopening shows the file itself restores it, with all three rows in
                // saved order.
                Set(form, "blokadaSortowania", true);
                Get<TextBox>(form, "edNazwaListy").Text = "Block A";
                for (int i = 1; i <= 3; i++) form.gvLista.Rows.Add("id" + i, "0000000" + i, "Street", i.ToString(), "Nowak", "Jan", "City");
                Answer(plik);
                Click(form, "btZapiszListe_Click");
                Assert.EndsWith(" SortOFF", File.ReadAllLines(plik)[1]);

                Set(form, "blokadaSortowania", false);
                // No answers the first question the open raises, then the path goes to the file
                // dialog.
                Answer("No", plik);
                Click(form, "btOtworzListe_Click");
                Assert.Equal(3, form.gvLista.Rows.Count);
                Assert.Equal("00000003", form.gvLista[1, 2].Value);
                Assert.True(Get<bool>(form, "blokadaSortowania"));
            });
        }

        [Fact]
        public void DuplicatedModuleNumbersAreMarkedInTheRadioColumn()
        {
            Run(form =>
            {
                form.gvLista.Rows.Add("1", "12345678", "Longstreet", "1", "", "", "");
                form.gvLista.Rows.Add("2", "12345678", "Shortstr", "2", "", "", "");
                form.gvLista.Rows.Add("3", "87654321", "Shortstr", "3", "", "", "");
                // Both rows with 12345678 turn red in the number column and the unique one black,
                // while a duplicate's street cell is not turned red.
                Call(form, "SprawdzPowtarzalnoscRekordow", false);
                Assert.Equal(Color.Red, form.gvLista[1, 0].Style.ForeColor);
                Assert.Equal(Color.Red, form.gvLista[1, 1].Style.ForeColor);
                Assert.Equal(Color.Black, form.gvLista[1, 2].Style.ForeColor);
                Assert.NotEqual(Color.Red, form.gvLista[2, 1].Style.ForeColor);
            });
        }

        [Fact]
        public void TheLastExportColumnCanBeMovedDown()
        {
            Run(form =>
            {
                ListBox wybrane = Get<ListBox>(form, "lbExportSelected");
                var przed = wybrane.Items.Cast<object>().ToList();
                // Moving down the last item changes nothing; moving down the first swaps it with
                // the second.
                wybrane.SelectedIndex = wybrane.Items.Count - 1;
                Click(form, "btWDol_Click");
                Assert.Equal(przed, wybrane.Items.Cast<object>());
                wybrane.SelectedIndex = 0;
                Click(form, "btWDol_Click");
                Assert.Equal(przed[1], wybrane.Items[0]);
                Assert.Equal(przed[0], wybrane.Items[1]);
            });
        }

        [Fact]
        public void OnlyAlarmsShowsTheRowsWithAlarms()
        {
            Run(form =>
            {
                for (int i = 1; i <= 3; i++) form.gvLista.Rows.Add("id" + i, "0000000" + i, "Street", i.ToString(), "", "", "");
                Click(form, "btWczytaj_Click");
                DataTable tab = Get<DataTable>(form, "odczytyTab");
                // Only row 0 gets alarm value 2; row 1 gets 0 and row 2 keeps what loading gave
                // it. The filter leaves one row, and a second click shows all three again.
                tab.Rows[0][10] = "2";
                tab.Rows[1][10] = "0";
                Click(form, "btTylkoAlarmy_Click");
                Assert.Equal(1, tab.DefaultView.Count);
                Assert.Equal("00000001", tab.DefaultView[0][1]);
                Click(form, "btTylkoAlarmy_Click");
                Assert.Equal(3, tab.DefaultView.Count);
            });
        }
    }
}
