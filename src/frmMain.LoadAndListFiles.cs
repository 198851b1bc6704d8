/*
 * Loads the main form's settings and manages list files. frmMain_Load runs a fixed startup
 * sequence: it reads the translation file, creates the data folders, sets up printing, reads
 * options from the CurrentUser registry key into controls and comm, asks for a language and a
 * login when needed, and restores grid layouts. The other handlers open the serial port, add or
 * edit list entries, and save or read the semicolon-separated .15t list files shown in gvLista.
 * The last few methods are byte and buffer helpers: subArray marks out-of-range reads with 0xFF
 * bytes, which historiaNaString then treats as a missing value.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Security.Principal;
namespace PCComm
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Runs once when the form loads. Many later steps depend on earlier ones, such as language
        /// before buffer, dataset before export columns, and login before permissions, so keep the
        /// order when editing.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            // These values are taken at load time so that the version label and the comm timers
            // start from the moment the form opened.
            numerWersji = Application.ProductVersion.ToString();
            comm.czasWyslaniaKonfiguracji = DateTime.Now;
            // The result decides below whether the LocalMachine copy of the registry key is
            // created.
            WindowsUserAdminRights = IsUserAdministrator();

            // This must run first, because the next check depends on the brakPlikuTlumaczenia flag
            // it sets.
            WczytajTlumaczenieZPliku();
            
            // When the dictionary file is missing, the form is closed and loading stops. The
            // loading thread is aborted first so its splash screen does not stay open.
            if (brakPlikuTlumaczenia)
            {
                loadingThread.Abort();
                MessageBox.Show("dictionary.dict missing, program terminated");
                this.Close();
                return;
            }

            // Each folder is created only when it is missing. CreateDirectory also builds any
            // missing parent folders, but the parent is still checked first here.
            if (!System.IO.Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\BMeters"))
                {System.IO.Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\BMeters");}

            if (!System.IO.Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\BMeters\VELVIMEX-Logs\"))
                {System.IO.Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\BMeters\VELVIMEX-Logs\");}

            // This is the fallback log folder, used at the LogFolder step when the registry holds
            // no folder.
            domyslnyFolderLogow = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\BMeters\VELVIMEX-Logs\";

            plikBufora = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData)+@"\BMeters\bmtempr.buff"; 
            
            ustawDomyslnyPlikKluczyAES();        
            
            // The handlers are attached here rather than in the designer. Because Load runs once
            // per form, each handler is attached only once.
            printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            printDocument1.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_BeginPrint);
            printDocument1.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_EndPrint);
            // PaperSize takes hundredths of an inch, so 826 x 1169 is 8.26 x 11.69 inches, the A4
            // sheet. Landscape then turns it sideways.
            printDocument1.DefaultPageSettings.PaperSize = new System.Drawing.Printing.PaperSize("PaperA4", 826, 1169);
            printDocument1.DefaultPageSettings.Landscape = true; 
            
            printDialog1.UseEXDialog = false;
            // The print dialog gets the same A4 landscape defaults, so a print started from the
            // dialog matches the preview.
            printDialog1.PrinterSettings.DefaultPageSettings.PaperSize = new System.Drawing.Printing.PaperSize("PaperA4", 826, 1169);
            printDialog1.PrinterSettings.DefaultPageSettings.Landscape = true; 

            printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            printPreviewDialog1.ClientSize = new System.Drawing.Size(600, 600);
            // The preview is bound to printDocument1, so preview and print use the same PrintPage
            // handler.
            printPreviewDialog1.Document = this.printDocument1;
            printPreviewDialog1.Enabled = true;
            printPreviewDialog1.Name = "printPreviewDialog1";
            printPreviewDialog1.Visible = false;
            printPreviewDialog1.ShowIcon = false;
            // Mono's preview has a ToolBar whose print button (Tag 0) does not print, and it leaves its preview
            // controller on the document; print from that button to the printer here.
            foreach (Control toolBar in printPreviewDialog1.Controls)
                if (toolBar is ToolBar)
                    ((ToolBar)toolBar).ButtonClick += (toolBarSender, click) =>
                    {
                        // Tag is an object, so Equals compares the boxed value 0. Using == would
                        // compare references and never match.
                        if (Equals(click.Button.Tag, 0))
                        {
                            // Setting StandardPrintController replaces the preview controller left
                            // on the document, so Print() goes to the printer and not back into
                            // the preview.
                            this.printDocument1.PrintController = new System.Drawing.Printing.StandardPrintController();
                            this.printDocument1.Print();
                        }
                    };

            // DoubleBuffered is a protected property of DataGridView, so it can only be set from
            // outside through reflection. This reduces flicker when gvOdczyty is redrawn often.
            typeof(DataGridView).InvokeMember("DoubleBuffered",
            System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.SetProperty,
            null, this.gvOdczyty, new object[] { true });

            // This timestamp is set again just before the port setup runs.
            comm.ostatnioOdebranyPojedynczyPakiet = DateTime.Now;
            // The port list must be filled by LoadValues before SetDefaults can select index 0 and
            // before the saved port is matched further down.
            this.LoadValues();
            this.SetDefaults();
            this.SetControlState();
            comm.CurrentTransmissionType = CommunicationManager.TransmissionType.Hex;

            // On the first run the key is created with the three values that are later read
            // without a try block. An empty language value triggers the language dialog below.
            Microsoft.Win32.RegistryKey klucz = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(this.kluczRejestru);
            if (klucz == null)
            {
                Microsoft.Win32.RegistryKey newKluczRejestru = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(kluczRejestru);
                newKluczRejestru.SetValue("language", "");
                newKluczRejestru.SetValue("LastOpenedPort", "");
                newKluczRejestru.SetValue("LastCPExportSelected", "1250");
                newKluczRejestru.Close();
            }
            else { klucz.Close(); }

            // The LocalMachine key is only created when the user is an administrator. Nothing is
            // written to it here.
            if (WindowsUserAdminRights)
            {
                Microsoft.Win32.RegistryKey klucz2 = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(this.kluczRejestru);
                if (klucz2 == null)
                {
                    Microsoft.Win32.RegistryKey newKluczRejestru2 = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(kluczRejestru);
                    newKluczRejestru2.Close();
                }
                else { klucz2.Close(); }
            }

            // The key is opened writable, but in this block it is only read. All later reads use
            // the same key until it is closed below.
            Microsoft.Win32.RegistryKey newKlucz = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(this.kluczRejestru,true);
            String lang = newKlucz.GetValue("language").ToString();
            String lastPort = newKlucz.GetValue("LastOpenedPort").ToString();
            String visibleCodepage = newKlucz.GetValue("LastCPExportSelected").ToString();
            // A stored code page other than 1250, 852 or unicode leaves every code-page radio
            // button as the designer set it.
            if (visibleCodepage.CompareTo("1250") == 0)
            {
                rbWin.Checked=true;
            }
            if (visibleCodepage.CompareTo("852") == 0)
            {
                rbDOS.Checked = true;
            }
            if (visibleCodepage.CompareTo("unicode") == 0)
            {
                rbUnicode.Checked = true;
            }

            String ignoreOpened="";
            String ignoreQMax="";
            String ignoreRevPower="";
            // The three reads share one try block. If ignoreopen is missing, the two later values
            // are not read either, and all three stay "" and leave their checkboxes unchanged.
            try
            {
                ignoreOpened = newKlucz.GetValue("ignoreopen").ToString();
                ignoreQMax = newKlucz.GetValue("ignoreqmax").ToString();
                ignoreRevPower = newKlucz.GetValue("ignorebackward").ToString();
            }
            catch { }
            if (ignoreOpened.CompareTo("1") == 0) { chIgnorujPlombe.Checked = true; }
            if (ignoreQMax.CompareTo("1") == 0) { chIgnorujQmax.Checked = true; }
            if (ignoreRevPower.CompareTo("1") == 0) { chIgnorujWsteczny.Checked = true; }


            // The default "e" goes into the same check as a stored value beginning with "e", so a
            // missing value and an "e" value both load the full built-in column string.
            String exportColumns = "e";
            try { exportColumns = newKlucz.GetValue("ExportColumns090").ToString(); }
            catch { }
            if (exportColumns.Substring(0, 1)=="e")
            {
                exportColumns = "000102030405060708091011121314151617181920212223242526272829303132333435363738394041424344454647484950515253540";
            }


            String folderForLogs = "";
            try { folderForLogs = newKlucz.GetValue("LogFolder").ToString(); }
            catch { }
            // An empty or missing LogFolder falls back to the ProgramData log folder created
            // above.
            if (folderForLogs.Length > 0)
            {
                tbFolderLogow.Text = folderForLogs;
            }
            else
            {
                tbFolderLogow.Text = domyslnyFolderLogow;
            }
            
            String zapiszLog = "0";
            try { zapiszLog = newKlucz.GetValue("Logging").ToString(); }
            catch { }
            // Only the exact string "1" turns logging on. Any other stored text turns it off.
            if (zapiszLog == "1"){chLogowanieBufora.Checked = true;}
            else {chLogowanieBufora.Checked = false;}

            String outlistedVisible = "1";
            try { outlistedVisible = newKlucz.GetValue("outlistedVisible").ToString(); }
            catch { }
            // The default "1" leaves przelaczSpozaListy uncalled. Only a stored "0" calls it.
            if (outlistedVisible == "0") { przelaczSpozaListy(true); }

            String autosaveVisible = "0";
            try { autosaveVisible = newKlucz.GetValue("CSVautosave").ToString(); }
            catch { }
            if (autosaveVisible == "1") { chAutozapisOdczytow.Checked = true; }
            else { chAutozapisOdczytow.Checked = false; }

            String chkCheckboxUseOwnKeysAES = "1";
            try { chkCheckboxUseOwnKeysAES = newKlucz.GetValue("individualAESKeys").ToString(); }
            catch { }
            if (chkCheckboxUseOwnKeysAES == "1") { chIndywidualneKluczeAES.Checked = true; }
            else { chIndywidualneKluczeAES.Checked = false; }
            // The two AES checkboxes act as a pair: when individual keys are off, the global key
            // option is turned on.
            if (chIndywidualneKluczeAES.Checked == false) { chGlobalnyKluczAES.Checked = true; }


            String chkMustNot2Hours = "0";
            try { chkMustNot2Hours = newKlucz.GetValue("ProtectReadings4Hours").ToString(); }
            catch { }
            // The checkbox and comm.nadpisujPo2Godzinach are set together so the UI and the
            // communication layer agree from the start.
            if (chkMustNot2Hours == "1") { chNadpisujPo4Godzinach.Checked = true; comm.nadpisujPo2Godzinach = true; }
            else { chNadpisujPo4Godzinach.Checked = false;  comm.nadpisujPo2Godzinach = false; }

            String readingsSeparator = ";"; 
            try { readingsSeparator = newKlucz.GetValue("recordsSavingSeparator").ToString(); }
            catch { }
            tbSeparator.Text = readingsSeparator;

            // The import separator falls back to the readings separator, not to a fixed ";". For
            // example, a saved readings separator of "," with no importSeparator value gives ","
            // for both fields.
            String importSeparator = readingsSeparator; 
            try { importSeparator = newKlucz.GetValue("importSeparator").ToString(); }
            catch { }
            tbImportSeparator.Text = importSeparator;

            String noBuffer = "0";
            try { noBuffer = newKlucz.GetValue("BufferDisabled").ToString(); }
            catch { }
            if (noBuffer == "1") { chNieUzywajBufora.Checked = true; }
            else { chNieUzywajBufora.Checked = false; }

            String bMode = "0";
            try { bMode = newKlucz.GetValue("BMode").ToString(); }
            catch { }
            if (bMode == "1") { chWelnotixMode.Checked = true; }
            else { chWelnotixMode.Checked = false; }


            String protectBuffer = "1";
            try { protectBuffer = newKlucz.GetValue("ProtectBuffer").ToString(); }
            catch { }
            // chronBufor mirrors the checkbox and defaults to true when ProtectBuffer is missing.
            if (protectBuffer == "1") { chronBufor = true; chProtectBuffer.Checked = true; }
            else { chronBufor = false; chProtectBuffer.Checked = false; }
            
                                    
            newKlucz.Close();
            
            // An empty language value means no language was chosen yet, which is the state the
            // first-run registry setup leaves.
            if (lang.CompareTo("") == 0) 
            {
                formWybierzJezyk wybierzJezyk = new formWybierzJezyk(this);
                wybierzJezyk.ShowDialog();
                wybierzJezyk.Dispose();

                // A wybranoJezyk value of 99 skips saving, so the language stays empty and the
                // dialog shows again at the next start. Indexes 0 to 7 map in order to pl, en, it,
                // fr, es, cz, ru and fi. For example, choosing 1 stores "en" and checks
                // rbAngielski.
                if (this.wybranoJezyk != 99)
                {
                    Microsoft.Win32.RegistryKey newKluczLang = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(this.kluczRejestru, true);
                    if (this.wybranoJezyk == 0) { newKluczLang.SetValue("language", "pl"); rbPolski.Checked = true;}
                    if (this.wybranoJezyk == 1) { newKluczLang.SetValue("language", "en"); rbAngielski.Checked = true;}
                    if (this.wybranoJezyk == 2) { newKluczLang.SetValue("language", "it"); rbWloski.Checked = true;}
                    if (this.wybranoJezyk == 3) { newKluczLang.SetValue("language", "fr"); rbFrancuski.Checked = true; }
                    if (this.wybranoJezyk == 4) { newKluczLang.SetValue("language", "es"); rbHiszpanski.Checked = true; }
                    if (this.wybranoJezyk == 5) { newKluczLang.SetValue("language", "cz"); rbCzeski.Checked = true; }
                    if (this.wybranoJezyk == 6) { newKluczLang.SetValue("language", "ru"); rbRuski.Checked = true; }
                    if (this.wybranoJezyk == 7) { newKluczLang.SetValue("language", "fi"); rbFinski.Checked = true; }
                    comm.wybranyJezyk = this.wybranoJezyk;
                    newKluczLang.Close();
                }
            }
            else
            {
                // This uses the same index-to-code mapping as the dialog branch. An unknown code
                // leaves comm.wybranyJezyk unchanged.
                if (lang.CompareTo("pl") == 0) { comm.wybranyJezyk = 0; this.rbPolski.Checked = true; }
                if (lang.CompareTo("en") == 0) { comm.wybranyJezyk = 1; this.rbAngielski.Checked = true; }
                if (lang.CompareTo("it") == 0) { comm.wybranyJezyk = 2; this.rbWloski.Checked = true; }
                if (lang.CompareTo("fr") == 0) { comm.wybranyJezyk = 3; this.rbFrancuski.Checked = true; }
                if (lang.CompareTo("es") == 0) { comm.wybranyJezyk = 4; this.rbHiszpanski.Checked = true; }
                if (lang.CompareTo("cz") == 0) { comm.wybranyJezyk = 5; this.rbCzeski.Checked = true; }
                if (lang.CompareTo("ru") == 0) { comm.wybranyJezyk = 6; this.rbRuski.Checked = true; }
                if (lang.CompareTo("fi") == 0) { comm.wybranyJezyk = 7; this.rbFinski.Checked = true; }
            }
            // setLanguage runs after comm.wybranyJezyk is final, and the import configuration is
            // read after that.
            setLanguage();
            odczytajKonfiguracjeImportu();
            // trybPolaka is set only for language index 0. The same condition hides
            // btUnlockReadings at the end of the method.
            if(comm.wybranyJezyk==0){this.trybPolaka=true;}

            ladujBufor();////sprawdzanie bufora jest tu, a nie przy readReply, bo parametr ovunomber zmienia sie dopiero w setlanguage

            this.labPrognoza.Text = liczZywotnosc();

            // The key is reopened read-only because newKlucz was closed before the language dialog
            // ran.
            Microsoft.Win32.RegistryKey newKlucz2 = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(this.kluczRejestru);
            lastPort = newKlucz2.GetValue("LastOpenedPort").ToString();
            Int32 bufferSize = 400;
            try
            {
                // A missing value becomes 0 and is then raised to 400. A value too large for Int16
                // throws, which is caught and leaves 400. For example, 250 becomes 400 and 1000
                // stays 1000.
                bufferSize = System.Convert.ToInt16(newKlucz2.GetValue("BufferSize"));
            }
            catch { }
            if (bufferSize < 400) { bufferSize = 400; }
            nudWielkoscBufora.Value = bufferSize;
            // The loading thread is stopped before Activate so the main form comes to the front
            // once loading is mostly done.
            loadingThread.Abort(); 
            this.Activate();

            String wGlobalKluczAES = "0000000000000000";
            try{wGlobalKluczAES=newKlucz2.GetValue("globalAESkey").ToString();}
            catch{}
            tbKeyAES.Text = wGlobalKluczAES;

            newKlucz2.Close();
            Boolean lastPortFound = false;
            if (lastPort.Length > 0)
            {
               // cmdOpen_Click saves the port with a one-character prefix, so the first character
               // is removed here. For example, "aCOM3" becomes "COM3".
               lastPort = lastPort.Substring(1,lastPort.Length-1);
            }
            // The saved port is restored only if it is still in the list. Otherwise the selection
            // from SetDefaults stays in place.
            for (int i = 0; i < cboPort.Items.Count; i++)
            {
                if (cboPort.Items[i].ToString().CompareTo(lastPort) == 0)
                {
                    lastPortFound = true;
                }
            }
            if (lastPortFound){cboPort.Text = lastPort;}

            // wczytajKonfiguracjeZRejestru runs after the port has been restored and before the
            // export list and dataset are built.
            wczytajKonfiguracjeZRejestru();

            // This needs gvOdczyty to have at least 55 columns. Each entry gets a two-digit index,
            // so column 7 shows as "07 " followed by its header.
            for (int i = 0; i < 55; i++)
            {
                this.lbExportAll.Items.Add(i.ToString("D2") + " " + this.gvOdczyty.Columns[i].HeaderText.ToString());
            }

            // The dataset is built before UstawKolumnyWgCiagu applies the export column string
            // read earlier.
            PrzygotujDataSet(); //tworzenie datasettu
            UstawKolumnyWgCiagu(exportColumns);

            Microsoft.Win32.RegistryKey newKlucz3 = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(this.kluczRejestru);
            try{hasloAdmina=newKlucz3.GetValue("adminpwd").ToString();}
            catch{}
            // An empty stored value is replaced by a fixed placeholder, so hasloAdmina is never
            // empty after this line.
            if (hasloAdmina.Length==0){hasloAdmina="brak";}
            newKlucz3.Close();
            Boolean skipLogin = false;
            Microsoft.Win32.RegistryKey newKlucz4 = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(this.kluczRejestru);
            // Only the value "1" skips login. When login is skipped, ustawProgramDlaUzytkownika is
            // not called, and the controls keep their designer Enabled state.
            try{if(newKlucz4.GetValue("skipLogin").ToString().CompareTo("1")==0){skipLogin=true;}}
            catch{}
            newKlucz4.Close();   
            if (!skipLogin)
            {
                Logowanie logowanie = new Logowanie(this);
                logowanie.ShowDialog();
                logowanie.Dispose();
                ustawProgramDlaUzytkownika();
            }
            odczytajKolumnyImportuZRejestr();
            odtworzSzerokoscKolumnZRejestru();
            wczytajDomyslnaKonfiguracjeZRejestru();//to musi byc na koniec ladowania, bo wysyla rozkazy do przycisku ikony


            
            // The row template is changed and set back, so only rows added after this point get
            // the height of 22.
            DataGridViewRow odczytyRow = this.gvOdczyty.RowTemplate;
            odczytyRow.Height = 22;
            odczytyRow.MinimumHeight = 22;
            this.gvOdczyty.RowTemplate = odczytyRow;
            
            if (comm.wybranyJezyk == 0) { this.btUnlockReadings.Visible = false; }

            // This is cleared last, so it stays true through every step of the loading above.
            fazaLadowaniaProgramu = false;
        }

        /// <summary>
        /// Copies the four permission flags, as they stand after the login dialog, onto the Enabled
        /// state of the matching controls, and shows the logged-in user's name.
        /// </summary>
        private void ustawProgramDlaUzytkownika()
        {
            // Editing permission controls the edit panel, the menu and the three list buttons
            // together.
            if (!uprawnieniaEdycjaList)
            {
                panelEdycja.Enabled = false;
                MenuStrip.Enabled = false;
                btZapisz.Enabled = false;
                btZapiszListe.Enabled = false;
                btNowaLista.Enabled = false;
            }
            else
            {
                panelEdycja.Enabled = true;
                MenuStrip.Enabled = true;
                btZapisz.Enabled = true;
                btZapiszListe.Enabled = true;
                btNowaLista.Enabled = true;
            }
            if (!uprawnieniaImportDanych) { this.tabImport.Enabled = false; } else { this.tabImport.Enabled = true; }
            if (!uprawnieniaKonfiguracja) { this.tabKonfiguracja.Enabled = false; } else { this.tabKonfiguracja.Enabled = true; }
            if (!uprawnieniaProgramowanie) { this.panel78.Enabled = false; } else { this.panel78.Enabled = true; }
            this.labZalogowanyUzytkownik.Text = zalogowanyUzytkownik;
        }

        /// <summary>
        /// The comm timestamps are reset before the open attempt so the port-check timer starts
        /// measuring from this click.
        /// </summary>
        private void cmdOpen_Click(object sender, EventArgs e)
        {
            comm.OstatniaWrzuta = DateTime.Now;
            comm.ostatnioOdebranyPojedynczyPakiet = DateTime.Now;
            comm.PortName = cboPort.Text;
            comm.DisplayWindow = rtbDisplay;

            // Nothing is saved or enabled if the open fails. The buttons stay as they were.
            if (comm.OpenPort())
            {

                Microsoft.Win32.RegistryKey lastPortRegistry = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(this.kluczRejestru, true);
                // The port is stored with an "a" prefix, which frmMain_Load removes when it
                // restores the last port.
                lastPortRegistry.SetValue("LastOpenedPort", "a" + cboPort.Text);
                lastPortRegistry.Close();
                rtbDisplay.AppendText("Port opened at " + DateTime.Now + "\n");
                rtbDisplay.ScrollToCaret();
                // The port-check timer runs only while a port is open. The open and refresh
                // buttons are turned off so they cannot be used again until the port is closed.
                timerSprawdzaniePortu.Enabled = true;
                btOpenPort.Enabled = false;
                btPortRefresh.Enabled = false;
                btClosePort.Enabled = true;
                picAntena.Visible = true;
            }
        }

        /// <summary>
        /// If the port list is empty, nothing is selected and cboPort.Text stays empty.
        /// </summary>
        private void SetDefaults()
        {
            if (this.cboPort.Items.Count > 0)
            {
                this.cboPort.SelectedIndex = 0;
            }
        }

        private void LoadValues()
        {
            // Fills cboPort through comm. This must come before SetDefaults and before the saved
            // port is matched at load.
            comm.SetPortNameValues(this.cboPort);
        }

        private void SetControlState()
        {
            // At startup no port is open, so only the close button needs turning off.
            this.btClosePort.Enabled = false;
        }

        private void gvLista_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void btDodajWodomierz_Click(object sender, EventArgs e)
        {
            // The "1" pushed onto daneDoPrzekazania is the only difference from btEdytuj_Click,
            // which pushes "3" before opening the same dialog.
            daneDoPrzekazania.Add("1");
            formDodajWodomierz dodajWodomierz = new formDodajWodomierz(this);
            dodajWodomierz.ShowDialog();
            dodajWodomierz.Dispose();
            // Duplicates are checked again after the dialog closes, because it may have added or
            // changed a row.
            SprawdzPowtarzalnoscRekordow(false);
        }

        private void btEdytuj_Click(object sender, EventArgs e)
        {
            // Edit does nothing on an empty list, so no "3" is pushed and no dialog opens.
            if (gvLista.Rows.Count >0)
            {
                daneDoPrzekazania.Add("3");
                formDodajWodomierz dodajWodomierz = new formDodajWodomierz(this);
                dodajWodomierz.ShowDialog();
                dodajWodomierz.Dispose();
                SprawdzPowtarzalnoscRekordow(false);
            }
        }

        private void btZapiszListe_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFile = new SaveFileDialog();
            saveFile.DefaultExt = "15t";
            saveFile.Filter = "Lista (*.15t)|*.15t|All files (*.*)|*.*";
            saveFile.AddExtension = true;
            saveFile.RestoreDirectory = true;
            saveFile.Title = ed("langGdzieZapisacListe");
            saveFile.InitialDirectory = "C:/";
            // OverwritePrompt is off because existing files are rejected below with a message
            // instead.
            saveFile.OverwritePrompt = false;


            if (saveFile.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Saving only ever creates a new file. Choosing an existing file shows a warning
                // and writes nothing.
                if (!System.IO.File.Exists(saveFile.FileName))
                {
                    // The .15t layout is: the list name, a header line of column titles separated
                    // by three spaces and ending in " SortOFF" when sorting is locked, the rows separated by ";", and
                    // finally the deleted records or one empty line.
                    StringBuilder wyjscieZawartosc = new StringBuilder("");

                    //Nazwa listy
                    wyjscieZawartosc.Append(edNazwaListy.Text + System.Environment.NewLine.ToString());

                    //Naglowki kolumn
                    foreach (DataGridViewColumn dgvc in gvLista.Columns)
                    {
                        wyjscieZawartosc.Append(dgvc.HeaderText + "   ");
                    }
                    // This removes the three spaces after the last header.
                    wyjscieZawartosc.Remove(wyjscieZawartosc.Length - 3, 3);

                    // The sort lock is stored at the end of the header line, which the reader
                    // takes as the sort flag.
                    if (blokadaSortowania) { wyjscieZawartosc.Append(" SortOFF"); }
                    wyjscieZawartosc.Append(System.Environment.NewLine.ToString());
                    //Zawartosc
                    foreach (DataGridViewRow dgvr in gvLista.Rows)
                    {
                        // Cells are joined with ";" and no separator follows the last column. An
                        // empty cell still adds its separator, so values A, null, C are written as
                        // "A;;C".
                        foreach (DataGridViewCell dgvc in dgvr.Cells)
                        {
                            if (dgvc.Value != null)
                            {
                                wyjscieZawartosc.Append(dgvc.Value.ToString());
                                if (dgvc.ColumnIndex < gvLista.ColumnCount - 1)
                                {
                                    wyjscieZawartosc.Append(";");
                                }
                            }
                            else if (dgvc.ColumnIndex < gvLista.ColumnCount - 1) { wyjscieZawartosc.Append(";"); }
                        }
                        wyjscieZawartosc.Append(System.Environment.NewLine.ToString());
                    }
                    if (chZapiszUsuniete.Checked)
                    { 
                        // The deleted records already end in newlines as gathered by the reader,
                        // so this adds one more line break after them.
                        wyjscieZawartosc.Append(skasowaneRekordy + System.Environment.NewLine.ToString());
                    }
                    else
                    {
                        wyjscieZawartosc.Append(System.Environment.NewLine.ToString()); //pusta linijka
                    }

                    // StreamWriter writes UTF-8 here. The file is written in one go from the built
                    // text.
                    System.IO.TextWriter plikWyjsciowy = new System.IO.StreamWriter(saveFile.FileName);
                    plikWyjsciowy.Write(wyjscieZawartosc);
                    plikWyjsciowy.Close();
                    // The new file becomes the current list, and the readings file name is
                    // cleared.
                    this.plikAktualnejListy = saveFile.FileName;

                    System.IO.FileInfo CurrentFile = new System.IO.FileInfo(plikAktualnejListy);
                    tbPlik.Text = CurrentFile.Name;

                    this.PlikOdczytow = "";
                    // Clearing bylaZmiana marks the list as saved. The timer later hides the saved
                    // label again.
                    this.bylaZmiana = false;
                    labZapisano.Visible = true;
                    timerZapisKomunikat.Enabled = true;  //powoduje ukrycie napisu zapisano
                    this.btWczytaj.Enabled = true;
                }
                else
                {
                    MessageBox.Show(ed("langNieMoznaZapisacNaIstniejacyPlik"), ed("langUwaga"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                }
            }
            saveFile.Dispose();
            saveFile = null;

        }

        private void btOtworzListe_Click(object sender, EventArgs e)
        {
            bool czyMoznaOtwierac = false;
            if (this.gvLista.Rows.Count > 0)
            {

                // The prompt appears only when the grid has rows. Cancel stops the whole
                // operation, while Yes runs btZapisz_Click and then continues to open.
                System.Windows.Forms.DialogResult wynik = MessageBox.Show(ed("langZapisacZmianyPrzedOtwarciem"), ed("langUwaga"), System.Windows.Forms.MessageBoxButtons.YesNoCancel, System.Windows.Forms.MessageBoxIcon.Question);
                if (wynik == System.Windows.Forms.DialogResult.Cancel)
                {
                    czyMoznaOtwierac = false;
                }
                else
                {
                    if (wynik == System.Windows.Forms.DialogResult.Yes)
                    {
                        btZapisz_Click(sender, e);
                        czyMoznaOtwierac = true;
                    }
                    else { czyMoznaOtwierac = true; } //=No
                }
            }
            else { czyMoznaOtwierac = true; }
            if (czyMoznaOtwierac)
            {
                // When appending, the deleted records already gathered are kept, so the ones from
                // the new file are added to them.
                if (!dodanieDoObecnej) { skasowaneRekordy=""; }
                OpenFileDialog openFileDialog1 = new OpenFileDialog();
                openFileDialog1.DefaultExt = "15t";
                openFileDialog1.Filter = "Lista (*.15t)|*.15t|All files (*.*)|*.*";
                openFileDialog1.AddExtension = true;
                openFileDialog1.RestoreDirectory = true;
                openFileDialog1.Title = ed("langListaDoWczytania");
                openFileDialog1.InitialDirectory = "C:/";

                if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // The grid is cleared only when not appending. After clearing, the row-count
                    // checks below are true, so the file name and list name are replaced.
                    if (!dodanieDoObecnej){ this.gvLista.Rows.Clear(); }
                    string tekstZPliku;
                    tekstZPliku = openFileDialog1.FileName;
                    // When appending to a list that already has rows, the current file and list
                    // name stay as they are.
                    if (!dodanieDoObecnej || this.gvLista.Rows.Count== 0){plikAktualnejListy = tekstZPliku; }

                    System.IO.FileInfo CurrentFile = new System.IO.FileInfo(tekstZPliku);
                    if (!dodanieDoObecnej || this.gvLista.Rows.Count == 0){tbPlik.Text = CurrentFile.Name;}

                    openFileDialog1.Dispose();
                    openFileDialog1 = null;

                    try
                    {
                        string[] tablica;
                        using (System.IO.StreamReader sr = new System.IO.StreamReader(tekstZPliku))
                        {
                            string line;
                            // Read and display lines from the file until the end of 
                            // the file is reached.
                            string nazwaListy = sr.ReadLine();
                            if (!dodanieDoObecnej || this.gvLista.Rows.Count == 0){this.edNazwaListy.Text = nazwaListy;}
                            this.rtbStatusProgramowania.Clear();
                            // The second line is the header line, which is checked only for the
                            // sort flag. Its column titles are not used.
                            string sortowac = sr.ReadLine();
                            // Sort mode is set on every column, so a file without the flag turns
                            // off a sort lock left by an earlier list.
                            if (sortowac.IndexOf("SortOFF") > -1)
                            {
                                blokadaSortowania = true;
                                foreach (DataGridViewColumn dgvc in gvLista.Columns)
                                {
                                    dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
                                }
                            }
                            else
                            {
                                blokadaSortowania = false;
                                foreach (DataGridViewColumn dgvc in gvLista.Columns)
                                {
                                    dgvc.SortMode = DataGridViewColumnSortMode.Automatic;
                                }
                            }
                            // Blank lines are skipped, which includes the final empty line the
                            // writer adds when deleted records are not saved.
                            while ((line = sr.ReadLine()) != null)
                            {
                                if (line != null && line != "")
                                {
                                    // All double quotes are removed before splitting. A line with
                                    // fewer than seven fields throws, which is caught below, and
                                    // rows added before it stay in the grid.
                                    string linia2 = line.Replace("\"", "");
                                    tablica = linia2.Split(";".ToCharArray());  //[0]-SeriaSTR,[1]-SeriaBCD,[2]-odczyt,[3]-typODmx,[4]-SettingA,[5]-SettingB,[6]-SettingC
                                    // A record whose first field starts with "#" is kept as
                                    // deleted. The original line, quotes included, is stored
                                    // instead of being shown in the grid.
                                    if (tablica[0].Length > 0 && tablica[0].Substring(0, 1) == "#")
                                    {
                                        skasowaneRekordy += line + System.Environment.NewLine.ToString();
                                    }
                                    else { gvLista.Rows.Add(new object[] { tablica[0], tablica[1], tablica[2], tablica[3], tablica[4], tablica[5], tablica[6] }); }
                                }
                            }
                        }
                        // This is reached only when the whole file was read. On an exception
                        // bylaZmiana keeps its earlier value.
                        this.bylaZmiana = false;
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(ed("langOperacjaNieudana"), ex.ToString());
                    }
                }
                // The duplicate check and enabling btWczytaj also run when the file dialog was
                // cancelled.
                SprawdzPowtarzalnoscRekordow(true);
                this.btWczytaj.Enabled = true;
            }
        }

        /// <summary>
        /// Returns a new array of count bytes copied from tablica starting at index. If the range
        /// runs past the end, it returns count bytes of 0xFF instead. For example, a 10-byte array
        /// with index 8 and count 3 gives FF FF FF.
        /// </summary>
        public Byte[] subArray(Byte[] tablica, Byte index, Byte count)
        {
            Byte[] result = new Byte[count];
            // The Byte operands are promoted to int, so index + count cannot wrap.
            if (tablica.Length < index + count)
            {
                for (int i = 0; i < count; i++)
                {
                    result[i] = 0xFF;
                }
            }
            else
            {
                for (int i = 0; i < count; i++)
                {
                    result[i] = tablica[index + i];
                }
            }
            return result;
        }

        /// <summary>
        /// Reads the first three bytes as a little-endian 24-bit number and scales it by typ. Three
        /// 0xFF bytes, which subArray returns for an out-of-range read, give null.
        /// </summary>
        private string historiaNaString(Byte[] historia, int typ)
        {
            if ((historia[2] == 0xFF) && (historia[1] == 0xFF) && (historia[0] == 0xFF)) { return null; }
            double wynik = 0;
            // For bytes 10 27 00 (hex), the raw value is 16 + 39*256 = 10000. That gives 100 for
            // typ 3, 1000 for typ 4, 10000 for typ 5, and 100000 for any other typ.
            if (typ == 3) { wynik = (historia[0] + historia[1] * 256 + historia[2] * 65536) / 100.0; }
            else if (typ == 4) { wynik = (historia[0] + historia[1] * 256 + historia[2] * 65536) / 10.0; }
            else if (typ == 5) { wynik = historia[0] + historia[1] * 256 + historia[2] * 65536; }
            else { wynik = (historia[0] + historia[1] * 256 + historia[2] * 65536) * 10.0; }
            // double.ToString uses the current culture, so the decimal separator follows the
            // system settings.
            return wynik.ToString();
        }
        /// <summary>
        /// Pads to two characters by adding one leading zero. For example, "7" becomes "07", ""
        /// becomes "0", and "12" is unchanged.
        /// </summary>
        private string dodajZero(string wartosc)
        {
            if (wartosc.Length < 2)
            {
                wartosc = "0" + wartosc;
            }
            return wartosc;
        }

        /// <summary>
        /// This shifts the buffer left by one and puts the new value at the end, so the buffer must
        /// hold 20 elements.
        /// </summary>
        private void DodajDoBufora(int wartosc)
        {
            // This works like a sliding window: after adding 5 to [1..20], the buffer holds
            // [2..20, 5].
            for (int i = 0; i < 19; i++)
            {
                narastanieBufora[i] = narastanieBufora[i + 1];
            }
            narastanieBufora[19] = wartosc;
        }

        /// <summary>
        /// Only the first 20 entries are compared, not the whole buffer.
        /// </summary>
        private bool WszystkieTakieSame()     
        {
            // Every entry is compared with entry 0. It returns true when all 20 values are equal,
            // for example after twenty identical values have been added by DodajDoBufora.
            int minValue = narastanieBufora[0];
            Boolean sameValue = true;
            for (int i = 1; i < 20; i++)
            {
                if (narastanieBufora[i] != minValue) { sameValue = false; break; }
            }
            return sameValue;
        }
    }
}
