/*
 * Both handlers split the main form's skasowaneRekordy text on Environment.NewLine and skip empty
 * lines. Load shows only the lines that begin with "#". The button then rebuilds that text,
 * without the selected lines, after adding each one to gvLista as a row.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace PCComm
{
    /// <summary>
    /// Lists the deleted records of the list (the lines of skasowaneRekordy whose first field starts
    /// with "#") and puts the chosen ones back into gvLista, removing them from skasowaneRekordy.
    /// </summary>
    public partial class formOdzyskajDane : Form
    {
        frmMain m_parent;

        public formOdzyskajDane(frmMain frm1)
        {
            InitializeComponent();
            m_parent = frm1;
        }

        private void formOdzyskajDane_Load(object sender, EventArgs e)
        {
            this.Text = m_parent.ed("langZarzadzanieListamiOdzyskSkasowanych");
            btOdzyskaj.Text = m_parent.ed("langOdzyskajZaznaczone");
            foreach (string linia in m_parent.skasowaneRekordy.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (linia.StartsWith("#")) lbSkasowane.Items.Add(linia);
            }
        }

        private void btOdzyskaj_Click(object sender, EventArgs e)
        {
            StringBuilder pozostale = new StringBuilder();
            foreach (string linia in m_parent.skasowaneRekordy.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries))
            {
                // Lines are matched by text, so a selected line restores every identical copy of
                // it. Lines without "#" never appear in the list, so they always stay in the
                // rebuilt text.
                if (!lbSkasowane.SelectedItems.Contains(linia))
                {
                    pozostale.Append(linia + Environment.NewLine);
                    continue;
                }
                // The leading "#" and all quotes are dropped before the split; for example,
                // #"A";"B" gives the fields A and B.
                string[] pola = linia.Substring(1).Replace("\"", "").Split(';');
                object[] wiersz = new object[m_parent.gvLista.ColumnCount];
                // Fields past ColumnCount are ignored, and columns with no field stay null.
                for (int i = 0; i < wiersz.Length && i < pola.Length; i++) wiersz[i] = pola[i];
                m_parent.gvLista.Rows.Add(wiersz);
            }
            m_parent.skasowaneRekordy = pozostale.ToString();
            this.Close();
        }
    }
}
