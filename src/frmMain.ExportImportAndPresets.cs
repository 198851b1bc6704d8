/*
 * Handles export column choice, CSV import into a preview grid, and registry-stored presets for
 * the main form. Export columns are picked by moving entries, each prefixed with a two-digit code,
 * between lbExportAll and lbExportSelected. UstawKolumnyOdczytow reads that choice to show or hide
 * gvOdczyty columns and to set which columns are editable. Import runs in three steps:
 * btOtworzPlikDoImportu_Click reads the CSV header into the column combos, btImportPodglad_Click
 * parses the remaining lines into gvPodglad, and btPrzerzucDoListy_Click copies the preview into
 * gvLista. Presets live in spisKonfiguracji, mirrored to numbered confsettings registry values
 * under kluczRejestru, while a defaultconfsettings value is decoded by
 * ustawKonfiguracjeProgramowania from fixed character positions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Microsoft.Win32;
using System.Management;
using System.IO;

namespace PCComm
{
    public partial class frmMain : Form
    {



        /// <summary>
        /// Calls ZapiszRejestr, then reapplies gvOdczyty column visibility and edit state from the
        /// current export list before showing the restart notice.
        /// </summary>
        private void btZapiszUstawienia_Click_1(object sender, EventArgs e)
        {

            ZapiszRejestr();
            UstawKolumnyOdczytow();

            MessageBox.Show(ed("langZrestartujProgram"), ed("langUwaga"), MessageBoxButtons.OK, MessageBoxIcon.Information);

        }


        /// <summary>
        /// Reports whether a column code is in lbExportSelected. Each item's first two characters
        /// are parsed as its code, so every item must start with two digits, as in "07 ..."; a
        /// non-numeric prefix makes Convert.ToByte throw. The loop does not stop at the first
        /// match, so a duplicate code changes nothing. Example: with items "02 ..." and "11 ...", a
        /// call with 11 returns true and a call with 3 returns false.
        /// </summary>
        private bool jestWybranaDoExportu(int kolumna)
        {
            bool wynik = false;

            for (int i = 0; i < lbExportSelected.Items.Count; i++)
            {
                if (kolumna == Convert.ToByte(lbExportSelected.Items[i].ToString().Substring(0, 2)))
                {
                    wynik = true;
                }

            }

            return wynik;
        }

        /// <summary>
        /// Applies the export selection to gvOdczyty and sets which columns can be edited. It runs
        /// after settings are saved and after the alarm filter is toggled.
        /// </summary>
        private void UstawKolumnyOdczytow()
        {
            // A column is shown when chNiezaznaczoneUkrywaj is off, or when its code is in the
            // export list. The first seventeen columns pass the literal codes 0 to 16. The rest
            // pass their own column index constant as the code, so for those columns the export
            // entry's two-digit prefix must equal that constant to count as selected.
            gvOdczyty.Columns[_colOdczytyID].Visible = !chNiezaznaczoneUkrywaj.Checked || jestWybranaDoExportu(0);
            gvOdczyty.Columns[_colOdczytyRadioNR].Visible = !chNiezaznaczoneUkrywaj.Checked || jestWybranaDoExportu(1);
            gvOdczyty.Columns[_colOdczytyUlica].Visible = !chNiezaznaczoneUkrywaj.Checked || jestWybranaDoExportu(2);
            gvOdczyty.Columns[_colOdczytyNr].Visible = !chNiezaznaczoneUkrywaj.Checked || jestWybranaDoExportu(3); 
            gvOdczyty.Columns[_colOdczytyNazwisko].Visible = !chNiezaznaczoneUkrywaj.Checked || jestWybranaDoExportu(4);
            gvOdczyty.Columns[_colOdczytyImie].Visible = !chNiezaznaczoneUkrywaj.Checked || jestWybranaDoExportu(5);

            gvOdczyty.Columns[_colOdczytyMiasto].Visible =  !chNiezaznaczoneUkrywaj.Checked || jestWybranaDoExportu(6);

            gvOdczyty.Columns[_colOdczytyUwagi].Visible = !chNiezaznaczoneUkrywaj.Checked || jestWybranaDoExportu(7);
            gvOdczyty.Columns[_colOdczytyCzasOdczytu].Visible = !chNiezaznaczoneUkrywaj.Checked || jestWybranaDoExportu(8);
            gvOdczyty.Columns[_colOdczytyCzasWModule].Visible = !chNiezaznaczoneUkrywaj.Checked || jestWybranaDoExportu(9);
            gvOdczyty.Columns[_colOdczytyAlarmy].Visible = !chNiezaznaczoneUkrywaj.Checked || jestWybranaDoExportu(10);

            gvOdczyty.Columns[_colOdczytyAlarmHumidityExceeds].Visible = !chNiezaznaczoneUkrywaj.Checked || jestWybranaDoExportu(11);
            gvOdczyty.Columns[_colOdczytyAlarmTemperatureExceeds].Visible = !chNiezaznaczoneUkrywaj.Checked || jestWybranaDoExportu(12);
            gvOdczyty.Columns[_colOdczytyAlarmSensor].Visible = !chNiezaznaczoneUkrywaj.Checked || jestWybranaDoExportu(13);
            gvOdczyty.Columns[_colOdczytyAlarmOpen].Visible = !chNiezaznaczoneUkrywaj.Checked || jestWybranaDoExportu(14);
            gvOdczyty.Columns[_colOdczytyAlarmBattery].Visible = !chNiezaznaczoneUkrywaj.Checked || jestWybranaDoExportu(15);

            gvOdczyty.Columns[_colOdczytyAESCheck].Visible = !chNiezaznaczoneUkrywaj.Checked || jestWybranaDoExportu(16);
 
            

            gvOdczyty.Columns[_colOdczytyCurrentTemp].Visible = !chNiezaznaczoneUkrywaj.Checked || jestWybranaDoExportu(_colOdczytyCurrentTemp);
            gvOdczyty.Columns[_colOdczytyAvgTempLastHour].Visible = !chNiezaznaczoneUkrywaj.Checked || jestWybranaDoExportu(_colOdczytyAvgTempLastHour);
            gvOdczyty.Columns[_colOdczytyAvgTempLastDay].Visible = !chNiezaznaczoneUkrywaj.Checked || jestWybranaDoExportu(_colOdczytyAvgTempLastDay);
            gvOdczyty.Columns[_colOdczytyMinTempLastHour].Visible = !chNiezaznaczoneUkrywaj.Checked || jestWybranaDoExportu(_colOdczytyMinTempLastHour);
            gvOdczyty.Columns[_colOdczytyMaxTempLastHour].Visible = !chNiezaznaczoneUkrywaj.Checked || jestWybranaDoExportu(_colOdczytyMaxTempLastHour);
            gvOdczyty.Columns[_colOdczytyMinTempLastDay].Visible = !chNiezaznaczoneUkrywaj.Checked || jestWybranaDoExportu(_colOdczytyMinTempLastDay);
            gvOdczyty.Columns[_colOdczytyMaxTempLastDay].Visible = !chNiezaznaczoneUkrywaj.Checked || jestWybranaDoExportu(_colOdczytyMaxTempLastDay);

            gvOdczyty.Columns[_colOdczytyCurrentHum].Visible = !chNiezaznaczoneUkrywaj.Checked || jestWybranaDoExportu(_colOdczytyCurrentHum);
            gvOdczyty.Columns[_colOdczytyAvgHumLastHour].Visible = !chNiezaznaczoneUkrywaj.Checked || jestWybranaDoExportu(_colOdczytyAvgHumLastHour);
            gvOdczyty.Columns[_colOdczytyAvgHumLastDay].Visible = !chNiezaznaczoneUkrywaj.Checked || jestWybranaDoExportu(_colOdczytyAvgHumLastDay);
            gvOdczyty.Columns[_colOdczytyMinHumLastHour].Visible = !chNiezaznaczoneUkrywaj.Checked || jestWybranaDoExportu(_colOdczytyMinHumLastHour);
            gvOdczyty.Columns[_colOdczytyMaxHumLastHour].Visible = !chNiezaznaczoneUkrywaj.Checked || jestWybranaDoExportu(_colOdczytyMaxHumLastHour);
            gvOdczyty.Columns[_colOdczytyMinHumLastDay].Visible = !chNiezaznaczoneUkrywaj.Checked || jestWybranaDoExportu(_colOdczytyMinHumLastDay);
            gvOdczyty.Columns[_colOdczytyMaxHumLastDay].Visible = !chNiezaznaczoneUkrywaj.Checked || jestWybranaDoExportu(_colOdczytyMaxHumLastDay);

            gvOdczyty.Columns[_colOdczytyHistTemp1].Visible = !chNiezaznaczoneUkrywaj.Checked || jestWybranaDoExportu(_colOdczytyHistTemp1);
            gvOdczyty.Columns[_colOdczytyHistTemp2].Visible = !chNiezaznaczoneUkrywaj.Checked || jestWybranaDoExportu(_colOdczytyHistTemp2);
            gvOdczyty.Columns[_colOdczytyHistTemp3].Visible = !chNiezaznaczoneUkrywaj.Checked || jestWybranaDoExportu(_colOdczytyHistTemp3);
            gvOdczyty.Columns[_colOdczytyHistTemp4].Visible = !chNiezaznaczoneUkrywaj.Checked || jestWybranaDoExportu(_colOdczytyHistTemp4);
            gvOdczyty.Columns[_colOdczytyHistTemp5].Visible = !chNiezaznaczoneUkrywaj.Checked || jestWybranaDoExportu(_colOdczytyHistTemp5);
            gvOdczyty.Columns[_colOdczytyHistTemp6].Visible = !chNiezaznaczoneUkrywaj.Checked || jestWybranaDoExportu(_colOdczytyHistTemp6);
            gvOdczyty.Columns[_colOdczytyHistTemp7].Visible = !chNiezaznaczoneUkrywaj.Checked || jestWybranaDoExportu(_colOdczytyHistTemp7);
            gvOdczyty.Columns[_colOdczytyHistTemp8].Visible = !chNiezaznaczoneUkrywaj.Checked || jestWybranaDoExportu(_colOdczytyHistTemp8);
            gvOdczyty.Columns[_colOdczytyHistTemp9].Visible = !chNiezaznaczoneUkrywaj.Checked || jestWybranaDoExportu(_colOdczytyHistTemp9);
            gvOdczyty.Columns[_colOdczytyHistTemp10].Visible = !chNiezaznaczoneUkrywaj.Checked || jestWybranaDoExportu(_colOdczytyHistTemp10);
            gvOdczyty.Columns[_colOdczytyHistTemp11].Visible = !chNiezaznaczoneUkrywaj.Checked || jestWybranaDoExportu(_colOdczytyHistTemp11);
            gvOdczyty.Columns[_colOdczytyHistTemp12].Visible = !chNiezaznaczoneUkrywaj.Checked || jestWybranaDoExportu(_colOdczytyHistTemp12);

            gvOdczyty.Columns[_colOdczytyHistHum1].Visible = !chNiezaznaczoneUkrywaj.Checked || jestWybranaDoExportu(_colOdczytyHistHum1);
            gvOdczyty.Columns[_colOdczytyHistHum2].Visible = !chNiezaznaczoneUkrywaj.Checked || jestWybranaDoExportu(_colOdczytyHistHum2);
            gvOdczyty.Columns[_colOdczytyHistHum3].Visible = !chNiezaznaczoneUkrywaj.Checked || jestWybranaDoExportu(_colOdczytyHistHum3);
            gvOdczyty.Columns[_colOdczytyHistHum4].Visible = !chNiezaznaczoneUkrywaj.Checked || jestWybranaDoExportu(_colOdczytyHistHum4);
            gvOdczyty.Columns[_colOdczytyHistHum5].Visible = !chNiezaznaczoneUkrywaj.Checked || jestWybranaDoExportu(_colOdczytyHistHum5);
            gvOdczyty.Columns[_colOdczytyHistHum6].Visible = !chNiezaznaczoneUkrywaj.Checked || jestWybranaDoExportu(_colOdczytyHistHum6);
            gvOdczyty.Columns[_colOdczytyHistHum7].Visible = !chNiezaznaczoneUkrywaj.Checked || jestWybranaDoExportu(_colOdczytyHistHum7);
            gvOdczyty.Columns[_colOdczytyHistHum8].Visible = !chNiezaznaczoneUkrywaj.Checked || jestWybranaDoExportu(_colOdczytyHistHum8);
            gvOdczyty.Columns[_colOdczytyHistHum9].Visible = !chNiezaznaczoneUkrywaj.Checked || jestWybranaDoExportu(_colOdczytyHistHum9);
            gvOdczyty.Columns[_colOdczytyHistHum10].Visible = !chNiezaznaczoneUkrywaj.Checked || jestWybranaDoExportu(_colOdczytyHistHum10);
            gvOdczyty.Columns[_colOdczytyHistHum11].Visible = !chNiezaznaczoneUkrywaj.Checked || jestWybranaDoExportu(_colOdczytyHistHum11);
            gvOdczyty.Columns[_colOdczytyHistHum12].Visible = !chNiezaznaczoneUkrywaj.Checked || jestWybranaDoExportu(_colOdczytyHistHum12);

            // czyTrybTestu is fixed at false, so colUkryty and colZaznaczony end up hidden every
            // time this method runs.
            bool czyTrybTestu = false;
            gvOdczyty.Columns[colUkryty].Visible = czyTrybTestu;
            gvOdczyty.Columns[colZaznaczony].Visible = czyTrybTestu;

            // The readings count as unlocked whenever btUnlockReadings shows any image index other
            // than 0.
            bool unlocked = !(btUnlockReadings.ImageIndex == 0);

            // When locked, every column is read-only except _colOdczytyUwagi, which stays editable
            // in both states. When unlocked, all columns are editable.
            for (int i = 0; i < gvOdczyty.Columns.Count; i++)
            {
                if (unlocked || i == _colOdczytyUwagi)
                {
                    gvOdczyty.Columns[i].ReadOnly = false;
                }
                else
                {
                    gvOdczyty.Columns[i].ReadOnly = true;
                }
            }

        }


        private void btCzyscBufor_Click(object sender, EventArgs e)
        {
            // Only a Yes answer empties comm.listaOdczytow; this handler does not redraw any grid.
            if (MessageBox.Show(ed("langCzyNapewnoWyczyscicBufor"), ed("langUwaga"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                comm.listaOdczytow.Clear();
            }
        }

        /// <summary>
        /// Moves the selected lbExportAll entry into lbExportSelected and places it by its
        /// two-digit code, so a list that was sorted by code stays sorted. The insertion slot is
        /// the number of leading entries whose code is not greater than the new one. The item is
        /// appended, removed from lbExportAll, then moved from the end into that slot and selected.
        /// </summary>
        private void NaPrawo()
        {
            if (lbExportAll.Items.Count > 0 && lbExportAll.SelectedItem!=null)
            {

                int kodDoDopisania = Convert.ToInt16(lbExportAll.SelectedItem.ToString().Substring(0, 2));

                int indexDoDopisania = 0, kodTemp;

                // Example: with selected codes 02, 05 and 09 and a new code 07, the loop counts 02
                // and 05, stops at 09, and gives slot 2.
                for (int i = 0; i < lbExportSelected.Items.Count; i++)
                {
                    kodTemp = Convert.ToInt16(lbExportSelected.Items[i].ToString().Substring(0, 2));

                    if (kodTemp > kodDoDopisania)
                    {
                        break;
                    }
                    else
                    {
                        indexDoDopisania++;
                    }

                }



                // The item is appended before it is removed, because once it leaves lbExportAll it
                // is no longer that list's SelectedItem.
                lbExportSelected.Items.Add(lbExportAll.SelectedItem);
                lbExportAll.Items.Remove(lbExportAll.SelectedItem);


                // The item now sits at idStary, the last index. Inserting a copy at idNowy shifts
                // the original one place right, so it is removed at idStary + 1. Example:
                // [02,05,09,07] with idNowy 2 becomes [02,05,07,09,07], and removing index 4
                // leaves [02,05,07,09]. When idNowy already equals idStary, the insert and removal
                // leave the item where it was.
                int idStary = lbExportSelected.Items.Count - 1;
                int idNowy = indexDoDopisania;
                if (idStary >= 0 && idNowy >= 0 && idNowy < lbExportSelected.Items.Count)
                {
                    lbExportSelected.Items.Insert(idNowy, lbExportSelected.Items[idStary]);
                    lbExportSelected.Items.RemoveAt(idStary + 1);

                    lbExportSelected.SelectedIndex = idNowy;
                }

            }
        }



        /// <summary>
        /// Button handler for NaPrawo; lbExportAll_DoubleClick also goes through it.
        /// </summary>
        private void button4_Click_2(object sender, EventArgs e)
        {
            NaPrawo();
        }

        /// <summary>
        /// Moves the selected export entry back to the end of lbExportAll. Unlike NaPrawo it does
        /// not place the entry by code, so lbExportAll can fall out of code order.
        /// </summary>
        private void NaLewo()
        {
            if (lbExportSelected.Items.Count > 0 && lbExportSelected.SelectedItem!=null)
            {

                lbExportAll.Items.Add(lbExportSelected.SelectedItem);
                lbExportSelected.Items.Remove(lbExportSelected.SelectedItem);

            }
        }

        private void btNaLewo_Click(object sender, EventArgs e)
        {
            NaLewo();

        }

        /// <summary>
        /// Double-clicking either list moves the current selection across by reusing the button
        /// handlers.
        /// </summary>
        private void lbExportAll_DoubleClick(object sender, EventArgs e)
        {
            button4_Click_2(sender, e); 
        }

        private void lbExportSelected_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void lbExportSelected_DoubleClick(object sender, EventArgs e)
        {
            btNaLewo_Click(sender, e);

        }


        /// <summary>
        /// Refills a column combo with "-", meaning no column, followed by each header field
        /// prefixed with its zero-based index as two digits. Example: the header "ID;Name" gives
        /// "-", "00 ID", "01 Name". btImportPodglad_Click reads those two digits back to index each
        /// split line, so this prefix format and that parsing must change together.
        /// </summary>
        private void wypelnijCombo(string[] values, ComboBox combobox1)
        {
            combobox1.Items.Clear();
            combobox1.Text = "-";
            combobox1.Items.Add("-");
            if (values.Length > 0)
            {
                for (int i = 0; i < values.Length; i++)
                {
                    combobox1.Items.Add(i.ToString("D2") + " " + values[i]);
                }
            }

        }



        /// <summary>
        /// Lets the user pick a CSV file, decodes it with the encoding rule below, and fills every
        /// column combo from the header line. The file is read only when IsFileLocked reports it
        /// free, and its path is kept in tbPlikDoImportu for btImportPodglad_Click.
        /// odczytajKolumnyImportuZRejestr runs at the end whether the dialog was cancelled, the
        /// file was busy or the header was loaded.
        /// </summary>
        private void btOtworzPlikDoImportu_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.DefaultExt = "csv";
            openFileDialog1.Filter = "Import (*.csv)|*.csv|All files (*.*)|*.*";
            openFileDialog1.AddExtension = true;
            openFileDialog1.RestoreDirectory = true;
            openFileDialog1.Title = ed("langListaDoWczytania");
            openFileDialog1.InitialDirectory = "C:/";

            // Default encoding: UTF-16 little-endian (Encoding.Unicode) when rbUnicode2 is
            // checked, otherwise UTF-8. When comm.wybranyJezyk is 0, the default becomes Unicode
            // and the code page 1250 or 852 radio buttons override it, with 852 taking effect if
            // both are checked. When it is 6, code page 1251 is used whatever the radio buttons
            // say. btImportPodglad_Click repeats this rule, so the two copies must be changed
            // together.
            Encoding usedEncoding = rbUnicode2.Checked ? Encoding.Unicode : Encoding.UTF8;

            if (comm.wybranyJezyk == 0)
            {
                usedEncoding = Encoding.Unicode;

                if (rbKodowanieImportWin.Checked == true)
                {
                    usedEncoding = Encoding.GetEncoding(1250);
                }

                if (rbKodowanieImportDOS.Checked == true)
                {
                    usedEncoding = Encoding.GetEncoding(852);
                }
            }
            else if (comm.wybranyJezyk == 6)
            {
                usedEncoding = Encoding.GetEncoding(1251);
            }

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // IsFileLocked tries an exclusive open; if that fails the user sees the busy
                // message and nothing is read or stored in tbPlikDoImportu.
                if (IsFileLocked(new FileInfo(openFileDialog1.FileName)) == false)
                {
                    tbPlikDoImportu.Text = openFileDialog1.FileName;

                    try
                    {
                        Byte[] byteBuffer = System.IO.File.ReadAllBytes(openFileDialog1.FileName);
                        String textBuffer = usedEncoding.GetString(byteBuffer);

                        // An empty file leaves the combos unchanged.
                        if (byteBuffer.Length > 0)
                        {
                            // The header ends at the first CR or LF, or with the text when the
                            // file has a single line.
                            int length1 = textBuffer.IndexOfAny(new char[] { '\r', '\n' });
                            if (length1 == -1) length1 = textBuffer.Length;

                            int length = textBuffer.Length;
                            String buforPierwszaLiniaCSV = textBuffer.Substring(0, length1);
                            String[] values;


                            if (textBuffer.Length > 0)
                            {

                                // Quote characters are removed rather than parsed. Every single
                                // character in tbImportSeparator acts as its own separator, so
                                // ";," splits on either one.
                                String bufor1 = buforPierwszaLiniaCSV.Replace("\"", "");
                                values = bufor1.Split(tbImportSeparator.Text.ToCharArray());



                                // All seven combos get the same header list, and each is set to
                                // "-" until odczytajKolumnyImportuZRejestr runs after this.
                                wypelnijCombo(values, cbKolumnaImie);
                                wypelnijCombo(values, cbKolumnaMiasto);
                                wypelnijCombo(values, cbKolumnaNazwisko);
                                wypelnijCombo(values, cbKolumnaNr);
                                wypelnijCombo(values, cbKolumnaRadioNr);
                                wypelnijCombo(values, cbKolumnaUlica);
                                wypelnijCombo(values, cbKolumnaID);

                            }

                        }
                    }
                    catch (Exception exc)
                    {
                        MessageBox.Show(exc.ToString());
                    }
                }
                else
                {
                    MessageBox.Show(ed("langFileISBusy"));
                }
            }

            odczytajKolumnyImportuZRejestr();

        }

        /// <summary>
        /// Opens the file for reading with FileShare.None and closes it at once. Any IOException
        /// counts as locked, including FileNotFoundException, which derives from it, so a missing
        /// file is reported as busy. Other exceptions, such as UnauthorizedAccessException, are not
        /// caught and reach the caller.
        /// </summary>
        protected virtual Boolean IsFileLocked(FileInfo file)
        {
            FileStream stream = null;

            try
            {
                stream = file.Open(FileMode.Open, FileAccess.Read, FileShare.None);
            }
            catch (IOException)
            {
                return true;
            }
            finally
            {
                if (stream != null)
                    stream.Close();
            }

            //file is not locked
            return false;
        }

        /// <summary>
        /// Re-reads the file named in tbPlikDoImportu, skips the first line as the header, and adds
        /// one gvPodglad row for each non-empty later line. Each row holds values from the columns
        /// picked in cbKolumnaID, cbKolumnaRadioNr, cbKolumnaUlica, cbKolumnaNr, cbKolumnaNazwisko,
        /// cbKolumnaImie and cbKolumnaMiasto, in that order. Any exception, such as a line with
        /// fewer fields than a chosen index, ends the loop with a message box and leaves the rows
        /// already added.
        /// </summary>
        private void btImportPodglad_Click(object sender, EventArgs e)
        {

            // The separator is read here, not when the header was loaded. If tbImportSeparator
            // changes in between, lines may split differently from the indexes shown in the
            // combos.
            String separator = tbImportSeparator.Text;

            if (tbPlikDoImportu.Text.Length > 0)
            {
                try
                {
                    gvPodglad.Rows.Clear();
                    Encoding usedEncoding = rbUnicode2.Checked ? Encoding.Unicode : Encoding.UTF8;

                    if (comm.wybranyJezyk == 0)
                    {
                        usedEncoding = Encoding.Unicode;

                        if (rbKodowanieImportWin.Checked == true)
                        {
                            usedEncoding = Encoding.GetEncoding(1250);
                        }

                        if (rbKodowanieImportDOS.Checked == true)
                        {
                            usedEncoding = Encoding.GetEncoding(852);
                        }
                    }
                    else if (comm.wybranyJezyk == 6)
                    {
                        usedEncoding = Encoding.GetEncoding(1251);
                    }

                    Byte[] byteBuffer = System.IO.File.ReadAllBytes(tbPlikDoImportu.Text);
                    String textBuffer = usedEncoding.GetString(byteBuffer);
                  


                    String[] values;
                    
                    
                    int licznikPetliWczytywania = 0;

                    // Splits on CRLF, or on a lone CR or LF when no CRLF remains. A final line with
                    // neither gets a CRLF appended so that it is consumed. Note that CRLF is
                    // searched across the whole rest of the text, so a CR-only line that comes
                    // before a later CRLF is not split off on its own.
                    while (textBuffer.Length != 0)
                    {

                        bool r = false;
                        int length1 = textBuffer.IndexOf("\r\n");

                        if (length1 == -1)
                        {
                            length1 = textBuffer.IndexOfAny(new char[] { '\r', '\n' });

                            if (length1 != -1)
                            {
                                r = true;
                            }
                            else
                            {
                                // Example: the text "a;b" with no line break becomes "a;b\r\n",
                                // length1 is 3, and the CRLF branch then leaves an empty buffer,
                                // which ends the loop.
                                textBuffer = textBuffer + "\r\n";
                                length1 = textBuffer.Length - 2;
                            }

                        }



                        int length = textBuffer.Length;
                        String buforPierwszaLiniaCSV = textBuffer.Substring(0, length1);

                        // A lone CR or LF is one character to skip and CRLF is two. Example:
                        // "h\nx" gives the line "h" and leaves "x".
                        if (r)
                        {
                            textBuffer = (textBuffer.Substring(length1 + 1, length - length1 - 1));
                        }
                        else
                        {
                            textBuffer = (textBuffer.Substring(length1 + 2, length - length1 - 2));
                        }

                        licznikPetliWczytywania++;

                        // The first line is the header and gets no row. Empty lines produce no row
                        // either, but they still count toward the line counter.
                        if (licznikPetliWczytywania > 1)
                        {
                            if (buforPierwszaLiniaCSV.Length > 0)
                            {
                                String bufor1 = buforPierwszaLiniaCSV.Replace("\"", "");
                                values = bufor1.Split(separator.ToCharArray());



                                string nrRadia = "";
                                if (cbKolumnaRadioNr.Text != "-")
                                {
                                    // The combo text starts with the two-digit field index, so "03
                                    // ..." reads values[3]. A radio number shorter than eight
                                    // characters is padded with leading zeros, so "1234" becomes
                                    // "00001234"; longer values are kept as they are.
                                    nrRadia = values[Convert.ToByte(cbKolumnaRadioNr.Text.Substring(0, 2))];
                                    if (nrRadia.Length < 8)
                                    {
                                        nrRadia = nrRadia.PadLeft(8, '0');
                                    }
                                }

                                // Each remaining field is optional: a combo left at "-" gives an
                                // empty string for that cell.
                                string ulica = "";
                                if (cbKolumnaUlica.Text != "-")
                                {
                                    ulica = values[Convert.ToByte(cbKolumnaUlica.Text.Substring(0, 2))];
                                }

                                string nr = "";
                                if (cbKolumnaNr.Text != "-")
                                {
                                    nr = values[Convert.ToByte(cbKolumnaNr.Text.Substring(0, 2))];
                                }

                                string nazwisko = "";
                                if (cbKolumnaNazwisko.Text != "-")
                                {
                                    nazwisko = values[Convert.ToByte(cbKolumnaNazwisko.Text.Substring(0, 2))];
                                }


                                string imie = "";
                                if (cbKolumnaImie.Text != "-")
                                {
                                    imie = values[Convert.ToByte(cbKolumnaImie.Text.Substring(0, 2))];
                                }


                                string miasto = "";
                                if (cbKolumnaMiasto.Text != "-")
                                {
                                    miasto = values[Convert.ToByte(cbKolumnaMiasto.Text.Substring(0, 2))];
                                }

                                string id = "";
                                if (cbKolumnaID.Text != "-")
                                {
                                    id = values[Convert.ToByte(cbKolumnaID.Text.Substring(0, 2))];
                                }




                                // The cell order here is gvPodglad's column order, which
                                // btPrzerzucDoListy_Click relies on when it copies cells 0 to 6
                                // into gvLista.
                                gvPodglad.Rows.Add(id, nrRadia, ulica, nr, nazwisko, imie, miasto);
                            }
                        }
                    }

                }
                catch (Exception exc)
                {
                    MessageBox.Show(exc.ToString());
                }
            }



        }

        /// <summary>
        /// Appends every preview row to gvLista in the same seven-cell order, so clicking twice
        /// adds the rows twice. When gvLista then has any rows, the tab at index 2 is selected;
        /// SprawdzPowtarzalnoscRekordow(true) runs in every case.
        /// </summary>
        private void btPrzerzucDoListy_Click(object sender, EventArgs e)
        {

            for (int i = 0; i < gvPodglad.Rows.Count; i++)
            {
                gvLista.Rows.Add(gvPodglad[0, i].Value, gvPodglad[1, i].Value, gvPodglad[2, i].Value, gvPodglad[3, i].Value, gvPodglad[4, i].Value, gvPodglad[5, i].Value, gvPodglad[6, i].Value);

            }
            if (gvLista.Rows.Count > 0)
            {
                tabProgram.SelectedTab = tabProgram.TabPages[2];
            }

            SprawdzPowtarzalnoscRekordow(true);

        }



        /// <summary>
        /// Moves the selected export entry up one place. A copy is inserted at id - 1, which pushes
        /// the original to id + 1, where it is removed. The first entry (id 0) and no selection
        /// (-1) are left alone. Example: with c selected in [a,b,c], inserting at 1 gives [a,c,b,c]
        /// and removing index 3 leaves [a,c,b].
        /// </summary>
        private void btDoGory_Click(object sender, EventArgs e)
        {
            int id = lbExportSelected.SelectedIndex;
            int idStary = lbExportSelected.SelectedIndex - 1;
            if (id >= 0 && idStary >= 0 && idStary < lbExportSelected.Items.Count)
            {
                lbExportSelected.Items.Insert(idStary, lbExportSelected.Items[id]);
                lbExportSelected.Items.RemoveAt(id + 1);

                lbExportSelected.SelectedIndex = idStary;
            }


        }

        private void btWDol_Click(object sender, EventArgs e)
        {
            int id = lbExportSelected.SelectedIndex;
            // Moving down: the item is inserted two slots ahead and the original is removed, so it
            // ends at id + 1. The last item stays where it is, since the insert may land at Count
            // at most.
            int idStary = lbExportSelected.SelectedIndex + 2;
            if (id >= 0 && idStary >= 0 && idStary <= lbExportSelected.Items.Count)
            {
                lbExportSelected.Items.Insert(idStary, lbExportSelected.Items[id]);
                lbExportSelected.Items.RemoveAt(id);

                // Example: with a selected in [a,b,c] (id 0), inserting at 2 gives [a,b,a,c],
                // removing index 0 leaves [b,a,c], and the selection moves to index 1.
                lbExportSelected.SelectedIndex = idStary - 1;
            }


        }





        /// <summary>
        /// Each typed character is replaced with NUL, so the user cannot type text into these
        /// combos. cbKolumnaRadioNr's text must keep its two-digit prefix for btImportPodglad_Click
        /// to parse it.
        /// </summary>
        private void cbKolumnaNrWodomierza_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = '\0';
        }

        private void cbKolumnaRadioNr_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = '\0';
        }

        private void cbKolumnaTyp_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = '\0';
        }



        /// <summary>
        /// Sorting runs with chPauzaPrzypisan forced on, and its earlier state is restored
        /// afterwards. Only clicks on the header at index colZarzadzanieNr or colZarzadzanieID
        /// sort; other headers do nothing here.
        /// </summary>
        private void gvOdczyty_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            bool aktualnaWartoscPauzyPrzypisran = chPauzaPrzypisan.Checked;

            chPauzaPrzypisan.Checked = true;

            if (e.ColumnIndex == colZarzadzanieNr || e.ColumnIndex == colZarzadzanieID)
            {
                sortujOdczytyPoNrDomu(e.ColumnIndex);
            }

            chPauzaPrzypisan.Checked = aktualnaWartoscPauzyPrzypisran;

        }

        private void gvLista_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {

            // While blokadaSortowania is true, header clicks on gvLista do nothing at all, and
            // chPauzaPrzypisan is left untouched.
            if (blokadaSortowania == false)
            {
                bool aktualnaWartoscPauzyPrzypisran = chPauzaPrzypisan.Checked;

                chPauzaPrzypisan.Checked = true;

                if (e.ColumnIndex == colZarzadzanieNr || e.ColumnIndex == colZarzadzanieID)
                {
                    sortujListePoNrDomu(e.ColumnIndex);
                }

                chPauzaPrzypisan.Checked = aktualnaWartoscPauzyPrzypisran;
            }
        }

        /// <summary>
        /// Flips pokazujTylkoAlarmy and the button caption together, then reapplies the column
        /// settings and calls pokazRekordy.
        /// </summary>
        private void btTylkoAlarmy_Click(object sender, EventArgs e)
        {
            if (pokazujTylkoAlarmy == false)
            {
                pokazujTylkoAlarmy = true;
                btTylkoAlarmy.Text = ed("langbtWylaczFiltrOdczyty");
            }
            else
            {
                pokazujTylkoAlarmy = false;
                btTylkoAlarmy.Text = ed("langbtTylkoAlarmy");
            }

            UstawKolumnyOdczytow();
            pokazRekordy();

        }


        /// <summary>
        /// Counts presets stored as consecutive values confsettings1, confsettings2 and so on under
        /// kluczRejestru. It stops at the first index where GetValue hands back the "0" default it
        /// was given, which happens for a missing value. A gap in the numbering ends the count, so
        /// values after the gap are not counted. OpenSubKey returns null when the key does not
        /// exist, and the GetValue call on it then throws.
        /// </summary>
        private int liczKonfiguracjeWRejestrze()
        {

            int licznik = 0;
            int indeks = 1;
            RegistryKey myKey = Registry.CurrentUser.OpenSubKey(kluczRejestru, true);

            while (myKey.GetValue("confsettings" + indeks.ToString(), "0") != "0")
            {
                licznik++;
                indeks++;
            }

            myKey.Close();

            return licznik;
        }

        private void wczytajKonfiguracjeZRejestru()
        {


            // The count is taken with its own key handle, which is closed before the key is opened
            // again below.
            int liczbaKonfiguracji = liczKonfiguracjeWRejestrze();
          

            RegistryKey myKey = Registry.CurrentUser.OpenSubKey(kluczRejestru, true);

            for (int i = 1; i <= liczbaKonfiguracji; i++)
            {
                // Entries are appended to whatever spisKonfiguracji already holds; it is not
                // cleared first.
                spisKonfiguracji.Add(myKey.GetValue("confsettings" + i.ToString()));

            }

            myKey.Close();
            // The preset list is shown only after the registry key has been closed.
            wczytajKonfiguracjeDoListboxu(lbListaKonfiguracji);

        }

        /// <summary>
        /// Lists presets numbered from 01 in spisKonfiguracji order. Items are added to kombo, but
        /// lbListaKonfiguracji is the list that gets cleared, so the two agree only when kombo is
        /// lbListaKonfiguracji.
        /// </summary>
        private void wczytajKonfiguracjeDoListboxu(ListBox kombo)
        {
            lbListaKonfiguracji.Items.Clear();
            

            for (int i = 1; i <= spisKonfiguracji.Count; i++)
            {
                if (spisKonfiguracji[i-1].ToString().Substring(0, 1) != "n")
                {
                    // Both branches add the same text, so the first character does not change the
                    // entry. The label is the stored string from offset 36 on, past the settings
                    // part. A string shorter than that throws.
                    kombo.Items.Add(i.ToString("D2") + " " + spisKonfiguracji[i-1].ToString().Substring(36, spisKonfiguracji[i-1].ToString().Length - 36));
                }
                else
                {
                    kombo.Items.Add(i.ToString("D2") + " " + spisKonfiguracji[i-1].ToString().Substring(36, spisKonfiguracji[i-1].ToString().Length - 36));
                }
            }
            
        }

        /// <summary>
        /// Rewrites the registry from spisKonfiguracji. It first deletes confsettings1 up to the
        /// old count, then writes confsettings1 up to the list length, so a shorter list leaves no
        /// values past its end. The old count must be taken before anything is written.
        /// </summary>
        private void zapiszKonfiguracjeDoRejestru()
        {

            int liczbaKonfiguracjiWRejestrze = liczKonfiguracjeWRejestrze();

            RegistryKey myKey = Registry.CurrentUser.OpenSubKey(kluczRejestru, true);

            for (int i = 1; i <= liczbaKonfiguracjiWRejestrze; i++)
            {
                myKey.DeleteValue("confsettings" + i.ToString());

            }

            for (int i = 1; i <= spisKonfiguracji.Count; i++)
            {
                myKey.SetValue("confsettings" + i.ToString(), spisKonfiguracji[i-1].ToString());
            }

            myKey.Close();


        }

        private void wczytajDomyslnaKonfiguracjeZRejestru()
        {
            string domyslna = DomyslnaKonfiguracja;

        
            try
            {
                RegistryKey myKey = Registry.CurrentUser.OpenSubKey(kluczRejestru, true);
                // A missing value leaves the built-in DomyslnaKonfiguracja; a missing key throws,
                // the exception is swallowed and DomyslnaKonfiguracja is applied as well.
                domyslna = myKey.GetValue("defaultconfsettings", domyslna).ToString();
                myKey.Close();
            }
            catch { }
            

            // The chosen string, whether read from the registry or built in, goes to
            // ustawKonfiguracjeProgramowania.
            ustawKonfiguracjeProgramowania(domyslna);

        }

        /// <summary>
        /// Stores the string from czytajKonfiguracjeProgramowania as defaultconfsettings.
        /// wczytajDomyslnaKonfiguracjeZRejestru later passes that value to
        /// ustawKonfiguracjeProgramowania. A missing key makes OpenSubKey return null and the
        /// SetValue call throw.
        /// </summary>
        private void zapiszKonfiguracjeDomyslnaDoRejestru()
        {

            RegistryKey myKey = Registry.CurrentUser.OpenSubKey(kluczRejestru, true);
            myKey.SetValue("defaultconfsettings", czytajKonfiguracjeProgramowania());
            myKey.Close();

        }

        /// <summary>
        /// Decodes a preset string by fixed positions. Position 0 is chTemperature and 1 is
        /// chWilgotnosc; 2 to 8 are chPoniedzialek to chNiedziela; 9 to 12 are
        /// chAktualizujDateICzas, chAktualizacjaInterwalu, chZakresGodzin and chWybraneMiesiace; 13
        /// to 24 are chStyczen to chGrudzien; and 25 to 27 are chSzyfrowanie, chHistoriaWskazan and
        /// chKasujAlarmy. Positions 28 to 31 give the hour range and 32 to 35 the interval, so a
        /// complete string has at least 36 characters. Any exception stops decoding at that point,
        /// keeps the fields already applied and leaves the rest as they were.
        /// </summary>
        private void ustawKonfiguracjeProgramowania(string konfiguracja)
        {

            try
            {
                // Both boxes are ticked first, so only an explicit "0" clears either one, whereas
                // every later flag is ticked only by "1".
                chWilgotnosc.Checked = true;
                chTemperature.Checked = true;

                if (konfiguracja.Substring(0, 1) == "0")
                {
                    chTemperature.Checked = false;
                }

                if (konfiguracja.Substring(1, 1) == "0")
                {
                    chWilgotnosc.Checked = false;
                }

                if (konfiguracja.Substring(2, 1) == "1")
                {
                    chPoniedzialek.Checked = true;
                }
                else
                {
                    chPoniedzialek.Checked = false;
                }

                if (konfiguracja.Substring(3, 1) == "1")
                {
                    chWtorek.Checked = true;
                }
                else
                {
                    chWtorek.Checked = false;
                }

                if (konfiguracja.Substring(4, 1) == "1")
                {
                    chSroda.Checked = true;
                }
                else
                {
                    chSroda.Checked = false;
                }


                if (konfiguracja.Substring(5, 1) == "1")
                {
                    chCzwartek.Checked = true;
                }
                else
                {
                    chCzwartek.Checked = false;
                }

                if (konfiguracja.Substring(6, 1) == "1")
                {
                    chPiatek.Checked = true;
                }
                else
                {
                    chPiatek.Checked = false;
                }

                if (konfiguracja.Substring(7, 1) == "1")
                {
                    chSobota.Checked = true;
                }
                else
                {
                    chSobota.Checked = false;
                }

                if (konfiguracja.Substring(8, 1) == "1")
                {
                    chNiedziela.Checked = true;
                }
                else
                {
                    chNiedziela.Checked = false;
                }

                if (konfiguracja.Substring(9, 1) == "1")
                {
                    chAktualizujDateICzas.Checked = true;
                }
                else
                {
                    chAktualizujDateICzas.Checked = false;
                }

                if (konfiguracja.Substring(10, 1) == "1")
                {
                    chAktualizacjaInterwalu.Checked = true;
                }
                else
                {
                    chAktualizacjaInterwalu.Checked = false;
                }

                if (konfiguracja.Substring(11, 1) == "1")
                {
                    chZakresGodzin.Checked = true;
                }
                else
                {
                    chZakresGodzin.Checked = false;
                }

                if (konfiguracja.Substring(12, 1) == "1")
                {
                    chWybraneMiesiace.Checked = true;
                }
                else
                {
                    chWybraneMiesiace.Checked = false;
                }

                if (konfiguracja.Substring(13, 1) == "1")
                {
                    chStyczen.Checked = true;
                }
                else
                {
                    chStyczen.Checked = false;
                }

                if (konfiguracja.Substring(14, 1) == "1")
                {
                    chLuty.Checked = true;
                }
                else
                {
                    chLuty.Checked = false;
                }

                if (konfiguracja.Substring(15, 1) == "1")
                {
                    chMarzec.Checked = true;
                }
                else
                {
                    chMarzec.Checked = false;
                }

                if (konfiguracja.Substring(16, 1) == "1")
                {
                    chKwiecien.Checked = true;
                }
                else
                {
                    chKwiecien.Checked = false;
                }

                if (konfiguracja.Substring(17, 1) == "1")
                {
                    chMaj.Checked = true;
                }
                else
                {
                    chMaj.Checked = false;
                }

                if (konfiguracja.Substring(18, 1) == "1")
                {
                    chCzerwiec.Checked = true;
                }
                else
                {
                    chCzerwiec.Checked = false;
                }

                if (konfiguracja.Substring(19, 1) == "1")
                {
                    chLipiec.Checked = true;
                }
                else
                {
                    chLipiec.Checked = false;
                }

                if (konfiguracja.Substring(20, 1) == "1")
                {
                    chSierpien.Checked = true;
                }
                else
                {
                    chSierpien.Checked = false;
                }

                if (konfiguracja.Substring(21, 1) == "1")
                {
                    chWrzesien.Checked = true;
                }
                else
                {
                    chWrzesien.Checked = false;
                }

                if (konfiguracja.Substring(22, 1) == "1")
                {
                    chPazdziernik.Checked = true;
                }
                else
                {
                    chPazdziernik.Checked = false;
                }

                if (konfiguracja.Substring(23, 1) == "1")
                {
                    chListopad.Checked = true;
                }
                else
                {
                    chListopad.Checked = false;
                }

                if (konfiguracja.Substring(24, 1) == "1")
                {
                    chGrudzien.Checked = true;
                }
                else
                {
                    chGrudzien.Checked = false;
                }

                if (konfiguracja.Substring(25, 1) == "1")
                {
                    chSzyfrowanie.Checked = true;
                }
                else
                {
                    chSzyfrowanie.Checked = false;
                }


                if (konfiguracja.Substring(26, 1) == "1")
                {
                    chHistoriaWskazan.Checked = true;
                }
                else
                {
                    chHistoriaWskazan.Checked = false;
                }

                if (konfiguracja.Substring(27, 1) == "1")
                {
                    chKasujAlarmy.Checked = true;
                }
                else
                {
                    chKasujAlarmy.Checked = false;
                }

                // Each range bound takes two characters and Trim removes surrounding whitespace,
                // so " 8" sets the text to "8".
                cbZakresOd.Text = konfiguracja.Substring(28, 2).Trim();
                cbZakresDo.Text = konfiguracja.Substring(30, 2).Trim();

                // Convert.ToDecimal parses the four characters using the current culture, so
                // "0015" gives 15. A value below nudInterwal.Minimum is raised to the minimum. A
                // value above Maximum makes the Value assignment throw
                // ArgumentOutOfRangeException, which the empty catch absorbs, leaving the interval
                // unchanged.
                decimal interwalWPliku = Convert.ToDecimal(konfiguracja.Substring(32, 4));
                if (interwalWPliku >= nudInterwal.Minimum)
                {
                    nudInterwal.Value = interwalWPliku;
                }
                else
                {
                    nudInterwal.Value = nudInterwal.Minimum;
                }



            }
            catch { }
        }



    }
}
