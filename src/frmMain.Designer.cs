namespace PCComm
{
    public partial class frmMain
    {
        #region Windows Form Designer generated code

        private void InitializeProgrammingAndSettingsPages()
        {
            this.grZachowujDlaNastepnego.Location = new System.Drawing.Point(3, 211);
            this.grZachowujDlaNastepnego.Name = "grZachowujDlaNastepnego";
            this.grZachowujDlaNastepnego.Size = new System.Drawing.Size(333, 111);
            this.grZachowujDlaNastepnego.TabIndex = 33;
            this.grZachowujDlaNastepnego.TabStop = false;
            this.grZachowujDlaNastepnego.Text = "Select information to keep for next allocator:";
            // 
            // chZachowajID
            // 
            this.chZachowajID.AutoSize = true;
            this.chZachowajID.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chZachowajID.Location = new System.Drawing.Point(15, 83);
            this.chZachowajID.Name = "chZachowajID";
            this.chZachowajID.Size = new System.Drawing.Size(76, 18);
            this.chZachowajID.TabIndex = 11;
            this.chZachowajID.TabStop = false;
            this.chZachowajID.Text = "Keep ID";
            this.chZachowajID.UseVisualStyleBackColor = true;
            // 
            // chZachowajImieINazwisko
            // 
            this.chZachowajImieINazwisko.AutoSize = true;
            this.chZachowajImieINazwisko.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chZachowajImieINazwisko.Location = new System.Drawing.Point(15, 38);
            this.chZachowajImieINazwisko.Name = "chZachowajImieINazwisko";
            this.chZachowajImieINazwisko.Size = new System.Drawing.Size(243, 18);
            this.chZachowajImieINazwisko.TabIndex = 10;
            this.chZachowajImieINazwisko.TabStop = false;
            this.chZachowajImieINazwisko.Text = "Keep actual Name and Last Name ";
            this.chZachowajImieINazwisko.UseVisualStyleBackColor = true;
            // 
            // chZachowajDaneBudynku
            // 
            this.chZachowajDaneBudynku.AutoSize = true;
            this.chZachowajDaneBudynku.Checked = true;
            this.chZachowajDaneBudynku.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chZachowajDaneBudynku.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chZachowajDaneBudynku.Location = new System.Drawing.Point(15, 61);
            this.chZachowajDaneBudynku.Name = "chZachowajDaneBudynku";
            this.chZachowajDaneBudynku.Size = new System.Drawing.Size(224, 18);
            this.chZachowajDaneBudynku.TabIndex = 9;
            this.chZachowajDaneBudynku.TabStop = false;
            this.chZachowajDaneBudynku.Text = "Keep Address (Street, Nr., City)";
            this.chZachowajDaneBudynku.UseVisualStyleBackColor = true;
            // 
            // labMiasto
            // 
            this.labMiasto.AutoSize = true;
            this.labMiasto.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labMiasto.Location = new System.Drawing.Point(4, 182);
            this.labMiasto.Name = "labMiasto";
            this.labMiasto.Size = new System.Drawing.Size(48, 14);
            this.labMiasto.TabIndex = 31;
            this.labMiasto.Text = "Miasto";
            this.labMiasto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mtbMiasto
            // 
            this.mtbMiasto.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mtbMiasto.Location = new System.Drawing.Point(121, 178);
            this.mtbMiasto.Mask = "AAAAAAAAAAAAAAAAAAAAAAAAAAAAAA";
            this.mtbMiasto.Name = "mtbMiasto";
            this.mtbMiasto.Size = new System.Drawing.Size(215, 22);
            this.mtbMiasto.TabIndex = 32;
            this.mtbMiasto.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            // 
            // labID
            // 
            this.labID.AutoSize = true;
            this.labID.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labID.Location = new System.Drawing.Point(82, 156);
            this.labID.Name = "labID";
            this.labID.Size = new System.Drawing.Size(21, 14);
            this.labID.TabIndex = 28;
            this.labID.Text = "ID";
            this.labID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mtbID
            // 
            this.mtbID.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mtbID.Location = new System.Drawing.Point(200, 152);
            this.mtbID.Mask = "AAAAAAAAAAAA";
            this.mtbID.Name = "mtbID";
            this.mtbID.Size = new System.Drawing.Size(103, 22);
            this.mtbID.TabIndex = 27;
            this.mtbID.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            // 
            // btZwiekszNrLokalu
            // 
            this.btZwiekszNrLokalu.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btZwiekszNrLokalu.Location = new System.Drawing.Point(309, 124);
            this.btZwiekszNrLokalu.Name = "btZwiekszNrLokalu";
            this.btZwiekszNrLokalu.Size = new System.Drawing.Size(27, 26);
            this.btZwiekszNrLokalu.TabIndex = 22;
            this.btZwiekszNrLokalu.TabStop = false;
            this.btZwiekszNrLokalu.Text = "+";
            this.btZwiekszNrLokalu.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btZwiekszNrLokalu.UseVisualStyleBackColor = true;
            this.btZwiekszNrLokalu.Click += new System.EventHandler(this.btZwiekszNrLokalu_Click);
            // 
            // labMieszkanie
            // 
            this.labMieszkanie.AutoSize = true;
            this.labMieszkanie.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labMieszkanie.Location = new System.Drawing.Point(82, 129);
            this.labMieszkanie.Name = "labMieszkanie";
            this.labMieszkanie.Size = new System.Drawing.Size(36, 14);
            this.labMieszkanie.TabIndex = 21;
            this.labMieszkanie.Text = "lokal";
            this.labMieszkanie.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mtbLokal
            // 
            this.mtbLokal.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mtbLokal.Location = new System.Drawing.Point(233, 125);
            this.mtbLokal.Mask = "AAAAAA";
            this.mtbLokal.Name = "mtbLokal";
            this.mtbLokal.Size = new System.Drawing.Size(70, 22);
            this.mtbLokal.TabIndex = 20;
            this.mtbLokal.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            // 
            // labNazwisko
            // 
            this.labNazwisko.AutoSize = true;
            this.labNazwisko.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labNazwisko.Location = new System.Drawing.Point(1, 78);
            this.labNazwisko.Name = "labNazwisko";
            this.labNazwisko.Size = new System.Drawing.Size(67, 14);
            this.labNazwisko.TabIndex = 19;
            this.labNazwisko.Text = "Nazwisko";
            this.labNazwisko.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mtbNazwisko
            // 
            this.mtbNazwisko.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mtbNazwisko.Location = new System.Drawing.Point(125, 74);
            this.mtbNazwisko.Mask = "AAAAAAAAAAAAAAAAAAAAAAAAAAAAAA";
            this.mtbNazwisko.Name = "mtbNazwisko";
            this.mtbNazwisko.Size = new System.Drawing.Size(211, 22);
            this.mtbNazwisko.TabIndex = 14;
            this.mtbNazwisko.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            // 
            // labImie
            // 
            this.labImie.AutoSize = true;
            this.labImie.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labImie.Location = new System.Drawing.Point(1, 54);
            this.labImie.Name = "labImie";
            this.labImie.Size = new System.Drawing.Size(34, 14);
            this.labImie.TabIndex = 18;
            this.labImie.Text = "Imię";
            this.labImie.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chFactoryMode
            // 
            this.chFactoryMode.AutoSize = true;
            this.chFactoryMode.Location = new System.Drawing.Point(3, 2);
            this.chFactoryMode.Name = "chFactoryMode";
            this.chFactoryMode.Size = new System.Drawing.Size(318, 36);
            this.chFactoryMode.TabIndex = 13;
            this.chFactoryMode.TabStop = false;
            this.chFactoryMode.Text = "Tryb Fabryki - wpisuj nowozaprogramowane\r\nmoduly do listy";
            this.chFactoryMode.UseVisualStyleBackColor = true;
            // 
            // mtbImie
            // 
            this.mtbImie.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mtbImie.Location = new System.Drawing.Point(125, 50);
            this.mtbImie.Mask = "AAAAAAAAAAAAAAAAAAAAAAAAA";
            this.mtbImie.Name = "mtbImie";
            this.mtbImie.Size = new System.Drawing.Size(211, 22);
            this.mtbImie.TabIndex = 13;
            this.mtbImie.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            // 
            // labUlica
            // 
            this.labUlica.AutoSize = true;
            this.labUlica.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labUlica.Location = new System.Drawing.Point(1, 106);
            this.labUlica.Name = "labUlica";
            this.labUlica.Size = new System.Drawing.Size(99, 14);
            this.labUlica.TabIndex = 16;
            this.labUlica.Text = "Ulica i nr domu";
            this.labUlica.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mtbUlica
            // 
            this.mtbUlica.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mtbUlica.Location = new System.Drawing.Point(125, 98);
            this.mtbUlica.Name = "mtbUlica";
            this.mtbUlica.Size = new System.Drawing.Size(211, 22);
            this.mtbUlica.TabIndex = 15;
            this.mtbUlica.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.mtbUlica.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mtbUlica_KeyPress);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.chWilgotnosc);
            this.panel2.Controls.Add(this.chTemperature);
            this.panel2.Location = new System.Drawing.Point(3, 42);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(644, 28);
            this.panel2.TabIndex = 52;
            // 
            // chWilgotnosc
            // 
            this.chWilgotnosc.AutoSize = true;
            this.chWilgotnosc.Checked = true;
            this.chWilgotnosc.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chWilgotnosc.Location = new System.Drawing.Point(197, 3);
            this.chWilgotnosc.Name = "chWilgotnosc";
            this.chWilgotnosc.Size = new System.Drawing.Size(117, 20);
            this.chWilgotnosc.TabIndex = 48;
            this.chWilgotnosc.TabStop = false;
            this.chWilgotnosc.Text = "WILGOTNOŚĆ";
            this.chWilgotnosc.UseVisualStyleBackColor = true;
            this.chWilgotnosc.CheckedChanged += new System.EventHandler(this.chWilgotnosc_CheckedChanged);
            // 
            // chTemperature
            // 
            this.chTemperature.AutoSize = true;
            this.chTemperature.Checked = true;
            this.chTemperature.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chTemperature.Location = new System.Drawing.Point(5, 3);
            this.chTemperature.Name = "chTemperature";
            this.chTemperature.Size = new System.Drawing.Size(123, 20);
            this.chTemperature.TabIndex = 47;
            this.chTemperature.TabStop = false;
            this.chTemperature.Text = "TEMPERATURA";
            this.chTemperature.UseVisualStyleBackColor = true;
            this.chTemperature.CheckedChanged += new System.EventHandler(this.chTemperature_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chKasujAlarmy);
            this.groupBox2.Controls.Add(this.chSzyfrowanie);
            this.groupBox2.Controls.Add(this.chHistoriaWskazan);
            this.groupBox2.Location = new System.Drawing.Point(340, 65);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(308, 86);
            this.groupBox2.TabIndex = 53;
            this.groupBox2.TabStop = false;
            // 
            // chKasujAlarmy
            // 
            this.chKasujAlarmy.AutoSize = true;
            this.chKasujAlarmy.Checked = true;
            this.chKasujAlarmy.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chKasujAlarmy.Location = new System.Drawing.Point(6, 17);
            this.chKasujAlarmy.Name = "chKasujAlarmy";
            this.chKasujAlarmy.Size = new System.Drawing.Size(110, 20);
            this.chKasujAlarmy.TabIndex = 0;
            this.chKasujAlarmy.TabStop = false;
            this.chKasujAlarmy.Text = "Kasuj alarmy";
            this.chKasujAlarmy.UseVisualStyleBackColor = true;
            // 
            // chSzyfrowanie
            // 
            this.chSzyfrowanie.AutoSize = true;
            this.chSzyfrowanie.Checked = true;
            this.chSzyfrowanie.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chSzyfrowanie.Location = new System.Drawing.Point(6, 40);
            this.chSzyfrowanie.Name = "chSzyfrowanie";
            this.chSzyfrowanie.Size = new System.Drawing.Size(199, 20);
            this.chSzyfrowanie.TabIndex = 6;
            this.chSzyfrowanie.TabStop = false;
            this.chSzyfrowanie.Text = "Szyfruj wskazanie zużycia";
            this.chSzyfrowanie.UseVisualStyleBackColor = true;
            this.chSzyfrowanie.CheckedChanged += new System.EventHandler(this.chSzyfrowanie_CheckedChanged);
            // 
            // chHistoriaWskazan
            // 
            this.chHistoriaWskazan.AutoSize = true;
            this.chHistoriaWskazan.Checked = true;
            this.chHistoriaWskazan.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chHistoriaWskazan.Location = new System.Drawing.Point(6, 63);
            this.chHistoriaWskazan.Name = "chHistoriaWskazan";
            this.chHistoriaWskazan.Size = new System.Drawing.Size(139, 20);
            this.chHistoriaWskazan.TabIndex = 7;
            this.chHistoriaWskazan.TabStop = false;
            this.chHistoriaWskazan.Text = "Historia Wskazań";
            this.chHistoriaWskazan.UseVisualStyleBackColor = true;
            // 
            // mtbDataGodzina
            // 
            this.mtbDataGodzina.Location = new System.Drawing.Point(23, 101);
            this.mtbDataGodzina.Name = "mtbDataGodzina";
            this.mtbDataGodzina.ReadOnly = true;
            this.mtbDataGodzina.Size = new System.Drawing.Size(170, 23);
            this.mtbDataGodzina.TabIndex = 51;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labSekund);
            this.groupBox1.Controls.Add(this.nudInterwal);
            this.groupBox1.Controls.Add(this.chAktualizacjaInterwalu);
            this.groupBox1.Location = new System.Drawing.Point(3, 124);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(336, 59);
            this.groupBox1.TabIndex = 50;
            this.groupBox1.TabStop = false;
            // 
            // labSekund
            // 
            this.labSekund.AutoSize = true;
            this.labSekund.Location = new System.Drawing.Point(217, 35);
            this.labSekund.Name = "labSekund";
            this.labSekund.Size = new System.Drawing.Size(54, 16);
            this.labSekund.TabIndex = 2;
            this.labSekund.Text = "sekund";
            // 
            // nudInterwal
            // 
            this.nudInterwal.Location = new System.Drawing.Point(116, 32);
            this.nudInterwal.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudInterwal.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.nudInterwal.Name = "nudInterwal";
            this.nudInterwal.Size = new System.Drawing.Size(98, 23);
            this.nudInterwal.TabIndex = 1;
            this.nudInterwal.Value = new decimal(new int[] {
            90,
            0,
            0,
            0});
            // 
            // chAktualizacjaInterwalu
            // 
            this.chAktualizacjaInterwalu.AutoSize = true;
            this.chAktualizacjaInterwalu.Checked = true;
            this.chAktualizacjaInterwalu.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chAktualizacjaInterwalu.Location = new System.Drawing.Point(7, 13);
            this.chAktualizacjaInterwalu.Name = "chAktualizacjaInterwalu";
            this.chAktualizacjaInterwalu.Size = new System.Drawing.Size(207, 20);
            this.chAktualizacjaInterwalu.TabIndex = 0;
            this.chAktualizacjaInterwalu.TabStop = false;
            this.chAktualizacjaInterwalu.Text = "Aktualizuj odstęp transmisji";
            this.chAktualizacjaInterwalu.UseVisualStyleBackColor = true;
            // 
            // chAktualizujDateICzas
            // 
            this.chAktualizujDateICzas.AutoSize = true;
            this.chAktualizujDateICzas.Checked = true;
            this.chAktualizujDateICzas.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chAktualizujDateICzas.Location = new System.Drawing.Point(10, 76);
            this.chAktualizujDateICzas.Name = "chAktualizujDateICzas";
            this.chAktualizujDateICzas.Size = new System.Drawing.Size(168, 20);
            this.chAktualizujDateICzas.TabIndex = 49;
            this.chAktualizujDateICzas.TabStop = false;
            this.chAktualizujDateICzas.Text = "Aktualizuj datę i czas";
            this.chAktualizujDateICzas.UseVisualStyleBackColor = true;
            // 
            // grDniTransmisji
            // 
            this.grDniTransmisji.Controls.Add(this.panel27);
            this.grDniTransmisji.Controls.Add(this.panel22);
            this.grDniTransmisji.Controls.Add(this.panel20);
            this.grDniTransmisji.Controls.Add(this.panel26);
            this.grDniTransmisji.Controls.Add(this.panel23);
            this.grDniTransmisji.Controls.Add(this.panel25);
            this.grDniTransmisji.Controls.Add(this.panel24);
            this.grDniTransmisji.Location = new System.Drawing.Point(3, 279);
            this.grDniTransmisji.Name = "grDniTransmisji";
            this.grDniTransmisji.Size = new System.Drawing.Size(336, 65);
            this.grDniTransmisji.TabIndex = 46;
            this.grDniTransmisji.TabStop = false;
            this.grDniTransmisji.Text = "Dni transmisji";
            // 
            // panel27
            // 
            this.panel27.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel27.Controls.Add(this.labNiedziela);
            this.panel27.Controls.Add(this.chNiedziela);
            this.panel27.Location = new System.Drawing.Point(267, 19);
            this.panel27.Name = "panel27";
            this.panel27.Size = new System.Drawing.Size(34, 43);
            this.panel27.TabIndex = 49;
            // 
            // labNiedziela
            // 
            this.labNiedziela.AutoSize = true;
            this.labNiedziela.Location = new System.Drawing.Point(0, 1);
            this.labNiedziela.Name = "labNiedziela";
            this.labNiedziela.Size = new System.Drawing.Size(28, 16);
            this.labNiedziela.TabIndex = 1;
            this.labNiedziela.Text = "Nie";
            // 
            // chNiedziela
            // 
            this.chNiedziela.AutoSize = true;
            this.chNiedziela.Location = new System.Drawing.Point(9, 22);
            this.chNiedziela.Name = "chNiedziela";
            this.chNiedziela.Size = new System.Drawing.Size(15, 14);
            this.chNiedziela.TabIndex = 0;
            this.chNiedziela.TabStop = false;
            this.chNiedziela.UseVisualStyleBackColor = true;
            this.chNiedziela.CheckedChanged += new System.EventHandler(this.chNiedziela_CheckedChanged);
            // 
            // panel22
            // 
            this.panel22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel22.Controls.Add(this.labWtorek);
            this.panel22.Controls.Add(this.chWtorek);
            this.panel22.Location = new System.Drawing.Point(66, 19);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(34, 43);
            this.panel22.TabIndex = 46;
            // 
            // labWtorek
            // 
            this.labWtorek.AutoSize = true;
            this.labWtorek.Location = new System.Drawing.Point(0, 1);
            this.labWtorek.Name = "labWtorek";
            this.labWtorek.Size = new System.Drawing.Size(35, 16);
            this.labWtorek.TabIndex = 1;
            this.labWtorek.Text = "Wto";
            // 
            // chWtorek
            // 
            this.chWtorek.AutoSize = true;
            this.chWtorek.Checked = true;
            this.chWtorek.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chWtorek.Location = new System.Drawing.Point(9, 22);
            this.chWtorek.Name = "chWtorek";
            this.chWtorek.Size = new System.Drawing.Size(15, 14);
            this.chWtorek.TabIndex = 0;
            this.chWtorek.TabStop = false;
            this.chWtorek.UseVisualStyleBackColor = true;
            this.chWtorek.CheckedChanged += new System.EventHandler(this.chNiedziela_CheckedChanged);
            // 
            // panel20
            // 
            this.panel20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel20.Controls.Add(this.labPoniedzialek);
            this.panel20.Controls.Add(this.chPoniedzialek);
            this.panel20.Location = new System.Drawing.Point(27, 19);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(34, 43);
            this.panel20.TabIndex = 44;
            // 
            // labPoniedzialek
            // 
            this.labPoniedzialek.AutoSize = true;
            this.labPoniedzialek.Location = new System.Drawing.Point(0, 1);
            this.labPoniedzialek.Name = "labPoniedzialek";
            this.labPoniedzialek.Size = new System.Drawing.Size(32, 16);
            this.labPoniedzialek.TabIndex = 1;
            this.labPoniedzialek.Text = "Pon";
            // 
            // chPoniedzialek
            // 
            this.chPoniedzialek.AutoSize = true;
            this.chPoniedzialek.Checked = true;
            this.chPoniedzialek.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chPoniedzialek.Location = new System.Drawing.Point(9, 22);
            this.chPoniedzialek.Name = "chPoniedzialek";
            this.chPoniedzialek.Size = new System.Drawing.Size(15, 14);
            this.chPoniedzialek.TabIndex = 0;
            this.chPoniedzialek.TabStop = false;
            this.chPoniedzialek.UseVisualStyleBackColor = true;
            this.chPoniedzialek.CheckedChanged += new System.EventHandler(this.chNiedziela_CheckedChanged);
            // 
            // panel26
            // 
            this.panel26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel26.Controls.Add(this.LabSobota);
            this.panel26.Controls.Add(this.chSobota);
            this.panel26.Location = new System.Drawing.Point(227, 19);
            this.panel26.Name = "panel26";
            this.panel26.Size = new System.Drawing.Size(34, 43);
            this.panel26.TabIndex = 48;
            // 
            // LabSobota
            // 
            this.LabSobota.AutoSize = true;
            this.LabSobota.Location = new System.Drawing.Point(0, 1);
            this.LabSobota.Name = "LabSobota";
            this.LabSobota.Size = new System.Drawing.Size(33, 16);
            this.LabSobota.TabIndex = 1;
            this.LabSobota.Text = "Sob";
            // 
            // chSobota
            // 
            this.chSobota.AutoSize = true;
            this.chSobota.Location = new System.Drawing.Point(9, 22);
            this.chSobota.Name = "chSobota";
            this.chSobota.Size = new System.Drawing.Size(15, 14);
            this.chSobota.TabIndex = 0;
            this.chSobota.TabStop = false;
            this.chSobota.UseVisualStyleBackColor = true;
            this.chSobota.CheckedChanged += new System.EventHandler(this.chNiedziela_CheckedChanged);
            // 
            // panel23
            // 
            this.panel23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel23.Controls.Add(this.labSroda);
            this.panel23.Controls.Add(this.chSroda);
            this.panel23.Location = new System.Drawing.Point(106, 19);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(35, 43);
            this.panel23.TabIndex = 45;
            // 
            // labSroda
            // 
            this.labSroda.AutoSize = true;
            this.labSroda.Location = new System.Drawing.Point(-1, 1);
            this.labSroda.Name = "labSroda";
            this.labSroda.Size = new System.Drawing.Size(30, 16);
            this.labSroda.TabIndex = 1;
            this.labSroda.Text = "Śro";
            // 
            // chSroda
            // 
            this.chSroda.AutoSize = true;
            this.chSroda.Checked = true;
            this.chSroda.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chSroda.Location = new System.Drawing.Point(9, 22);
            this.chSroda.Name = "chSroda";
            this.chSroda.Size = new System.Drawing.Size(15, 14);
            this.chSroda.TabIndex = 0;
            this.chSroda.TabStop = false;
            this.chSroda.UseVisualStyleBackColor = true;
            this.chSroda.CheckedChanged += new System.EventHandler(this.chNiedziela_CheckedChanged);
            // 
            // panel25
            // 
            this.panel25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel25.Controls.Add(this.labPiatek);
            this.panel25.Controls.Add(this.chPiatek);
            this.panel25.Location = new System.Drawing.Point(187, 19);
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(34, 43);
            this.panel25.TabIndex = 45;
            // 
            // labPiatek
            // 
            this.labPiatek.AutoSize = true;
            this.labPiatek.Location = new System.Drawing.Point(0, 1);
            this.labPiatek.Name = "labPiatek";
            this.labPiatek.Size = new System.Drawing.Size(27, 16);
            this.labPiatek.TabIndex = 1;
            this.labPiatek.Text = "Pią";
            // 
            // chPiatek
            // 
            this.chPiatek.AutoSize = true;
            this.chPiatek.Checked = true;
            this.chPiatek.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chPiatek.Location = new System.Drawing.Point(9, 22);
            this.chPiatek.Name = "chPiatek";
            this.chPiatek.Size = new System.Drawing.Size(15, 14);
            this.chPiatek.TabIndex = 0;
            this.chPiatek.TabStop = false;
            this.chPiatek.UseVisualStyleBackColor = true;
            this.chPiatek.CheckedChanged += new System.EventHandler(this.chNiedziela_CheckedChanged);
            // 
            // panel24
            // 
            this.panel24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel24.Controls.Add(this.labCzwartek);
            this.panel24.Controls.Add(this.chCzwartek);
            this.panel24.Location = new System.Drawing.Point(147, 19);
            this.panel24.Name = "panel24";
            this.panel24.Size = new System.Drawing.Size(34, 43);
            this.panel24.TabIndex = 47;
            // 
            // labCzwartek
            // 
            this.labCzwartek.AutoSize = true;
            this.labCzwartek.Location = new System.Drawing.Point(0, 1);
            this.labCzwartek.Name = "labCzwartek";
            this.labCzwartek.Size = new System.Drawing.Size(35, 16);
            this.labCzwartek.TabIndex = 1;
            this.labCzwartek.Text = "Czw";
            // 
            // chCzwartek
            // 
            this.chCzwartek.AutoSize = true;
            this.chCzwartek.Checked = true;
            this.chCzwartek.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chCzwartek.Location = new System.Drawing.Point(9, 22);
            this.chCzwartek.Name = "chCzwartek";
            this.chCzwartek.Size = new System.Drawing.Size(15, 14);
            this.chCzwartek.TabIndex = 0;
            this.chCzwartek.TabStop = false;
            this.chCzwartek.UseVisualStyleBackColor = true;
            this.chCzwartek.CheckedChanged += new System.EventHandler(this.chNiedziela_CheckedChanged);
            // 
            // grOkreslonyZakresGodzin
            // 
            this.grOkreslonyZakresGodzin.Controls.Add(this.labZakresDo);
            this.grOkreslonyZakresGodzin.Controls.Add(this.labZakresOd);
            this.grOkreslonyZakresGodzin.Controls.Add(this.cbZakresDo);
            this.grOkreslonyZakresGodzin.Controls.Add(this.cbZakresOd);
            this.grOkreslonyZakresGodzin.Controls.Add(this.chZakresGodzin);
            this.grOkreslonyZakresGodzin.Location = new System.Drawing.Point(3, 194);
            this.grOkreslonyZakresGodzin.Name = "grOkreslonyZakresGodzin";
            this.grOkreslonyZakresGodzin.Size = new System.Drawing.Size(336, 62);
            this.grOkreslonyZakresGodzin.TabIndex = 2;
            this.grOkreslonyZakresGodzin.TabStop = false;
            this.grOkreslonyZakresGodzin.Text = "Określony zakres godzin";
            // 
            // labZakresDo
            // 
            this.labZakresDo.AutoSize = true;
            this.labZakresDo.Location = new System.Drawing.Point(203, 37);
            this.labZakresDo.Name = "labZakresDo";
            this.labZakresDo.Size = new System.Drawing.Size(24, 16);
            this.labZakresDo.TabIndex = 4;
            this.labZakresDo.Text = "do";
            // 
            // labZakresOd
            // 
            this.labZakresOd.AutoSize = true;
            this.labZakresOd.Location = new System.Drawing.Point(48, 37);
            this.labZakresOd.Name = "labZakresOd";
            this.labZakresOd.Size = new System.Drawing.Size(24, 16);
            this.labZakresOd.TabIndex = 3;
            this.labZakresOd.Text = "od";
            // 
            // cbZakresDo
            // 
            this.cbZakresDo.FormattingEnabled = true;
            this.cbZakresDo.Items.AddRange(new object[] {
            "14",
            "16",
            "18",
            "20",
            "22"});
            this.cbZakresDo.Location = new System.Drawing.Point(249, 34);
            this.cbZakresDo.Name = "cbZakresDo";
            this.cbZakresDo.Size = new System.Drawing.Size(81, 24);
            this.cbZakresDo.TabIndex = 2;
            this.cbZakresDo.TabStop = false;
            this.cbZakresDo.Text = "18";
            this.cbZakresDo.SelectedValueChanged += new System.EventHandler(this.cbZakresDo_SelectedValueChanged);
            this.cbZakresDo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbZakresOd_KeyPress);
            // 
            // cbZakresOd
            // 
            this.cbZakresOd.FormattingEnabled = true;
            this.cbZakresOd.Items.AddRange(new object[] {
            "0",
            "2",
            "4",
            "6",
            "8",
            "10",
            "12"});
            this.cbZakresOd.Location = new System.Drawing.Point(94, 34);
            this.cbZakresOd.Name = "cbZakresOd";
            this.cbZakresOd.Size = new System.Drawing.Size(81, 24);
            this.cbZakresOd.TabIndex = 1;
            this.cbZakresOd.TabStop = false;
            this.cbZakresOd.Text = "8";
            this.cbZakresOd.SelectedValueChanged += new System.EventHandler(this.cbZakresOd_SelectedValueChanged);
            this.cbZakresOd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbZakresOd_KeyPress);
            // 
            // chZakresGodzin
            // 
            this.chZakresGodzin.AutoSize = true;
            this.chZakresGodzin.Checked = true;
            this.chZakresGodzin.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chZakresGodzin.Location = new System.Drawing.Point(9, 15);
            this.chZakresGodzin.Name = "chZakresGodzin";
            this.chZakresGodzin.Size = new System.Drawing.Size(287, 20);
            this.chZakresGodzin.TabIndex = 0;
            this.chZakresGodzin.TabStop = false;
            this.chZakresGodzin.Text = "Transmisje wyłącznie w zakresie godzin";
            this.chZakresGodzin.UseVisualStyleBackColor = true;
            this.chZakresGodzin.CheckedChanged += new System.EventHandler(this.chWybraneMiesiace_CheckedChanged);
            // 
            // grTrybPracy
            // 
            this.grTrybPracy.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grTrybPracy.Controls.Add(this.tbProgramowanie);
            this.grTrybPracy.Controls.Add(this.btProgramowanie);
            this.grTrybPracy.Location = new System.Drawing.Point(3, -2);
            this.grTrybPracy.Name = "grTrybPracy";
            this.grTrybPracy.Size = new System.Drawing.Size(644, 40);
            this.grTrybPracy.TabIndex = 1;
            this.grTrybPracy.TabStop = false;
            this.grTrybPracy.Text = "Tryb pracy";
            // 
            // tbProgramowanie
            // 
            this.tbProgramowanie.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbProgramowanie.ForeColor = System.Drawing.Color.Red;
            this.tbProgramowanie.Location = new System.Drawing.Point(205, 15);
            this.tbProgramowanie.Name = "tbProgramowanie";
            this.tbProgramowanie.Size = new System.Drawing.Size(433, 23);
            this.tbProgramowanie.TabIndex = 1;
            this.tbProgramowanie.TabStop = false;
            this.tbProgramowanie.Text = "blokada programowania";
            this.tbProgramowanie.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btProgramowanie
            // 
            this.btProgramowanie.Location = new System.Drawing.Point(6, 15);
            this.btProgramowanie.Name = "btProgramowanie";
            this.btProgramowanie.Size = new System.Drawing.Size(195, 24);
            this.btProgramowanie.TabIndex = 0;
            this.btProgramowanie.TabStop = false;
            this.btProgramowanie.Text = "WŁĄCZ PROGRAMOWANIE";
            this.btProgramowanie.UseVisualStyleBackColor = true;
            this.btProgramowanie.Click += new System.EventHandler(this.btProgramowanie_Click);
            // 
            // labZaprogramowanoModul
            // 
            this.labZaprogramowanoModul.AutoSize = true;
            this.labZaprogramowanoModul.BackColor = System.Drawing.Color.LimeGreen;
            this.labZaprogramowanoModul.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labZaprogramowanoModul.ForeColor = System.Drawing.Color.White;
            this.labZaprogramowanoModul.Location = new System.Drawing.Point(655, 58);
            this.labZaprogramowanoModul.Name = "labZaprogramowanoModul";
            this.labZaprogramowanoModul.Size = new System.Drawing.Size(162, 18);
            this.labZaprogramowanoModul.TabIndex = 12;
            this.labZaprogramowanoModul.Text = "Status konfiguracji";
            this.labZaprogramowanoModul.Visible = false;
            // 
            // grPrognozaBaterii
            // 
            this.grPrognozaBaterii.Controls.Add(this.pbBattery);
            this.grPrognozaBaterii.Controls.Add(this.pbPrognozaBaterii);
            this.grPrognozaBaterii.Controls.Add(this.labPrognoza);
            this.grPrognozaBaterii.Location = new System.Drawing.Point(345, 418);
            this.grPrognozaBaterii.Name = "grPrognozaBaterii";
            this.grPrognozaBaterii.Size = new System.Drawing.Size(303, 75);
            this.grPrognozaBaterii.TabIndex = 14;
            this.grPrognozaBaterii.TabStop = false;
            this.grPrognozaBaterii.Text = "Prognoza żywotności baterii";
            this.grPrognozaBaterii.Visible = false;
            // 
            // pbBattery
            // 
            this.pbBattery.Image = global::PCComm.Properties.Resources.bateria_;
            this.pbBattery.Location = new System.Drawing.Point(200, 11);
            this.pbBattery.Name = "pbBattery";
            this.pbBattery.Size = new System.Drawing.Size(103, 47);
            this.pbBattery.TabIndex = 2;
            this.pbBattery.TabStop = false;
            this.pbBattery.Visible = false;
            // 
            // pbPrognozaBaterii
            // 
            this.pbPrognozaBaterii.Location = new System.Drawing.Point(8, 58);
            this.pbPrognozaBaterii.Maximum = 150;
            this.pbPrognozaBaterii.Name = "pbPrognozaBaterii";
            this.pbPrognozaBaterii.Size = new System.Drawing.Size(296, 14);
            this.pbPrognozaBaterii.Step = 1;
            this.pbPrognozaBaterii.TabIndex = 1;
            this.pbPrognozaBaterii.Value = 10;
            // 
            // labPrognoza
            // 
            this.labPrognoza.AutoSize = true;
            this.labPrognoza.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labPrognoza.Location = new System.Drawing.Point(17, 20);
            this.labPrognoza.Name = "labPrognoza";
            this.labPrognoza.Size = new System.Drawing.Size(122, 16);
            this.labPrognoza.TabIndex = 0;
            this.labPrognoza.Text = "0 lat 3 miesiące";
            this.labPrognoza.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // rtbStatusProgramowania
            // 
            this.rtbStatusProgramowania.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rtbStatusProgramowania.Location = new System.Drawing.Point(652, 4);
            this.rtbStatusProgramowania.Name = "rtbStatusProgramowania";
            this.rtbStatusProgramowania.Size = new System.Drawing.Size(343, 75);
            this.rtbStatusProgramowania.TabIndex = 11;
            this.rtbStatusProgramowania.TabStop = false;
            this.rtbStatusProgramowania.Text = "";
            // 
            // grMiesiace
            // 
            this.grMiesiace.Controls.Add(this.chGrudzien);
            this.grMiesiace.Controls.Add(this.chListopad);
            this.grMiesiace.Controls.Add(this.chPazdziernik);
            this.grMiesiace.Controls.Add(this.chWrzesien);
            this.grMiesiace.Controls.Add(this.chSierpien);
            this.grMiesiace.Controls.Add(this.chLipiec);
            this.grMiesiace.Controls.Add(this.chCzerwiec);
            this.grMiesiace.Controls.Add(this.chMaj);
            this.grMiesiace.Controls.Add(this.chKwiecien);
            this.grMiesiace.Controls.Add(this.chMarzec);
            this.grMiesiace.Controls.Add(this.chLuty);
            this.grMiesiace.Controls.Add(this.chStyczen);
            this.grMiesiace.Controls.Add(this.chWybraneMiesiace);
            this.grMiesiace.Location = new System.Drawing.Point(3, 360);
            this.grMiesiace.Name = "grMiesiace";
            this.grMiesiace.Size = new System.Drawing.Size(336, 133);
            this.grMiesiace.TabIndex = 4;
            this.grMiesiace.TabStop = false;
            this.grMiesiace.Text = "Miesiące";
            // 
            // chGrudzien
            // 
            this.chGrudzien.AutoSize = true;
            this.chGrudzien.Checked = true;
            this.chGrudzien.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chGrudzien.Location = new System.Drawing.Point(232, 108);
            this.chGrudzien.Name = "chGrudzien";
            this.chGrudzien.Size = new System.Drawing.Size(83, 20);
            this.chGrudzien.TabIndex = 12;
            this.chGrudzien.TabStop = false;
            this.chGrudzien.Text = "Grudzień";
            this.chGrudzien.UseVisualStyleBackColor = true;
            this.chGrudzien.CheckedChanged += new System.EventHandler(this.chWybraneMiesiace_CheckedChanged);
            // 
            // chListopad
            // 
            this.chListopad.AutoSize = true;
            this.chListopad.Checked = true;
            this.chListopad.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chListopad.Location = new System.Drawing.Point(126, 108);
            this.chListopad.Name = "chListopad";
            this.chListopad.Size = new System.Drawing.Size(82, 20);
            this.chListopad.TabIndex = 11;
            this.chListopad.TabStop = false;
            this.chListopad.Text = "Listopad";
            this.chListopad.UseVisualStyleBackColor = true;
            this.chListopad.CheckedChanged += new System.EventHandler(this.chWybraneMiesiace_CheckedChanged);
            // 
            // chPazdziernik
            // 
            this.chPazdziernik.AutoSize = true;
            this.chPazdziernik.Checked = true;
            this.chPazdziernik.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chPazdziernik.Location = new System.Drawing.Point(12, 108);
            this.chPazdziernik.Name = "chPazdziernik";
            this.chPazdziernik.Size = new System.Drawing.Size(99, 20);
            this.chPazdziernik.TabIndex = 10;
            this.chPazdziernik.TabStop = false;
            this.chPazdziernik.Text = "Październik";
            this.chPazdziernik.UseVisualStyleBackColor = true;
            this.chPazdziernik.CheckedChanged += new System.EventHandler(this.chWybraneMiesiace_CheckedChanged);
            // 
            // chWrzesien
            // 
            this.chWrzesien.AutoSize = true;
            this.chWrzesien.Checked = true;
            this.chWrzesien.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chWrzesien.Location = new System.Drawing.Point(232, 86);
            this.chWrzesien.Name = "chWrzesien";
            this.chWrzesien.Size = new System.Drawing.Size(86, 20);
            this.chWrzesien.TabIndex = 9;
            this.chWrzesien.TabStop = false;
            this.chWrzesien.Text = "Wrzesień";
            this.chWrzesien.UseVisualStyleBackColor = true;
            this.chWrzesien.CheckedChanged += new System.EventHandler(this.chWybraneMiesiace_CheckedChanged);
            // 
            // chSierpien
            // 
            this.chSierpien.AutoSize = true;
            this.chSierpien.Checked = true;
            this.chSierpien.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chSierpien.Location = new System.Drawing.Point(126, 86);
            this.chSierpien.Name = "chSierpien";
            this.chSierpien.Size = new System.Drawing.Size(79, 20);
            this.chSierpien.TabIndex = 8;
            this.chSierpien.TabStop = false;
            this.chSierpien.Text = "Sierpień";
            this.chSierpien.UseVisualStyleBackColor = true;
            this.chSierpien.CheckedChanged += new System.EventHandler(this.chWybraneMiesiace_CheckedChanged);
            // 
            // chLipiec
            // 
            this.chLipiec.AutoSize = true;
            this.chLipiec.Checked = true;
            this.chLipiec.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chLipiec.Location = new System.Drawing.Point(12, 86);
            this.chLipiec.Name = "chLipiec";
            this.chLipiec.Size = new System.Drawing.Size(64, 20);
            this.chLipiec.TabIndex = 7;
            this.chLipiec.TabStop = false;
            this.chLipiec.Text = "Lipiec";
            this.chLipiec.UseVisualStyleBackColor = true;
            this.chLipiec.CheckedChanged += new System.EventHandler(this.chWybraneMiesiace_CheckedChanged);
            // 
            // chCzerwiec
            // 
            this.chCzerwiec.AutoSize = true;
            this.chCzerwiec.Checked = true;
            this.chCzerwiec.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chCzerwiec.Location = new System.Drawing.Point(232, 64);
            this.chCzerwiec.Name = "chCzerwiec";
            this.chCzerwiec.Size = new System.Drawing.Size(86, 20);
            this.chCzerwiec.TabIndex = 6;
            this.chCzerwiec.TabStop = false;
            this.chCzerwiec.Text = "Czerwiec";
            this.chCzerwiec.UseVisualStyleBackColor = true;
            this.chCzerwiec.CheckedChanged += new System.EventHandler(this.chWybraneMiesiace_CheckedChanged);
            // 
            // chMaj
            // 
            this.chMaj.AutoSize = true;
            this.chMaj.Checked = true;
            this.chMaj.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chMaj.Location = new System.Drawing.Point(126, 64);
            this.chMaj.Name = "chMaj";
            this.chMaj.Size = new System.Drawing.Size(50, 20);
            this.chMaj.TabIndex = 5;
            this.chMaj.TabStop = false;
            this.chMaj.Text = "Maj";
            this.chMaj.UseVisualStyleBackColor = true;
            this.chMaj.CheckedChanged += new System.EventHandler(this.chWybraneMiesiace_CheckedChanged);
            // 
            // chKwiecien
            // 
            this.chKwiecien.AutoSize = true;
            this.chKwiecien.Checked = true;
            this.chKwiecien.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chKwiecien.Location = new System.Drawing.Point(12, 64);
            this.chKwiecien.Name = "chKwiecien";
            this.chKwiecien.Size = new System.Drawing.Size(84, 20);
            this.chKwiecien.TabIndex = 4;
            this.chKwiecien.TabStop = false;
            this.chKwiecien.Text = "Kwiecień";
            this.chKwiecien.UseVisualStyleBackColor = true;
            this.chKwiecien.CheckedChanged += new System.EventHandler(this.chWybraneMiesiace_CheckedChanged);
            // 
            // chMarzec
            // 
            this.chMarzec.AutoSize = true;
            this.chMarzec.Checked = true;
            this.chMarzec.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chMarzec.Location = new System.Drawing.Point(232, 42);
            this.chMarzec.Name = "chMarzec";
            this.chMarzec.Size = new System.Drawing.Size(74, 20);
            this.chMarzec.TabIndex = 3;
            this.chMarzec.TabStop = false;
            this.chMarzec.Text = "Marzec";
            this.chMarzec.UseVisualStyleBackColor = true;
            this.chMarzec.CheckedChanged += new System.EventHandler(this.chWybraneMiesiace_CheckedChanged);
            // 
            // chLuty
            // 
            this.chLuty.AutoSize = true;
            this.chLuty.Checked = true;
            this.chLuty.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chLuty.Location = new System.Drawing.Point(126, 42);
            this.chLuty.Name = "chLuty";
            this.chLuty.Size = new System.Drawing.Size(56, 20);
            this.chLuty.TabIndex = 2;
            this.chLuty.TabStop = false;
            this.chLuty.Text = "Luty";
            this.chLuty.UseVisualStyleBackColor = true;
            this.chLuty.CheckedChanged += new System.EventHandler(this.chWybraneMiesiace_CheckedChanged);
            // 
            // chStyczen
            // 
            this.chStyczen.AutoSize = true;
            this.chStyczen.Checked = true;
            this.chStyczen.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chStyczen.Location = new System.Drawing.Point(12, 42);
            this.chStyczen.Name = "chStyczen";
            this.chStyczen.Size = new System.Drawing.Size(81, 20);
            this.chStyczen.TabIndex = 1;
            this.chStyczen.TabStop = false;
            this.chStyczen.Text = "Styczeń";
            this.chStyczen.UseVisualStyleBackColor = true;
            this.chStyczen.CheckedChanged += new System.EventHandler(this.chWybraneMiesiace_CheckedChanged);
            // 
            // chWybraneMiesiace
            // 
            this.chWybraneMiesiace.AutoSize = true;
            this.chWybraneMiesiace.Location = new System.Drawing.Point(8, 18);
            this.chWybraneMiesiace.Name = "chWybraneMiesiace";
            this.chWybraneMiesiace.Size = new System.Drawing.Size(306, 20);
            this.chWybraneMiesiace.TabIndex = 0;
            this.chWybraneMiesiace.TabStop = false;
            this.chWybraneMiesiace.Text = "Wysyłaj odczyty w wybranych miesiącach";
            this.chWybraneMiesiace.UseVisualStyleBackColor = true;
            this.chWybraneMiesiace.CheckedChanged += new System.EventHandler(this.chWybraneMiesiace_CheckedChanged);
            // 
            // grNumerSeryjny
            // 
            this.grNumerSeryjny.Controls.Add(this.label8);
            this.grNumerSeryjny.Controls.Add(this.mtbNumerSeryjny);
            this.grNumerSeryjny.Controls.Add(this.btDopiszDoListy);
            this.grNumerSeryjny.Controls.Add(this.chDodawanieBezOkna);
            this.grNumerSeryjny.Location = new System.Drawing.Point(652, 82);
            this.grNumerSeryjny.Name = "grNumerSeryjny";
            this.grNumerSeryjny.Size = new System.Drawing.Size(343, 74);
            this.grNumerSeryjny.TabIndex = 0;
            this.grNumerSeryjny.TabStop = false;
            this.grNumerSeryjny.Text = "Numer seryjny";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(134, 21);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(22, 16);
            this.label8.TabIndex = 29;
            this.label8.Text = "ID";
            // 
            // mtbNumerSeryjny
            // 
            this.mtbNumerSeryjny.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.mtbNumerSeryjny.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mtbNumerSeryjny.Location = new System.Drawing.Point(6, 18);
            this.mtbNumerSeryjny.Mask = "00-000000";
            this.mtbNumerSeryjny.Name = "mtbNumerSeryjny";
            this.mtbNumerSeryjny.ReadOnly = true;
            this.mtbNumerSeryjny.Size = new System.Drawing.Size(125, 23);
            this.mtbNumerSeryjny.TabIndex = 0;
            this.mtbNumerSeryjny.TabStop = false;
            this.mtbNumerSeryjny.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            // 
            // btDopiszDoListy
            // 
            this.btDopiszDoListy.Location = new System.Drawing.Point(167, 16);
            this.btDopiszDoListy.Name = "btDopiszDoListy";
            this.btDopiszDoListy.Size = new System.Drawing.Size(165, 27);
            this.btDopiszDoListy.TabIndex = 10;
            this.btDopiszDoListy.TabStop = false;
            this.btDopiszDoListy.Text = "Dodaj do listy";
            this.btDopiszDoListy.UseVisualStyleBackColor = true;
            this.btDopiszDoListy.Click += new System.EventHandler(this.btDopiszDoListy_Click);
            // 
            // chDodawanieBezOkna
            // 
            this.chDodawanieBezOkna.AutoSize = true;
            this.chDodawanieBezOkna.Checked = true;
            this.chDodawanieBezOkna.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chDodawanieBezOkna.Location = new System.Drawing.Point(169, 44);
            this.chDodawanieBezOkna.Name = "chDodawanieBezOkna";
            this.chDodawanieBezOkna.Size = new System.Drawing.Size(86, 20);
            this.chDodawanieBezOkna.TabIndex = 31;
            this.chDodawanieBezOkna.TabStop = false;
            this.chDodawanieBezOkna.Text = "bez okna";
            this.chDodawanieBezOkna.UseVisualStyleBackColor = true;
            // 
            // grListaUstawien
            // 
            this.grListaUstawien.Controls.Add(this.lbListaKonfiguracji);
            this.grListaUstawien.Controls.Add(this.btSetAsDefaults);
            this.grListaUstawien.Controls.Add(this.btUsunWybranaKonfiguracje);
            this.grListaUstawien.Controls.Add(this.labNazwaNowychUstawien);
            this.grListaUstawien.Controls.Add(this.tbNazwaKonfiguracji);
            this.grListaUstawien.Controls.Add(this.btPrzywrocDomyslneProgramowanie);
            this.grListaUstawien.Controls.Add(this.btZachowajUstawieniaProgramowania);
            this.grListaUstawien.Location = new System.Drawing.Point(340, 154);
            this.grListaUstawien.Name = "grListaUstawien";
            this.grListaUstawien.Size = new System.Drawing.Size(308, 260);
            this.grListaUstawien.TabIndex = 18;
            this.grListaUstawien.TabStop = false;
            this.grListaUstawien.Text = "Lista ustawień";
            // 
            // lbListaKonfiguracji
            // 
            this.lbListaKonfiguracji.FormattingEnabled = true;
            this.lbListaKonfiguracji.ItemHeight = 16;
            this.lbListaKonfiguracji.Location = new System.Drawing.Point(5, 22);
            this.lbListaKonfiguracji.Name = "lbListaKonfiguracji";
            this.lbListaKonfiguracji.Size = new System.Drawing.Size(274, 164);
            this.lbListaKonfiguracji.TabIndex = 35;
            this.lbListaKonfiguracji.Click += new System.EventHandler(this.lbListaKonfiguracji_Click);
            // 
            // btSetAsDefaults
            // 
            this.btSetAsDefaults.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btSetAsDefaults.Image = global::PCComm.Properties.Resources.icon_red_circle_v1;
            this.btSetAsDefaults.Location = new System.Drawing.Point(3, 189);
            this.btSetAsDefaults.Name = "btSetAsDefaults";
            this.btSetAsDefaults.Size = new System.Drawing.Size(26, 25);
            this.btSetAsDefaults.TabIndex = 34;
            this.btSetAsDefaults.TabStop = false;
            this.toolTip1.SetToolTip(this.btSetAsDefaults, "set as defaults at programm start");
            this.btSetAsDefaults.UseVisualStyleBackColor = true;
            this.btSetAsDefaults.Click += new System.EventHandler(this.btSetAsDefaults_Click);
            // 
            // btUsunWybranaKonfiguracje
            // 
            this.btUsunWybranaKonfiguracje.Location = new System.Drawing.Point(281, 163);
            this.btUsunWybranaKonfiguracje.Name = "btUsunWybranaKonfiguracje";
            this.btUsunWybranaKonfiguracje.Size = new System.Drawing.Size(24, 24);
            this.btUsunWybranaKonfiguracje.TabIndex = 20;
            this.btUsunWybranaKonfiguracje.TabStop = false;
            this.btUsunWybranaKonfiguracje.Text = "X";
            this.btUsunWybranaKonfiguracje.UseVisualStyleBackColor = true;
            this.btUsunWybranaKonfiguracje.Click += new System.EventHandler(this.btUsunWybranaKonfiguracje_Click);
            // 
            // labNazwaNowychUstawien
            // 
            this.labNazwaNowychUstawien.AutoSize = true;
            this.labNazwaNowychUstawien.Location = new System.Drawing.Point(4, 217);
            this.labNazwaNowychUstawien.Name = "labNazwaNowychUstawien";
            this.labNazwaNowychUstawien.Size = new System.Drawing.Size(125, 16);
            this.labNazwaNowychUstawien.TabIndex = 19;
            this.labNazwaNowychUstawien.Text = "Nowe ustawienia:";
            // 
            // tbNazwaKonfiguracji
            // 
            this.tbNazwaKonfiguracji.Location = new System.Drawing.Point(4, 234);
            this.tbNazwaKonfiguracji.MaxLength = 30;
            this.tbNazwaKonfiguracji.Name = "tbNazwaKonfiguracji";
            this.tbNazwaKonfiguracji.Size = new System.Drawing.Size(218, 23);
            this.tbNazwaKonfiguracji.TabIndex = 18;
            this.tbNazwaKonfiguracji.TabStop = false;
            // 
            // btPrzywrocDomyslneProgramowanie
            // 
            this.btPrzywrocDomyslneProgramowanie.Image = global::PCComm.Properties.Resources.icon_blue_circle_v1;
            this.btPrzywrocDomyslneProgramowanie.Location = new System.Drawing.Point(35, 189);
            this.btPrzywrocDomyslneProgramowanie.Name = "btPrzywrocDomyslneProgramowanie";
            this.btPrzywrocDomyslneProgramowanie.Size = new System.Drawing.Size(26, 25);
            this.btPrzywrocDomyslneProgramowanie.TabIndex = 17;
            this.btPrzywrocDomyslneProgramowanie.TabStop = false;
            this.btPrzywrocDomyslneProgramowanie.UseVisualStyleBackColor = true;
            this.btPrzywrocDomyslneProgramowanie.Click += new System.EventHandler(this.btPrzywrocDomyslneProgramowanie_Click);
            // 
            // btZachowajUstawieniaProgramowania
            // 
            this.btZachowajUstawieniaProgramowania.Location = new System.Drawing.Point(224, 234);
            this.btZachowajUstawieniaProgramowania.Name = "btZachowajUstawieniaProgramowania";
            this.btZachowajUstawieniaProgramowania.Size = new System.Drawing.Size(81, 24);
            this.btZachowajUstawieniaProgramowania.TabIndex = 16;
            this.btZachowajUstawieniaProgramowania.TabStop = false;
            this.btZachowajUstawieniaProgramowania.Text = "Zachowaj";
            this.btZachowajUstawieniaProgramowania.UseVisualStyleBackColor = true;
            this.btZachowajUstawieniaProgramowania.Click += new System.EventHandler(this.btZachowajUstawieniaProgramowania_Click);
            // 
            // tabKonfiguracja
            // 
            this.tabKonfiguracja.BackColor = System.Drawing.Color.LightGray;
            this.tabKonfiguracja.Controls.Add(this.grParametryProgramu);
            this.tabKonfiguracja.Location = new System.Drawing.Point(4, 22);
            this.tabKonfiguracja.Name = "tabKonfiguracja";
            this.tabKonfiguracja.Padding = new System.Windows.Forms.Padding(3);
            this.tabKonfiguracja.Size = new System.Drawing.Size(997, 498);
            this.tabKonfiguracja.TabIndex = 5;
            this.tabKonfiguracja.Text = "Konfiguracja";
            // 
            // grParametryProgramu
            // 
            this.grParametryProgramu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grParametryProgramu.Controls.Add(this.tabControl1);
            this.grParametryProgramu.Controls.Add(this.btZapiszUstawienia);
            this.grParametryProgramu.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.grParametryProgramu.Location = new System.Drawing.Point(3, 2);
            this.grParametryProgramu.Name = "grParametryProgramu";
            this.grParametryProgramu.Size = new System.Drawing.Size(990, 493);
            this.grParametryProgramu.TabIndex = 19;
            this.grParametryProgramu.TabStop = false;
            this.grParametryProgramu.Text = "Parametry programu";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabKonfiguracjaPodstawowe);
            this.tabControl1.Controls.Add(this.tabKonfiguracjaKolumny);
            this.tabControl1.Location = new System.Drawing.Point(8, 22);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(975, 432);
            this.tabControl1.TabIndex = 48;
            // 
            // tabKonfiguracjaPodstawowe
            // 
            this.tabKonfiguracjaPodstawowe.Controls.Add(this.grKluczAES);
            this.tabKonfiguracjaPodstawowe.Controls.Add(this.panel11);
            this.tabKonfiguracjaPodstawowe.Controls.Add(this.grLogi);
            this.tabKonfiguracjaPodstawowe.Controls.Add(this.grWielkoscBufora);
            this.tabKonfiguracjaPodstawowe.Location = new System.Drawing.Point(4, 25);
            this.tabKonfiguracjaPodstawowe.Name = "tabKonfiguracjaPodstawowe";
            this.tabKonfiguracjaPodstawowe.Padding = new System.Windows.Forms.Padding(3);
            this.tabKonfiguracjaPodstawowe.Size = new System.Drawing.Size(967, 403);
            this.tabKonfiguracjaPodstawowe.TabIndex = 1;
            this.tabKonfiguracjaPodstawowe.Text = "Podstawowe";
            this.tabKonfiguracjaPodstawowe.UseVisualStyleBackColor = true;
            // 
            // grKluczAES
            // 
            this.grKluczAES.Controls.Add(this.btDodajKluczeZPliku);
            this.grKluczAES.Controls.Add(this.chGlobalnyKluczAES);
            this.grKluczAES.Controls.Add(this.chIndywidualneKluczeAES);
            this.grKluczAES.Controls.Add(this.btWybierzPlikKluczyAES);
            this.grKluczAES.Controls.Add(this.tbPlikKluczyAES);
            this.grKluczAES.Controls.Add(this.tbKeyAES);
            this.grKluczAES.Location = new System.Drawing.Point(6, 137);
            this.grKluczAES.Name = "grKluczAES";
            this.grKluczAES.Size = new System.Drawing.Size(482, 158);
            this.grKluczAES.TabIndex = 53;
            this.grKluczAES.TabStop = false;
            this.grKluczAES.Text = "Klucz deszyfrujący odczyty OMS";
            // 
            // btDodajKluczeZPliku
            // 
            this.btDodajKluczeZPliku.Location = new System.Drawing.Point(187, 126);
            this.btDodajKluczeZPliku.Name = "btDodajKluczeZPliku";
            this.btDodajKluczeZPliku.Size = new System.Drawing.Size(249, 25);
            this.btDodajKluczeZPliku.TabIndex = 54;
            this.btDodajKluczeZPliku.Text = "Dodaj klucze z pliku";
            this.btDodajKluczeZPliku.UseVisualStyleBackColor = true;
            this.btDodajKluczeZPliku.Click += new System.EventHandler(this.btDodajKluczeZPliku_Click);
            // 
            // chGlobalnyKluczAES
            // 
            this.chGlobalnyKluczAES.AutoSize = true;
            this.chGlobalnyKluczAES.Location = new System.Drawing.Point(10, 22);
            this.chGlobalnyKluczAES.Name = "chGlobalnyKluczAES";
            this.chGlobalnyKluczAES.Size = new System.Drawing.Size(150, 20);
            this.chGlobalnyKluczAES.TabIndex = 52;
            this.chGlobalnyKluczAES.Text = "Globalny klucz AES";
            this.chGlobalnyKluczAES.UseVisualStyleBackColor = true;
            // 
            // chIndywidualneKluczeAES
            // 
            this.chIndywidualneKluczeAES.AutoSize = true;
            this.chIndywidualneKluczeAES.Checked = true;
            this.chIndywidualneKluczeAES.Location = new System.Drawing.Point(10, 75);
            this.chIndywidualneKluczeAES.Name = "chIndywidualneKluczeAES";
            this.chIndywidualneKluczeAES.Size = new System.Drawing.Size(189, 20);
            this.chIndywidualneKluczeAES.TabIndex = 51;
            this.chIndywidualneKluczeAES.TabStop = true;
            this.chIndywidualneKluczeAES.Text = "Indywidualne klucze AES";
            this.chIndywidualneKluczeAES.UseVisualStyleBackColor = true;
            this.chIndywidualneKluczeAES.CheckedChanged += new System.EventHandler(this.chIndywidualneKluczeAES_CheckedChanged);
            // 
            // btWybierzPlikKluczyAES
            // 
            this.btWybierzPlikKluczyAES.Location = new System.Drawing.Point(442, 96);
            this.btWybierzPlikKluczyAES.Name = "btWybierzPlikKluczyAES";
            this.btWybierzPlikKluczyAES.Size = new System.Drawing.Size(31, 24);
            this.btWybierzPlikKluczyAES.TabIndex = 50;
            this.btWybierzPlikKluczyAES.Text = "...";
            this.btWybierzPlikKluczyAES.UseVisualStyleBackColor = true;
            this.btWybierzPlikKluczyAES.Click += new System.EventHandler(this.btWybierzPlikKluczyAES_Click);
            // 
            // tbPlikKluczyAES
            // 
            this.tbPlikKluczyAES.Location = new System.Drawing.Point(10, 97);
            this.tbPlikKluczyAES.Name = "tbPlikKluczyAES";
            this.tbPlikKluczyAES.ReadOnly = true;
            this.tbPlikKluczyAES.Size = new System.Drawing.Size(426, 23);
            this.tbPlikKluczyAES.TabIndex = 49;
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Creates every control and component, sets the properties of the readings and list pages
        /// and of the programming and settings pages, then adds the pages and the controls that
        /// those two methods leave out.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.gvOdczyty = new System.Windows.Forms.DataGridView();
            this.IDodczyty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.odczytyRadio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.odczytyUlica = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.odczytyNr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.odczytyNazwisko = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.odczytyImie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.odczytyMiasto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Uwagi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataczas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOdczytyDataCzas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.alarmy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOdczytyAlarmHumidityExceeds = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOdczytyAlarmTemperatureExceeds = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOdczytyAlarmSensor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOdczytyAlarmOpen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOdczytyAlarmBattery = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOdczytyAESCheck = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOdczytyCurrentTemp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOdczytyAvgTempLastHour = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOdczytyAvgTempLastDay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOdczytyMinTempLastHour = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOdczytyMaxTempLastHour = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOdczytyMinTempLastDay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOdczytyMaxTempLastDay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOdczytyCurrentHum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOdczytyAvgHumLastHour = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOdczytyAvgHumLastDay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOdczytyMinHumLastHour = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOdczytyMaxHumLastHour = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOdczytyMinHumLastDay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOdczytyMaxHumLastDay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOdczytyHistTemp1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOdczytyHistTemp2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOdczytyHistTemp3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOdczytyHistTemp4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOdczytyHistTemp5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOdczytyHistTemp6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOdczytyHistTemp7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOdczytyHistTemp8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOdczytyHistTemp9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOdczytyHistTemp10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOdczytyHistTemp11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOdczytyHistTemp12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOdczytyHistHum1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOdczytyHistHum2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOdczytyHistHum3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOdczytyHistHum4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOdczytyHistHum5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOdczytyHistHum6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOdczytyHistHum7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOdczytyHistHum8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOdczytyHistHum9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOdczytyHistHum10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOdczytyHistHum11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOdczytyHistHum12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btPrzelaczSpozaListy = new System.Windows.Forms.Button();
            this.btAutoWidth = new System.Windows.Forms.Button();
            this.btPrzywrocKonfiguracjeSzerokosciKolumn = new System.Windows.Forms.Button();
            this.btZapiszKonfiguracjeSzerokosciKolumn = new System.Windows.Forms.Button();
            this.chUkrywajOdczytane = new System.Windows.Forms.CheckBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.labAl_humExceeded = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.labAlBateria = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.labAlPlomba = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.labAl_Sensor = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.labAl_tempExceeded = new System.Windows.Forms.Label();
            this.labAlOdczytOK = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel18 = new System.Windows.Forms.Panel();
            this.chRejestrujSpozaListy = new System.Windows.Forms.CheckBox();
            this.btLoad = new System.Windows.Forms.Button();
            this.btWczytaj = new System.Windows.Forms.Button();
            this.btZapiszWlasnyFormatOdczytow = new System.Windows.Forms.Button();
            this.gvSpozaListy = new System.Windows.Forms.DataGridView();
            this._nrRadia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._dataczas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.raw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btSzukaj = new System.Windows.Forms.Button();
            this.btCzyscSpozaListy = new System.Windows.Forms.Button();
            this.labSpozaListy = new System.Windows.Forms.Label();
            this.btPrzerzucWszystkie = new System.Windows.Forms.Button();
            this.btZapiszSpozaListy = new System.Windows.Forms.Button();
            this.rbOdczyt = new System.Windows.Forms.RadioButton();
            this.btTylkoAlarmy = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.rbAlarmy = new System.Windows.Forms.RadioButton();
            this.rbNieodczytane = new System.Windows.Forms.RadioButton();
            this.chUtrzymuj = new System.Windows.Forms.CheckBox();
            this.tbLicznikOdczytow = new System.Windows.Forms.TextBox();
            this.btNieskojarzonyDoListy = new System.Windows.Forms.Button();
            this.chPauzaPrzypisan = new System.Windows.Forms.CheckBox();
            this.chZaznaczone = new System.Windows.Forms.CheckBox();
            this.tabListy = new System.Windows.Forms.TabPage();
            this.panel8 = new System.Windows.Forms.Panel();
            this.btSaveOMSkeys = new System.Windows.Forms.Button();
            this.panelEdycja = new System.Windows.Forms.Panel();
            this.btPrint = new System.Windows.Forms.Button();
            this.btSzukajNaLiscie = new System.Windows.Forms.Button();
            this.btOdzyskSkasowanych = new System.Windows.Forms.Button();
            this.btUsunWodomierz = new System.Windows.Forms.Button();
            this.btEdytuj = new System.Windows.Forms.Button();
            this.btDodajWodomierz = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btPrzypiszOdczytyZPliku = new System.Windows.Forms.Button();
            this.btOtworzDoDodania = new System.Windows.Forms.Button();
            this.btNowaLista = new System.Windows.Forms.Button();
            this.labZapisano = new System.Windows.Forms.Label();
            this.tbPlik = new System.Windows.Forms.TextBox();
            this.labNazwaListy = new System.Windows.Forms.Label();
            this.btZapisz = new System.Windows.Forms.Button();
            this.edNazwaListy = new System.Windows.Forms.TextBox();
            this.btOtworzListe = new System.Windows.Forms.Button();
            this.btZapiszListe = new System.Windows.Forms.Button();
            this.gvLista = new System.Windows.Forms.DataGridView();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.radio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ulica = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nazwisko = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.imie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.miasto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dodajWodomierzToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.edytujWodomierzToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.usuńWodomierzToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel78 = new System.Windows.Forms.TabPage();
            this.panelDetails = new System.Windows.Forms.Panel();
            this.grZachowujDlaNastepnego = new System.Windows.Forms.GroupBox();
            this.chZachowajID = new System.Windows.Forms.CheckBox();
            this.chZachowajImieINazwisko = new System.Windows.Forms.CheckBox();
            this.chZachowajDaneBudynku = new System.Windows.Forms.CheckBox();
            this.labMiasto = new System.Windows.Forms.Label();
            this.mtbMiasto = new System.Windows.Forms.MaskedTextBox();
            this.labID = new System.Windows.Forms.Label();
            this.mtbID = new System.Windows.Forms.MaskedTextBox();
            this.btZwiekszNrLokalu = new System.Windows.Forms.Button();
            this.labMieszkanie = new System.Windows.Forms.Label();
            this.mtbLokal = new System.Windows.Forms.MaskedTextBox();
            this.labNazwisko = new System.Windows.Forms.Label();
            this.mtbNazwisko = new System.Windows.Forms.MaskedTextBox();
            this.labImie = new System.Windows.Forms.Label();
            this.chFactoryMode = new System.Windows.Forms.CheckBox();
            this.mtbImie = new System.Windows.Forms.MaskedTextBox();
            this.labUlica = new System.Windows.Forms.Label();
            this.mtbUlica = new System.Windows.Forms.MaskedTextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.chWilgotnosc = new System.Windows.Forms.CheckBox();
            this.chTemperature = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chKasujAlarmy = new System.Windows.Forms.CheckBox();
            this.chSzyfrowanie = new System.Windows.Forms.CheckBox();
            this.chHistoriaWskazan = new System.Windows.Forms.CheckBox();
            this.mtbDataGodzina = new System.Windows.Forms.MaskedTextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labSekund = new System.Windows.Forms.Label();
            this.nudInterwal = new System.Windows.Forms.NumericUpDown();
            this.chAktualizacjaInterwalu = new System.Windows.Forms.CheckBox();
            this.chAktualizujDateICzas = new System.Windows.Forms.CheckBox();
            this.grDniTransmisji = new System.Windows.Forms.GroupBox();
            this.panel27 = new System.Windows.Forms.Panel();
            this.labNiedziela = new System.Windows.Forms.Label();
            this.chNiedziela = new System.Windows.Forms.CheckBox();
            this.panel22 = new System.Windows.Forms.Panel();
            this.labWtorek = new System.Windows.Forms.Label();
            this.chWtorek = new System.Windows.Forms.CheckBox();
            this.panel20 = new System.Windows.Forms.Panel();
            this.labPoniedzialek = new System.Windows.Forms.Label();
            this.chPoniedzialek = new System.Windows.Forms.CheckBox();
            this.panel26 = new System.Windows.Forms.Panel();
            this.LabSobota = new System.Windows.Forms.Label();
            this.chSobota = new System.Windows.Forms.CheckBox();
            this.panel23 = new System.Windows.Forms.Panel();
            this.labSroda = new System.Windows.Forms.Label();
            this.chSroda = new System.Windows.Forms.CheckBox();
            this.panel25 = new System.Windows.Forms.Panel();
            this.labPiatek = new System.Windows.Forms.Label();
            this.chPiatek = new System.Windows.Forms.CheckBox();
            this.panel24 = new System.Windows.Forms.Panel();
            this.labCzwartek = new System.Windows.Forms.Label();
            this.chCzwartek = new System.Windows.Forms.CheckBox();
            this.grOkreslonyZakresGodzin = new System.Windows.Forms.GroupBox();
            this.labZakresDo = new System.Windows.Forms.Label();
            this.labZakresOd = new System.Windows.Forms.Label();
            this.cbZakresDo = new System.Windows.Forms.ComboBox();
            this.cbZakresOd = new System.Windows.Forms.ComboBox();
            this.chZakresGodzin = new System.Windows.Forms.CheckBox();
            this.grTrybPracy = new System.Windows.Forms.GroupBox();
            this.tbProgramowanie = new System.Windows.Forms.TextBox();
            this.btProgramowanie = new System.Windows.Forms.Button();
            this.labZaprogramowanoModul = new System.Windows.Forms.Label();
            this.grPrognozaBaterii = new System.Windows.Forms.GroupBox();
            this.pbBattery = new System.Windows.Forms.PictureBox();
            this.pbPrognozaBaterii = new System.Windows.Forms.ProgressBar();
            this.labPrognoza = new System.Windows.Forms.Label();
            this.rtbStatusProgramowania = new System.Windows.Forms.RichTextBox();
            this.grMiesiace = new System.Windows.Forms.GroupBox();
            this.chGrudzien = new System.Windows.Forms.CheckBox();
            this.chListopad = new System.Windows.Forms.CheckBox();
            this.chPazdziernik = new System.Windows.Forms.CheckBox();
            this.chWrzesien = new System.Windows.Forms.CheckBox();
            this.chSierpien = new System.Windows.Forms.CheckBox();
            this.chLipiec = new System.Windows.Forms.CheckBox();
            this.chCzerwiec = new System.Windows.Forms.CheckBox();
            this.chMaj = new System.Windows.Forms.CheckBox();
            this.chKwiecien = new System.Windows.Forms.CheckBox();
            this.chMarzec = new System.Windows.Forms.CheckBox();
            this.chLuty = new System.Windows.Forms.CheckBox();
            this.chStyczen = new System.Windows.Forms.CheckBox();
            this.chWybraneMiesiace = new System.Windows.Forms.CheckBox();
            this.grNumerSeryjny = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.mtbNumerSeryjny = new System.Windows.Forms.MaskedTextBox();
            this.btDopiszDoListy = new System.Windows.Forms.Button();
            this.chDodawanieBezOkna = new System.Windows.Forms.CheckBox();
            this.grListaUstawien = new System.Windows.Forms.GroupBox();
            this.lbListaKonfiguracji = new System.Windows.Forms.ListBox();
            this.btSetAsDefaults = new System.Windows.Forms.Button();
            this.btUsunWybranaKonfiguracje = new System.Windows.Forms.Button();
            this.labNazwaNowychUstawien = new System.Windows.Forms.Label();
            this.tbNazwaKonfiguracji = new System.Windows.Forms.TextBox();
            this.btPrzywrocDomyslneProgramowanie = new System.Windows.Forms.Button();
            this.btZachowajUstawieniaProgramowania = new System.Windows.Forms.Button();
            this.tabKonfiguracja = new System.Windows.Forms.TabPage();
            this.grParametryProgramu = new System.Windows.Forms.GroupBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabKonfiguracjaPodstawowe = new System.Windows.Forms.TabPage();
            this.grKluczAES = new System.Windows.Forms.GroupBox();
            this.btDodajKluczeZPliku = new System.Windows.Forms.Button();
            this.chGlobalnyKluczAES = new System.Windows.Forms.CheckBox();
            this.chIndywidualneKluczeAES = new System.Windows.Forms.CheckBox();
            this.btWybierzPlikKluczyAES = new System.Windows.Forms.Button();
            this.tbPlikKluczyAES = new System.Windows.Forms.TextBox();
            this.tabStart = new System.Windows.Forms.TabPage();
            this.grOpcje = new System.Windows.Forms.GroupBox();
            this.cboPort = new System.Windows.Forms.ComboBox();
            this.btPortRefresh = new System.Windows.Forms.Button();
            this.gbRadioAktywnosc = new System.Windows.Forms.GroupBox();
            this.btOpenPort = new System.Windows.Forms.Button();
            this.btClosePort = new System.Windows.Forms.Button();
            this.picAntena = new System.Windows.Forms.PictureBox();
            this.btWczytajListeDoOdczytow = new System.Windows.Forms.Button();
            this.btImportujListeDoOdczytow = new System.Windows.Forms.Button();
            this.grZalogowanyUzytkownik = new System.Windows.Forms.GroupBox();
            this.labZalogowanyUzytkownik = new System.Windows.Forms.Label();
            this.btWyloguj = new System.Windows.Forms.Button();
            this.rtbDisplay = new System.Windows.Forms.RichTextBox();
            this.labLicznikOdczytow = new System.Windows.Forms.Label();
            this.btCzyscBufor = new System.Windows.Forms.Button();
            this.btBufferLoad = new System.Windows.Forms.Button();
            this.btBufferSave = new System.Windows.Forms.Button();
            this.btWyjscieAwaryjne = new System.Windows.Forms.Button();
            this.chNieUzywajBufora = new System.Windows.Forms.CheckBox();
            this.chAutozapisOdczytow = new System.Windows.Forms.CheckBox();
            this.tabOdczyt = new System.Windows.Forms.TabPage();
            this.panelFiltr = new System.Windows.Forms.Panel();
            this.chFiltrujUlice = new System.Windows.Forms.CheckBox();
            this.cbSpisUlic = new System.Windows.Forms.ComboBox();
            this.btUnlockReadings = new System.Windows.Forms.Button();
            this.labNrWiersza = new System.Windows.Forms.Label();
            this.panelWydruk = new System.Windows.Forms.Panel();
            this.btRozwin = new System.Windows.Forms.Button();
            this.chNiePytaj = new System.Windows.Forms.CheckBox();
            this.chZapiszUsuniete = new System.Windows.Forms.CheckBox();
            this.chBmetersMode = new System.Windows.Forms.CheckBox();
            this.chWszystkieDoListy = new System.Windows.Forms.CheckBox();
            this.btIDup = new System.Windows.Forms.Button();
            this.btIDdown = new System.Windows.Forms.Button();
            this.tabKonfiguracjaKolumny = new System.Windows.Forms.TabPage();
            this.tbKeyAES = new System.Windows.Forms.TextBox();
            this.btZapiszUstawienia = new System.Windows.Forms.Button();
            this.panel11 = new System.Windows.Forms.Panel();
            this.labJezyk = new System.Windows.Forms.Label();
            this.rbPolski = new System.Windows.Forms.RadioButton();
            this.rbAngielski = new System.Windows.Forms.RadioButton();
            this.rbWloski = new System.Windows.Forms.RadioButton();
            this.rbFrancuski = new System.Windows.Forms.RadioButton();
            this.rbHiszpanski = new System.Windows.Forms.RadioButton();
            this.rbCzeski = new System.Windows.Forms.RadioButton();
            this.rbRuski = new System.Windows.Forms.RadioButton();
            this.rbFinski = new System.Windows.Forms.RadioButton();
            this.pnKodowanie = new System.Windows.Forms.Panel();
            this.rbWin = new System.Windows.Forms.RadioButton();
            this.rbDOS = new System.Windows.Forms.RadioButton();
            this.rbUnicode = new System.Windows.Forms.RadioButton();
            this.grWielkoscBufora = new System.Windows.Forms.GroupBox();
            this.nudWielkoscBufora = new System.Windows.Forms.NumericUpDown();
            this.grLogi = new System.Windows.Forms.GroupBox();
            this.labFolderZapisu = new System.Windows.Forms.Label();
            this.tbFolderLogow = new System.Windows.Forms.TextBox();
            this.btWybierzFolderLogow = new System.Windows.Forms.Button();
            this.chLogowanieBufora = new System.Windows.Forms.CheckBox();
            this.btZapiszLog = new System.Windows.Forms.Button();
            this.chIgnorujPlombe = new System.Windows.Forms.CheckBox();
            this.chIgnorujQmax = new System.Windows.Forms.CheckBox();
            this.chIgnorujWsteczny = new System.Windows.Forms.CheckBox();
            this.chProtectBuffer = new System.Windows.Forms.CheckBox();
            this.chNadpisujPo4Godzinach = new System.Windows.Forms.CheckBox();
            this.chWelnotixMode = new System.Windows.Forms.CheckBox();
            this.labExportWszystkie = new System.Windows.Forms.Label();
            this.lbExportAll = new System.Windows.Forms.ListBox();
            this.btNaLewo = new System.Windows.Forms.Button();
            this.labExportWybrane = new System.Windows.Forms.Label();
            this.lbExportSelected = new System.Windows.Forms.ListBox();
            this.btDoGory = new System.Windows.Forms.Button();
            this.btWDol = new System.Windows.Forms.Button();
            this.chNiezaznaczoneUkrywaj = new System.Windows.Forms.CheckBox();
            this.labSeparator = new System.Windows.Forms.Label();
            this.tbSeparator = new System.Windows.Forms.TextBox();
            this.tabImport = new System.Windows.Forms.TabPage();
            this.grImportPlik = new System.Windows.Forms.GroupBox();
            this.tbPlikDoImportu = new System.Windows.Forms.TextBox();
            this.btOtworzPlikDoImportu = new System.Windows.Forms.Button();
            this.btImportPodglad = new System.Windows.Forms.Button();
            this.btPrzerzucDoListy = new System.Windows.Forms.Button();
            this.grImportParametry = new System.Windows.Forms.GroupBox();
            this.labImportSeparator = new System.Windows.Forms.Label();
            this.tbImportSeparator = new System.Windows.Forms.TextBox();
            this.panKodowanieImport = new System.Windows.Forms.Panel();
            this.rbKodowanieImportWin = new System.Windows.Forms.RadioButton();
            this.rbKodowanieImportDOS = new System.Windows.Forms.RadioButton();
            this.rbKodowanieImportUnicode = new System.Windows.Forms.RadioButton();
            this.panEncodingOTHERLANG = new System.Windows.Forms.Panel();
            this.rbUnicode2 = new System.Windows.Forms.RadioButton();
            this.rbUTF8 = new System.Windows.Forms.RadioButton();
            this.grImportKolumny = new System.Windows.Forms.GroupBox();
            this.labKolumnaRadioNr = new System.Windows.Forms.Label();
            this.cbKolumnaRadioNr = new System.Windows.Forms.ComboBox();
            this.labKolumnaUlica = new System.Windows.Forms.Label();
            this.cbKolumnaUlica = new System.Windows.Forms.ComboBox();
            this.labKolumnaNr = new System.Windows.Forms.Label();
            this.cbKolumnaNr = new System.Windows.Forms.ComboBox();
            this.labKolumnaNazwisko = new System.Windows.Forms.Label();
            this.cbKolumnaNazwisko = new System.Windows.Forms.ComboBox();
            this.labKolumnaImie = new System.Windows.Forms.Label();
            this.cbKolumnaImie = new System.Windows.Forms.ComboBox();
            this.labKolumnaMiasto = new System.Windows.Forms.Label();
            this.cbKolumnaMiasto = new System.Windows.Forms.ComboBox();
            this.cbKolumnaID = new System.Windows.Forms.ComboBox();
            this.btZapiszKolumnyDoImportu = new System.Windows.Forms.Button();
            this.btWczytajKolumnyDoImportu = new System.Windows.Forms.Button();
            this.grImportPodglad = new System.Windows.Forms.GroupBox();
            this.gvPodglad = new System.Windows.Forms.DataGridView();
            this.tabOProgramie = new System.Windows.Forms.TabPage();
            this.panZakryj = new System.Windows.Forms.Panel();
            this.labWersjaProgramu = new System.Windows.Forms.Label();
            this.labOProgramie = new System.Windows.Forms.Label();
            this.grStatystykiOdczytu = new System.Windows.Forms.GroupBox();
            this.btObliczStatystyki = new System.Windows.Forms.Button();
            this.labSumaLitrow = new System.Windows.Forms.Label();
            this.tbSumaWskazan = new System.Windows.Forms.TextBox();
            this.labSrednieWskazanie = new System.Windows.Forms.Label();
            this.tbSrednieWskazanie = new System.Windows.Forms.TextBox();
            this.labMaksymalneWskazanie = new System.Windows.Forms.Label();
            this.tbMaksymalneWskazanie = new System.Windows.Forms.TextBox();
            this.grWykresOdczytow = new System.Windows.Forms.GroupBox();
            this.chartWykres = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.tbLicznik = new System.Windows.Forms.TextBox();
            this.chBlokada = new System.Windows.Forms.CheckBox();
            this.tbErrorPrzepisania = new System.Windows.Forms.TextBox();
            this.panelMoc = new System.Windows.Forms.Panel();
            this.chWrzucajWszystkie = new System.Windows.Forms.CheckBox();
            this.tbOdblokowanieDev = new System.Windows.Forms.TextBox();
            this.tabProgram = new System.Windows.Forms.TabControl();
            this.podgladID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.podgladRadio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.podgladUlica = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.podgladNr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.podgladNazwisko = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.podgladImie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.podgladMiasto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.MenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.imageListBlokada = new System.Windows.Forms.ImageList(this.components);
            this.timerSprawdzaniePortu = new System.Windows.Forms.Timer(this.components);
            this.timerZrzutBufora = new System.Windows.Forms.Timer(this.components);
            this.timerProgramowanie = new System.Windows.Forms.Timer(this.components);
            this.timerPrzetworzProgramowanie = new System.Windows.Forms.Timer(this.components);
            this.timerWczytajProgramowanie = new System.Windows.Forms.Timer(this.components);
            this.czasAktualny = new System.Windows.Forms.Timer(this.components);
            this.timerAutozapisOdczyty = new System.Windows.Forms.Timer(this.components);
            this.timerWylaczKolorPrzyciskuZapisu = new System.Windows.Forms.Timer(this.components);
            this.timerZapisKomunikat = new System.Windows.Forms.Timer(this.components);
            this.tabProgram.SuspendLayout();
            this.tabStart.SuspendLayout();
            this.tabOdczyt.SuspendLayout();
            this.tabListy.SuspendLayout();
            this.panel78.SuspendLayout();
            this.tabKonfiguracja.SuspendLayout();
            this.tabImport.SuspendLayout();
            this.tabOProgramie.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvOdczyty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSpozaListy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPodglad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudInterwal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWielkoscBufora)).BeginInit();
            this.SuspendLayout();
            this.InitializeReadingsAndListPages();
            this.InitializeProgrammingAndSettingsPages();
            // 
            // gvOdczyty: the 55 columns of the readings table, in the order of the _colOdczyty fields
            // 
            this.gvOdczyty.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IDodczyty,
            this.odczytyRadio,
            this.odczytyUlica,
            this.odczytyNr,
            this.odczytyNazwisko,
            this.odczytyImie,
            this.odczytyMiasto,
            this.Uwagi,
            this.dataczas,
            this.colOdczytyDataCzas,
            this.alarmy,
            this.colOdczytyAlarmHumidityExceeds,
            this.colOdczytyAlarmTemperatureExceeds,
            this.colOdczytyAlarmSensor,
            this.colOdczytyAlarmOpen,
            this.colOdczytyAlarmBattery,
            this.colOdczytyAESCheck,
            this.colOdczytyCurrentTemp,
            this.colOdczytyAvgTempLastHour,
            this.colOdczytyAvgTempLastDay,
            this.colOdczytyMinTempLastHour,
            this.colOdczytyMaxTempLastHour,
            this.colOdczytyMinTempLastDay,
            this.colOdczytyMaxTempLastDay,
            this.colOdczytyCurrentHum,
            this.colOdczytyAvgHumLastHour,
            this.colOdczytyAvgHumLastDay,
            this.colOdczytyMinHumLastHour,
            this.colOdczytyMaxHumLastHour,
            this.colOdczytyMinHumLastDay,
            this.colOdczytyMaxHumLastDay,
            this.colOdczytyHistTemp1,
            this.colOdczytyHistTemp2,
            this.colOdczytyHistTemp3,
            this.colOdczytyHistTemp4,
            this.colOdczytyHistTemp5,
            this.colOdczytyHistTemp6,
            this.colOdczytyHistTemp7,
            this.colOdczytyHistTemp8,
            this.colOdczytyHistTemp9,
            this.colOdczytyHistTemp10,
            this.colOdczytyHistTemp11,
            this.colOdczytyHistTemp12,
            this.colOdczytyHistHum1,
            this.colOdczytyHistHum2,
            this.colOdczytyHistHum3,
            this.colOdczytyHistHum4,
            this.colOdczytyHistHum5,
            this.colOdczytyHistHum6,
            this.colOdczytyHistHum7,
            this.colOdczytyHistHum8,
            this.colOdczytyHistHum9,
            this.colOdczytyHistHum10,
            this.colOdczytyHistHum11,
            this.colOdczytyHistHum12});
            this.gvOdczyty.AutoGenerateColumns = false;
            // 
            // tabProgram
            // 
            this.tabProgram.Controls.Add(this.tabStart);
            this.tabProgram.Controls.Add(this.tabOdczyt);
            this.tabProgram.Controls.Add(this.tabListy);
            this.tabProgram.Controls.Add(this.panel78);
            this.tabProgram.Controls.Add(this.tabKonfiguracja);
            this.tabProgram.Controls.Add(this.tabImport);
            this.tabProgram.Controls.Add(this.tabOProgramie);
            this.tabProgram.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabProgram.Location = new System.Drawing.Point(0, 0);
            this.tabProgram.Name = "tabProgram";
            this.tabProgram.SelectedIndex = 0;
            this.tabProgram.Size = new System.Drawing.Size(1005, 524);
            this.tabProgram.TabIndex = 0;
            // 
            // tabStart
            // 
            this.tabStart.Controls.Add(this.grOpcje);
            this.tabStart.Controls.Add(this.gbRadioAktywnosc);
            this.tabStart.Controls.Add(this.btWczytajListeDoOdczytow);
            this.tabStart.Controls.Add(this.btImportujListeDoOdczytow);
            this.tabStart.Controls.Add(this.grZalogowanyUzytkownik);
            this.tabStart.Controls.Add(this.rtbDisplay);
            this.tabStart.Controls.Add(this.labLicznikOdczytow);
            this.tabStart.Controls.Add(this.btCzyscBufor);
            this.tabStart.Controls.Add(this.btBufferLoad);
            this.tabStart.Controls.Add(this.btBufferSave);
            this.tabStart.Controls.Add(this.btWyjscieAwaryjne);
            this.tabStart.Controls.Add(this.chNieUzywajBufora);
            this.tabStart.Controls.Add(this.chAutozapisOdczytow);
            this.tabStart.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabStart.Location = new System.Drawing.Point(4, 22);
            this.tabStart.Name = "tabStart";
            this.tabStart.Size = new System.Drawing.Size(997, 498);
            this.tabStart.Text = "Start";
            // 
            // grOpcje
            // 
            this.grOpcje.Controls.Add(this.cboPort);
            this.grOpcje.Controls.Add(this.btPortRefresh);
            this.grOpcje.Location = new System.Drawing.Point(10, 10);
            this.grOpcje.Name = "grOpcje";
            this.grOpcje.Size = new System.Drawing.Size(260, 62);
            this.grOpcje.TabStop = false;
            this.grOpcje.Text = "grOpcje";
            // 
            // cboPort
            // 
            this.cboPort.FormattingEnabled = true;
            this.cboPort.Location = new System.Drawing.Point(10, 26);
            this.cboPort.Name = "cboPort";
            this.cboPort.Size = new System.Drawing.Size(200, 21);
            // 
            // btPortRefresh
            // 
            this.btPortRefresh.Image = global::PCComm.Properties.Resources.refresh_icon;
            this.btPortRefresh.Location = new System.Drawing.Point(218, 22);
            this.btPortRefresh.Name = "btPortRefresh";
            this.btPortRefresh.Size = new System.Drawing.Size(32, 28);
            this.btPortRefresh.UseVisualStyleBackColor = true;
            // 
            // gbRadioAktywnosc
            // 
            this.gbRadioAktywnosc.Controls.Add(this.btOpenPort);
            this.gbRadioAktywnosc.Controls.Add(this.btClosePort);
            this.gbRadioAktywnosc.Controls.Add(this.picAntena);
            this.gbRadioAktywnosc.Location = new System.Drawing.Point(10, 80);
            this.gbRadioAktywnosc.Name = "gbRadioAktywnosc";
            this.gbRadioAktywnosc.Size = new System.Drawing.Size(260, 104);
            this.gbRadioAktywnosc.TabStop = false;
            this.gbRadioAktywnosc.Text = "gbRadioAktywnosc";
            // 
            // btOpenPort
            // 
            this.btOpenPort.Location = new System.Drawing.Point(10, 24);
            this.btOpenPort.Name = "btOpenPort";
            this.btOpenPort.Size = new System.Drawing.Size(115, 32);
            this.btOpenPort.UseVisualStyleBackColor = true;
            // 
            // btClosePort
            // 
            this.btClosePort.Location = new System.Drawing.Point(135, 24);
            this.btClosePort.Name = "btClosePort";
            this.btClosePort.Size = new System.Drawing.Size(115, 32);
            this.btClosePort.UseVisualStyleBackColor = true;
            // 
            // picAntena
            // 
            this.picAntena.BackColor = System.Drawing.Color.LimeGreen;
            this.picAntena.Location = new System.Drawing.Point(114, 64);
            this.picAntena.Name = "picAntena";
            this.picAntena.Size = new System.Drawing.Size(32, 32);
            this.picAntena.TabStop = false;
            this.picAntena.Visible = false;
            // 
            // btWczytajListeDoOdczytow
            // 
            this.btWczytajListeDoOdczytow.Location = new System.Drawing.Point(10, 194);
            this.btWczytajListeDoOdczytow.Name = "btWczytajListeDoOdczytow";
            this.btWczytajListeDoOdczytow.Size = new System.Drawing.Size(260, 40);
            this.btWczytajListeDoOdczytow.UseVisualStyleBackColor = true;
            // 
            // btImportujListeDoOdczytow
            // 
            this.btImportujListeDoOdczytow.Location = new System.Drawing.Point(10, 242);
            this.btImportujListeDoOdczytow.Name = "btImportujListeDoOdczytow";
            this.btImportujListeDoOdczytow.Size = new System.Drawing.Size(260, 40);
            this.btImportujListeDoOdczytow.UseVisualStyleBackColor = true;
            // 
            // grZalogowanyUzytkownik
            // 
            this.grZalogowanyUzytkownik.Controls.Add(this.labZalogowanyUzytkownik);
            this.grZalogowanyUzytkownik.Controls.Add(this.btWyloguj);
            this.grZalogowanyUzytkownik.Location = new System.Drawing.Point(10, 292);
            this.grZalogowanyUzytkownik.Name = "grZalogowanyUzytkownik";
            this.grZalogowanyUzytkownik.Size = new System.Drawing.Size(260, 84);
            this.grZalogowanyUzytkownik.TabStop = false;
            this.grZalogowanyUzytkownik.Text = "grZalogowanyUzytkownik";
            // 
            // labZalogowanyUzytkownik
            // 
            this.labZalogowanyUzytkownik.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.labZalogowanyUzytkownik.Location = new System.Drawing.Point(10, 24);
            this.labZalogowanyUzytkownik.Name = "labZalogowanyUzytkownik";
            this.labZalogowanyUzytkownik.Size = new System.Drawing.Size(240, 16);
            this.labZalogowanyUzytkownik.Text = "labZalogowanyUzytkownik";
            // 
            // btWyloguj
            // 
            this.btWyloguj.Location = new System.Drawing.Point(10, 46);
            this.btWyloguj.Name = "btWyloguj";
            this.btWyloguj.Size = new System.Drawing.Size(140, 28);
            this.btWyloguj.UseVisualStyleBackColor = true;
            // 
            // rtbDisplay
            // 
            this.rtbDisplay.Font = new System.Drawing.Font("Courier New", 8.25F);
            this.rtbDisplay.Location = new System.Drawing.Point(280, 10);
            this.rtbDisplay.Name = "rtbDisplay";
            this.rtbDisplay.ReadOnly = true;
            this.rtbDisplay.Size = new System.Drawing.Size(705, 360);
            // 
            // labLicznikOdczytow
            // 
            this.labLicznikOdczytow.Location = new System.Drawing.Point(280, 380);
            this.labLicznikOdczytow.Name = "labLicznikOdczytow";
            this.labLicznikOdczytow.Size = new System.Drawing.Size(400, 16);
            this.labLicznikOdczytow.Text = "labLicznikOdczytow";
            // 
            // btCzyscBufor
            // 
            this.btCzyscBufor.Location = new System.Drawing.Point(280, 402);
            this.btCzyscBufor.Name = "btCzyscBufor";
            this.btCzyscBufor.Size = new System.Drawing.Size(180, 30);
            this.btCzyscBufor.UseVisualStyleBackColor = true;
            // 
            // btBufferLoad
            // 
            this.btBufferLoad.Image = global::PCComm.Properties.Resources.floppy_load;
            this.btBufferLoad.Location = new System.Drawing.Point(470, 402);
            this.btBufferLoad.Name = "btBufferLoad";
            this.btBufferLoad.Size = new System.Drawing.Size(36, 30);
            this.btBufferLoad.UseVisualStyleBackColor = true;
            // 
            // btBufferSave
            // 
            this.btBufferSave.Image = global::PCComm.Properties.Resources.floppy_save;
            this.btBufferSave.Location = new System.Drawing.Point(512, 402);
            this.btBufferSave.Name = "btBufferSave";
            this.btBufferSave.Size = new System.Drawing.Size(36, 30);
            this.btBufferSave.UseVisualStyleBackColor = true;
            // 
            // btWyjscieAwaryjne
            // 
            this.btWyjscieAwaryjne.Location = new System.Drawing.Point(805, 402);
            this.btWyjscieAwaryjne.Name = "btWyjscieAwaryjne";
            this.btWyjscieAwaryjne.Size = new System.Drawing.Size(180, 30);
            this.btWyjscieAwaryjne.UseVisualStyleBackColor = true;
            // 
            // chNieUzywajBufora
            // 
            this.chNieUzywajBufora.Location = new System.Drawing.Point(280, 440);
            this.chNieUzywajBufora.Name = "chNieUzywajBufora";
            this.chNieUzywajBufora.Size = new System.Drawing.Size(450, 20);
            this.chNieUzywajBufora.Text = "chNieUzywajBufora";
            this.chNieUzywajBufora.UseVisualStyleBackColor = true;
            // 
            // chAutozapisOdczytow
            // 
            this.chAutozapisOdczytow.Location = new System.Drawing.Point(280, 464);
            this.chAutozapisOdczytow.Name = "chAutozapisOdczytow";
            this.chAutozapisOdczytow.Size = new System.Drawing.Size(450, 20);
            this.chAutozapisOdczytow.Text = "chAutozapisOdczytow";
            this.chAutozapisOdczytow.UseVisualStyleBackColor = true;
            // 
            // tabOdczyt
            // 
            this.tabOdczyt.Controls.Add(this.panelWydruk);
            this.tabOdczyt.Controls.Add(this.gvOdczyty);
            this.tabOdczyt.Controls.Add(this.gvSpozaListy);
            this.tabOdczyt.Controls.Add(this.panel4);
            this.tabOdczyt.Controls.Add(this.panel18);
            this.tabOdczyt.Controls.Add(this.groupBox5);
            this.tabOdczyt.Controls.Add(this.rbOdczyt);
            this.tabOdczyt.Controls.Add(this.tbLicznikOdczytow);
            this.tabOdczyt.Controls.Add(this.btAutoWidth);
            this.tabOdczyt.Controls.Add(this.btCzyscSpozaListy);
            this.tabOdczyt.Controls.Add(this.btNieskojarzonyDoListy);
            this.tabOdczyt.Controls.Add(this.btPrzelaczSpozaListy);
            this.tabOdczyt.Controls.Add(this.btPrzerzucWszystkie);
            this.tabOdczyt.Controls.Add(this.btPrzywrocKonfiguracjeSzerokosciKolumn);
            this.tabOdczyt.Controls.Add(this.btSzukaj);
            this.tabOdczyt.Controls.Add(this.btTylkoAlarmy);
            this.tabOdczyt.Controls.Add(this.btWczytaj);
            this.tabOdczyt.Controls.Add(this.btZapiszKonfiguracjeSzerokosciKolumn);
            this.tabOdczyt.Controls.Add(this.btZapiszSpozaListy);
            this.tabOdczyt.Controls.Add(this.btZapiszWlasnyFormatOdczytow);
            this.tabOdczyt.Controls.Add(this.chPauzaPrzypisan);
            this.tabOdczyt.Controls.Add(this.chUkrywajOdczytane);
            this.tabOdczyt.Controls.Add(this.chZaznaczone);
            this.tabOdczyt.Controls.Add(this.labSpozaListy);
            this.tabOdczyt.Controls.Add(this.panelFiltr);
            this.tabOdczyt.Controls.Add(this.btUnlockReadings);
            this.tabOdczyt.Controls.Add(this.labNrWiersza);
            this.tabOdczyt.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabOdczyt.Location = new System.Drawing.Point(4, 22);
            this.tabOdczyt.Name = "tabOdczyt";
            this.tabOdczyt.Size = new System.Drawing.Size(997, 498);
            this.tabOdczyt.Text = "Odczyty";
            // 
            // panelFiltr
            // 
            this.panelFiltr.Controls.Add(this.chFiltrujUlice);
            this.panelFiltr.Controls.Add(this.cbSpisUlic);
            this.panelFiltr.Location = new System.Drawing.Point(876, 278);
            this.panelFiltr.Name = "panelFiltr";
            this.panelFiltr.Size = new System.Drawing.Size(118, 52);
            // 
            // chFiltrujUlice
            // 
            this.chFiltrujUlice.Location = new System.Drawing.Point(3, 3);
            this.chFiltrujUlice.Name = "chFiltrujUlice";
            this.chFiltrujUlice.Size = new System.Drawing.Size(112, 18);
            this.chFiltrujUlice.Text = "chFiltrujUlice";
            this.chFiltrujUlice.UseVisualStyleBackColor = true;
            // 
            // cbSpisUlic
            // 
            this.cbSpisUlic.FormattingEnabled = true;
            this.cbSpisUlic.Location = new System.Drawing.Point(3, 25);
            this.cbSpisUlic.Name = "cbSpisUlic";
            this.cbSpisUlic.Size = new System.Drawing.Size(112, 21);
            // 
            // btUnlockReadings
            // 
            this.btUnlockReadings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btUnlockReadings.ImageIndex = 0;
            this.btUnlockReadings.ImageList = this.imageListBlokada;
            this.btUnlockReadings.Location = new System.Drawing.Point(846, 414);
            this.btUnlockReadings.Name = "btUnlockReadings";
            this.btUnlockReadings.Size = new System.Drawing.Size(25, 22);
            this.btUnlockReadings.UseVisualStyleBackColor = true;
            // 
            // labNrWiersza
            // 
            this.labNrWiersza.Location = new System.Drawing.Point(880, 336);
            this.labNrWiersza.Name = "labNrWiersza";
            this.labNrWiersza.Size = new System.Drawing.Size(110, 14);
            this.labNrWiersza.Text = "0";
            // 
            // panelWydruk
            // 
            this.panelWydruk.Controls.Add(this.btRozwin);
            this.panelWydruk.BackColor = System.Drawing.Color.LightGray;
            this.panelWydruk.Location = new System.Drawing.Point(832, 3);
            this.panelWydruk.Name = "panelWydruk";
            this.panelWydruk.Size = new System.Drawing.Size(22, 150);
            // 
            // btRozwin
            // 
            this.btRozwin.Location = new System.Drawing.Point(0, 0);
            this.btRozwin.Name = "btRozwin";
            this.btRozwin.Size = new System.Drawing.Size(20, 148);
            this.btRozwin.Text = "<";
            this.btRozwin.UseVisualStyleBackColor = true;
            // 
            // chNiePytaj
            // 
            this.chNiePytaj.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.chNiePytaj.Location = new System.Drawing.Point(3, 474);
            this.chNiePytaj.Name = "chNiePytaj";
            this.chNiePytaj.Size = new System.Drawing.Size(190, 20);
            this.chNiePytaj.Text = "Delete without asking";
            this.chNiePytaj.UseVisualStyleBackColor = true;
            // 
            // chZapiszUsuniete
            // 
            this.chZapiszUsuniete.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.chZapiszUsuniete.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chZapiszUsuniete.Checked = true;
            this.chZapiszUsuniete.Location = new System.Drawing.Point(200, 474);
            this.chZapiszUsuniete.Name = "chZapiszUsuniete";
            this.chZapiszUsuniete.Size = new System.Drawing.Size(190, 20);
            this.chZapiszUsuniete.Text = "Keep deleted records";
            this.chZapiszUsuniete.UseVisualStyleBackColor = true;
            // 
            // chBmetersMode
            // 
            this.chBmetersMode.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.chBmetersMode.Location = new System.Drawing.Point(400, 474);
            this.chBmetersMode.Name = "chBmetersMode";
            this.chBmetersMode.Size = new System.Drawing.Size(190, 20);
            this.chBmetersMode.Text = "B-Mode list";
            this.chBmetersMode.UseVisualStyleBackColor = true;
            // 
            // chWszystkieDoListy
            // 
            this.chWszystkieDoListy.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.chWszystkieDoListy.Location = new System.Drawing.Point(600, 474);
            this.chWszystkieDoListy.Name = "chWszystkieDoListy";
            this.chWszystkieDoListy.Size = new System.Drawing.Size(200, 20);
            this.chWszystkieDoListy.Text = "All off-list modules to list";
            this.chWszystkieDoListy.UseVisualStyleBackColor = true;
            // 
            // btIDup
            // 
            this.btIDup.Font = new System.Drawing.Font("Verdana", 6F);
            this.btIDup.Location = new System.Drawing.Point(306, 150);
            this.btIDup.Name = "btIDup";
            this.btIDup.Size = new System.Drawing.Size(28, 12);
            this.btIDup.Text = "+";
            this.btIDup.UseVisualStyleBackColor = true;
            // 
            // btIDdown
            // 
            this.btIDdown.Font = new System.Drawing.Font("Verdana", 6F);
            this.btIDdown.Location = new System.Drawing.Point(306, 163);
            this.btIDdown.Name = "btIDdown";
            this.btIDdown.Size = new System.Drawing.Size(28, 12);
            this.btIDdown.Text = "-";
            this.btIDdown.UseVisualStyleBackColor = true;
            // 
            // tabKonfiguracjaKolumny
            // 
            this.tabKonfiguracjaKolumny.Controls.Add(this.labExportWszystkie);
            this.tabKonfiguracjaKolumny.Controls.Add(this.lbExportAll);
            this.tabKonfiguracjaKolumny.Controls.Add(this.btNaLewo);
            this.tabKonfiguracjaKolumny.Controls.Add(this.labExportWybrane);
            this.tabKonfiguracjaKolumny.Controls.Add(this.lbExportSelected);
            this.tabKonfiguracjaKolumny.Controls.Add(this.btDoGory);
            this.tabKonfiguracjaKolumny.Controls.Add(this.btWDol);
            this.tabKonfiguracjaKolumny.Controls.Add(this.chNiezaznaczoneUkrywaj);
            this.tabKonfiguracjaKolumny.Controls.Add(this.labSeparator);
            this.tabKonfiguracjaKolumny.Controls.Add(this.tbSeparator);
            this.tabKonfiguracjaKolumny.Location = new System.Drawing.Point(4, 25);
            this.tabKonfiguracjaKolumny.Name = "tabKonfiguracjaKolumny";
            this.tabKonfiguracjaKolumny.Size = new System.Drawing.Size(967, 403);
            this.tabKonfiguracjaKolumny.Text = "Kolumny";
            this.tabKonfiguracjaKolumny.UseVisualStyleBackColor = true;
            // 
            // tbKeyAES
            // 
            this.tbKeyAES.Location = new System.Drawing.Point(166, 20);
            this.tbKeyAES.MaxLength = 32;
            this.tbKeyAES.Name = "tbKeyAES";
            this.tbKeyAES.Size = new System.Drawing.Size(300, 22);
            // 
            // btZapiszUstawienia
            // 
            this.btZapiszUstawienia.Location = new System.Drawing.Point(8, 458);
            this.btZapiszUstawienia.Name = "btZapiszUstawienia";
            this.btZapiszUstawienia.Size = new System.Drawing.Size(220, 30);
            this.btZapiszUstawienia.UseVisualStyleBackColor = true;
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.labJezyk);
            this.panel11.Controls.Add(this.rbPolski);
            this.panel11.Controls.Add(this.rbAngielski);
            this.panel11.Controls.Add(this.rbWloski);
            this.panel11.Controls.Add(this.rbFrancuski);
            this.panel11.Controls.Add(this.rbHiszpanski);
            this.panel11.Controls.Add(this.rbCzeski);
            this.panel11.Controls.Add(this.rbRuski);
            this.panel11.Controls.Add(this.rbFinski);
            this.panel11.Location = new System.Drawing.Point(6, 6);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(482, 125);
            // 
            // labJezyk
            // 
            this.labJezyk.Location = new System.Drawing.Point(5, 5);
            this.labJezyk.Name = "labJezyk";
            this.labJezyk.Size = new System.Drawing.Size(300, 16);
            this.labJezyk.Text = "labJezyk";
            // 
            // rbPolski
            // 
            this.rbPolski.Location = new System.Drawing.Point(10, 30);
            this.rbPolski.Name = "rbPolski";
            this.rbPolski.Size = new System.Drawing.Size(110, 20);
            this.rbPolski.Text = "Polski";
            this.rbPolski.UseVisualStyleBackColor = true;
            // 
            // rbAngielski
            // 
            this.rbAngielski.Location = new System.Drawing.Point(125, 30);
            this.rbAngielski.Name = "rbAngielski";
            this.rbAngielski.Size = new System.Drawing.Size(110, 20);
            this.rbAngielski.Text = "English";
            this.rbAngielski.UseVisualStyleBackColor = true;
            // 
            // rbWloski
            // 
            this.rbWloski.Location = new System.Drawing.Point(240, 30);
            this.rbWloski.Name = "rbWloski";
            this.rbWloski.Size = new System.Drawing.Size(110, 20);
            this.rbWloski.Text = "Italiano";
            this.rbWloski.UseVisualStyleBackColor = true;
            // 
            // rbFrancuski
            // 
            this.rbFrancuski.Location = new System.Drawing.Point(355, 30);
            this.rbFrancuski.Name = "rbFrancuski";
            this.rbFrancuski.Size = new System.Drawing.Size(110, 20);
            this.rbFrancuski.Text = "Français";
            this.rbFrancuski.UseVisualStyleBackColor = true;
            // 
            // rbHiszpanski
            // 
            this.rbHiszpanski.Location = new System.Drawing.Point(10, 56);
            this.rbHiszpanski.Name = "rbHiszpanski";
            this.rbHiszpanski.Size = new System.Drawing.Size(110, 20);
            this.rbHiszpanski.Text = "Español";
            this.rbHiszpanski.UseVisualStyleBackColor = true;
            // 
            // rbCzeski
            // 
            this.rbCzeski.Location = new System.Drawing.Point(125, 56);
            this.rbCzeski.Name = "rbCzeski";
            this.rbCzeski.Size = new System.Drawing.Size(110, 20);
            this.rbCzeski.Text = "Čeština";
            this.rbCzeski.UseVisualStyleBackColor = true;
            // 
            // rbRuski
            // 
            this.rbRuski.Location = new System.Drawing.Point(240, 56);
            this.rbRuski.Name = "rbRuski";
            this.rbRuski.Size = new System.Drawing.Size(110, 20);
            this.rbRuski.Text = "Русский";
            this.rbRuski.UseVisualStyleBackColor = true;
            // 
            // rbFinski
            // 
            this.rbFinski.Location = new System.Drawing.Point(355, 56);
            this.rbFinski.Name = "rbFinski";
            this.rbFinski.Size = new System.Drawing.Size(110, 20);
            this.rbFinski.Text = "Suomi";
            this.rbFinski.UseVisualStyleBackColor = true;
            // 
            // pnKodowanie
            // 
            this.pnKodowanie.Controls.Add(this.rbWin);
            this.pnKodowanie.Controls.Add(this.rbDOS);
            this.pnKodowanie.Controls.Add(this.rbUnicode);
            this.pnKodowanie.Location = new System.Drawing.Point(6, 300);
            this.pnKodowanie.Name = "pnKodowanie";
            this.pnKodowanie.Size = new System.Drawing.Size(482, 30);
            // 
            // rbWin
            // 
            this.rbWin.Checked = true;
            this.rbWin.Location = new System.Drawing.Point(5, 5);
            this.rbWin.Name = "rbWin";
            this.rbWin.Size = new System.Drawing.Size(140, 20);
            this.rbWin.Text = "Windows-1250";
            this.rbWin.UseVisualStyleBackColor = true;
            // 
            // rbDOS
            // 
            this.rbDOS.Location = new System.Drawing.Point(150, 5);
            this.rbDOS.Name = "rbDOS";
            this.rbDOS.Size = new System.Drawing.Size(140, 20);
            this.rbDOS.Text = "DOS (852)";
            this.rbDOS.UseVisualStyleBackColor = true;
            // 
            // rbUnicode
            // 
            this.rbUnicode.Location = new System.Drawing.Point(295, 5);
            this.rbUnicode.Name = "rbUnicode";
            this.rbUnicode.Size = new System.Drawing.Size(140, 20);
            this.rbUnicode.Text = "Unicode";
            this.rbUnicode.UseVisualStyleBackColor = true;
            // 
            // grWielkoscBufora
            // 
            this.grWielkoscBufora.Controls.Add(this.nudWielkoscBufora);
            this.grWielkoscBufora.Location = new System.Drawing.Point(500, 6);
            this.grWielkoscBufora.Name = "grWielkoscBufora";
            this.grWielkoscBufora.Size = new System.Drawing.Size(220, 60);
            this.grWielkoscBufora.TabStop = false;
            this.grWielkoscBufora.Text = "grWielkoscBufora";
            // 
            // nudWielkoscBufora
            // 
            this.nudWielkoscBufora.Location = new System.Drawing.Point(10, 26);
            this.nudWielkoscBufora.Maximum = new decimal(new int[] {30000, 0, 0, 0});
            this.nudWielkoscBufora.Minimum = new decimal(new int[] {400, 0, 0, 0});
            this.nudWielkoscBufora.Name = "nudWielkoscBufora";
            this.nudWielkoscBufora.Size = new System.Drawing.Size(120, 22);
            this.nudWielkoscBufora.Value = new decimal(new int[] {400, 0, 0, 0});
            // 
            // grLogi
            // 
            this.grLogi.Controls.Add(this.labFolderZapisu);
            this.grLogi.Controls.Add(this.tbFolderLogow);
            this.grLogi.Controls.Add(this.btWybierzFolderLogow);
            this.grLogi.Controls.Add(this.chLogowanieBufora);
            this.grLogi.Controls.Add(this.btZapiszLog);
            this.grLogi.Location = new System.Drawing.Point(500, 72);
            this.grLogi.Name = "grLogi";
            this.grLogi.Size = new System.Drawing.Size(460, 120);
            this.grLogi.TabStop = false;
            this.grLogi.Text = "grLogi";
            // 
            // labFolderZapisu
            // 
            this.labFolderZapisu.Location = new System.Drawing.Point(10, 22);
            this.labFolderZapisu.Name = "labFolderZapisu";
            this.labFolderZapisu.Size = new System.Drawing.Size(400, 16);
            this.labFolderZapisu.Text = "labFolderZapisu";
            // 
            // tbFolderLogow
            // 
            this.tbFolderLogow.Location = new System.Drawing.Point(10, 42);
            this.tbFolderLogow.Name = "tbFolderLogow";
            this.tbFolderLogow.Size = new System.Drawing.Size(400, 22);
            // 
            // btWybierzFolderLogow
            // 
            this.btWybierzFolderLogow.Location = new System.Drawing.Point(415, 41);
            this.btWybierzFolderLogow.Name = "btWybierzFolderLogow";
            this.btWybierzFolderLogow.Size = new System.Drawing.Size(35, 24);
            this.btWybierzFolderLogow.Text = "...";
            this.btWybierzFolderLogow.UseVisualStyleBackColor = true;
            // 
            // chLogowanieBufora
            // 
            this.chLogowanieBufora.Location = new System.Drawing.Point(10, 76);
            this.chLogowanieBufora.Name = "chLogowanieBufora";
            this.chLogowanieBufora.Size = new System.Drawing.Size(250, 20);
            this.chLogowanieBufora.Text = "chLogowanieBufora";
            this.chLogowanieBufora.UseVisualStyleBackColor = true;
            // 
            // btZapiszLog
            // 
            this.btZapiszLog.Location = new System.Drawing.Point(270, 72);
            this.btZapiszLog.Name = "btZapiszLog";
            this.btZapiszLog.Size = new System.Drawing.Size(180, 28);
            this.btZapiszLog.UseVisualStyleBackColor = true;
            // 
            // chIgnorujPlombe
            // 
            this.chIgnorujPlombe.Location = new System.Drawing.Point(500, 200);
            this.chIgnorujPlombe.Name = "chIgnorujPlombe";
            this.chIgnorujPlombe.Size = new System.Drawing.Size(450, 20);
            this.chIgnorujPlombe.Text = "Ignore the open-case alarm";
            this.chIgnorujPlombe.UseVisualStyleBackColor = true;
            // 
            // chIgnorujQmax
            // 
            this.chIgnorujQmax.Location = new System.Drawing.Point(500, 222);
            this.chIgnorujQmax.Name = "chIgnorujQmax";
            this.chIgnorujQmax.Size = new System.Drawing.Size(450, 20);
            this.chIgnorujQmax.Text = "Ignore the humidity-exceeded alarm";
            this.chIgnorujQmax.UseVisualStyleBackColor = true;
            // 
            // chIgnorujWsteczny
            // 
            this.chIgnorujWsteczny.Location = new System.Drawing.Point(500, 244);
            this.chIgnorujWsteczny.Name = "chIgnorujWsteczny";
            this.chIgnorujWsteczny.Size = new System.Drawing.Size(450, 20);
            this.chIgnorujWsteczny.Text = "Ignore the sensor alarm";
            this.chIgnorujWsteczny.UseVisualStyleBackColor = true;
            // 
            // chProtectBuffer
            // 
            this.chProtectBuffer.Location = new System.Drawing.Point(500, 266);
            this.chProtectBuffer.Name = "chProtectBuffer";
            this.chProtectBuffer.Size = new System.Drawing.Size(450, 20);
            this.chProtectBuffer.Text = "chProtectBuffer";
            this.chProtectBuffer.UseVisualStyleBackColor = true;
            // 
            // chNadpisujPo4Godzinach
            // 
            this.chNadpisujPo4Godzinach.Location = new System.Drawing.Point(500, 288);
            this.chNadpisujPo4Godzinach.Name = "chNadpisujPo4Godzinach";
            this.chNadpisujPo4Godzinach.Size = new System.Drawing.Size(450, 20);
            this.chNadpisujPo4Godzinach.Text = "chNadpisujPo4Godzinach";
            this.chNadpisujPo4Godzinach.UseVisualStyleBackColor = true;
            // 
            // chWelnotixMode
            // 
            this.chWelnotixMode.Location = new System.Drawing.Point(500, 310);
            this.chWelnotixMode.Name = "chWelnotixMode";
            this.chWelnotixMode.Size = new System.Drawing.Size(450, 20);
            this.chWelnotixMode.Text = "B-Mode";
            this.chWelnotixMode.UseVisualStyleBackColor = true;
            // 
            // labExportWszystkie
            // 
            this.labExportWszystkie.Location = new System.Drawing.Point(10, 8);
            this.labExportWszystkie.Name = "labExportWszystkie";
            this.labExportWszystkie.Size = new System.Drawing.Size(380, 16);
            this.labExportWszystkie.Text = "labExportWszystkie";
            // 
            // lbExportAll
            // 
            this.lbExportAll.FormattingEnabled = true;
            this.lbExportAll.Location = new System.Drawing.Point(10, 28);
            this.lbExportAll.Name = "lbExportAll";
            this.lbExportAll.Size = new System.Drawing.Size(380, 330);
            // 
            // btNaLewo
            // 
            this.btNaLewo.Location = new System.Drawing.Point(400, 150);
            this.btNaLewo.Name = "btNaLewo";
            this.btNaLewo.Size = new System.Drawing.Size(50, 30);
            this.btNaLewo.Text = "<";
            this.btNaLewo.UseVisualStyleBackColor = true;
            // 
            // labExportWybrane
            // 
            this.labExportWybrane.Location = new System.Drawing.Point(460, 8);
            this.labExportWybrane.Name = "labExportWybrane";
            this.labExportWybrane.Size = new System.Drawing.Size(380, 16);
            this.labExportWybrane.Text = "labExportWybrane";
            // 
            // lbExportSelected
            // 
            this.lbExportSelected.FormattingEnabled = true;
            this.lbExportSelected.Location = new System.Drawing.Point(460, 28);
            this.lbExportSelected.Name = "lbExportSelected";
            this.lbExportSelected.Size = new System.Drawing.Size(380, 330);
            // 
            // btDoGory
            // 
            this.btDoGory.Location = new System.Drawing.Point(850, 130);
            this.btDoGory.Name = "btDoGory";
            this.btDoGory.Size = new System.Drawing.Size(50, 30);
            this.btDoGory.Text = "^";
            this.btDoGory.UseVisualStyleBackColor = true;
            // 
            // btWDol
            // 
            this.btWDol.Location = new System.Drawing.Point(850, 170);
            this.btWDol.Name = "btWDol";
            this.btWDol.Size = new System.Drawing.Size(50, 30);
            this.btWDol.Text = "v";
            this.btWDol.UseVisualStyleBackColor = true;
            // 
            // chNiezaznaczoneUkrywaj
            // 
            this.chNiezaznaczoneUkrywaj.Location = new System.Drawing.Point(10, 365);
            this.chNiezaznaczoneUkrywaj.Name = "chNiezaznaczoneUkrywaj";
            this.chNiezaznaczoneUkrywaj.Size = new System.Drawing.Size(440, 20);
            this.chNiezaznaczoneUkrywaj.Text = "chNiezaznaczoneUkrywaj";
            this.chNiezaznaczoneUkrywaj.UseVisualStyleBackColor = true;
            // 
            // labSeparator
            // 
            this.labSeparator.Location = new System.Drawing.Point(460, 368);
            this.labSeparator.Name = "labSeparator";
            this.labSeparator.Size = new System.Drawing.Size(190, 16);
            this.labSeparator.Text = "labSeparator";
            // 
            // tbSeparator
            // 
            this.tbSeparator.Location = new System.Drawing.Point(660, 365);
            this.tbSeparator.Name = "tbSeparator";
            this.tbSeparator.Size = new System.Drawing.Size(40, 22);
            this.tbSeparator.Text = ";";
            // 
            // tabImport
            // 
            this.tabImport.Controls.Add(this.grImportPlik);
            this.tabImport.Controls.Add(this.grImportParametry);
            this.tabImport.Controls.Add(this.grImportKolumny);
            this.tabImport.Controls.Add(this.grImportPodglad);
            this.tabImport.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabImport.Location = new System.Drawing.Point(4, 22);
            this.tabImport.Name = "tabImport";
            this.tabImport.Size = new System.Drawing.Size(997, 498);
            this.tabImport.Text = "Import";
            // 
            // grImportPlik
            // 
            this.grImportPlik.Controls.Add(this.tbPlikDoImportu);
            this.grImportPlik.Controls.Add(this.btOtworzPlikDoImportu);
            this.grImportPlik.Controls.Add(this.btImportPodglad);
            this.grImportPlik.Controls.Add(this.btPrzerzucDoListy);
            this.grImportPlik.Location = new System.Drawing.Point(6, 6);
            this.grImportPlik.Name = "grImportPlik";
            this.grImportPlik.Size = new System.Drawing.Size(480, 100);
            this.grImportPlik.TabStop = false;
            this.grImportPlik.Text = "grImportPlik";
            // 
            // tbPlikDoImportu
            // 
            this.tbPlikDoImportu.Location = new System.Drawing.Point(10, 24);
            this.tbPlikDoImportu.Name = "tbPlikDoImportu";
            this.tbPlikDoImportu.Size = new System.Drawing.Size(400, 22);
            // 
            // btOtworzPlikDoImportu
            // 
            this.btOtworzPlikDoImportu.Location = new System.Drawing.Point(415, 23);
            this.btOtworzPlikDoImportu.Name = "btOtworzPlikDoImportu";
            this.btOtworzPlikDoImportu.Size = new System.Drawing.Size(55, 24);
            this.btOtworzPlikDoImportu.UseVisualStyleBackColor = true;
            // 
            // btImportPodglad
            // 
            this.btImportPodglad.Location = new System.Drawing.Point(10, 58);
            this.btImportPodglad.Name = "btImportPodglad";
            this.btImportPodglad.Size = new System.Drawing.Size(200, 30);
            this.btImportPodglad.UseVisualStyleBackColor = true;
            // 
            // btPrzerzucDoListy
            // 
            this.btPrzerzucDoListy.Location = new System.Drawing.Point(220, 58);
            this.btPrzerzucDoListy.Name = "btPrzerzucDoListy";
            this.btPrzerzucDoListy.Size = new System.Drawing.Size(250, 30);
            this.btPrzerzucDoListy.UseVisualStyleBackColor = true;
            // 
            // grImportParametry
            // 
            this.grImportParametry.Controls.Add(this.labImportSeparator);
            this.grImportParametry.Controls.Add(this.tbImportSeparator);
            this.grImportParametry.Controls.Add(this.panKodowanieImport);
            this.grImportParametry.Controls.Add(this.panEncodingOTHERLANG);
            this.grImportParametry.Location = new System.Drawing.Point(6, 112);
            this.grImportParametry.Name = "grImportParametry";
            this.grImportParametry.Size = new System.Drawing.Size(480, 138);
            this.grImportParametry.TabStop = false;
            this.grImportParametry.Text = "grImportParametry";
            // 
            // labImportSeparator
            // 
            this.labImportSeparator.Location = new System.Drawing.Point(10, 26);
            this.labImportSeparator.Name = "labImportSeparator";
            this.labImportSeparator.Size = new System.Drawing.Size(150, 16);
            this.labImportSeparator.Text = "labImportSeparator";
            // 
            // tbImportSeparator
            // 
            this.tbImportSeparator.Location = new System.Drawing.Point(170, 23);
            this.tbImportSeparator.Name = "tbImportSeparator";
            this.tbImportSeparator.Size = new System.Drawing.Size(40, 22);
            this.tbImportSeparator.Text = ";";
            // 
            // panKodowanieImport
            // 
            this.panKodowanieImport.Controls.Add(this.rbKodowanieImportWin);
            this.panKodowanieImport.Controls.Add(this.rbKodowanieImportDOS);
            this.panKodowanieImport.Controls.Add(this.rbKodowanieImportUnicode);
            this.panKodowanieImport.Location = new System.Drawing.Point(10, 54);
            this.panKodowanieImport.Name = "panKodowanieImport";
            this.panKodowanieImport.Size = new System.Drawing.Size(460, 28);
            // 
            // rbKodowanieImportWin
            // 
            this.rbKodowanieImportWin.Checked = true;
            this.rbKodowanieImportWin.Location = new System.Drawing.Point(3, 4);
            this.rbKodowanieImportWin.Name = "rbKodowanieImportWin";
            this.rbKodowanieImportWin.Size = new System.Drawing.Size(140, 20);
            this.rbKodowanieImportWin.Text = "Windows-1250";
            this.rbKodowanieImportWin.UseVisualStyleBackColor = true;
            // 
            // rbKodowanieImportDOS
            // 
            this.rbKodowanieImportDOS.Location = new System.Drawing.Point(150, 4);
            this.rbKodowanieImportDOS.Name = "rbKodowanieImportDOS";
            this.rbKodowanieImportDOS.Size = new System.Drawing.Size(140, 20);
            this.rbKodowanieImportDOS.Text = "DOS (852)";
            this.rbKodowanieImportDOS.UseVisualStyleBackColor = true;
            // 
            // rbKodowanieImportUnicode
            // 
            this.rbKodowanieImportUnicode.Location = new System.Drawing.Point(297, 4);
            this.rbKodowanieImportUnicode.Name = "rbKodowanieImportUnicode";
            this.rbKodowanieImportUnicode.Size = new System.Drawing.Size(140, 20);
            this.rbKodowanieImportUnicode.Text = "Unicode";
            this.rbKodowanieImportUnicode.UseVisualStyleBackColor = true;
            // 
            // panEncodingOTHERLANG
            // 
            this.panEncodingOTHERLANG.Controls.Add(this.rbUnicode2);
            this.panEncodingOTHERLANG.Controls.Add(this.rbUTF8);
            this.panEncodingOTHERLANG.Location = new System.Drawing.Point(10, 88);
            this.panEncodingOTHERLANG.Name = "panEncodingOTHERLANG";
            this.panEncodingOTHERLANG.Size = new System.Drawing.Size(460, 28);
            // 
            // rbUnicode2
            // 
            this.rbUnicode2.Checked = true;
            this.rbUnicode2.Location = new System.Drawing.Point(3, 4);
            this.rbUnicode2.Name = "rbUnicode2";
            this.rbUnicode2.Size = new System.Drawing.Size(140, 20);
            this.rbUnicode2.Text = "Unicode";
            this.rbUnicode2.UseVisualStyleBackColor = true;
            // 
            // rbUTF8
            // 
            this.rbUTF8.Location = new System.Drawing.Point(150, 4);
            this.rbUTF8.Name = "rbUTF8";
            this.rbUTF8.Size = new System.Drawing.Size(140, 20);
            this.rbUTF8.Text = "UTF-8";
            this.rbUTF8.UseVisualStyleBackColor = true;
            // 
            // grImportKolumny
            // 
            this.grImportKolumny.Controls.Add(this.labKolumnaRadioNr);
            this.grImportKolumny.Controls.Add(this.cbKolumnaRadioNr);
            this.grImportKolumny.Controls.Add(this.labKolumnaUlica);
            this.grImportKolumny.Controls.Add(this.cbKolumnaUlica);
            this.grImportKolumny.Controls.Add(this.labKolumnaNr);
            this.grImportKolumny.Controls.Add(this.cbKolumnaNr);
            this.grImportKolumny.Controls.Add(this.labKolumnaNazwisko);
            this.grImportKolumny.Controls.Add(this.cbKolumnaNazwisko);
            this.grImportKolumny.Controls.Add(this.labKolumnaImie);
            this.grImportKolumny.Controls.Add(this.cbKolumnaImie);
            this.grImportKolumny.Controls.Add(this.labKolumnaMiasto);
            this.grImportKolumny.Controls.Add(this.cbKolumnaMiasto);
            this.grImportKolumny.Controls.Add(this.cbKolumnaID);
            this.grImportKolumny.Controls.Add(this.btZapiszKolumnyDoImportu);
            this.grImportKolumny.Controls.Add(this.btWczytajKolumnyDoImportu);
            this.grImportKolumny.Location = new System.Drawing.Point(500, 6);
            this.grImportKolumny.Name = "grImportKolumny";
            this.grImportKolumny.Size = new System.Drawing.Size(490, 244);
            this.grImportKolumny.TabStop = false;
            this.grImportKolumny.Text = "grImportKolumny";
            // 
            // labKolumnaRadioNr
            // 
            this.labKolumnaRadioNr.Location = new System.Drawing.Point(10, 27);
            this.labKolumnaRadioNr.Name = "labKolumnaRadioNr";
            this.labKolumnaRadioNr.Size = new System.Drawing.Size(150, 16);
            this.labKolumnaRadioNr.Text = "labKolumnaRadioNr";
            // 
            // cbKolumnaRadioNr
            // 
            this.cbKolumnaRadioNr.FormattingEnabled = true;
            this.cbKolumnaRadioNr.Location = new System.Drawing.Point(170, 24);
            this.cbKolumnaRadioNr.Name = "cbKolumnaRadioNr";
            this.cbKolumnaRadioNr.Size = new System.Drawing.Size(300, 21);
            this.cbKolumnaRadioNr.Text = "-";
            // 
            // labKolumnaUlica
            // 
            this.labKolumnaUlica.Location = new System.Drawing.Point(10, 53);
            this.labKolumnaUlica.Name = "labKolumnaUlica";
            this.labKolumnaUlica.Size = new System.Drawing.Size(150, 16);
            this.labKolumnaUlica.Text = "labKolumnaUlica";
            // 
            // cbKolumnaUlica
            // 
            this.cbKolumnaUlica.FormattingEnabled = true;
            this.cbKolumnaUlica.Location = new System.Drawing.Point(170, 50);
            this.cbKolumnaUlica.Name = "cbKolumnaUlica";
            this.cbKolumnaUlica.Size = new System.Drawing.Size(300, 21);
            this.cbKolumnaUlica.Text = "-";
            // 
            // labKolumnaNr
            // 
            this.labKolumnaNr.Location = new System.Drawing.Point(10, 79);
            this.labKolumnaNr.Name = "labKolumnaNr";
            this.labKolumnaNr.Size = new System.Drawing.Size(150, 16);
            this.labKolumnaNr.Text = "labKolumnaNr";
            // 
            // cbKolumnaNr
            // 
            this.cbKolumnaNr.FormattingEnabled = true;
            this.cbKolumnaNr.Location = new System.Drawing.Point(170, 76);
            this.cbKolumnaNr.Name = "cbKolumnaNr";
            this.cbKolumnaNr.Size = new System.Drawing.Size(300, 21);
            this.cbKolumnaNr.Text = "-";
            // 
            // labKolumnaNazwisko
            // 
            this.labKolumnaNazwisko.Location = new System.Drawing.Point(10, 105);
            this.labKolumnaNazwisko.Name = "labKolumnaNazwisko";
            this.labKolumnaNazwisko.Size = new System.Drawing.Size(150, 16);
            this.labKolumnaNazwisko.Text = "labKolumnaNazwisko";
            // 
            // cbKolumnaNazwisko
            // 
            this.cbKolumnaNazwisko.FormattingEnabled = true;
            this.cbKolumnaNazwisko.Location = new System.Drawing.Point(170, 102);
            this.cbKolumnaNazwisko.Name = "cbKolumnaNazwisko";
            this.cbKolumnaNazwisko.Size = new System.Drawing.Size(300, 21);
            this.cbKolumnaNazwisko.Text = "-";
            // 
            // labKolumnaImie
            // 
            this.labKolumnaImie.Location = new System.Drawing.Point(10, 131);
            this.labKolumnaImie.Name = "labKolumnaImie";
            this.labKolumnaImie.Size = new System.Drawing.Size(150, 16);
            this.labKolumnaImie.Text = "labKolumnaImie";
            // 
            // cbKolumnaImie
            // 
            this.cbKolumnaImie.FormattingEnabled = true;
            this.cbKolumnaImie.Location = new System.Drawing.Point(170, 128);
            this.cbKolumnaImie.Name = "cbKolumnaImie";
            this.cbKolumnaImie.Size = new System.Drawing.Size(300, 21);
            this.cbKolumnaImie.Text = "-";
            // 
            // labKolumnaMiasto
            // 
            this.labKolumnaMiasto.Location = new System.Drawing.Point(10, 157);
            this.labKolumnaMiasto.Name = "labKolumnaMiasto";
            this.labKolumnaMiasto.Size = new System.Drawing.Size(150, 16);
            this.labKolumnaMiasto.Text = "labKolumnaMiasto";
            // 
            // cbKolumnaMiasto
            // 
            this.cbKolumnaMiasto.FormattingEnabled = true;
            this.cbKolumnaMiasto.Location = new System.Drawing.Point(170, 154);
            this.cbKolumnaMiasto.Name = "cbKolumnaMiasto";
            this.cbKolumnaMiasto.Size = new System.Drawing.Size(300, 21);
            this.cbKolumnaMiasto.Text = "-";
            // 
            // cbKolumnaID
            // 
            this.cbKolumnaID.FormattingEnabled = true;
            this.cbKolumnaID.Location = new System.Drawing.Point(170, 180);
            this.cbKolumnaID.Name = "cbKolumnaID";
            this.cbKolumnaID.Size = new System.Drawing.Size(300, 21);
            this.cbKolumnaID.Text = "-";
            // 
            // btZapiszKolumnyDoImportu
            // 
            this.btZapiszKolumnyDoImportu.Location = new System.Drawing.Point(10, 206);
            this.btZapiszKolumnyDoImportu.Name = "btZapiszKolumnyDoImportu";
            this.btZapiszKolumnyDoImportu.Size = new System.Drawing.Size(225, 30);
            this.btZapiszKolumnyDoImportu.UseVisualStyleBackColor = true;
            // 
            // btWczytajKolumnyDoImportu
            // 
            this.btWczytajKolumnyDoImportu.Location = new System.Drawing.Point(245, 206);
            this.btWczytajKolumnyDoImportu.Name = "btWczytajKolumnyDoImportu";
            this.btWczytajKolumnyDoImportu.Size = new System.Drawing.Size(225, 30);
            this.btWczytajKolumnyDoImportu.UseVisualStyleBackColor = true;
            // 
            // grImportPodglad
            // 
            this.grImportPodglad.Controls.Add(this.gvPodglad);
            this.grImportPodglad.Location = new System.Drawing.Point(6, 256);
            this.grImportPodglad.Name = "grImportPodglad";
            this.grImportPodglad.Size = new System.Drawing.Size(984, 236);
            this.grImportPodglad.TabStop = false;
            this.grImportPodglad.Text = "grImportPodglad";
            // 
            // gvPodglad
            // 
            this.gvPodglad.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.podgladID,
            this.podgladRadio,
            this.podgladUlica,
            this.podgladNr,
            this.podgladNazwisko,
            this.podgladImie,
            this.podgladMiasto});
            this.gvPodglad.AllowUserToAddRows = false;
            this.gvPodglad.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvPodglad.Location = new System.Drawing.Point(8, 20);
            this.gvPodglad.Name = "gvPodglad";
            this.gvPodglad.ReadOnly = true;
            this.gvPodglad.RowHeadersWidth = 10;
            this.gvPodglad.Size = new System.Drawing.Size(968, 208);
            // 
            // tabOProgramie
            // 
            this.tabOProgramie.Controls.Add(this.panZakryj);
            this.tabOProgramie.Controls.Add(this.labWersjaProgramu);
            this.tabOProgramie.Controls.Add(this.labOProgramie);
            this.tabOProgramie.Controls.Add(this.grStatystykiOdczytu);
            this.tabOProgramie.Controls.Add(this.grWykresOdczytow);
            this.tabOProgramie.Controls.Add(this.tbLicznik);
            this.tabOProgramie.Controls.Add(this.chBlokada);
            this.tabOProgramie.Controls.Add(this.tbErrorPrzepisania);
            this.tabOProgramie.Controls.Add(this.panelMoc);
            this.tabOProgramie.Controls.Add(this.tbOdblokowanieDev);
            this.tabOProgramie.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabOProgramie.Location = new System.Drawing.Point(4, 22);
            this.tabOProgramie.Name = "tabOProgramie";
            this.tabOProgramie.Size = new System.Drawing.Size(997, 498);
            this.tabOProgramie.Text = "O programie";
            // 
            // panZakryj
            // 
            this.panZakryj.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panZakryj.Location = new System.Drawing.Point(500, 330);
            this.panZakryj.Name = "panZakryj";
            this.panZakryj.Size = new System.Drawing.Size(490, 100);
            // 
            // labWersjaProgramu
            // 
            this.labWersjaProgramu.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold);
            this.labWersjaProgramu.Location = new System.Drawing.Point(10, 10);
            this.labWersjaProgramu.Name = "labWersjaProgramu";
            this.labWersjaProgramu.Size = new System.Drawing.Size(480, 20);
            this.labWersjaProgramu.Text = "labWersjaProgramu";
            // 
            // labOProgramie
            // 
            this.labOProgramie.Location = new System.Drawing.Point(10, 40);
            this.labOProgramie.Name = "labOProgramie";
            this.labOProgramie.Size = new System.Drawing.Size(480, 120);
            this.labOProgramie.Text = "labOProgramie";
            // 
            // grStatystykiOdczytu
            // 
            this.grStatystykiOdczytu.Controls.Add(this.btObliczStatystyki);
            this.grStatystykiOdczytu.Controls.Add(this.labSumaLitrow);
            this.grStatystykiOdczytu.Controls.Add(this.tbSumaWskazan);
            this.grStatystykiOdczytu.Controls.Add(this.labSrednieWskazanie);
            this.grStatystykiOdczytu.Controls.Add(this.tbSrednieWskazanie);
            this.grStatystykiOdczytu.Controls.Add(this.labMaksymalneWskazanie);
            this.grStatystykiOdczytu.Controls.Add(this.tbMaksymalneWskazanie);
            this.grStatystykiOdczytu.Location = new System.Drawing.Point(10, 170);
            this.grStatystykiOdczytu.Name = "grStatystykiOdczytu";
            this.grStatystykiOdczytu.Size = new System.Drawing.Size(480, 150);
            this.grStatystykiOdczytu.TabStop = false;
            this.grStatystykiOdczytu.Text = "grStatystykiOdczytu";
            // 
            // btObliczStatystyki
            // 
            this.btObliczStatystyki.Location = new System.Drawing.Point(10, 24);
            this.btObliczStatystyki.Name = "btObliczStatystyki";
            this.btObliczStatystyki.Size = new System.Drawing.Size(220, 30);
            this.btObliczStatystyki.UseVisualStyleBackColor = true;
            // 
            // labSumaLitrow
            // 
            this.labSumaLitrow.Location = new System.Drawing.Point(10, 66);
            this.labSumaLitrow.Name = "labSumaLitrow";
            this.labSumaLitrow.Size = new System.Drawing.Size(200, 16);
            this.labSumaLitrow.Text = "labSumaLitrow";
            // 
            // tbSumaWskazan
            // 
            this.tbSumaWskazan.Location = new System.Drawing.Point(220, 63);
            this.tbSumaWskazan.Name = "tbSumaWskazan";
            this.tbSumaWskazan.ReadOnly = true;
            this.tbSumaWskazan.Size = new System.Drawing.Size(120, 22);
            // 
            // labSrednieWskazanie
            // 
            this.labSrednieWskazanie.Location = new System.Drawing.Point(10, 94);
            this.labSrednieWskazanie.Name = "labSrednieWskazanie";
            this.labSrednieWskazanie.Size = new System.Drawing.Size(200, 16);
            this.labSrednieWskazanie.Text = "labSrednieWskazanie";
            // 
            // tbSrednieWskazanie
            // 
            this.tbSrednieWskazanie.Location = new System.Drawing.Point(220, 91);
            this.tbSrednieWskazanie.Name = "tbSrednieWskazanie";
            this.tbSrednieWskazanie.ReadOnly = true;
            this.tbSrednieWskazanie.Size = new System.Drawing.Size(120, 22);
            // 
            // labMaksymalneWskazanie
            // 
            this.labMaksymalneWskazanie.Location = new System.Drawing.Point(10, 122);
            this.labMaksymalneWskazanie.Name = "labMaksymalneWskazanie";
            this.labMaksymalneWskazanie.Size = new System.Drawing.Size(200, 16);
            this.labMaksymalneWskazanie.Text = "labMaksymalneWskazanie";
            // 
            // tbMaksymalneWskazanie
            // 
            this.tbMaksymalneWskazanie.Location = new System.Drawing.Point(220, 119);
            this.tbMaksymalneWskazanie.Name = "tbMaksymalneWskazanie";
            this.tbMaksymalneWskazanie.ReadOnly = true;
            this.tbMaksymalneWskazanie.Size = new System.Drawing.Size(120, 22);
            // 
            // grWykresOdczytow
            // 
            this.grWykresOdczytow.Controls.Add(this.chartWykres);
            this.grWykresOdczytow.Location = new System.Drawing.Point(500, 10);
            this.grWykresOdczytow.Name = "grWykresOdczytow";
            this.grWykresOdczytow.Size = new System.Drawing.Size(490, 310);
            this.grWykresOdczytow.TabStop = false;
            this.grWykresOdczytow.Text = "grWykresOdczytow";
            // 
            // chartWykres
            // 
            chartArea1.Name = "ChartArea1";
            this.chartWykres.ChartAreas.Add(chartArea1);
            this.chartWykres.Location = new System.Drawing.Point(10, 22);
            this.chartWykres.Name = "chartWykres";
            series1.ChartArea = "ChartArea1";
            series1.Name = "Series1";
            this.chartWykres.Series.Add(series1);
            this.chartWykres.Size = new System.Drawing.Size(470, 280);
            // 
            // tbLicznik
            // 
            this.tbLicznik.Location = new System.Drawing.Point(510, 340);
            this.tbLicznik.Name = "tbLicznik";
            this.tbLicznik.Size = new System.Drawing.Size(60, 22);
            // 
            // chBlokada
            // 
            this.chBlokada.Location = new System.Drawing.Point(580, 341);
            this.chBlokada.Name = "chBlokada";
            this.chBlokada.Size = new System.Drawing.Size(120, 20);
            this.chBlokada.Text = "Blokada";
            this.chBlokada.UseVisualStyleBackColor = true;
            // 
            // tbErrorPrzepisania
            // 
            this.tbErrorPrzepisania.Location = new System.Drawing.Point(510, 370);
            this.tbErrorPrzepisania.Name = "tbErrorPrzepisania";
            this.tbErrorPrzepisania.Size = new System.Drawing.Size(470, 22);
            // 
            // panelMoc
            // 
            this.panelMoc.Controls.Add(this.chWrzucajWszystkie);
            this.panelMoc.Location = new System.Drawing.Point(10, 330);
            this.panelMoc.Name = "panelMoc";
            this.panelMoc.Size = new System.Drawing.Size(480, 40);
            this.panelMoc.Visible = false;
            // 
            // chWrzucajWszystkie
            // 
            this.chWrzucajWszystkie.Location = new System.Drawing.Point(5, 10);
            this.chWrzucajWszystkie.Name = "chWrzucajWszystkie";
            this.chWrzucajWszystkie.Size = new System.Drawing.Size(460, 20);
            this.chWrzucajWszystkie.Text = "Take frames of every manufacturer";
            this.chWrzucajWszystkie.UseVisualStyleBackColor = true;
            // 
            // tbOdblokowanieDev
            // 
            this.tbOdblokowanieDev.Location = new System.Drawing.Point(10, 466);
            this.tbOdblokowanieDev.Name = "tbOdblokowanieDev";
            this.tbOdblokowanieDev.Size = new System.Drawing.Size(100, 22);
            // 
            // tabListy: controls that those two methods leave out
            // 
            this.tabListy.Controls.Add(this.chNiePytaj);
            this.tabListy.Controls.Add(this.chZapiszUsuniete);
            this.tabListy.Controls.Add(this.chBmetersMode);
            this.tabListy.Controls.Add(this.chWszystkieDoListy);
            // 
            // panelDetails: controls that those two methods leave out
            // 
            this.panelDetails.Controls.Add(this.btIDup);
            this.panelDetails.Controls.Add(this.btIDdown);
            // 
            // tabKonfiguracjaPodstawowe: controls that those two methods leave out
            // 
            this.tabKonfiguracjaPodstawowe.Controls.Add(this.pnKodowanie);
            this.tabKonfiguracjaPodstawowe.Controls.Add(this.chIgnorujPlombe);
            this.tabKonfiguracjaPodstawowe.Controls.Add(this.chIgnorujQmax);
            this.tabKonfiguracjaPodstawowe.Controls.Add(this.chIgnorujWsteczny);
            this.tabKonfiguracjaPodstawowe.Controls.Add(this.chProtectBuffer);
            this.tabKonfiguracjaPodstawowe.Controls.Add(this.chNadpisujPo4Godzinach);
            this.tabKonfiguracjaPodstawowe.Controls.Add(this.chWelnotixMode);
            // 
            // podgladID
            // 
            this.podgladID.HeaderText = "ID";
            this.podgladID.Name = "podgladID";
            // 
            // podgladRadio
            // 
            this.podgladRadio.HeaderText = "Radio NR";
            this.podgladRadio.Name = "podgladRadio";
            // 
            // podgladUlica
            // 
            this.podgladUlica.HeaderText = "Ulica i nr bud.";
            this.podgladUlica.Name = "podgladUlica";
            // 
            // podgladNr
            // 
            this.podgladNr.HeaderText = "Nr";
            this.podgladNr.Name = "podgladNr";
            // 
            // podgladNazwisko
            // 
            this.podgladNazwisko.HeaderText = "Nazwisko";
            this.podgladNazwisko.Name = "podgladNazwisko";
            // 
            // podgladImie
            // 
            this.podgladImie.HeaderText = "Imię";
            this.podgladImie.Name = "podgladImie";
            // 
            // podgladMiasto
            // 
            this.podgladMiasto.HeaderText = "Miasto";
            this.podgladMiasto.Name = "podgladMiasto";
            // 
            // imageListBlokada
            // 
            this.imageListBlokada.Images.Add(global::PCComm.Properties.Resources.klodka_zamknieta);
            this.imageListBlokada.Images.Add(global::PCComm.Properties.Resources.klodka_otwarta);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timerSprawdzaniePortu
            // 
            this.timerSprawdzaniePortu.Interval = 1500;
            this.timerSprawdzaniePortu.Tick += new System.EventHandler(this.timerSprawdzaniePortu_Tick);
            // 
            // timerZrzutBufora
            // 
            this.timerZrzutBufora.Enabled = true;
            this.timerZrzutBufora.Interval = 60000;
            this.timerZrzutBufora.Tick += new System.EventHandler(this.timerZrzutBufora_Tick);
            // 
            // timerProgramowanie
            // 
            this.timerProgramowanie.Interval = 3000;
            this.timerProgramowanie.Tick += new System.EventHandler(this.timerProgramowanie_Tick);
            // 
            // timerPrzetworzProgramowanie
            // 
            this.timerPrzetworzProgramowanie.Enabled = true;
            this.timerPrzetworzProgramowanie.Interval = 200;
            this.timerPrzetworzProgramowanie.Tick += new System.EventHandler(this.timerPrzetworzProgramowanie_Tick);
            // 
            // timerWczytajProgramowanie
            // 
            this.timerWczytajProgramowanie.Enabled = true;
            this.timerWczytajProgramowanie.Interval = 500;
            this.timerWczytajProgramowanie.Tick += new System.EventHandler(this.timerWczytajProgramowanie_Tick);
            // 
            // czasAktualny
            // 
            this.czasAktualny.Enabled = true;
            this.czasAktualny.Interval = 1000;
            this.czasAktualny.Tick += new System.EventHandler(this.czasAktualny_Tick);
            // 
            // timerAutozapisOdczyty
            // 
            this.timerAutozapisOdczyty.Enabled = true;
            this.timerAutozapisOdczyty.Interval = 60000;
            this.timerAutozapisOdczyty.Tick += new System.EventHandler(this.timerAutozapisOdczyty_Tick);
            // 
            // timerWylaczKolorPrzyciskuZapisu
            // 
            this.timerWylaczKolorPrzyciskuZapisu.Interval = 2000;
            this.timerWylaczKolorPrzyciskuZapisu.Tick += new System.EventHandler(this.timerWylaczKolorPrzyciskuZapisu_Tick);
            // 
            // timerZapisKomunikat
            // 
            this.timerZapisKomunikat.Interval = 3000;
            this.timerZapisKomunikat.Tick += new System.EventHandler(this.timerZapisKomunikat_Tick);
            // 
            // events of the controls above
            // 
            this.btOpenPort.Click += new System.EventHandler(this.cmdOpen_Click);
            this.btClosePort.Click += new System.EventHandler(this.cmdClose_Click);
            this.btPortRefresh.Click += new System.EventHandler(this.btPortRefresh_Click);
            this.btCzyscBufor.Click += new System.EventHandler(this.btCzyscBufor_Click);
            this.btBufferLoad.Click += new System.EventHandler(this.btBufferLoad_Click);
            this.btBufferSave.Click += new System.EventHandler(this.btBufferSave_Click);
            this.btWyjscieAwaryjne.Click += new System.EventHandler(this.btWyjscieAwaryjne_Click);
            this.btWyloguj.Click += new System.EventHandler(this.btWyloguj_Click);
            this.btObliczStatystyki.Click += new System.EventHandler(this.btObliczStatystyki_Click);
            this.btZapiszLog.Click += new System.EventHandler(this.btZapiszLog_Click);
            this.btRozwin.Click += new System.EventHandler(this.btRozwin_Click);
            this.btImportPodglad.Click += new System.EventHandler(this.btImportPodglad_Click);
            this.btOtworzPlikDoImportu.Click += new System.EventHandler(this.btOtworzPlikDoImportu_Click);
            this.btPrzerzucDoListy.Click += new System.EventHandler(this.btPrzerzucDoListy_Click);
            this.btZapiszKolumnyDoImportu.Click += new System.EventHandler(this.btZapiszKolumnyDoImportu_Click);
            this.btWczytajKolumnyDoImportu.Click += new System.EventHandler(this.btWczytajKolumnyDoImportu_Click);
            this.btNaLewo.Click += new System.EventHandler(this.btNaLewo_Click);
            this.btDoGory.Click += new System.EventHandler(this.btDoGory_Click);
            this.btWDol.Click += new System.EventHandler(this.btWDol_Click);
            this.btIDup.Click += new System.EventHandler(this.btIDup_Click);
            this.btIDdown.Click += new System.EventHandler(this.btIDdown_Click);
            this.btWybierzFolderLogow.Click += new System.EventHandler(this.btWybierzFolderLogow_Click);
            this.btWczytajListeDoOdczytow.Click += new System.EventHandler(this.btWczytajListeDoOdczytow_Click);
            this.btImportujListeDoOdczytow.Click += new System.EventHandler(this.btImportujListeDoOdczytow_Click);
            this.btZapiszUstawienia.Click += new System.EventHandler(this.btZapiszUstawienia_Click_1);
            this.btUnlockReadings.Click += new System.EventHandler(this.btUnlockReadings_Click_1);
            this.lbExportAll.DoubleClick += new System.EventHandler(this.lbExportAll_DoubleClick);
            this.lbExportSelected.DoubleClick += new System.EventHandler(this.lbExportSelected_DoubleClick);
            this.chFiltrujUlice.CheckedChanged += new System.EventHandler(this.chFiltrujUlice_CheckedChanged);
            this.chNieUzywajBufora.CheckedChanged += new System.EventHandler(this.chNieUzywajBufora_CheckedChanged);
            this.chNiezaznaczoneUkrywaj.CheckedChanged += new System.EventHandler(this.chNiezaznaczoneUkrywaj_CheckedChanged);
            this.chProtectBuffer.CheckedChanged += new System.EventHandler(this.chProtectBuffer_CheckedChanged);
            this.chWrzucajWszystkie.CheckedChanged += new System.EventHandler(this.chWrzucajWszystkie_CheckedChanged);
            this.chNadpisujPo4Godzinach.CheckedChanged += new System.EventHandler(this.chNadpisujPo2Godzinach_CheckedChanged);
            this.cbSpisUlic.Click += new System.EventHandler(this.cbSpisUlic_Click);
            this.cbSpisUlic.DropDown += new System.EventHandler(this.cbSpisUlic_DropDown);
            this.cbSpisUlic.DropDownClosed += new System.EventHandler(this.cbSpisUlic_DropDownClosed);
            this.cbSpisUlic.SelectedIndexChanged += new System.EventHandler(this.cbSpisUlic_SelectedIndexChanged);
            this.cbSpisUlic.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbSpisUlic_KeyPress);
            this.cbKolumnaRadioNr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbKolumnaRadioNr_KeyPress);
            this.cbKolumnaUlica.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbKolumnaNrWodomierza_KeyPress);
            this.cbKolumnaNr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbKolumnaNrWodomierza_KeyPress);
            this.cbKolumnaNazwisko.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbKolumnaNrWodomierza_KeyPress);
            this.cbKolumnaImie.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbKolumnaNrWodomierza_KeyPress);
            this.cbKolumnaMiasto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbKolumnaNrWodomierza_KeyPress);
            this.cbKolumnaID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbKolumnaNrWodomierza_KeyPress);
            this.gvPodglad.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gvPodglad_ColumnHeaderMouseClick);
            this.mtbID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mtbID_KeyPress);
            this.nudInterwal.ValueChanged += new System.EventHandler(this.nudInterwal_ValueChanged);
            this.tbKeyAES.TextChanged += new System.EventHandler(this.tbKeyAES_TextChanged);
            this.tbOdblokowanieDev.TextChanged += new System.EventHandler(this.tbOdblokowanieDev_TextChanged);
            this.tbSeparator.Leave += new System.EventHandler(this.tbSeparator_Leave);
            this.nudWielkoscBufora.ValueChanged += new System.EventHandler(this.nudWielkoscBufora_ValueChanged);
            this.tabOdczyt.Leave += new System.EventHandler(this.panelOdczyt_Leave);
            // 
            // frmMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1005, 524);
            this.Controls.Add(this.tabProgram);
            this.MinimumSize = new System.Drawing.Size(1021, 563);
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VELVIMEX-Software";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.Shown += new System.EventHandler(this.frmMain_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.gvOdczyty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSpozaListy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPodglad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudInterwal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWielkoscBufora)).EndInit();
            this.tabProgram.ResumeLayout(false);
            this.tabStart.ResumeLayout(false);
            this.tabOdczyt.ResumeLayout(false);
            this.tabListy.ResumeLayout(false);
            this.panel78.ResumeLayout(false);
            this.tabKonfiguracja.ResumeLayout(false);
            this.tabImport.ResumeLayout(false);
            this.tabOProgramie.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.DataGridView gvOdczyty;
        private System.Windows.Forms.DataGridViewTextBoxColumn IDodczyty;
        private System.Windows.Forms.DataGridViewTextBoxColumn odczytyRadio;
        private System.Windows.Forms.DataGridViewTextBoxColumn odczytyUlica;
        private System.Windows.Forms.DataGridViewTextBoxColumn odczytyNr;
        private System.Windows.Forms.DataGridViewTextBoxColumn odczytyNazwisko;
        private System.Windows.Forms.DataGridViewTextBoxColumn odczytyImie;
        private System.Windows.Forms.DataGridViewTextBoxColumn odczytyMiasto;
        private System.Windows.Forms.DataGridViewTextBoxColumn Uwagi;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataczas;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOdczytyDataCzas;
        private System.Windows.Forms.DataGridViewTextBoxColumn alarmy;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOdczytyAlarmHumidityExceeds;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOdczytyAlarmTemperatureExceeds;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOdczytyAlarmSensor;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOdczytyAlarmOpen;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOdczytyAlarmBattery;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOdczytyAESCheck;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOdczytyCurrentTemp;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOdczytyAvgTempLastHour;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOdczytyAvgTempLastDay;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOdczytyMinTempLastHour;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOdczytyMaxTempLastHour;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOdczytyMinTempLastDay;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOdczytyMaxTempLastDay;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOdczytyCurrentHum;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOdczytyAvgHumLastHour;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOdczytyAvgHumLastDay;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOdczytyMinHumLastHour;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOdczytyMaxHumLastHour;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOdczytyMinHumLastDay;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOdczytyMaxHumLastDay;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOdczytyHistTemp1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOdczytyHistTemp2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOdczytyHistTemp3;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOdczytyHistTemp4;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOdczytyHistTemp5;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOdczytyHistTemp6;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOdczytyHistTemp7;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOdczytyHistTemp8;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOdczytyHistTemp9;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOdczytyHistTemp10;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOdczytyHistTemp11;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOdczytyHistTemp12;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOdczytyHistHum1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOdczytyHistHum2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOdczytyHistHum3;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOdczytyHistHum4;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOdczytyHistHum5;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOdczytyHistHum6;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOdczytyHistHum7;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOdczytyHistHum8;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOdczytyHistHum9;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOdczytyHistHum10;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOdczytyHistHum11;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOdczytyHistHum12;
        private System.Windows.Forms.Button btPrzelaczSpozaListy;
        private System.Windows.Forms.Button btAutoWidth;
        private System.Windows.Forms.Button btPrzywrocKonfiguracjeSzerokosciKolumn;
        private System.Windows.Forms.Button btZapiszKonfiguracjeSzerokosciKolumn;
        private System.Windows.Forms.CheckBox chUkrywajOdczytane;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label labAl_humExceeded;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Label labAlBateria;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label labAlPlomba;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Label labAl_Sensor;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label labAl_tempExceeded;
        private System.Windows.Forms.Label labAlOdczytOK;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.CheckBox chRejestrujSpozaListy;
        private System.Windows.Forms.Button btLoad;
        private System.Windows.Forms.Button btWczytaj;
        private System.Windows.Forms.Button btZapiszWlasnyFormatOdczytow;
        private System.Windows.Forms.DataGridView gvSpozaListy;
        private System.Windows.Forms.DataGridViewTextBoxColumn _nrRadia;
        private System.Windows.Forms.DataGridViewTextBoxColumn _dataczas;
        private System.Windows.Forms.DataGridViewTextBoxColumn raw;
        private System.Windows.Forms.Button btSzukaj;
        private System.Windows.Forms.Button btCzyscSpozaListy;
        private System.Windows.Forms.Label labSpozaListy;
        private System.Windows.Forms.Button btPrzerzucWszystkie;
        private System.Windows.Forms.Button btZapiszSpozaListy;
        private System.Windows.Forms.RadioButton rbOdczyt;
        private System.Windows.Forms.Button btTylkoAlarmy;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.RadioButton rbAlarmy;
        private System.Windows.Forms.RadioButton rbNieodczytane;
        private System.Windows.Forms.CheckBox chUtrzymuj;
        private System.Windows.Forms.TextBox tbLicznikOdczytow;
        private System.Windows.Forms.Button btNieskojarzonyDoListy;
        private System.Windows.Forms.CheckBox chPauzaPrzypisan;
        private System.Windows.Forms.CheckBox chZaznaczone;
        private System.Windows.Forms.TabPage tabListy;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Button btSaveOMSkeys;
        private System.Windows.Forms.Panel panelEdycja;
        private System.Windows.Forms.Button btPrint;
        private System.Windows.Forms.Button btSzukajNaLiscie;
        private System.Windows.Forms.Button btOdzyskSkasowanych;
        private System.Windows.Forms.Button btUsunWodomierz;
        private System.Windows.Forms.Button btEdytuj;
        private System.Windows.Forms.Button btDodajWodomierz;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btPrzypiszOdczytyZPliku;
        private System.Windows.Forms.Button btOtworzDoDodania;
        private System.Windows.Forms.Button btNowaLista;
        private System.Windows.Forms.Label labZapisano;
        private System.Windows.Forms.TextBox tbPlik;
        private System.Windows.Forms.Label labNazwaListy;
        private System.Windows.Forms.Button btZapisz;
        private System.Windows.Forms.TextBox edNazwaListy;
        private System.Windows.Forms.Button btOtworzListe;
        private System.Windows.Forms.Button btZapiszListe;
        public System.Windows.Forms.DataGridView gvLista;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn radio;
        private System.Windows.Forms.DataGridViewTextBoxColumn ulica;
        private System.Windows.Forms.DataGridViewTextBoxColumn nr;
        private System.Windows.Forms.DataGridViewTextBoxColumn nazwisko;
        private System.Windows.Forms.DataGridViewTextBoxColumn imie;
        private System.Windows.Forms.DataGridViewTextBoxColumn miasto;
        private System.Windows.Forms.ToolStripMenuItem dodajWodomierzToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem edytujWodomierzToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem usuńWodomierzToolStripMenuItem;
        private System.Windows.Forms.TabPage panel78;
        private System.Windows.Forms.Panel panelDetails;
        private System.Windows.Forms.GroupBox grZachowujDlaNastepnego;
        private System.Windows.Forms.CheckBox chZachowajID;
        private System.Windows.Forms.CheckBox chZachowajImieINazwisko;
        private System.Windows.Forms.CheckBox chZachowajDaneBudynku;
        private System.Windows.Forms.Label labMiasto;
        private System.Windows.Forms.MaskedTextBox mtbMiasto;
        private System.Windows.Forms.Label labID;
        private System.Windows.Forms.MaskedTextBox mtbID;
        private System.Windows.Forms.Button btZwiekszNrLokalu;
        private System.Windows.Forms.Label labMieszkanie;
        private System.Windows.Forms.MaskedTextBox mtbLokal;
        private System.Windows.Forms.Label labNazwisko;
        private System.Windows.Forms.MaskedTextBox mtbNazwisko;
        private System.Windows.Forms.Label labImie;
        private System.Windows.Forms.CheckBox chFactoryMode;
        private System.Windows.Forms.MaskedTextBox mtbImie;
        private System.Windows.Forms.Label labUlica;
        private System.Windows.Forms.MaskedTextBox mtbUlica;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.CheckBox chWilgotnosc;
        private System.Windows.Forms.CheckBox chTemperature;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox chKasujAlarmy;
        private System.Windows.Forms.CheckBox chSzyfrowanie;
        private System.Windows.Forms.CheckBox chHistoriaWskazan;
        private System.Windows.Forms.MaskedTextBox mtbDataGodzina;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labSekund;
        private System.Windows.Forms.NumericUpDown nudInterwal;
        private System.Windows.Forms.CheckBox chAktualizacjaInterwalu;
        private System.Windows.Forms.CheckBox chAktualizujDateICzas;
        private System.Windows.Forms.GroupBox grDniTransmisji;
        private System.Windows.Forms.Panel panel27;
        private System.Windows.Forms.Label labNiedziela;
        private System.Windows.Forms.CheckBox chNiedziela;
        private System.Windows.Forms.Panel panel22;
        private System.Windows.Forms.Label labWtorek;
        private System.Windows.Forms.CheckBox chWtorek;
        private System.Windows.Forms.Panel panel20;
        private System.Windows.Forms.Label labPoniedzialek;
        private System.Windows.Forms.CheckBox chPoniedzialek;
        private System.Windows.Forms.Panel panel26;
        private System.Windows.Forms.Label LabSobota;
        private System.Windows.Forms.CheckBox chSobota;
        private System.Windows.Forms.Panel panel23;
        private System.Windows.Forms.Label labSroda;
        private System.Windows.Forms.CheckBox chSroda;
        private System.Windows.Forms.Panel panel25;
        private System.Windows.Forms.Label labPiatek;
        private System.Windows.Forms.CheckBox chPiatek;
        private System.Windows.Forms.Panel panel24;
        private System.Windows.Forms.Label labCzwartek;
        private System.Windows.Forms.CheckBox chCzwartek;
        private System.Windows.Forms.GroupBox grOkreslonyZakresGodzin;
        private System.Windows.Forms.Label labZakresDo;
        private System.Windows.Forms.Label labZakresOd;
        private System.Windows.Forms.ComboBox cbZakresDo;
        private System.Windows.Forms.ComboBox cbZakresOd;
        private System.Windows.Forms.CheckBox chZakresGodzin;
        private System.Windows.Forms.GroupBox grTrybPracy;
        private System.Windows.Forms.TextBox tbProgramowanie;
        private System.Windows.Forms.Button btProgramowanie;
        private System.Windows.Forms.Label labZaprogramowanoModul;
        private System.Windows.Forms.GroupBox grPrognozaBaterii;
        private System.Windows.Forms.PictureBox pbBattery;
        private System.Windows.Forms.ProgressBar pbPrognozaBaterii;
        private System.Windows.Forms.Label labPrognoza;
        private System.Windows.Forms.RichTextBox rtbStatusProgramowania;
        private System.Windows.Forms.GroupBox grMiesiace;
        private System.Windows.Forms.CheckBox chGrudzien;
        private System.Windows.Forms.CheckBox chListopad;
        private System.Windows.Forms.CheckBox chPazdziernik;
        private System.Windows.Forms.CheckBox chWrzesien;
        private System.Windows.Forms.CheckBox chSierpien;
        private System.Windows.Forms.CheckBox chLipiec;
        private System.Windows.Forms.CheckBox chCzerwiec;
        private System.Windows.Forms.CheckBox chMaj;
        private System.Windows.Forms.CheckBox chKwiecien;
        private System.Windows.Forms.CheckBox chMarzec;
        private System.Windows.Forms.CheckBox chLuty;
        private System.Windows.Forms.CheckBox chStyczen;
        private System.Windows.Forms.CheckBox chWybraneMiesiace;
        private System.Windows.Forms.GroupBox grNumerSeryjny;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.MaskedTextBox mtbNumerSeryjny;
        private System.Windows.Forms.Button btDopiszDoListy;
        private System.Windows.Forms.CheckBox chDodawanieBezOkna;
        private System.Windows.Forms.GroupBox grListaUstawien;
        private System.Windows.Forms.ListBox lbListaKonfiguracji;
        private System.Windows.Forms.Button btSetAsDefaults;
        private System.Windows.Forms.Button btUsunWybranaKonfiguracje;
        private System.Windows.Forms.Label labNazwaNowychUstawien;
        private System.Windows.Forms.TextBox tbNazwaKonfiguracji;
        private System.Windows.Forms.Button btPrzywrocDomyslneProgramowanie;
        private System.Windows.Forms.Button btZachowajUstawieniaProgramowania;
        private System.Windows.Forms.TabPage tabKonfiguracja;
        private System.Windows.Forms.GroupBox grParametryProgramu;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabKonfiguracjaPodstawowe;
        private System.Windows.Forms.GroupBox grKluczAES;
        private System.Windows.Forms.Button btDodajKluczeZPliku;
        private System.Windows.Forms.CheckBox chGlobalnyKluczAES;
        private System.Windows.Forms.CheckBox chIndywidualneKluczeAES;
        private System.Windows.Forms.Button btWybierzPlikKluczyAES;
        private System.Windows.Forms.TextBox tbPlikKluczyAES;
        private System.Windows.Forms.TabPage tabStart;
        private System.Windows.Forms.GroupBox grOpcje;
        private System.Windows.Forms.ComboBox cboPort;
        private System.Windows.Forms.Button btPortRefresh;
        private System.Windows.Forms.GroupBox gbRadioAktywnosc;
        private System.Windows.Forms.Button btOpenPort;
        private System.Windows.Forms.Button btClosePort;
        private System.Windows.Forms.PictureBox picAntena;
        private System.Windows.Forms.Button btWczytajListeDoOdczytow;
        private System.Windows.Forms.Button btImportujListeDoOdczytow;
        private System.Windows.Forms.GroupBox grZalogowanyUzytkownik;
        private System.Windows.Forms.Label labZalogowanyUzytkownik;
        private System.Windows.Forms.Button btWyloguj;
        private System.Windows.Forms.RichTextBox rtbDisplay;
        private System.Windows.Forms.Label labLicznikOdczytow;
        private System.Windows.Forms.Button btCzyscBufor;
        private System.Windows.Forms.Button btBufferLoad;
        private System.Windows.Forms.Button btBufferSave;
        private System.Windows.Forms.Button btWyjscieAwaryjne;
        private System.Windows.Forms.CheckBox chNieUzywajBufora;
        private System.Windows.Forms.CheckBox chAutozapisOdczytow;
        private System.Windows.Forms.TabPage tabOdczyt;
        private System.Windows.Forms.Panel panelFiltr;
        private System.Windows.Forms.CheckBox chFiltrujUlice;
        private System.Windows.Forms.ComboBox cbSpisUlic;
        private System.Windows.Forms.Button btUnlockReadings;
        private System.Windows.Forms.Label labNrWiersza;
        private System.Windows.Forms.Panel panelWydruk;
        private System.Windows.Forms.Button btRozwin;
        private System.Windows.Forms.CheckBox chNiePytaj;
        private System.Windows.Forms.CheckBox chZapiszUsuniete;
        private System.Windows.Forms.CheckBox chBmetersMode;
        private System.Windows.Forms.CheckBox chWszystkieDoListy;
        private System.Windows.Forms.Button btIDup;
        private System.Windows.Forms.Button btIDdown;
        private System.Windows.Forms.TabPage tabKonfiguracjaKolumny;
        private System.Windows.Forms.TextBox tbKeyAES;
        private System.Windows.Forms.Button btZapiszUstawienia;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Label labJezyk;
        private System.Windows.Forms.RadioButton rbPolski;
        private System.Windows.Forms.RadioButton rbAngielski;
        private System.Windows.Forms.RadioButton rbWloski;
        private System.Windows.Forms.RadioButton rbFrancuski;
        private System.Windows.Forms.RadioButton rbHiszpanski;
        private System.Windows.Forms.RadioButton rbCzeski;
        private System.Windows.Forms.RadioButton rbRuski;
        private System.Windows.Forms.RadioButton rbFinski;
        private System.Windows.Forms.Panel pnKodowanie;
        private System.Windows.Forms.RadioButton rbWin;
        private System.Windows.Forms.RadioButton rbDOS;
        private System.Windows.Forms.RadioButton rbUnicode;
        private System.Windows.Forms.GroupBox grWielkoscBufora;
        private System.Windows.Forms.NumericUpDown nudWielkoscBufora;
        private System.Windows.Forms.GroupBox grLogi;
        private System.Windows.Forms.Label labFolderZapisu;
        private System.Windows.Forms.TextBox tbFolderLogow;
        private System.Windows.Forms.Button btWybierzFolderLogow;
        private System.Windows.Forms.CheckBox chLogowanieBufora;
        private System.Windows.Forms.Button btZapiszLog;
        private System.Windows.Forms.CheckBox chIgnorujPlombe;
        private System.Windows.Forms.CheckBox chIgnorujQmax;
        private System.Windows.Forms.CheckBox chIgnorujWsteczny;
        private System.Windows.Forms.CheckBox chProtectBuffer;
        private System.Windows.Forms.CheckBox chNadpisujPo4Godzinach;
        private System.Windows.Forms.CheckBox chWelnotixMode;
        private System.Windows.Forms.Label labExportWszystkie;
        private System.Windows.Forms.ListBox lbExportAll;
        private System.Windows.Forms.Button btNaLewo;
        private System.Windows.Forms.Label labExportWybrane;
        private System.Windows.Forms.ListBox lbExportSelected;
        private System.Windows.Forms.Button btDoGory;
        private System.Windows.Forms.Button btWDol;
        private System.Windows.Forms.CheckBox chNiezaznaczoneUkrywaj;
        private System.Windows.Forms.Label labSeparator;
        private System.Windows.Forms.TextBox tbSeparator;
        private System.Windows.Forms.TabPage tabImport;
        private System.Windows.Forms.GroupBox grImportPlik;
        private System.Windows.Forms.TextBox tbPlikDoImportu;
        private System.Windows.Forms.Button btOtworzPlikDoImportu;
        private System.Windows.Forms.Button btImportPodglad;
        private System.Windows.Forms.Button btPrzerzucDoListy;
        private System.Windows.Forms.GroupBox grImportParametry;
        private System.Windows.Forms.Label labImportSeparator;
        private System.Windows.Forms.TextBox tbImportSeparator;
        private System.Windows.Forms.Panel panKodowanieImport;
        private System.Windows.Forms.RadioButton rbKodowanieImportWin;
        private System.Windows.Forms.RadioButton rbKodowanieImportDOS;
        private System.Windows.Forms.RadioButton rbKodowanieImportUnicode;
        private System.Windows.Forms.Panel panEncodingOTHERLANG;
        private System.Windows.Forms.RadioButton rbUnicode2;
        private System.Windows.Forms.RadioButton rbUTF8;
        private System.Windows.Forms.GroupBox grImportKolumny;
        private System.Windows.Forms.Label labKolumnaRadioNr;
        private System.Windows.Forms.ComboBox cbKolumnaRadioNr;
        private System.Windows.Forms.Label labKolumnaUlica;
        private System.Windows.Forms.ComboBox cbKolumnaUlica;
        private System.Windows.Forms.Label labKolumnaNr;
        private System.Windows.Forms.ComboBox cbKolumnaNr;
        private System.Windows.Forms.Label labKolumnaNazwisko;
        private System.Windows.Forms.ComboBox cbKolumnaNazwisko;
        private System.Windows.Forms.Label labKolumnaImie;
        private System.Windows.Forms.ComboBox cbKolumnaImie;
        private System.Windows.Forms.Label labKolumnaMiasto;
        private System.Windows.Forms.ComboBox cbKolumnaMiasto;
        private System.Windows.Forms.ComboBox cbKolumnaID;
        private System.Windows.Forms.Button btZapiszKolumnyDoImportu;
        private System.Windows.Forms.Button btWczytajKolumnyDoImportu;
        private System.Windows.Forms.GroupBox grImportPodglad;
        private System.Windows.Forms.DataGridView gvPodglad;
        private System.Windows.Forms.TabPage tabOProgramie;
        private System.Windows.Forms.Panel panZakryj;
        private System.Windows.Forms.Label labWersjaProgramu;
        private System.Windows.Forms.Label labOProgramie;
        private System.Windows.Forms.GroupBox grStatystykiOdczytu;
        private System.Windows.Forms.Button btObliczStatystyki;
        private System.Windows.Forms.Label labSumaLitrow;
        private System.Windows.Forms.TextBox tbSumaWskazan;
        private System.Windows.Forms.Label labSrednieWskazanie;
        private System.Windows.Forms.TextBox tbSrednieWskazanie;
        private System.Windows.Forms.Label labMaksymalneWskazanie;
        private System.Windows.Forms.TextBox tbMaksymalneWskazanie;
        private System.Windows.Forms.GroupBox grWykresOdczytow;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartWykres;
        private System.Windows.Forms.TextBox tbLicznik;
        private System.Windows.Forms.CheckBox chBlokada;
        private System.Windows.Forms.TextBox tbErrorPrzepisania;
        private System.Windows.Forms.Panel panelMoc;
        private System.Windows.Forms.CheckBox chWrzucajWszystkie;
        private System.Windows.Forms.TextBox tbOdblokowanieDev;
        private System.Windows.Forms.TabControl tabProgram;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ContextMenuStrip MenuStrip;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ImageList imageListBlokada;
        private System.Windows.Forms.Timer timerSprawdzaniePortu;
        private System.Windows.Forms.Timer timerZrzutBufora;
        private System.Windows.Forms.Timer timerProgramowanie;
        private System.Windows.Forms.Timer timerPrzetworzProgramowanie;
        private System.Windows.Forms.Timer timerWczytajProgramowanie;
        private System.Windows.Forms.Timer czasAktualny;
        private System.Windows.Forms.Timer timerAutozapisOdczyty;
        private System.Windows.Forms.Timer timerWylaczKolorPrzyciskuZapisu;
        private System.Windows.Forms.Timer timerZapisKomunikat;
        private System.Windows.Forms.DataGridViewTextBoxColumn podgladID;
        private System.Windows.Forms.DataGridViewTextBoxColumn podgladRadio;
        private System.Windows.Forms.DataGridViewTextBoxColumn podgladUlica;
        private System.Windows.Forms.DataGridViewTextBoxColumn podgladNr;
        private System.Windows.Forms.DataGridViewTextBoxColumn podgladNazwisko;
        private System.Windows.Forms.DataGridViewTextBoxColumn podgladImie;
        private System.Windows.Forms.DataGridViewTextBoxColumn podgladMiasto;
    }
}
