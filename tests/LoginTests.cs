/*
 * Tests the login dialog Logowanie and the restore dialog formOdzyskajDane against a loaded main
 * form with a fresh registry. Logging in sets the user name and four permission flags on the form.
 * Users and the admin password are stored under FormHost's key, and a wrong password leaves the
 * dialog open.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;
using static PCComm.Tests.FormHost;

namespace PCComm.Tests
{
    public class LoginTests
    {
        private static Logowanie Dialog(frmMain form)
        {
            var dialog = new Logowanie(form);
            // Shown modeless with the form as owner, so the test keeps running while it is open.
            dialog.Show(form);
            return dialog;
        }

        private static T C<T>(Logowanie dialog, string name) => Get<T>(dialog, name);

        private static void LogIn(Logowanie dialog, int user, string password)
        {
            C<ListBox>(dialog, "lbUzytkownicy").SelectedIndex = user;
            C<TextBox>(dialog, "tbHaslo").Text = password;
            Click(dialog, "btZaloguj_Click");
        }

        [Fact]
        public void TheAdministratorAddsAUserWhoseFlagsTheLoginApplies()
        {
            Run(form =>
            {
                Logowanie admin = Dialog(form);
                // Before any login, the form holds the anonymous user with no permissions.
                Assert.Equal("Anonymous user", form.zalogowanyUzytkownik);
                Assert.False(form.uprawnieniaEdycjaList || form.uprawnieniaImportDanych || form.uprawnieniaKonfiguracja || form.uprawnieniaProgramowanie);
                // With no admin password set yet, Administracja opens the admin group without
                // asking.
                Click(admin, "btAdministracja_Click");
                Assert.True(C<GroupBox>(admin, "grAdministracja").Enabled);
                C<TextBox>(admin, "tbNoweHasloAdmina").Text = "Secret1";
                Click(admin, "btUstawHasloAdmina_Click");
                C<TextBox>(admin, "tbNazwaUzytkownika").Text = "serwis";
                C<TextBox>(admin, "tbHasloUzytkownika").Text = "abc";
                C<CheckBox>(admin, "chEdycjaList").Checked = true;
                Click(admin, "btDodajUzytkownika_Click");
                // Index 0 of the user list is the Administrator, who gets every permission.
                LogIn(admin, 0, "Secret1");
                Assert.Equal("Administrator", form.zalogowanyUzytkownik);
                Assert.True(form.uprawnieniaImportDanych && form.uprawnieniaProgramowanie);

                RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(Key);
                // The user is stored as user1: a |-separated value that starts with the name and
                // ends with four flags. Only the first flag, list editing, is set.
                Assert.StartsWith("serwis|", key.GetValue("user1").ToString());
                Assert.EndsWith("|1|0|0|0", key.GetValue("user1").ToString());
                Assert.NotEqual("", key.GetValue("adminpwd").ToString());
                key.Close();

                Logowanie user = Dialog(form);
                Assert.Equal(new object[] { "Administrator", "serwis" }, C<ListBox>(user, "lbUzytkownicy").Items.Cast<object>());
                // Remember me makes the form report serwis as the default user and preselect it,
                // at index 1, in the next dialog.
                C<CheckBox>(user, "chZapamietaj").Checked = true;
                LogIn(user, 1, "abc");
                Assert.Equal("serwis", form.zalogowanyUzytkownik);
                Assert.True(form.uprawnieniaEdycjaList);
                Assert.False(form.uprawnieniaImportDanych || form.uprawnieniaKonfiguracja || form.uprawnieniaProgramowanie);
                // Applying this user's rights disables the import, configuration and panel78
                // pages.
                Call(form, "ustawProgramDlaUzytkownika");
                Assert.False(Get<TabPage>(form, "tabImport").Enabled || Get<TabPage>(form, "tabKonfiguracja").Enabled || Get<TabPage>(form, "panel78").Enabled);
                Assert.Equal("serwis", form.odczytajDomyslnegoUzytkownika());
                Assert.Equal(1, C<ListBox>(Dialog(form), "lbUzytkownicy").SelectedIndex);
            });
        }

        [Fact]
        public void AWrongPasswordIsRefusedAndTheDialogStays()
        {
            Run(form =>
            {
                // The admin password is stored as the hex text of its hash, matching the form the
                // admin page produces.
                form.hasloAdmina = form.comm.ByteToHexWithoutSpace(form.password2hash("Secret1"));
                Logowanie dialog = Dialog(form);
                Click(dialog, "btAdministracja_Click");
                // Once a password exists, Administracja no longer unlocks the group by itself.
                Assert.False(C<GroupBox>(dialog, "grAdministracja").Enabled);
                LogIn(dialog, 0, "Wrong1");
                Assert.True(dialog.Visible);
                Assert.True(C<Label>(dialog, "labZleHaslo").Visible);
                Assert.Equal("Anonymous user", form.zalogowanyUzytkownik);
                Assert.False(form.uprawnieniaKonfiguracja);
            });
        }

        [Fact]
        public void ADeletedRecordIsRestoredIntoTheList()
        {
            Run(form =>
            {
                // Deleted records are lines that start with # and end with Environment.NewLine.
                form.skasowaneRekordy = "#id1;11111111;Street;1;Nowak;Jan;City" + Environment.NewLine + "#id2;22222222;Street;2;Kowal;Ewa;City" + Environment.NewLine;
                var dialog = new formOdzyskajDane(form);
                dialog.Show(form);
                ListBox lista = Get<ListBox>(dialog, "lbSkasowane");
                Assert.Equal(2, lista.Items.Count);
                lista.SelectedIndex = 1;
                Click(dialog, "btOdzyskaj_Click");
                // Restoring index 1 puts its ID and radio number into row 0 of the empty list, and
                // removes only that line from skasowaneRekordy.
                Assert.Equal("22222222", form.gvLista[1, 0].Value);
                Assert.Equal("id2", form.gvLista[0, 0].Value);
                Assert.Equal("#id1;11111111;Street;1;Nowak;Jan;City" + Environment.NewLine, form.skasowaneRekordy);
            });
        }
    }
}
