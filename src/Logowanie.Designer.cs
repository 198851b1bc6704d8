namespace PCComm
{
    partial class Logowanie
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labUzytkownik = new System.Windows.Forms.Label();
            this.lbUzytkownicy = new System.Windows.Forms.ListBox();
            this.labHaslo = new System.Windows.Forms.Label();
            this.tbHaslo = new System.Windows.Forms.TextBox();
            this.chZapamietaj = new System.Windows.Forms.CheckBox();
            this.btZaloguj = new System.Windows.Forms.Button();
            this.btAdministracja = new System.Windows.Forms.Button();
            this.grAdministracja = new System.Windows.Forms.GroupBox();
            this.labNoweHasloAdmina = new System.Windows.Forms.Label();
            this.tbNoweHasloAdmina = new System.Windows.Forms.TextBox();
            this.btUstawHasloAdmina = new System.Windows.Forms.Button();
            this.labNazwaUzytkownika = new System.Windows.Forms.Label();
            this.tbNazwaUzytkownika = new System.Windows.Forms.TextBox();
            this.labHasloUzytkownika = new System.Windows.Forms.Label();
            this.tbHasloUzytkownika = new System.Windows.Forms.TextBox();
            this.chEdycjaList = new System.Windows.Forms.CheckBox();
            this.chImportDanych = new System.Windows.Forms.CheckBox();
            this.chKonfiguracja = new System.Windows.Forms.CheckBox();
            this.chProgramowanie = new System.Windows.Forms.CheckBox();
            this.btDodajUzytkownika = new System.Windows.Forms.Button();
            this.btUsunUzytkownika = new System.Windows.Forms.Button();
            this.labZleHaslo = new System.Windows.Forms.Label();
            this.grAdministracja.SuspendLayout();
            this.SuspendLayout();
            // 
            // labUzytkownik
            // 
            this.labUzytkownik.AutoSize = true;
            this.labUzytkownik.Location = new System.Drawing.Point(12, 12);
            this.labUzytkownik.Name = "labUzytkownik";
            this.labUzytkownik.Size = new System.Drawing.Size(200, 16);
            this.labUzytkownik.TabIndex = 0;
            // 
            // lbUzytkownicy
            // 
            this.lbUzytkownicy.FormattingEnabled = true;
            this.lbUzytkownicy.Location = new System.Drawing.Point(12, 32);
            this.lbUzytkownicy.Name = "lbUzytkownicy";
            this.lbUzytkownicy.Size = new System.Drawing.Size(200, 134);
            this.lbUzytkownicy.TabIndex = 1;
            // 
            // labHaslo
            // 
            this.labHaslo.AutoSize = true;
            this.labHaslo.Location = new System.Drawing.Point(224, 32);
            this.labHaslo.Name = "labHaslo";
            this.labHaslo.Size = new System.Drawing.Size(180, 16);
            this.labHaslo.TabIndex = 2;
            // 
            // tbHaslo
            // 
            this.tbHaslo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbHaslo_KeyPress);
            this.tbHaslo.Location = new System.Drawing.Point(224, 52);
            this.tbHaslo.Name = "tbHaslo";
            this.tbHaslo.PasswordChar = '*';
            this.tbHaslo.Size = new System.Drawing.Size(180, 22);
            this.tbHaslo.TabIndex = 3;
            // 
            // chZapamietaj
            // 
            this.chZapamietaj.Location = new System.Drawing.Point(224, 82);
            this.chZapamietaj.Name = "chZapamietaj";
            this.chZapamietaj.Size = new System.Drawing.Size(180, 20);
            this.chZapamietaj.TabIndex = 4;
            this.chZapamietaj.UseVisualStyleBackColor = true;
            // 
            // btZaloguj
            // 
            this.btZaloguj.Click += new System.EventHandler(this.btZaloguj_Click);
            this.btZaloguj.Location = new System.Drawing.Point(224, 108);
            this.btZaloguj.Name = "btZaloguj";
            this.btZaloguj.Size = new System.Drawing.Size(180, 28);
            this.btZaloguj.TabIndex = 5;
            this.btZaloguj.UseVisualStyleBackColor = true;
            // 
            // btAdministracja
            // 
            this.btAdministracja.Click += new System.EventHandler(this.btAdministracja_Click);
            this.btAdministracja.Location = new System.Drawing.Point(224, 140);
            this.btAdministracja.Name = "btAdministracja";
            this.btAdministracja.Size = new System.Drawing.Size(180, 26);
            this.btAdministracja.TabIndex = 6;
            this.btAdministracja.UseVisualStyleBackColor = true;
            // 
            // grAdministracja
            // 
            this.grAdministracja.Controls.Add(this.labNoweHasloAdmina);
            this.grAdministracja.Controls.Add(this.tbNoweHasloAdmina);
            this.grAdministracja.Controls.Add(this.btUstawHasloAdmina);
            this.grAdministracja.Controls.Add(this.labNazwaUzytkownika);
            this.grAdministracja.Controls.Add(this.tbNazwaUzytkownika);
            this.grAdministracja.Controls.Add(this.labHasloUzytkownika);
            this.grAdministracja.Controls.Add(this.tbHasloUzytkownika);
            this.grAdministracja.Controls.Add(this.chEdycjaList);
            this.grAdministracja.Controls.Add(this.chImportDanych);
            this.grAdministracja.Controls.Add(this.chKonfiguracja);
            this.grAdministracja.Controls.Add(this.chProgramowanie);
            this.grAdministracja.Controls.Add(this.btDodajUzytkownika);
            this.grAdministracja.Controls.Add(this.btUsunUzytkownika);
            this.grAdministracja.Enabled = false;
            this.grAdministracja.Location = new System.Drawing.Point(12, 176);
            this.grAdministracja.Name = "grAdministracja";
            this.grAdministracja.Size = new System.Drawing.Size(392, 200);
            this.grAdministracja.TabIndex = 7;
            this.grAdministracja.TabStop = false;
            // 
            // labNoweHasloAdmina
            // 
            this.labNoweHasloAdmina.AutoSize = true;
            this.labNoweHasloAdmina.Location = new System.Drawing.Point(10, 22);
            this.labNoweHasloAdmina.Name = "labNoweHasloAdmina";
            this.labNoweHasloAdmina.Size = new System.Drawing.Size(180, 16);
            this.labNoweHasloAdmina.TabIndex = 8;
            // 
            // tbNoweHasloAdmina
            // 
            this.tbNoweHasloAdmina.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbHaslo_KeyPress);
            this.tbNoweHasloAdmina.Location = new System.Drawing.Point(10, 42);
            this.tbNoweHasloAdmina.Name = "tbNoweHasloAdmina";
            this.tbNoweHasloAdmina.PasswordChar = '*';
            this.tbNoweHasloAdmina.Size = new System.Drawing.Size(180, 22);
            this.tbNoweHasloAdmina.TabIndex = 9;
            // 
            // btUstawHasloAdmina
            // 
            this.btUstawHasloAdmina.Click += new System.EventHandler(this.btUstawHasloAdmina_Click);
            this.btUstawHasloAdmina.Location = new System.Drawing.Point(200, 40);
            this.btUstawHasloAdmina.Name = "btUstawHasloAdmina";
            this.btUstawHasloAdmina.Size = new System.Drawing.Size(182, 26);
            this.btUstawHasloAdmina.TabIndex = 10;
            this.btUstawHasloAdmina.UseVisualStyleBackColor = true;
            // 
            // labNazwaUzytkownika
            // 
            this.labNazwaUzytkownika.AutoSize = true;
            this.labNazwaUzytkownika.Location = new System.Drawing.Point(10, 76);
            this.labNazwaUzytkownika.Name = "labNazwaUzytkownika";
            this.labNazwaUzytkownika.Size = new System.Drawing.Size(180, 16);
            this.labNazwaUzytkownika.TabIndex = 11;
            // 
            // tbNazwaUzytkownika
            // 
            this.tbNazwaUzytkownika.Location = new System.Drawing.Point(10, 96);
            this.tbNazwaUzytkownika.Name = "tbNazwaUzytkownika";
            this.tbNazwaUzytkownika.Size = new System.Drawing.Size(180, 22);
            this.tbNazwaUzytkownika.TabIndex = 12;
            // 
            // labHasloUzytkownika
            // 
            this.labHasloUzytkownika.AutoSize = true;
            this.labHasloUzytkownika.Location = new System.Drawing.Point(200, 76);
            this.labHasloUzytkownika.Name = "labHasloUzytkownika";
            this.labHasloUzytkownika.Size = new System.Drawing.Size(180, 16);
            this.labHasloUzytkownika.TabIndex = 13;
            // 
            // tbHasloUzytkownika
            // 
            this.tbHasloUzytkownika.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbHaslo_KeyPress);
            this.tbHasloUzytkownika.Location = new System.Drawing.Point(200, 96);
            this.tbHasloUzytkownika.Name = "tbHasloUzytkownika";
            this.tbHasloUzytkownika.PasswordChar = '*';
            this.tbHasloUzytkownika.Size = new System.Drawing.Size(182, 22);
            this.tbHasloUzytkownika.TabIndex = 14;
            // 
            // chEdycjaList
            // 
            this.chEdycjaList.Location = new System.Drawing.Point(10, 126);
            this.chEdycjaList.Name = "chEdycjaList";
            this.chEdycjaList.Size = new System.Drawing.Size(180, 20);
            this.chEdycjaList.TabIndex = 15;
            this.chEdycjaList.UseVisualStyleBackColor = true;
            // 
            // chImportDanych
            // 
            this.chImportDanych.Location = new System.Drawing.Point(200, 126);
            this.chImportDanych.Name = "chImportDanych";
            this.chImportDanych.Size = new System.Drawing.Size(180, 20);
            this.chImportDanych.TabIndex = 16;
            this.chImportDanych.UseVisualStyleBackColor = true;
            // 
            // chKonfiguracja
            // 
            this.chKonfiguracja.Location = new System.Drawing.Point(10, 148);
            this.chKonfiguracja.Name = "chKonfiguracja";
            this.chKonfiguracja.Size = new System.Drawing.Size(180, 20);
            this.chKonfiguracja.TabIndex = 17;
            this.chKonfiguracja.UseVisualStyleBackColor = true;
            // 
            // chProgramowanie
            // 
            this.chProgramowanie.Location = new System.Drawing.Point(200, 148);
            this.chProgramowanie.Name = "chProgramowanie";
            this.chProgramowanie.Size = new System.Drawing.Size(180, 20);
            this.chProgramowanie.TabIndex = 18;
            this.chProgramowanie.UseVisualStyleBackColor = true;
            // 
            // btDodajUzytkownika
            // 
            this.btDodajUzytkownika.Click += new System.EventHandler(this.btDodajUzytkownika_Click);
            this.btDodajUzytkownika.Location = new System.Drawing.Point(10, 170);
            this.btDodajUzytkownika.Name = "btDodajUzytkownika";
            this.btDodajUzytkownika.Size = new System.Drawing.Size(180, 24);
            this.btDodajUzytkownika.TabIndex = 19;
            this.btDodajUzytkownika.UseVisualStyleBackColor = true;
            // 
            // btUsunUzytkownika
            // 
            this.btUsunUzytkownika.Click += new System.EventHandler(this.btUsunUzytkownika_Click);
            this.btUsunUzytkownika.Location = new System.Drawing.Point(200, 170);
            this.btUsunUzytkownika.Name = "btUsunUzytkownika";
            this.btUsunUzytkownika.Size = new System.Drawing.Size(182, 24);
            this.btUsunUzytkownika.TabIndex = 20;
            this.btUsunUzytkownika.UseVisualStyleBackColor = true;
            // 
            // labZleHaslo
            // 
            this.labZleHaslo.ForeColor = System.Drawing.Color.Red;
            this.labZleHaslo.Location = new System.Drawing.Point(12, 382);
            this.labZleHaslo.Name = "labZleHaslo";
            this.labZleHaslo.Size = new System.Drawing.Size(392, 16);
            this.labZleHaslo.TabIndex = 21;
            this.labZleHaslo.Visible = false;
            // 
            // Logowanie
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(416, 404);
            this.Controls.Add(this.labUzytkownik);
            this.Controls.Add(this.lbUzytkownicy);
            this.Controls.Add(this.labHaslo);
            this.Controls.Add(this.tbHaslo);
            this.Controls.Add(this.chZapamietaj);
            this.Controls.Add(this.btZaloguj);
            this.Controls.Add(this.btAdministracja);
            this.Controls.Add(this.grAdministracja);
            this.Controls.Add(this.labZleHaslo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Logowanie";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Logowanie";
            this.AcceptButton = this.btZaloguj;
            this.Load += new System.EventHandler(this.Logowanie_Load);
            this.grAdministracja.ResumeLayout(false);
            this.grAdministracja.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label labUzytkownik;
        private System.Windows.Forms.ListBox lbUzytkownicy;
        private System.Windows.Forms.Label labHaslo;
        private System.Windows.Forms.TextBox tbHaslo;
        private System.Windows.Forms.CheckBox chZapamietaj;
        private System.Windows.Forms.Button btZaloguj;
        private System.Windows.Forms.Button btAdministracja;
        private System.Windows.Forms.GroupBox grAdministracja;
        private System.Windows.Forms.Label labNoweHasloAdmina;
        private System.Windows.Forms.TextBox tbNoweHasloAdmina;
        private System.Windows.Forms.Button btUstawHasloAdmina;
        private System.Windows.Forms.Label labNazwaUzytkownika;
        private System.Windows.Forms.TextBox tbNazwaUzytkownika;
        private System.Windows.Forms.Label labHasloUzytkownika;
        private System.Windows.Forms.TextBox tbHasloUzytkownika;
        private System.Windows.Forms.CheckBox chEdycjaList;
        private System.Windows.Forms.CheckBox chImportDanych;
        private System.Windows.Forms.CheckBox chKonfiguracja;
        private System.Windows.Forms.CheckBox chProgramowanie;
        private System.Windows.Forms.Button btDodajUzytkownika;
        private System.Windows.Forms.Button btUsunUzytkownika;
        private System.Windows.Forms.Label labZleHaslo;
    }
}
