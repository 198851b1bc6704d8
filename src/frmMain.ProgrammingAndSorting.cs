/*
 * These handlers and helpers of the main form compute statistics over the readings grid, run
 * module programming, manage the meter list, sort grids, dump the reading buffer to a file and
 * save settings to the registry. Programming works in two parts: a button toggles
 * `comm.trybProgramowania`, and a timer rebuilds `comm.pakietProgramowania` from the clock in BCD
 * and from the `conf*` bytes. The buffer dump holds `comm.OdczytZapisBufora` true while it copies
 * `comm.listaOdczytow` to `plikBufora`. Grid sorting either sorts a `DataView` of `odczytyTab`
 * between `OdlaczDane` and `PodlaczDane`, or sorts by a zero-padded text key held in a temporary
 * hidden column. Settings are stored as strings under the registry key named by `kluczRejestru`.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Timers;

using System.Management;
using System.Text;

namespace PCComm
{
    public partial class frmMain : System.Windows.Forms.Form
    {
        #region Analiza
        /// <summary>
        /// Collects every non-empty current-temperature cell of `gvOdczyty`, then shows the
        /// maximum, minimum and mean in the text boxes and plots the values on the chart.
        /// </summary>
        private void btObliczStatystyki_Click(object sender, EventArgs e)
        {
            ArrayList odc = new ArrayList();
            bool poprawnyProces = false;
            int prob = 0;
            // The pass is repeated up to ten times while any exception occurs. The empty catch
            // swallows the error, so after the tenth failure only the message box reports it.
            while (!poprawnyProces && prob < 10)
            {
                try
                {
                    prob++;
                    double suma = 0;
                    double max = 0;
                    double min = 100;
                    int real = 0;
                    if (gvOdczyty.Rows.Count != 0)
                    {


                        for (int i = 0; i < gvOdczyty.Rows.Count; i++)
                        {
                            // Rows with a null or empty temperature are skipped, so they count
                            // toward neither `real` nor the chart.
                            if (gvOdczyty[_colOdczytyCurrentTemp, i].Value != null && gvOdczyty[_colOdczytyCurrentTemp, i].Value.ToString() != "")
                            {
                                real++;
                                string anStr = gvOdczyty[_colOdczytyCurrentTemp, i].Value.ToString().Replace("°C", "");
                                double an = Convert.ToDouble(anStr);
                                //odczyt ujemny nie podlega analizie - postawiono w jego miejscu 0
                                if (an > 99990)
                                {
                                    an = 0;
                                }
                                suma = suma + an;
                                odc.Add(an);
                                // `max` starts at 0 and `min` at 100, so the shown maximum is
                                // never below 0 and the shown minimum never above 100.
                                if (an > max)
                                {
                                    max = an;
                                }
                                if (an < min)
                                {
                                    min = an;
                                }
                            }
                        }
                        tbMaksymalneWskazanie.Text = max.ToString();
                        // This box receives the minimum reading.
                        tbSumaWskazan.Text = min.ToString();
                        if (real > 0)
                        {
                            // Mean rounded to three decimals, for example readings 20.5, 21 and 22
                            // give 63.5 / 3 = 21.1666…, shown as 21.167. With no usable rows the
                            // box is emptied, which also avoids a division by zero.
                            tbSrednieWskazanie.Text = (Math.Round(suma / real, 3)).ToString();
                        }
                        else
                        {
                            tbSrednieWskazanie.Text = "";
                        }
                    }
                    // Reached also when the grid has no rows. In that case the text boxes keep
                    // their old values and the chart is simply cleared.
                    poprawnyProces = true;
                }
                catch
                {
                }
            }
            if (poprawnyProces)
            {
                // Each collected value becomes one point, with its position in reading order as X.
                chartWykres.Series[0].Points.Clear();
                for (int i = 0; i < odc.Count; i++)
                {
                    chartWykres.Series[0].Points.AddXY(i, odc[i]);
                }
            }
            else
            {
                MessageBox.Show(ed("langOperacjaNieudana"));
            }

        }
        #endregion

        private void btTestZakres_Click(object sender, EventArgs e)
        {
        }

        private void button3_Click(object sender, EventArgs e)
        {
            byte ACTH = conf2()[0];
            byte ACTL = conf2()[1];
        }

        private void btTestZakresyWysylania_Click(object sender, EventArgs e)
        {
            conf1();
        }

        private void btConf0_Click(object sender, EventArgs e)
        {
            conf0();
        }

        private void button3_Click_1(object sender, EventArgs e)
        {
            byte ACTH = conf4()[0];
            byte ACTL = conf4()[1];
        }

        /// <summary>
        /// Reads `DateTime.Now` and returns seven bytes in the order day, weekday, month, year,
        /// hour, minute, second. Every field except the weekday is packed BCD, with the tens digit
        /// in the high nibble and the units digit in the low nibble.
        /// </summary>
        private byte[] dataczasNaBCD()
        {
            DateTime dzis = DateTime.Now;
            byte[] dataBCD ={0,0,0,0,0,0,0};
            string dzien;
            byte dzienBCD;
            byte miesiacBCD;
            byte rokBCD;
            byte godzinaBCD;
            byte minutaBCD;
            string sekunda;
            byte sekundaBCD;

            //dzien
            byte[] b = { 0 };
            dzien = dzis.Day.ToString();
            dzienBCD = 0;
            // A one-digit value already equals its BCD form, so it is converted directly, for
            // example 7 → 0x07.
            if (dzien.Length == 1)  //jednocyfrowy
            {
                dzienBCD = Convert.ToByte(dzien);
            }
            else //dwucyfrowy
            {
                // Two digits are packed as tens × 16 + units, for example day "25" → 2 × 16 + 5 =
                // 37 = 0x25.
                dzienBCD = Convert.ToByte(dzien[1] - '0');
                dzienBCD += (byte)(Convert.ToByte(dzien[0] - '0') * 16);
            }

            //dzien tygodnia
            b[0] = Convert.ToByte(dzis.DayOfWeek);

            //miesiac
            dzien = dzis.Month.ToString();
            miesiacBCD = 0;
            if (dzien.Length == 1)  //jednocyfrowy
            {
                miesiacBCD = Convert.ToByte(dzien);
            }
            else //dwucyfrowy
            {
                miesiacBCD = Convert.ToByte(dzien[1] - '0');
                miesiacBCD += (byte)(Convert.ToByte(dzien[0] - '0') * 16);
            }

            //rok
            dzien = dzis.Year.ToString();
            rokBCD = 0;
            // Only the last two digits of the four-digit year are kept, in the same BCD way.
            // Trailing digits "3" and "1" give 0x31.
            rokBCD = Convert.ToByte(dzien[3] - '0');
            rokBCD += (byte)(Convert.ToByte(dzien[2] - '0') * 16);

            //godzina
            dzien = dzis.Hour.ToString();
            godzinaBCD = 0;
            if (dzien.Length == 1)  //jednocyfrowy
            {
                godzinaBCD = Convert.ToByte(dzien);
            }
            else //dwucyfrowy
            {
                godzinaBCD = Convert.ToByte(dzien[1] - '0');
                godzinaBCD += (byte)(Convert.ToByte(dzien[0] - '0') * 16);
            }

            //minuta
            dzien = dzis.Minute.ToString();
            minutaBCD = 0;
            if (dzien.Length == 1)  //jednocyfrowy
            {
                minutaBCD = Convert.ToByte(dzien);
            }
            else //dwucyfrowy
            {
                minutaBCD = Convert.ToByte(dzien[1] - '0');
                minutaBCD += (byte)(Convert.ToByte(dzien[0] - '0') * 16);
            }


            //sekunda
            sekunda = dzis.Second.ToString();
            sekundaBCD = 0;
            if (sekunda.Length == 1)  //jednocyfrowy
            {
                sekundaBCD = Convert.ToByte(sekunda);
            }
            else //dwucyfrowy
            {
                sekundaBCD = Convert.ToByte(sekunda[1] - '0');
                sekundaBCD += (byte)(Convert.ToByte(sekunda[0] - '0') * 16);
            }

            dataBCD[0] = dzienBCD;
            // The weekday is stored as the plain `DayOfWeek` number, Sunday = 0 to Saturday = 6,
            // not as BCD.
            dataBCD[1] = b[0];
            dataBCD[2] = miesiacBCD;
            dataBCD[3] = rokBCD;
            dataBCD[4] = godzinaBCD;
            dataBCD[5] = minutaBCD;
            dataBCD[6] = sekundaBCD;

            return dataBCD;
        }

        /// <summary>
        /// Converts the serial number typed in `mtbNumerSeryjny` into four packed-BCD bytes. The
        /// text is expected to consist of digits.
        /// </summary>
        private byte[] numerNaBCD()
        {
            byte[] numerBCD = { 0, 0, 0, 0 };

            //NUMER SERYJNY - BCD
            string serial = mtbNumerSeryjny.Text;
            int liczba = serial.Length;
            // Left-pads the serial with '0' to eight characters. A longer serial is not shortened,
            // so only its first eight characters are used below.
            for (int i = 0; i < (8 - liczba); i++)
            {
                serial = "0" + serial;
            }

            byte num_0 = 0;
            num_0 = Convert.ToByte(serial[1] - '0');
            num_0 += (byte)(Convert.ToByte(serial[0] - '0') * 16);

            byte num_1 = 0;
            num_1 = Convert.ToByte(serial[3] - '0');
            num_1 += (byte)(Convert.ToByte(serial[2] - '0') * 16);
            byte num_2 = 0;
            num_2 = Convert.ToByte(serial[5] - '0');
            num_2 += (byte)(Convert.ToByte(serial[4] - '0') * 16);

            byte num_3 = 0;
            num_3 = Convert.ToByte(serial[7] - '0');
            num_3 += (byte)(Convert.ToByte(serial[6] - '0') * 16);

            // The digit pairs are stored in reverse order, for example "1234" → "00001234" →
            // {0x34, 0x12, 0x00, 0x00}.
            numerBCD[0] = num_3;
            numerBCD[1] = num_2;
            numerBCD[2] = num_1;
            numerBCD[3] = num_0;
            return numerBCD;
        }

        private void btWskazanieNaBCD_Click(object sender, EventArgs e)
        {
        }

        private void btTestWskazanie_Click(object sender, EventArgs e)
        {
        }

        private void btNumerSeryjny_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Toggles programming mode on `comm`. Switching it off also clears the serial field and
        /// restores the blocked-state message.
        /// </summary>
        private void btProgramowanie_Click(object sender, EventArgs e)
        {
            if (!comm.trybProgramowania)
            {
                tbProgramowanie.Text = ed("langOczekiwanieNaWcisnieciePrzycisku");
                tbProgramowanie.ForeColor = Color.Green;
                btProgramowanie.Text = ed("langWylaczProgramowanie");
                comm.trybProgramowania = true;
                // When the battery indicator is visible, the status shows a programming block in
                // red. `comm.ustawieniaPonizej10Lat` is raised unless `nieBlokujProgramowania` is
                // set; in that case it keeps its previous value.
                if (pbBattery.Visible)
                {
                    tbProgramowanie.ForeColor = Color.Red;
                    tbProgramowanie.Text = ed("langBlokadaProgramowaniaPonizej10Lat");
                    if (!nieBlokujProgramowania)
                        comm.ustawieniaPonizej10Lat = true;
                }
                else
                    comm.ustawieniaPonizej10Lat = false;
            }
            else
            {
                mtbNumerSeryjny.Text = "";
                comm.trybProgramowania = false;
                tbProgramowanie.Text = ed("langBlokadaProgramowania");
                tbProgramowanie.ForeColor = Color.Red;
                btProgramowanie.Text = ed("langWlaczProgramowanie");
            }
        }

        /// <summary>
        /// Rebuilds the programming packet held by `comm`. Byte 0 is the constant 120, bytes 1–7
        /// are the BCD date-time from `dataczasNaBCD`, bytes 8–15 are configuration bytes, and byte
        /// 32 is `conf7`. Bytes 16–31 are not written here.
        /// </summary>
        private void aktualizujPakietProgramowania()
        {
            // Cleared before the packet is refilled.
            comm.lagProgramowania = false;

            // The clock is read once, so that every field of the packet holds the same moment.
            byte[] dataczas = dataczasNaBCD();
            comm.pakietProgramowania[0] = 120;
            comm.pakietProgramowania[1] = dataczas[0];
            comm.pakietProgramowania[2] = dataczas[1];
            comm.pakietProgramowania[3] = dataczas[2];
            comm.pakietProgramowania[4] = dataczas[3];
            comm.pakietProgramowania[5] = dataczas[4];
            comm.pakietProgramowania[6] = dataczas[5];
            comm.pakietProgramowania[7] = dataczas[6];

            comm.pakietProgramowania[8] = conf0();
            comm.pakietProgramowania[9] = conf1();
            // `conf2` and `conf4` return two bytes each. Element [1] goes into the lower packet
            // index and element [0] into the next one.
            comm.pakietProgramowania[10] = conf2()[1];
            comm.pakietProgramowania[11] = conf2()[0];
            comm.pakietProgramowania[12] = conf3();
            comm.pakietProgramowania[13] = conf4()[1];
            comm.pakietProgramowania[14] = conf4()[0];
            comm.pakietProgramowania[15] = conf5();
            comm.pakietProgramowania[32] = conf7();
        }

        /// <summary>
        /// Each tick refreshes the packet, so its time fields follow the clock.
        /// </summary>
        private void timerWczytajProgramowanie_Tick(object sender, EventArgs e)
        {
            aktualizujPakietProgramowania();
        }

        private void btGetPrompt_Click(object sender, EventArgs e)
        {
            byte[] sd = new byte[1];
            sd[0] = 0;

            // `WriteData` is given the one-byte buffer and a length of 1, so a single zero byte is
            // sent.
            comm.WriteData(sd, 1);//wyslij wszystkim
        }

        #region zarzadzanie
        /// <summary>
        /// These menu items forward to the matching button handlers, passing the menu item as
        /// sender.
        /// </summary>
        private void dodajWodomierzToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btDodajWodomierz_Click(sender, e);
        }

        private void edytujWodomierzToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btEdytuj_Click(sender, e);
        }

        private void usuńWodomierzToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btUsunWodomierz_Click(sender, e);
        }

        /// <summary>
        /// On a right click over a cell that is not already selected, selects only that row and
        /// moves the current cell to column 1. The context-menu actions then apply to the row under
        /// the mouse.
        /// </summary>
        private void gvLista_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                DataGridView.HitTestInfo info = gvLista.HitTest(e.X, e.Y);
                // Clicks on headers or empty grid area leave the selection unchanged.
                if (info.Type == DataGridViewHitTestType.Cell)
                    if (!gvLista.Rows[info.RowIndex].Selected)
                    {
                        gvLista.ClearSelection();
                        gvLista.Rows[info.RowIndex].Selected = true;
                        gvLista.CurrentCell = gvLista[1, info.RowIndex];
                    }
            }
        }


        /// <summary>
        /// Adds the meter whose serial number is in `mtbNumerSeryjny`. Nothing happens when that
        /// field is empty.
        /// </summary>
        private void btDopiszDoListy_Click(object sender, EventArgs e)
        {


            bool ok = true;
            if (mtbNumerSeryjny.Text.Length > 0)
            {
            }
            else
                ok = false;

            if (ok)
            {
                // In quick-add or factory mode the row is added directly. Otherwise the add dialog
                // is opened.
                if (chDodawanieBezOkna.Checked || chFactoryMode.Checked)
                {
                    bool wystapienie = false;
                    for (int i = 0; i < gvLista.Rows.Count; i++)
                    {
                        // Linear scan for an existing row with the same serial number; a match
                        // blocks the addition.
                        if ((gvLista[colZarzadzanieRadioNR, i].Value.ToString().CompareTo(mtbNumerSeryjny.Text)) == 0)
                        {
                            wystapienie = true;
                            break;
                        }
                    }
                    if (!wystapienie)
                    {
                        rtbStatusProgramowania.Clear();
                        rtbStatusProgramowania.SelectedText = string.Empty;
                        rtbStatusProgramowania.SelectionFont = new Font(rtbStatusProgramowania.SelectionFont, System.Drawing.FontStyle.Regular);
                        rtbStatusProgramowania.SelectionColor = Color.Green;
                        rtbStatusProgramowania.SelectionAlignment = HorizontalAlignment.Center;

                        // The seven values are given in the grid's column order: ID, serial,
                        // street, premises, surname, first name, city.
                        gvLista.Rows.Add(new object[]{mtbID.Text,
                        mtbNumerSeryjny.Text, 
                        mtbUlica.Text, mtbLokal.Text, mtbNazwisko.Text, mtbImie.Text, mtbMiasto.Text}); //dodaj  wodomierz do listy
                        rtbStatusProgramowania.AppendText(ed("langProgramowanieDodanoDoListy") + "\n" + mtbID.Text + " / " + mtbNumerSeryjny.Text);
                        // Each group of input fields is cleared unless its keep checkbox is
                        // ticked, ready for the next meter.
                        if (!chZachowajImieINazwisko.Checked)
                        {
                            mtbNazwisko.Text = "";
                            mtbImie.Text = "";

                        }
                        if (!chZachowajID.Checked)
                            mtbID.Text = "";

                        if (!chZachowajDaneBudynku.Checked)
                        {
                            mtbLokal.Text = "";
                            mtbUlica.Text = "";
                            mtbMiasto.Text = "";
                        }
                        // Every successful quick add is followed by a save.
                        btZapisz_Click(sender, e);
                    }
                    else
                    {
                        rtbStatusProgramowania.Clear();
                        rtbStatusProgramowania.SelectedText = string.Empty;
                        rtbStatusProgramowania.SelectionFont = new Font(rtbStatusProgramowania.SelectionFont, System.Drawing.FontStyle.Regular);
                        rtbStatusProgramowania.SelectionColor = Color.Red;
                        rtbStatusProgramowania.SelectionAlignment = HorizontalAlignment.Center;
                        if (wystapienie) rtbStatusProgramowania.AppendText(ed("langProgramowanieNieMoznaDodac") + "\n" + mtbNumerSeryjny.Text + "\n");
                    }
                }
                else
                {
                    if (mtbNumerSeryjny.Text != "")
                    {
                        //tryb dodawania
                        string add_id = mtbID.Text;
                        // The dialog reads its mode from `daneDoPrzekazania`: "2|serial|id"
                        // requests adding with these values prefilled. The entry must be queued
                        // before the dialog is constructed.
                        daneDoPrzekazania.Add("2|" + mtbNumerSeryjny.Text + "|" + add_id);
                        formDodajWodomierz okno = new formDodajWodomierz(this);
                        okno.ShowDialog();
                        // `ShowDialog` blocks until the dialog closes, so disposing right after it
                        // is in order.
                        okno.Dispose();
                    }
                }
            }
        }
        #endregion

        private void gvLista_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (gvLista.Rows.Count > 0)
            {
                // "3" asks the dialog for edit mode.
                daneDoPrzekazania.Add("3"); //tryb edycji
                formDodajWodomierz okno = new formDodajWodomierz(this);
                okno.ShowDialog();
                okno.Dispose();
                // Runs after the dialog closes, so the edited rows are what gets checked.
                SprawdzPowtarzalnoscRekordow(false);

            }
        }
        #region Programowanie

        private void czasAktualny_Tick(object sender, EventArgs e)
        {
            mtbDataGodzina.Text = DateTime.Now.ToString();
        }

        /// <summary>
        /// Acts as a one-shot timer: it counts one successful programming, hides the confirmation
        /// label, stops itself and clears the status box.
        /// </summary>
        private void timerProgramowanie_Tick(object sender, EventArgs e)
        {
            //sprawdz udane programowanie
            udanychProgramowan++;
            labZaprogramowanoModul.Visible = false;
            timerProgramowanie.Enabled = false;
            rtbStatusProgramowania.Clear();
        }
        #endregion

        private void btTestHistoriaNaString_Click(object sender, EventArgs e)
        {
        }

        private void gvSpozaListy_DoubleClick(object sender, EventArgs e)
        {
            btNieskojarzonyDoListy_Click(sender, e);
        }

        private void btZapiszUstawienia_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Returns how many of the twelve month checkboxes are ticked, from 0 to 12.
        /// </summary>
        private int LiczbaZaznaczonychMiesiecy()
        {
            int zaznaczonych = 0;
            if (chStyczen.Checked)
            {
                zaznaczonych++;
            }
            if (chLuty.Checked)
            {
                zaznaczonych++;
            }
            if (chMarzec.Checked)
            {
                zaznaczonych++;
            }
            if (chKwiecien.Checked)
            {
                zaznaczonych++;
            }
            if (chMaj.Checked)
            {
                zaznaczonych++;
            }
            if (chCzerwiec.Checked)
            {
                zaznaczonych++;
            }
            if (chLipiec.Checked)
            {
                zaznaczonych++;
            }
            if (chSierpien.Checked)
            {
                zaznaczonych++;
            }
            if (chWrzesien.Checked)
            {
                zaznaczonych++;
            }
            if (chPazdziernik.Checked)
            {
                zaznaczonych++;
            }
            if (chListopad.Checked)
            {
                zaznaczonych++;
            }
            if (chGrudzien.Checked)
            {
                zaznaczonych++;
            }
            return zaznaczonych;
        }

        /// <summary>
        /// Returns an empty string, so the handlers below set `labPrognoza` to empty text.
        /// </summary>
        private string liczZywotnosc()
        {
            return "";
        }
        #region zywotnosc
        private void btOblicz_Click(object sender, EventArgs e)
        {
        }

        private void nudInterwal_ValueChanged(object sender, EventArgs e)
        {
            labPrognoza.Text = liczZywotnosc();
        }

        private void cbZakresOd_SelectedValueChanged(object sender, EventArgs e)
        {
            labPrognoza.Text = liczZywotnosc();
        }

        private void cbZakresDo_SelectedValueChanged(object sender, EventArgs e)
        {
            labPrognoza.Text = liczZywotnosc();
        }

        private void chWybraneMiesiace_CheckedChanged(object sender, EventArgs e)
        {
            labPrognoza.Text = liczZywotnosc();
        }
        #endregion

        private void timerZrzutBufora_Tick(object sender, EventArgs e)
        {
            zrzutBufora();
        }

        /// <summary>
        /// Writes a header line with the current time, followed by every entry of
        /// `comm.listaOdczytow` one per line, to `plikBufora`. The file is overwritten each time.
        /// `comm.OdczytZapisBufora` stays true for the whole copy and permission step.
        /// </summary>
        private void zrzutBufora()
        {
            bool done = false;
            comm.OdczytZapisBufora = true;
            while (!done)
            {
                StringBuilder textOut = new StringBuilder("");
                try
                {
                    // The header ends with `Environment.NewLine`, while each reading is followed
                    // by "\n" only.
                    textOut.Append("WelnoTix VELVIMEX-Software RAW " + DateTime.Now.ToString() + Environment.NewLine.ToString());
                    for (int i = 0; i < comm.listaOdczytow.Count; i++)
                        textOut.Append(comm.listaOdczytow[i].ToString() + "\n");
                    // `done` is set before the file is opened. An exception while building the
                    // text loops again, but one while writing ends the loop after the message is
                    // logged.
                    done = true;
                    TextWriter tw = new StreamWriter(plikBufora);
                    tw.Write(textOut);
                    tw.Close();
                }
                catch (Exception ex)
                {
                    // A failed copy is tried again; a file that cannot be written is reported in
                    // the log box.
                    if (done) rtbDisplay.AppendText(ex.Message + "\n");
                }
            }
            try
            {
                // Widens the file's access rights; any failure here is ignored.
                GrantAccess(plikBufora);

            }
            catch (Exception)
            {
            } //wywoluje akceptacje do zapisu buffora
            comm.OdczytZapisBufora = false;
        }
        /// <summary>
        /// Loads the ACL of `fullPath` through a `DirectoryInfo`, adds an Allow rule giving the
        /// world SID full control with object and container inheritance, and writes the ACL back.
        /// It returns true on success; failures surface as exceptions.
        /// </summary>
        private bool GrantAccess(string fullPath)
        {
            DirectoryInfo dInfo = new DirectoryInfo(fullPath);
            System.Security.AccessControl.DirectorySecurity dSecurity = dInfo.GetAccessControl();
            dSecurity.AddAccessRule(new System.Security.AccessControl.FileSystemAccessRule(new System.Security.Principal.SecurityIdentifier(System.Security.Principal.WellKnownSidType.WorldSid, null), System.Security.AccessControl.FileSystemRights.FullControl, System.Security.AccessControl.InheritanceFlags.ObjectInherit | System.Security.AccessControl.InheritanceFlags.ContainerInherit,
                                                                           System.Security.AccessControl.PropagationFlags.NoPropagateInherit, System.Security.AccessControl.AccessControlType.Allow));
            dInfo.SetAccessControl(dSecurity);
            return true;
        }
        /// <summary>
        /// Both flags are set before `Close()`, so they are already in effect while the form
        /// closes.
        /// </summary>
        private void btWyjscieAwaryjne_Click(object sender, EventArgs e)
        {

            nieUsuwajBufora = true;
            chronBufor = true;
            Close();
        }

        private void gvOdczyty_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
        }

        private void button2_Click(object sender, EventArgs e)
        {
            comm.listaOdczytow.Clear();
        }

        /// <summary>
        /// Acts as an open/close toggle: if the close-port button is enabled the port counts as
        /// open and is closed, otherwise it is opened.
        /// </summary>
        private void button3_Click_2(object sender, EventArgs e)
        {
            if (btClosePort.Enabled)
                cmdClose_Click(sender, e);
            else
                cmdOpen_Click(sender, e);
        }

        /// <summary>
        /// Sorts `odczytyTab` by street, then house number ascending. The data is detached from the
        /// grid first and reattached afterwards.
        /// </summary>
        private void sortujOdczytyPoNrDomu()
        {
            if (gvOdczyty.Rows.Count > 0)
            {
                OdlaczDane();

                DataView odczytyTabView = odczytyTab.DefaultView;
                odczytyTabView.Sort = odczytyTab.Columns[_colOdczytyUlica].ColumnName + ", " + odczytyTab.Columns[_colOdczytyNr].ColumnName + " ASC";
                // `ToTable` builds a new table in the sorted order, and `odczytyTab` is replaced
                // by it. `PodlaczDane` must follow for the grid to show the new table.
                odczytyTab = odczytyTabView.ToTable();

                PodlaczDane();
            }
        }

        /// <summary>
        /// Sorts the readings table by the given column, with house number as the tie-breaker.
        /// </summary>
        private void sortujOdczytyPoNrDomu(int KolumnaZrodlowa)
        {
            if (gvOdczyty.Rows.Count > 0)
            {
                OdlaczDane();
                DataView odczytyTabView = odczytyTab.DefaultView;
                if (KolumnaZrodlowa != _colOdczytyNr)
                    odczytyTabView.Sort = odczytyTab.Columns[KolumnaZrodlowa].ColumnName + ", " + odczytyTab.Columns[_colOdczytyNr].ColumnName + " ASC";
                else
                {
                    // Sorting by the number column itself gives "street ASC, number DESC". The
                    // DESC order is built first and then prefixed with the street.
                    odczytyTabView.Sort = odczytyTab.Columns[_colOdczytyNr].ColumnName + " DESC";
                    odczytyTabView.Sort = odczytyTab.Columns[_colOdczytyUlica].ColumnName + " ASC, " + odczytyTabView.Sort;
                }

                odczytyTab = odczytyTabView.ToTable();
                PodlaczDane();
            }
        }

        /// <summary>
        /// Sorts `gvLista` by a text key written into a temporary hidden column, which is removed
        /// after the sort.
        /// </summary>
        private void sortujListePoNrDomu(int KolumnaZrodlowa)
        {
            if (gvLista.Rows.Count > 0)
            {
                // The new column's index equals the column count before it is added.
                int kolPom = gvLista.Columns.Count;
                DataGridViewColumn kolumna = new DataGridViewColumn();
                DataGridViewCell szablon = new DataGridViewTextBoxCell();
                kolumna.CellTemplate = szablon;
                kolumna.HeaderText = "template";
                kolumna.Name = "template";
                kolumna.Visible = false;
                kolumna.Width = kolumna.MinimumWidth;
                gvLista.Columns.Add(kolumna);

                for (int r = 0; r < gvLista.Rows.Count; r++)
                {
                    string tmpStr = "";
                    if (gvLista[KolumnaZrodlowa, r].Value != null)
                        tmpStr = gvLista[KolumnaZrodlowa, r].Value.ToString();
                    // An empty source value gives the key street + "000000" when sorting by
                    // number, and "000000" otherwise. A null street contributes nothing to the
                    // concatenation.
                    if (tmpStr.Length == 0)
                        if (KolumnaZrodlowa == colZarzadzanieNr)
                            gvLista[kolPom, r].Value = gvLista[colZarzadzanieUlica, r].Value + "000000";
                        else
                            gvLista[kolPom, r].Value = "000000";
                    else
                    {
                        int dl = tmpStr.Length;

                        // Left-pads with zeros to six characters so string order matches numeric
                        // order. For example, street "A" with number "5" gives "A000005", which
                        // sorts before "A000012". Values of six or more characters are left
                        // unchanged.
                        for (int t = 0; t < (6 - dl); t++)
                        {
                            tmpStr = "0" + tmpStr;
                        }

                        // The street is prefixed unless it is null or the source column is the ID
                        // column, so rows group by street first.
                        if (gvLista[colZarzadzanieUlica, r].Value != null && KolumnaZrodlowa != colZarzadzanieID)
                            gvLista[kolPom, r].Value = gvLista[colZarzadzanieUlica, r].Value + tmpStr;
                        else
                            gvLista[kolPom, r].Value = tmpStr;
                    }
                }
                gvLista.Sort(gvLista.Columns[kolPom], ListSortDirection.Ascending);
                gvLista.Columns.RemoveAt(kolPom);
            }
        }




        /// <summary>
        /// Sorts `gvPodglad` the same way, with column 4 as the number and column 3 as the street.
        /// An empty number gives street + "000000", or just "000000" when the street is null.
        /// </summary>
        private void sortujPodgladPoNrDomu()
        {
            if (gvPodglad.Rows.Count > 0)
            {
                int kolPom = gvPodglad.Columns.Count;
                DataGridViewColumn kolumna = new DataGridViewColumn();
                DataGridViewCell szablon = new DataGridViewTextBoxCell();
                kolumna.CellTemplate = szablon;
                kolumna.HeaderText = "template";
                kolumna.Name = "template";
                kolumna.Visible = false;
                kolumna.Width = kolumna.MinimumWidth;
                gvPodglad.Columns.Add(kolumna);

                for (int r = 0; r < gvPodglad.Rows.Count; r++)
                {
                    string tmpStr = "";
                    if (gvPodglad[4, r].Value != null)
                        tmpStr = gvPodglad[4, r].Value.ToString();
                    if (tmpStr.Length == 0)
                        gvPodglad[kolPom, r].Value = gvPodglad[3, r].Value + "000000";
                    else
                    {
                        int dl = tmpStr.Length;

                        for (int t = 0; t < (6 - dl); t++)
                        {
                            tmpStr = "0" + tmpStr;
                        }

                        if (gvPodglad[3, r].Value != null)
                            gvPodglad[kolPom, r].Value = gvPodglad[3, r].Value + tmpStr;
                        else
                            gvPodglad[kolPom, r].Value = tmpStr;
                    }

                }
                gvPodglad.Sort(gvPodglad.Columns[kolPom], ListSortDirection.Ascending);
                gvPodglad.Columns.RemoveAt(kolPom);
            }
        }

        /// <summary>
        /// Stores the activation key as "ActivationKey" under `kluczRejestru`: in LocalMachine when
        /// `WindowsUserAdminRights` is set, otherwise in CurrentUser. `OpenSubKey` returns null for
        /// a missing key, so the key must already exist.
        /// </summary>
        public void zapiszWRejestrzeKluczAktywacji(string wartosc)
        {
            Microsoft.Win32.RegistryKey klucz;
            if (WindowsUserAdminRights)
            {
                klucz = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(kluczRejestru, true);
                klucz.SetValue("ActivationKey", wartosc);
                klucz.Close();
            }
            else
            {
                klucz = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(kluczRejestru, true);
                klucz.SetValue("ActivationKey", wartosc);
                klucz.Close();
            }
        }

        /// <summary>
        /// Saves the options page into the CurrentUser key `kluczRejestru`, which must already
        /// exist. Checkboxes are stored as the strings "1" or "0".
        /// </summary>
        private void ZapiszRejestr()
        {
            Microsoft.Win32.RegistryKey klucz = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(kluczRejestru, true);
            // Each checked language button writes its code; with radio buttons only one value ends
            // up stored.
            if (rbPolski.Checked)
                klucz.SetValue("language", "pl");
            if (rbAngielski.Checked)
                klucz.SetValue("language", "en");
            if (rbWloski.Checked)
                klucz.SetValue("language", "it");
            if (rbFrancuski.Checked)
                klucz.SetValue("language", "fr");
            if (rbHiszpanski.Checked)
                klucz.SetValue("language", "es");
            if (rbCzeski.Checked)
                klucz.SetValue("language", "cz");
            if (rbRuski.Checked)
                klucz.SetValue("language", "ru");
            if (rbFinski.Checked)
                klucz.SetValue("language", "fi");


            if (chIgnorujPlombe.Checked)
                klucz.SetValue("ignoreopen", "1");
            else
                klucz.SetValue("ignoreopen", "0");
            if (chIgnorujQmax.Checked)
                klucz.SetValue("ignoreqmax", "1");
            else
                klucz.SetValue("ignoreqmax", "0");
            if (chProtectBuffer.Checked)
                klucz.SetValue("ProtectBuffer", "1");
            else
                klucz.SetValue("ProtectBuffer", "0");
            if (chIgnorujWsteczny.Checked)
                klucz.SetValue("ignorebackward", "1");
            else
                klucz.SetValue("ignorebackward", "0");

            klucz.SetValue("LogFolder", tbFolderLogow.Text);

            if (chLogowanieBufora.Checked)
                klucz.SetValue("Logging", "1");
            else
                klucz.SetValue("Logging", "0");

            // "HistoryShift" is written as "0" on every save.
            klucz.SetValue("HistoryShift", "0");

            if (rbWin.Checked)
                klucz.SetValue("LastCPExportSelected", "1250");
            if (rbDOS.Checked)
                klucz.SetValue("LastCPExportSelected", "852");
            if (rbUnicode.Checked)
                klucz.SetValue("LastCPExportSelected", "unicode");

            klucz.SetValue("recordsSavingSeparator", tbSeparator.Text);
            klucz.SetValue("importSeparator", tbImportSeparator.Text);

            // Concatenates the first two characters of each selected export item, then adds "1" or
            // "0" for hiding unticked items. For example, items "03…" and "07…" with hiding off
            // give "03070".
            string exChars = "";
            for (int i = 0; i < lbExportSelected.Items.Count; i++)
            {
                exChars += lbExportSelected.Items[i].ToString().Substring(0, 2);
            }
            if (!chNiezaznaczoneUkrywaj.Checked)
                exChars += "0";
            else
                exChars += "1";

            if (chWelnotixMode.Checked)
                klucz.SetValue("BMode", "1");
            else
                klucz.SetValue("BMode", "0");
            if (chAutozapisOdczytow.Checked)
                klucz.SetValue("CSVautosave", "1");
            else
                klucz.SetValue("CSVautosave", "0");


            if (chNadpisujPo4Godzinach.Checked)
                klucz.SetValue("ProtectReadings4Hours", "1");
            else
                klucz.SetValue("ProtectReadings4Hours", "0");

            klucz.SetValue("ExportColumns090", exChars);
            klucz.SetValue("BufferSize", nudWielkoscBufora.Value.ToString());
            if (chNieUzywajBufora.Checked)
                klucz.SetValue("BufferDisabled", "1");
            else
                klucz.SetValue("BufferDisabled", "0");

            klucz.SetValue("individualAESKeys", chIndywidualneKluczeAES.Checked ? "1" : "0");
            klucz.SetValue("globalAESkey", tbKeyAES.Text);
            klucz.SetValue("AESKeysFile", tbPlikKluczyAES.Text);
            klucz.Close();
        }

        /// <summary>
        /// Colours the radio-number and alarm cells of each data row by alarm state. Selection
        /// colours are set to match, so a selected row still shows its status.
        /// </summary>
        private void gvOdczyty_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                if (e.ColumnIndex == _colOdczytyRadioNR || e.ColumnIndex == _colOdczytyAlarmy)
                {
                    // A row without a current temperature gets neutral white/black colours.
                    if (gvOdczyty.Rows[e.RowIndex].Cells[_colOdczytyCurrentTemp].Value != null)
                    {
                        // Alarm value "0" means no alarm and gives green.
                        if (gvOdczyty.Rows[e.RowIndex].Cells[_colOdczytyAlarmy].Value.ToString() == "0")
                        {
                            gvOdczyty[e.ColumnIndex, e.RowIndex].Style.BackColor = Color.Green;
                            gvOdczyty[e.ColumnIndex, e.RowIndex].Style.ForeColor = Color.White;
                            gvOdczyty[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = Color.Green;
                            gvOdczyty[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = Color.White;
                        }
                        else
                        {
                            // With alarms present, the first matching flag decides the colour, in
                            // this order: open (yellow), sensor (black), temperature (crimson),
                            // humidity (blue), battery (olive). If none of the flags is "1", the
                            // cell keeps the colours it had before.
                            if (gvOdczyty.Rows[e.RowIndex].Cells[_colOdczytyAlarmOpen].Value.ToString() == "1")
                            {
                                gvOdczyty[e.ColumnIndex, e.RowIndex].Style.BackColor = Color.Yellow;
                                gvOdczyty[e.ColumnIndex, e.RowIndex].Style.ForeColor = Color.Black;
                                gvOdczyty[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = Color.Yellow;
                                gvOdczyty[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = Color.Black;
                            }
                            else if (gvOdczyty.Rows[e.RowIndex].Cells[_colOdczytyAlarmSensor].Value.ToString() == "1")//blad czujnika 
                            {
                                gvOdczyty[e.ColumnIndex, e.RowIndex].Style.BackColor = Color.Black;
                                gvOdczyty[e.ColumnIndex, e.RowIndex].Style.ForeColor = Color.White;
                                gvOdczyty[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = Color.Black;
                                gvOdczyty[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = Color.White;
                            }
                            else if (gvOdczyty.Rows[e.RowIndex].Cells[_colOdczytyAlarmTemperatureExceeds].Value.ToString() == "1") //przekroczenie temperatury
                            {
                                gvOdczyty[e.ColumnIndex, e.RowIndex].Style.BackColor = Color.Crimson;
                                gvOdczyty[e.ColumnIndex, e.RowIndex].Style.ForeColor = Color.White;
                                gvOdczyty[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = Color.Crimson;
                                gvOdczyty[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = Color.White;
                            }
                            else if (gvOdczyty.Rows[e.RowIndex].Cells[_colOdczytyAlarmHumidityExceeds].Value.ToString() == "1") //przekroczenie wilgotnosci
                            {
                                gvOdczyty[e.ColumnIndex, e.RowIndex].Style.BackColor = Color.Blue;
                                gvOdczyty[e.ColumnIndex, e.RowIndex].Style.ForeColor = Color.White;
                                gvOdczyty[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = Color.Blue;
                                gvOdczyty[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = Color.White;
                            }
                            else if (gvOdczyty.Rows[e.RowIndex].Cells[_colOdczytyAlarmBattery].Value.ToString() == "1")
                            {
                                gvOdczyty[e.ColumnIndex, e.RowIndex].Style.BackColor = Color.Olive;
                                gvOdczyty[e.ColumnIndex, e.RowIndex].Style.ForeColor = Color.White;
                                gvOdczyty[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = Color.Olive;
                                gvOdczyty[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = Color.White;
                            }
                        }
                    }
                    else
                    {
                        gvOdczyty[e.ColumnIndex, e.RowIndex].Style.BackColor = Color.White;
                        gvOdczyty[e.ColumnIndex, e.RowIndex].Style.ForeColor = Color.Black;
                        gvOdczyty[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = Color.LightGray;
                        gvOdczyty[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = Color.Black;
                    }
                }
            }
        }
    }
}
