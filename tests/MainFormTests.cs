/*
 * Checks what Load builds on a main form run with English registry settings, and how the readings
 * table, export columns, programming configuration and incoming frames are handled. Lista fills
 * gvLista and loads it into the readings table. Later tests read that table, and timer1_Tick fills
 * it from frames queued in CommunicationManager. Run prepares the registry unless a test passes
 * prepareRegistry false after writing its own values.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;
using static PCComm.Tests.FormHost;

namespace PCComm.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void LoadRunsToItsEndAndTheSevenPagesHoldTheirControls()
        {
            Run(form =>
            {
                // The loading-phase flag must be false, showing that Load ran to its end.
                Assert.False(Get<bool>(form, "fazaLadowaniaProgramu"));
                TabControl tabs = Get<TabControl>(form, "tabProgram");
                Assert.Equal(new[] { "Start", "Readings", "List management", "Programming", "Configuration", "Import", "About" }, tabs.TabPages.Cast<TabPage>().Select(p => p.Text));
                string[][] controls = {
                    new[] { "btOpenPort", "cboPort", "rtbDisplay", "btWyloguj" }, new[] { "gvOdczyty", "gvSpozaListy", "btTylkoAlarmy", "cbSpisUlic" },
                    new[] { "gvLista", "btZapiszListe", "chZapiszUsuniete" }, new[] { "btProgramowanie", "mtbNumerSeryjny", "btIDup" },
                    new[] { "rbFrancuski", "nudWielkoscBufora", "lbExportAll", "btZapiszUstawienia" }, new[] { "gvPodglad", "cbKolumnaID", "rbUTF8" },
                    new[] { "chartWykres", "tbOdblokowanieDev", "panZakryj" } };
                for (int i = 0; i < 7; i++)
                    foreach (string name in controls[i]) Assert.True(tabs.TabPages[i].Controls.Find(name, true).Length == 1, name + " on page " + i);
                Assert.Equal("Radio on", Get<Button>(form, "btOpenPort").Text);
                // The two export lists together hold 55 columns, whichever side each column is on.
                Assert.Equal(55, Get<ListBox>(form, "lbExportAll").Items.Count + Get<ListBox>(form, "lbExportSelected").Items.Count);
            });
        }

        internal static void Lista(frmMain form, params string[] radia)
        {
            DataGridView lista = Get<DataGridView>(form, "gvLista");
            // Each row's ID is id followed by its radio number; btWczytaj_Click then loads the
            // list into the readings table.
            foreach (string r in radia) lista.Rows.Add("id" + r, r, "Street " + r, "1", "Nowak", "Jan", "City");
            Click(form, "btWczytaj_Click");
        }

        [Fact]
        public void TheReadingsTableIsFilledFromTheListAndHiddenRowsAreFilteredOut()
        {
            Run(form =>
            {
                Lista(form, "12345678", "00000042");
                DataTable tab = Get<DataTable>(form, "odczytyTab");
                Assert.Equal(57, tab.Columns.Count);
                Assert.Equal("Radio no.", tab.Columns[1].ColumnName);
                // Rows follow list order, so the second radio is in row 1.
                Assert.Equal("00000042", tab.Rows[1][1]);
                Assert.Same(tab.DefaultView, Get<DataGridView>(form, "gvOdczyty").DataSource);
                // A row marked in Ukryty drops out of the default view once PodlaczDane binds
                // again.
                tab.Rows[0]["Ukryty"] = true;
                Call(form, "PodlaczDane");
                Assert.Equal(1, tab.DefaultView.Count);
                Assert.Equal("00000042", tab.DefaultView[0][1]);
            });
        }

        [Fact]
        public void TheStoredExportColumnsAreSelectedAndTheOthersHidden()
        {
            Run(form =>
            {
                // The stored 0501171 is expected to select the codes 05, 01 and 17 in that order,
                // with the trailing 1 checking chNiezaznaczoneUkrywaj; columns not selected are
                // hidden in the grid.
                Assert.Equal(new[] { "05", "01", "17" }, Get<ListBox>(form, "lbExportSelected").Items.Cast<object>().Select(o => o.ToString().Substring(0, 2)));
                Assert.True(Get<CheckBox>(form, "chNiezaznaczoneUkrywaj").Checked);
                DataGridView odczyty = Get<DataGridView>(form, "gvOdczyty");
                Assert.True(odczyty.Columns[1].Visible && odczyty.Columns[17].Visible);
                Assert.False(odczyty.Columns[2].Visible);
            }, prepareRegistry: false == PrepareExportColumns());
        }

        private static bool PrepareExportColumns()
        {
            Registry();
            RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(Key, true);
            key.SetValue("ExportColumns090", "0501171");
            key.Close();
            return true;
        }

        [Fact]
        public void TheConfigurationBytesAndThePresetStringFollowTheControls()
        {
            Run(form =>
            {
                // The preset string is split into the controls piece by piece. Its last field,
                // 600, comes back from conf4 high byte first: 2 * 256 + 88 = 600.
                Call(form, "ustawKonfiguracjeProgramowania", "10" + "1000000" + "1" + "1" + "1" + "0" + "100000000001" + "0" + "1" + "0" + " 8" + "20" + " 600");
                Assert.Equal((byte)(128 + 16), form.conf0());
                Assert.Equal((byte)(32 + 16), form.conf1());
                Assert.Equal(new byte[] { 8, 1 }, form.conf2());
                Assert.Equal((byte)(4 * 16 + 10), form.conf3());
                Assert.Equal(new byte[] { 2, 88 }, form.conf4());
                Assert.Equal((byte)2, form.conf5());
                // Reading the controls back gives the same string as the concatenation above, so
                // setting and reading are inverse.
                Assert.Equal("1010000001110100000000001010 820 600", Call(form, "czytajKonfiguracjeProgramowania"));

                string domyslna = Get<string>(form, "DomyslnaKonfiguracja");
                Call(form, "ustawKonfiguracjeProgramowania", domyslna);
                // The default preset round-trips as well.
                Assert.Equal(domyslna, Call(form, "czytajKonfiguracjeProgramowania"));
            });
        }

        [Fact]
        public void AFrameInTheBufferIsAssignedToItsListRow()
        {
            Run(form =>
            {
                Lista(form, "00000042", "12345678", "00000099");
                CommunicationManager comm = form.comm;
                comm.listaOdczytow.Clear();
                DateTime czas = new DateTime(2026, 12, 13, 10, 20, 30);
                // The frame for 12345678 carries -2.5 degrees, 45.5 %RH, a field of 36, the time
                // and twelve history values of 23.4. Three timer ticks let the form take it from
                // the buffer.
                comm.DodajDoListy("12345678", Receiver.Data(("12345678;-2.5;45.5;36;2026-12-13 10:20:30;" + string.Join(" ", Enumerable.Repeat("23.4", 12))).Split(';')));
                for (int i = 0; i < 3; i++) Click(form, "timer1_Tick");
                DataRow wiersz = Get<DataTable>(form, "odczytyTab").Rows[1];
                Assert.Equal("-2.5°C", wiersz[17]);
                Assert.Equal("-2.5°C", wiersz[23]);
                Assert.Equal("45.5%RH", wiersz[24]);
                Assert.Equal("45.5%RH", wiersz[30]);
                Assert.Equal("2", wiersz[10]);
                Assert.Equal("1", wiersz[15]);
                Assert.Equal("1", wiersz[12]);
                Assert.Equal("-", wiersz[16]);
                // The time is compared through DateTime.ToString in the invariant culture that Run
                // sets on its thread.
                Assert.Equal(czas.ToString(), wiersz[9]);
                Assert.Equal("23.4°C", wiersz[31]);
                Assert.Equal("23.4%RH", wiersz[43]);
                // Row 0 got no frame and keeps DBNull in column 8.
                Assert.Equal(DBNull.Value, Get<DataTable>(form, "odczytyTab").Rows[0][8]);

                // A frame too short to be read is dropped, and the frames after it still come in:
                // here a humidity-only frame (the temperature block cut out) whose first history
                // value is flagged with an F nibble.
                comm.DodajDoListy("00000042", new byte[16]);
                for (int i = 0; i < 3; i++) Click(form, "timer1_Tick");
                byte[] ramka = Receiver.Data(("00000099;20.0;45.5;0;2026-12-13 10:20:30;" + string.Join(" ", Enumerable.Repeat("23.4", 12))).Split(';'));
                // The F nibble is set in byte 90 before the cut. Removing bytes 17 to 45 drops 29
                // bytes, so it lands at index 61 of the frame sent.
                ramka[90] = 0xF2;
                comm.DodajDoListy("00000099", ramka.Take(17).Concat(ramka.Skip(46)).ToArray());
                for (int i = 0; i < 3; i++) Click(form, "timer1_Tick");
                DataRow wilgotnosc = Get<DataTable>(form, "odczytyTab").Rows[2];
                Assert.Equal("45.5%RH", wilgotnosc[24]);
                // Only the flagged first history value, in column 43, gets the trailing asterisk;
                // column 54 stays plain.
                Assert.Equal("23.4%RH*", wilgotnosc[43]);
                Assert.Equal("23.4%RH", wilgotnosc[54]);
            });
        }
    }
}
