/*
 * Drives frmMain against a StandIn receiver built from module lines: each test points the port box
 * at StandIn.PortPath, opens the port, then calls StandIn.Pump with a time limit and a condition
 * before asserting that same condition. The tests follow readings into odczytyTab, the in-memory
 * buffer listaOdczytow, CSV and raw files, a restart of the form, and the programming of a newly
 * installed module with its own key.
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
    public class ReceiverJobsTests
    {
        /// <summary>
        /// Global serves as the shared key, Own is registered for module 22222222 alone, and
        /// Unknown is never given to the form.
        /// </summary>
        const string Global = "000102030405060708090A0B0C0D0E0F", Own = "0F0E0D0C0B0A09080706050403020100", Unknown = "11111111111111111111111111111111";
        /// <summary>
        /// One semicolon-separated line per module; the last field, where present, is the key for
        /// that module's readings, and 99999999 is left off the list built below.
        /// </summary>
        const string Modules =
            "12345678;21.5;45.5;0;;23.4 23.5 23.6 23.7 23.8 23.9 45.0 45.1 45.2 45.3 45.4 45.5;\n" +
            "00000042;-3.25;80.1;36;2026-12-01 08:00:00;;\n" +
            "11111111;19.0;50.0;0;;;" + Global + "\n" +
            "22222222;18.0;40.0;0;;;" + Own + "\n" +
            "33333333;17.0;30.0;0;;;" + Unknown + "\n" +
            "99999999;20.0;50.0;0;;;\n";

        private static string TempFile(string extension) => Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + extension);

        /// <summary>
        /// An enabled close button is the sign that the port opened.
        /// </summary>
        private static void OpenPort(frmMain form, StandIn standIn)
        {
            Get<ComboBox>(form, "cboPort").Text = standIn.PortPath;
            Click(form, "cmdOpen_Click");
            Assert.True(Get<Button>(form, "btClosePort").Enabled);
        }

        private static DataRow Row(frmMain form, string number) =>
            Get<DataTable>(form, "odczytyTab").Rows.Cast<DataRow>().First(r => r[1].ToString() == number);

        [Fact]
        public void ReadingsFromTheReceiverFillTheListRowsAndAreSavedToCsv()
        {
            using (var standIn = new StandIn(Modules))
                Run(form =>
                {
                    // Starting from an empty buffer lets the wait end at exactly six entries, one
                    // per module line.
                    form.comm.listaOdczytow.Clear();
                    form.comm.PlikKluczyAES = TempFile(".keys");
                    // Only 22222222 gets an individual key; the Global key of 11111111 is not yet
                    // known to the form, and that of 33333333 never is.
                    form.comm.dodajKluczDoListy("22222222", form.comm.HexToByte(Own));
                    Get<CheckBox>(form, "chRejestrujSpozaListy").Checked = true;
                    // Five of six modules go on the list, so 99999999 lands in gvSpozaListy
                    // because readings from outside the list are being recorded.
                    foreach (string n in new[] { "12345678", "00000042", "11111111", "22222222", "33333333" }) form.gvLista.Rows.Add("id" + n, n, "Street", "1", "", "", "");
                    Click(form, "btWczytaj_Click");
                    OpenPort(form, standIn);
                    // The wait also needs a status for 33333333, so its decryption attempt has
                    // been made before the checks.
                    StandIn.Pump(15000, () => form.comm.listaOdczytow.Count == 6 && Row(form, "33333333")[16].ToString() != "");
                    Assert.Equal(6, form.comm.listaOdczytow.Count);
                    Assert.StartsWith("Readings in the buffer: 6", Get<Label>(form, "labLicznikOdczytow").Text);
                    Assert.Contains("70 44 B4 09 78 56 34 12", Get<RichTextBox>(form, "rtbDisplay").Text);

                    DataRow plain = Row(form, "12345678");
                    Assert.Equal("21.5°C", plain[17]);
                    Assert.Equal("45.5%RH", plain[24]);
                    Assert.Equal("23.4°C", plain[31]);
                    // Column 16 holds the encryption status: a dash for an unencrypted module, OK
                    // when a key fitted, Encrypted otherwise.
                    Assert.Equal("-", plain[16]);
                    Assert.NotEqual("", plain[9].ToString());
                    Assert.Equal("2", Row(form, "00000042")[10]);
                    Assert.Equal("-3.25°C", Row(form, "00000042")[17]);
                    Assert.Equal("OK", Row(form, "22222222")[16]);
                    Assert.Equal("18°C", Row(form, "22222222")[17]);
                    Assert.Equal("Encrypted", Row(form, "33333333")[16]);
                    Assert.Equal("Encrypted", Row(form, "11111111")[16]);
                    Assert.Equal("99999999", Get<DataGridView>(form, "gvSpozaListy")[0, 0].Value);

                    // Switching to the single global key should let later readings of 11111111
                    // decrypt, hence the second wait.
                    Get<CheckBox>(form, "chIndywidualneKluczeAES").Checked = false;
                    Get<TextBox>(form, "tbKeyAES").Text = Global;
                    StandIn.Pump(10000, () => Row(form, "11111111")[16].ToString() == "OK");
                    Assert.Equal("OK", Row(form, "11111111")[16]);
                    Assert.Equal("19°C", Row(form, "11111111")[17]);

                    string csv = TempFile(".csv");
                    Call(form, "ZapiszWlasnyFormatOdczytow", csv);
                    string[] lines = File.ReadAllLines(csv);
                    Assert.Contains(lines, l => l.Contains("12345678;") && l.Contains(";21.5;") && l.Contains(";45.5;"));
                    Click(form, "cmdClose_Click");
                });
        }

        [Fact]
        public void TheBufferIsSavedLoadedAndRestoredAfterARestart()
        {
            using (var standIn = new StandIn(Modules))
            {
                string raw = TempFile(".raw");
                Run(form =>
                {
                    form.comm.listaOdczytow.Clear();
                    OpenPort(form, standIn);
                    StandIn.Pump(15000, () => form.comm.listaOdczytow.Count == 6);
                    // Closing the port before the snapshot keeps new readings out of the buffer
                    // while save and load are compared.
                    Click(form, "cmdClose_Click");
                    var entries = form.comm.listaOdczytow.Cast<string>().ToList();
                    Answer(raw);
                    Click(form, "btBufferSave_Click");
                    form.comm.listaOdczytow.Clear();
                    RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(Key, true);
                    key.SetValue("defaultBufferFormat", "3");
                    key.Close();
                    Answer(raw);
                    Click(form, "btBufferLoad_Click");
                    Assert.Equal(entries, form.comm.listaOdczytow.Cast<string>());
                    // The dump timer's handler is run by hand; the later Run starts a fresh form
                    // that must come up with the six entries again.
                    Click(form, "timerZrzutBufora_Tick");
                });
                Run(form => Assert.Equal(6, form.comm.listaOdczytow.Count));
            }
        }

        [Fact]
        public void AModuleIsProgrammedWithThePagesConfigurationAndItsOwnKey()
        {
            using (var standIn = new StandIn(""))
                Run(form =>
                {
                    form.comm.PlikKluczyAES = TempFile(".keys");
                    File.WriteAllText(form.comm.PlikKluczyAES, "");
                    // An empty key file and a fresh list file keep earlier runs from affecting the
                    // stored key and the list the module joins.
                    form.plikAktualnejListy = TempFile(".15t");
                    Get<CheckBox>(form, "chFactoryMode").Checked = true;
                    Get<NumericUpDown>(form, "nudInterwal").Value = 120;
                    OpenPort(form, standIn);
                    Get<TabControl>(form, "tabProgram").SelectedIndex = 3;
                    Click(form, "btProgramowanie_Click");
                    Assert.True(form.comm.trybProgramowania);
                    standIn.Install("44444444");
                    Label label = Get<Label>(form, "labZaprogramowanoModul");
                    StandIn.Pump(10000, () => label.Visible && label.BackColor == Color.LimeGreen);
                    Assert.True(label.Visible);
                    Assert.Equal(Color.LimeGreen, label.BackColor);
                    Assert.Contains("Configuration for module 44444444", standIn.Output);
                    Assert.Contains("interval 120 s", standIn.Output);
                    // Substring(9) skips the eight-digit number and the semicolon, leaving the key
                    // the form stored; that same key must appear in the configuration sent.
                    string key = File.ReadAllLines(form.comm.PlikKluczyAES).Single(l => l.StartsWith("44444444;")).Substring(9);
                    Assert.Contains("key            " + key, standIn.Output);
                    Assert.Contains(form.gvLista.Rows.Cast<DataGridViewRow>(), r => "44444444".Equals(r.Cells[1].Value));

                    // Fakes a configuration sent a minute ago and still waiting for ACK, so the
                    // next timer tick gives up and marks the module as not programmed.
                    form.comm.oczekiwanieNaACK = true;
                    form.comm.czasWyslaniaKonfiguracji = DateTime.Now.AddMinutes(-1);
                    Click(form, "timerPrzetworzProgramowanie_Tick");
                    Assert.Equal(Color.Red, label.BackColor);
                    Assert.Equal("The module could not be programmed", label.Text);
                    Click(form, "cmdClose_Click");
                });
        }
    }
}
