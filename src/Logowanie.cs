/*
 * Fills the dialog's texts from the main form and loads the user strings from the main form's
 * registry key. It logs the chosen user in by comparing the hex of password2hash with the stored
 * hash. Every outcome is written to the main form through ustawUprawnienia. A successful login
 * also saves or clears the remembered user and then closes the dialog with OK. The administration
 * handlers change Uzytkownicy and the registry, then rebuild the listbox.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace PCComm
{
    /// <summary>
    /// Logs a user in and sets the main form's logged-in user and its four permission flags. A user
    /// string is "name|password hash|E|I|K|P" (list editing, data import, configuration,
    /// programming); line 0 of the list is the administrator. Once the administrator's password has
    /// been given, the administration part can set that password and add or remove users.
    /// </summary>
    public partial class Logowanie : Form
    {
        frmMain m_parent;

        public Logowanie(frmMain frm1)
        {
            InitializeComponent();
            m_parent = frm1;
        }

        private void Logowanie_Load(object sender, EventArgs e)
        {
            this.Text = m_parent.ed("langLogowanie");
            labUzytkownik.Text = m_parent.ed("langLogowanieUzytkownik");
            labHaslo.Text = m_parent.ed("langLogowanieHaslo");
            chZapamietaj.Text = m_parent.ed("langLogowanieZapamietaj");
            btZaloguj.Text = m_parent.ed("langLogowanieZaloguj");
            btAdministracja.Text = m_parent.ed("langLogowanieAdministracja");
            grAdministracja.Text = m_parent.ed("langLogowanieAdministracja");
            labNoweHasloAdmina.Text = m_parent.ed("langLogowanieNoweHasloAdmina");
            btUstawHasloAdmina.Text = m_parent.ed("langLogowanieUstawHaslo");
            labNazwaUzytkownika.Text = m_parent.ed("langLogowanieNazwaUzytkownika");
            labHasloUzytkownika.Text = m_parent.ed("langLogowanieHaslo");
            chEdycjaList.Text = m_parent.ed("langLogowanieEdycjaList");
            chImportDanych.Text = m_parent.ed("langLogowanieImportDanych");
            chKonfiguracja.Text = m_parent.ed("langLogowanieKonfiguracja");
            chProgramowanie.Text = m_parent.ed("langLogowanieProgramowanie");
            btDodajUzytkownika.Text = m_parent.ed("langLogowanieDodajUzytkownika");
            btUsunUzytkownika.Text = m_parent.ed("langLogowanieUsunUzytkownika");

            m_parent.Uzytkownicy.Clear();
            // Values user1, user2 and onward are read until the first missing number, so a gap in
            // the numbering ends the list.
            RegistryKey klucz = Registry.CurrentUser.OpenSubKey(m_parent.kluczRejestru, false);
            for (int i = 1; klucz.GetValue("user" + i.ToString()) != null; i++)
            {
                m_parent.Uzytkownicy.Add(klucz.GetValue("user" + i.ToString()).ToString());
            }
            klucz.Close();
            odswiezListe();
            string domyslny = m_parent.odczytajDomyslnegoUzytkownika();
            // The remembered user is preselected only if it is still listed; otherwise the
            // administrator row is selected.
            chZapamietaj.Checked = domyslny.Length > 0 && lbUzytkownicy.Items.Contains(domyslny);
            lbUzytkownicy.SelectedIndex = chZapamietaj.Checked ? lbUzytkownicy.Items.IndexOf(domyslny) : 0;

            // Until somebody logs in, the user is anonymous and has no permissions.
            ustawUprawnienia(m_parent.ed("langAnonimowy"), false, false, false, false);
        }

        private void odswiezListe()
        {
            m_parent.wczytajUzytkownikowDoListboxa(lbUzytkownicy);
        }

        private string hash(string haslo)
        {
            return m_parent.comm.ByteToHexWithoutSpace(m_parent.password2hash(haslo));
        }

        private bool hasloAdminaPoprawne()
        {
            // A hasloAdmina of "brak" means no administrator password is set, and then any entry
            // is accepted, but only while row 0 is selected.
            return lbUzytkownicy.SelectedIndex == 0 && (m_parent.hasloAdmina == "brak" || m_parent.hasloAdmina == hash(tbHaslo.Text));
        }

        private void ustawUprawnienia(string nazwa, bool edycja, bool import, bool konfiguracja, bool programowanie)
        {
            m_parent.zalogowanyUzytkownik = nazwa;
            m_parent.uprawnieniaEdycjaList = edycja;
            m_parent.uprawnieniaImportDanych = import;
            m_parent.uprawnieniaKonfiguracja = konfiguracja;
            m_parent.uprawnieniaProgramowanie = programowanie;
        }

        private void btZaloguj_Click(object sender, EventArgs e)
        {
            if (lbUzytkownicy.SelectedIndex < 0) return;
            string nazwa = lbUzytkownicy.SelectedItem.ToString();
            if (lbUzytkownicy.SelectedIndex == 0)
            {
                if (!hasloAdminaPoprawne()) { zleHaslo(); return; }
                ustawUprawnienia(nazwa, true, true, true, true);
            }
            else
            {
                // Row n of the listbox is Uzytkownicy[n-1] because row 0 is the administrator;
                // fields 2 to 5 are the four flags, and each is on only when it is "1".
                string[] pola = m_parent.Uzytkownicy[lbUzytkownicy.SelectedIndex - 1].ToString().Split('|');
                if (pola[1] != hash(tbHaslo.Text)) { zleHaslo(); return; }
                ustawUprawnienia(nazwa, pola[2] == "1", pola[3] == "1", pola[4] == "1", pola[5] == "1");
            }
            if (chZapamietaj.Checked) m_parent.ustawDomyslnegoUzytkownika(nazwa);
            else m_parent.usunDomyslnegoUzytkownika();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void zleHaslo()
        {
            labZleHaslo.Text = m_parent.ed("langLogowanieZleHaslo");
            labZleHaslo.Visible = true;
            // Only the password box is cleared, and the dialog stays open for another try.
            tbHaslo.Clear();
        }

        private void btAdministracja_Click(object sender, EventArgs e)
        {
            // Nothing in this form disables the group again once it has been enabled.
            if (hasloAdminaPoprawne()) grAdministracja.Enabled = true;
            else zleHaslo();
        }

        private void btUstawHasloAdmina_Click(object sender, EventArgs e)
        {
            // An empty new password stores "brak" in memory and an empty string in the registry
            // value adminpwd.
            m_parent.hasloAdmina = tbNoweHasloAdmina.Text.Length > 0 ? hash(tbNoweHasloAdmina.Text) : "brak";
            RegistryKey klucz = Registry.CurrentUser.OpenSubKey(m_parent.kluczRejestru, true);
            klucz.SetValue("adminpwd", m_parent.hasloAdmina == "brak" ? "" : m_parent.hasloAdmina);
            klucz.Close();
            tbNoweHasloAdmina.Clear();
        }

        private void btDodajUzytkownika_Click(object sender, EventArgs e)
        {
            string nazwa = tbNazwaUzytkownika.Text.Trim();
            // A name is refused without any message when it is empty, contains '|' (the field
            // separator), is already listed, or has no password.
            if (nazwa.Length == 0 || nazwa.IndexOf('|') > -1 || lbUzytkownicy.Items.Contains(nazwa) || tbHasloUzytkownika.Text.Length == 0) return;
            m_parent.Uzytkownicy.Add(nazwa + "|" + hash(tbHasloUzytkownika.Text) + "|" + (chEdycjaList.Checked ? "1" : "0") + "|" + (chImportDanych.Checked ? "1" : "0")
                + "|" + (chKonfiguracja.Checked ? "1" : "0") + "|" + (chProgramowanie.Checked ? "1" : "0"));
            m_parent.zapiszUzytkownikowDoRejestru();
            odswiezListe();
            tbNazwaUzytkownika.Clear();
            tbHasloUzytkownika.Clear();
        }

        private void btUsunUzytkownika_Click(object sender, EventArgs e)
        {
            // An index below 1 covers both no selection and the administrator row, which can't be
            // removed.
            if (lbUzytkownicy.SelectedIndex < 1) return;
            m_parent.Uzytkownicy.RemoveAt(lbUzytkownicy.SelectedIndex - 1);
            m_parent.zapiszUzytkownikowDoRejestru();
            odswiezListe();
            lbUzytkownicy.SelectedIndex = 0;
        }

        private void tbHaslo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the login password box logs in; in the other password boxes, Enter goes
            // through the character check like any other key.
            if (e.KeyChar == (char)13 && sender == tbHaslo)
            {
                btZaloguj_Click(sender, e);
                return;
            }
            // The check may replace the typed character and is given the current text length; when
            // it returns char 7, the key is swallowed.
            e.KeyChar = m_parent.walidacjaZnakuDoHasla(e.KeyChar, ((TextBox)sender).Text.Length);
            if (e.KeyChar == (char)7) e.Handled = true;
        }
    }
}
