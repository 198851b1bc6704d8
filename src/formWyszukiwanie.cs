using System;
using System.Text;
using System.Windows.Forms;

namespace PCComm
{
    public partial class formWyszukiwanie : Form
    {
        private DataGridView gvDane;
        private frmMain m_parent;
        /// <summary>
        /// Index of the last matched row; the Next search resumes from the row after it, and -1
        /// makes it start again from row 0, as it does before the first search.
        /// </summary>
        private int wyszukany = -1;

        public formWyszukiwanie(frmMain frm1, DataGridView _doPrzeszukania)
        {
            InitializeComponent();
            m_parent = frm1;
            gvDane = _doPrzeszukania;
        }

        private void ustawJezyk()
        {
            this.Text = m_parent.ed("langSzukajSzukaj");
            btSzukaj.Text = m_parent.ed("langSzukajSzukaj");
            btNastepny.Text = m_parent.ed("langSzukajNastepny");
        }

        private void formWyszukiwanie_Load(object sender, EventArgs e)
        {
            ustawJezyk();

            // Opens the dialog at the parent window's top-left corner.
            this.Left = m_parent.Left;
            this.Top = m_parent.Top;

            tbTekst.Focus();
        }

        private void btSzukaj_Click(object sender, EventArgs e)
        {
            Szukaj();
        }

        private void Szukaj()
        {
            Boolean znaleziony = false;

            //dla każdego wiersza
            for (int i = 0; i < gvDane.RowCount; i++)
            {
                //poskładanie wszystkich kolumn w jeden ciąg znaków
                StringBuilder builder = new StringBuilder("");
                for (int j = 0; j < gvDane.ColumnCount; j++)
                {
                    if (gvDane[j, i].Value != null)
                    {
                        // Trimmed cell values are joined with a space, so a phrase can match
                        // across neighbouring cells: "12" and "AB" give "12 AB ".
                        builder.Append(gvDane[j, i].Value.ToString().Trim() + " ");
                    }
                }

                //szukanie tekstu w połączonym ciągu
                if (builder.ToString().ToUpper().IndexOf(tbTekst.Text.ToUpper()) != -1)
                {   //ustawienie paska na szukanej pozycji
                    wyszukany = i;
                    znaleziony = true;
                    // Selecting column 0 of the matched row moves the grid's current row to the
                    // match and scrolls to it.
                    gvDane.CurrentCell = gvDane[0, i];
                    break;
                }
            }
            // An empty table gives no message.
            if (znaleziony == false && gvDane.RowCount > 0)
            {
                MessageBox.Show(m_parent.ed("langNieOdnaleziono"));
            }


        }

        private void btNastepny_Click(object sender, EventArgs e)
        {
            SzukajNastepny();
        }

        private void SzukajNastepny()
        {
            //jeśli wyszukany ostatni to koniec szukania
            if (wyszukany + 1 > gvDane.RowCount - 1)
            {
                // After the last row, the next search wraps to row 0 without showing a message.
                wyszukany = -1;
                return;
            }

            Boolean znaleziony = false;

            //dla każdego wiersza - zaczynając od aktualnie wyszukanego
            for (int i = wyszukany + 1; i < gvDane.RowCount; i++)
            {
                //poskładanie wszystkich kolumn w jeden ciąg znaków
                StringBuilder builder = new StringBuilder("");
                for (int j = 0; j < gvDane.ColumnCount; j++)
                {
                    if (gvDane[j, i].Value != null)
                    {
                        builder.Append(gvDane[j, i].Value.ToString().Trim() + " ");
                    }
                }

                //szukanie tekstu w połączonym ciągu
                if (builder.ToString().ToUpper().IndexOf(tbTekst.Text.ToUpper()) != -1)
                {   //ustawienie paska na szukanej pozycji
                    wyszukany = i;
                    znaleziony = true;
                    gvDane.CurrentCell = gvDane[0, i];
                    break;
                }
            }
            //komunikat
            if (znaleziony == false && gvDane.RowCount > 0)
            {
                MessageBox.Show(m_parent.ed("langNieOdnaleziono"));
                // Nothing found to the end, so the next search starts again from the first row.
                wyszukany = -1;
            }

        }

        private void tbTekst_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter runs Next rather than Search, so pressing it repeatedly steps through the
            // matches.
            if (e.KeyChar == '\r')
            {
                btNastepny_Click(sender, e);
            }

            // Escape closes the dialog.
            if (e.KeyChar == 27)
            {
                Close();
            }
        }

        private void formWyszukiwanie_Shown(object sender, EventArgs e)
        {
            tbTekst.Focus();
        }

        private void btExit_Click(object sender, EventArgs e)
        {
            Close();
        }

    }
}
