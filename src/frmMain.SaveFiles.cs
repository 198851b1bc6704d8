/*
 * Handles the main form's file work: it rebuilds the readings table odczytyTab from the meter list
 * grid gvLista, exports readings, saves the meter list, the out-of-list grid and the receive
 * buffer, deletes meters, and decides what happens when the form closes. The list file written by
 * btZapisz_Click and btUsunWodomierz_Click has the list name on the first line, column headers
 * joined by three spaces on the second, one semicolon-separated line per meter, then the deleted
 * records held in skasowaneRekordy. Deleted lines carry a leading '#' and are split back out on
 * reload. The list writers clear bylaZmiana, which frmMain_FormClosing reads to decide whether to
 * prompt.
 */
namespace PCComm
{
    using System;
    using System.Collections;
    using System.Data;
    using System.IO;
    using System.IO.Ports;
    using System.Management;
    using System.Media;
    using System.Text;
    using System.Windows.Forms;

    public partial class frmMain : Form
    {
        /// <summary>
        /// Rebuilds odczytyTab from gvLista, one table row per list row holding the seven list
        /// columns from colZarzadzanieID to colZarzadzanieMiasto; whatever the table held before,
        /// readings included, is dropped. The user's assignment pause setting is saved first and
        /// put back at the end, whatever it was.
        /// </summary>
        private void btWczytaj_Click(object sender, EventArgs e)
        {
            bool poprzedniaPauza = this.chPauzaPrzypisan.Checked;
            // Assignments are paused while the table is emptied and refilled.
            this.chPauzaPrzypisan.Checked = true;
            // OdlaczDane and PodlaczDane bracket the rebuild, so the table is changed only between
            // them.
            this.OdlaczDane();
            // This also empties the out-of-list grid on every reload.
            this.btCzyscSpozaListy_Click(sender, e);
            // The grid's current cell is cleared before the rows behind it are removed.
            this.gvOdczyty.CurrentCell = null;
            this.odczytyTab.Rows.Clear();
            this.chFiltrujUlice.Checked = false;
            for (int i = 0; i < this.gvLista.Rows.Count; i++)
            {
                // DataRowCollection.Add places values by position, so this order has to match the
                // first seven columns of odczytyTab.
                this.odczytyTab.Rows.Add(new object[] { this.gvLista[this.colZarzadzanieID, i].Value, this.gvLista[this.colZarzadzanieRadioNR, i].Value, this.gvLista[this.colZarzadzanieUlica, i].Value, this.gvLista[this.colZarzadzanieNr, i].Value, this.gvLista[this.colZarzadzanieNazwisko, i].Value, this.gvLista[this.colZarzadzanieImie, i].Value, this.gvLista[this.colZarzadzanieMiasto, i].Value });
            }
            this.PodlaczDane();
            this.chPauzaPrzypisan.Checked = poprzedniaPauza;
            // Called last, after the table has been filled and reattached.
            this.budujSpisUlic();
        }

        /// <summary>
        /// Mirrors the checkbox into comm.wrzucajWszystko each time it changes.
        /// </summary>
        private void chWrzucajWszystkie_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chWrzucajWszystkie.Checked)
            {
                this.comm.wrzucajWszystko = true;
            }
            else
            {
                this.comm.wrzucajWszystko = false;
            }
        }

        private void cboPort_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The port controls are reset only when comm.ClosePort reports success; otherwise buttons,
        /// antenna icon and timer stay as they were.
        /// </summary>
        private void cmdClose_Click(object sender, EventArgs e)
        {
            if (this.comm.ClosePort())
            {
                this.btOpenPort.Enabled = true;
                this.btClosePort.Enabled = false;
                this.btPortRefresh.Enabled = true;
                this.picAntena.Visible = false;
                this.timerSprawdzaniePortu.Enabled = false;
                this.rtbDisplay.AppendText("Port closed at " + DateTime.Now + "\n");
                this.rtbDisplay.ScrollToCaret();
            }
        }

        /// <summary>
        /// Empties the shared reading buffer comm.listaOdczytow; if Clear throws, the failure text
        /// goes to the counter label instead of propagating.
        /// </summary>
        private void btCzyscListeOdczytow_Click(object sender, EventArgs e)
        {
            try
            {
                this.comm.listaOdczytow.Clear();
            }
            catch
            {
                this.labLicznikOdczytow.Text = "nie udało się wyczyścić";
            }
        }

        /// <summary>
        /// Fits wyraz to exactly szerokoscDocelowa characters: longer text is cut from the right,
        /// shorter text is padded with spaces on the right when lewaStrona is true and on the left
        /// otherwise. For width 5, "abcdefg" gives "abcde", and "abc" gives "abc  " with lewaStrona
        /// true or "  abc" with false.
        /// </summary>
        private string rownajString(string wyraz, bool lewaStrona, byte szerokoscDocelowa)
        {
            int length = wyraz.Length;
            if (length > szerokoscDocelowa)
            {
                return wyraz.Substring(0, szerokoscDocelowa);
            }
            if (length < szerokoscDocelowa)
            {
                if (!lewaStrona)
                {
                    return wyraz.PadLeft(szerokoscDocelowa, ' ');
                }
                return wyraz.PadRight(szerokoscDocelowa, ' ');
            }
            return wyraz;
        }

        /// <summary>
        /// Writes the readings table as delimited text to sciezkaPliku. Columns come from
        /// lbExportSelected, whose items begin with a two-digit column index into odczytyTab; the
        /// header row quotes each column name with its unit, and each data row writes the same
        /// columns with the unit text stripped. With chZaznaczone checked, only rows marked in
        /// colZaznaczony are written. The encoding follows comm.wybranyJezyk and the DOS/Windows
        /// radio buttons, and the path is then kept in PlikOdczytow.
        /// </summary>
        private void ZapiszWlasnyFormatOdczytow(string sciezkaPliku)
        {
            string separator = this.tbSeparator.Text;
            ArrayList zaznaczone = new ArrayList();
            // Collects the indices of marked rows; each row has to hold a bool in colZaznaczony,
            // because the value is unboxed directly.
            for (int m = 0; m < this.odczytyTab.Rows.Count; m++)
            {
                if ((bool)this.odczytyTab.Rows[m][this.colZaznaczony])
                {
                    zaznaczone.Add(m);
                }
            }
            int liczbaZaznaczonych = zaznaczone.Count;
            // Copied into an int array, the form jestWZbiorze takes.
            int[] zaznaczoneWiersze = new int[liczbaZaznaczonych];
            for (int j = 0; j < liczbaZaznaczonych; j++)
            {
                zaznaczoneWiersze[j] = (int)zaznaczone[j];
            }
            StringBuilder builder = new StringBuilder("");
            for (int i = 0; i < this.lbExportSelected.Items.Count; i++)
            {
                string jednostka = "";
                // The first two characters of the item text are parsed as the column index, so an
                // item beginning "24" selects column 24.
                byte index = Convert.ToByte(this.lbExportSelected.Items[i].ToString().Substring(0, 2));
                // Unit suffix by column index: 17–23 and 31–42 get " [°C]", 24–30 and 43–54 get "
                // [%RH]", and any other index gets none.
                switch (index)
                {
                    case 17:
                        jednostka = " [°C]";
                        break;

                    case 18:
                        jednostka = " [°C]";
                        break;

                    case 19:
                        jednostka = " [°C]";
                        break;

                    case 20:
                        jednostka = " [°C]";
                        break;

                    case 21:
                        jednostka = " [°C]";
                        break;

                    case 22:
                        jednostka = " [°C]";
                        break;

                    case 23:
                        jednostka = " [°C]";
                        break;

                    case 31:
                        jednostka = " [°C]";
                        break;

                    case 32:
                        jednostka = " [°C]";
                        break;

                    case 33:
                        jednostka = " [°C]";
                        break;

                    case 34:
                        jednostka = " [°C]";
                        break;

                    case 35:
                        jednostka = " [°C]";
                        break;

                    case 36:
                        jednostka = " [°C]";
                        break;

                    case 37:
                        jednostka = " [°C]";
                        break;

                    case 38:
                        jednostka = " [°C]";
                        break;

                    case 39:
                        jednostka = " [°C]";
                        break;

                    case 40:
                        jednostka = " [°C]";
                        break;

                    case 41:
                        jednostka = " [°C]";
                        break;

                    case 42:
                        jednostka = " [°C]";
                        break;

                    case 24:
                        jednostka = " [%RH]";
                        break;

                    case 25:
                        jednostka = " [%RH]";
                        break;

                    case 26:
                        jednostka = " [%RH]";
                        break;

                    case 27:
                        jednostka = " [%RH]";
                        break;

                    case 28:
                        jednostka = " [%RH]";
                        break;

                    case 29:
                        jednostka = " [%RH]";
                        break;

                    case 30:
                        jednostka = " [%RH]";
                        break;

                    case 43:
                        jednostka = " [%RH]";
                        break;

                    case 44:
                        jednostka = " [%RH]";
                        break;

                    case 45:
                        jednostka = " [%RH]";
                        break;

                    case 46:
                        jednostka = " [%RH]";
                        break;

                    case 47:
                        jednostka = " [%RH]";
                        break;

                    case 48:
                        jednostka = " [%RH]";
                        break;

                    case 49:
                        jednostka = " [%RH]";
                        break;

                    case 50:
                        jednostka = " [%RH]";
                        break;

                    case 51:
                        jednostka = " [%RH]";
                        break;

                    case 52:
                        jednostka = " [%RH]";
                        break;

                    case 53:
                        jednostka = " [%RH]";
                        break;

                    case 54:
                        jednostka = " [%RH]";
                        break;

                    default:
                        jednostka = "";
                        break;
                }
                // Header cell: quoted column name plus unit, followed by the separator; the index
                // is parsed again from the item text.
                builder.Append('"' + this.odczytyTab.Columns[Convert.ToByte(this.lbExportSelected.Items[i].ToString().Substring(0, 2))].ColumnName + jednostka + '"' + separator);
            }
            // Drops the separator after the last header; exactly one character is removed, which
            // matches a one-character separator.
            builder.Remove(builder.Length - 1, 1);
            builder.Append(Environment.NewLine.ToString());
            int indeksWiersza = 0;
            foreach (DataRow row in this.odczytyTab.Rows)
            {
                // indeksWiersza advances only when the filter is active. That is enough because the
                // index is needed only in that case.
                if (this.chZaznaczone.Checked && !this.jestWZbiorze(zaznaczoneWiersze, indeksWiersza++))
                {
                    continue;
                }
                // Cells follow the lbExportSelected order, so values line up under the headers
                // built above.
                for (int k = 0; k < this.lbExportSelected.Items.Count; k++)
                {
                    if (row[Convert.ToByte(this.lbExportSelected.Items[k].ToString().Substring(0, 2))] != null)
                    {
                        // Unit text is removed from values because the unit already sits in the
                        // header, e.g. "21.5°C" is written as "21.5".
                        builder.Append(row[Convert.ToByte(this.lbExportSelected.Items[k].ToString().Substring(0, 2))].ToString().Replace("%RH", "").Replace("°C", ""));
                    }
                    builder.Append(separator);
                }
                // Drops the trailing separator of this row.
                builder.Remove(builder.Length - 1, 1);
                builder.Append(Environment.NewLine.ToString());
            }
            builder.Remove(builder.Length - 1, 1);
            StreamWriter writer = null;
            // Encoding choice: code page 1251 when wybranyJezyk is 6; when it is 0, code page 852
            // for rbDOS, 1250 for rbWin, otherwise UTF-16; any other value also gives UTF-16.
            if (this.comm.wybranyJezyk == 6)
            {
                writer = new StreamWriter(sciezkaPliku, false, Encoding.GetEncoding(1251));
            }
            else if (this.comm.wybranyJezyk == 0)
            {
                if (this.rbDOS.Checked)
                {
                    writer = new StreamWriter(sciezkaPliku, false, Encoding.GetEncoding(852));
                }
                else if (this.rbWin.Checked)
                {
                    writer = new StreamWriter(sciezkaPliku, false, Encoding.GetEncoding(1250));
                }
                else
                {
                    writer = new StreamWriter(sciezkaPliku, false, Encoding.Unicode);
                }
            }
            else
            {
                writer = new StreamWriter(sciezkaPliku, false, Encoding.Unicode);
            }
            writer.Write(builder);
            writer.Close();
            // Recorded only after the file has been written and closed.
            this.PlikOdczytow = sciezkaPliku;
        }

        /// <summary>
        /// Writes a new list file in the list format containing only meters whose read-time cell is
        /// empty, i.e. not yet read; deleted records are not carried over. The file uses
        /// StreamWriter's default encoding, and the save clears bylaZmiana and shows the saved
        /// label that timerZapisKomunikat_Tick hides on its next tick.
        /// </summary>
        private void ZapiszNowaListeZNieodczytanych(string sciezkaPliku)
        {
            StringBuilder builder = new StringBuilder("");
            builder.Append(this.edNazwaListy.Text + Environment.NewLine.ToString());
            foreach (DataGridViewColumn column in this.gvLista.Columns)
            {
                builder.Append(column.HeaderText + "   ");
            }
            // Removes the three spaces after the last header.
            builder.Remove(builder.Length - 3, 3);
            builder.Append(Environment.NewLine.ToString());
            foreach (DataRow row in this.odczytyTab.Rows)
            {
                // A meter counts as unread when its read-time value converts to an empty string.
                if (row[this._colOdczytyCzasOdczytu].ToString().Length == 0)
                {
                    builder.Append(row[this._colOdczytyID].ToString() + ";" + row[this._colOdczytyRadioNR].ToString() + ";" + row[this._colOdczytyUlica].ToString() + ";" + row[this._colOdczytyNr].ToString() + ";" + row[this._colOdczytyNazwisko].ToString() + ";" + row[this._colOdczytyImie].ToString() + ";" + row[this._colOdczytyMiasto].ToString());
                    builder.Append(Environment.NewLine.ToString());
                }
            }
            TextWriter writer = new StreamWriter(sciezkaPliku);
            writer.Write(builder);
            writer.Close();
            this.bylaZmiana = false;
            this.labZapisano.Visible = true;
            this.timerZapisKomunikat.Enabled = true;
        }

        /// <summary>
        /// Runs the readings save dialog and dispatches by filter: index 1 writes the delimited
        /// export, index 2 the list of unread meters. While it runs,
        /// blokadaWyjsciaTrwaZapisOdczytow makes frmMain_FormClosing cancel any close, and the
        /// assignment pause is forced on and locked; both are restored at the end, also when the
        /// dialog is cancelled.
        /// </summary>
        private void ZapiszOdczyty()
        {
            // With no export columns chosen, every available column is moved into the selection,
            // so an export with no choice made writes them all.
            if (this.lbExportSelected.Items.Count == 0)
            {
                for (int i = 0; i < this.lbExportAll.Items.Count; i++)
                {
                    this.lbExportSelected.Items.Add(this.lbExportAll.Items[i]);
                }
                this.lbExportAll.Items.Clear();
            }
            this.blokadaWyjsciaTrwaZapisOdczytow = true;
            bool poprzedniaPauza = this.chPauzaPrzypisan.Checked;
            this.chPauzaPrzypisan.Checked = true;
            this.chPauzaPrzypisan.Enabled = false;
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "VELVIMEX-Software csv|*.csv|" + this.ed("langNowaListaZNieodczytanych") + "|*.15t";
            // The default filter index comes from defaultReadingsFormat under kluczRejestru; a
            // missing key or value, or non-numeric text, throws inside the try and leaves format
            // at 1.
            Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(this.kluczRejestru, true);
            int format = 1;
            try
            {
                format = Convert.ToInt16(key.GetValue("defaultReadingsFormat").ToString());
            }
            catch
            {
            }
            if (key != null) key.Close();
            dialog.FilterIndex = format;
            dialog.AddExtension = true;
            dialog.RestoreDirectory = true;
            dialog.Title = this.ed("langGdzieZapisacOdczyty");
            dialog.InitialDirectory = "C:/";
            dialog.DefaultExt = "csv";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // The grid's current row selection is copied into each row's colZaznaczony cell
                // before the export filters on that column.
                if (this.chZaznaczone.Checked)
                {
                    for (int j = 0; j < this.gvOdczyty.RowCount; j++)
                    {
                        if (this.gvOdczyty.Rows[j].Selected)
                        {
                            this.gvOdczyty[this.colZaznaczony, j].Value = true;
                        }
                        else
                        {
                            this.gvOdczyty[this.colZaznaczony, j].Value = false;
                        }
                    }
                }
                if (dialog.FilterIndex == 1)
                {
                    this.ZapiszWlasnyFormatOdczytow(dialog.FileName);
                }
                if (dialog.FilterIndex == 2)
                {
                    this.ZapiszNowaListeZNieodczytanych(dialog.FileName);
                }
                // The chosen index is written back as defaultReadingsFormat for the next dialog,
                // unless it is 7.
                if (dialog.FilterIndex != 7)
                {
                    Microsoft.Win32.RegistryKey key2 = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(this.kluczRejestru, true);
                    key2.SetValue("defaultReadingsFormat", dialog.FilterIndex.ToString());
                    key2.Close();
                }
            }
            dialog.Dispose();
            dialog = null;
            this.chPauzaPrzypisan.Enabled = true;
            this.chPauzaPrzypisan.Checked = poprzedniaPauza;
            this.blokadaWyjsciaTrwaZapisOdczytow = false;
        }

        /// <summary>
        /// Saves only when the readings grid has rows or the unlock box holds "7788".
        /// </summary>
        private void btZapiszWlasnyFormatOdczytow_Click(object sender, EventArgs e)
        {
            if ((this.tbOdblokowanieDev.Text.CompareTo("7788") == 0) || (this.gvOdczyty.Rows.Count > 0))
            {
                this.ZapiszOdczyty();
            }
        }

        private void btCzyscSpozaListy_Click(object sender, EventArgs e)
        {
            this.gvSpozaListy.Rows.Clear();
        }

        /// <summary>
        /// Writes gvSpozaListy to a user-chosen file: a header line of column headers joined by
        /// three spaces, then one line per row with cells joined by ';'. Empty cells still get
        /// their separator, so each line has the same number of fields; nothing happens when the
        /// grid is empty.
        /// </summary>
        private void btZapiszSpozaListy_Click(object sender, EventArgs e)
        {
            if (this.gvSpozaListy.Rows.Count > 0)
            {
                SaveFileDialog dialog = new SaveFileDialog();
                dialog.DefaultExt = "csv";
                dialog.Filter = this.ed("langOutlistedRadings") + " (*.csv)|*.csv|All files (*.*)|*.*";
                dialog.AddExtension = true;
                dialog.RestoreDirectory = true;
                dialog.Title = this.ed("langPlaceToSaveOutlisted");
                dialog.InitialDirectory = "C:/";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    string zawartosc = "";
                    foreach (DataGridViewColumn column in this.gvSpozaListy.Columns)
                    {
                        zawartosc = zawartosc + column.HeaderText + "   ";
                    }
                    // Cuts the three spaces after the last header and ends the header line.
                    zawartosc = zawartosc.Substring(0, zawartosc.Length - 3) + Environment.NewLine.ToString();
                    foreach (DataGridViewRow row in this.gvSpozaListy.Rows)
                    {
                        foreach (DataGridViewCell cell in row.Cells)
                        {
                            if (cell.Value != null)
                            {
                                zawartosc = zawartosc + cell.Value.ToString();
                                if (cell.ColumnIndex < (this.gvSpozaListy.ColumnCount - 1))
                                {
                                    zawartosc = zawartosc + ";";
                                }
                            }
                            else if (cell.ColumnIndex < (this.gvSpozaListy.ColumnCount - 1))
                            {
                                zawartosc = zawartosc + ";";
                            }
                        }
                        zawartosc = zawartosc + Environment.NewLine.ToString();
                    }
                    zawartosc = zawartosc.Substring(0, zawartosc.Length - 1) + Environment.NewLine.ToString();
                    TextWriter writer = new StreamWriter(dialog.FileName);
                    writer.Write(zawartosc);
                    writer.Close();
                }
                dialog.Dispose();
                dialog = null;
            }
        }

        /// <summary>
        /// Writes the reading buffer as text: a "RAW" line, then each entry of comm.listaOdczytow
        /// through ToString, one per line. Any exception while building clears the builder and
        /// restarts the pass, and the loop exits only after a pass completes, so the file always
        /// comes from one full pass.
        /// </summary>
        private void ZapiszBuforRAW(string SciezkaPliku)
        {
            StringBuilder builder = new StringBuilder("");
            bool done = false;
            while (!done)
            {
                try
                {
                    builder.Clear();
                    builder.Append("RAW " + Environment.NewLine.ToString());
                    for (int i = 0; i < this.comm.listaOdczytow.Count; i++)
                    {
                        builder.Append(this.comm.listaOdczytow[i].ToString());
                        builder.Append(Environment.NewLine.ToString());
                    }
                    done = true;
                }
                catch
                {
                }
            }
            TextWriter writer = new StreamWriter(SciezkaPliku);
            writer.Write(builder);
            writer.Close();
        }

        /// <summary>
        /// Uses the same retry scheme as ZapiszBuforRAW, but writes a localized header row and runs
        /// each buffer entry through bufor2csv. comm.OdczytZapisBufora is set before building and
        /// cleared after the file is closed.
        /// </summary>
        private void ZapiszBuforCSV(string SciezkaPliku)
        {
            this.comm.OdczytZapisBufora = true;
            StringBuilder builder = new StringBuilder("");
            bool done = false;
            while (!done)
            {
                try
                {
                    builder.Clear();
                    // Twenty-seven header fields, each an ed lookup, joined by tbSeparator and
                    // ended with a newline.
                    builder.Append(this.ed("langgvListaRadioNR") + this.tbSeparator.Text + this.ed("langgvListaLitry") + this.tbSeparator.Text + this.ed("langgvListaCzasOdczytu") + this.tbSeparator.Text + this.ed("langgvListaQmax") + this.tbSeparator.Text + this.ed("langgvListaWsteczny") + this.tbSeparator.Text + this.ed("langgvListaMagnes") + this.tbSeparator.Text + this.ed("langgvListaOptyka") + this.tbSeparator.Text + this.ed("langgvListaPlomba") + this.tbSeparator.Text + this.ed("langgvListaBateria") + this.tbSeparator.Text + this.ed("langgvListaAlarmy") + this.tbSeparator.Text + this.ed("langgvListaNapiecie") + this.tbSeparator.Text + this.ed("langgvListaFraud") + this.tbSeparator.Text + this.ed("langgvListaLitryWsteczne") + this.tbSeparator.Text + this.ed("langgvListaMiesWsteczne") + this.tbSeparator.Text + this.ed("langgvListaCzasWModule") + this.tbSeparator.Text + this.ed("langgvListaStyczen") + this.tbSeparator.Text + this.ed("langgvListaLuty") + this.tbSeparator.Text + this.ed("langgvListaMarzec") + this.tbSeparator.Text + this.ed("langgvListaKwiecien") + this.tbSeparator.Text + this.ed("langgvListaMaj") + this.tbSeparator.Text + this.ed("langgvListaCzerwiec") + this.tbSeparator.Text + this.ed("langgvListaLipiec") + this.tbSeparator.Text + this.ed("langgvListaSierpien") + this.tbSeparator.Text + this.ed("langgvListaWrzesien") + this.tbSeparator.Text + this.ed("langgvListaPazdziernik") + this.tbSeparator.Text + this.ed("langgvListaListopad") + this.tbSeparator.Text + this.ed("langgvListaGrudzien") + Environment.NewLine.ToString());
                    for (int i = 0; i < this.comm.listaOdczytow.Count; i++)
                    {
                        builder.Append(this.bufor2csv(this.comm.listaOdczytow[i].ToString()));
                        builder.Append(Environment.NewLine.ToString());
                    }
                    done = true;
                }
                catch
                {
                }
            }
            TextWriter writer = new StreamWriter(SciezkaPliku);
            writer.Write(builder);
            writer.Close();
            this.comm.OdczytZapisBufora = false;
        }

        /// <summary>
        /// Asks for a target path and saves the buffer in RAW form; cancelling writes nothing.
        /// </summary>
        private void vtZapiszBufor_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.DefaultExt = "csv";
            dialog.Filter = "Odczyty (*.raw)|*.raw|All files (*.*)|*.*";
            dialog.AddExtension = true;
            dialog.RestoreDirectory = true;
            dialog.Title = "Gdzie zapisać odczyty?";
            dialog.InitialDirectory = "C:/";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                this.ZapiszBuforRAW(dialog.FileName);
            }
            dialog.Dispose();
            dialog = null;
        }

        /// <summary>
        /// Acts on exact texts typed into tbOdblokowanieDev. nieBlokujProgramowania is reset on
        /// every change and set back to true here only for "czas22". Because each keystroke fires
        /// this handler, typing "7788moc" passes through "7788" and "czas22" passes through "czas",
        /// so the shorter text's action also runs and the version label gains two dots.
        /// </summary>
        private void tbOdblokowanieDev_TextChanged(object sender, EventArgs e)
        {
            this.nieBlokujProgramowania = false;
            if (this.tbOdblokowanieDev.Text.CompareTo("7788") == 0)
            {
                this.panZakryj.Visible = false;
                this.btLoad.Visible = true;
            }
            if (this.tbOdblokowanieDev.Text.CompareTo("7788moc") == 0)
            {
                this.panelMoc.Visible = true;
            }
            if (this.tbOdblokowanieDev.Text.CompareTo("czas") == 0)
            {
                this.nudInterwal.Minimum = new decimal(1);
                this.labWersjaProgramu.Text += ".";
            }
            if (this.tbOdblokowanieDev.Text.CompareTo("czas22") == 0)
            {
                this.nudInterwal.Minimum = new decimal(1);
                this.labWersjaProgramu.Text += ".";
                this.nieBlokujProgramowania = true;
            }
            // Closes the port as cmdClose_Click does, lets pending UI messages run, clears the
            // abort flag and then imports buffers through
            // comm.WczytajBufory_z_txt_lapaczaPakietow.
            if (this.tbOdblokowanieDev.Text.CompareTo("wczytajbufory") == 0)
            {
                if (this.comm.ClosePort())
                {
                    this.btOpenPort.Enabled = true;
                    this.btClosePort.Enabled = false;
                    this.btPortRefresh.Enabled = true;
                    this.picAntena.Visible = false;
                    this.timerSprawdzaniePortu.Enabled = false;
                    this.rtbDisplay.AppendText("Port closed at " + DateTime.Now + "\n");
                    this.rtbDisplay.ScrollToCaret();
                }
                Application.DoEvents();
                this.comm.przerwijImportBuforow = false;
                this.comm.WczytajBufory_z_txt_lapaczaPakietow(false);
            }
        }

        /// <summary>
        /// Reports whether rekord occurs in lista by scanning the whole array; an empty array gives
        /// false. With rows 0 and 2 marked, lista is {0, 2}, so 0 and 2 give true and 1 gives
        /// false.
        /// </summary>
        private bool jestWZbiorze(int[] lista, int rekord)
        {
            bool wynik = false;
            for (int i = 0; i < lista.Length; i++)
            {
                if (lista[i] == rekord)
                {
                    wynik = true;
                }
            }
            return wynik;
        }

        /// <summary>
        /// Deletes meters from the list. In chBmetersMode the current row is removed after
        /// confirmation and no file is written. Otherwise a saved list file is required: selected
        /// rows are written to it with a '#' before their first cell, the grid is reloaded from the
        /// file, and '#' lines land in skasowaneRekordy instead of the grid. chNiePytaj skips the
        /// confirmation.
        /// </summary>
        private void btUsunWodomierz_Click(object sender, EventArgs e)
        {
            if (this.gvLista.Rows.Count > 0)
            {
                if (this.chBmetersMode.Checked)
                {
                    if (MessageBox.Show(this.ed("langCzyNapewnoUsunac"), this.ed("langUwaga"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        this.gvLista.Rows.Remove(this.gvLista.CurrentRow);
                    }
                }
                else if (this.plikAktualnejListy.Length > 0)
                {
                    if (this.chNiePytaj.Checked || (MessageBox.Show(this.ed("langCzyNapewnoUsunac"), this.ed("langUwaga"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes))
                    {
                        int count = this.gvLista.SelectedRows.Count;
                        int[] usuwaneWiersze = new int[count];
                        // Starts above any real row index so the first selected index replaces it;
                        // the lowest deleted index is where the cursor goes after the reload.
                        int najnizszyIndeks = 999999999;
                        for (int i = 0; i < count; i++)
                        {
                            usuwaneWiersze[i] = this.gvLista.SelectedRows[i].Index;
                            if (this.gvLista.SelectedRows[i].Index < najnizszyIndeks)
                            {
                                najnizszyIndeks = this.gvLista.SelectedRows[i].Index;
                            }
                        }
                        StringBuilder builder2 = new StringBuilder("");
                        builder2.Append(this.edNazwaListy.Text + Environment.NewLine.ToString());
                        foreach (DataGridViewColumn column in this.gvLista.Columns)
                        {
                            builder2.Append(column.HeaderText + "   ");
                        }
                        builder2.Remove(builder2.Length - 3, 3);
                        builder2.Append(Environment.NewLine.ToString());
                        foreach (DataGridViewRow row in this.gvLista.Rows)
                        {
                            foreach (DataGridViewCell cell in row.Cells)
                            {
                                // The '#' goes before column 0 only, so a marked line starts with
                                // '#', which the reload test on pola[0] looks for.
                                if (this.jestWZbiorze(usuwaneWiersze, cell.RowIndex) && (cell.ColumnIndex == 0))
                                {
                                    builder2.Append("#");
                                }
                                if (cell.Value != null)
                                {
                                    builder2.Append(cell.Value.ToString());
                                    if (cell.ColumnIndex < (this.gvLista.ColumnCount - 1))
                                    {
                                        builder2.Append(";");
                                    }
                                }
                                else if (cell.ColumnIndex < (this.gvLista.ColumnCount - 1))
                                {
                                    builder2.Append(";");
                                }
                            }
                            builder2.Append(Environment.NewLine.ToString());
                        }
                        // Earlier deleted records are appended after the rows, so they stay in the
                        // file.
                        builder2.Append(this.skasowaneRekordy + Environment.NewLine.ToString());
                        TextWriter writer = new StreamWriter(this.plikAktualnejListy);
                        writer.Write(builder2);
                        writer.Close();
                        this.bylaZmiana = false;
                        this.skasowaneRekordy = "";
                        this.gvLista.Rows.Clear();
                        string path = this.plikAktualnejListy;
                        try
                        {
                            using (StreamReader reader = new StreamReader(path))
                            {
                                // Skips the list name and header lines.
                                reader.ReadLine();
                                reader.ReadLine();
                                string linia = null;
                                char[] separator = ";".ToCharArray();
                                while ((linia = reader.ReadLine()) != null)
                                {
                                    if (linia != "")
                                    {
                                        string[] pola = linia.Split(separator);
                                        // Lines whose first field starts with '#' are kept as text
                                        // in skasowaneRekordy, newly and earlier deleted alike;
                                        // other lines need at least seven fields, else the
                                        // indexing throws, the catch reports it and the rows read
                                        // so far remain.
                                        if ((pola[0].Length > 0) && (pola[0].Substring(0, 1) == "#"))
                                        {
                                            this.skasowaneRekordy = this.skasowaneRekordy + linia + Environment.NewLine.ToString();
                                        }
                                        else
                                        {
                                            this.gvLista.Rows.Add(new object[] { pola[0], pola[1], pola[2], pola[3], pola[4], pola[5], pola[6] });
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception exception)
                        {
                            MessageBox.Show(this.ed("langOperacjaNieudana"), exception.ToString());
                        }
                        // Puts the cursor back near the deleted rows, in column 1. With five rows,
                        // deleting indices 3 and 4 leaves three; najnizszyIndeks 3 exceeds the
                        // last index 2 and drops to 2.
                        if (this.gvLista.Rows.Count != 0)
                        {
                            if (najnizszyIndeks > (this.gvLista.Rows.Count - 1))
                            {
                                najnizszyIndeks--;
                            }
                            this.gvLista.CurrentCell = this.gvLista[1, najnizszyIndeks];
                        }
                        this.SprawdzPowtarzalnoscRekordow(false);
                    }
                }
                else
                {
                    MessageBox.Show(this.ed("langNieWolnoUsuwacBezZapisu"), this.ed("langUwaga"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        private void label7_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Saves gvLista to plikAktualnejListy in the list format, adding " SortOFF" to the header
        /// line when blokadaSortowania is set and the deleted records after the rows. With no file
        /// path yet it shows a notice and hands over to btZapiszListe_Click. btNowaLista_Click_1
        /// and frmMain_FormClosing also call it.
        /// </summary>
        public void btZapisz_Click(object sender, EventArgs e)
        {
            if (this.plikAktualnejListy.Length == 0)
            {
                MessageBox.Show(this.ed("langListaNieBylaJeszczeZapisana"), this.ed("langUwaga"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.btZapiszListe_Click(sender, e);
            }
            else
            {
                StringBuilder builder = new StringBuilder("");
                builder.Append(this.edNazwaListy.Text + Environment.NewLine.ToString());
                foreach (DataGridViewColumn column in this.gvLista.Columns)
                {
                    builder.Append(column.HeaderText + "   ");
                }
                builder.Remove(builder.Length - 3, 3);
                if (this.blokadaSortowania)
                {
                    builder.Append(" SortOFF");
                }
                builder.Append(Environment.NewLine.ToString());
                foreach (DataGridViewRow row in this.gvLista.Rows)
                {
                    foreach (DataGridViewCell cell in row.Cells)
                    {
                        if (cell.Value != null)
                        {
                            builder.Append(cell.Value.ToString());
                            if (cell.ColumnIndex < (this.gvLista.ColumnCount - 1))
                            {
                                builder.Append(";");
                            }
                        }
                        else if (cell.ColumnIndex < (this.gvLista.ColumnCount - 1))
                        {
                            builder.Append(";");
                        }
                    }
                    builder.Append(Environment.NewLine.ToString());
                }
                builder.Append(this.skasowaneRekordy + Environment.NewLine.ToString());
                TextWriter writer = new StreamWriter(this.plikAktualnejListy);
                writer.Write(builder);
                writer.Close();
                this.bylaZmiana = false;
                this.labZapisano.Visible = true;
                this.timerZapisKomunikat.Enabled = true;
            }
        }

        /// <summary>
        /// Hides the saved label after one tick and stops the timer, so the notice shows once per
        /// save.
        /// </summary>
        private void timerZapisKomunikat_Tick(object sender, EventArgs e)
        {
            this.labZapisano.Visible = false;
            this.timerZapisKomunikat.Enabled = false;
        }

        /// <summary>
        /// Opens formOdzyskajDane modally with this form only when deleted records exist, then
        /// calls SprawdzPowtarzalnoscRekordow with true.
        /// </summary>
        private void btOdzyskSkasowanych_Click(object sender, EventArgs e)
        {
            if (this.skasowaneRekordy.Length > 0)
            {
                formOdzyskajDane sdane = new formOdzyskajDane(this);
                sdane.ShowDialog();
                sdane.Dispose();
                this.SprawdzPowtarzalnoscRekordow(true);
            }
            else
            {
                MessageBox.Show(this.ed("langNieMaUsunietych"), this.ed("langUwaga"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Starts an empty list. In chBmetersMode it clears after confirmation without saving; with
        /// a saved file it first saves through btZapisz_Click; an unsaved non-empty list is refused
        /// with a message, and an unsaved empty list is left as is. Clearing resets the grid, both
        /// file paths, the file box, the list name and the deleted records.
        /// </summary>
        private void btNowaLista_Click_1(object sender, EventArgs e)
        {
            if (this.chBmetersMode.Checked)
            {
                if (MessageBox.Show(this.ed("langNowaLista"), this.ed("langUwaga"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.gvLista.Rows.Clear();
                    this.plikAktualnejListy = "";
                    this.PlikOdczytow = "";
                    this.tbPlik.Text = "";
                    this.edNazwaListy.Text = "";
                    this.skasowaneRekordy = "";
                }
            }
            else if (this.plikAktualnejListy.Length > 0)
            {
                if (MessageBox.Show(this.ed("langNowaLista"), this.ed("langUwaga"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.btZapisz_Click(sender, e);
                    this.gvLista.Rows.Clear();
                    this.plikAktualnejListy = "";
                    this.PlikOdczytow = "";
                    this.tbPlik.Text = "";
                    this.edNazwaListy.Text = "";
                    this.skasowaneRekordy = "";
                }
            }
            else if (this.gvLista.Rows.Count > 0)
            {
                MessageBox.Show(this.ed("langNalezyZapisacObecna"), this.ed("langUwaga"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Cancels any close while ZapiszOdczyty runs. Otherwise it writes the buffer log, asks
        /// about unsaved list changes, deletes the buffer file when the close goes ahead and
        /// neither chronBufor nor nieUsuwajBufora is set, and at the end closes the port, stops the
        /// dump timer and, with chronBufor, dumps the buffer.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.blokadaWyjsciaTrwaZapisOdczytow)
            {
                e.Cancel = true;
            }
            else
            {
                if (this.chLogowanieBufora.Checked && (this.comm.listaOdczytow.Count > 0))
                {
                    // Runs before the unsaved-changes prompt, so the log is written even if
                    // closing is then cancelled.
                    this.ZapiszLogOdczytow();
                }
                bool zamykanie = true;
                // With a file, Yes saves, No closes without saving and Cancel keeps the form open;
                // without a file, anything but Yes keeps it open.
                if ((this.gvLista.Rows.Count != 0) && this.bylaZmiana)
                {
                    if (this.plikAktualnejListy.Length > 0)
                    {
                        DialogResult result = MessageBox.Show(this.ed("langZapisacZmiany"), this.ed("langUwaga"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                        if (result == DialogResult.Yes)
                        {
                            this.btZapisz_Click(sender, e);
                        }
                        if (result == DialogResult.Cancel)
                        {
                            e.Cancel = true;
                            zamykanie = false;
                        }
                    }
                    else if (MessageBox.Show(this.ed("langAktualnaListaNiezapisana"), this.ed("langUwaga"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    {
                        zamykanie = false;
                        e.Cancel = true;
                    }
                }
                if (!this.chronBufor)
                {
                    if ((zamykanie && !this.nieUsuwajBufora) && File.Exists(this.plikBufora))
                    {
                        File.Delete(this.plikBufora);
                    }
                }
                // The port and the dump timer are touched only when the close goes ahead.
                if (zamykanie)
                {
                    this.comm.ClosePort();
                    this.timerZrzutBufora.Enabled = false;
                    if (this.chronBufor)
                    {
                        this.zrzutBufora();
                    }
                }
            }
        }

        /// <summary>
        /// Passes the first cell of the current out-of-list row to formDodajWodomierz through
        /// daneDoPrzekazania as "2|" plus that value, shows the form modally, then rebuilds the
        /// readings table from the list and empties the out-of-list grid.
        /// </summary>
        private void btNieskojarzonyDoListy_Click(object sender, EventArgs e)
        {
            if (this.gvSpozaListy.Rows.Count > 0)
            {
                int index = this.gvSpozaListy.CurrentRow.Index;
                this.daneDoPrzekazania.Add("2|" + this.gvSpozaListy[0, index].Value.ToString());
                formDodajWodomierz sz = new formDodajWodomierz(this);
                sz.ShowDialog();
                sz.Dispose();
                this.btWczytaj_Click(sender, e);
                this.btCzyscSpozaListy_Click(sender, e);
            }
        }
    }
}
