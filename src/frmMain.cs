/*
 * Holds the main window's readings grid indexes, state flags and settings, plus the code that
 * loads translations, labels the controls, builds the readings table, packs the programming
 * options into bytes and keeps the user list in the registry. The constructor starts a splash
 * thread before it builds the controls. WczytajTlumaczenieZPliku fills comm.d from
 * dictionary.dict, and ed reads one string from it for comm.wybranyJezyk, so the dictionary must
 * be loaded before setLanguage or any other ed call. PrzygotujDataSet names the odczytyTab columns
 * after the grid headers current when it runs, then binds the table through PodlaczDane;
 * OdlaczDane undoes that binding. The conf methods read controls and return option bytes, and the
 * user methods store Uzytkownicy as numbered registry values under kluczRejestru.
 */
#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.IO.Ports;
using System.Media;
using System.Management;
using System.Security.Principal;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Microsoft.Win32;

#endregion

namespace PCComm
{
	public partial class frmMain : Form
	{
        // Column positions of the readings table and grid (0-54), then its two bool columns.
        private byte _colOdczytyID = 0;
        /// <summary>
        /// These indexes serve two purposes: PrzygotujDataSet and setLanguage use them to reach
        /// grid columns, and PodlaczDane uses them to reach table columns. Both uses hold only
        /// while the grid and table keep this same order.
        /// </summary>
        private byte _colOdczytyRadioNR = 1;
        private byte _colOdczytyUlica = 2;
        private byte _colOdczytyNr = 3;
        private byte _colOdczytyNazwisko = 4;
        private byte _colOdczytyImie = 5;
        private byte _colOdczytyMiasto = 6;
        private byte _colOdczytyUwagi = 7;
        private byte _colOdczytyCzasOdczytu = 8;
        private byte _colOdczytyCzasWModule = 9;
        private byte _colOdczytyAlarmy = 10;
        private byte _colOdczytyAlarmHumidityExceeds = 11;
        private byte _colOdczytyAlarmTemperatureExceeds = 12;
        private byte _colOdczytyAlarmSensor = 13;
        private byte _colOdczytyAlarmOpen = 14;
        private byte _colOdczytyAlarmBattery = 15;
        private byte _colOdczytyAESCheck = 16;
        private byte _colOdczytyCurrentTemp = 17;
        private byte _colOdczytyAvgTempLastHour = 18;
        private byte _colOdczytyAvgTempLastDay = 19;
        private byte _colOdczytyMinTempLastHour = 20;
        private byte _colOdczytyMaxTempLastHour = 21;
        private byte _colOdczytyMinTempLastDay = 22;
        private byte _colOdczytyMaxTempLastDay = 23;
        private byte _colOdczytyCurrentHum = 24;
        private byte _colOdczytyAvgHumLastHour = 25;
        private byte _colOdczytyAvgHumLastDay = 26;
        private byte _colOdczytyMinHumLastHour = 27;
        private byte _colOdczytyMaxHumLastHour = 28;
        private byte _colOdczytyMinHumLastDay = 29;
        private byte _colOdczytyMaxHumLastDay = 30;
        private byte _colOdczytyHistTemp1 = 31;
        private byte _colOdczytyHistTemp2 = 32;
        private byte _colOdczytyHistTemp3 = 33;
        private byte _colOdczytyHistTemp4 = 34;
        private byte _colOdczytyHistTemp5 = 35;
        private byte _colOdczytyHistTemp6 = 36;
        private byte _colOdczytyHistTemp7 = 37;
        private byte _colOdczytyHistTemp8 = 38;
        private byte _colOdczytyHistTemp9 = 39;
        private byte _colOdczytyHistTemp10 = 40;
        private byte _colOdczytyHistTemp11 = 41;
        private byte _colOdczytyHistTemp12 = 42;
        private byte _colOdczytyHistHum1 = 43;
        private byte _colOdczytyHistHum2 = 44;
        private byte _colOdczytyHistHum3 = 45;
        private byte _colOdczytyHistHum4 = 46;
        private byte _colOdczytyHistHum5 = 47;
        private byte _colOdczytyHistHum6 = 48;
        private byte _colOdczytyHistHum7 = 49;
        private byte _colOdczytyHistHum8 = 50;
        private byte _colOdczytyHistHum9 = 51;
        private byte _colOdczytyHistHum10 = 52;
        private byte _colOdczytyHistHum11 = 53;
        private byte _colOdczytyHistHum12 = 54;
        private int colUkryty = 55;
        private int colZaznaczony = 56;
        /// <summary>
        /// Column indexes in gvLista, which setLanguage uses for header texts. They follow the same
        /// order as the first seven reading columns.
        /// </summary>
        public int colZarzadzanieID = 0;
        public int colZarzadzanieRadioNR = 1;
        public int colZarzadzanieUlica = 2;
        public int colZarzadzanieNr = 3;
        public int colZarzadzanieNazwisko = 4;
        public int colZarzadzanieImie = 5;
        public int colZarzadzanieMiasto = 6;

        /// <summary>
        /// Provides the translation dictionary d and the selected language index wybranyJezyk that
        /// ed reads.
        /// </summary>
        public CommunicationManager comm = new CommunicationManager();
        /// <summary>
        /// The user methods open this subkey under HKEY_CURRENT_USER with OpenSubKey, which does
        /// not create it. The key must already exist when they run.
        /// </summary>
        public string kluczRejestru = @"Software\BMeters\VELVIMEX-Software";
        /// <summary>
        /// The number of translations each dictionary entry must hold. WczytajTlumaczenieZPliku
        /// expects twice this many quote marks per entry, 16 for 8 languages.
        /// </summary>
        private int liczbaJezykow = 8;

        /// <summary>
        /// brakPlikuTlumaczenia is set by WczytajTlumaczenieZPliku when neither dictionary file
        /// exists.
        /// </summary>
        private bool brakPlikuTlumaczenia, WindowsUserAdminRights, trybPolaka, bylaZmiana, blokadaSortowania, blokadaProgramowania;
        private bool blokadaWyjsciaTrwaZapisOdczytow, dodanieDoObecnej, chronBufor, nieUsuwajBufora, nieBlokujProgramowania;
        /// <summary>
        /// pokazujTylkoAlarmy adds the alarm condition to the row filter built in PodlaczDane.
        /// </summary>
        private bool przerzucanieWszystkichDoListy, pokazujTylkoAlarmy, ukrywanie, SpozaListyUkryte, ReadingsLocked, stanPauzyPrzedEdycja;
        private bool fazaLadowaniaProgramu = true;
        private bool pierwszeWczytanie = true;
        private bool pierwszeWywolanieWydruku = true;
        public bool uprawnieniaEdycjaList = true;
        public bool uprawnieniaImportDanych = true;
        public bool uprawnieniaKonfiguracja = true;
        public bool uprawnieniaProgramowanie = true;

        /// <summary>
        /// numerWersji is shown in labWersjaProgramu, plikBufora is the file ladujBufor reads, and
        /// langBrakPrzyrostu is filled by setLanguage.
        /// </summary>
        private string numerWersji = "", domyslnyFolderLogow = "", plikBufora = "", langBrakPrzyrostu = "", zaprogramowaneLitry = "", kodPredefiniowany = "";
        public string zalogowanyUzytkownik = "";
        public string hasloAdmina = "";
        public string plikAktualnejListy = "";
        private string PlikOdczytow = "";
        public string skasowaneRekordy = "";
        private string separatorImport = "|";
        // Preset in the layout of czytajKonfiguracjeProgramowania: 28 flags, hours from and to, interval.
        private string DomyslnaKonfiguracja = "1111111111100000000000000010" + " 6" + "18" + "  90";
        /// <summary>
        /// Default column widths, separated by semicolons. The first 17 values match columns 0 to
        /// 16, the fourteen 60s match the temperature and humidity columns 17 to 30, and the final
        /// two 20s belong to the two bool columns. The closing semicolon leaves an empty last piece
        /// when the string is split on ';'.
        /// </summary>
        private string DomyslnaSzerokoscKolumn = "40;70;120;40;100;80;80;80;120;120;45;30;30;30;30;30;40;60;60;60;60;60;60;60;60;60;60;60;60;60;60;50;50;50;50;50;50;50;50;50;50;50;50;50;50;50;50;50;50;50;50;50;50;50;50;20;20;";

        public int wybranoJezyk = 99;
        /// <summary>
        /// The loops in the methods below declare their own i, which hides this field inside them.
        /// </summary>
        private int i = 0, licznikWrzutow = 0, dupik = 0, udanychProgramowan = 0;
        private int kierunekdupika = 1;
        private int podzialBufora = 50;
        private int iloscNajswiezszych = 10;
        private int[] tabelaCzasow = new int[] { 1000, 1000, 1000, 1000, 1000 };
        private int[] narastanieBufora = new int[20];

        private ArrayList listaOdczytowDoWrzucenia = new ArrayList();
        private ArrayList SpisUlic = new ArrayList();
        private ArrayList spisKonfiguracji = new ArrayList();
        public ArrayList daneDoPrzekazania = new ArrayList();
        /// <summary>
        /// Each user is stored as a string in which the text before the first '|' is the user name.
        /// zapiszUzytkownikowDoRejestru writes the entries in list order as user1, user2 and so on.
        /// </summary>
        public ArrayList Uzytkownicy = new ArrayList();

        /// <summary>
        /// PrzygotujDataSet replaces this instance, and PodlaczDane binds its DefaultView to
        /// gvOdczyty.
        /// </summary>
        private DataTable odczytyTab = new DataTable();
        private System.Threading.Thread loadingThread;

        /// <summary>
        /// The splash thread starts before InitializeComponent, so its window can appear while the
        /// controls of this form are being built.
        /// </summary>
        public frmMain()
        {
            // IsBackground keeps this thread from holding the process open if the main form closes
            // first.
            loadingThread = new System.Threading.Thread(new System.Threading.ThreadStart(pokazEkranStartowy));
            loadingThread.IsBackground = true;
            loadingThread.Start();
            InitializeComponent();
        }

        /// <summary>
        /// The splash window of the loading thread: the program's name on a plain borderless form,
        /// shown until frmMain_Load or frmMain_Shown aborts the thread.
        /// </summary>
        private void pokazEkranStartowy()
        {
            // Because the form is created on the loading thread, Application.Run runs its message
            // loop there, apart from the main form's loop.
            Form ekranStartowy = new Form();
            ekranStartowy.FormBorderStyle = FormBorderStyle.None;
            ekranStartowy.StartPosition = FormStartPosition.CenterScreen;
            ekranStartowy.Size = new System.Drawing.Size(320, 100);
            ekranStartowy.ShowInTaskbar = false;
            ekranStartowy.Controls.Add(new Label { Text = "VELVIMEX-Software", Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter, Font = new System.Drawing.Font("Verdana", 14F) });
            // Under Mono an aborted thread leaves its window on screen, so the window is closed
            // as the abort ends the thread.
            try { Application.Run(ekranStartowy); }
            finally { ekranStartowy.Dispose(); }
        }

        public string ed(string klucz)
        {
            // Finds the entry for klucz and returns the string at the selected language index. If
            // an entry holds fewer strings than wybranyJezyk + 1, this array access throws.
            return comm.d[klucz][comm.wybranyJezyk];
        }

        private bool IsUserAdministrator()
        {
            // Any exception while reading the current Windows identity or its roles is treated as
            // not being an administrator.
            try
            {
                WindowsPrincipal principal = new WindowsPrincipal(WindowsIdentity.GetCurrent());
                return principal.IsInRole(WindowsBuiltInRole.Administrator);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Builds odczytyTab: a text column per grid column 0-54, named after its (translated)
        /// header, then the bool columns Ukryty and Zaznaczony, and binds it to gvOdczyty (whose
        /// AutoGenerateColumns the designer code already turns off).
        /// </summary>
        private void PrzygotujDataSet()
        {
            // A new table replaces the old one, so rows held in the previous odczytyTab are not
            // carried over.
            odczytyTab = new DataTable("Odczyty");
            // The bound is inclusive, so it covers all 55 text columns, 0 to 54.
            for (int i = 0; i <= _colOdczytyHistHum12; i++)
            {
                // The column takes the header text as its name. DataColumnCollection rejects a
                // duplicate name with an exception, so two grid columns with the same header would
                // stop this loop.
                odczytyTab.Columns.Add(gvOdczyty.Columns[i].HeaderText, typeof(string));
                // Grid and table are linked by these names. Header texts changed later by
                // setLanguage do not rename either side.
                gvOdczyty.Columns[i].DataPropertyName = gvOdczyty.Columns[i].HeaderText;
            }
            foreach (string nazwa in new string[] { "Ukryty", "Zaznaczony" })
            {
                DataColumn kolumna = odczytyTab.Columns.Add(nazwa, typeof(bool));
                kolumna.DefaultValue = false;
                // The hidden checkbox columns go to the end of the grid. They land at 55 and 56,
                // matching colUkryty and colZaznaczony, only if the grid held exactly columns 0 to
                // 54 before this.
                DataGridViewCheckBoxColumn kolumnaSiatki = new DataGridViewCheckBoxColumn();
                kolumnaSiatki.Name = nazwa;
                kolumnaSiatki.DataPropertyName = nazwa;
                kolumnaSiatki.Visible = false;
                gvOdczyty.Columns.Add(kolumnaSiatki);
            }
            // Binds through the filtered view, so rows with Ukryty set stay out of the grid from
            // the start.
            PodlaczDane();
        }

        private void OdlaczDane()
        {
            // After this the grid shows no rows and the view is unfiltered until PodlaczDane binds
            // it again.
            gvOdczyty.DataSource = null;
            odczytyTab.DefaultView.RowFilter = "";
        }

        private void PodlaczDane()
        {
            // Rows whose Ukryty column is true are always left out of the grid.
            string filtr = "Ukryty = false";
            if (pokazujTylkoAlarmy)
            {
                // The alarm column's name is its translated header and may hold spaces or
                // brackets. It is wrapped in [] with each ']' escaped as '\]', so a header such as
                // "Alarms [x]" becomes "[Alarms [x\]]".
                string alarmy = odczytyTab.Columns[_colOdczytyAlarmy].ColumnName.Replace("]", "\\]");
                // With alarms-only mode on, rows whose alarm text is "0" or empty are also left
                // out.
                filtr += " AND [" + alarmy + "] <> '0' AND [" + alarmy + "] <> ''";
            }
            odczytyTab.DefaultView.RowFilter = filtr;
            // The grid binds to DefaultView and not to the table, which is why the RowFilter above
            // takes effect there.
            gvOdczyty.DataSource = odczytyTab.DefaultView;
        }

        /// <summary>
        /// Applies the export-columns string (two-digit codes, then "0"/"1" for hiding the columns
        /// that are not selected): the coded items go from lbExportAll to lbExportSelected.
        /// </summary>
        private void UstawKolumnyWgCiagu(string ciag)
        {
            // Two-digit codes are read while more than two characters are left, which keeps the
            // last character as the flag. For "01051", i=0 reads "01", i=2 reads "05", and i=4
            // stops because 6 < 5 is false. For "0105", which has no flag, "05" is never read and
            // its "5" is taken as the flag.
            for (int i = 0; i + 2 < ciag.Length; i += 2)
            {
                string kod = ciag.Substring(i, 2);
                for (int j = 0; j < lbExportAll.Items.Count; j++)
                {
                    // An item matches when its text starts with the code. Codes with no match are
                    // skipped, and an item shorter than two characters makes Substring throw.
                    if (lbExportAll.Items[j].ToString().Substring(0, 2) == kod)
                    {
                        lbExportSelected.Items.Add(lbExportAll.Items[j]);
                        // The loop breaks right after RemoveAt, so the shifted indexes are never
                        // used. A code that appears twice finds nothing the second time, because
                        // its item has already moved.
                        lbExportAll.Items.RemoveAt(j);
                        break;
                    }
                }
            }
            // An empty ciag makes this Substring throw, so the string needs at least one
            // character.
            chNiezaznaczoneUkrywaj.Checked = ciag.Substring(ciag.Length - 1) == "1";
            UstawKolumnyOdczytow();
        }

        private void ladujBufor()
        {
            // If the buffer file does not exist, the method does nothing.
            if (File.Exists(plikBufora))
            {
                wczytajZRAW(plikBufora);
            }
        }

        private void WczytajTlumaczenieZPliku()
        {
            // Collects the raw entries, each holding the text of one or more joined lines up to
            // its ';'.
            ArrayList tablicaString = new ArrayList();
            // The line on which each entry of tablicaString ends, for the error report.
            ArrayList liniaWpisu = new ArrayList();
            // Collects "name at line N" messages for entries whose quote count is not
            // liczbaJezykow * 2.
            ArrayList wykrytoBlad = new ArrayList();

            int liczbaLini = 0;

            bool czyZResources = false;
            bool czyZAppPath = false;

            // Both paths are relative, so they resolve against the process's current directory.
            // When both files exist, the one under Resources is used.
            if (File.Exists(@"Resources\dictionary.dict"))
            {
                czyZResources = true;
            }

            if (File.Exists("dictionary.dict"))
            {
                czyZAppPath = true;
            }

            string sciezkaPliku = "";

            if (czyZResources)
            {
                sciezkaPliku = @"Resources\dictionary.dict";
            }
            else if (czyZAppPath)
            {
                sciezkaPliku = @"dictionary.dict";
            }

            if (czyZResources || czyZAppPath)
            {
                try
                {
                    using (StreamReader sr = new StreamReader(sciezkaPliku))
                    {
                        String backupLine;

                        string linia = "";

                        // Lines are joined with no separator until a ';' appears, so one entry may
                        // span several lines.
                        while ((backupLine = sr.ReadLine()) != null)
                        {
                            liczbaLini++;

                            // Lines of length 0 or 1 add nothing, and lines that start with '*'
                            // are skipped as comments.
                            if (backupLine.Length > 1)
                            {
                                if (backupLine[0].CompareTo('*') != 0)
                                {
                                    linia += backupLine;
                                }
                            }

                            if (linia.IndexOf(";") != -1)
                            {
                                // Everything from the first ';' onward is dropped, including any
                                // text after it on the same line, and the next entry starts empty.
                                // A ';' inside a quoted translation therefore ends the entry
                                // there.
                                linia = linia.Remove(linia.IndexOf(";"), linia.Length - linia.IndexOf(";"));
                                tablicaString.Add(linia);
                                liniaWpisu.Add(liczbaLini);
                                linia = "";
                            }
                        }
                    }

                    for (int i = 0; i < tablicaString.Count; i++)
                    {
                        string backup = "";
                        backup = tablicaString[i].ToString();
                        // The name is the text before the first '=' with all spaces removed. An
                        // entry with no '=' makes Substring throw, and the catch below then stops
                        // loading the remaining entries.
                        string nazwaZmiennej = backup.Substring(0, backup.IndexOf("=")).Replace(" ", "");
                        backup = backup.Remove(0, backup.IndexOf("="));

                        int licznikCudzyslowia = 0;

                        for (int j = 0; j < backup.Length; j++)
                        {
                            if (backup[j].CompareTo('"') == 0)
                            {
                                licznikCudzyslowia++;
                            }
                        }

                        // A wrong count is reported, but the entry is still added below with
                        // however many strings it has.
                        if ( licznikCudzyslowia != (liczbaJezykow * 2) )
                        {
                            wykrytoBlad.Add(nazwaZmiennej + " at line " + liniaWpisu[i].ToString());
                        }

                        // Each pair of quotes is one translation, and an odd count rounds down.
                        // For example, 17 quotes gives 8 strings and leaves the last quote unread.
                        licznikCudzyslowia /= 2;

                        string[] tablica = new string[] {  };
                        tablica = new string[licznikCudzyslowia];
                        for (int j = 0; j < licznikCudzyslowia; j++)
                        {
                            // Each pass cuts the text up to the opening quote, takes the text up
                            // to the closing quote, and then cuts past it. A literal backslash-n
                            // inside the quotes becomes a real line break.
                            backup = backup.Remove(0, backup.IndexOf("\"") + 1);
                            string tworzenieTablicy = backup.Substring(0, backup.IndexOf("\"")).Replace("\\n", Environment.NewLine.ToString());
                            backup = backup.Remove(0, backup.IndexOf("\"") + 1);
                            tablica[j] = tworzenieTablicy;
                        }

                        comm.d.Add(nazwaZmiennej, tablica);
                    }
                }
                catch (Exception error)
                {
                    // Any exception stops the loading at that point. Entries added to comm.d
                    // before it stay in place.
                    MessageBox.Show(error.ToString());
                }
            }
            else
            {
                // Nothing is loaded in this case, so any later ed call will find no entries.
                this.brakPlikuTlumaczenia = true;
            }

            // This check also runs after a caught exception and lists the faulty entries found up
            // to that point.
            if ( wykrytoBlad.Count > 0 )
            {
                StringBuilder sb = new StringBuilder("Check count of comma separators at elements:\n");
                for (int i = 0; i < wykrytoBlad.Count; i++)
                {
                    sb.Append(wykrytoBlad[i].ToString() + "\n");
                }

                MessageBox.Show(sb.ToString(), "File dictionary.dict is corrupted!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void setLanguage()
        {
            // Only these index values are tested here. Index 0 hides panEncodingOTHERLANG and
            // leaves pnKodowanie and panKodowanieImport as they are. Any other index hides those
            // two panels and shows panEncodingOTHERLANG, except index 6.
            if (comm.wybranyJezyk != 0)
            {
                this.pnKodowanie.Visible = false;
                this.panKodowanieImport.Visible = false;

                if (comm.wybranyJezyk != 6)
                {
                    this.panEncodingOTHERLANG.Visible = true;
                }
                else
                {
                    this.panEncodingOTHERLANG.Visible = false;
                }

            }
            else
            {
                this.panEncodingOTHERLANG.Visible = false;
            }

            // Every key used from here on must exist in comm.d with a string for the selected
            // language, because each ed call reads it directly.
            langBrakPrzyrostu = ed("langBrakPrzyrostu");

            this.Text = ed("langNazwaGlownejFormatki");
           
            this.btSaveOMSkeys.Text = ed("langSaveOMSKeysIntoFile");
            this.btDodajKluczeZPliku.Text = ed("langBtDodajKluczeZPliku");

            this.toolTip1.SetToolTip(btUsunWybranaKonfiguracje, ed("langbtUsunWybranaKonfiguracje"));
            this.toolTip1.SetToolTip(btPrzywrocDomyslneProgramowanie, ed("langbtPrzywrocDomyslneProgramowanie"));

			this.gvOdczyty.Columns[this._colOdczytyUwagi].HeaderText = ed("langOdczytyColUwagi");

			this.chFiltrujUlice.Text = ed("langlabUlica");

            this.toolTip1.SetToolTip(this.btSetAsDefaults, ed("langBtUstawJakoDomyslne"));
            this.toolTip1.SetToolTip(this.btPrint, ed("langBtPrint"));
            this.toolTip1.SetToolTip(this.btZapiszKonfiguracjeSzerokosciKolumn, ed("langBtZapiszKonfiguracjeSzerokosciKolumn"));
            this.toolTip1.SetToolTip(this.btPrzywrocKonfiguracjeSzerokosciKolumn, ed("langBtPrzywrocKonfiguracjeSzerokosciKolumn"));
            this.toolTip1.SetToolTip(this.btAutoWidth, ed("langChAutoWidth"));
            this.toolTip1.SetToolTip(this.btUnlockReadings, ed("langBtUnlockReadings"));
            this.toolTip1.SetToolTip(this.btBufferLoad, ed("langBtBufferLoad"));
            this.toolTip1.SetToolTip(this.btBufferSave, ed("langBtBufferSave"));
            this.toolTip1.SetToolTip(this.btPortRefresh, ed("langBtPortRefresh"));
            this.toolTip1.SetToolTip(this.chAutozapisOdczytow, ed("langBtAutozapisOdczytowOpis"));
            this.chAutozapisOdczytow.Text = ed("langBtAutozapisOdczytow");
            this.btPrzypiszOdczytyZPliku.Text = ed("langBtOdczytyZPliku");
			this.chNieUzywajBufora.Text = ed("langChOmijajBufor");
            this.btImportujListeDoOdczytow.Text = ed("langbtImportujListeDoOdczytow");

            // The label is reset to the anonymous text on every call, so calling setLanguage again
            // after a login replaces the shown user name.
            this.labZalogowanyUzytkownik.Text = ed("langAnonimowy");

            this.btWczytajListeDoOdczytow.Text = ed("langStartBtWczytajListeDoOdczytow");

            this.grZalogowanyUzytkownik.Text = ed("langgrZalogowanyUzytkownik");
            this.btWyloguj.Text = ed("langbtWyloguj");
			this.gbRadioAktywnosc.Text = ed("langStartAktywnoscRadia");
			this.grOpcje.Text = ed("langStartPort");

          
            this.btOpenPort.Text = ed("langStartWlaczRadio");
            this.btClosePort.Text = ed("langStartWylaczRadio");

            this.tabProgram.TabPages[0].Text = ed("langStartTabName");

            // The reading counter label is reset to show 0.
            this.labLicznikOdczytow.Text = ed("langOdczytowWBuforze") + "0";
            this.btWyjscieAwaryjne.Text = ed("langWyjscieAwaryjne");
			this.btCzyscBufor.Text = ed("langBtCzyscOdczyty");
            
            this.tabOdczyt.Text = ed("langSzukajSzukaj");
			this.chUkrywajOdczytane.Text = ed("langchUkrywajOdczytane");
			this.btSzukaj.Text = ed("langSzukajSzukaj");
            this.btTylkoAlarmy.Text = ed("langbtTylkoAlarmy");
            this.tabProgram.TabPages[1].Text = ed("langOdczytyTabName");
            this.chPauzaPrzypisan.Text = ed("langOdczytyChPauzaPrzypisan");
            this.btPrzerzucWszystkie.Text = ed("langbtPrzerzucWszystkie");




			// Headers set here after PrzygotujDataSet has run do not rename the odczytyTab columns
			// or the DataPropertyName links, which keep the earlier texts.
			this.gvOdczyty.Columns[this._colOdczytyID].HeaderText = ed("langgvListaID");
            this.gvOdczyty.Columns[this._colOdczytyRadioNR].HeaderText = ed("langgvListaRadioNR");
            this.gvOdczyty.Columns[this._colOdczytyUlica].HeaderText = ed("langgvListaUliNrBud");
            this.gvOdczyty.Columns[this._colOdczytyNr].HeaderText = ed("langgvListaNr");
            this.gvOdczyty.Columns[this._colOdczytyNazwisko].HeaderText = ed("langgvListaNazwisko");
            this.gvOdczyty.Columns[this._colOdczytyImie].HeaderText = ed("langgvListaImie");
            this.gvOdczyty.Columns[this._colOdczytyMiasto].HeaderText = ed("langgvListaMiasto");
            this.gvOdczyty.Columns[this._colOdczytyCzasOdczytu].HeaderText = ed("langgvListaCzasOdczytu");
            this.gvOdczyty.Columns[this._colOdczytyCzasWModule].HeaderText = ed("langgvListaCzasWModule");
            this.gvOdczyty.Columns[this._colOdczytyAlarmy].HeaderText = ed("langgvListaAlarmy");
            // Some keys are shared: langgvListaOptyka and langgvListaMagnes give both these alarm
            // headers and the labAl_humExceeded and labAl_tempExceeded labels below.
            this.gvOdczyty.Columns[this._colOdczytyAlarmHumidityExceeds].HeaderText = ed("langgvListaOptyka");
            this.gvOdczyty.Columns[this._colOdczytyAlarmTemperatureExceeds].HeaderText = ed("langgvListaMagnes");
			this.gvOdczyty.Columns[this._colOdczytyAlarmSensor].HeaderText = ed("langgvListaWsteczny");
            this.gvOdczyty.Columns[this._colOdczytyAlarmOpen].HeaderText = ed("langgvListaPlomba");
            this.gvOdczyty.Columns[this._colOdczytyAlarmBattery].HeaderText = ed("langgvListaBateria");
            this.gvOdczyty.Columns[this._colOdczytyAESCheck].HeaderText = ed("langStatusDeszyfrowania");

            this.gvOdczyty.Columns[this._colOdczytyCurrentTemp].HeaderText = ed("langcolOdczytyCurrentTemp");
            this.gvOdczyty.Columns[this._colOdczytyAvgTempLastHour].HeaderText = ed("langcolOdczytyAvgTempLastHour");
            this.gvOdczyty.Columns[this._colOdczytyAvgTempLastDay].HeaderText = ed("langcolOdczytyAvgTempLastDay");
            this.gvOdczyty.Columns[this._colOdczytyMinTempLastHour].HeaderText = ed("langcolOdczytyMinTempLastHour");
            this.gvOdczyty.Columns[this._colOdczytyMaxTempLastHour].HeaderText = ed("langcolOdczytyMaxTempLastHour");
            this.gvOdczyty.Columns[this._colOdczytyMinTempLastDay].HeaderText = ed("langcolOdczytyMinTempLastDay");
            this.gvOdczyty.Columns[this._colOdczytyMaxTempLastDay].HeaderText = ed("langcolOdczytyMaxTempLastDay");
            this.gvOdczyty.Columns[this._colOdczytyCurrentHum].HeaderText = ed("langcolOdczytyCurrentHum");
            this.gvOdczyty.Columns[this._colOdczytyAvgHumLastHour].HeaderText = ed("langcolOdczytyAvgHumLastHour");
            this.gvOdczyty.Columns[this._colOdczytyAvgHumLastDay].HeaderText = ed("langcolOdczytyAvgHumLastDay");
            this.gvOdczyty.Columns[this._colOdczytyMinHumLastHour].HeaderText = ed("langcolOdczytyMinHumLastHour");
            this.gvOdczyty.Columns[this._colOdczytyMaxHumLastHour].HeaderText = ed("langcolOdczytyMaxHumLastHour");
            this.gvOdczyty.Columns[this._colOdczytyMinHumLastDay].HeaderText = ed("langcolOdczytyMinHumLastDay");
            this.gvOdczyty.Columns[this._colOdczytyMaxHumLastDay].HeaderText = ed("langcolOdczytyMaxHumLastDay");
            this.gvOdczyty.Columns[this._colOdczytyHistTemp1].HeaderText = ed("langcolOdczytyHistTemp1");
            this.gvOdczyty.Columns[this._colOdczytyHistTemp2].HeaderText = ed("langcolOdczytyHistTemp2");
            this.gvOdczyty.Columns[this._colOdczytyHistTemp3].HeaderText = ed("langcolOdczytyHistTemp3");
            this.gvOdczyty.Columns[this._colOdczytyHistTemp4].HeaderText = ed("langcolOdczytyHistTemp4");
            this.gvOdczyty.Columns[this._colOdczytyHistTemp5].HeaderText = ed("langcolOdczytyHistTemp5");
            this.gvOdczyty.Columns[this._colOdczytyHistTemp6].HeaderText = ed("langcolOdczytyHistTemp6");
            this.gvOdczyty.Columns[this._colOdczytyHistTemp7].HeaderText = ed("langcolOdczytyHistTemp7");
            this.gvOdczyty.Columns[this._colOdczytyHistTemp8].HeaderText = ed("langcolOdczytyHistTemp8");
            this.gvOdczyty.Columns[this._colOdczytyHistTemp9].HeaderText = ed("langcolOdczytyHistTemp9");
            this.gvOdczyty.Columns[this._colOdczytyHistTemp10].HeaderText = ed("langcolOdczytyHistTemp10");
            this.gvOdczyty.Columns[this._colOdczytyHistTemp11].HeaderText = ed("langcolOdczytyHistTemp11");
            this.gvOdczyty.Columns[this._colOdczytyHistTemp12].HeaderText = ed("langcolOdczytyHistTemp12");
            this.gvOdczyty.Columns[this._colOdczytyHistHum1].HeaderText = ed("langcolOdczytyHistHum1");
            this.gvOdczyty.Columns[this._colOdczytyHistHum2].HeaderText = ed("langcolOdczytyHistHum2");
            this.gvOdczyty.Columns[this._colOdczytyHistHum3].HeaderText = ed("langcolOdczytyHistHum3");
            this.gvOdczyty.Columns[this._colOdczytyHistHum4].HeaderText = ed("langcolOdczytyHistHum4");
            this.gvOdczyty.Columns[this._colOdczytyHistHum5].HeaderText = ed("langcolOdczytyHistHum5");
            this.gvOdczyty.Columns[this._colOdczytyHistHum6].HeaderText = ed("langcolOdczytyHistHum6");
            this.gvOdczyty.Columns[this._colOdczytyHistHum7].HeaderText = ed("langcolOdczytyHistHum7");
            this.gvOdczyty.Columns[this._colOdczytyHistHum8].HeaderText = ed("langcolOdczytyHistHum8");
            this.gvOdczyty.Columns[this._colOdczytyHistHum9].HeaderText = ed("langcolOdczytyHistHum9");
            this.gvOdczyty.Columns[this._colOdczytyHistHum10].HeaderText = ed("langcolOdczytyHistHum10");
            this.gvOdczyty.Columns[this._colOdczytyHistHum11].HeaderText = ed("langcolOdczytyHistHum11");
            this.gvOdczyty.Columns[this._colOdczytyHistHum12].HeaderText = ed("langcolOdczytyHistHum12");
			this.labAlOdczytOK.Text = ed("langOdczytyOdczytOK");
			this.labAlBateria.Text = ed("langgvListaBateria");
			this.labAl_tempExceeded.Text = ed("langgvListaMagnes");
			this.labAl_humExceeded.Text = ed("langgvListaOptyka");
            this.labAlPlomba.Text = ed("langgvListaPlomba");
			this.labAl_Sensor.Text = ed("langgvListaWsteczny");




            this.gvSpozaListy.Columns[0].HeaderText = ed("langgvListaRadioNR");
            this.gvSpozaListy.Columns[1].HeaderText = ed("langgvListaCzasOdczytu");
            // This header is fixed text and is not translated.
            this.gvSpozaListy.Columns[2].HeaderText = "RAW";

            this.btNieskojarzonyDoListy.Text = ed("langOdczytyNieskojarzonyDoListy");

            this.labSpozaListy.Text = ed("langOdczytySpozalisty");
            this.btCzyscSpozaListy.Text = ed("langOdczytyCzyscSpozaListy");

            this.btZapiszSpozaListy.Text = ed("langOdczytyZapiszSpozaListy");

			this.chRejestrujSpozaListy.Text = ed("langOdczytyRejestrujSpozaListy");



			this.chZaznaczone.Text = ed("langOdczytyChZaznaczone");



            this.btZapiszWlasnyFormatOdczytow.Text = ed("langOdczytyBtZapiszWlasnyFormatOdczytow");



			this.chUtrzymuj.Text = ed("langOdczytyChUtrzymuj");

			this.rbNieodczytane.Text = ed("langOdczytyRbNieodczytane");
			this.rbAlarmy.Text = ed("langOdczytyRbAlarmy");

			this.btWczytaj.Text = ed("langOdczytyBtWczytaj");


            this.tabProgram.TabPages[2].Text = ed("langZarzadzanieListamiTabName");

            this.btSzukajNaLiscie.Text = ed("langSzukajSzukaj");


            this.gvLista.Columns[colZarzadzanieID].HeaderText = ed("langgvListaID");
            this.gvLista.Columns[colZarzadzanieRadioNR].HeaderText = ed("langgvListaRadioNR");
            this.gvLista.Columns[colZarzadzanieUlica].HeaderText = ed("langgvListaUliNrBud");
            this.gvLista.Columns[colZarzadzanieNr].HeaderText = ed("langgvListaNr");
            this.gvLista.Columns[colZarzadzanieNazwisko].HeaderText = ed("langgvListaNazwisko");
            this.gvLista.Columns[colZarzadzanieImie].HeaderText = ed("langgvListaImie");
            this.gvLista.Columns[colZarzadzanieMiasto].HeaderText = ed("langgvListaMiasto");



            this.labNazwaListy.Text = ed("langZarzadzanieListamilabNazwaListy");
            this.btOtworzDoDodania.Text = ed("langZarzadzanieListamibtOtworzDoDodania");
            this.btOtworzListe.Text = ed("langZarzadzanieListamibtOtworzListe");
            this.btZapiszListe.Text = ed("langZarzadzanieListamibtZapiszListe");
            this.btZapisz.Text = ed("langZarzadzanieListamibtZapisz");
            this.labZapisano.Text = ed("langZarzadzanieListamilabZapisano");

            this.btNowaLista.Text = ed("langZarzadzanieListamibtNowaLista");
            this.btDodajWodomierz.Text = ed("langZarzadzanieListamibtDodajWodomierz");
            this.btEdytuj.Text = ed("langZarzadzanieListamibtEdytuj");
            this.btUsunWodomierz.Text = ed("langZarzadzanieListamibtUsunWodomierz");
             this.btOdzyskSkasowanych.Text = ed("langZarzadzanieListamiOdzyskSkasowanych");

            this.MenuStrip.Items[0].Text = ed("langZarzadzanieListamibtDodajWodomierz");
            this.MenuStrip.Items[1].Text = ed("langZarzadzanieListamibtEdytuj");
            this.MenuStrip.Items[2].Text = ed("langZarzadzanieListamibtUsunWodomierz");



            this.grDniTransmisji.Text = ed("langLabTransmisjaWDniTygodnia");

            this.labPoniedzialek.Text = ed("langlabPoniedzialek");
            this.labWtorek.Text = ed("langlabWtorek");
            this.labSroda.Text = ed("langlabSroda");
            this.labCzwartek.Text = ed("langlabCzwartek");
            this.labPiatek.Text = ed("langlabPiatek");
            this.LabSobota.Text = ed("langlabSobota");
            this.labNiedziela.Text = ed("langlabNiedziela");
            this.chDodawanieBezOkna.Text = ed("langProgramowaniechDodawanieBezOkna");

            this.grListaUstawien.Text = ed("langgrListaUstawien");
            this.labNazwaNowychUstawien.Text = ed("langlabNazwaNowychUstawien");
            this.btZachowajUstawieniaProgramowania.Text = ed("langbtZachowajUstawieniaProgramowania");

            this.tabProgram.TabPages[3].Text = ed("langProgramowanieTabName");

            this.grTrybPracy.Text = ed("langProgramowaniegrTrybPracy");

            this.tbProgramowanie.Text = ed("langProgramowanietbProgramowanie");
			this.btProgramowanie.Text = ed("langProgramowaniebtProgramowanie");


            this.chAktualizujDateICzas.Text = ed("langProgramowaniechAktualizacjaDataCzas");
            this.chAktualizacjaInterwalu.Text = ed("langProgramowaniechAktualizacjaInterwalu");

            this.labSekund.Text = ed("langProgramowanielabSekund");

            this.grOkreslonyZakresGodzin.Text = ed("langProgramowaniegrOkreslonyZakresGodzin");
            this.chZakresGodzin.Text = ed("langProgramowaniechZakresGodzin");
            this.labZakresOd.Text = ed("langProgramowanielabZakresOd");
            this.labZakresDo.Text = ed("langProgramowanielabZakresDo");


            this.grMiesiace.Text = ed("langProgramowaniegrMiesiace");
            this.chWybraneMiesiace.Text = ed("langProgramowaniechWybraneMiesiace");

            this.chStyczen.Text = ed("langgvListaStyczen");
            this.chLuty.Text = ed("langgvListaLuty");
            this.chMarzec.Text = ed("langgvListaMarzec");
            this.chKwiecien.Text = ed("langgvListaKwiecien");
            this.chMaj.Text = ed("langgvListaMaj");
            this.chCzerwiec.Text = ed("langgvListaCzerwiec");
            this.chLipiec.Text = ed("langgvListaLipiec");
            this.chSierpien.Text = ed("langgvListaSierpien");
            this.chWrzesien.Text = ed("langgvListaWrzesien");
            this.chPazdziernik.Text = ed("langgvListaPazdziernik");
            this.chListopad.Text = ed("langgvListaListopad");
            this.chGrudzien.Text = ed("langgvListaGrudzien");

            this.chKasujAlarmy.Text = ed("langProgramowaniechKasujAlarmOptMagPlomb");
            this.chSzyfrowanie.Text = ed("langProgramowaniechSzyfrowanie");
			this.chTemperature.Text = ed("langChTemperaturaSensor");
			this.chWilgotnosc.Text = ed("langChWilgotnoscSensor");
            this.chHistoriaWskazan.Text = ed("langProgramowaniechHistoriaWskazan");

            this.grNumerSeryjny.Text = ed("langProgramowaniegrNumerSeryjny");
            this.labZaprogramowanoModul.Text = ed("langProgramowanielabZaprogramowanoModul");
            this.btDopiszDoListy.Text = ed("langProgramowaniebtDopiszDoListy");
            this.chFactoryMode.Text = ed("langProgramowaniechFactoryMode");


            this.grPrognozaBaterii.Text = ed("langProgramowaniegrPrognozaBaterii");

            this.labImie.Text = ed("langlabImie");
            this.labNazwisko.Text = ed("langlabNazwisko");
            this.labUlica.Text = ed("langlabUlica");
            this.labID.Text = ed("langlabID");
            this.labMieszkanie.Text = ed("langlabMieszkanie");
            this.labMiasto.Text = ed("langlabMiasto");

            this.grZachowujDlaNastepnego.Text = ed("langWybierzInformacjeDoZachowania");
            this.chZachowajImieINazwisko.Text = ed("langchZachowajImieINazwisko");
            this.chZachowajID.Text = ed("langchZachowajID");
            this.chZachowajDaneBudynku.Text = ed("langchZachowajDaneBudynkuFast");

            // Tab pages are reached by index, 0 to 6, so their order in tabProgram must match
            // these keys.
            this.tabProgram.TabPages[6].Text = ed("langOProgramieTabName");

            this.labWersjaProgramu.Text = "VELVIMEX-Software " + numerWersji;
            this.labOProgramie.Text = ed("langOProgramieLabOProgramie");

            this.grStatystykiOdczytu.Text = ed("langOProgramieGrStatystykiOdczytu");
            this.btObliczStatystyki.Text = ed("langOProgramieBtObliczStatystyki");
            this.labSumaLitrow.Text = ed("langOProgramieLabSumaLitrow");
            this.labSrednieWskazanie.Text = ed("langOProgramieLabSrednieWskazanie");
            this.labMaksymalneWskazanie.Text = ed("langOProgramieLabMaksymalneWskazanie");

            this.grWykresOdczytow.Text = ed("langOProgramieGrWykresOdczytow");

            this.grParametryProgramu.Text = ed("langOProgramieGrParametryProgramu");
			this.labJezyk.Text = ed("langOprogramieLabJezyk");
			this.btZapiszUstawienia.Text = ed("langOprogramieBtZapiszUstawienia");



			this.chNadpisujPo4Godzinach.Text = ed("langchNadpisujPo4Godzinach");

            this.chProtectBuffer.Text = ed("langKonfiguracjaProtectBuffer");

			this.tabProgram.TabPages[4].Text = ed("langKonfiguracjaTab");



            // ConfigurationTab
            this.chNiezaznaczoneUkrywaj.Text = ed("langKonfiguracjachNiezaznaczone");

            this.labExportWszystkie.Text = ed("langlabExportWszystkie");
            this.labExportWybrane.Text = ed("langlabExportWybrane");
            this.labSeparator.Text = ed("langlabSeparator");

            this.grWielkoscBufora.Text = ed("langgrWielkoscBufora");
            this.chLogowanieBufora.Text = ed("langchLogowanieBufora");

            this.labFolderZapisu.Text = ed("langlabFolderZapisu");
            this.btZapiszLog.Text = ed("langbtZapiszLog");

            this.grLogi.Text = ed("langgrLogi");

			this.tabKonfiguracjaKolumny.Text = ed("langKonfiguracjagrExportSelect");
			this.tabKonfiguracjaPodstawowe.Text = ed("langKonfiguracjaPodstawowe");


            this.grKluczAES.Text = ed("langGrKluczAES");
            this.chGlobalnyKluczAES.Text = ed("langRbGlobalnyKluczAES");
            this.chIndywidualneKluczeAES.Text = ed("langRbIndywidualneKluczeAES");

			this.tabProgram.TabPages[5].Text = ed("langImportTab");


            this.btZapiszKolumnyDoImportu.Text = ed("langbtZapiszKolumnyDoImportu");
            this.btWczytajKolumnyDoImportu.Text = ed("langbtWczytajKolumnyDoImportu");

            this.grImportPlik.Text = ed("langgrImportPlik");
			this.btOtworzPlikDoImportu.Text = ed("langbtOtworzPlikDoImportu");
			this.btImportPodglad.Text = ed("langbtImportPodglad");
			this.btPrzerzucDoListy.Text = ed("langbtPrzerzucDoListy");

			this.grImportParametry.Text = ed("langgrImportParametry");
			this.labImportSeparator.Text = ed("langlabSeparator");

			this.grImportPodglad.Text = ed("langgrImportPodglad");
			this.grImportKolumny.Text = ed("langgrImportKolumny");
			this.gvPodglad.Columns[1].HeaderText = ed("langgvListaRadioNR");
			this.gvPodglad.Columns[2].HeaderText = ed("langgvListaUliNrBud");
			this.gvPodglad.Columns[3].HeaderText = ed("langgvListaNr");
			this.gvPodglad.Columns[4].HeaderText = ed("langgvListaNazwisko");
			this.gvPodglad.Columns[5].HeaderText = ed("langgvListaImie");
			this.gvPodglad.Columns[6].HeaderText = ed("langgvListaMiasto");

			this.labKolumnaRadioNr.Text = ed("langgvListaRadioNR");
			this.labKolumnaUlica.Text = ed("langgvListaUliNrBud");
			this.labKolumnaNr.Text = ed("langgvListaNr");
			this.labKolumnaNazwisko.Text = ed("langgvListaNazwisko");
			this.labKolumnaImie.Text = ed("langgvListaImie");
			this.labKolumnaMiasto.Text = ed("langgvListaMiasto");
        }

        public byte conf0()
        {
            // Bits are set by adding: temperature adds 128, humidity 64, date and time update 16,
            // and clearing alarms 4. Bits 5, 3, 1 and 0 are never set, so temperature plus
            // clearing alarms gives 132.
            byte wartosc = 0;
            if (chTemperature.Checked == true)
                wartosc = (byte)(wartosc + 128);
            if (chWilgotnosc.Checked == true)
                wartosc = (byte)(wartosc + 64);
            if (chAktualizujDateICzas.Checked == true)
                wartosc = (byte)(wartosc + 16);
            if (chKasujAlarmy.Checked == true)
                wartosc = (byte)(wartosc + 4);

            return wartosc;
        }


        /// <summary>
        /// Builds configuration byte 1. Encryption is bit 7, selected months bit 6, the hour range
        /// bit 5 and history bit 4.
        /// </summary>
        public byte conf1()
        {
            // With all four boxes checked the result is 240, and the low four bits stay 0.
            byte wartosc = 0;
            if (chSzyfrowanie.Checked == true)
                wartosc = (byte)(wartosc + 128);
            if (chWybraneMiesiace.Checked == true)
                wartosc =(byte)(wartosc + 64);
            if (chZakresGodzin.Checked == true)
                wartosc = (byte)(wartosc + 32);
            if(chHistoriaWskazan.Checked == true)
                 wartosc =(byte)(wartosc + 16);

            return wartosc;
        }

        /// <summary>
        /// Builds the two month bytes. Byte 0 holds December to September in bits 3 to 0. Byte 1
        /// holds August in bit 7 down to January in bit 0. Only January and December gives {8, 1}.
        /// </summary>
        public byte[] conf2()
        {
            byte[] wartosc = new byte[2] {0,0};
            if (chGrudzien.Checked == true)
                wartosc[0] = (byte)(wartosc[0] + 8);
            if (chListopad.Checked == true)
                wartosc[0] = (byte)(wartosc[0] + 4);
            if (chPazdziernik.Checked == true)
                wartosc[0] = (byte)(wartosc[0] + 2);
            if(chWrzesien.Checked == true)
                wartosc[0] =(byte)(wartosc[0] + 1);

            if(chSierpien.Checked == true)
                wartosc[1] = (byte)(wartosc[1] + 128);
            if (chLipiec.Checked == true)
                wartosc[1] = (byte)(wartosc[1] + 64);
            if (chCzerwiec.Checked == true)
                wartosc[1] =(byte)(wartosc[1] + 32);
            if(chMaj.Checked == true)
                wartosc[1] = (byte)(wartosc[1] + 16);
            if (chKwiecien.Checked == true)
                wartosc[1] = (byte)(wartosc[1] + 8);
            if (chMarzec.Checked == true)
                wartosc[1] = (byte)(wartosc[1] + 4);
            if (chLuty.Checked == true)
                wartosc[1] = (byte)(wartosc[1] + 2);
            if (chStyczen.Checked == true)
                wartosc[1] = (byte)(wartosc[1] + 1);

            return wartosc;
        }

        /// <summary>
        /// Packs the hour range into one byte: the start hour divided by 2 goes in the high four
        /// bits, and the end hour divided by 2 goes in the low four bits.
        /// </summary>
        public byte conf3()
        {
            byte wartosc = 0;
            byte tempOd, tempDo;
            // Convert.ToByte throws on text that is not a number from 0 to 255.
            tempOd = Convert.ToByte(cbZakresOd.Text);
            tempDo = Convert.ToByte(cbZakresDo.Text);
            // Integer division pairs the hours, so 6 and 7 both become 3.
            tempOd = (byte)(tempOd / 2);
            tempDo = (byte)(tempDo / 2);
            // For 6 to 18 the result is 3 * 16 + 9 = 57. An end hour of 32 or more gives a value
            // of 16 or more, which spills into the start bits. A start hour of 32 or more wraps
            // past 255 in the byte cast.
            wartosc = (byte)(tempOd * 16 + tempDo);

            return wartosc;
        }

        /// <summary>
        /// Returns the interval as two bytes, high byte first, or {0, 0} when the interval update
        /// box is unchecked.
        /// </summary>
        public byte[] conf4()
        {
            byte[] wartosc = new byte[2] {0,0};
            UInt16 temp;
            if (chAktualizacjaInterwalu.Checked == true)
            {
                // Converting the decimal drops any fraction, and it throws if the value is outside
                // 0 to 65535.
                temp = (UInt16)nudInterwal.Value;
                // For 300 the high byte is 300 / 256 = 1.
                wartosc[0] = (byte)(temp / 256);
                // Multiplying by 256 and then dividing by 256 gives temp back, and the byte cast
                // keeps its low 8 bits. For 300 that is 44, so the result is {1, 44}. For 90 the
                // result is {0, 90}.
                wartosc[1] = (byte)((temp*256) / 256);
            }

            return wartosc;
        }

        /// <summary>
        /// Builds the day-of-week byte. Sunday is bit 0, Monday bit 1 up to Saturday bit 6, and bit
        /// 7 is never set here. Monday plus Sunday gives 3.
        /// </summary>
        public byte conf5()
        {
            byte wartosc = 0;
            if (chNiedziela.Checked == true)
                wartosc = (byte)(wartosc + 1);
            if (chPoniedzialek.Checked == true)
                wartosc = (byte)(wartosc + 2);
            if (chWtorek.Checked == true)
                wartosc = (byte)(wartosc + 4);
            if (chSroda.Checked == true)
                wartosc = (byte)(wartosc + 8);
            if (chCzwartek.Checked == true)
                wartosc = (byte)(wartosc + 16);
            if (chPiatek.Checked == true)
                wartosc = (byte)(wartosc + 32);
            if (chSobota.Checked == true)
                wartosc = (byte)(wartosc + 64);
      
            return wartosc;
        }

        /// <summary>
        /// Always returns 0, because no control feeds this byte.
        /// </summary>
        public byte conf7()
        {
            byte wartosc = 0;
            return wartosc;
        }


        /// <summary>
        /// Keeps only ASCII letters and digits in their original case. For example, "Nr budynku
        /// 2/3" becomes "Nrbudynku23".
        /// </summary>
        private string DopuszczalnaNazwaKolumny(string nazwa)
        {
            string dopuszczalnaNazwa = "";
            for (int i = 0; i < nazwa.Length; i++)
            {
                // Only the letter test uses the upper-case form, so lower-case ASCII letters pass.
                // Accented letters fall outside A to Z and are dropped.
                if (((nazwa.ToUpper()[i] <= 'Z') && (nazwa.ToUpper()[i] >= 'A')) || ((nazwa[i] >= '0') && (nazwa[i] <= '9')))
                {
                    dopuszczalnaNazwa = dopuszczalnaNazwa + nazwa[i];
                }
            }
            // A name with nothing left, such as one made only of spaces or accented letters,
            // becomes "_".
            if (dopuszczalnaNazwa.Length == 0)
                dopuszczalnaNazwa = "_";
            return dopuszczalnaNazwa;
        }

        public void zapiszUzytkownikowDoRejestru() //user
        {
            // The old count is taken first so that every value from the previous save can be
            // removed, even when the list has become shorter.
            int iloscPoprzednia = liczUzytkownikowWRejestrze();

            RegistryKey klucz = Registry.CurrentUser.OpenSubKey(kluczRejestru, true);

            // Without this deletion a shorter list would leave stale userN values behind, and
            // liczUzytkownikowWRejestrze would count them. Each name deleted here was found by the
            // count, so each one exists.
            for (int i = 1; i <= iloscPoprzednia; i++)
            {
                klucz.DeleteValue("user" + i.ToString());
            }

            // Values are numbered from 1 in list order, which leaves no gaps for the count to stop
            // at.
            for (int i = 1; i <= Uzytkownicy.Count; i++)
            {
                klucz.SetValue("user" + i.ToString(), (Uzytkownicy[i - 1].ToString()));
            }

            klucz.Close();
        }

        private int liczUzytkownikowWRejestrze()
        {
            int ilosc = 0;
            int licznik = 1;

            RegistryKey klucz = Registry.CurrentUser.OpenSubKey(kluczRejestru, true);
            // GetValue returns the default object itself when a value is missing, and this !=
            // compares object references. The loop therefore stops at the first missing userN.
            // With user1 and user2 present the count is 2; with user1 and user3 but no user2 the
            // count is 1.
            while (klucz.GetValue("user" + licznik.ToString(), "0") != "0")
            {
                ilosc++;
                licznik++;
            }

            klucz.Close();

            return ilosc;
        }

        public void wczytajUzytkownikowDoListboxa( System.Windows.Forms.ListBox kombo ) //user
        {
            kombo.Items.Clear();
            // The first item is the translated admin entry, so each list index is one higher than
            // the matching index in Uzytkownicy.
            kombo.Items.Add(ed("langAdmin"));

            if (Uzytkownicy.Count > 0)
            {
                for (int i = 0; i < Uzytkownicy.Count; i++)
                {
                    string t = Uzytkownicy[i].ToString();
                    // Shows only the text before the first '|'. An entry without '|' makes
                    // Substring throw.
                    t = t.Substring(0, t.IndexOf('|'));
                    kombo.Items.Add(t);
                }

            }
        }

        /// <summary>
        /// Stores the name as defaultUser under kluczRejestru, replacing any earlier value.
        /// </summary>
        public void ustawDomyslnegoUzytkownika(string name)//user
        {

            RegistryKey klucz = Registry.CurrentUser.OpenSubKey(kluczRejestru, true);
            klucz.SetValue("defaultUser", (name));
            klucz.Close();

        }

        public string odczytajDomyslnegoUzytkownika()//user
        {
            RegistryKey klucz = Registry.CurrentUser.OpenSubKey(kluczRejestru, false);
            string temp = "";
            try
            {
                // A missing value makes GetValue return null, and the ToString call then throws.
                // The catch turns this into an empty result.
                temp = klucz.GetValue("defaultUser").ToString();
            }
            catch
            {
            }
            klucz.Close();

            return temp;
        }

        public void usunDomyslnegoUzytkownika()//user
        {

            RegistryKey klucz = Registry.CurrentUser.OpenSubKey(kluczRejestru, true);
            try
            {
                // The value is set to an empty string rather than deleted, so
                // odczytajDomyslnegoUzytkownika returns "" afterward either way.
                klucz.SetValue("defaultUser", "");
            }
            catch
            {
            }
            klucz.Close();

        }
	}
}
