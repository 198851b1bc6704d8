/*
 * Event handlers and helpers of the main form: CSV imports into the gvLista list and into the
 * odczytyTab readings table, printing of gvLista, row moving and street filtering, polling of the
 * programming state in comm, saving of column widths in the registry, and saving and loading of
 * comm.listaOdczytow. The buffer loaders and the saver set comm.OdczytZapisBufora while they work
 * on listaOdczytow. Printing shares the field i as a row cursor across pages, and
 * pierwszeWywolanieWydruku to tell preview rendering from real printing.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;

namespace PCComm
{
	public partial class frmMain : Form
	{
		private void Predefiniowane_Import_1(object sender, EventArgs e)
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.DefaultExt = "csv";
			openFileDialog.Filter = this.kodPredefiniowany + " (*.csv)|*.csv|All files (*.*)|*.*";
			openFileDialog.AddExtension = true;
			openFileDialog.RestoreDirectory = true;
			openFileDialog.Title = this.ed("langListaDoWczytania");
			openFileDialog.InitialDirectory = "C:/";
			Encoding encoding = Encoding.GetEncoding(Encoding.Unicode.CodePage);
			// Only code page 1250 is used to decode the file; the Unicode value set above is
			// replaced.
			encoding = Encoding.GetEncoding(1250);
			string fileName = "";
			if (openFileDialog.ShowDialog() == DialogResult.OK)
			{
				fileName = openFileDialog.FileName;
				string separator = ";";
				if (fileName.Length > 0)
				{
					try
					{
						// The list is cleared before the file is read, so a failed read leaves
						// only the rows added before the error.
						this.gvLista.Rows.Clear();
						byte[] bytes = File.ReadAllBytes(fileName);
						// A CRLF is added so that a last line without one is read too.
						string content = encoding.GetString(bytes) + "\r\n";
						int lineNumber = 0;
						while (content.Length != 0)
						{
							int lineEnd = content.IndexOf("\r\n");
							int length = content.Length;
							string line = content.Substring(0, lineEnd);
							content = content.Substring(lineEnd + 2, length - lineEnd - 2);
							lineNumber++;
							if (lineNumber > 1 && line.Length > 0)
							{
								string cleanLine = line.Replace("\"", "");
								string[] fields = cleanLine.Split(separator.ToCharArray());
								this.gvLista.Rows.Add(new object[]
								{
									fields[0],
									fields[1],
									fields[2],
									fields[3],
									fields[4],
									fields[5],
									fields[6],
									fields[7],
									fields[8]
								});
							}
						}
					}
					catch (Exception ex)
					{
						MessageBox.Show(ex.ToString());
					}
				}
				// btWczytaj_Click runs after any confirmed dialog, even when the import failed.
				// The view switches to tab index 1 only if gvOdczyty then has rows.
				this.btWczytaj_Click(sender, e);
				if (this.gvOdczyty.Rows.Count > 0)
				{
					this.tabProgram.SelectedTab = this.tabProgram.TabPages[1];
				}
			}
		}

		private void cbPredefiniowanyZestawDanych_SelectedIndexChanged(object sender, EventArgs e)
		{
			// fazaLadowaniaProgramu suppresses the warning while settings are applied at start-up.
			if (!this.fazaLadowaniaProgramu)
			{
				MessageBox.Show("Po zmianie zestawu należy zapisać ustawienia i ponownie uruchomić program.", "UWAGA!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		private void gvLista_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			this.bylaZmiana = true;
		}

		private void tabProgramowanie_Enter(object sender, EventArgs e)
		{
			// While blokadaProgramowania is set, entering this tab moves the view to tab index 2.
			if (this.blokadaProgramowania)
			{
				this.tabProgram.SelectedTab = this.tabProgram.TabPages[2];
			}
		}

		private void btPrint_Click(object sender, EventArgs e)
		{
			if (this.gvLista.RowCount > 0)
			{
				// The preview renders the pages and may also print them. Once it closes, the row
				// cursor is reset, and the flag is set so that the next preview render skips the
				// printer dialog.
				this.printPreviewDialog1.ShowDialog();
				this.i = 0;
				this.pierwszeWywolanieWydruku = true;
			}
		}

		private void printDocument1_EndPrint(object sender, PrintEventArgs e)
		{
			this.i = 0;
		}

		private void printDocument1_BeginPrint(object sender, PrintEventArgs e)
		{
			// The first run after btPrint_Click is the preview render, so it only clears the flag.
			// Later runs, such as the preview's print command, ask for a printer and cancel the
			// job if the dialog is not confirmed.
			if (!this.pierwszeWywolanieWydruku)
			{
				if (this.printDialog1.ShowDialog() == DialogResult.OK)
				{
					this.printDocument1.PrinterSettings = this.printDialog1.PrinterSettings;
					return;
				}
				e.Cancel = true;
				return;
			}
			this.pierwszeWywolanieWydruku = false;
		}

		private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
		{
			StringFormat format = new StringFormat
			{
				Alignment = StringAlignment.Near,
				LineAlignment = StringAlignment.Center,
				Trimming = StringTrimming.EllipsisCharacter
			};
			Pen pen = new Pen(Color.Black, 2.5f);
			int top = 10;
			int left = 10;
			int rowTop = 0;
			int offsetX = 0;
			// Under Mono a printer's Graphics places text in points whatever the page unit, so the printed
			// page is drawn in points scaled to hundredths of an inch, with the fonts enlarged as much.
			float scale = 1f;
			if (!this.printDocument1.PrintController.IsPreview)
			{
				scale = 0.72f;
				e.Graphics.PageUnit = GraphicsUnit.Point;
				e.Graphics.Transform = new System.Drawing.Drawing2D.Matrix(scale, 0f, 0f, scale, 0f, 0f);
			}
			// Font sizes are divided by the scale so text keeps its size on paper; for example, 8
			// / 0.72 gives about 11.1 points.
			Font font = new Font("Arial", 8f / scale, FontStyle.Bold);
			Font cellFont = new Font(this.gvLista.Font.FontFamily, this.gvLista.Font.SizeInPoints / scale, this.gvLista.Font.Style);
			// Only columns 0 to 6 are printed. Their widths are gvLista pixel widths used as page
			// units. Every page starts with this header row, whose height is taken from row 0, so
			// gvLista needs at least one row.
			for (int column = 0; column <= 6; column++)
			{
				e.Graphics.FillRectangle(Brushes.LightGray, new Rectangle(left + offsetX, top, this.gvLista.Columns[column].Width, this.gvLista.Rows[0].Height));
				e.Graphics.DrawRectangle(Pens.Black, left + offsetX, top, this.gvLista.Columns[column].Width, this.gvLista.Rows[0].Height);
				e.Graphics.DrawString(this.gvLista.Columns[column].HeaderText, font, Brushes.Black, new RectangleF(left + offsetX, top, this.gvLista.Columns[column].Width, this.gvLista.Rows[0].Height), format);
				offsetX += this.gvLista.Columns[column].Width;
			}
			rowTop = top + this.gvLista.Rows[0].Height;
			// i is kept between pages, so each page goes on from the first row not yet printed.
			while (this.i < this.gvLista.Rows.Count)
			{
				// The check uses the top before the next row is added. For example, with
				// MarginBounds.Height 900, a new page starts once rowTop passes 1000; i stays at
				// that row for the next page.
				if (rowTop > e.MarginBounds.Height + 100)
				{
					rowTop = top;
					e.HasMorePages = true;
					font.Dispose(); cellFont.Dispose(); pen.Dispose();
					return;
				}
				offsetX = 0;
				// rowTop is advanced before drawing, so a row is drawn below the previous one,
				// starting right under the header.
				rowTop += this.gvLista.Rows[this.i].Height;
				for (int column = 0; column <= 6; column++)
				{
					e.Graphics.DrawRectangle(Pens.Black, left + offsetX, rowTop, this.gvLista.Columns[column].Width, this.gvLista.Rows[this.i].Height);
					string cellText = (this.gvLista.Rows[this.i].Cells[column].Value != null) ? this.gvLista.Rows[this.i].Cells[column].Value.ToString() : "";
					e.Graphics.DrawString(cellText, cellFont, Brushes.Black, new RectangleF(left + offsetX, rowTop, this.gvLista.Columns[column].Width, this.gvLista.Rows[this.i].Height), format);
					offsetX += this.gvLista.Columns[column].Width;
				}
				this.i++;
			}
			font.Dispose(); cellFont.Dispose(); pen.Dispose();
		}

		private void btRozwin_Click(object sender, EventArgs e)
		{
			// Any width other than 355 counts as collapsed and expands the panel. Both branches
			// place the panel about 20 pixels from gvOdczyty's right edge: 40 − 22 = 18 when
			// collapsed and 375 − 355 = 20 when expanded.
			if (this.panelWydruk.Width == 355)
			{
				this.btRozwin.Text = "<";
				this.panelWydruk.Width = 22;
				this.panelWydruk.Left = this.gvOdczyty.Width - 40;
				return;
			}
			this.btRozwin.Text = ">";
			this.panelWydruk.Width = 355;
			this.panelWydruk.Left = this.gvOdczyty.Width - 375;
		}

		private void wczytajZTXT(string sciezkaPliku)
		{
			ArrayList arrayList = new ArrayList();
			this.comm.OdczytZapisBufora = true;
			try
			{
				// Non-empty lines are collected first. If reading fails part way, the lines read
				// so far are still parsed below.
				using (StreamReader streamReader = new StreamReader(sciezkaPliku))
				{
					string line;
					while ((line = streamReader.ReadLine()) != null)
					{
						if (line == null)
						{
							break;
						}
						if (line != "")
						{
							arrayList.Add(line);
						}
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString(), this.ed("langOperacjaNieudana"));
			}
			try
			{
				for (int i = 0; i < arrayList.Count; i++)
				{
					byte[] packet = this.comm.HexToByte(arrayList[i].ToString());
					// Only frames with bytes 1, 2 and 3 equal to 68, 180 and 9 are taken. The
					// length check comes first so that short lines cannot index past the end of
					// the array, nor past the serial number in bytes 4..7.
					if (packet.Length > 7 && packet[3] == 9 && packet[2] == 180 && packet[1] == 68)
					{
						// Each byte is two hex characters, so the substrings take bytes 7, 6, 5
						// and 4 in that order. For example, bytes 4..7 = 78 56 34 12 give
						// "12345678".
						string serialNumber = this.comm.ByteToHexWithoutSpace(packet).Substring(14, 2) + this.comm.ByteToHexWithoutSpace(packet).Substring(12, 2) + this.comm.ByteToHexWithoutSpace(packet).Substring(10, 2) + this.comm.ByteToHexWithoutSpace(packet).Substring(8, 2);
						int existingIndex = -1;
						// existingIndex ends at the last entry whose first eight characters equal
						// the serial number. An entry shorter than eight characters throws, and
						// the catch ends the import.
						for (int j = 0; j < this.comm.listaOdczytow.Count; j++)
						{
							if (this.comm.listaOdczytow[j].ToString().Substring(0, 8).CompareTo(serialNumber) == 0)
							{
								existingIndex = j;
							}
						}
						if (existingIndex == -1)
						{
							this.comm.DodajDoListy(serialNumber, packet);
						}
						else
						{
							// The old entry for the serial number is removed before adding, so the
							// last frame in the file for a given meter replaces any earlier one.
							this.comm.listaOdczytow.RemoveAt(existingIndex);
							this.comm.DodajDoListy(serialNumber, packet);
						}
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString(), this.ed("langOperacjaNieudana"));
			}
			this.comm.OdczytZapisBufora = false;
		}

		private void wczytajZRAW(string plik)
		{
			// The buffer is emptied before the file is opened, so a file that cannot be read
			// leaves it empty.
			this.comm.listaOdczytow.Clear();
			this.comm.OdczytZapisBufora = true;
			try
			{
				using (StreamReader streamReader = new StreamReader(plik))
				{
					string line = streamReader.ReadLine();
					// The first line is a header, such as the "RAW <time>" line written by
					// btBufferSave_Click. It is shown in rtbDisplay and not stored.
					this.rtbDisplay.AppendText(this.ed("langZaladowanoZBufora") + "\n" + line + "\n");
					while ((line = streamReader.ReadLine()) != null)
					{
						if (line == null)
						{
							break;
						}
						if (line != "")
						{
							bool valid = true;
							if (line.Length < 71)
							{
								valid = false;
							}
							else
							{
								// Characters 33–34 hold a hex byte count. A line must reach 35 + 2
								// × count characters; for example, "1A" gives 26 × 2 + 35 = 87. A
								// non-hex pair throws, and the catch ends loading with the lines
								// accepted so far.
								int expectedLength = Convert.ToByte(line.Substring(33, 2), 16) * 2;
								expectedLength += 35;
								if (line.Length < expectedLength)
								{
									valid = false;
								}
							}
							if (valid)
							{
								this.comm.listaOdczytow.Add(line);
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString(), this.ed("langOperacjaNieudana"));
			}
			this.comm.OdczytZapisBufora = false;
		}

		private void cbAlarmWycieku_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Every typed character becomes the null character, so typing cannot change the combo
			// box text.
			e.KeyChar = '\0';
		}

		/// <summary>
		/// Same as above: typing cannot change this combo box's text.
		/// </summary>
		private void cbAlarmPrzeplywuWstecznego_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.KeyChar = '\0';
		}

		private void label10_Click(object sender, EventArgs e)
		{
			System.Diagnostics.Process.Start("http://www.meters-vendor.example");
		}

		private void naDol()
		{
			// Ctrl+Shift+Up lands here. It swaps the current row's values with the row above, then
			// moves the selection and current cell to column 0 of that row. Row 0 cannot move up.
			if (this.gvLista.RowCount > 1 && this.gvLista.CurrentCell.RowIndex != 0)
			{
				int count = this.gvLista.Columns.Count;
				string[] aboveValues = new string[count];
				string[] currentValues = new string[count];
				for (int i = 0; i < this.gvLista.Columns.Count; i++)
				{
					// Values are copied as strings, so swapped cells hold strings afterwards, and
					// a null cell value throws here.
					aboveValues[i] = this.gvLista[i, this.gvLista.CurrentCell.RowIndex - 1].Value.ToString();
				}
				for (int j = 0; j < this.gvLista.Columns.Count; j++)
				{
					currentValues[j] = this.gvLista[j, this.gvLista.CurrentCell.RowIndex].Value.ToString();
				}
				for (int k = 0; k < this.gvLista.Columns.Count; k++)
				{
					this.gvLista[k, this.gvLista.CurrentCell.RowIndex].Value = aboveValues[k];
				}
				for (int l = 0; l < this.gvLista.Columns.Count; l++)
				{
					this.gvLista[l, this.gvLista.CurrentCell.RowIndex - 1].Value = currentValues[l];
				}
				this.gvLista.Rows[this.gvLista.CurrentRow.Index].Selected = false;
				this.gvLista.Rows[this.gvLista.CurrentRow.Index - 1].Selected = true;
				this.gvLista.CurrentCell = this.gvLista[0, this.gvLista.CurrentRow.Index - 1];
			}
		}

		private void doGory()
		{
			// Ctrl+Shift+Down lands here. It mirrors naDol, swapping with the row below, and the
			// last row cannot move down.
			if (this.gvLista.RowCount > 1 && this.gvLista.CurrentCell.RowIndex != this.gvLista.RowCount - 1)
			{
				int count = this.gvLista.Columns.Count;
				string[] currentValues = new string[count];
				string[] belowValues = new string[count];
				for (int i = 0; i < this.gvLista.Columns.Count; i++)
				{
					belowValues[i] = this.gvLista[i, this.gvLista.CurrentCell.RowIndex + 1].Value.ToString();
				}
				for (int j = 0; j < this.gvLista.Columns.Count; j++)
				{
					currentValues[j] = this.gvLista[j, this.gvLista.CurrentCell.RowIndex].Value.ToString();
				}
				for (int k = 0; k < this.gvLista.Columns.Count; k++)
				{
					this.gvLista[k, this.gvLista.CurrentCell.RowIndex].Value = belowValues[k];
				}
				for (int l = 0; l < this.gvLista.Columns.Count; l++)
				{
					this.gvLista[l, this.gvLista.CurrentCell.RowIndex + 1].Value = currentValues[l];
				}
				this.gvLista.Rows[this.gvLista.CurrentRow.Index].Selected = false;
				this.gvLista.Rows[this.gvLista.CurrentRow.Index + 1].Selected = true;
				this.gvLista.CurrentCell = this.gvLista[0, this.gvLista.CurrentRow.Index + 1];
			}
		}

		private void gvLista_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Up && e.Modifiers == (Keys.Shift | Keys.Control))
			{
				this.naDol();
				e.Handled = true;
				return;
			}
			if (e.KeyCode == Keys.Down && e.Modifiers == (Keys.Shift | Keys.Control))
			{
				this.doGory();
				e.Handled = true;
			}
		}

		private void budujSpisUlic()
		{
			// SpisUlic becomes the distinct street values of odczytyTab in first-seen order. Each
			// row is checked against every name collected so far.
			this.SpisUlic.Clear();
			for (int i = 0; i < this.odczytyTab.Rows.Count; i++)
			{
				bool found = false;
				for (int j = 0; j < this.SpisUlic.Count; j++)
				{
					if (this.SpisUlic[j].ToString().CompareTo(this.odczytyTab.Rows[i][this._colOdczytyUlica].ToString()) == 0)
					{
						found = true;
						break;
					}
				}
				if (!found)
				{
					this.SpisUlic.Add(this.odczytyTab.Rows[i][this._colOdczytyUlica].ToString());
				}
			}
			this.cbSpisUlic.Items.Clear();
			for (int k = 0; k < this.SpisUlic.Count; k++)
			{
				this.cbSpisUlic.Items.Add(this.SpisUlic[k].ToString());
			}
			// If the typed street is no longer in the rebuilt list, the text is cleared and the
			// street filter is turned off, so pokazRekordy does not hide every row.
			if (this.cbSpisUlic.Text.Length > 0)
			{
				bool exists = false;
				for (int l = 0; l < this.SpisUlic.Count; l++)
				{
					if (this.cbSpisUlic.Text.CompareTo(this.SpisUlic[l].ToString()) == 0)
					{
						exists = true;
						break;
					}
				}
				if (!exists)
				{
					this.cbSpisUlic.Text = "";
					this.chFiltrujUlice.Checked = false;
				}
			}
		}

		private bool rekordDoUkrycia(string ulica)
		{
			// This is a culture-sensitive comparison against the combo text. Any difference,
			// including an empty street when a street is selected, hides the record.
			return ulica.CompareTo(this.cbSpisUlic.Text) != 0;
		}

		private void pokazRekordy()
		{
			// colUkryty is rewritten for every row between OdlaczDane and PodlaczDane.
			this.OdlaczDane();
			this.ukrywanie = this.chUkrywajOdczytane.Checked;
			// The street filter applies only when a street is typed and chFiltrujUlice is checked.
			bool filterStreets = (this.cbSpisUlic.Text.Length > 0) ? this.chFiltrujUlice.Checked : false;
			if (!this.ukrywanie)
			{
				for (int i = 0; i < this.odczytyTab.Rows.Count; i++)
				{
					if (!filterStreets)
					{
						this.odczytyTab.Rows[i][this.colUkryty] = false;
					}
					else if (this.rekordDoUkrycia(this.odczytyTab.Rows[i][this._colOdczytyUlica].ToString()))
					{
						this.odczytyTab.Rows[i][this.colUkryty] = true;
					}
					else
					{
						this.odczytyTab.Rows[i][this.colUkryty] = false;
					}
				}
			}
			else
			{
				for (int j = 0; j < this.odczytyTab.Rows.Count; j++)
				{
					// With hiding on, a row is hidden if its read-time field is non-empty or the
					// street filter excludes it. For example, an unread row on the selected street
					// stays visible.
					if (this.odczytyTab.Rows[j][this._colOdczytyCzasOdczytu].ToString().Length > 0 || (filterStreets && this.rekordDoUkrycia(this.odczytyTab.Rows[j][this._colOdczytyUlica].ToString())))
					{
						this.odczytyTab.Rows[j][this.colUkryty] = true;
					}
					else
					{
						this.odczytyTab.Rows[j][this.colUkryty] = false;
					}
				}
			}
			this.PodlaczDane();
		}

		private void chUkrywajOdczytane_CheckedChanged(object sender, EventArgs e)
		{
			this.pokazRekordy();
		}

		private void chNadpisujPo2Godzinach_CheckedChanged(object sender, EventArgs e)
		{
			this.comm.nadpisujPo2Godzinach = this.chNadpisujPo4Godzinach.Checked;
		}

		private void timerPrzetworzProgramowanie_Tick(object sender, EventArgs e)
		{
			// comm sets these flags and the timer polls them. Clearing przetworzProgramowanie
			// first makes one programming result update the UI once.
			if (this.comm.przetworzProgramowanie)
			{
				this.comm.przetworzProgramowanie = false;
				byte[] serialBytes = new byte[4];
				serialBytes[0] = this.comm.pakietZadaniaZaprogramowania[0];
				serialBytes[1] = this.comm.pakietZadaniaZaprogramowania[1];
				serialBytes[2] = this.comm.pakietZadaniaZaprogramowania[2];
				serialBytes[3] = this.comm.pakietZadaniaZaprogramowania[3];
				byte byte4 = this.comm.pakietZadaniaZaprogramowania[4];
				byte byte5 = this.comm.pakietZadaniaZaprogramowania[5];
				// The first four packet bytes are shown as the serial in packet order, without the
				// reversal used in wczytajZTXT.
				string serialNumber = this.comm.ByteToHexWithoutSpace(serialBytes);
				this.mtbNumerSeryjny.Text = serialNumber;
				this.rtbStatusProgramowania.Clear();
				this.rtbStatusProgramowania.SelectedText = string.Empty;
				this.rtbStatusProgramowania.SelectionFont = new Font(this.rtbStatusProgramowania.SelectionFont, FontStyle.Regular);
				this.rtbStatusProgramowania.SelectionColor = Color.Green;
				this.rtbStatusProgramowania.SelectionAlignment = HorizontalAlignment.Left;
				this.rtbStatusProgramowania.AppendText(this.ed("langProgramowanieWyslanoKonfiguracje") + "\n");
				this.rtbStatusProgramowania.SelectionColor = Color.Black;
				this.rtbStatusProgramowania.AppendText(this.zaprogramowaneLitry);
				this.rtbStatusProgramowania.SelectionColor = Color.Purple;
				this.rtbStatusProgramowania.SelectionAlignment = HorizontalAlignment.Right;
				this.rtbStatusProgramowania.AppendText(this.mtbNumerSeryjny.Text + "\n");
				this.labZaprogramowanoModul.Visible = false;
				this.timerProgramowanie.Enabled = false;
				// In programming mode with factory mode checked, the module is added to the list.
				// With individual AES keys, the key last used is stored under this serial.
				if (this.comm.trybProgramowania && this.chFactoryMode.Checked)
				{
					this.btDopiszDoListy_Click(sender, e);
				}
				if (this.chIndywidualneKluczeAES.Checked)
				{
					this.comm.dodajKluczDoListy(this.mtbNumerSeryjny.Text, this.comm.kluczUzytyDoOstatniegoZaprogramowania);
				}
			}
			if (this.comm.oczekiwanieNaACK)
			{
				TimeSpan elapsed = DateTime.Now - this.comm.czasWyslaniaKonfiguracji;
				// The timeout is checked before przetworzACK, so when both hold on one tick the
				// failure is shown. Both outcomes clear the waiting state and the expected ACK
				// number, and turn timerProgramowanie back on.
				if (elapsed.TotalMilliseconds > this.comm.timeoutProgramowania)
				{
					this.labZaprogramowanoModul.BackColor = Color.Red;
					this.labZaprogramowanoModul.Text = this.ed("langNieUdaloSieZapr");
					this.labZaprogramowanoModul.Visible = true;
					this.timerProgramowanie.Enabled = true;
					this.comm.czasWyslaniaKonfiguracji = new DateTime(2000, 1, 1);
					this.comm.oczekiwanieNaACK = false;
					this.comm.numerOczekiwanegoACK = "";
					return;
				}
				if (this.comm.przetworzACK)
				{
					this.labZaprogramowanoModul.BackColor = Color.LimeGreen;
					this.labZaprogramowanoModul.Text = this.ed("langProgramowanielabZaprogramowanoModul");
					this.labZaprogramowanoModul.Visible = true;
					this.timerProgramowanie.Enabled = true;
					this.comm.przetworzACK = false;
					this.comm.oczekiwanieNaACK = false;
					this.comm.czasWyslaniaKonfiguracji = new DateTime(2000, 1, 1);
					this.comm.numerOczekiwanegoACK = "";
				}
			}
		}

		private void chProtectBuffer_CheckedChanged(object sender, EventArgs e)
		{
			this.chronBufor = this.chProtectBuffer.Checked;
		}

		private void btPortRefresh_Click(object sender, EventArgs e)
		{
			// The port list is reloaded only while the port is closed. The first entry is then
			// chosen and the drop-down opened; with no ports the text is cleared.
			if (this.comm.PortIsClosed())
			{
				this.LoadValues();
			}
			if (this.cboPort.Items.Count > 0)
			{
				this.cboPort.Text = this.cboPort.Items[0].ToString();
				this.cboPort.DroppedDown = true;
				return;
			}
			this.cboPort.Text = "";
		}

		private string szerokosciKolumn()
		{
			StringBuilder stringBuilder = new StringBuilder("");
			for (int i = 0; i < this.gvOdczyty.ColumnCount; i++)
			{
				// The format is each width followed by ";", e.g. widths 80, 120, 60 give
				// "80;120;60;".
				stringBuilder.Append(this.gvOdczyty.Columns[i].Width.ToString() + ";");
			}
			return stringBuilder.ToString();
		}

		private void btZapiszKonfiguracjeSzerokosciKolumn_Click(object sender, EventArgs e)
		{
			RegistryKey registryKey = Registry.CurrentUser.OpenSubKey(this.kluczRejestru, true);
			registryKey.SetValue("columnsWidths", this.szerokosciKolumn());
			registryKey.Close();
		}

		private void odtworzSzerokoscKolumnZRejestru()
		{
			RegistryKey registryKey = Registry.CurrentUser.OpenSubKey(this.kluczRejestru, false);
			string widths = this.DomyslnaSzerokoscKolumn;
			try
			{
				// A missing value makes GetValue return null, and ToString then throws; the catch
				// keeps DomyslnaSzerokoscKolumn.
				widths = registryKey.GetValue("columnsWidths").ToString();
			}
			catch
			{
			}
			registryKey.Close();
			this.ustawSzerokoscKolumn(widths);
		}

		private void ustawSzerokoscKolumn(string ciag)
		{
			this.UstawKolumnyOdczytow();
			int column = 0;
			int width = 0;
			// Each loop takes the text before the next ";" as an Int16 width for the next column.
			// Widths past the last column are skipped. A token that is not a number, or a final
			// token with no ";", ends parsing; for example, "80;abc;60;" sets only column 0.
			while (ciag.Length > 0)
			{
				try
				{
					width = Convert.ToInt16(ciag.Substring(0, ciag.IndexOf(";")));
					ciag = ciag.Substring(ciag.IndexOf(";") + 1, ciag.Length - ciag.IndexOf(";") - 1);
					if (column < this.gvOdczyty.ColumnCount)
					{
						this.gvOdczyty.Columns[column].Width = width;
					}
					column++;
				}
				catch
				{
					break;
				}
			}
		}

		private void btPrzywrocKonfiguracjeSzerokosciKolumn_Click(object sender, EventArgs e)
		{
			this.ustawSzerokoscKolumn(this.DomyslnaSzerokoscKolumn);
		}

		private void btPrzypiszOdczytyZPliku_Click(object sender, EventArgs e)
		{
			bool proceed = true;
			if (this.gvOdczyty.RowCount > 0 || this.gvLista.RowCount > 0)
			{
				// If either grid has rows, the user must confirm. Once confirmed, the list, the
				// table and the file name are cleared before the file dialog, so cancelling still
				// leaves them empty.
				proceed = (MessageBox.Show(this.ed("langObecnaListaIDaneZostanaUsuniete"), this.ed("langUwaga"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes);
			}
			if (proceed)
			{
				this.plikAktualnejListy = "";
				this.tbPlik.Text = "";
				this.gvLista.Rows.Clear();
				this.OdlaczDane();
				this.odczytyTab.Rows.Clear();
				OpenFileDialog openFileDialog = new OpenFileDialog();
				openFileDialog.DefaultExt = "csv";
				openFileDialog.Filter = "(*.csv)|*.csv|All files (*.*)|*.*";
				openFileDialog.AddExtension = true;
				openFileDialog.RestoreDirectory = true;
				openFileDialog.Title = this.ed("langListaDoWczytania");
				openFileDialog.InitialDirectory = "C:/";
				Encoding encoding = Encoding.GetEncoding(Encoding.Unicode.CodePage);
				// For language 0 the radio buttons pick the code page, and a later checked one
				// wins. Language 6 uses 1251. Every other language decodes as UTF-16.
				if (this.comm.wybranyJezyk == 0)
				{
					if (this.rbWin.Checked)
					{
						encoding = Encoding.GetEncoding(1250);
					}
					if (this.rbDOS.Checked)
					{
						encoding = Encoding.GetEncoding(852);
					}
					if (this.rbUnicode.Checked)
					{
						encoding = Encoding.GetEncoding(Encoding.Unicode.CodePage);
					}
				}
				else if (this.comm.wybranyJezyk == 6)
				{
					encoding = Encoding.GetEncoding(1251);
				}
				if (openFileDialog.ShowDialog() == DialogResult.OK)
				{
					byte[] bytes = File.ReadAllBytes(openFileDialog.FileName);
					// The saved file's last line may have no line end (the writer drops the last
					// character of its final newline), so one is added.
					string content = encoding.GetString(bytes) + "\n";
					int lineNumber = 0;
					// The loop stops once two or fewer characters remain. A line ending of CRLF
					// advances by two characters; a bare CR or LF advances by one.
					while (content.Length > 2)
					{
						bool crOnly = false;
						// A CRLF anywhere in the text is taken first. A lone CR or LF is used only
						// when the remaining text has no CRLF at all.
						int lineEnd = content.IndexOf("\r\n");
						if (lineEnd == -1)
						{
							lineEnd = content.IndexOfAny(new char[] { '\r', '\n' });
							if (lineEnd != -1)
							{
								crOnly = true;
							}
						}
						int length = content.Length;
						string line = content.Substring(0, lineEnd);
						if (crOnly)
						{
							content = content.Substring(lineEnd + 1, length - lineEnd - 1);
						}
						else
						{
							content = content.Substring(lineEnd + 2, length - lineEnd - 2);
						}
						lineNumber++;
						// The header line and empty lines are skipped. Each row needs at least 37
						// fields (indexes 0–36). Fields 9 and 25 to 36 each fill two adjacent
						// table columns.
						if (lineNumber > 1 && line.Length > 0)
						{
							string cleanLine = line.Replace("\"", "");
							string[] fields = cleanLine.Split(new char[]
							{
								';'
							});
							this.odczytyTab.Rows.Add(new object[]
							{
								fields[0],
								fields[1],
								fields[2],
								fields[3],
								fields[4],
								fields[5],
								fields[6],
								fields[7],
								fields[8],
								fields[9],
								fields[9],
								fields[10],
								fields[11],
								fields[12],
								fields[13],
								fields[14],
								fields[15],
								fields[16],
								fields[17],
								fields[18],
								fields[19],
								fields[20],
								fields[21],
								fields[22],
								fields[23],
								fields[24],
								fields[25],
								fields[25],
								fields[26],
								fields[26],
								fields[27],
								fields[27],
								fields[28],
								fields[28],
								fields[29],
								fields[29],
								fields[30],
								fields[30],
								fields[31],
								fields[31],
								fields[32],
								fields[32],
								fields[33],
								fields[33],
								fields[34],
								fields[34],
								fields[35],
								fields[35],
								fields[36],
								fields[36]
							});
						}
					}
					this.PodlaczDane();
					FileInfo fileInfo = new FileInfo(openFileDialog.FileName);
					// Only the file name, without its folder, is stored.
					this.PlikOdczytow = fileInfo.Name;
					if (this.odczytyTab.Rows.Count > 0)
					{
						this.tabProgram.SelectedTab = this.tabProgram.TabPages[1];
					}
				}
				// btWczytaj is disabled whenever the import was confirmed, even if the file dialog
				// is then cancelled.
				this.btWczytaj.Enabled = false;
			}
		}

		private void chNieUzywajBufora_CheckedChanged(object sender, EventArgs e)
		{
			this.comm.BufferDisabled = this.chNieUzywajBufora.Checked;
			// Auto-saving readings can be turned on only while the buffer is disabled.
			if (this.comm.BufferDisabled)
			{
				this.chAutozapisOdczytow.Enabled = true;
				return;
			}
			this.chAutozapisOdczytow.Enabled = false;
		}

		private void btBufferSave_Click(object sender, EventArgs e)
		{
			// Nothing is offered when the buffer is empty. The suggested file name carries the
			// current date and time, each part zero-padded, such as "_05_07 09_03_01".
			if (this.comm.listaOdczytow.Count > 0)
			{
				SaveFileDialog saveFileDialog = new SaveFileDialog();
				saveFileDialog.Filter = "VELVIMEX-Software raw|*.raw";
				saveFileDialog.DefaultExt = ".raw";
				saveFileDialog.AddExtension = true;
				saveFileDialog.RestoreDirectory = true;
				saveFileDialog.Title = this.ed("langGdzieZapisacOdczyty");
				saveFileDialog.FileName = "VELVIMEX-Software " + DateTime.Now.Year + "_" + DateTime.Now.Month.ToString("D2") + "_" + DateTime.Now.Day.ToString("D2")
					+ " " + DateTime.Now.Hour.ToString("D2") + "_" + DateTime.Now.Minute.ToString("D2") + "_" + DateTime.Now.Second.ToString("D2") + ".raw";
				if (saveFileDialog.ShowDialog() == DialogResult.OK)
				{
					this.comm.OdczytZapisBufora = true;
					StringBuilder stringBuilder = new StringBuilder("");
					bool done = false;
					// The loop repeats the whole copy while the flag tells other code that the
					// buffer is being read. A failed pass is cleared, so each pass writes one
					// header and all entries.
					while (!done)
					{
						try
						{
							// This header line is what wczytajZRAW shows and skips.
							stringBuilder.Append("RAW " + DateTime.Now.ToString() + Environment.NewLine.ToString());
							for (int i = 0; i < this.comm.listaOdczytow.Count; i++)
							{
								stringBuilder.Append(this.comm.listaOdczytow[i].ToString());
								stringBuilder.Append(Environment.NewLine.ToString());
							}
							done = true;
						}
						catch
						{
							stringBuilder.Clear();
						}
					}
					// The flag is cleared once the text is copied, so the file write runs without
					// holding the buffer. StreamWriter writes UTF-8 by default.
					this.comm.OdczytZapisBufora = false;
					TextWriter textWriter = new StreamWriter(saveFileDialog.FileName);
					textWriter.Write(stringBuilder);
					textWriter.Close();
				}
				saveFileDialog.Dispose();
				saveFileDialog = null;
			}
		}

		private void btBufferLoad_Click(object sender, EventArgs e)
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.DefaultExt = ".txt";
			openFileDialog.Filter = "TXT (*.txt)|*.txt|TXT RFM-C2 (*.txt)|*.txt|RAW (*.raw)|*.raw";
			if (this.comm.wybranyJezyk == 0)
			{
				// The FilterIndex values 1, 2 and 3 match the three filter entries above. Language
				// 0 starts on RAW, but a stored defaultBufferFormat overrides any default.
				openFileDialog.FilterIndex = 3;
				openFileDialog.DefaultExt = ".raw";
			}
			RegistryKey registryKey = Registry.CurrentUser.OpenSubKey(this.kluczRejestru, true);
			int format = -1;
			try
			{
				// A missing value throws inside the try and leaves format at −1, so the default
				// filter stays.
				format = Convert.ToInt16(registryKey.GetValue("defaultBufferFormat").ToString());
			}
			catch
			{
			}
			if (format > -1)
			{
				openFileDialog.FilterIndex = format;
			}
			registryKey.Close();
			openFileDialog.AddExtension = true;
			openFileDialog.RestoreDirectory = true;
			openFileDialog.Title = this.ed("langListaDoWczytania");
			if (openFileDialog.ShowDialog() == DialogResult.OK)
			{
				// The chosen filter picks the loader: 1 is wczytajZTXT, 2 is LoadReadingsFromTxt
				// and 3 is wczytajZRAW. The same index is saved as the next default.
				format = openFileDialog.FilterIndex;
				string plik = openFileDialog.FileName;
				if (openFileDialog.FilterIndex == 1)
				{
					this.wczytajZTXT(plik);
				}
				else if (openFileDialog.FilterIndex == 2)
				{
					this.LoadReadingsFromTxt(plik);
				}
				else if (openFileDialog.FilterIndex == 3)
				{
					this.wczytajZRAW(plik);
				}
				openFileDialog.Dispose();
				openFileDialog = null;
				if (format > -1)
				{
					registryKey = Registry.CurrentUser.OpenSubKey(this.kluczRejestru, true);
					registryKey.SetValue("defaultBufferFormat", format.ToString());
					registryKey.Close();
				}
			}
		}
	}
}
