/*
 * Adds meter records to, or edits one record of, the grid gvLista on the parent form frmMain. The
 * mode comes from the last entry of m_parent.daneDoPrzekazania, which Load reads and FormClosing
 * removes. "1" adds rows with street and city copied from the current row. A string starting with
 * "2" adds one row with a given radio number and optional ID, then closes. "3" edits the current
 * row and can step through neighbouring rows. Each time the records are loaded or saved,
 * zbudujSpisModulow rebuilds an index of radio numbers from the grid. On every change to the radio
 * text, sprawdzNumer checks that index and disables the action button while the number duplicates
 * another row's.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PCComm
{
    public partial class formDodajWodomierz : Form
    {
        /// <summary>
        /// Index of radio numbers in the grid: each entry is an 8-character number followed by
        /// every row index holding it, each ending in ';'. For example, "12345678" in rows 0 and 4
        /// gives "123456780;4;".
        /// </summary>
        private System.Collections.ArrayList spisModulow = new System.Collections.ArrayList();

        /// <summary>
        /// Owner form that supplies the grid, the column indices, the translated strings via ed,
        /// and the mode entries.
        /// </summary>
        frmMain m_parent;
        /// <summary>
        /// Set only in mode "3". zbudujSpisModulow then skips the current row, so the record being
        /// edited is not counted as a duplicate of itself.
        /// </summary>
        bool trybEdycji;

        public formDodajWodomierz(frmMain frm1)
        {
            InitializeComponent();
            m_parent = frm1;
        }

        /// <summary>
        /// Rebuilds spisModulow from every grid row. Each row with an 8-character number is either
        /// appended to that number's existing entry, found by linear search, or starts a new one.
        /// Call it again whenever rows change or the current row moves in edit mode, because the
        /// skipped row follows CurrentCell.
        /// </summary>
        private void zbudujSpisModulow()
        {
            spisModulow.Clear();
            for (int i = 0; i < m_parent.gvLista.RowCount; i++)
            {
                if (!trybEdycji || (i != m_parent.gvLista.CurrentCell.RowIndex))
                {
                    // A radio number not exactly 8 characters long (the mask 00-000000 with
                    // literals excluded gives 8 digits) is treated as absent and not indexed.
                    string nr_radia = (m_parent.gvLista[m_parent.colZarzadzanieRadioNR, i].Value != null && m_parent.gvLista[m_parent.colZarzadzanieRadioNR, i].Value.ToString().Length == 8) ? m_parent.gvLista[m_parent.colZarzadzanieRadioNR, i].Value.ToString() : "";
                    if (nr_radia.Length == 8)
                    {
                        bool dodaneDoIstniejacego = false;
                        for (int j = 0; j < spisModulow.Count; j++)
                        {
                            if (spisModulow[j].ToString().Substring(0, 8) == nr_radia)
                            {
                                spisModulow[j] = spisModulow[j] + i.ToString() + ";";
                                dodaneDoIstniejacego = true;
                                break;
                            }
                        }
                        if (!dodaneDoIstniejacego)
                        {
                            spisModulow.Add(nr_radia + i + ";");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Compares only the leading 8 characters of each entry, which are always the number, so
        /// the row indices are ignored. An empty index returns false.
        /// </summary>
        private bool jestNaLiscie(string numer)
        {
            bool jestNaLiscie = false;
            for (int j = 0; j < spisModulow.Count; j++)
            {
                if (spisModulow[j].ToString().Substring(0, 8) == numer)
                {
                    jestNaLiscie = true;
                    break;
                }
            }
            return jestNaLiscie;
        }

        /// <summary>
        /// Only a complete 8-digit number can be flagged, so partial input never disables the
        /// button. A number that is not a duplicate re-enables btAkcja and hides the warning.
        /// </summary>
        private void sprawdzNumer()
        {
            // Mono raises TextChanged while Text still holds the mask's literal ("12-345602"), so
            // the literal is dropped before the number is judged.
            string numer = this.mtbNrRadia.Text.Replace("-", "");
            if ((numer.Length == 8) && (jestNaLiscie(numer)))
            {
                this.mtbNrRadia.BackColor = System.Drawing.Color.Red;
                this.btAkcja.Enabled = false;
                labWprowadzonyNumerRadiaJuzJestObecny.Visible = true;
            }
            else
            {
                this.mtbNrRadia.BackColor = System.Drawing.Color.White;
                this.btAkcja.Enabled = true;
                labWprowadzonyNumerRadiaJuzJestObecny.Visible = false;
            }
        }

        /// <summary>
        /// Replaces the designer's Polish texts with strings looked up through m_parent.ed. The
        /// action button and window title are set per mode in Load instead.
        /// </summary>
        private void setLanguage()
        {
            this.labID.Text = m_parent.ed("langlabID");
            this.labImie.Text = m_parent.ed("langlabImie");
            this.labNazwisko.Text = m_parent.ed("langlabNazwisko");
            this.labUlica.Text = m_parent.ed("langlabUlica");
            this.labMiasto.Text = m_parent.ed("langlabMiasto");
            this.labNrRadia.Text = m_parent.ed("langlabNrRadia");
            this.btEdRadio.Text = m_parent.ed("langOdblokuj");
            this.labMieszkanie.Text = m_parent.ed("langlabMieszkanie");
            this.chAuto.Text = m_parent.ed("langchAuto");
            this.chNieWychodz.Text = m_parent.ed("langchNieWychodz");
            this.btPobierzUliNrD.Text = m_parent.ed("langbtPobierzUliiNrD");
            this.btCzyscCalosc.Text = m_parent.ed("langbtCzyscCalosc");
            this.btPoprzedni.Text = m_parent.ed("langbtPoprzedni");
            this.btNastepny.Text = m_parent.ed("langbtNastepny");
            this.chZachowajDaneBudynku.Text = m_parent.ed("langchZachowajDaneBudynku");
            this.chZapisujPoKazdejZmianie.Text = m_parent.ed("langchZapisujPoKazdejZmianie");
            this.labWprowadzonyNumerRadiaJuzJestObecny.Text = m_parent.ed("langlabWprowadzonyNumerRadiaJuzJestObecny");
        }

        /// <summary>
        /// The save-on-change box is offered only when the parent has a current list file. Load
        /// expects a mode entry at the end of daneDoPrzekazania.
        /// </summary>
        private void formDodajWodomierz_Load(object sender, EventArgs e)
        {
            setLanguage();
            if (m_parent.plikAktualnejListy.Length > 0)
            {
                chZapisujPoKazdejZmianie.Visible = true;
            }

            string temp = m_parent.daneDoPrzekazania[m_parent.daneDoPrzekazania.Count - 1].ToString();

            // Mode "1": prefill street and city from the current row and unlock the radio field,
            // which the designer makes read-only.
            if (temp == "1")
            {
                btPobierzUliNrD_Click(sender, e);
                this.Text = m_parent.ed("langbtAkcjaDodajWodomierz");
                btAkcja.Text = m_parent.ed("langbtAkcjaDodajWodomierz");
                chZachowajDaneBudynku.Visible = true;
                mtbNrRadia.ReadOnly = false;
                btEdRadio.Visible = false;
            }
            else if (temp.Substring(0,1) == "2")
            {
                this.Text = m_parent.ed("langbtAkcjaDodajWodomierz"); //2|12345678|2164523
                string[] tmp = m_parent.daneDoPrzekazania[m_parent.daneDoPrzekazania.Count - 1].ToString().Split(Convert.ToChar("|"));
                mtbNrRadia.Text = tmp[1];
                // The ID part exists only past 10 characters: "2|12345678" is exactly 10 long and
                // yields no tmp[2], while "2|12345678|2164523" gives ID "2164523".
                if (m_parent.daneDoPrzekazania[m_parent.daneDoPrzekazania.Count - 1].ToString().Length > 10)
                {
                    mtbID.Text = tmp[2];
                }
                btAkcja.Text = m_parent.ed("langbtAkcjaDodajWodomierz");
            }
            else if (temp == "3")
            {
                trybEdycji = true;
                btAkcja.Text = m_parent.ed("langbtAkcjaZapiszZmiany");
                this.Text = m_parent.ed("langEdytuj");
                btNastepny.Visible = true;
                btPoprzedni.Visible = true;
                chNieWychodz.Visible = true;
                pobierzDane(2);
            }

            zbudujSpisModulow();
            sprawdzNumer();
        }

        /// <summary>
        /// Clears all seven fields. czyscFormularz, by contrast, keeps the building data.
        /// </summary>
        private void czyscCalyFormularz()
        {
            mtbID.Text = "";
            mtbNrRadia.Text = "";
            mtbImie.Text = "";
            mtbNazwisko.Text = "";
            mtbUlica.Text = "";
            mtbLokal.Text = "";
            mtbMiasto.Text = "";
        }

        /// <summary>
        /// typ 1 copies only street and city from the current row. typ 2 copies all seven fields,
        /// with the lokal box taken from colZarzadzanieNr. A null cell becomes an empty string.
        /// </summary>
        private void pobierzDane(byte typ)
        {
            int i = 0;

            if (m_parent.gvLista.Rows.Count > 0)
            {
                i = m_parent.gvLista.CurrentRow.Index;
            }

            if (m_parent.gvLista.Rows.Count > 0 && i >= 0)
            {
                if (typ == 1)
                {
                    this.mtbUlica.Text = (m_parent.gvLista[m_parent.colZarzadzanieUlica, i].Value != null) ? m_parent.gvLista[m_parent.colZarzadzanieUlica, i].Value.ToString() : string.Empty;
                    if (m_parent.gvLista[m_parent.colZarzadzanieMiasto, i].Value != null)
                    {
                        this.mtbMiasto.Text = m_parent.gvLista[m_parent.colZarzadzanieMiasto, i].Value.ToString();
                    }
                    else
                    {
                        this.mtbMiasto.Text = "";
                    }
                }
                else if (typ == 2)
                {
                    mtbID.Text = (m_parent.gvLista[m_parent.colZarzadzanieID, i].Value != null) ? m_parent.gvLista[m_parent.colZarzadzanieID, i].Value.ToString() : string.Empty;
                    mtbNrRadia.Text = (m_parent.gvLista[m_parent.colZarzadzanieRadioNR, i].Value != null) ? m_parent.gvLista[m_parent.colZarzadzanieRadioNR, i].Value.ToString() : string.Empty;
                    mtbImie.Text = (m_parent.gvLista[m_parent.colZarzadzanieImie, i].Value != null) ? m_parent.gvLista[m_parent.colZarzadzanieImie, i].Value.ToString() : string.Empty;
                    mtbNazwisko.Text = (m_parent.gvLista[m_parent.colZarzadzanieNazwisko, i].Value != null) ? m_parent.gvLista[m_parent.colZarzadzanieNazwisko, i].Value.ToString() : string.Empty;
                    mtbUlica.Text = (m_parent.gvLista[m_parent.colZarzadzanieUlica, i].Value != null) ? m_parent.gvLista[m_parent.colZarzadzanieUlica, i].Value.ToString() : string.Empty;
                    mtbLokal.Text = (m_parent.gvLista[m_parent.colZarzadzanieNr, i].Value != null) ? m_parent.gvLista[m_parent.colZarzadzanieNr, i].Value.ToString() : string.Empty;
                    mtbMiasto.Text = (m_parent.gvLista[m_parent.colZarzadzanieMiasto, i].Value != null) ? m_parent.gvLista[m_parent.colZarzadzanieMiasto, i].Value.ToString() : string.Empty;
                }
            }
        }

        /// <summary>
        /// Clears the per-person fields for the next entry. Lokal and city are always kept, and
        /// street is kept while chZachowajDaneBudynku is checked, which is its designer default.
        /// </summary>
        private void czyscFormularz()
        {
            mtbNrRadia.Text = "";
            mtbID.Text = "";
            mtbImie.Text = "";
            mtbNazwisko.Text = "";

            if (!chZachowajDaneBudynku.Checked)
            {
                mtbUlica.Text = "";
            }
        }
        
        /// <summary>
        /// typ 2 comes from the main button and clears the form after adding. typ 1 comes from the
        /// same-premises button and clears only the radio number, so the next module shares the
        /// other data.
        /// </summary>
        private void dodajLubEdytuj(object sender, EventArgs e, byte typ)
        {
            // The mode string is captured once here; closing the form removes that entry from the
            // list, so the checks at the end use this copy.
            string temp = m_parent.daneDoPrzekazania[m_parent.daneDoPrzekazania.Count - 1].ToString();

            if (m_parent.daneDoPrzekazania[m_parent.daneDoPrzekazania.Count - 1] == "1")
            {
                // The value order (ID, radio, street, lokal, surname, first name, city) must match
                // the grid's column order.
                m_parent.gvLista.Rows.Add(new object[] { mtbID.Text, mtbNrRadia.Text,
                                                         mtbUlica.Text, mtbLokal.Text, mtbNazwisko.Text,
                                                         mtbImie.Text, mtbMiasto.Text});
                // Selecting the new row makes it the source for later pobierzDane(1) calls.
                m_parent.gvLista.CurrentCell = m_parent.gvLista[0, m_parent.gvLista.RowCount - 1];

                if (typ == 2)
                {
                    czyscFormularz();
                    if (chAuto.Checked)
                    {
                        // With chAuto checked, the kept lokal number is stepped for the next
                        // entry, e.g. "12" becomes "13".
                        btZwiekszNrLokalu_Click(sender, e);
                    }
                }
                else
                {
                    mtbNrRadia.Text = "";
                }
            }
            else if (m_parent.daneDoPrzekazania[m_parent.daneDoPrzekazania.Count - 1] == "3")
            {
                int i = m_parent.gvLista.CurrentRow.Index;
                
                if (i >= 0)
                {
                    m_parent.gvLista[m_parent.colZarzadzanieID, i].Value = mtbID.Text;
                    m_parent.gvLista[m_parent.colZarzadzanieRadioNR, i].Value = mtbNrRadia.Text;
                    m_parent.gvLista[m_parent.colZarzadzanieImie, i].Value = mtbImie.Text;
                    m_parent.gvLista[m_parent.colZarzadzanieNazwisko, i].Value = mtbNazwisko.Text;
                    m_parent.gvLista[m_parent.colZarzadzanieUlica, i].Value = mtbUlica.Text;
                    m_parent.gvLista[m_parent.colZarzadzanieNr, i].Value = mtbLokal.Text;
                    m_parent.gvLista[m_parent.colZarzadzanieMiasto, i].Value = mtbMiasto.Text;

                    // After saving an edit, the radio field is re-locked so the next record starts
                    // locked.
                    if (!mtbNrRadia.ReadOnly)
                    {
                        mtbNrRadia.ReadOnly = true;
                        btEdRadio.Text = m_parent.ed("langOdblokuj");
                    }
                }

                if (!chNieWychodz.Checked)
                {
                    this.Close();
                }
            }
            else if (temp.Substring(0, 1) == "2")
            {
                m_parent.gvLista.Rows.Add(new object[] { mtbID.Text, mtbNrRadia.Text,
                                                         mtbUlica.Text, mtbLokal.Text, mtbNazwisko.Text,
                                                         mtbImie.Text, mtbMiasto.Text});
            }

            // Saving goes through the parent's own save handler, and only when a list file is open
            // and the user asked for saving after every change.
            if (m_parent.plikAktualnejListy.Length > 0 && chZapisujPoKazdejZmianie.Checked)
            {
                m_parent.btZapisz_Click(sender, e);
            }

            if (temp.Substring(0, 1) == "2")
            {
                this.Close();
            }

            // The rebuild makes the number just added or edited count as a duplicate for the next
            // entry.
            zbudujSpisModulow();
        }

        private void btAkcja_Click(object sender, EventArgs e)
        {
            this.dodajLubEdytuj(sender, e, 2);
        }

        /// <summary>
        /// This and the other Leave handlers strip only leading spaces; trailing spaces stay.
        /// </summary>
        private void mtbNrRadia_Leave(object sender, EventArgs e)
        {
            this.mtbNrRadia.Text = this.mtbNrRadia.Text.TrimStart(new char[] { ' ' });
        }

        private void mtbImie_Leave(object sender, EventArgs e)
        {
            this.mtbImie.Text = this.mtbImie.Text.TrimStart(new char[] { ' ' });
        }

        private void mtbNazwisko_Leave(object sender, EventArgs e)
        {
            this.mtbNazwisko.Text = this.mtbNazwisko.Text.TrimStart(new char[] { ' ' });
        }

        private void mtbUlica_Leave(object sender, EventArgs e)
        {
            this.mtbUlica.Text = this.mtbUlica.Text.TrimStart(new char[] { ' ' });
        }

        private void mtbMiasto_Leave(object sender, EventArgs e)
        {
            this.mtbMiasto.Text = this.mtbMiasto.Text.TrimStart(new char[] { ' ' });
        }

        private void mtbLokal_Leave(object sender, EventArgs e)
        {
            this.mtbLokal.Text = this.mtbLokal.Text.TrimStart(new char[] { ' ' });
        }

        /// <summary>
        /// A numeric lokal is incremented. Text that Convert.ToInt32 rejects, such as "12a", throws
        /// into the catch and stays unchanged. An empty box is left alone.
        /// </summary>
        private void btZwiekszNrLokalu_Click(object sender, EventArgs e)
        {
            if (mtbLokal.Text != "")
            {
                int licznik = 0;

                try
                {
                    if (mtbLokal.Text.Length > 0)
                    {
                        licznik = Convert.ToInt32(mtbLokal.Text);
                    }
                    licznik++;
                    mtbLokal.Text = licznik.ToString();
                }
                catch
                {

                }
            }
        }

        private void btCzyscCalosc_Click(object sender, EventArgs e)
        {
            czyscCalyFormularz();
        }

        private void btDodajDoTegoSamego_Click(object sender, EventArgs e)
        {
            this.dodajLubEdytuj(sender, e, 1);
        }

        private void btPobierzUliNrD_Click(object sender, EventArgs e)
        {
            pobierzDane(1);
        }

        /// <summary>
        /// Moves the grid selection down one row and reloads the fields. The index is rebuilt
        /// because the row excluded in edit mode has changed, then the loaded number is rechecked.
        /// </summary>
        private void btNastepny_Click(object sender, EventArgs e)
        {
            if (m_parent.gvLista.CurrentRow.Index < (m_parent.gvLista.Rows.Count - 1))
            {
                int i = m_parent.gvLista.CurrentRow.Index;
                m_parent.gvLista.CurrentCell = m_parent.gvLista[0, i + 1];
                pobierzDane(2);
                zbudujSpisModulow();
                sprawdzNumer();
            }
        }

        /// <summary>
        /// Same as btNastepny_Click but upward; the index &gt;= 1 test stops at the first row.
        /// </summary>
        private void btPoprzedni_Click(object sender, EventArgs e)
        {
            if (m_parent.gvLista.CurrentRow.Index >= 1)
            {
                int i = m_parent.gvLista.CurrentRow.Index;
                m_parent.gvLista.CurrentCell = m_parent.gvLista[0, i - 1];
                pobierzDane(2);
                zbudujSpisModulow();
                sprawdzNumer();
            }
        }

        /// <summary>
        /// Unlocking the radio number needs a Yes in the confirmation box; locking again happens at
        /// once.
        /// </summary>
        private void btEdRadio_Click(object sender, EventArgs e)
        {
            if (mtbNrRadia.ReadOnly)
            {
                if (MessageBox.Show(m_parent.ed("langZmianaRadiaUniemozliwiOdczyt"), m_parent.ed("langCzyNaPewnoOdblokowac"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    mtbNrRadia.ReadOnly = false;
                    btEdRadio.Text = m_parent.ed("langZablokuj");
                }
            } 
            else
            {
                mtbNrRadia.ReadOnly = true;
                btEdRadio.Text = m_parent.ed("langOdblokuj");
            }
        }

        /// <summary>
        /// Removes the mode entry that Load read, so an enclosing form's entry becomes the last one
        /// again.
        /// </summary>
        private void formDodajWodomierz_FormClosing(object sender, FormClosingEventArgs e)
        {
            m_parent.daneDoPrzekazania.RemoveAt(m_parent.daneDoPrzekazania.Count - 1);
        }

        private void mtbID_Leave(object sender, EventArgs e)
        {
            this.mtbID.Text = this.mtbID.Text.TrimStart(new char[] { ' ' });
        }

        private void mtbLokal_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {

        }

        /// <summary>
        /// Each typed character is replaced by whatever the parent's walidacjaZnakuDoID returns for
        /// it.
        /// </summary>
        private void mtbID_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = m_parent.walidacjaZnakuDoID(e.KeyChar);
        }

        /// <summary>
        /// For an empty radio box the caret goes to the start of the mask. The Select is posted
        /// with BeginInvoke so it runs after the focus change completes rather than being
        /// overridden by it.
        /// </summary>
        private void mtbNrRadia_Enter(object sender, EventArgs e)
        {

            if (mtbNrRadia.Text.Trim().Length == 0)
            {
                MethodInvoker methodInvokerDelegate = delegate()
                {
                    mtbNrRadia.Select(0,0);
                };

                BeginInvoke(methodInvokerDelegate);
            }
        }

        private void mtbLokal_Enter(object sender, EventArgs e)
        {
            
        }

        private void mtbUlica_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(";")) //wykluczenie średnika
            {
                e.KeyChar = '\0';
            }
        }

        /// <summary>
        /// This also fires when code sets the text, such as in pobierzDane, czyscFormularz or Load,
        /// so every such change rechecks for duplicates.
        /// </summary>
        private void mtbNrRadia_TextChanged(object sender, EventArgs e)
        {
            sprawdzNumer();
        }
   }
}
