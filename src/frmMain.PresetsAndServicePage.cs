/*
 * Handles the presets and service tab of the main form, plus the reading import and export around
 * it. Programming presets are built from checkboxes into fixed-width strings kept in
 * spisKonfiguracji, persisted through zapiszKonfiguracjeDoRejestru and picked again by the 1-based
 * number that starts each listbox item. Reading files are parsed into pipe-separated entries in
 * comm.listaOdczytow. bufor2csv can turn such an entry into a CSV row by decoding fixed character
 * positions, status bits and a trailing hex payload, and ZapiszLogOdczytow writes the entries out
 * as a log file. Import column mappings and encodings are written to and read back from the
 * registry key kluczRejestru, joined by separatorImport, and the import button runs only with a
 * complete mapping. The remaining handlers filter typed keys or step the digits that end an ID up
 * and down.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Runtime.Remoting.Contexts;
using System.Runtime.Remoting.Lifetime;
using PCComm;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Cryptography;

using System.Management;
using Microsoft.Win32;

using System.Windows.Forms.DataVisualization.Charting;

namespace PCComm
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Builds a preset as a fixed-width string. It starts with 28 characters of '1' or '0' for
        /// the checkboxes, in the order tested below: two sensor boxes, seven weekdays, four mode
        /// boxes, twelve months and three final boxes. Then come the hour range "from" and "to",
        /// right-aligned to two characters each, and the interval right-aligned to four, for 36
        /// characters when the texts fit. PadLeft only widens, so a longer text shifts everything
        /// after it. Example: from "6", to "18" and interval 15 end the string with " 618  15".
        /// </summary>
        private String czytajKonfiguracjeProgramowania()
        {
            String konfiguracja = "";
            
            if (chTemperature.Checked)
                konfiguracja += "1";
            else
                konfiguracja += "0";

            if (chWilgotnosc.Checked)
                konfiguracja += "1";
            else
                konfiguracja += "0";

            if (chPoniedzialek.Checked)
                konfiguracja += "1";
            else
                konfiguracja += "0";

            if (chWtorek.Checked)
                konfiguracja += "1";
            else
                konfiguracja += "0";

            if (chSroda.Checked)
                konfiguracja += "1";
            else
                konfiguracja += "0";

            if (chCzwartek.Checked)
                konfiguracja += "1";
            else
                konfiguracja += "0";

            if (chPiatek.Checked)
                konfiguracja += "1";
            else
                konfiguracja += "0";

            if (chSobota.Checked)
                konfiguracja += "1";
            else
                konfiguracja += "0";

            if (chNiedziela.Checked)
                konfiguracja += "1";
            else
                konfiguracja += "0";

            if (chAktualizujDateICzas.Checked)
                konfiguracja += "1";
            else
                konfiguracja += "0";

            if (chAktualizacjaInterwalu.Checked)
                konfiguracja += "1";
            else
                konfiguracja += "0";

            if (chZakresGodzin.Checked)
                konfiguracja += "1";
            else
                konfiguracja += "0";

            if (chWybraneMiesiace.Checked)
                konfiguracja += "1";
            else
                konfiguracja += "0";

            if (chStyczen.Checked)
                konfiguracja += "1";
            else
                konfiguracja += "0";

            if (chLuty.Checked)
                konfiguracja += "1";
            else
                konfiguracja += "0";

            if (chMarzec.Checked)
                konfiguracja += "1";
            else
                konfiguracja += "0";

            if (chKwiecien.Checked)
                konfiguracja += "1";
            else
                konfiguracja += "0";

            if (chMaj.Checked)
                konfiguracja += "1";
            else
                konfiguracja += "0";

            if (chCzerwiec.Checked)
                konfiguracja += "1";
            else
                konfiguracja += "0";

            if (chLipiec.Checked)
                konfiguracja += "1";
            else
                konfiguracja += "0";

            if (chSierpien.Checked)
                konfiguracja += "1";
            else
                konfiguracja += "0";

            if (chWrzesien.Checked)
                konfiguracja += "1";
            else
                konfiguracja += "0";

            if (chPazdziernik.Checked)
                konfiguracja += "1";
            else
                konfiguracja += "0";

            if (chListopad.Checked)
                konfiguracja += "1";
            else
                konfiguracja += "0";

            if (chGrudzien.Checked)
                konfiguracja += "1";
            else
                konfiguracja += "0";

            if (chSzyfrowanie.Checked)
                konfiguracja += "1";
            else
                konfiguracja += "0";

            if (chHistoriaWskazan.Checked)
                konfiguracja += "1";
            else
                konfiguracja += "0";

            if (chKasujAlarmy.Checked)
                konfiguracja += "1";
            else
                konfiguracja += "0";

            konfiguracja += cbZakresOd.Text.PadLeft(2);
            konfiguracja += cbZakresDo.Text.PadLeft(2);

            konfiguracja += nudInterwal.Value.ToString().PadLeft(4);

            return konfiguracja;
        }

        /// <summary>
        /// Keeps at most 99 presets. That limit fits the two characters the select and delete
        /// handlers parse as a 1-based number from the start of each list item. After adding,
        /// zapiszKonfiguracjeDoRejestru and wczytajKonfiguracjeDoListboxu are called so that
        /// storage and the listbox follow the change.
        /// </summary>
        private void btZachowajUstawieniaProgramowania_Click(object sender, EventArgs e)
        {
			if(spisKonfiguracji.Count < 99)
			{
				String nazwa = tbNazwaKonfiguracji.Text + " " + DateTime.Now.ToShortDateString();
				
				// The name and today's short date go straight after the 36 preset characters, with
				// no separator between them.
				spisKonfiguracji.Add(czytajKonfiguracjeProgramowania() + nazwa);
				
				zapiszKonfiguracjeDoRejestru();
                wczytajKonfiguracjeDoListboxu(lbListaKonfiguracji);
			}
        }

        /// <summary>
        /// Applies DomyslnaKonfiguracja through the same setter used for stored presets; nothing is
        /// saved.
        /// </summary>
        private void btPrzywrocDomyslneProgramowanie_Click(object sender, EventArgs e)
        {
            ustawKonfiguracjeProgramowania(DomyslnaKonfiguracja);
        }

        /// <summary>
        /// Setting KeyChar to the zero character discards each typed key, so this combo changes
        /// only by picking an item.
        /// </summary>
        private void cbZakresOd_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = Convert.ToChar(0);
        }

        /// <summary>
        /// Typed keys are discarded, as in the hour combo handler above.
        /// </summary>
        private void cbListaKonfiguracji_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = Convert.ToChar(0);
        }

        /// <summary>
        /// The number in the first two characters of the selected item is 1-based, hence the minus
        /// one. For example, an item starting "03" removes spisKonfiguracji[2]. Int16 parsing
        /// accepts a leading space, so " 3" works too. Later presets shift down one place, and the
        /// listbox is refilled afterwards so its items follow the new list.
        /// </summary>
        private void btUsunWybranaKonfiguracje_Click(object sender, EventArgs e)
        {
			if (lbListaKonfiguracji.SelectedIndex > -1 &&
				lbListaKonfiguracji.SelectedItem.ToString() != "")
			{
                int IdxIndex = Convert.ToInt16(lbListaKonfiguracji.SelectedItem.ToString().Substring(0, 2));
                spisKonfiguracji.RemoveAt(IdxIndex - 1);
				zapiszKonfiguracjeDoRejestru();
                wczytajKonfiguracjeDoListboxu(lbListaKonfiguracji);
			}
        }

        /// <summary>
        /// Applies the preset whose 1-based number starts the selected item; for example, "01 ..."
        /// loads spisKonfiguracji[0].
        /// </summary>
        private void cbListaKonfiguracji_Click(object sender, EventArgs e)
        {
			if (lbListaKonfiguracji.SelectedIndex > -1 &&
				lbListaKonfiguracji.SelectedItem.ToString() != "")
			{
				int IdxIndex = Convert.ToInt16(lbListaKonfiguracji.SelectedItem.ToString().Substring(0, 2));
				ustawKonfiguracjeProgramowania(spisKonfiguracji[IdxIndex-1].ToString());
			}
        }

        /// <summary>
        /// Forwarding here means a selection made by keyboard or by code also loads the preset, not
        /// only a mouse click.
        /// </summary>
        private void cbListaKonfiguracji_SelectedIndexChanged(object sender, EventArgs e)
        {
            cbListaKonfiguracji_Click(sender, e);
        }

        /// <summary>
        /// Convert.ToInt16 on a decimal rounds to the nearest whole number, with ties going to the
        /// even one. It throws if the value lies outside the short range.
        /// </summary>
        private void nudWielkoscBufora_ValueChanged(object sender, EventArgs e)
        {
            comm.rozmiarBufora = Convert.ToInt16(nudWielkoscBufora.Value);
        }

        /// <summary>
        /// Copies the first cell of every gvSpozaListy row into odczytyTab as a new row whose first
        /// column is empty. The pause checkbox is forced on during the move and its earlier state
        /// is restored afterwards. przerzucanieWszystkichDoListy is true only while the move runs.
        /// OdlaczDane and PodlaczDane bracket the additions.
        /// </summary>
        private void btPrzerzucWszystkie_Click(object sender, EventArgs e)
        {
            Boolean czyZapalonePauzowanieDodawania = chPauzaPrzypisan.Checked;
            
            przerzucanieWszystkichDoListy = true;
            
            chPauzaPrzypisan.Checked = true;
            
            OdlaczDane();
            if(gvSpozaListy.Rows.Count > 0)
            {
                for (int c = 0; c < gvSpozaListy.Rows.Count; c++)
                {
                    if (chWszystkieDoListy.Checked)
                        odczytyTab.Rows.Add(new Object[] { "", gvSpozaListy[0, c].Value });
                    else
                        odczytyTab.Rows.Add(new Object[] { "", gvSpozaListy[0, c].Value });
                }
                // Clearing only after the loop keeps row indexes stable while the cells are
                // copied.
                gvSpozaListy.Rows.Clear();
            }
            PodlaczDane();

            chPauzaPrzypisan.Checked = czyZapalonePauzowanieDodawania;

            przerzucanieWszystkichDoListy = false;
            tabelaCzasow[4] = 1000;
            tabelaCzasow[3] = 1000;
            tabelaCzasow[2] = 1000;
            tabelaCzasow[1] = 1000;
            tabelaCzasow[0] = 1000;
        }

        /// <summary>
        /// Imports readings from a file into comm.listaOdczytow, decoding the text with Windows
        /// code page 1250 in both branches. An extension containing "CSV" in any letter case
        /// selects the CSV parser, which first asks before clearing the buffer. Any other extension
        /// is parsed as fixed-column RAW lines and appended without clearing.
        /// </summary>
        private void btLoad_Click(object sender, EventArgs e)
        {
            OpenFileDialog OpenFileImport = new OpenFileDialog();
            OpenFileImport.DefaultExt = ".csv";
            OpenFileImport.Filter = "CSV file (*.csv)|*.csv|RAW file (*.raw)|*.raw|All files (*.*)|*.*";
            OpenFileImport.AddExtension = true;
            OpenFileImport.RestoreDirectory = true;
            OpenFileImport.Title = ed("langListaDoWczytania");
            OpenFileImport.InitialDirectory = @"C:/";

            Encoding kodowanie = Encoding.GetEncoding(1250);

            if (OpenFileImport.ShowDialog() == DialogResult.OK)
            {
                String FilenameImport = OpenFileImport.FileName;
                FileInfo fileInfo = new FileInfo(OpenFileImport.FileName);

                // The dialog is disposed once the file name and FileInfo are taken, since nothing
                // else from it is used.
                OpenFileImport.Dispose();
                OpenFileImport = null;

                if(fileInfo.Extension.ToUpper().IndexOf("CSV") > -1)
                {
                    DialogResult CzyStrata;
                    CzyStrata = MessageBox.Show(ed("langCzyNapewnoWyczyscicBufor"), ed("langUwaga"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (CzyStrata == DialogResult.Yes)//Odczytujemy plik
                    {
                        // The checkbox is off while the buffer and gvSpozaListy are cleared and
                        // back on afterwards, so it ends checked whatever its earlier state.
                        chRejestrujSpozaListy.Checked = false;
                        comm.listaOdczytow.Clear();
                        gvSpozaListy.Rows.Clear();
                        chRejestrujSpozaListy.Checked = true;

                        try
                        {
                            byte[] dane = File.ReadAllBytes(FilenameImport);
                            // Lines may end in CRLF or in LF alone, and the last one in neither:
                            // every line is given a CRLF.
                            String czyt = kodowanie.GetString(dane).Replace("\r\n", "\n").Replace("\n", "\r\n") + "\r\n";

                            // Walks the text one CRLF-terminated line at a time, cutting each line
                            // off the front of czyt. The text always ends with CRLF after the
                            // normalising above, so IndexOf finds one while czyt is not empty, and
                            // the loop ends when the last line is removed. IIndex counts lines so
                            // that the first line and every empty line are skipped.
                            int IIndex = 0;
                            String[] ArrWyrazy;
                            while (czyt.Length != 0)
                            {
                                int CRIndex = czyt.IndexOf("\r\n");
                                int CzytLength = czyt.Length;

                                String Linia = czyt.Substring(0, CRIndex);
                                czyt = czyt.Substring(CRIndex + 2, CzytLength - CRIndex - 2);

                                ++IIndex;

                                if(IIndex > 1 && Linia.Length > 0)
                                {
                                    // Quotes and stray CR characters are removed before splitting
                                    // on ';', so a quoted field that contains ';' is split as
                                    // well.
                                    String LiniaPomoc = Linia.Replace("\"", "");
                                    LiniaPomoc = LiniaPomoc.Replace("\r", "");

                                    // Only fields 0, 2 and 3 are used. Field 0 is padded to 8
                                    // characters and field 2 to 19, with fixed text between them,
                                    // giving the same six-field " | " shape the RAW branch builds.
                                    // A line with fewer than four fields throws
                                    // IndexOutOfRangeException, which the catch below reports;
                                    // entries added before that line stay in the buffer.
                                    ArrWyrazy = LiniaPomoc.Split(";".ToCharArray());

                                    /*
								     * 0 - nr licznika,
								     * 1 - odbiorca,
								     * 2 - Wsk.média,
								     * 3 - Data read"
								     */

                                    comm.listaOdczytow.Add(
                                          ArrWyrazy[0].ToString().PadRight(8) 
                                        + " | DA | 0C1300000000 | 0C13 00000000 | " 
                                        + ArrWyrazy[2].ToString().PadRight(19) 
                                        + " | " 
                                        + ArrWyrazy[3]);
                                }
                            }
                        }
                        catch (Exception eOpenFile)
                        {
                            // The full exception text, stack trace included, follows the message.
                            MessageBox.Show(ed("langOperacjaNieudana") + " " + eOpenFile.ToString());
                        }
                    }
                }
                else //Jeśli nie CSV to musi być RAW
                {
                    // Each RAW line is cut at fixed character positions: 0-7, 60-61, 62-73, 9-16
                    // and everything from 38 onward. These are rearranged into a six-field entry
                    // with fixed text in some fields. A line shorter than 74 characters throws
                    // ArgumentOutOfRangeException at the first Substring it is too short for,
                    // which stops the import with the message below; lines added before it stay.
                    try
                    {
                        byte[] dane = File.ReadAllBytes(FilenameImport);
                        // As in CSV files, every line is given a CRLF.
                        String czyt = kodowanie.GetString(dane).Replace("\r\n", "\n").Replace("\n", "\r\n") + "\r\n";

                        int IIndex = 0;
                        while (czyt.Length != 0)
                        {
                            int CRIndex = czyt.IndexOf("\r\n");
                            int CzytLength = czyt.Length;

                            String Linia = czyt.Substring(0, CRIndex);
                            czyt = czyt.Substring(CRIndex + 2, CzytLength - CRIndex - 2);

                            ++IIndex;

                            if (IIndex > 1 && Linia.Length > 0)
                            {
                                String LiniaPomoc = Linia.Replace("\"", "");
                                LiniaPomoc = LiniaPomoc.Replace("\r", "");

                                comm.listaOdczytow.Add(
                                      LiniaPomoc.Substring(0, 8)
                                    + " | " 
                                    + LiniaPomoc.Substring(60, 2) 
                                    + " | " 
                                    + LiniaPomoc.Substring(62, 12) 
                                    + " | 0C13 " 
                                    + LiniaPomoc.Substring(9, 8) 
                                    + " | 2010-11-02 10:10:10 | " 
                                    + LiniaPomoc.Substring(38, LiniaPomoc.Length - 38));
                            }
                        }
                    }
                    catch (Exception eOpenFile)
                    {
                        MessageBox.Show(ed("langOperacjaNieudana") + " " + eOpenFile.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Only a click on the header of column index 4 calls sortujPodgladPoNrDomu; other headers
        /// keep the grid's own behaviour.
        /// </summary>
        private void gvPodglad_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == 4) //Adres
            {
                sortujPodgladPoNrDomu();
            }
        }

        private void cbTransmisionPower_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = Convert.ToChar(0);
        }

        /// <summary>
        /// Forwards to btZapiszUstawienia_Click_1 with the same arguments.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            btZapiszUstawienia_Click_1(sender, e);
        }

        /// <summary>
        /// Turns one buffered reading entry into a CSV row joined by tbSeparator.Text, reading
        /// fixed character positions. These are: meter number at 0-7, a one-character multiplier
        /// code at 34, an eight-digit value at 36, a 19-character field at 47 and, from 69 on, a
        /// hex status string. When the code at 34 is "F", the row is just the eight-character
        /// number with no separators. Otherwise every section adds the same number of columns
        /// whether present or not, leaving empty ones when absent, so rows line up.
        /// </summary>
        String bufor2csv(String element)
        {
            String separator = tbSeparator.Text; 

            StringBuilder elementout = new StringBuilder(element.Substring(0, 8));

            // The eight digits are thousandths: "00012345" gives 12.345 before scaling.
            double iValue = Convert.ToDouble(element.Substring(36, 8)) / 1000;

            if (element.Substring(34, 1).CompareTo("F") != 0)
            {
                // The code must be a digit here, or Convert.ToInt16 throws FormatException. A code
                // of 3 keeps the value, 4 and 5 multiply it by 10 and 100, and any other digit by
                // 1000; for example, 12.345 with code 4 becomes 123.45. The same code is passed on
                // to the consumption and history values below.
                int iValueCorrector = Convert.ToInt16(element.Substring(34, 1));
                switch (iValueCorrector)
                {
                    case 3: //Pozostaje bez zmian
                        break;
                    case 4: //Dodajemy * 10
                        iValue *= 10;
                        break;
                    case 5: //Dodajemy * 100
                        iValue *= 100;
                        break;
                    default: //Dodajemy * 1000
                        iValue *= 1000;
                        break;
                }

                // The value is formatted with the current culture's decimal mark, which matters
                // when tbSeparator holds that same character.
                elementout.Append(separator + iValue.ToString());

                //Pomiar wilgotności WHT-C (ostatni miesiąc)
                elementout.Append(separator + element.Substring(47, 19));

                // odczytStatus is the hex tail. Its characters 24-25 are the first status byte,
                // 44-45 are the second, and from 46 on are the bytes decoded by the sections
                // below.
                String odczytStatus = element.Substring(69, element.Length - 69);
                byte statusByte = Convert.ToByte(odczytStatus.Substring(24, 2), 16);
                //Status

                byte iFlagA = 0;

                // Bits 7 down to 2 of the first status byte give six flags, each reduced to 0 or 1
                // by masking and dividing by the bit's value.
                byte flaga_MaxFlow = (byte)((0x80 & statusByte) / 128);
                byte flaga_REVERSE = (byte)((0x40 & statusByte) / 64);
                byte flaga_SEAL = (byte)((0x20 & statusByte) / 32);
                byte flaga_TAMPER = (byte)((0x10 & statusByte) / 16);
                byte flaga_INT8 = (byte)((0x08 & statusByte) / 8);
                byte flaga_BATTLOW = (byte)((0x04 & statusByte) / 4);

                // The ignore checkboxes clear three flags before counting, so an ignored flag
                // neither shows a 1 nor adds to iFlagA. Example: status 0xA4 sets bits 7, 5 and 2.
                // With chIgnorujPlombe checked, the six columns read 1, empty, empty, empty,
                // empty, 1, and the count is 2.
                if (chIgnorujPlombe.Checked) flaga_SEAL = 0;
                if (chIgnorujQmax.Checked) flaga_MaxFlow = 0;
                if (chIgnorujWsteczny.Checked) flaga_REVERSE = 0;

                // Each flag takes one column: "1" when set, empty otherwise.
                if (flaga_MaxFlow == 1)
                {
                    elementout.Append(separator + "1");
                    iFlagA++;
                }
                else
                    elementout.Append(separator);

                if (flaga_REVERSE == 1)
                {
                    elementout.Append(separator + "1");
                    iFlagA++;
                }
                else
                    elementout.Append(separator);

                if (flaga_SEAL == 1)
                {
                    elementout.Append(separator + "1");
                    iFlagA++;
                }
                else
                    elementout.Append(separator);

                if (flaga_TAMPER == 1)
                {
                    elementout.Append(separator + "1");
                    iFlagA++;
                }
                else
                    elementout.Append(separator);

                if (flaga_INT8 == 1)
                {
                    elementout.Append(separator + "1");
                    iFlagA++;
                }
                else
                    elementout.Append(separator);

                if (flaga_BATTLOW == 1)
                {
                    elementout.Append(separator + "1");
                    iFlagA++;
                }
                else
                    elementout.Append(separator);

                // The number of flags still set after the ignore rules, from 0 to 6.
                elementout.Append(separator + iFlagA.ToString());

                // Bits 0 to 4 of the second status byte decide which optional sections are present
                // in the decoded bytes.
                byte statusByte2 = Convert.ToByte(odczytStatus.Substring(44, 2), 16);

                byte flaga_Model = (byte)((0x01 & statusByte2) / 1);
                byte flaga_Interval = (byte)((0x02 & statusByte2) / 2);
                byte flaga_Time = (byte)((0x04 & statusByte2) / 4);
                byte flaga_TotalConsumption = (byte)((0x08 & statusByte2) / 8);
                byte flaga_RTME = (byte)((0x10 & statusByte2) / 16);

                // odczytModel is consumed front to back. Each present section takes its bytes from
                // index 0 and keeps the rest for the next section, so the order of the sections
                // here matches the order of the data.
                byte[] odczytModel = comm.HexToByte(odczytStatus.Substring(46, odczytStatus.Length - 46));

                #region Model

                //Przerabiamy na CSV model
                if (flaga_Model == 1)
                {
                    // The leading byte picks a label from a fixed table. Values 1 to 14 each map
                    // to one entry; any other value, 0 included, gets the same label as 14. Only
                    // this byte is removed from odczytModel.
                    byte liczbaBajtowModel = odczytModel[0];

                    odczytModel = subArray(odczytModel, 1, (byte)(odczytModel.Length - 1));

                    String sSensorModel = "";

                    switch (liczbaBajtowModel)
                    {
                        case 1:
                            sSensorModel = "1.9";
                            break;
                        case 2:
                            sSensorModel = "2.1";
                            break;
                        case 3:
                            sSensorModel = "2.2";
                            break;
                        case 4:
                            sSensorModel = "2.3";
                            break;
                        case 5:
                            sSensorModel = "2.4";
                            break;
                        case 6:
                            sSensorModel = "2.5";
                            break;
                        case 7:
                            sSensorModel = "2.65";
                            break;
                        case 8:
                            sSensorModel = "2.8";
                            break;
                        case 9:
                            sSensorModel = "2.9";
                            break;
                        case 10:
                            sSensorModel = "3.05";
                            break;
                        case 11:
                            sSensorModel = "3.2";
                            break;
                        case 12:
                            sSensorModel = "3.35";
                            break;
                        case 13:
                            sSensorModel = "3.5";
                            break;
                        case 14:
                            sSensorModel = "3.7";
                            break;
                        default:
                            sSensorModel = "3.7";
                            break;
                    }

                    elementout.Append(separator + sSensorModel);
                }
                else
                    elementout.Append(separator);
                #endregion
                #region Interval
                //Przerabiamy na Datę ostatniej aktualizacji interwału
                if (flaga_Interval == 1)
                {
                    //Przerabiamy na CSV interwały
                    byte[] dataBytes = subArray(odczytModel, 0, 3);
                    // The interval section uses the next three bytes and leaves the rest for the
                    // sections after it.
                    odczytModel = subArray(odczytModel, 3, (byte)(odczytModel.Length - 3));

                    // The high nibble of the middle byte holds three lag flags and the low nibble
                    // holds the month, which is printed in decimal. The first and third bytes are
                    // printed as hex digits, so 0x23 yields the text 23. Example: 0x87 gives
                    // tempByte 0x80, month 7 and lagMonth 1.
                    byte tempByte = (byte)((dataBytes[1] / 16) * 16);
                    dataBytes[1] = (byte)(dataBytes[1] - tempByte);

                    String sMonthInterval = "20" + dodajZero(Convert.ToString(dataBytes[0], 16)) + "." + dodajZero(Convert.ToString(dataBytes[1], 10)) + "." + dodajZero(Convert.ToString(dataBytes[2], 16)) + " ";

                    byte lagMonth = (byte)((0x80 & tempByte) / 128);
                    byte lagTime = (byte)((0x40 & tempByte) / 64);
                    byte lagSeal = (byte)((0x20 & tempByte) / 32);

                    String dateComment = "";

                    // With chIgnorujPlombe checked the seal lag is cleared, matching the seal flag
                    // above.
                    if (chIgnorujPlombe.Checked) lagSeal = 0;

                    // The ed results for each set lag flag are concatenated with no separator
                    // between them.
                    if (lagMonth == 1) dateComment += ed("langgvListaMagnes");
                    if (lagTime == 1) dateComment += ed("langgvListaOptyka");
                    if (lagSeal == 1) dateComment += ed("langgvListaPlomba");

                    // The date column is filled only when a lag flag is set; with none set it
                    // stays empty, so the row keeps its column count.
                    if (lagMonth == 1 || lagTime == 1 || lagSeal == 1)
                        elementout.Append(separator + sMonthInterval + dateComment);
                    else
                        elementout.Append(separator);
                }
                else
                    elementout.Append(separator);
                #endregion
                #region Total Consumption
                //Przerabiamy na CSV historię
                Boolean ShouldProceedCC = false;

                // The consumption columns are filled only when flaga_Time is set and there is
                // data: either RTME with more than 36 bytes left, or total consumption with more
                // than 6. Otherwise two empty columns keep the layout and no bytes are consumed.
                if ((flaga_RTME == 1) && (odczytModel.Length > 36))
                    ShouldProceedCC = true;

                if ((flaga_TotalConsumption == 1) && (odczytModel.Length > 6))
                    ShouldProceedCC = true;

                if (ShouldProceedCC && flaga_Time == 1)
                {
                    // Of the next six bytes, the first four form a little-endian count and the
                    // last two hold month flags. Example: 10 27 00 00 gives 10000, then 10 after
                    // dividing by 1000, and 1000 with code 5.
                    byte[] tempByteA = subArray(odczytModel, 0, 6);
                    odczytModel = subArray(odczytModel, 6, (byte)(odczytModel.Length - 6));

                    double iWartoscZuzycia = tempByteA[0] + tempByteA[1] * 256 + tempByteA[2] * 65536 + tempByteA[3] * 16777216;
                    if (chIgnorujWsteczny.Checked == false)
                    {
                        double iWartoscZuzyciaCorrected = iWartoscZuzycia / 1000;

                        // Only codes 4, 5 and 6 scale here; 3 and any other digit leave the value
                        // divided by 1000 alone.
                        switch (iValueCorrector)
                        {
                            case 3: //Pozostaje bez zmian
                                break;
                            case 4: //Dodajemy * 10
                                iWartoscZuzyciaCorrected *= 10;
                                break;
                            case 5: //Dodajemy * 100
                                iWartoscZuzyciaCorrected *= 100;
                                break;
                            case 6: //Dodajemy * 1000
                                iWartoscZuzyciaCorrected *= 1000;
                                break;
                            default:
                                break;
                        }

                        elementout.Append(separator + iWartoscZuzyciaCorrected.ToString());
                    }
                    else
                        elementout.Append(separator);

                    // Bits 0-7 of byte 4 stand for months 1 to 8, and bits 0-3 of byte 5 stand for
                    // months 9 to 12. The set months are listed in that order, joined by ", ".
                    // Example: byte 4 = 0x05 and byte 5 = 0x02 give "1, 3, 10".
                    byte iLTE = tempByteA[5];
                    byte iMTE = tempByteA[4];

                    byte lag3_Lic = (byte)((0x08 & iLTE) / 8);
                    byte lag2_Lic = (byte)((0x04 & iLTE) / 4);
                    byte lag1_Lic = (byte)((0x02 & iLTE) / 2);
                    byte lag0_Def = (byte)((0x01 & iLTE) / 1);

                    byte lag12 = (byte)((0x80 & iMTE) / 128);
                    byte lag11 = (byte)((0x40 & iMTE) / 64);
                    byte lag10 = (byte)((0x20 & iMTE) / 32);
                    byte lag9 = (byte)((0x10 & iMTE) / 16);
                    byte lag8 = (byte)((0x08 & iMTE) / 8);
                    byte lag7 = (byte)((0x04 & iMTE) / 4);
                    byte lag6 = (byte)((0x02 & iMTE) / 2);
                    byte lag5 = (byte)((0x01 & iMTE) / 1);

                    String dateHistory = "";
                    if (lag5 == 1)
                        dateHistory += "1, ";

                    if (lag6 == 1)
                        dateHistory += "2, ";

                    if (lag7 == 1)
                        dateHistory += "3, ";

                    if (lag8 == 1)
                        dateHistory += "4, ";

                    if (lag9 == 1)
                        dateHistory += "5, ";

                    if (lag10 == 1)
                        dateHistory += "6, ";

                    if (lag11 == 1)
                        dateHistory += "7, ";

                    if (lag12 == 1)
                        dateHistory += "8, ";

                    if (lag0_Def == 1)
                        dateHistory += "9, ";

                    if (lag1_Lic == 1)
                        dateHistory += "10, ";

                    if (lag2_Lic == 1)
                        dateHistory += "11, ";

                    if (lag3_Lic == 1)
                        dateHistory += "12, ";

                    // Drops the trailing ", " when at least one month is listed; with none set,
                    // the string stays empty.
                    if (lag5 + lag6 + lag7 + lag8 + lag9 + lag10 + lag11 + lag12 + lag0_Def + lag1_Lic + lag2_Lic + lag3_Lic > 0)
                        dateHistory = dateHistory.Substring(0, dateHistory.Length - 2);

                    // With chIgnorujWsteczny checked, both consumption columns stay empty, but the
                    // six bytes have still been consumed.
                    if (chIgnorujWsteczny.Checked == false)
                    {
                        elementout.Append(separator + dateHistory);
                    }
                    else
                        elementout.Append(separator);
                }
                else
                    elementout.Append(separator + separator);



                // Six bytes stored seconds first and printed year first, each as two hex digits.
                // Byte 5 is the year, then 4 month, 3 day, 2 hour, 1 minute and 0 second. They
                // follow any bytes already taken by the section above.
                if (flaga_TotalConsumption == 1)
                {
                    byte[] dataBytes = subArray(odczytModel, 0, 6);
                    odczytModel = subArray(odczytModel, 6, (byte)(odczytModel.Length - 6));

                    //20RR.MM.DD GG:mm:ss
                    String dateRTME = "20" + dodajZero(Convert.ToString(dataBytes[5], 16)) + "." + dodajZero(Convert.ToString(dataBytes[4], 16)) + "." + dodajZero(Convert.ToString(dataBytes[3], 16)) + " " + dodajZero(Convert.ToString(dataBytes[2], 16)) + ":" + dodajZero(Convert.ToString(dataBytes[1], 16)) + ":" + dodajZero(Convert.ToString(dataBytes[0], 16));
                    elementout.Append(separator + dateRTME);
                }
                else
                    elementout.Append(separator);
                #endregion
                #region Historia odczytów
                // Twelve three-byte values go through historiaNaString with the same multiplier
                // code. Offsets 3 to 33 are written first and offset 0 last, so the front of the
                // remaining bytes lands in the final column. When the flag is off, twelve
                // separators keep twelve empty columns.
                if (flaga_RTME == 1)
                {
                    elementout.Append(separator + historiaNaString(subArray(odczytModel, 3, 3), iValueCorrector));
                    elementout.Append(separator + historiaNaString(subArray(odczytModel, 6, 3), iValueCorrector));
                    elementout.Append(separator + historiaNaString(subArray(odczytModel, 9, 3), iValueCorrector));
                    elementout.Append(separator + historiaNaString(subArray(odczytModel, 12, 3), iValueCorrector));
                    elementout.Append(separator + historiaNaString(subArray(odczytModel, 15, 3), iValueCorrector));
                    //Ostatnia godzina
                    elementout.Append(separator + historiaNaString(subArray(odczytModel, 18, 3), iValueCorrector));
                    //Max godzina
                    elementout.Append(separator + historiaNaString(subArray(odczytModel, 21, 3), iValueCorrector));

                    //WHT-C CW09
                    //Aktualna
                    elementout.Append(separator + historiaNaString(subArray(odczytModel, 24, 3), iValueCorrector));
                    //Min godzina
                    elementout.Append(separator + historiaNaString(subArray(odczytModel, 27, 3), iValueCorrector));
                    //Max dzień
                    elementout.Append(separator + historiaNaString(subArray(odczytModel, 30, 3), iValueCorrector));

                    //Sensor CW09
                    //Ostatnia godzina
                    elementout.Append(separator + historiaNaString(subArray(odczytModel, 33, 3), iValueCorrector));
                    //Ostatni dzień
                    elementout.Append(separator + historiaNaString(subArray(odczytModel, 0, 3), iValueCorrector));
                }
                else
                    elementout.Append(separator + separator + separator + separator + separator + separator + separator + separator + separator + separator + separator + separator);
                #endregion
            }

            return elementout.ToString();
        }

        /// <summary>
        /// Writes comm.listaOdczytow through ZapiszBuforRAW only when it has entries and the folder
        /// exists. The file name is "Log " plus year-month-day, two spaces, then hour_minute_second
        /// with two-digit parts, then ".raw". The folder text is joined directly, so it has to end
        /// with a backslash, which btWybierzFolderLogow_Click ensures.
        /// </summary>
        private void ZapiszLogOdczytow()
        {
            if(comm.listaOdczytow.Count > 0 && Directory.Exists(tbFolderLogow.Text))
            {
                String filePath = tbFolderLogow.Text;
                
                String filename = "Log " + DateTime.Now.Year.ToString() + "-" + DateTime.Now.Month.ToString("D2") + "-" + DateTime.Now.Day.ToString("D2") + "  " + DateTime.Now.Hour.ToString("D2") + "_" + DateTime.Now.Minute.ToString("D2") + "_" + DateTime.Now.Second.ToString("D2");

                ZapiszBuforRAW(filePath + filename + ".raw");
            } 
        }

        private void btZapiszLog_Click(object sender, EventArgs e)
        {
            ZapiszLogOdczytow();
        }

        /// <summary>
        /// The selected path is used if it exists, whether the dialog was confirmed or cancelled;
        /// after a cancel, that is the folder it started with. A backslash is appended when
        /// missing, so the log path can be built by plain concatenation.
        /// </summary>
        private void btWybierzFolderLogow_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dialog = new FolderBrowserDialog();

            dialog.ShowNewFolderButton = true;

            FolderBrowserDialogEx.SetRootFolder(dialog, FolderBrowserDialogEx.CsIdl.Desktop);

            dialog.SelectedPath = tbFolderLogow.Text;

            dialog.ShowDialog();

            if (Directory.Exists(dialog.SelectedPath))
            {
                if (dialog.SelectedPath.ToString().Substring(dialog.SelectedPath.ToString().Length - 1, 1) == "\\")
                {
                    tbFolderLogow.Text = dialog.SelectedPath;
                }
                else
                {
                    tbFolderLogow.Text = dialog.SelectedPath + "\\";
                }
            }
        }

        /// <summary>
        /// Shows the login form modally with this form passed in, then calls
        /// ustawProgramDlaUzytkownika after it closes.
        /// </summary>
        private void btWyloguj_Click(object sender, EventArgs e)
        {
            Logowanie frmLogowanie = new Logowanie(this);
            frmLogowanie.ShowDialog();
            frmLogowanie.Dispose();
            ustawProgramDlaUzytkownika();
        }

        /// <summary>
        /// Opens formWyszukiwanie modally over gvOdczyty and disposes it when closed; the next
        /// handler does the same for gvLista.
        /// </summary>
        private void btSzukaj_Click(object sender, EventArgs e)
        {
            formWyszukiwanie formwysz = new formWyszukiwanie(this, gvOdczyty);
            formwysz.ShowDialog();
            formwysz.Dispose();
        }

        private void btSzukajNaLiscie_Click(object sender, EventArgs e)
        {
            formWyszukiwanie formwysz = new formWyszukiwanie(this, gvLista);
            formwysz.ShowDialog();
            formwysz.Dispose();
        }

        /// <summary>
        /// '|' is replaced by a space as the user types, keeping the character that separates
        /// fields in the reading entries built above out of list names.
        /// </summary>
        private void edNazwaListy_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '|')
                e.KeyChar = ' ';
        }

        /// <summary>
        /// Backspace (code 8) always passes. Any other character that isn't an ASCII letter or
        /// digit becomes code 7, as does any character once the password already has 16 characters.
        /// Example: with 16 characters typed, 'a' becomes 7 but backspace still passes; letters
        /// with diacritics are always turned into 7.
        /// </summary>
        public Char walidacjaZnakuDoHasla(Char znak, Int32 dlugoscHasla)
        {
            if (znak != 8 && ((znak < 'A' || znak > 'Z') && (znak < 'a' || znak > 'z') && (znak < '0' || znak > '9') || dlugoscHasla >= 16))
                znak = (Char)7;

            return znak;
        }

        /// <summary>
        /// Backspace and all other characters pass unchanged except ';' and '|', which become code
        /// 7. That keeps the CSV field separator and the entry separator out of IDs.
        /// </summary>
        public Char walidacjaZnakuDoID(Char znak)
        {
            switch (znak)
            {
                case (Char)8:
                    break;
                case ';': znak = (Char)7;
                    break;
                case '|': znak = (Char)7;
                    break;
                default: break;
            }
            return znak;
        }

        /// <summary>
        /// Opens a list, then loads it, and switches to the tab at index 1 only if readings were
        /// loaded.
        /// </summary>
        private void btWczytajListeDoOdczytow_Click(object sender, EventArgs e)
        {
            btOtworzListe_Click(sender, e);
            btWczytaj_Click(sender, e);
            if(gvOdczyty.Rows.Count > 0)
                tabProgram.SelectedTab = tabProgram.TabPages[1];
        }

        
        
        
        /// <summary>
        /// Writes the seven combo texts, each followed by separatorImport, then "DOS", "Win" or
        /// "Unicode" for the chosen encoding, so the stored string splits into eight parts. The
        /// import separator and a second encoding choice go into their own values. OpenSubKey
        /// returns null when kluczRejestru is missing, so the key has to exist already for SetValue
        /// to succeed.
        /// </summary>
        public void zapiszKolumnyImportuDoRejestru()
        {
            RegistryKey key = Registry.CurrentUser.OpenSubKey(kluczRejestru, true);

            String importSetupString
                = cbKolumnaRadioNr.Text + separatorImport               // nrRadia
                + cbKolumnaUlica.Text + separatorImport                 // ulica
                + cbKolumnaNr.Text + separatorImport
                + cbKolumnaNazwisko.Text + separatorImport
                + cbKolumnaImie.Text + separatorImport
                + cbKolumnaMiasto.Text + separatorImport
                + cbKolumnaID.Text + separatorImport;

            if (rbKodowanieImportDOS.Checked == true)
                importSetupString += "DOS";
            else
                if (rbKodowanieImportWin.Checked == true)
                    importSetupString += "Win";
                else
                    importSetupString += "Unicode";

            key.SetValue("importSetup", importSetupString);

            key.SetValue("importSeparator", tbImportSeparator.Text);

            // Stored as "Unicode" or "UTF-8"; when read back, anything other than "Unicode"
            // selects UTF-8.
            key.SetValue("importEncodingEU", rbUnicode2.Checked ? "Unicode" : "UTF-8");

            key.Close();
        }

        /// <summary>
        /// Sets the combo's text only when an item matches by culture-aware CompareTo, and reports
        /// whether one did; with no match, the text is left as it was.
        /// </summary>
        private bool WpiszDoKombo(System.Windows.Forms.ComboBox kombo, String text)
        {
            Boolean znaleziono = false;

            for (int i = 0; i < kombo.Items.Count; i++)
            {
                if (kombo.Items[i].ToString().CompareTo(text) == 0)
                {
                    znaleziono = true;
                    break;
                }
            }

            if (znaleziono)
                kombo.Text = text;

            return znaleziono;
        }

        /// <summary>
        /// Reads the encoding choice and the import separator. A missing key or value throws inside
        /// the try blocks, and the defaults "Unicode" and ";" stay; the null check before Close
        /// covers a missing key.
        /// </summary>
        private void odczytajKonfiguracjeImportu()
        {
            RegistryKey key = Registry.CurrentUser.OpenSubKey(kluczRejestru, false);

            String sEncoding = "Unicode";
            try
            {
                sEncoding = key.GetValue("importEncodingEU").ToString();
            }
            catch
            {
            }

            if (sEncoding == "Unicode")
                rbUnicode2.Checked = true;
            else
                rbUTF8.Checked = true;



            String sSeparatorImport = ";";
            try
            {
                sSeparatorImport = key.GetValue("importSeparator").ToString();
            }
            catch
            {
            }
            if (key != null) key.Close();

            tbImportSeparator.Text = sSeparatorImport;
        }

        /// <summary>
        /// Restores the column combos and encoding radio buttons from "importSetup". Split treats
        /// each character of separatorImport as a separator, so a column name holding one of them
        /// would shift the parts. The result is true only when all seven names match an item, and
        /// the non-short-circuit &amp;= still tries every combo after a miss. An empty or missing
        /// value gives false, while a stored value with fewer than eight parts throws
        /// IndexOutOfRangeException, which isn't caught here.
        /// </summary>
        private Boolean odczytajKolumnyImportuZRejestr()
        {
            Boolean poprawnoscKonfiguracjiImportu = true;

            String importSetupString = "";

            RegistryKey key = Registry.CurrentUser.OpenSubKey(kluczRejestru, false);
            try
            {
                importSetupString = key.GetValue("importSetup").ToString();
            }
            catch
            {

            }
            if (key != null) key.Close();

            if (importSetupString.Length > 0)
            {
                String[] lista = importSetupString.Split(separatorImport.ToCharArray());
                poprawnoscKonfiguracjiImportu &= WpiszDoKombo(cbKolumnaRadioNr, lista[0]);
                poprawnoscKonfiguracjiImportu &= WpiszDoKombo(cbKolumnaUlica, lista[1]);
                poprawnoscKonfiguracjiImportu &= WpiszDoKombo(cbKolumnaNr, lista[2]);
                poprawnoscKonfiguracjiImportu &= WpiszDoKombo(cbKolumnaNazwisko, lista[3]);
                poprawnoscKonfiguracjiImportu &= WpiszDoKombo(cbKolumnaImie, lista[4]);
                poprawnoscKonfiguracjiImportu &= WpiszDoKombo(cbKolumnaMiasto, lista[5]);
                poprawnoscKonfiguracjiImportu &= WpiszDoKombo(cbKolumnaID, lista[6]);

                // Any eighth part other than "DOS" or "Win" selects Unicode.
                if (lista[7].CompareTo("DOS") == 0)
                    rbKodowanieImportDOS.Checked = true;
                else
                    if (lista[7].CompareTo("Win") == 0)
                        rbKodowanieImportWin.Checked = true;
                    else
                        rbKodowanieImportUnicode.Checked = true;
            }
            else
                poprawnoscKonfiguracjiImportu = false;

            return poprawnoscKonfiguracjiImportu;
        }

        private void btZapiszKolumnyDoImportu_Click(object sender, EventArgs e)
        {
            zapiszKolumnyImportuDoRejestru();

        }

        /// <summary>
        /// Loads the encoding and separator first, then the columns; the column result is not
        /// checked here.
        /// </summary>
        private void btWczytajKolumnyDoImportu_Click(object sender, EventArgs e)
        {
            odczytajKonfiguracjeImportu();
            odczytajKolumnyImportuZRejestr();
        }



        /// <summary>
        /// The file is opened before the mapping is checked. Preview, transfer to the list and
        /// loading run only if every saved column name was found among the combo items; otherwise a
        /// stop message is shown.
        /// </summary>
        private void btImportujListeDoOdczytow_Click(object sender, EventArgs e)
        {
            btOtworzPlikDoImportu_Click(sender, e);
            
            if (odczytajKolumnyImportuZRejestr() == true)
            {
                btImportPodglad_Click(sender, e);
                btPrzerzucDoListy_Click(sender, e);
                btWczytaj_Click(sender, e);
                
                if (gvOdczyty.Rows.Count > 0)
                    tabProgram.SelectedTab = tabProgram.TabPages[1];
            }
            else
            {
                MessageBox.Show(ed("langImportBrakKolumn"), ed("langUwaga"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void ustawMaskeNrWodomierza()
        {

        }

        private void rbDlugoscNrWodom8_CheckedChanged(object sender, EventArgs e)
        {
            ustawMaskeNrWodomierza();
        }

        /// <summary>
        /// The flag is raised only around this one call of btOtworzListe_Click.
        /// </summary>
        private void btOtworzDoDodania_Click(object sender, EventArgs e)
        {
            dodanieDoObecnej = true;

            btOtworzListe_Click(sender, e);

            dodanieDoObecnej = false;

        }

        /// <summary>
        /// Builds the reverse character by character, so "AB12" gives "21BA"; the ID buttons use it
        /// to scan trailing digits from the end.
        /// </summary>
        String RevString(String wyraz)
        {
            String wyrazOdwr = "";

            int dlugoscWyrazu = wyraz.Length;

            for (int i = 0; i < dlugoscWyrazu; i++)
            {
                wyrazOdwr += wyraz[dlugoscWyrazu - i - 1];
            }

            return wyrazOdwr;
        }

        /// <summary>
        /// Accepts ASCII digits only; char.IsDigit would also accept other Unicode decimal digits.
        /// </summary>
        private bool cyfra(char znak)
        {
            Boolean jestCyfra = false;

            if (znak == '0' || znak == '1' || znak == '2' || znak == '3' || znak == '4' || znak == '5' || znak == '6' || znak == '7' || znak == '8' || znak == '9')
            {
                jestCyfra = true;

            }

            return jestCyfra;
        }

        /// <summary>
        /// Increments the run of digits at the end of mtbID, keeping the text before it and the
        /// run's width, and widening by one on a carry. Examples: "AB099" becomes "AB100", and
        /// "AB99" also becomes "AB100". An ID with no trailing digit is left unchanged. A run too
        /// large for ulong makes Convert.ToUInt64 throw OverflowException.
        /// </summary>
        private void btIDup_Click(object sender, EventArgs e)
        {
            if (mtbID.Text.Length > 0)
            {
                Char[] idChars = RevString(mtbID.Text).ToCharArray();

                int i = 0;

                // i stops at the first non-digit in the reversed text, or at its length when every
                // character is a digit.
                for (; i < idChars.Length; i++)
                {
                    if (!cyfra(idChars[i]))
                        break;
                }
                if (i > 0)
                {
                    String firstPart = mtbID.Text.Substring(0, mtbID.Text.Length - i);

                    ulong id = Convert.ToUInt64(mtbID.Text.Substring(mtbID.Text.Length - i, i));

                    id++;

                    String idktore = id.ToString();
                    if (idktore.Length > i)
                    {
                        i++;
                    }
                    mtbID.Text = firstPart + id.ToString("D" + i.ToString());
                }
            }
        }

        /// <summary>
        /// Decrements the same trailing run, stopping at zero, and zero-pads to the run's width. So
        /// "AB100" becomes "AB099", and "X0" stays "X0". The widening check below never applies
        /// here, since a decrement doesn't gain digits.
        /// </summary>
        private void btIDdown_Click(object sender, EventArgs e)
        {
            if (mtbID.Text.Length > 0)
            {
                Char[] idChars = RevString(mtbID.Text).ToCharArray();

                int i = 0;

                for (; i < idChars.Length; i++)
                {
                    if (!cyfra(idChars[i]))
                        break;
                }

                if (i > 0)
                {
                    String firstPart = mtbID.Text.Substring(0, mtbID.Text.Length - i);

                    ulong id = Convert.ToUInt64(mtbID.Text.Substring(mtbID.Text.Length - i, i));

                    if (id > 0)
                        id--;

                    String idktore = id.ToString();
                    if (idktore.Length > i)
                    {
                        i++;
                    }
                    mtbID.Text = firstPart + id.ToString("D" + i.ToString());
                }
            }
        }

        /// <summary>
        /// Passes each typed key through walidacjaZnakuDoID.
        /// </summary>
        private void mtbID_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = walidacjaZnakuDoID(e.KeyChar);
        }

        /// <summary>
        /// Typed keys are discarded, so this combo changes only by picking an item.
        /// </summary>
        private void cbPredefiniowanyZestawDanych_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = Convert.ToChar(0);
        }
    }
}
