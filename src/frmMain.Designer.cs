namespace PCComm
{
    public partial class frmMain
    {
        #region Windows Form Designer generated code

        private void InitializeComponentPart3()
        {
            this.grZachowujDlaNastepnego.Location = new System.Drawing.Point(3, 211);
            this.grZachowujDlaNastepnego.Name = "grZachowujDlaNastepnego";
            this.grZachowujDlaNastepnego.Size = new System.Drawing.Size(333, 111);
            this.grZachowujDlaNastepnego.TabIndex = _colOdczytyHistTemp3;
            this.grZachowujDlaNastepnego.TabStop = false;
            this.grZachowujDlaNastepnego.Text = "Select information to keep for next allocator:";
            // 
            // chZachowajID
            // 
            this.chZachowajID.AutoSize = true;
            this.chZachowajID.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chZachowajID.Location = new System.Drawing.Point(15, 83);
            this.chZachowajID.Name = "chZachowajID";
            this.chZachowajID.Size = new System.Drawing.Size(76, _colOdczytyAvgTempLastHour);
            this.chZachowajID.TabIndex = 11;
            this.chZachowajID.TabStop = false;
            this.chZachowajID.Text = "Keep ID";
            this.chZachowajID.UseVisualStyleBackColor = true;
            // 
            // chZachowajImieINazwisko
            // 
            this.chZachowajImieINazwisko.AutoSize = true;
            this.chZachowajImieINazwisko.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chZachowajImieINazwisko.Location = new System.Drawing.Point(15, _colOdczytyHistTemp8);
            this.chZachowajImieINazwisko.Name = "chZachowajImieINazwisko";
            this.chZachowajImieINazwisko.Size = new System.Drawing.Size(243, _colOdczytyAvgTempLastHour);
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
            this.chZachowajDaneBudynku.Size = new System.Drawing.Size(224, _colOdczytyAvgTempLastHour);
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
            this.labMiasto.Size = new System.Drawing.Size(_colOdczytyHistHum6, 14);
            this.labMiasto.TabIndex = _colOdczytyHistTemp1;
            this.labMiasto.Text = "Miasto";
            this.labMiasto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mtbMiasto
            // 
            this.mtbMiasto.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mtbMiasto.Location = new System.Drawing.Point(121, 178);
            this.mtbMiasto.Mask = "AAAAAAAAAAAAAAAAAAAAAAAAAAAAAA";
            this.mtbMiasto.Name = "mtbMiasto";
            this.mtbMiasto.Size = new System.Drawing.Size(215, _colOdczytyMinTempLastDay);
            this.mtbMiasto.TabIndex = _colOdczytyHistTemp2;
            this.mtbMiasto.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            // 
            // labID
            // 
            this.labID.AutoSize = true;
            this.labID.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labID.Location = new System.Drawing.Point(82, 156);
            this.labID.Name = "labID";
            this.labID.Size = new System.Drawing.Size(_colOdczytyMaxTempLastHour, 14);
            this.labID.TabIndex = _colOdczytyMaxHumLastHour;
            this.labID.Text = "ID";
            this.labID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mtbID
            // 
            this.mtbID.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mtbID.Location = new System.Drawing.Point(200, 152);
            this.mtbID.Mask = "AAAAAAAAAAAA";
            this.mtbID.Name = "mtbID";
            this.mtbID.Size = new System.Drawing.Size(103, _colOdczytyMinTempLastDay);
            this.mtbID.TabIndex = _colOdczytyMinHumLastHour;
            this.mtbID.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            // 
            // btZwiekszNrLokalu
            // 
            this.btZwiekszNrLokalu.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btZwiekszNrLokalu.Location = new System.Drawing.Point(309, 124);
            this.btZwiekszNrLokalu.Name = "btZwiekszNrLokalu";
            this.btZwiekszNrLokalu.Size = new System.Drawing.Size(_colOdczytyMinHumLastHour, _colOdczytyAvgHumLastDay);
            this.btZwiekszNrLokalu.TabIndex = _colOdczytyMinTempLastDay;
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
            this.labMieszkanie.Size = new System.Drawing.Size(_colOdczytyHistTemp6, 14);
            this.labMieszkanie.TabIndex = _colOdczytyMaxTempLastHour;
            this.labMieszkanie.Text = "lokal";
            this.labMieszkanie.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mtbLokal
            // 
            this.mtbLokal.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mtbLokal.Location = new System.Drawing.Point(233, 125);
            this.mtbLokal.Mask = "AAAAAA";
            this.mtbLokal.Name = "mtbLokal";
            this.mtbLokal.Size = new System.Drawing.Size(70, _colOdczytyMinTempLastDay);
            this.mtbLokal.TabIndex = _colOdczytyMinTempLastHour;
            this.mtbLokal.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            // 
            // labNazwisko
            // 
            this.labNazwisko.AutoSize = true;
            this.labNazwisko.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labNazwisko.Location = new System.Drawing.Point(1, 78);
            this.labNazwisko.Name = "labNazwisko";
            this.labNazwisko.Size = new System.Drawing.Size(67, 14);
            this.labNazwisko.TabIndex = _colOdczytyAvgTempLastDay;
            this.labNazwisko.Text = "Nazwisko";
            this.labNazwisko.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mtbNazwisko
            // 
            this.mtbNazwisko.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mtbNazwisko.Location = new System.Drawing.Point(125, 74);
            this.mtbNazwisko.Mask = "AAAAAAAAAAAAAAAAAAAAAAAAAAAAAA";
            this.mtbNazwisko.Name = "mtbNazwisko";
            this.mtbNazwisko.Size = new System.Drawing.Size(211, _colOdczytyMinTempLastDay);
            this.mtbNazwisko.TabIndex = 14;
            this.mtbNazwisko.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            // 
            // labImie
            // 
            this.labImie.AutoSize = true;
            this.labImie.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labImie.Location = new System.Drawing.Point(1, _colOdczytyHistHum12);
            this.labImie.Name = "labImie";
            this.labImie.Size = new System.Drawing.Size(_colOdczytyHistTemp4, 14);
            this.labImie.TabIndex = _colOdczytyAvgTempLastHour;
            this.labImie.Text = "Imię";
            this.labImie.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chFactoryMode
            // 
            this.chFactoryMode.AutoSize = true;
            this.chFactoryMode.Location = new System.Drawing.Point(3, 2);
            this.chFactoryMode.Name = "chFactoryMode";
            this.chFactoryMode.Size = new System.Drawing.Size(318, _colOdczytyHistTemp6);
            this.chFactoryMode.TabIndex = 13;
            this.chFactoryMode.TabStop = false;
            this.chFactoryMode.Text = "Tryb Fabryki - wpisuj nowozaprogramowane\r\nmoduly do listy";
            this.chFactoryMode.UseVisualStyleBackColor = true;
            // 
            // mtbImie
            // 
            this.mtbImie.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mtbImie.Location = new System.Drawing.Point(125, _colOdczytyHistHum8);
            this.mtbImie.Mask = "AAAAAAAAAAAAAAAAAAAAAAAAA";
            this.mtbImie.Name = "mtbImie";
            this.mtbImie.Size = new System.Drawing.Size(211, _colOdczytyMinTempLastDay);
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
            this.mtbUlica.Size = new System.Drawing.Size(211, _colOdczytyMinTempLastDay);
            this.mtbUlica.TabIndex = 15;
            this.mtbUlica.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.mtbUlica.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mtbUlica_KeyPress);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.chWilgotnosc);
            this.panel2.Controls.Add(this.chTemperature);
            this.panel2.Location = new System.Drawing.Point(3, _colOdczytyHistTemp12);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(644, _colOdczytyMaxHumLastHour);
            this.panel2.TabIndex = _colOdczytyHistHum10;
            // 
            // chWilgotnosc
            // 
            this.chWilgotnosc.AutoSize = true;
            this.chWilgotnosc.Checked = true;
            this.chWilgotnosc.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chWilgotnosc.Location = new System.Drawing.Point(197, 3);
            this.chWilgotnosc.Name = "chWilgotnosc";
            this.chWilgotnosc.Size = new System.Drawing.Size(117, _colOdczytyMinTempLastHour);
            this.chWilgotnosc.TabIndex = _colOdczytyHistHum6;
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
            this.chTemperature.Size = new System.Drawing.Size(123, _colOdczytyMinTempLastHour);
            this.chTemperature.TabIndex = _colOdczytyHistHum5;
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
            this.groupBox2.TabIndex = _colOdczytyHistHum11;
            this.groupBox2.TabStop = false;
            // 
            // chKasujAlarmy
            // 
            this.chKasujAlarmy.AutoSize = true;
            this.chKasujAlarmy.Checked = true;
            this.chKasujAlarmy.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chKasujAlarmy.Location = new System.Drawing.Point(6, _colOdczytyCurrentTemp);
            this.chKasujAlarmy.Name = "chKasujAlarmy";
            this.chKasujAlarmy.Size = new System.Drawing.Size(110, _colOdczytyMinTempLastHour);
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
            this.chSzyfrowanie.Location = new System.Drawing.Point(6, _colOdczytyHistTemp10);
            this.chSzyfrowanie.Name = "chSzyfrowanie";
            this.chSzyfrowanie.Size = new System.Drawing.Size(199, _colOdczytyMinTempLastHour);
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
            this.chHistoriaWskazan.Size = new System.Drawing.Size(139, _colOdczytyMinTempLastHour);
            this.chHistoriaWskazan.TabIndex = 7;
            this.chHistoriaWskazan.TabStop = false;
            this.chHistoriaWskazan.Text = "Historia Wskazań";
            this.chHistoriaWskazan.UseVisualStyleBackColor = true;
            // 
            // mtbDataGodzina
            // 
            this.mtbDataGodzina.Location = new System.Drawing.Point(_colOdczytyMaxTempLastDay, 101);
            this.mtbDataGodzina.Name = "mtbDataGodzina";
            this.mtbDataGodzina.ReadOnly = true;
            this.mtbDataGodzina.Size = new System.Drawing.Size(170, _colOdczytyMaxTempLastDay);
            this.mtbDataGodzina.TabIndex = _colOdczytyHistHum9;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labSekund);
            this.groupBox1.Controls.Add(this.nudInterwal);
            this.groupBox1.Controls.Add(this.chAktualizacjaInterwalu);
            this.groupBox1.Location = new System.Drawing.Point(3, 124);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(336, 59);
            this.groupBox1.TabIndex = _colOdczytyHistHum8;
            this.groupBox1.TabStop = false;
            // 
            // labSekund
            // 
            this.labSekund.AutoSize = true;
            this.labSekund.Location = new System.Drawing.Point(217, _colOdczytyHistTemp5);
            this.labSekund.Name = "labSekund";
            this.labSekund.Size = new System.Drawing.Size(_colOdczytyHistHum12, 16);
            this.labSekund.TabIndex = 2;
            this.labSekund.Text = "sekund";
            // 
            // nudInterwal
            // 
            this.nudInterwal.Location = new System.Drawing.Point(116, _colOdczytyHistTemp2);
            this.nudInterwal.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudInterwal.Minimum = new decimal(new int[] {
            _colOdczytyMaxHumLastDay,
            0,
            0,
            0});
            this.nudInterwal.Name = "nudInterwal";
            this.nudInterwal.Size = new System.Drawing.Size(98, _colOdczytyMaxTempLastDay);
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
            this.chAktualizacjaInterwalu.Size = new System.Drawing.Size(207, _colOdczytyMinTempLastHour);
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
            this.chAktualizujDateICzas.Size = new System.Drawing.Size(168, _colOdczytyMinTempLastHour);
            this.chAktualizujDateICzas.TabIndex = _colOdczytyHistHum7;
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
            this.grDniTransmisji.TabIndex = _colOdczytyHistHum4;
            this.grDniTransmisji.TabStop = false;
            this.grDniTransmisji.Text = "Dni transmisji";
            // 
            // panel27
            // 
            this.panel27.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel27.Controls.Add(this.labNiedziela);
            this.panel27.Controls.Add(this.chNiedziela);
            this.panel27.Location = new System.Drawing.Point(267, _colOdczytyAvgTempLastDay);
            this.panel27.Name = "panel27";
            this.panel27.Size = new System.Drawing.Size(_colOdczytyHistTemp4, _colOdczytyHistHum1);
            this.panel27.TabIndex = _colOdczytyHistHum7;
            // 
            // labNiedziela
            // 
            this.labNiedziela.AutoSize = true;
            this.labNiedziela.Location = new System.Drawing.Point(0, 1);
            this.labNiedziela.Name = "labNiedziela";
            this.labNiedziela.Size = new System.Drawing.Size(_colOdczytyMaxHumLastHour, 16);
            this.labNiedziela.TabIndex = 1;
            this.labNiedziela.Text = "Nie";
            // 
            // chNiedziela
            // 
            this.chNiedziela.AutoSize = true;
            this.chNiedziela.Location = new System.Drawing.Point(9, _colOdczytyMinTempLastDay);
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
            this.panel22.Location = new System.Drawing.Point(66, _colOdczytyAvgTempLastDay);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(_colOdczytyHistTemp4, _colOdczytyHistHum1);
            this.panel22.TabIndex = _colOdczytyHistHum4;
            // 
            // labWtorek
            // 
            this.labWtorek.AutoSize = true;
            this.labWtorek.Location = new System.Drawing.Point(0, 1);
            this.labWtorek.Name = "labWtorek";
            this.labWtorek.Size = new System.Drawing.Size(_colOdczytyHistTemp5, 16);
            this.labWtorek.TabIndex = 1;
            this.labWtorek.Text = "Wto";
            // 
            // chWtorek
            // 
            this.chWtorek.AutoSize = true;
            this.chWtorek.Checked = true;
            this.chWtorek.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chWtorek.Location = new System.Drawing.Point(9, _colOdczytyMinTempLastDay);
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
            this.panel20.Location = new System.Drawing.Point(_colOdczytyMinHumLastHour, _colOdczytyAvgTempLastDay);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(_colOdczytyHistTemp4, _colOdczytyHistHum1);
            this.panel20.TabIndex = _colOdczytyHistHum2;
            // 
            // labPoniedzialek
            // 
            this.labPoniedzialek.AutoSize = true;
            this.labPoniedzialek.Location = new System.Drawing.Point(0, 1);
            this.labPoniedzialek.Name = "labPoniedzialek";
            this.labPoniedzialek.Size = new System.Drawing.Size(_colOdczytyHistTemp2, 16);
            this.labPoniedzialek.TabIndex = 1;
            this.labPoniedzialek.Text = "Pon";
            // 
            // chPoniedzialek
            // 
            this.chPoniedzialek.AutoSize = true;
            this.chPoniedzialek.Checked = true;
            this.chPoniedzialek.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chPoniedzialek.Location = new System.Drawing.Point(9, _colOdczytyMinTempLastDay);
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
            this.panel26.Location = new System.Drawing.Point(227, _colOdczytyAvgTempLastDay);
            this.panel26.Name = "panel26";
            this.panel26.Size = new System.Drawing.Size(_colOdczytyHistTemp4, _colOdczytyHistHum1);
            this.panel26.TabIndex = _colOdczytyHistHum6;
            // 
            // LabSobota
            // 
            this.LabSobota.AutoSize = true;
            this.LabSobota.Location = new System.Drawing.Point(0, 1);
            this.LabSobota.Name = "LabSobota";
            this.LabSobota.Size = new System.Drawing.Size(_colOdczytyHistTemp3, 16);
            this.LabSobota.TabIndex = 1;
            this.LabSobota.Text = "Sob";
            // 
            // chSobota
            // 
            this.chSobota.AutoSize = true;
            this.chSobota.Location = new System.Drawing.Point(9, _colOdczytyMinTempLastDay);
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
            this.panel23.Location = new System.Drawing.Point(106, _colOdczytyAvgTempLastDay);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(_colOdczytyHistTemp5, _colOdczytyHistHum1);
            this.panel23.TabIndex = _colOdczytyHistHum3;
            // 
            // labSroda
            // 
            this.labSroda.AutoSize = true;
            this.labSroda.Location = new System.Drawing.Point(-1, 1);
            this.labSroda.Name = "labSroda";
            this.labSroda.Size = new System.Drawing.Size(_colOdczytyMaxHumLastDay, 16);
            this.labSroda.TabIndex = 1;
            this.labSroda.Text = "Śro";
            // 
            // chSroda
            // 
            this.chSroda.AutoSize = true;
            this.chSroda.Checked = true;
            this.chSroda.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chSroda.Location = new System.Drawing.Point(9, _colOdczytyMinTempLastDay);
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
            this.panel25.Location = new System.Drawing.Point(187, _colOdczytyAvgTempLastDay);
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(_colOdczytyHistTemp4, _colOdczytyHistHum1);
            this.panel25.TabIndex = _colOdczytyHistHum3;
            // 
            // labPiatek
            // 
            this.labPiatek.AutoSize = true;
            this.labPiatek.Location = new System.Drawing.Point(0, 1);
            this.labPiatek.Name = "labPiatek";
            this.labPiatek.Size = new System.Drawing.Size(_colOdczytyMinHumLastHour, 16);
            this.labPiatek.TabIndex = 1;
            this.labPiatek.Text = "Pią";
            // 
            // chPiatek
            // 
            this.chPiatek.AutoSize = true;
            this.chPiatek.Checked = true;
            this.chPiatek.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chPiatek.Location = new System.Drawing.Point(9, _colOdczytyMinTempLastDay);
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
            this.panel24.Location = new System.Drawing.Point(147, _colOdczytyAvgTempLastDay);
            this.panel24.Name = "panel24";
            this.panel24.Size = new System.Drawing.Size(_colOdczytyHistTemp4, _colOdczytyHistHum1);
            this.panel24.TabIndex = _colOdczytyHistHum5;
            // 
            // labCzwartek
            // 
            this.labCzwartek.AutoSize = true;
            this.labCzwartek.Location = new System.Drawing.Point(0, 1);
            this.labCzwartek.Name = "labCzwartek";
            this.labCzwartek.Size = new System.Drawing.Size(_colOdczytyHistTemp5, 16);
            this.labCzwartek.TabIndex = 1;
            this.labCzwartek.Text = "Czw";
            // 
            // chCzwartek
            // 
            this.chCzwartek.AutoSize = true;
            this.chCzwartek.Checked = true;
            this.chCzwartek.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chCzwartek.Location = new System.Drawing.Point(9, _colOdczytyMinTempLastDay);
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
            this.labZakresDo.Location = new System.Drawing.Point(203, _colOdczytyHistTemp7);
            this.labZakresDo.Name = "labZakresDo";
            this.labZakresDo.Size = new System.Drawing.Size(_colOdczytyCurrentHum, 16);
            this.labZakresDo.TabIndex = 4;
            this.labZakresDo.Text = "do";
            // 
            // labZakresOd
            // 
            this.labZakresOd.AutoSize = true;
            this.labZakresOd.Location = new System.Drawing.Point(_colOdczytyHistHum6, _colOdczytyHistTemp7);
            this.labZakresOd.Name = "labZakresOd";
            this.labZakresOd.Size = new System.Drawing.Size(_colOdczytyCurrentHum, 16);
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
            this.cbZakresDo.Location = new System.Drawing.Point(249, _colOdczytyHistTemp4);
            this.cbZakresDo.Name = "cbZakresDo";
            this.cbZakresDo.Size = new System.Drawing.Size(81, _colOdczytyCurrentHum);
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
            this.cbZakresOd.Location = new System.Drawing.Point(94, _colOdczytyHistTemp4);
            this.cbZakresOd.Name = "cbZakresOd";
            this.cbZakresOd.Size = new System.Drawing.Size(81, _colOdczytyCurrentHum);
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
            this.chZakresGodzin.Size = new System.Drawing.Size(287, _colOdczytyMinTempLastHour);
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
            this.grTrybPracy.Size = new System.Drawing.Size(644, _colOdczytyHistTemp10);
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
            this.tbProgramowanie.Size = new System.Drawing.Size(433, _colOdczytyMaxTempLastDay);
            this.tbProgramowanie.TabIndex = 1;
            this.tbProgramowanie.TabStop = false;
            this.tbProgramowanie.Text = "blokada programowania";
            this.tbProgramowanie.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btProgramowanie
            // 
            this.btProgramowanie.Location = new System.Drawing.Point(6, 15);
            this.btProgramowanie.Name = "btProgramowanie";
            this.btProgramowanie.Size = new System.Drawing.Size(195, _colOdczytyCurrentHum);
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
            this.labZaprogramowanoModul.Size = new System.Drawing.Size(162, _colOdczytyAvgTempLastHour);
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
            this.pbBattery.Size = new System.Drawing.Size(103, _colOdczytyHistHum5);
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
            this.labPrognoza.Location = new System.Drawing.Point(_colOdczytyCurrentTemp, _colOdczytyMinTempLastHour);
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
            this.chGrudzien.Size = new System.Drawing.Size(83, _colOdczytyMinTempLastHour);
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
            this.chListopad.Size = new System.Drawing.Size(82, _colOdczytyMinTempLastHour);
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
            this.chPazdziernik.Size = new System.Drawing.Size(99, _colOdczytyMinTempLastHour);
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
            this.chWrzesien.Size = new System.Drawing.Size(86, _colOdczytyMinTempLastHour);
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
            this.chSierpien.Size = new System.Drawing.Size(79, _colOdczytyMinTempLastHour);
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
            this.chLipiec.Size = new System.Drawing.Size(64, _colOdczytyMinTempLastHour);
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
            this.chCzerwiec.Size = new System.Drawing.Size(86, _colOdczytyMinTempLastHour);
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
            this.chMaj.Size = new System.Drawing.Size(_colOdczytyHistHum8, _colOdczytyMinTempLastHour);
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
            this.chKwiecien.Size = new System.Drawing.Size(84, _colOdczytyMinTempLastHour);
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
            this.chMarzec.Location = new System.Drawing.Point(232, _colOdczytyHistTemp12);
            this.chMarzec.Name = "chMarzec";
            this.chMarzec.Size = new System.Drawing.Size(74, _colOdczytyMinTempLastHour);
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
            this.chLuty.Location = new System.Drawing.Point(126, _colOdczytyHistTemp12);
            this.chLuty.Name = "chLuty";
            this.chLuty.Size = new System.Drawing.Size(56, _colOdczytyMinTempLastHour);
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
            this.chStyczen.Location = new System.Drawing.Point(12, _colOdczytyHistTemp12);
            this.chStyczen.Name = "chStyczen";
            this.chStyczen.Size = new System.Drawing.Size(81, _colOdczytyMinTempLastHour);
            this.chStyczen.TabIndex = 1;
            this.chStyczen.TabStop = false;
            this.chStyczen.Text = "Styczeń";
            this.chStyczen.UseVisualStyleBackColor = true;
            this.chStyczen.CheckedChanged += new System.EventHandler(this.chWybraneMiesiace_CheckedChanged);
            // 
            // chWybraneMiesiace
            // 
            this.chWybraneMiesiace.AutoSize = true;
            this.chWybraneMiesiace.Location = new System.Drawing.Point(8, _colOdczytyAvgTempLastHour);
            this.chWybraneMiesiace.Name = "chWybraneMiesiace";
            this.chWybraneMiesiace.Size = new System.Drawing.Size(306, _colOdczytyMinTempLastHour);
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
            this.label8.Location = new System.Drawing.Point(134, _colOdczytyMaxTempLastHour);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(_colOdczytyMinTempLastDay, 16);
            this.label8.TabIndex = _colOdczytyMinHumLastDay;
            this.label8.Text = "ID";
            // 
            // mtbNumerSeryjny
            // 
            this.mtbNumerSeryjny.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.mtbNumerSeryjny.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mtbNumerSeryjny.Location = new System.Drawing.Point(6, _colOdczytyAvgTempLastHour);
            this.mtbNumerSeryjny.Mask = "00-000000";
            this.mtbNumerSeryjny.Name = "mtbNumerSeryjny";
            this.mtbNumerSeryjny.ReadOnly = true;
            this.mtbNumerSeryjny.Size = new System.Drawing.Size(125, _colOdczytyMaxTempLastDay);
            this.mtbNumerSeryjny.TabIndex = 0;
            this.mtbNumerSeryjny.TabStop = false;
            this.mtbNumerSeryjny.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            // 
            // btDopiszDoListy
            // 
            this.btDopiszDoListy.Location = new System.Drawing.Point(167, 16);
            this.btDopiszDoListy.Name = "btDopiszDoListy";
            this.btDopiszDoListy.Size = new System.Drawing.Size(165, _colOdczytyMinHumLastHour);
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
            this.chDodawanieBezOkna.Location = new System.Drawing.Point(169, _colOdczytyHistHum2);
            this.chDodawanieBezOkna.Name = "chDodawanieBezOkna";
            this.chDodawanieBezOkna.Size = new System.Drawing.Size(86, _colOdczytyMinTempLastHour);
            this.chDodawanieBezOkna.TabIndex = _colOdczytyHistTemp1;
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
            this.grListaUstawien.TabIndex = _colOdczytyAvgTempLastHour;
            this.grListaUstawien.TabStop = false;
            this.grListaUstawien.Text = "Lista ustawień";
            // 
            // lbListaKonfiguracji
            // 
            this.lbListaKonfiguracji.FormattingEnabled = true;
            this.lbListaKonfiguracji.ItemHeight = 16;
            this.lbListaKonfiguracji.Location = new System.Drawing.Point(5, _colOdczytyMinTempLastDay);
            this.lbListaKonfiguracji.Name = "lbListaKonfiguracji";
            this.lbListaKonfiguracji.Size = new System.Drawing.Size(274, 164);
            this.lbListaKonfiguracji.TabIndex = _colOdczytyHistTemp5;
            this.lbListaKonfiguracji.Click += new System.EventHandler(this.lbListaKonfiguracji_Click);
            // 
            // btSetAsDefaults
            // 
            this.btSetAsDefaults.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btSetAsDefaults.Image = global::PCComm.Properties.Resources.icon_red_circle_v1;
            this.btSetAsDefaults.Location = new System.Drawing.Point(3, 189);
            this.btSetAsDefaults.Name = "btSetAsDefaults";
            this.btSetAsDefaults.Size = new System.Drawing.Size(_colOdczytyAvgHumLastDay, _colOdczytyAvgHumLastHour);
            this.btSetAsDefaults.TabIndex = _colOdczytyHistTemp4;
            this.btSetAsDefaults.TabStop = false;
            this.toolTip1.SetToolTip(this.btSetAsDefaults, "set as defaults at programm start");
            this.btSetAsDefaults.UseVisualStyleBackColor = true;
            this.btSetAsDefaults.Click += new System.EventHandler(this.btSetAsDefaults_Click);
            // 
            // btUsunWybranaKonfiguracje
            // 
            this.btUsunWybranaKonfiguracje.Location = new System.Drawing.Point(281, 163);
            this.btUsunWybranaKonfiguracje.Name = "btUsunWybranaKonfiguracje";
            this.btUsunWybranaKonfiguracje.Size = new System.Drawing.Size(_colOdczytyCurrentHum, _colOdczytyCurrentHum);
            this.btUsunWybranaKonfiguracje.TabIndex = _colOdczytyMinTempLastHour;
            this.btUsunWybranaKonfiguracje.TabStop = false;
            this.btUsunWybranaKonfiguracje.Text = "X";
            this.btUsunWybranaKonfiguracje.UseVisualStyleBackColor = true;
            this.btUsunWybranaKonfiguracje.Click += new System.EventHandler(this.button4_Click_3);
            // 
            // labNazwaNowychUstawien
            // 
            this.labNazwaNowychUstawien.AutoSize = true;
            this.labNazwaNowychUstawien.Location = new System.Drawing.Point(4, 217);
            this.labNazwaNowychUstawien.Name = "labNazwaNowychUstawien";
            this.labNazwaNowychUstawien.Size = new System.Drawing.Size(125, 16);
            this.labNazwaNowychUstawien.TabIndex = _colOdczytyAvgTempLastDay;
            this.labNazwaNowychUstawien.Text = "Nowe ustawienia:";
            // 
            // tbNazwaKonfiguracji
            // 
            this.tbNazwaKonfiguracji.Location = new System.Drawing.Point(4, 234);
            this.tbNazwaKonfiguracji.MaxLength = _colOdczytyMaxHumLastDay;
            this.tbNazwaKonfiguracji.Name = "tbNazwaKonfiguracji";
            this.tbNazwaKonfiguracji.Size = new System.Drawing.Size(218, _colOdczytyMaxTempLastDay);
            this.tbNazwaKonfiguracji.TabIndex = _colOdczytyAvgTempLastHour;
            this.tbNazwaKonfiguracji.TabStop = false;
            // 
            // btPrzywrocDomyslneProgramowanie
            // 
            this.btPrzywrocDomyslneProgramowanie.Image = global::PCComm.Properties.Resources.icon_blue_circle_v1;
            this.btPrzywrocDomyslneProgramowanie.Location = new System.Drawing.Point(_colOdczytyHistTemp5, 189);
            this.btPrzywrocDomyslneProgramowanie.Name = "btPrzywrocDomyslneProgramowanie";
            this.btPrzywrocDomyslneProgramowanie.Size = new System.Drawing.Size(_colOdczytyAvgHumLastDay, _colOdczytyAvgHumLastHour);
            this.btPrzywrocDomyslneProgramowanie.TabIndex = _colOdczytyCurrentTemp;
            this.btPrzywrocDomyslneProgramowanie.TabStop = false;
            this.btPrzywrocDomyslneProgramowanie.UseVisualStyleBackColor = true;
            this.btPrzywrocDomyslneProgramowanie.Click += new System.EventHandler(this.btPrzywrocDomyslneProgramowanie_Click);
            // 
            // btZachowajUstawieniaProgramowania
            // 
            this.btZachowajUstawieniaProgramowania.Location = new System.Drawing.Point(224, 234);
            this.btZachowajUstawieniaProgramowania.Name = "btZachowajUstawieniaProgramowania";
            this.btZachowajUstawieniaProgramowania.Size = new System.Drawing.Size(81, _colOdczytyCurrentHum);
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
            this.tabKonfiguracja.Location = new System.Drawing.Point(4, _colOdczytyMinTempLastDay);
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
            this.grParametryProgramu.TabIndex = _colOdczytyAvgTempLastDay;
            this.grParametryProgramu.TabStop = false;
            this.grParametryProgramu.Text = "Parametry programu";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabKonfiguracjaPodstawowe);
            this.tabControl1.Controls.Add(this.tabKonfiguracjaKolumny);
            this.tabControl1.Location = new System.Drawing.Point(8, _colOdczytyMinTempLastDay);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(975, 432);
            this.tabControl1.TabIndex = _colOdczytyHistHum6;
            // 
            // tabKonfiguracjaPodstawowe
            // 
            this.tabKonfiguracjaPodstawowe.Controls.Add(this.grKluczAES);
            this.tabKonfiguracjaPodstawowe.Controls.Add(this.panel11);
            this.tabKonfiguracjaPodstawowe.Controls.Add(this.grLogi);
            this.tabKonfiguracjaPodstawowe.Controls.Add(this.grWielkoscBufora);
            this.tabKonfiguracjaPodstawowe.Location = new System.Drawing.Point(4, _colOdczytyAvgHumLastHour);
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
            this.grKluczAES.TabIndex = _colOdczytyHistHum11;
            this.grKluczAES.TabStop = false;
            this.grKluczAES.Text = "Klucz deszyfrujący odczyty OMS";
            // 
            // btDodajKluczeZPliku
            // 
            this.btDodajKluczeZPliku.Location = new System.Drawing.Point(187, 126);
            this.btDodajKluczeZPliku.Name = "btDodajKluczeZPliku";
            this.btDodajKluczeZPliku.Size = new System.Drawing.Size(249, _colOdczytyAvgHumLastHour);
            this.btDodajKluczeZPliku.TabIndex = _colOdczytyHistHum12;
            this.btDodajKluczeZPliku.Text = "Dodaj klucze z pliku";
            this.btDodajKluczeZPliku.UseVisualStyleBackColor = true;
            this.btDodajKluczeZPliku.Click += new System.EventHandler(this.btDodajKluczeZPliku_Click);
            // 
            // chGlobalnyKluczAES
            // 
            this.chGlobalnyKluczAES.AutoSize = true;
            this.chGlobalnyKluczAES.Location = new System.Drawing.Point(10, _colOdczytyMinTempLastDay);
            this.chGlobalnyKluczAES.Name = "chGlobalnyKluczAES";
            this.chGlobalnyKluczAES.Size = new System.Drawing.Size(150, _colOdczytyMinTempLastHour);
            this.chGlobalnyKluczAES.TabIndex = _colOdczytyHistHum10;
            this.chGlobalnyKluczAES.Text = "Globalny klucz AES";
            this.chGlobalnyKluczAES.UseVisualStyleBackColor = true;
            // 
            // chIndywidualneKluczeAES
            // 
            this.chIndywidualneKluczeAES.AutoSize = true;
            this.chIndywidualneKluczeAES.Checked = true;
            this.chIndywidualneKluczeAES.Location = new System.Drawing.Point(10, 75);
            this.chIndywidualneKluczeAES.Name = "chIndywidualneKluczeAES";
            this.chIndywidualneKluczeAES.Size = new System.Drawing.Size(189, _colOdczytyMinTempLastHour);
            this.chIndywidualneKluczeAES.TabIndex = _colOdczytyHistHum9;
            this.chIndywidualneKluczeAES.TabStop = true;
            this.chIndywidualneKluczeAES.Text = "Indywidualne klucze AES";
            this.chIndywidualneKluczeAES.UseVisualStyleBackColor = true;
            this.chIndywidualneKluczeAES.CheckedChanged += new System.EventHandler(this.chIndywidualneKluczeAES_CheckedChanged);
            // 
            // btWybierzPlikKluczyAES
            // 
            this.btWybierzPlikKluczyAES.Location = new System.Drawing.Point(442, 96);
            this.btWybierzPlikKluczyAES.Name = "btWybierzPlikKluczyAES";
            this.btWybierzPlikKluczyAES.Size = new System.Drawing.Size(_colOdczytyHistTemp1, _colOdczytyCurrentHum);
            this.btWybierzPlikKluczyAES.TabIndex = _colOdczytyHistHum8;
            this.btWybierzPlikKluczyAES.Text = "...";
            this.btWybierzPlikKluczyAES.UseVisualStyleBackColor = true;
            this.btWybierzPlikKluczyAES.Click += new System.EventHandler(this.btWybierzPlikKluczyAES_Click);
            // 
            // tbPlikKluczyAES
            // 
            this.tbPlikKluczyAES.Location = new System.Drawing.Point(10, 97);
            this.tbPlikKluczyAES.Name = "tbPlikKluczyAES";
            this.tbPlikKluczyAES.ReadOnly = true;
            this.tbPlikKluczyAES.Size = new System.Drawing.Size(426, _colOdczytyMaxTempLastDay);
            this.tbPlikKluczyAES.TabIndex = _colOdczytyHistHum7;
        }
        #endregion
    }
}
