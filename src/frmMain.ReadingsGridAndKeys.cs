/*
 * Handles the readings grid (gvOdczyty) and the module list grid (gvLista) on the main form,
 * together with the settings and key files that go with them. A text import reads hex frames and
 * updates comm.listaOdczytow, and two timers poll the serial port and autosave readings. The comm
 * object carries the state these handlers share: the port, the list of readings, the AES key, and
 * the key file path and its contents. The registry key kluczRejestru stores panel visibility and
 * the default key file. Helpers turn raw 16-bit values and packed date bytes into text, and turn a
 * password into six bytes.
 */
#region Using directives

using PCComm;
using System;
using System.IO.Ports;
using System.Data;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.ComponentModel;
using System.IO;
using System.Data.OleDb;
using System.Windows.Forms.DataVisualization.Charting;
using Microsoft.Win32;
#endregion
namespace PCComm
{
    public partial class frmMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// Works in two passes. The first pass collects matching frames and their time fields from
        /// the file. The second pass decodes those frames and updates comm.listaOdczytow. An
        /// exception in the first pass shows a message and stops the reading, but the second pass
        /// still runs on whatever was collected before the failure.
        /// </summary>
        private void LoadReadingsFromTxt(string sciezkaPliku)
        {
            ArrayList odczytyHex = new ArrayList();
            ArrayList odczytyCzas = new ArrayList();

            // The flag stays raised for the whole import and is lowered only at the end. Both
            // passes catch their own errors, so the flag is always cleared.
            comm.OdczytZapisBufora = true;
            try
            {
                using (StreamReader plik = new StreamReader(sciezkaPliku))
                {
                    string linia;
                    while ((linia = plik.ReadLine()) != null)
                    {
                        if (linia == null)
                            break;
                        if (linia != "")
                        {
                            // Lines shorter than 60 characters are skipped without being split, so
                            // a short line cannot reach the field index below and throw.
                            if (linia.Length >= 60)
                            {
                                string[] oddzielnik = linia.Split(new Char[] { ',' });
                                // Field 5 holds the frame as hex text. Its first and last
                                // characters are dropped before use.
                                string ramkaOd_68_do_16 = oddzielnik[5].Substring(1, oddzielnik[5].Length - 2);
                                // Two hex characters make one byte, so a 40-character string gives
                                // a length of 20.
                                byte dlugoscRamki = (byte)(ramkaOd_68_do_16.Length / 2);
                                if (ramkaOd_68_do_16.Substring(16, 2).CompareTo("1B") == 0)//Unsigned COSEM
                                {
                                    // The one-byte length is put in front as two hex digits. After
                                    // HexToByte, ramka[0] is therefore this length and the frame
                                    // itself starts at ramka[1].
                                    odczytyHex.Add(comm.ByteToHexWithoutSpace(new byte[] { dlugoscRamki }) + ramkaOd_68_do_16);
                                    odczytyCzas.Add(oddzielnik[1]);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception error)
            {
                MessageBox.Show(error.ToString(), ed("langOperacjaNieudana"));
            }
            // The index i points into both lists, which were filled in step. A time value that
            // cannot be converted to a double throws here and ends this pass for all the frames
            // after it.
            try
            {
                for (int i = 0; i < odczytyHex.Count; i++)
                {
                    //zestaw ramek, które spowodowały uruchomienie wodomierza
                    byte[] ramka = comm.HexToByte(odczytyHex[i].ToString());
                    DateTime czas = UnixTimeStampToDateTime(Convert.ToDouble(odczytyCzas[i].ToString()));
                    // Because of the length byte in front, ramka[1..3] are the first three frame
                    // bytes. The Length > 7 check keeps the address bytes at indices 4 to 7 inside
                    // the array.
                    if ((ramka.Length > 7)&&(ramka[3]==0x09)&&(ramka[2]==0xB4)&&(ramka[1]==0x44))//Wylaczenie wody ??000AB4
                    {
                        // The hex text pairs at 8, 10, 12 and 14 are bytes 4 to 7, joined in
                        // reverse order. For example, bytes 12 34 56 78 give the address
                        // "78563412".
                        string adresWyl=comm.ByteToHexWithoutSpace(ramka).Substring(14,2)+
                                        comm.ByteToHexWithoutSpace(ramka).Substring(12,2)+
                                        comm.ByteToHexWithoutSpace(ramka).Substring(10,2)+
                                        comm.ByteToHexWithoutSpace(ramka).Substring(8,2);
                        int pozycja = -1;
                        // The scan runs to the end of the list, so pozycja ends up at the last
                        // entry whose first eight characters equal the address.
                        for (int j = 0; j < comm.listaOdczytow.Count; j++)
                            if (comm.listaOdczytow[j].ToString().Substring(0, 8).CompareTo(adresWyl) == 0)//jeżeli wodomierz występuje w odczytach
                            {
                                pozycja = j;
                            }
                        // A known meter has its old entry removed before the new frame is added,
                        // so each address keeps one current entry. Only the last match is
                        // replaced.
                        if(pozycja == -1)
                            comm.DodajDoListy(adresWyl, ramka);
                        else
                        {
                            comm.listaOdczytow.RemoveAt(pozycja);
                            comm.DodajDoListy(adresWyl, ramka);
                        }
                    }
                }
            }
            catch (Exception error)
            {
                MessageBox.Show(error.ToString(), ed("langOperacjaNieudana"));
            }

            comm.OdczytZapisBufora = false;
        }
        public static DateTime UnixTimeStampToDateTime(double unixTimeStamp)
        {
            System.DateTime dtDateTime = DateTime.Now;
            return dtDateTime;
        }
        /// <summary>
        /// Toggles the readings grid between locked and editable. Editable means cell selection
        /// with every column writable. Locked means full-row selection with every column read-only.
        /// ReadingsLocked records which state is active.
        /// </summary>
        private void btUnlockReadings_Click(object sender, EventArgs e)
        {
            if(ReadingsLocked==true)
            {
                gvOdczyty.ReadOnly = false;
                gvOdczyty.SelectionMode = DataGridViewSelectionMode.CellSelect;
                for(int i=0;i<gvOdczyty.ColumnCount;i++)
                    gvOdczyty.Columns[i].ReadOnly = false;
                ReadingsLocked = false;
            }
            else
            {
                gvOdczyty.ReadOnly = true;
                gvOdczyty.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                for(int i=0;i<gvOdczyty.ColumnCount;i++)
                    gvOdczyty.Columns[i].ReadOnly = true;
                ReadingsLocked = true;
            }
        }

        /// <summary>
        /// Runs only while the port is open. When comm.trybProgramowania is set, the tick sends
        /// nothing.
        /// </summary>
        private void timerSprawdzaniePortu_Tick(object sender, EventArgs e)
        {
            if (comm.PortIsClosed() == false)
            {
                try
                {
                    if (comm.trybProgramowania == false)//napęd dźwigni jest zajęty programowaniem wodomierzy
                    {
                        comm.WriteData(new byte[] { 0x37 }, 1);//kod pobierania wykrytych wodomierzy
                    }
                }
                catch (Exception error)
                {
                    // The timer is switched off before the message box is shown, so a lost
                    // connection gives a single message and not one per tick.
                    timerSprawdzaniePortu.Enabled = false;
                    MessageBox.Show(ed("langSpradzPodlaczenieRFM") + "\n\n" + error.Message);
                }
            }
        }

        private void btSetAsDefaults_Click(object sender, EventArgs e)
        {
            zapiszKonfiguracjeDomyslnaDoRejestru();
        }

        private void timerAutozapisOdczyty_Tick(object sender, EventArgs e)
        {
            // Autosave runs only when all four conditions hold. The file test is a
            // case-insensitive search for "CSV" anywhere in the path, so both "data.csv" and a
            // folder named "CSV" pass it.
            if (chNieUzywajBufora.Checked == true)//Tryb read/write immediately włączony
                if (chAutozapisOdczytow.Checked == true)//Tryb autozapisu włączony
                    if (PlikOdczytow.Length > 0)//ścieżka do autozapisu podana
                        if (PlikOdczytow.ToUpper().IndexOf("CSV") > -1)//autozapis jest tylko do pliku csv
                            {
                                ZapiszWlasnyFormatOdczytow(PlikOdczytow);
                                // The red colour marks a completed save.
                                // timerWylaczKolorPrzyciskuZapisu puts the normal look back on its
                                // next tick.
                                btZapiszWlasnyFormatOdczytow.BackColor = Color.Red;
                                timerWylaczKolorPrzyciskuZapisu.Enabled = true;
                            }
        }

        /// <summary>
        /// Setting UseVisualStyleBackColor returns the save button to its normal visual-style
        /// background after the red flash.
        /// </summary>
        private void timerWylaczKolorPrzyciskuZapisu_Tick(object sender, EventArgs e)
        {
            btZapiszWlasnyFormatOdczytow.UseVisualStyleBackColor=true;
        }

        /// <summary>
        /// Fits columns 0 to 7 to their cell contents, ignoring the headers, so the grid needs at
        /// least eight columns.
        /// </summary>
        private void btAutoWidth_Click(object sender, EventArgs e)
        {
            btAutoWidth.BackColor = Color.Red;
            // Refresh paints the red colour before the resizing starts, which shows that work is
            // in progress.
            btAutoWidth.Refresh();
            gvOdczyty.AutoResizeColumn(0, DataGridViewAutoSizeColumnMode.AllCellsExceptHeader);
            gvOdczyty.AutoResizeColumn(1, DataGridViewAutoSizeColumnMode.AllCellsExceptHeader);
            gvOdczyty.AutoResizeColumn(2, DataGridViewAutoSizeColumnMode.AllCellsExceptHeader);
            gvOdczyty.AutoResizeColumn(3, DataGridViewAutoSizeColumnMode.AllCellsExceptHeader);
            gvOdczyty.AutoResizeColumn(4, DataGridViewAutoSizeColumnMode.AllCellsExceptHeader);
            gvOdczyty.AutoResizeColumn(5, DataGridViewAutoSizeColumnMode.AllCellsExceptHeader);
            gvOdczyty.AutoResizeColumn(6, DataGridViewAutoSizeColumnMode.AllCellsExceptHeader);
            gvOdczyty.AutoResizeColumn(7, DataGridViewAutoSizeColumnMode.AllCellsExceptHeader);
            btAutoWidth.UseVisualStyleBackColor = true;
        }

        /// <summary>
        /// Colours every module number in the radio number column that appears more than once in
        /// gvLista red. Only values of exactly 8 characters take part, and everything else is ignored.
        /// </summary>
        private void SprawdzPowtarzalnoscRekordow(bool wyswietlKomunikat)
        {
            //Kolorowanie
            for (int i = 0; i < gvLista.RowCount; i++)
                gvLista[colZarzadzanieRadioNR, i].Style.ForeColor = Color.Black;
            
            // Each entry holds the 8-character number followed by the row indices where it
            // appears, each ending in ';'. For example, a number found in rows 2 and 5 is stored
            // as "123456782;5;".
            ArrayList numery = new ArrayList();
            bool powtorzenia = false;
            for (int i = 0; i < gvLista.RowCount; i++)
            {
                // Null cells and values of any other length become "" and are skipped by the
                // length test below.
                string numer = (gvLista[colZarzadzanieRadioNR, i].Value != null) && (gvLista[colZarzadzanieRadioNR, i].Value.ToString().Length == 8) ? gvLista[colZarzadzanieRadioNR, i].Value.ToString() : "";
                if (numer.Length == 8)
                {
                    bool jestWTabeli = false;
                    for (int j = 0; j < numery.Count; j++)
                    {
                        if (numery[j].ToString().Substring(0, 8) == numer)
                        {
                            // A second occurrence appends its row to the existing entry and marks
                            // that the list has duplicates.
                            numery[j] = numery[j].ToString() + i.ToString() + ";";
                            jestWTabeli = true;
                            powtorzenia = true;
                            break;
                        }
                    }
                    if (jestWTabeli == false)
                    {
                        numery.Add(numer + i.ToString() + ";");
                    }
                }
            }

            // Every cell was reset to black before this pass, so only the current duplicates end
            // up red.
            for (int i = 0; i < numery.Count; i++)
            {
                string numer = numery[i].ToString();
                int liczbaSrednikow = 0;
                for (int j = 0; j < numer.Length; j++)
                {
                    if (numer[j] == ';')
                        liczbaSrednikow++;
                }
                // One semicolon means the number appears in a single row. Two or more mean it is
                // repeated.
                if (liczbaSrednikow > 1)
                {
                    // Removes the 8-character number, which leaves only the list of row indices,
                    // for example "2;5;".
                    numer = numer.Substring(8, numer.Length - 8);
                    while (numer.IndexOf(";") > -1)
                    {
                        // Each index up to the next ';' is parsed with Convert.ToInt16 and its
                        // cell is coloured. The remaining text is then cut past that ';' until
                        // none is left.
                        gvLista[colZarzadzanieRadioNR, Convert.ToInt16(numer.Substring(0, numer.IndexOf(";")))].Style.ForeColor = Color.Red;
                        numer = numer.Remove(0, numer.IndexOf(";") + 1);
                    }
                }
            }

            // Callers that pass false get only the colouring and no message.
            if (wyswietlKomunikat)
            {
                if (powtorzenia == true)
                    MessageBox.Show(ed("langNaLiscieObecneZdublowaneRekordy"), ed("langUwaga"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btPrzelaczSpozaListy_Click(object sender, EventArgs e)
        {
            przelaczSpozaListy(false);
        }

        /// <summary>
        /// Shows or hides the out-of-list options and moves the readings grid by 110 pixels. The
        /// two branches must stay symmetric, otherwise the grid height drifts with each toggle.
        /// </summary>
        private void przelaczSpozaListy(bool UruchomienieProgramu)
        {
            if (SpozaListyUkryte == true)
            {
                chRejestrujSpozaListy.Visible = true;
                // Shrinks the grid to make room for the checkbox shown below it. The arrow text
                // points in the direction the next click will move.
                gvOdczyty.Height -= 110;
                btPrzelaczSpozaListy.Text = "\\/";
                SpozaListyUkryte = false;
                // btUnlockReadings is shown only when comm.wybranyJezyk is not 0. Hiding the panel
                // always hides it.
                if (comm.wybranyJezyk != 0)//jezyk EN - przycisk aktywny
                    btUnlockReadings.Visible = true;
            }
            else
            {
                chRejestrujSpozaListy.Visible = false;
                chRejestrujSpozaListy.Checked = false;
                gvOdczyty.Height += 110;
                btPrzelaczSpozaListy.Text = "/\\";
                SpozaListyUkryte = true;
                btUnlockReadings.Visible = false; 
            }
            // During program start the state is only applied to the controls. Any later toggle
            // writes "0" (hidden) or "1" (shown) under outlistedVisible.
            if (UruchomienieProgramu == false)
            {
                RegistryKey klucz = Registry.CurrentUser.OpenSubKey(kluczRejestru, true);
                klucz.SetValue("outlistedVisible", (SpozaListyUkryte == true) ? "0" : "1");
                klucz.Close();
            }
        }

        /// <summary>
        /// Refilters only when a street is selected. With no street text, ticking the box does
        /// nothing.
        /// </summary>
        private void chFiltrujUlice_CheckedChanged(object sender, EventArgs e)
        {
            if(cbSpisUlic.Text.Length>0)
                pokazRekordy();
        }

        private void cbSpisUlic_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (chFiltrujUlice.Checked == true)
                pokazRekordy();
        }

        /// <summary>
        /// Assignments are paused while a cell is edited. The user's previous pause setting is kept
        /// in stanPauzyPrzedEdycja and restored in CellEndEdit, so the two events must stay paired.
        /// </summary>
        private void gvOdczyty_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            stanPauzyPrzedEdycja = chPauzaPrzypisan.Checked;
            chPauzaPrzypisan.Checked = true;
        }

        private void gvOdczyty_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            chPauzaPrzypisan.Checked = stanPauzyPrzedEdycja;
        }

        /// <summary>
        /// Every typed character becomes '\0', so a street can only be chosen from the list.
        /// </summary>
        private void cbSpisUlic_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = '\0';
        }

        private void cbSpisUlic_Click(object sender, EventArgs e)
        {
            // Clicking the combo opens its list at once, since typing into it is blocked.
            cbSpisUlic.DroppedDown = true;
        }

        /// <summary>
        /// Widens the filter panel by 100 pixels to the left while the list is open. DropDownClosed
        /// undoes exactly this shift.
        /// </summary>
        private void cbSpisUlic_DropDown(object sender, EventArgs e)
        {
            panelFiltr.Left -= 100;
            panelFiltr.Width += 100;
        }

        private void cbSpisUlic_DropDownClosed(object sender, EventArgs e)
        {
            panelFiltr.Left += 100;
            panelFiltr.Width -= 100;
        }

        /// <summary>
        /// Flips the button image index between 0 and 1, then re-applies the readings columns
        /// through UstawKolumnyOdczytow.
        /// </summary>
        private void btUnlockReadings_Click_1(object sender, EventArgs e)
        {
            if (btUnlockReadings.ImageIndex == 0)
                btUnlockReadings.ImageIndex = 1;
            else
                btUnlockReadings.ImageIndex = 0;
            UstawKolumnyOdczytow();
        }

        /// <summary>
        /// Double-clicking a reading whose number is found in gvLista opens the meter dialog. When
        /// the dialog closes, the list row is copied back into the reading row.
        /// </summary>
        private void gvOdczyty_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (gvOdczyty.Rows.Count > 0)
            {
                if (gvLista.Rows.Count > 0)
                {
                    // Looks up the reading's module number in the radio number column of gvLista
                    // and opens the meter dialog on that row. This needs a current cell with a value.
                    string DoSzukaniaWpliku = gvOdczyty[_colOdczytyRadioNR, gvOdczyty.CurrentCell.RowIndex].Value.ToString().Trim();
                    // If no row matches, the loop ends with Indeks1 equal to RowCount and
                    // nrZnaleziony stays false, so nothing opens.
                    bool nrZnaleziony = false;
                    int Indeks1=0;
                    for (Indeks1 = 0; Indeks1 < gvLista.RowCount; Indeks1++)
                    {
                        if (gvLista[colZarzadzanieRadioNR, Indeks1].Value != null && gvLista[colZarzadzanieRadioNR, Indeks1].Value.ToString().Trim().CompareTo(DoSzukaniaWpliku) == 0)
                        {
                            nrZnaleziony = true;
                            break;
                        }
                    }
                    if (nrZnaleziony == true)
                    {
                        // gvLista's current cell is set before the dialog opens. The copy-back
                        // after the dialog reads gvLista's current row.
                        gvLista.CurrentCell = gvLista[colZarzadzanieRadioNR, Indeks1];
                        // The "3" entry is added to daneDoPrzekazania before formDodajWodomierz is
                        // constructed with this form.
                        daneDoPrzekazania.Add("3");//potwierdzenie współużytkowania
                        formDodajWodomierz okno = new formDodajWodomierz(this);
                        okno.ShowDialog();
                        okno.Dispose();
                        // The 7 columns of gvLista are copied back by position; the first 7 columns
                        // of gvOdczyty stand in the same order.
                        for (Indeks1 = 0; Indeks1 < gvLista.ColumnCount; Indeks1++)
                            gvOdczyty[Indeks1, gvOdczyty.CurrentCell.RowIndex].Value = gvLista[Indeks1, gvLista.CurrentCell.RowIndex].Value;
                        // The edit may have changed a radio number, so duplicates are coloured
                        // again, without showing a message.
                        SprawdzPowtarzalnoscRekordow(false);
                    }
                }
            }
        }

        /// <summary>
        /// Once the form is first shown, loadingThread is aborted and the form is activated.
        /// </summary>
        private void frmMain_Shown(object sender, EventArgs e)
        {
            loadingThread.Abort();
            Activate();
        }

        private void panelOdczyt_Enter(object sender, EventArgs e)
        {

        }

        private void panelOdczyt_Leave(object sender, EventArgs e)
        {
            // labNrWiersza is visible only while the readings grid has focus. gvOdczyty_Enter
            // shows it again.
            labNrWiersza.Visible = false;
        }

        private void gvOdczyty_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void gvOdczyty_Enter(object sender, EventArgs e)
        {
            labNrWiersza.Visible = true;
        }

        private void gvOdczyty_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex starts at 0, so the label shows 1-based row numbers.
            labNrWiersza.Text = (e.RowIndex+1).ToString();
        }

        /// <summary>
        /// An empty separator is not allowed. Leaving the box empty puts ';' back.
        /// </summary>
        private void tbSeparator_Leave(object sender, EventArgs e)
        {
            if (tbSeparator.Text.Length == 0)
                tbSeparator.Text = ";";
        }

        /// <summary>
        /// Unchecking clears the sort on odczytyTab's default view. Checking sorts by current
        /// temperature (ascending) when rbNieodczytane is selected, or by alarms (descending) when
        /// rbAlarmy is selected.
        /// </summary>
        private void chUtrzymuj_CheckedChanged(object sender, EventArgs e)
        {
            if (chUtrzymuj.Checked == false)
            {
                odczytyTab.DefaultView.Sort = string.Empty;
            }
            else
            {
                if (rbNieodczytane.Checked == true)
                    gvOdczyty.Sort(gvOdczyty.Columns[_colOdczytyCurrentTemp], System.ComponentModel.ListSortDirection.Ascending);
                if (rbAlarmy.Checked == true)
                    gvOdczyty.Sort(gvOdczyty.Columns[_colOdczytyAlarmy], System.ComponentModel.ListSortDirection.Descending);
            }
        }

        private void gvOdczyty_Scroll(object sender, ScrollEventArgs e)
        {
            // Both branches read CurrentCell, so they run only when the grid has rows.
            if (gvOdczyty.RowCount > 0)
            {
                if (e.ScrollOrientation == ScrollOrientation.VerticalScroll)
                {
                    // On a vertical scroll the current cell follows the new top row (e.NewValue)
                    // and stays in the same column.
                    int kolejnaKolumna = gvOdczyty.CurrentCell.ColumnIndex;
                    gvOdczyty.CurrentCell = gvOdczyty[kolejnaKolumna, e.NewValue];
                }
                else
                    if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
                {
                    int kolejnyWiersz = gvOdczyty.CurrentCell.RowIndex;
                    int kolumnaZajeta = gvOdczyty.FirstDisplayedScrollingColumnIndex;
                    // Mono raises both scroll bars as HorizontalScroll and keeps the first displayed
                    // column at 0: the current cell moves only onto a displayed cell, so that setting
                    // it does not scroll the grid back.
                    if (gvOdczyty[kolumnaZajeta, kolejnyWiersz].Displayed)
                        gvOdczyty.CurrentCell = gvOdczyty[kolumnaZajeta, kolejnyWiersz];
                }
            }
        }

        public void zapisz_tabele_do_DBF(DataTable tabela, ArrayList kolumny, String nazwaPliku)
        {
        }

        /// <summary>
        /// ASCII encoding turns each character outside the ASCII range into '?'.
        /// </summary>
        static byte[] GetBytes(string str)
        {
            return System.Text.Encoding.ASCII.GetBytes(str);
        }

        /// <summary>
        /// The forecast label is recalculated through liczZywotnosc each time this box changes.
        /// </summary>
        private void chNiedziela_CheckedChanged(object sender, EventArgs e)
        {
            labPrognoza.Text = liczZywotnosc(); 
        }

        /// <summary>
        /// Turns a password into six bytes. The password is repeated to 16 characters, and each
        /// character becomes a 6-bit code. Groups of four codes are packed into three bytes, and
        /// pairs of those 12 bytes are XORed down to 6. An empty password returns six zero bytes.
        /// Any other password never returns all zeros.
        /// </summary>
        public byte[] password2hash(string password)
        {
            if (password.Length > 0)
            {
                byte[] PASSt = new byte[16];
                byte[] PASSs = new byte[12];
                // placeholder: the device's 16-byte key goes here
                byte[] USIT = new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                byte[] USIs = new byte[6];

                int I_ind;
                int lenPassword = password.Length;
                int index = 0;
                // Because the index reads from the string as it grows, the text repeats in a
                // cycle. For example, "abc" becomes "abcabcabcabcabca". Only the first 16
                // characters of a longer password are used.
                while (password.Length < 16)
                {
                    password = password.Insert(password.Length, password[index].ToString());
                    index++;
                }

                // charCode gives values in the range 0x00 to 0x3F, so each code fits in 6 bits,
                // which the packing below depends on.
                for (int i = 0; i < 16; i++)
                    PASSt[i] = charCode(password[i]);

                // Only the positions filled by repetition are XORed with the 16-byte table. When
                // the password has 16 or more characters, this loop does not run.
                for (int i = lenPassword; i < 16; i++)
                    PASSt[i] ^= USIT[i];

                // Each group of four 6-bit codes a, b, c, d becomes the bytes a<<2|b>>4, b<<4|c>>2
                // and c<<6|d. For example, 01 02 03 04 gives 04 20 C4.
                for (int i = 0; i < 4; i++)
                {
                    byte temp1 = PASSt[i * 4];
                    byte temp2 = PASSt[i * 4 + 1];
                    byte temp3 = PASSt[i * 4 + 2];
                    byte temp4 = PASSt[i * 4 + 3];

                    temp1 = (byte)((temp1 << 2) | ((temp2 << 2 & 0xC0) >> 6));
                    temp2 = (byte)((temp2 << 4) | ((temp3 << 2 & 0xF0) >> 4));
                    temp3 = (byte)((temp3 << 6) | temp4);

                    // PASSs starts as all zeros, so these XORs just store the packed bytes.
                    PASSs[i * 3] ^= temp1;
                    PASSs[i * 3 + 1] ^= temp2;
                    PASSs[i * 3 + 2] ^= temp3;
                }

                // Bytes 0^1, 2^3 and so on up to 10^11 give the six output bytes.
                for (int i = 0; i < 6; i++)
                    USIs[i] = (byte)(PASSs[i * 2] ^ PASSs[i * 2 + 1]);

                // An all-zero result is changed to 01 00 00 00 00 00, which keeps the result of a
                // non-empty password apart from that of an empty one.
                if (USIs[0] == 0 && USIs[1] == 0 && USIs[2] == 0 && USIs[3] == 0 && USIs[4] == 0 && USIs[5] == 0)
                    USIs[0] = 1;
                return USIs;
            }
            else
            {
                byte[] USIs = new byte[6];
                return USIs;
            }
        }
        /// <summary>
        /// Maps a single character to a code through a fixed table. Every character not listed,
        /// including spaces and punctuation, gets 0x3F, the largest 6-bit value.
        /// </summary>
        private byte charCode(char character)
        {
            byte c = 0;
            switch (character)
            {
                case 'Q':
                    c = 0x00;
                    break;
                case 'W':
                    c = 0x01;
                    break;
                case 'E':
                    c = 0x02;
                    break;
                case 'R':
                    c = 0x03;
                    break;
                case 'T':
                    c = 0x04;
                    break;
                case 'Y':
                    c = 0x05;
                    break;
                case 'U':
                    c = 0x06;
                    break;
                case 'I':
                    c = 0x07;
                    break;
                case 'O':
                    c = 0x08;
                    break;
                case 'P':
                    c = 0x0A;
                    break;
                case 'A':
                    c = 0x0B;
                    break;
                case 'S':
                    c = 0x0C;
                    break;
                case 'D':
                    c = 0x0D;
                    break;
                case 'F':
                    c = 0x0E;
                    break;
                case 'G':
                    c = 0x0F;
                    break;
                case 'H':
                    c = 0x10;
                    break;
                case 'J':
                    c = 0x14;
                    break;
                case 'K':
                    c = 0x15;
                    break;
                case 'L':
                    c = 0x16;
                    break;
                case 'Z':
                    c = 0x19;
                    break;
                case 'X':
                    c = 0x1A;
                    break;
                case 'C':
                    c = 0x1B;
                    break;
                case 'V':
                    c = 0x1C;
                    break;
                case 'B':
                    c = 0x1D;
                    break;
                case 'N':
                    c = 0x1E;
                    break;
                case 'M':
                    c = 0x1F;
                    break;
                case 'q':
                    c = 0x20;
                    break;
                case 'w':
                    c = 0x21;
                    break;
                case 'e':
                    c = 0x22;
                    break;
                case 'r':
                    c = 0x23;
                    break;
                case 't':
                    c = 0x24;
                    break;
                case 'y':
                    c = 0x25;
                    break;
                case 'u':
                    c = 0x26;
                    break;
                case 'i':
                    c = 0x27;
                    break;
                case 'o':
                    c = 0x28;
                    break;
                case 'p':
                    c = 0x29;
                    break;
                case 'a':
                    c = 0x2A;
                    break;
                case 's':
                    c = 0x2B;
                    break;
                case 'd':
                    c = 0x2C;
                    break;
                case 'f':
                    c = 0x2D;
                    break;
                case 'g':
                    c = 0x2E;
                    break;
                case 'h':
                    c = 0x2F;
                    break;
                case 'j':
                    c = 0x30;
                    break;
                case 'k':
                    c = 0x31;
                    break;
                case 'l':
                    c = 0x32;
                    break;
                case 'z':
                    c = 0x33;
                    break;
                case 'x':
                    c = 0x34;
                    break;
                case 'c':
                    c = 0x35;
                    break;
                case 'v':
                    c = 0x36;
                    break;
                case 'b':
                    c = 0x37;
                    break;
                case 'n':
                    c = 0x38;
                    break;
                case 'm':
                    c = 0x39;
                    break;
                case '1':
                    c = 0x3A;
                    break;
                case '2':
                    c = 0x3B;
                    break;
                case '3':
                    c = 0x37;
                    break;
                case '4':
                    c = 0x38;
                    break;
                case '5':
                    c = 0x39;
                    break;
                case '6':
                    c = 0x3A;
                    break;
                case '7':
                    c = 0x3B;
                    break;
                case '8':
                    c = 0x3C;
                    break;
                case '9':
                    c = 0x3D;
                    break;
                case '0':
                    c = 0x3E;
                    break;
                default:
                    c = 0x3F;
                    break;
            }

            return c;
        }

        /// <summary>
        /// Removes every character that is not a hex digit, in either case. Changing Text from
        /// inside the handler raises TextChanged again, and that nested call works on text that is
        /// already filtered.
        /// </summary>
        private void tbKeyAES_TextChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < tbKeyAES.Text.Length;)
            {
                // i moves forward only when it keeps a character. After a removal the same index
                // is checked again, because the next character has moved into it.
                if ((tbKeyAES.Text.ToUpper()[i] >= 'A' && tbKeyAES.Text.ToUpper()[i] <= 'F') || (tbKeyAES.Text.ToUpper()[i] >= '0' && tbKeyAES.Text.ToUpper()[i] <= '9'))
                    i++;
                else
                    tbKeyAES.Text = tbKeyAES.Text.Remove(i, 1);
            }
            // Replacing Text would otherwise move the caret, so it is put back at the end.
            tbKeyAES.Select(tbKeyAES.Text.Length, 0);
            // Short input is padded with zeros on the left to 32 hex digits, which makes 16 bytes.
            // For example, "ABC" becomes 29 zeros followed by "ABC".
            comm.AES_Key = comm.HexToByte(tbKeyAES.Text.PadLeft(32, '0'));
        }

        /// <summary>
        /// The file-selection button and comm.indywidualneKluczeAES both follow the box, so
        /// per-meter keys and their file are switched on together.
        /// </summary>
        private void chIndywidualneKluczeAES_CheckedChanged(object sender, EventArgs e)
        {
            btWybierzPlikKluczyAES.Enabled = chIndywidualneKluczeAES.Checked;
            comm.indywidualneKluczeAES = chIndywidualneKluczeAES.Checked;
        }

        /// <summary>
        /// Uses a save dialog so a key file can be either chosen or created.
        /// </summary>
        private void btWybierzPlikKluczyAES_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.DefaultExt = ".keys";
            saveFileDialog1.Filter = "keys (*.keys)|*.keys|All files (*.*)|*.*";
            saveFileDialog1.AddExtension = true;
            saveFileDialog1.RestoreDirectory = true;
            saveFileDialog1.Title = "";
            saveFileDialog1.InitialDirectory = @"C:/";
            // Overwrite prompting is off because choosing an existing file loads it, and nothing
            // is written over it.
            saveFileDialog1.OverwritePrompt = false;
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                comm.PlikKluczyAES = saveFileDialog1.FileName;
                // An existing file is loaded. A new name gets an empty file, so the path exists
                // for later writes.
                if (File.Exists(comm.PlikKluczyAES) == true)
                    comm.wczytajPlikKluczy();
                else
                {
                    TextWriter zapisz = new StreamWriter(saveFileDialog1.FileName);
                    zapisz.Write("");
                    zapisz.Close();
                }
                tbPlikKluczyAES.Text = comm.PlikKluczyAES;
            }
        }

        /// <summary>
        /// The key file path is taken from the registry value AESKeysFile. The catch block covers
        /// both a missing registry key and a missing value.
        /// </summary>
        private void ustawDomyslnyPlikKluczyAES()
        {
            RegistryKey key1 = Registry.CurrentUser.OpenSubKey(kluczRejestru);
            try
            {
                tbPlikKluczyAES.Text = key1.GetValue("AESKeysFile").ToString();
                comm.PlikKluczyAES=tbPlikKluczyAES.Text;
            }
            catch { }
            if (key1 != null) key1.Close();
            // If the stored path does not lead to an existing file, the fixed keys.keys file under
            // CommonApplicationData is used in its place. Its folder and an empty file are created
            // when missing.
            if (File.Exists(tbPlikKluczyAES.Text) == true)
            {
                comm.wczytajPlikKluczy();
            }
            else
            {
                if (!System.IO.Directory.Exists(System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + @"\WelnoTix\OMS Keys HR"))
                    System.IO.Directory.CreateDirectory(System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + @"\WelnoTix\OMS Keys HR");
                comm.PlikKluczyAES = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + @"\WelnoTix\OMS Keys HR\keys.keys";
                if (File.Exists(comm.PlikKluczyAES) == true)
                    comm.wczytajPlikKluczy();
                else
                {
                    TextWriter zapisz = new StreamWriter(comm.PlikKluczyAES);
                    zapisz.Write("");
                    zapisz.Close();
                }
            }
            // The text box always ends up showing the path that comm actually uses, including the
            // fallback path.
            tbPlikKluczyAES.Text = comm.PlikKluczyAES;
        }

        /// <summary>
        /// Together with chWilgotnosc_CheckedChanged, this handler keeps at least one of the two
        /// boxes checked. Unchecking the last one checks it again.
        /// </summary>
        private void chTemperature_CheckedChanged(object sender, EventArgs e)
        {
            if (chTemperature.Checked == false && chWilgotnosc.Checked == false)
                chTemperature.Checked = true;
        }

        private void chWilgotnosc_CheckedChanged(object sender, EventArgs e)
        {
            if (chTemperature.Checked == false && chWilgotnosc.Checked == false)
                chWilgotnosc.Checked = true;
        }

        /// <summary>
        /// Reads the value as a signed 16-bit number in hundredths. For example, 0x0929 (2345)
        /// gives 23.45.
        /// </summary>
        public string wartoscTemperatury(UInt16 temperatura)
        {
            string strTemperatura="";
            if((temperatura & 0x8000)==0)
            {
                decimal wyn = (decimal)((temperatura) & 0x7fff)/(decimal)100.0;
                strTemperatura+=wyn.ToString("");
            }
            else
            {
                strTemperatura+="-";
                // For negative values the code takes the two's complement: invert, then add one.
                // For example, 0xFF38 inverts to 0x00C7, adding one gives 200, and the text is "-"
                // followed by 2.
                decimal wyn = (decimal)(((((temperatura)&0xffff)^0xffff)+1))/(decimal)100.0;
                strTemperatura +=wyn.ToString("");
            }
            return strTemperatura;
        }

        /// <summary>
        /// Decodes six packed bytes into a date and time string, formatted with the current
        /// culture.
        /// </summary>
        public string DataCzas13757(byte b1, byte b2, byte b3, byte b4, byte b5, byte b6)
        {
            // Seconds and minutes use the low 6 bits, hours and days the low 5 bits, and the month
            // the low 4 bits.
            byte sekundy = (byte)(b1 & 0x3F);
            byte minuty = (byte)(b2 & 0x3F);
            byte godziny = (byte)(b3 & 0x1F);
            byte dni = (byte)(b4 & 0x1F);
            byte miesiace = (byte)(b5 & 0x0F);
            // The year offset is 7 bits: bits 5 to 7 of b4 are the low three bits and the high
            // nibble of b5 gives the next four (times 8). The offset is added to 2000. For
            // example, 001 and 0011 give 1 + 3*8 = 25.
            UInt16 lata = (UInt16)(((b4 & 0xE0) >> 5) + ((b5 & 0xF0) >> 4) * 8 + 2000);
            // Out-of-range fields are replaced by defaults, and a day past the end of its month
            // becomes the 1st.
            if (sekundy > 59)
                sekundy = 0;
            if (minuty > 59)
                minuty = 0;
            if (godziny > 23)
                godziny = 0;
            if (dni < 1)
                dni = 1;
            if (dni > 31)
                dni = 1;
            if (miesiace < 1)
                miesiace = 1;
            if(miesiace>12)
                miesiace = 1;
            if (lata < 2000)
                lata = 2000;
            if (lata > 2099)
                lata = 2000;
            // Checks the day against the real month length. For example, day 31 in month 4 becomes
            // 1, so the DateTime constructor never throws.
            if (dni > DateTime.DaysInMonth(lata, miesiace))
                dni = 1;
            DateTime data = new DateTime(lata, miesiace, dni, godziny, minuty, sekundy);
            return data.ToString();
        }

        /// <summary>
        /// The first two characters of the item are a 1-based number. For example, "03..." selects
        /// spisKonfiguracji[2].
        /// </summary>
        private void lbListaKonfiguracji_Click(object sender, EventArgs e)
        {
            if (lbListaKonfiguracji.SelectedIndex > -1)
            {
                if (lbListaKonfiguracji.SelectedItem.ToString() != "")
                {
                    int WybranaKonfiguracja = Convert.ToInt16(lbListaKonfiguracji.SelectedItem.ToString().Substring(0, 2)) - 1;
                    ustawKonfiguracjeProgramowania(spisKonfiguracji[WybranaKonfiguracja].ToString());
                }
            }
        }

        /// <summary>
        /// Adds one to a numeric flat number. Text that does not parse is left unchanged without
        /// any message, because of the empty catch.
        /// </summary>
        private void btZwiekszNrLokalu_Click(object sender, EventArgs e)
        {
            if (mtbLokal.Text != "")
            {
                int nr=0;
                try
                {
                    if (mtbLokal.Text.Length > 0)
                        nr = Convert.ToInt32(mtbLokal.Text);
                    nr++;
                    mtbLokal.Text = nr.ToString();
                }
                catch { }
            }
        }

        private void chNiezaznaczoneUkrywaj_CheckedChanged(object sender, EventArgs e)
        {
            UstawKolumnyOdczytow();
        }

        /// <summary>
        /// A red background with white text shows that encryption is off. When it is on, the box
        /// takes groupBox2's background.
        /// </summary>
        private void chSzyfrowanie_CheckedChanged(object sender, EventArgs e)
        {
            if (chSzyfrowanie.Checked == true)
            {
                chSzyfrowanie.ForeColor = Color.Black;
                chSzyfrowanie.BackColor = groupBox2.BackColor;
            }
            else
            {
                chSzyfrowanie.ForeColor = Color.White;
                chSzyfrowanie.BackColor = Color.Red;
            }
        }

        /// <summary>
        /// Keeps ';' out of the street field.
        /// </summary>
        private void mtbUlica_KeyPress(object sender, KeyPressEventArgs e)
        {
            if(e.KeyChar==';')
                e.KeyChar= '\0';
        }

        /// <summary>
        /// Same signed 16-bit reading as wartoscTemperatury, but returned as a double. For example,
        /// 0x8000 gives -327.68, the lowest value.
        /// </summary>
        public double wartoscZeZnakiem(UInt16 value)
        {
            double wynik = 0;
            if ((value & 0x8000) == 0)
                wynik = (double)((value) & 0x7fff) / 100.0;
            else
                wynik = ((double)(-1.0)*(double)((UInt16)(((((value) & 0xffff) ^ 0xffff) + 1)))) / 100.0;
            return wynik;
        }

        /// <summary>
        /// The chosen file is passed to comm.doczytajPlikKluczy. The open dialog checks by default
        /// that the file exists.
        /// </summary>
        private void btDodajKluczeZPliku_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.DefaultExt = ".keys";
            openFileDialog1.Filter = "keys (*.keys)|*.keys|All files (*.*)|*.*";
            openFileDialog1.AddExtension = true;
            openFileDialog1.RestoreDirectory = true;
            openFileDialog1.Title = "";
            openFileDialog1.InitialDirectory = @"C:/";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                comm.doczytajPlikKluczy(openFileDialog1.FileName);
             }
        }

        /// <summary>
        /// Needs a saved current list. The dialog opens in that list's folder with "&lt;list file
        /// name&gt;.keys" as the proposed name, for example "lista.csv.keys".
        /// </summary>
        private void btSaveOMSkeys_Click(object sender, EventArgs e)
        {
            if (plikAktualnejListy.Length > 0)
            {
                FileInfo plikZajety = new FileInfo(plikAktualnejListy);
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.DefaultExt = ".keys";
                saveFileDialog1.Filter = "Keys (*.keys)|*.keys|All files (*.*)|*.*";
                saveFileDialog1.AddExtension = true;
                saveFileDialog1.RestoreDirectory = true;
                saveFileDialog1.Title = ed("langGdzieZapisacListe");
                saveFileDialog1.InitialDirectory = plikZajety.DirectoryName;
                saveFileDialog1.FileName = plikZajety.Name + ".keys";
                saveFileDialog1.OverwritePrompt = true;
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    ArrayList drs = new ArrayList();
                    for (int i = 0; i < gvLista.RowCount; i++)
                    {
                        string radio = "";
                        if (gvLista[colZarzadzanieRadioNR, i].Value != null)
                            radio = gvLista[colZarzadzanieRadioNR, i].Value.ToString();
                        // Only radio numbers of exactly 8 characters are written, and nothing is
                        // written when there are none.
                        if (radio.Length == 8)
                            drs.Add(radio);
                    }
                    // When no row has an 8-character number, comm.zapiszPlikKluczy is never
                    // called.
                    if (drs.Count > 0)
                        comm.zapiszPlikKluczy(saveFileDialog1.FileName, drs);
                }
                saveFileDialog1.Dispose(); saveFileDialog1 = null;
            }
            else
            {
                MessageBox.Show(ed("langYouMustSaveTheCurrentList"), ed("langUwaga"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Follows the designer pattern: the components container is disposed only when disposing
        /// is true, and the base form is disposed in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
