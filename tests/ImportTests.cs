/*
 * Runs the import page and the service page's load button against temporary files with LF-only
 * line ends. Their file dialogs and message boxes are answered through FormHost.Answer, and the
 * parsed rows are checked.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;
using static PCComm.Tests.FormHost;

namespace PCComm.Tests
{
    public class ImportTests
    {
        private static string Plik(string rozszerzenie, string tekst)
        {
            // A GUID name keeps runs from sharing a file; the files are left in the temp
            // directory.
            string plik = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + rozszerzenie);
            File.WriteAllText(plik, tekst);
            return plik;
        }

        [Fact]
        public void TheImportPageReadsAFileWithLfLineEnds()
        {
            string plik = Plik(".csv", "Radio;Street;No;Last;First;City;ID\n12345678;Main;1;Nowak;Jan;Town;id1\n42;Main;2;Lis;Ewa;Town;id2");
            Run(form =>
            {
                Get<RadioButton>(form, "rbUTF8").Checked = true;
                using (Answer(plik, "OK")) Click(form, "btOtworzPlikDoImportu_Click");
                ComboBox radio = Get<ComboBox>(form, "cbKolumnaRadioNr");
                // Seven header columns give eight entries, and the picks below show the offset:
                // index 1 selects Radio and index 4 selects Last.
                Assert.Equal(8, radio.Items.Count);
                radio.SelectedIndex = 1;
                Get<ComboBox>(form, "cbKolumnaNazwisko").SelectedIndex = 4;
                Click(form, "btImportPodglad_Click");
                DataGridView podglad = Get<DataGridView>(form, "gvPodglad");
                Assert.Equal(2, podglad.Rows.Count);
                // Radio number 42 comes out left-padded with zeros to eight digits.
                Assert.Equal("00000042", podglad[1, 1].Value);
                Assert.Equal("Lis", podglad[4, 1].Value);
            });
        }

        [Fact]
        public void TheServicePageLoadsCsvAndRawReadingsFilesWithLfLineEnds()
        {
            string csv = Plik(".csv", "Number;Recipient;Value;Date\n12345678;Nowak;21.5;2026-12-13\n00000042;Lis;19.0;2026-12-14");
            // Each raw line puts its own radio number in place of the first eight characters of
            // this 82-character tail. So 00000042 is followed by one 0, 87654321, 43 ones, DA and
            // 20 twos.
            string raw = new string('0', 9) + "87654321" + new string('1', 43) + "DA" + new string('2', 20);
            string rawPlik = Plik(".raw", "RAW\n12345678" + raw.Substring(8) + "\n00000042" + raw.Substring(8));
            Run(form =>
            {
                CommunicationManager comm = form.comm;
                // After the file dialog, the CSV load is answered Yes to a question and then OK to
                // a message.
                using (Answer(csv, "Yes", "OK")) Click(form, "btLoad_Click");
                Assert.Equal(2, comm.listaOdczytow.Count);
                Assert.EndsWith(" | 2026-12-14", comm.listaOdczytow[1].ToString());

                comm.listaOdczytow.Clear();
                using (Answer(rawPlik, "OK")) Click(form, "btLoad_Click");
                Assert.Equal(2, comm.listaOdczytow.Count);
                // The raw line is expected to show as radio number, DA, twelve of the twos and
                // then the 87654321 group.
                Assert.StartsWith("00000042 | DA | 222222222222 | 0C13 87654321 | ", comm.listaOdczytow[1].ToString());
            });
        }
    }
}
