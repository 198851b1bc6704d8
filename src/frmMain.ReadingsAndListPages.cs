/*
 * Sets layout, appearance, column definitions and event wiring for a group of frmMain controls.
 * These are an editable grid with a long run of column objects, a pink read-only grid with its
 * side buttons and colour legend, a list tab with its own grid and context menu, and the start of
 * a settings panel. Everything runs in one method that only assigns properties and subscribes
 * handlers on frmMain fields. Each of those fields must already hold a control instance when it is
 * called, or the first dereference throws NullReferenceException. Four local cell styles are
 * built, and each is handed to exactly one grid property.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PCComm
{
    public partial class frmMain
    {
        /// <summary>
        /// Runs top to bottom with no branches. Each block assigns one control's properties and
        /// then subscribes its handlers, so none of the handlers wired here can fire before this
        /// method attaches them. A property set on a control before its handler is attached raises
        /// no call into that handler, and rbNieodczytane below depends on that. Moving a
        /// subscription above a property assignment can make the assignment run frmMain code in the
        /// middle of setup.
        /// </summary>
        private void InitializeReadingsAndListPages()
        {
            // The four styles are created up front and filled later, each next to the grid that
            // receives it. Style 3 becomes the default cell style of gvOdczyty, 4 the column
            // header style of gvSpozaListy, 5 the default cell style of gvSpozaListy and 6 the
            // default cell style of gvLista. The numbers are only local names, and nothing refers
            // to these variables once the method returns.
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            // 
            // gvOdczyty
            // 
            this.gvOdczyty.AllowUserToAddRows = false;
            // The LightGray/Black selection pair replaces the system highlight colours, so a
            // selected row keeps black text on a light background instead of inverted colours.
            // WrapMode False keeps every cell to one line and clips longer text. The byte 238
            // passed to the Font constructor is its GDI character set argument. The fonts in this
            // method that pass 0 there get a different character set.
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gvOdczyty.DefaultCellStyle = dataGridViewCellStyle3;
            // At (3,3) with size 872x384 the grid covers x 3 to 875 and y 3 to 387. The right-hand
            // controls start at x 876 or more, and the lower controls start at y 390 or 391,
            // leaving a thin gap on both sides. No Anchor is assigned in this method, so the grid
            // keeps the default Top|Left anchoring here.
            this.gvOdczyty.Location = new System.Drawing.Point(3, 3);
            this.gvOdczyty.Name = "gvOdczyty";
            // A 10-pixel row header leaves only a narrow strip at the left of each row.
            // FullRowSelect makes a click on any cell select the whole row, so CellClick and
            // RowEnter handlers work with a whole-row selection rather than single cells.
            this.gvOdczyty.RowHeadersWidth = 10;
            this.gvOdczyty.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvOdczyty.Size = new System.Drawing.Size(872, 384);
            this.gvOdczyty.TabIndex = 1;
            // CellBeginEdit gets a cancelable argument, so gvOdczyty_CellBeginEdit can set
            // e.Cancel to stop an edit before the editing control opens; CellEndEdit runs after
            // that control closes. CellClick and CellDoubleClick also fire for column header cells
            // with a RowIndex of -1, so those handlers receive negative row indexes as well as
            // real ones.
            this.gvOdczyty.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.gvOdczyty_CellBeginEdit);
            this.gvOdczyty.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvOdczyty_CellClick);
            this.gvOdczyty.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvOdczyty_CellDoubleClick);
            this.gvOdczyty.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvOdczyty_CellEndEdit);
            // CellPainting is raised for every cell each time it is drawn, including column
            // headers (RowIndex -1) and row headers (ColumnIndex -1). If gvOdczyty_CellPainting
            // sets e.Handled, the grid skips its own drawing for that cell. The handler runs on
            // every repaint and every scroll step, so slow work inside it slows the whole grid.
            this.gvOdczyty.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.gvOdczyty_CellPainting);
            // ColumnHeaderMouseClick fires for clicks on header cells, apart from CellClick.
            // RowEnter fires whenever the current row changes, by mouse or keyboard. Scroll covers
            // both horizontal and vertical scrolling. Enter runs when focus arrives from another
            // control, not on each cell change inside the grid.
            this.gvOdczyty.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gvOdczyty_ColumnHeaderMouseClick);
            this.gvOdczyty.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvOdczyty_RowEnter);
            this.gvOdczyty.Scroll += new System.Windows.Forms.ScrollEventHandler(this.gvOdczyty_Scroll);
            this.gvOdczyty.Enter += new System.EventHandler(this.gvOdczyty_Enter);

            // 
            // IDodczyty
            //             
            this.IDodczyty.FillWeight = 50F;
            this.IDodczyty.HeaderText = "ID";
            this.IDodczyty.Name = "IDodczyty";
            this.IDodczyty.Width = 50;
            // 
            // odczytyRadio
            // 
            this.odczytyRadio.HeaderText = "Radio NR";
            this.odczytyRadio.MaxInputLength = 8;
            this.odczytyRadio.Name = "odczytyRadio";
            // 
            // odczytyUlica
            // 
            this.odczytyUlica.HeaderText = "Ulica i nr bud.";
            this.odczytyUlica.MaxInputLength = 30;
            this.odczytyUlica.Name = "odczytyUlica";
            // 
            // odczytyNr
            // 
            this.odczytyNr.FillWeight = 40F;
            this.odczytyNr.HeaderText = "Nr";
            this.odczytyNr.MaxInputLength = 6;
            this.odczytyNr.Name = "odczytyNr";
            this.odczytyNr.Width = 40;
            // 
            // odczytyNazwisko
            // 
            this.odczytyNazwisko.HeaderText = "Nazwisko";
            this.odczytyNazwisko.MaxInputLength = 30;
            this.odczytyNazwisko.Name = "odczytyNazwisko";
            // 
            // odczytyImie
            // 
            this.odczytyImie.HeaderText = "Imię";
            this.odczytyImie.MaxInputLength = 25;
            this.odczytyImie.Name = "odczytyImie";
            // 
            // odczytyMiasto
            // 
            this.odczytyMiasto.HeaderText = "Miasto";
            this.odczytyMiasto.MaxInputLength = 30;
            this.odczytyMiasto.Name = "odczytyMiasto";
            // 
            // Uwagi
            // 
            this.Uwagi.HeaderText = "Uwagi";
            this.Uwagi.Name = "Uwagi";
            // 
            // dataczas
            // 
            this.dataczas.FillWeight = 120F;
            this.dataczas.HeaderText = "Czas odczytu";
            this.dataczas.Name = "dataczas";
            this.dataczas.Width = 120;
            // 
            // colOdczytyDataCzas
            // 
            this.colOdczytyDataCzas.HeaderText = "colOdczytyDataCzas";
            this.colOdczytyDataCzas.Name = "colOdczytyDataCzas";
            // 
            // alarmy
            // 
            this.alarmy.FillWeight = 50F;
            this.alarmy.HeaderText = "Alarmy";
            this.alarmy.MaxInputLength = 1;
            this.alarmy.Name = "alarmy";
            this.alarmy.Width = 50;
            // 
            // colOdczytyAlarmHumidityExceeds
            // 
            this.colOdczytyAlarmHumidityExceeds.FillWeight = 50F;
            this.colOdczytyAlarmHumidityExceeds.HeaderText = "colOdczytyAlarmHumidityExceeds";
            this.colOdczytyAlarmHumidityExceeds.MaxInputLength = 3;
            this.colOdczytyAlarmHumidityExceeds.Name = "colOdczytyAlarmHumidityExceeds";
            this.colOdczytyAlarmHumidityExceeds.Width = 50;
            // 
            // colOdczytyAlarmTemperatureExceeds
            // 
            this.colOdczytyAlarmTemperatureExceeds.FillWeight = 50F;
            this.colOdczytyAlarmTemperatureExceeds.HeaderText = "colOdczytyAlarmTemperatureExceeds";
            this.colOdczytyAlarmTemperatureExceeds.MaxInputLength = 1;
            this.colOdczytyAlarmTemperatureExceeds.Name = "colOdczytyAlarmTemperatureExceeds";
            this.colOdczytyAlarmTemperatureExceeds.Width = 50;
            // 
            // colOdczytyAlarmSensor
            // 
            this.colOdczytyAlarmSensor.FillWeight = 50F;
            this.colOdczytyAlarmSensor.HeaderText = "colOdczytyAlarmSensor";
            this.colOdczytyAlarmSensor.MaxInputLength = 1;
            this.colOdczytyAlarmSensor.Name = "colOdczytyAlarmSensor";
            this.colOdczytyAlarmSensor.Width = 50;
            // 
            // colOdczytyAlarmOpen
            // 
            this.colOdczytyAlarmOpen.FillWeight = 50F;
            this.colOdczytyAlarmOpen.HeaderText = "colOdczytyAlarmOpen";
            this.colOdczytyAlarmOpen.MaxInputLength = 1;
            this.colOdczytyAlarmOpen.Name = "colOdczytyAlarmOpen";
            this.colOdczytyAlarmOpen.Width = 50;
            // 
            // colOdczytyAlarmBattery
            // 
            this.colOdczytyAlarmBattery.FillWeight = 50F;
            this.colOdczytyAlarmBattery.HeaderText = "colOdczytyAlarmBattery";
            this.colOdczytyAlarmBattery.MaxInputLength = 1;
            this.colOdczytyAlarmBattery.Name = "colOdczytyAlarmBattery";
            this.colOdczytyAlarmBattery.Width = 50;
            // 
            // colOdczytyAESCheck
            // 
            this.colOdczytyAESCheck.FillWeight = 50F;
            this.colOdczytyAESCheck.HeaderText = "colOdczytyAESCheck";
            this.colOdczytyAESCheck.MaxInputLength = 1;
            this.colOdczytyAESCheck.Name = "colOdczytyAESCheck";
            this.colOdczytyAESCheck.Width = 50;
            // 
            // colOdczytyCurrentTemp
            // 
            this.colOdczytyCurrentTemp.HeaderText = "colOdczytyCurrentTemp";
            this.colOdczytyCurrentTemp.Name = "colOdczytyCurrentTemp";
            // 
            // colOdczytyAvgTempLastHour
            // 
            this.colOdczytyAvgTempLastHour.FillWeight = 130F;
            this.colOdczytyAvgTempLastHour.HeaderText = "colOdczytyAvgTempLastHour";
            this.colOdczytyAvgTempLastHour.Name = "colOdczytyAvgTempLastHour";
            this.colOdczytyAvgTempLastHour.Width = 130;
            // 
            // colOdczytyAvgTempLastDay
            // 
            this.colOdczytyAvgTempLastDay.HeaderText = "colOdczytyAvgTempLastDay";
            this.colOdczytyAvgTempLastDay.Name = "colOdczytyAvgTempLastDay";
            // 
            // colOdczytyMinTempLastHour
            // 
            this.colOdczytyMinTempLastHour.HeaderText = "colOdczytyMinTempLastHour";
            this.colOdczytyMinTempLastHour.Name = "colOdczytyMinTempLastHour";
            // 
            // colOdczytyMaxTempLastHour
            // 
            this.colOdczytyMaxTempLastHour.HeaderText = "colOdczytyMaxTempLastHour";
            this.colOdczytyMaxTempLastHour.Name = "colOdczytyMaxTempLastHour";
            // 
            // colOdczytyMinTempLastDay
            // 
            this.colOdczytyMinTempLastDay.FillWeight = 130F;
            this.colOdczytyMinTempLastDay.HeaderText = "colOdczytyMinTempLastDay";
            this.colOdczytyMinTempLastDay.Name = "colOdczytyMinTempLastDay";
            this.colOdczytyMinTempLastDay.Width = 130;
            // 
            // colOdczytyMaxTempLastDay
            // 
            this.colOdczytyMaxTempLastDay.HeaderText = "colOdczytyMaxTempLastDay";
            this.colOdczytyMaxTempLastDay.Name = "colOdczytyMaxTempLastDay";
            // 
            // colOdczytyCurrentHum
            // 
            this.colOdczytyCurrentHum.HeaderText = "colOdczytyCurrentHum";
            this.colOdczytyCurrentHum.Name = "colOdczytyCurrentHum";
            // 
            // colOdczytyAvgHumLastHour
            // 
            this.colOdczytyAvgHumLastHour.HeaderText = "colOdczytyAvgHumLastHour";
            this.colOdczytyAvgHumLastHour.Name = "colOdczytyAvgHumLastHour";
            // 
            // colOdczytyAvgHumLastDay
            // 
            this.colOdczytyAvgHumLastDay.HeaderText = "colOdczytyAvgHumLastDay";
            this.colOdczytyAvgHumLastDay.Name = "colOdczytyAvgHumLastDay";
            // 
            // colOdczytyMinHumLastHour
            // 
            this.colOdczytyMinHumLastHour.HeaderText = "colOdczytyMinHumLastHour";
            this.colOdczytyMinHumLastHour.Name = "colOdczytyMinHumLastHour";
            // 
            // colOdczytyMaxHumLastHour
            // 
            this.colOdczytyMaxHumLastHour.FillWeight = 130F;
            this.colOdczytyMaxHumLastHour.HeaderText = "colOdczytyMaxHumLastHour";
            this.colOdczytyMaxHumLastHour.Name = "colOdczytyMaxHumLastHour";
            this.colOdczytyMaxHumLastHour.Width = 130;
            // 
            // colOdczytyMinHumLastDay
            // 
            this.colOdczytyMinHumLastDay.HeaderText = "colOdczytyMinHumLastDay";
            this.colOdczytyMinHumLastDay.Name = "colOdczytyMinHumLastDay";
            // 
            // colOdczytyMaxHumLastDay
            // 
            this.colOdczytyMaxHumLastDay.HeaderText = "colOdczytyMaxHumLastDay";
            this.colOdczytyMaxHumLastDay.Name = "colOdczytyMaxHumLastDay";
            // 
            // colOdczytyHistTemp1
            // 
            this.colOdczytyHistTemp1.HeaderText = "colOdczytyHistTemp1";
            this.colOdczytyHistTemp1.Name = "colOdczytyHistTemp1";
            // 
            // colOdczytyHistTemp2
            // 
            this.colOdczytyHistTemp2.HeaderText = "colOdczytyHistTemp2";
            this.colOdczytyHistTemp2.Name = "colOdczytyHistTemp2";
            // 
            // colOdczytyHistTemp3
            // 
            this.colOdczytyHistTemp3.HeaderText = "colOdczytyHistTemp3";
            this.colOdczytyHistTemp3.Name = "colOdczytyHistTemp3";
            // 
            // colOdczytyHistTemp4
            // 
            this.colOdczytyHistTemp4.HeaderText = "colOdczytyHistTemp4";
            this.colOdczytyHistTemp4.Name = "colOdczytyHistTemp4";
            // 
            // colOdczytyHistTemp5
            // 
            this.colOdczytyHistTemp5.HeaderText = "colOdczytyHistTemp5";
            this.colOdczytyHistTemp5.Name = "colOdczytyHistTemp5";
            // 
            // colOdczytyHistTemp6
            // 
            this.colOdczytyHistTemp6.HeaderText = "colOdczytyHistTemp6";
            this.colOdczytyHistTemp6.Name = "colOdczytyHistTemp6";
            // 
            // colOdczytyHistTemp7
            // 
            this.colOdczytyHistTemp7.HeaderText = "colOdczytyHistTemp7";
            this.colOdczytyHistTemp7.Name = "colOdczytyHistTemp7";
            // 
            // colOdczytyHistTemp8
            // 
            this.colOdczytyHistTemp8.HeaderText = "colOdczytyHistTemp8";
            this.colOdczytyHistTemp8.Name = "colOdczytyHistTemp8";
            // 
            // colOdczytyHistTemp9
            // 
            this.colOdczytyHistTemp9.HeaderText = "colOdczytyHistTemp9";
            this.colOdczytyHistTemp9.Name = "colOdczytyHistTemp9";
            // 
            // colOdczytyHistTemp10
            // 
            this.colOdczytyHistTemp10.HeaderText = "colOdczytyHistTemp10";
            this.colOdczytyHistTemp10.Name = "colOdczytyHistTemp10";
            // 
            // colOdczytyHistTemp11
            // 
            this.colOdczytyHistTemp11.HeaderText = "colOdczytyHistTemp11";
            this.colOdczytyHistTemp11.Name = "colOdczytyHistTemp11";
            // 
            // colOdczytyHistTemp12
            // 
            this.colOdczytyHistTemp12.HeaderText = "colOdczytyHistTemp12";
            this.colOdczytyHistTemp12.Name = "colOdczytyHistTemp12";
            // 
            // colOdczytyHistHum1
            // 
            this.colOdczytyHistHum1.HeaderText = "colOdczytyHistHum1";
            this.colOdczytyHistHum1.Name = "colOdczytyHistHum1";
            // 
            // colOdczytyHistHum2
            // 
            this.colOdczytyHistHum2.HeaderText = "colOdczytyHistHum2";
            this.colOdczytyHistHum2.Name = "colOdczytyHistHum2";
            // 
            // colOdczytyHistHum3
            // 
            this.colOdczytyHistHum3.HeaderText = "colOdczytyHistHum3";
            this.colOdczytyHistHum3.Name = "colOdczytyHistHum3";
            // 
            // colOdczytyHistHum4
            // 
            this.colOdczytyHistHum4.HeaderText = "colOdczytyHistHum4";
            this.colOdczytyHistHum4.Name = "colOdczytyHistHum4";
            // 
            // colOdczytyHistHum5
            // 
            this.colOdczytyHistHum5.HeaderText = "colOdczytyHistHum5";
            this.colOdczytyHistHum5.Name = "colOdczytyHistHum5";
            // 
            // colOdczytyHistHum6
            // 
            this.colOdczytyHistHum6.HeaderText = "colOdczytyHistHum6";
            this.colOdczytyHistHum6.Name = "colOdczytyHistHum6";
            // 
            // colOdczytyHistHum7
            // 
            this.colOdczytyHistHum7.HeaderText = "colOdczytyHistHum7";
            this.colOdczytyHistHum7.Name = "colOdczytyHistHum7";
            // 
            // colOdczytyHistHum8
            // 
            this.colOdczytyHistHum8.HeaderText = "colOdczytyHistHum8";
            this.colOdczytyHistHum8.Name = "colOdczytyHistHum8";
            // 
            // colOdczytyHistHum9
            // 
            this.colOdczytyHistHum9.HeaderText = "colOdczytyHistHum9";
            this.colOdczytyHistHum9.Name = "colOdczytyHistHum9";
            // 
            // colOdczytyHistHum10
            // 
            this.colOdczytyHistHum10.HeaderText = "colOdczytyHistHum10";
            this.colOdczytyHistHum10.Name = "colOdczytyHistHum10";
            // 
            // colOdczytyHistHum11
            // 
            this.colOdczytyHistHum11.HeaderText = "colOdczytyHistHum11";
            this.colOdczytyHistHum11.Name = "colOdczytyHistHum11";
            // 
            // colOdczytyHistHum12
            // 
            this.colOdczytyHistHum12.HeaderText = "colOdczytyHistHum12";
            this.colOdczytyHistHum12.Name = "colOdczytyHistHum12";
            // 
            // btPrzelaczSpozaListy
            // 
            this.btPrzelaczSpozaListy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btPrzelaczSpozaListy.Location = new System.Drawing.Point(973, 475);
            this.btPrzelaczSpozaListy.Name = "btPrzelaczSpozaListy";
            this.btPrzelaczSpozaListy.Size = new System.Drawing.Size(25, 24);
            this.btPrzelaczSpozaListy.TabIndex = 42;
            this.btPrzelaczSpozaListy.Text = "\\/";
            this.btPrzelaczSpozaListy.UseVisualStyleBackColor = true;
            this.btPrzelaczSpozaListy.Click += new System.EventHandler(this.btPrzelaczSpozaListy_Click);
            // 
            // btAutoWidth
            // 
            this.btAutoWidth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btAutoWidth.Location = new System.Drawing.Point(815, 414);
            this.btAutoWidth.Name = "btAutoWidth";
            this.btAutoWidth.Size = new System.Drawing.Size(30, 21);
            this.btAutoWidth.TabIndex = 33;
            this.btAutoWidth.Text = "A";
            this.btAutoWidth.UseVisualStyleBackColor = true;
            this.btAutoWidth.Click += new System.EventHandler(this.btAutoWidth_Click);
            // 
            // btPrzywrocKonfiguracjeSzerokosciKolumn
            // 
            this.btPrzywrocKonfiguracjeSzerokosciKolumn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btPrzywrocKonfiguracjeSzerokosciKolumn.Image = global::PCComm.Properties.Resources.icon_blue_circle_v1;
            this.btPrzywrocKonfiguracjeSzerokosciKolumn.Location = new System.Drawing.Point(846, 390);
            this.btPrzywrocKonfiguracjeSzerokosciKolumn.Name = "btPrzywrocKonfiguracjeSzerokosciKolumn";
            this.btPrzywrocKonfiguracjeSzerokosciKolumn.Size = new System.Drawing.Size(30, 23);
            this.btPrzywrocKonfiguracjeSzerokosciKolumn.TabIndex = 31;
            this.btPrzywrocKonfiguracjeSzerokosciKolumn.UseVisualStyleBackColor = true;
            this.btPrzywrocKonfiguracjeSzerokosciKolumn.Click += new System.EventHandler(this.btPrzywrocKonfiguracjeSzerokosciKolumn_Click);
            // 
            // btZapiszKonfiguracjeSzerokosciKolumn
            // 
            this.btZapiszKonfiguracjeSzerokosciKolumn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btZapiszKonfiguracjeSzerokosciKolumn.Image = global::PCComm.Properties.Resources.icon_red_circle_v1;
            this.btZapiszKonfiguracjeSzerokosciKolumn.Location = new System.Drawing.Point(815, 390);
            this.btZapiszKonfiguracjeSzerokosciKolumn.Name = "btZapiszKonfiguracjeSzerokosciKolumn";
            this.btZapiszKonfiguracjeSzerokosciKolumn.Size = new System.Drawing.Size(30, 23);
            this.btZapiszKonfiguracjeSzerokosciKolumn.TabIndex = 30;
            this.btZapiszKonfiguracjeSzerokosciKolumn.UseVisualStyleBackColor = true;
            this.btZapiszKonfiguracjeSzerokosciKolumn.Click += new System.EventHandler(this.btZapiszKonfiguracjeSzerokosciKolumn_Click);
            // 
            // chUkrywajOdczytane
            // 
            this.chUkrywajOdczytane.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chUkrywajOdczytane.AutoSize = true;
            this.chUkrywajOdczytane.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chUkrywajOdczytane.Location = new System.Drawing.Point(877, 53);
            this.chUkrywajOdczytane.Name = "chUkrywajOdczytane";
            this.chUkrywajOdczytane.Size = new System.Drawing.Size(91, 32);
            this.chUkrywajOdczytane.TabIndex = 29;
            this.chUkrywajOdczytane.Text = "ukrywaj\r\nodczytane";
            this.chUkrywajOdczytane.UseVisualStyleBackColor = true;
            this.chUkrywajOdczytane.CheckedChanged += new System.EventHandler(this.chUkrywajOdczytane_CheckedChanged);
            // 
            // panel4
            // 
            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel4.BackColor = System.Drawing.Color.White;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.labAl_humExceeded);
            this.panel4.Controls.Add(this.panel10);
            this.panel4.Controls.Add(this.labAlBateria);
            this.panel4.Controls.Add(this.panel3);
            this.panel4.Controls.Add(this.labAlPlomba);
            this.panel4.Controls.Add(this.panel9);
            this.panel4.Controls.Add(this.labAl_Sensor);
            this.panel4.Controls.Add(this.panel7);
            this.panel4.Controls.Add(this.labAl_tempExceeded);
            this.panel4.Controls.Add(this.labAlOdczytOK);
            this.panel4.Controls.Add(this.panel6);
            this.panel4.Controls.Add(this.panel5);
            this.panel4.Location = new System.Drawing.Point(878, 355);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(115, 140);
            this.panel4.TabIndex = 12;
            // 
            // labAl_humExceeded
            // 
            this.labAl_humExceeded.AutoSize = true;
            this.labAl_humExceeded.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labAl_humExceeded.Location = new System.Drawing.Point(28, 49);
            this.labAl_humExceeded.Name = "labAl_humExceeded";
            this.labAl_humExceeded.Size = new System.Drawing.Size(38, 13);
            this.labAl_humExceeded.TabIndex = 13;
            this.labAl_humExceeded.Text = "sensor";
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.Black;
            this.panel10.Location = new System.Drawing.Point(5, 48);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(20, 19);
            this.panel10.TabIndex = 12;
            // 
            // labAlBateria
            // 
            this.labAlBateria.AutoSize = true;
            this.labAlBateria.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labAlBateria.Location = new System.Drawing.Point(28, 115);
            this.labAlBateria.Name = "labAlBateria";
            this.labAlBateria.Size = new System.Drawing.Size(39, 13);
            this.labAlBateria.TabIndex = 11;
            this.labAlBateria.Text = "bateria";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Olive;
            this.panel3.Location = new System.Drawing.Point(5, 114);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(20, 19);
            this.panel3.TabIndex = 10;
            // 
            // labAlPlomba
            // 
            this.labAlPlomba.AutoSize = true;
            this.labAlPlomba.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labAlPlomba.Location = new System.Drawing.Point(28, 27);
            this.labAlPlomba.Name = "labAlPlomba";
            this.labAlPlomba.Size = new System.Drawing.Size(41, 13);
            this.labAlPlomba.TabIndex = 9;
            this.labAlPlomba.Text = "plomba";
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.Yellow;
            this.panel9.Location = new System.Drawing.Point(5, 26);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(20, 19);
            this.panel9.TabIndex = 8;
            // 
            // labAl_Sensor
            // 
            this.labAl_Sensor.AutoSize = true;
            this.labAl_Sensor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labAl_Sensor.Location = new System.Drawing.Point(27, 93);
            this.labAl_Sensor.Name = "labAl_Sensor";
            this.labAl_Sensor.Size = new System.Drawing.Size(37, 13);
            this.labAl_Sensor.TabIndex = 5;
            this.labAl_Sensor.Text = "wilgoć";
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.Blue;
            this.panel7.Location = new System.Drawing.Point(5, 92);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(20, 19);
            this.panel7.TabIndex = 4;
            // 
            // labAl_tempExceeded
            // 
            this.labAl_tempExceeded.AutoSize = true;
            this.labAl_tempExceeded.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labAl_tempExceeded.Location = new System.Drawing.Point(27, 70);
            this.labAl_tempExceeded.Name = "labAl_tempExceeded";
            this.labAl_tempExceeded.Size = new System.Drawing.Size(30, 13);
            this.labAl_tempExceeded.TabIndex = 3;
            this.labAl_tempExceeded.Text = "temp";
            // 
            // labAlOdczytOK
            // 
            this.labAlOdczytOK.AutoSize = true;
            this.labAlOdczytOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labAlOdczytOK.Location = new System.Drawing.Point(27, 4);
            this.labAlOdczytOK.Name = "labAlOdczytOK";
            this.labAlOdczytOK.Size = new System.Drawing.Size(56, 13);
            this.labAlOdczytOK.TabIndex = 2;
            this.labAlOdczytOK.Text = "odczyt OK";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.Crimson;
            this.panel6.Location = new System.Drawing.Point(5, 70);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(20, 19);
            this.panel6.TabIndex = 1;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Green;
            this.panel5.Location = new System.Drawing.Point(5, 4);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(20, 19);
            this.panel5.TabIndex = 0;
            // 
            // panel18
            // 
            this.panel18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panel18.Controls.Add(this.chRejestrujSpozaListy);
            this.panel18.Controls.Add(this.btLoad);
            this.panel18.Location = new System.Drawing.Point(694, 457);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(249, 39);
            this.panel18.TabIndex = 27;
            // 
            // chRejestrujSpozaListy
            // 
            this.chRejestrujSpozaListy.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chRejestrujSpozaListy.Location = new System.Drawing.Point(3, 3);
            this.chRejestrujSpozaListy.Name = "chRejestrujSpozaListy";
            this.chRejestrujSpozaListy.Size = new System.Drawing.Size(154, 18);
            this.chRejestrujSpozaListy.TabIndex = 13;
            this.chRejestrujSpozaListy.Text = "Rejestruj spoza listy";
            this.chRejestrujSpozaListy.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chRejestrujSpozaListy.UseVisualStyleBackColor = true;
            // 
            // btLoad
            // 
            this.btLoad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btLoad.Location = new System.Drawing.Point(143, 20);
            this.btLoad.Name = "btLoad";
            this.btLoad.Size = new System.Drawing.Size(41, 19);
            this.btLoad.TabIndex = 25;
            this.btLoad.Text = "load";
            this.btLoad.UseVisualStyleBackColor = true;
            this.btLoad.Visible = false;
            this.btLoad.Click += new System.EventHandler(this.btLoad_Click);
            // 
            // btWczytaj
            // 
            this.btWczytaj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btWczytaj.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btWczytaj.Location = new System.Drawing.Point(882, 2);
            this.btWczytaj.Name = "btWczytaj";
            this.btWczytaj.Size = new System.Drawing.Size(111, 23);
            this.btWczytaj.TabIndex = 2;
            this.btWczytaj.Text = "Wczytaj z listy";
            this.btWczytaj.UseVisualStyleBackColor = true;
            this.btWczytaj.Click += new System.EventHandler(this.btWczytaj_Click);
            // 
            // btZapiszWlasnyFormatOdczytow
            // 
            this.btZapiszWlasnyFormatOdczytow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btZapiszWlasnyFormatOdczytow.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btZapiszWlasnyFormatOdczytow.Location = new System.Drawing.Point(882, 140);
            this.btZapiszWlasnyFormatOdczytow.Name = "btZapiszWlasnyFormatOdczytow";
            this.btZapiszWlasnyFormatOdczytow.Size = new System.Drawing.Size(111, 41);
            this.btZapiszWlasnyFormatOdczytow.TabIndex = 6;
            this.btZapiszWlasnyFormatOdczytow.Text = "Zapisz odczyty";
            this.btZapiszWlasnyFormatOdczytow.UseVisualStyleBackColor = true;
            this.btZapiszWlasnyFormatOdczytow.Click += new System.EventHandler(this.btZapiszWlasnyFormatOdczytow_Click);
            // 
            // gvSpozaListy
            // 
            this.gvSpozaListy.AllowUserToAddRows = false;
            this.gvSpozaListy.AllowUserToDeleteRows = false;
            this.gvSpozaListy.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            // The empty background and the default cell background both use RGB (255,192,192).
            // Rows and unused area therefore share one pink tint that sets this grid apart from
            // the white gvOdczyty cells.
            this.gvSpozaListy.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            // Header WrapMode True lets long header text wrap. ColumnHeadersHeightSizeMode
            // AutoSize, set just below, then grows the header row to fit the wrapped lines instead
            // of clipping them.
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gvSpozaListy.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.gvSpozaListy.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // The columns go in as radio number, time and raw data, which fixes their indexes 0, 1
            // and 2 for code that reads cells by position. Their widths, 100 (default) + 120 + 350
            // = 570, plus the 10-pixel row header give 580, which fits the 600-pixel grid at its
            // set size.
            this.gvSpozaListy.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this._nrRadia,
            this._dataczas,
            this.raw});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gvSpozaListy.DefaultCellStyle = dataGridViewCellStyle5;
            this.gvSpozaListy.Location = new System.Drawing.Point(89, 391);
            this.gvSpozaListy.MultiSelect = false;
            this.gvSpozaListy.Name = "gvSpozaListy";
            this.gvSpozaListy.ReadOnly = true;
            this.gvSpozaListy.RowHeadersWidth = 10;
            this.gvSpozaListy.Size = new System.Drawing.Size(600, 102);
            this.gvSpozaListy.TabIndex = 7;
            // Subscribes to the control-wide DoubleClick rather than CellDoubleClick. The handler
            // also runs for double-clicks on headers or empty grid area, and its plain EventArgs
            // carry no cell indexes. It therefore has to take the row from the grid's current
            // selection.
            this.gvSpozaListy.DoubleClick += new System.EventHandler(this.gvSpozaListy_DoubleClick);
            // 
            // _nrRadia
            // 
            this._nrRadia.HeaderText = "Radio NR";
            this._nrRadia.MaxInputLength = 8;
            this._nrRadia.Name = "_nrRadia";
            this._nrRadia.ReadOnly = true;
            // 
            // _dataczas
            // 
            this._dataczas.FillWeight = 120F;
            this._dataczas.HeaderText = "Czas odczytu";
            this._dataczas.Name = "_dataczas";
            this._dataczas.ReadOnly = true;
            this._dataczas.Width = 120;
            // 
            // raw
            // 
            this.raw.FillWeight = 350F;
            this.raw.HeaderText = "RAW";
            this.raw.MaxInputLength = 32;
            this.raw.Name = "raw";
            this.raw.ReadOnly = true;
            this.raw.Width = 350;
            // 
            // btSzukaj
            // 
            this.btSzukaj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btSzukaj.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btSzukaj.Location = new System.Drawing.Point(882, 182);
            this.btSzukaj.Name = "btSzukaj";
            this.btSzukaj.Size = new System.Drawing.Size(109, 23);
            this.btSzukaj.TabIndex = 26;
            this.btSzukaj.Text = "Szukaj";
            this.btSzukaj.UseVisualStyleBackColor = true;
            this.btSzukaj.Click += new System.EventHandler(this.btSzukaj_Click);
            // 
            // btCzyscSpozaListy
            // 
            this.btCzyscSpozaListy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btCzyscSpozaListy.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btCzyscSpozaListy.Location = new System.Drawing.Point(693, 390);
            this.btCzyscSpozaListy.Name = "btCzyscSpozaListy";
            this.btCzyscSpozaListy.Size = new System.Drawing.Size(111, 25);
            this.btCzyscSpozaListy.TabIndex = 8;
            this.btCzyscSpozaListy.Text = "Czyść";
            this.btCzyscSpozaListy.UseVisualStyleBackColor = true;
            this.btCzyscSpozaListy.Click += new System.EventHandler(this.btCzyscSpozaListy_Click);
            // 
            // labSpozaListy
            // 
            this.labSpozaListy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labSpozaListy.AutoSize = true;
            this.labSpozaListy.Location = new System.Drawing.Point(4, 436);
            this.labSpozaListy.Name = "labSpozaListy";
            this.labSpozaListy.Size = new System.Drawing.Size(76, 26);
            this.labSpozaListy.TabIndex = 9;
            this.labSpozaListy.Text = "Odczyty spoza\r\naktualnej listy";
            this.labSpozaListy.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btPrzerzucWszystkie
            // 
            this.btPrzerzucWszystkie.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btPrzerzucWszystkie.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btPrzerzucWszystkie.Location = new System.Drawing.Point(5, 391);
            this.btPrzerzucWszystkie.Name = "btPrzerzucWszystkie";
            this.btPrzerzucWszystkie.Size = new System.Drawing.Size(79, 39);
            this.btPrzerzucWszystkie.TabIndex = 24;
            this.btPrzerzucWszystkie.Text = "Wszystkie\r\ndo listy";
            this.btPrzerzucWszystkie.UseVisualStyleBackColor = true;
            this.btPrzerzucWszystkie.Click += new System.EventHandler(this.btPrzerzucWszystkie_Click);
            // 
            // btZapiszSpozaListy
            // 
            this.btZapiszSpozaListy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            // btCzyscSpozaListy and this button stack at x 693, right of gvSpozaListy, which ends
            // at 89 + 600 = 689. Within a shared parent, the right-anchored buttons and the
            // right-stretching grid keep that four-pixel gap when the width changes.
            this.btZapiszSpozaListy.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btZapiszSpozaListy.Location = new System.Drawing.Point(693, 419);
            this.btZapiszSpozaListy.Name = "btZapiszSpozaListy";
            this.btZapiszSpozaListy.Size = new System.Drawing.Size(111, 37);
            this.btZapiszSpozaListy.TabIndex = 10;
            this.btZapiszSpozaListy.Text = "Zapisz do CSV";
            this.btZapiszSpozaListy.UseVisualStyleBackColor = true;
            this.btZapiszSpozaListy.Click += new System.EventHandler(this.btZapiszSpozaListy_Click);
            // 
            // rbOdczyt
            // 
            this.rbOdczyt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbOdczyt.AutoSize = true;
            this.rbOdczyt.ForeColor = System.Drawing.Color.Lime;
            this.rbOdczyt.Location = new System.Drawing.Point(978, 33);
            this.rbOdczyt.Name = "rbOdczyt";
            this.rbOdczyt.Size = new System.Drawing.Size(14, 13);
            this.rbOdczyt.TabIndex = 23;
            this.rbOdczyt.TabStop = true;
            this.rbOdczyt.UseVisualStyleBackColor = true;
            // 
            // btTylkoAlarmy
            // 
            this.btTylkoAlarmy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btTylkoAlarmy.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btTylkoAlarmy.Location = new System.Drawing.Point(883, 248);
            this.btTylkoAlarmy.Name = "btTylkoAlarmy";
            this.btTylkoAlarmy.Size = new System.Drawing.Size(109, 40);
            this.btTylkoAlarmy.TabIndex = 21;
            this.btTylkoAlarmy.Text = "Pokaż tylko\r\nalarmy";
            this.btTylkoAlarmy.UseVisualStyleBackColor = true;
            this.btTylkoAlarmy.Visible = false;
            this.btTylkoAlarmy.Click += new System.EventHandler(this.btTylkoAlarmy_Click);
            //
            // groupBox5
            // 

            this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox5.Controls.Add(this.rbAlarmy);
            this.groupBox5.Controls.Add(this.rbNieodczytane);
            this.groupBox5.Controls.Add(this.chUtrzymuj);
            this.groupBox5.Location = new System.Drawing.Point(876, 77);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(126, 61);
            this.groupBox5.TabIndex = 14;
            this.groupBox5.TabStop = false;
            // 
            // rbAlarmy
            // 
            this.rbAlarmy.AutoSize = true;
            this.rbAlarmy.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rbAlarmy.Location = new System.Drawing.Point(10, 41);
            this.rbAlarmy.Name = "rbAlarmy";
            this.rbAlarmy.Size = new System.Drawing.Size(67, 18);
            this.rbAlarmy.TabIndex = 1;
            this.rbAlarmy.Text = "alarmy";
            this.rbAlarmy.UseVisualStyleBackColor = true;
            // All three controls in groupBox5 share chUtrzymuj_CheckedChanged. Switching between
            // the two radio buttons changes both of them, so the handler runs twice per switch,
            // once for the button being unchecked and once for the one being checked. It can tell
            // the calls apart through the sender and its Checked value.
            this.rbAlarmy.CheckedChanged += new System.EventHandler(this.chUtrzymuj_CheckedChanged);
            // 
            // rbNieodczytane
            // 
            this.rbNieodczytane.AutoSize = true;
            // Checked is set before this button's CheckedChanged subscription below, so making it
            // the initial choice does not call chUtrzymuj_CheckedChanged. rbAlarmy already has the
            // handler, but it starts unchecked, so the automatic unchecking raises no event there
            // either. Moving the subscription above this assignment would run the handler during
            // setup.
            this.rbNieodczytane.Checked = true;
            this.rbNieodczytane.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rbNieodczytane.Location = new System.Drawing.Point(10, 26);
            this.rbNieodczytane.Name = "rbNieodczytane";
            this.rbNieodczytane.Size = new System.Drawing.Size(109, 18);
            this.rbNieodczytane.TabIndex = 0;
            this.rbNieodczytane.TabStop = true;
            this.rbNieodczytane.Text = "nieodczytane";
            this.rbNieodczytane.UseVisualStyleBackColor = true;
            this.rbNieodczytane.CheckedChanged += new System.EventHandler(this.chUtrzymuj_CheckedChanged);
            // 
            // chUtrzymuj
            // 
            this.chUtrzymuj.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chUtrzymuj.Location = new System.Drawing.Point(1, 10);
            this.chUtrzymuj.Name = "chUtrzymuj";
            this.chUtrzymuj.Size = new System.Drawing.Size(126, 20);
            this.chUtrzymuj.TabIndex = 5;
            this.chUtrzymuj.Text = "utrzymuj u góry";
            this.chUtrzymuj.UseVisualStyleBackColor = true;
            this.chUtrzymuj.CheckedChanged += new System.EventHandler(this.chUtrzymuj_CheckedChanged);
            // 
            // tbLicznikOdczytow
            // 
            this.tbLicznikOdczytow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbLicznikOdczytow.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbLicznikOdczytow.Location = new System.Drawing.Point(883, 27);
            this.tbLicznikOdczytow.Name = "tbLicznikOdczytow";
            this.tbLicznikOdczytow.ReadOnly = true;
            this.tbLicznikOdczytow.Size = new System.Drawing.Size(92, 23);
            this.tbLicznikOdczytow.TabIndex = 20;
            this.tbLicznikOdczytow.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btNieskojarzonyDoListy
            // 
            this.btNieskojarzonyDoListy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btNieskojarzonyDoListy.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btNieskojarzonyDoListy.Location = new System.Drawing.Point(4, 471);
            this.btNieskojarzonyDoListy.Name = "btNieskojarzonyDoListy";
            this.btNieskojarzonyDoListy.Size = new System.Drawing.Size(80, 23);
            this.btNieskojarzonyDoListy.TabIndex = 15;
            this.btNieskojarzonyDoListy.Text = "do listy";
            this.btNieskojarzonyDoListy.UseVisualStyleBackColor = true;
            this.btNieskojarzonyDoListy.Click += new System.EventHandler(this.btNieskojarzonyDoListy_Click);
            // 
            // chPauzaPrzypisan
            // 
            this.chPauzaPrzypisan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chPauzaPrzypisan.Location = new System.Drawing.Point(881, 224);
            this.chPauzaPrzypisan.Name = "chPauzaPrzypisan";
            this.chPauzaPrzypisan.Size = new System.Drawing.Size(104, 17);
            this.chPauzaPrzypisan.TabIndex = 18;
            this.chPauzaPrzypisan.Text = "Pauza Przypisań";
            this.chPauzaPrzypisan.UseVisualStyleBackColor = true;
            // 
            // chZaznaczone
            // 
            this.chZaznaczone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chZaznaczone.Location = new System.Drawing.Point(880, 205);
            this.chZaznaczone.Name = "chZaznaczone";
            this.chZaznaczone.Size = new System.Drawing.Size(112, 23);
            this.chZaznaczone.TabIndex = 17;
            this.chZaznaczone.Text = "Tylko zaznaczone";
            this.chZaznaczone.UseVisualStyleBackColor = true;

            // 
            // tabListy
            // 
            this.tabListy.Controls.Add(this.panel8);
            this.tabListy.Controls.Add(this.panelEdycja);
            this.tabListy.Controls.Add(this.panel1);
            this.tabListy.Controls.Add(this.gvLista);
            this.tabListy.Location = new System.Drawing.Point(4, 22);
            this.tabListy.Name = "tabListy";
            this.tabListy.Size = new System.Drawing.Size(997, 498);
            this.tabListy.TabIndex = 2;
            this.tabListy.Text = "Zarządzanie Listami";
            this.tabListy.UseVisualStyleBackColor = true;
            // 
            // panel8
            // 
            this.panel8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel8.Controls.Add(this.btSaveOMSkeys);
            this.panel8.Location = new System.Drawing.Point(815, 256);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(177, 49);
            this.panel8.TabIndex = 4;
            // 
            // btSaveOMSkeys
            // 
            this.btSaveOMSkeys.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btSaveOMSkeys.Location = new System.Drawing.Point(3, 12);
            this.btSaveOMSkeys.Name = "btSaveOMSkeys";
            this.btSaveOMSkeys.Size = new System.Drawing.Size(169, 25);
            this.btSaveOMSkeys.TabIndex = 0;
            this.btSaveOMSkeys.Text = "Save OMS keys";
            this.btSaveOMSkeys.UseVisualStyleBackColor = true;
            this.btSaveOMSkeys.Click += new System.EventHandler(this.btSaveOMSkeys_Click);
            // 
            // panelEdycja
            // 
            this.panelEdycja.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEdycja.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.panelEdycja.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEdycja.Controls.Add(this.btPrint);
            this.panelEdycja.Controls.Add(this.btSzukajNaLiscie);
            this.panelEdycja.Controls.Add(this.btOdzyskSkasowanych);
            this.panelEdycja.Controls.Add(this.btUsunWodomierz);
            this.panelEdycja.Controls.Add(this.btEdytuj);
            this.panelEdycja.Controls.Add(this.btDodajWodomierz);
            this.panelEdycja.Location = new System.Drawing.Point(815, 310);
            this.panelEdycja.Name = "panelEdycja";
            this.panelEdycja.Size = new System.Drawing.Size(177, 184);
            this.panelEdycja.TabIndex = 2;
            // 
            // btPrint
            // 
            this.btPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btPrint.Image = global::PCComm.Properties.Resources.drukarka_ikona1;
            this.btPrint.Location = new System.Drawing.Point(53, 117);
            this.btPrint.Name = "btPrint";
            this.btPrint.Size = new System.Drawing.Size(66, 34);
            this.btPrint.TabIndex = 5;
            this.toolTip1.SetToolTip(this.btPrint, "print list");
            this.btPrint.UseVisualStyleBackColor = true;
            this.btPrint.Click += new System.EventHandler(this.btPrint_Click);
            // 
            // btSzukajNaLiscie
            // 
            this.btSzukajNaLiscie.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btSzukajNaLiscie.Location = new System.Drawing.Point(12, 91);
            this.btSzukajNaLiscie.Name = "btSzukajNaLiscie";
            this.btSzukajNaLiscie.Size = new System.Drawing.Size(151, 23);
            this.btSzukajNaLiscie.TabIndex = 4;
            this.btSzukajNaLiscie.Text = "Szukaj";
            this.btSzukajNaLiscie.UseVisualStyleBackColor = true;
            this.btSzukajNaLiscie.Click += new System.EventHandler(this.btSzukajNaLiscie_Click);
            // 
            // btOdzyskSkasowanych
            // 
            this.btOdzyskSkasowanych.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btOdzyskSkasowanych.Location = new System.Drawing.Point(12, 154);
            this.btOdzyskSkasowanych.Name = "btOdzyskSkasowanych";
            this.btOdzyskSkasowanych.Size = new System.Drawing.Size(151, 25);
            this.btOdzyskSkasowanych.TabIndex = 3;
            this.btOdzyskSkasowanych.Text = "Przywróć Usunięte";
            this.btOdzyskSkasowanych.UseVisualStyleBackColor = true;
            this.btOdzyskSkasowanych.Click += new System.EventHandler(this.btOdzyskSkasowanych_Click);
            // 
            // btUsunWodomierz
            // 
            this.btUsunWodomierz.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btUsunWodomierz.Location = new System.Drawing.Point(12, 55);
            this.btUsunWodomierz.Name = "btUsunWodomierz";
            this.btUsunWodomierz.Size = new System.Drawing.Size(151, 23);
            this.btUsunWodomierz.TabIndex = 2;
            this.btUsunWodomierz.Text = "Usuń wodomierz";
            this.btUsunWodomierz.UseVisualStyleBackColor = true;
            this.btUsunWodomierz.Click += new System.EventHandler(this.btUsunWodomierz_Click);
            // 
            // btEdytuj
            // 
            this.btEdytuj.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btEdytuj.Location = new System.Drawing.Point(12, 30);
            this.btEdytuj.Name = "btEdytuj";
            this.btEdytuj.Size = new System.Drawing.Size(151, 23);
            this.btEdytuj.TabIndex = 1;
            this.btEdytuj.Text = "Edytuj wodomierz";
            this.btEdytuj.UseVisualStyleBackColor = true;
            this.btEdytuj.Click += new System.EventHandler(this.btEdytuj_Click);
            // 
            // btDodajWodomierz
            // 
            this.btDodajWodomierz.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btDodajWodomierz.Location = new System.Drawing.Point(12, 5);
            this.btDodajWodomierz.Name = "btDodajWodomierz";
            this.btDodajWodomierz.Size = new System.Drawing.Size(151, 23);
            this.btDodajWodomierz.TabIndex = 0;
            this.btDodajWodomierz.Text = "Dodaj wodomierz";
            this.btDodajWodomierz.UseVisualStyleBackColor = true;
            this.btDodajWodomierz.Click += new System.EventHandler(this.btDodajWodomierz_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btPrzypiszOdczytyZPliku);
            this.panel1.Controls.Add(this.btOtworzDoDodania);
            this.panel1.Controls.Add(this.btNowaLista);
            this.panel1.Controls.Add(this.labZapisano);
            this.panel1.Controls.Add(this.tbPlik);
            this.panel1.Controls.Add(this.labNazwaListy);
            this.panel1.Controls.Add(this.btZapisz);
            this.panel1.Controls.Add(this.edNazwaListy);
            this.panel1.Controls.Add(this.btOtworzListe);
            this.panel1.Controls.Add(this.btZapiszListe);
            this.panel1.Location = new System.Drawing.Point(815, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(177, 248);
            this.panel1.TabIndex = 1;
            // 
            // btPrzypiszOdczytyZPliku
            // 
            this.btPrzypiszOdczytyZPliku.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btPrzypiszOdczytyZPliku.Location = new System.Drawing.Point(3, 87);
            this.btPrzypiszOdczytyZPliku.Name = "btPrzypiszOdczytyZPliku";
            this.btPrzypiszOdczytyZPliku.Size = new System.Drawing.Size(168, 28);
            this.btPrzypiszOdczytyZPliku.TabIndex = 10;
            this.btPrzypiszOdczytyZPliku.Text = "Odczyty z pliku";
            this.btPrzypiszOdczytyZPliku.UseVisualStyleBackColor = true;
            this.btPrzypiszOdczytyZPliku.Click += new System.EventHandler(this.btPrzypiszOdczytyZPliku_Click);
            // 
            // btOtworzDoDodania
            // 
            this.btOtworzDoDodania.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btOtworzDoDodania.Location = new System.Drawing.Point(3, 52);
            this.btOtworzDoDodania.Name = "btOtworzDoDodania";
            this.btOtworzDoDodania.Size = new System.Drawing.Size(168, 28);
            this.btOtworzDoDodania.TabIndex = 9;
            this.btOtworzDoDodania.Text = "Dodaj listę do obecnej";
            this.btOtworzDoDodania.UseVisualStyleBackColor = true;
            this.btOtworzDoDodania.Click += new System.EventHandler(this.btOtworzDoDodania_Click);
            // 
            // btNowaLista
            // 
            this.btNowaLista.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            // Wired to btNowaLista_Click_1, suffix included. A method of the same name without the
            // suffix would not be called by this button.
            this.btNowaLista.Location = new System.Drawing.Point(3, 216);
            this.btNowaLista.Name = "btNowaLista";
            this.btNowaLista.Size = new System.Drawing.Size(168, 27);
            this.btNowaLista.TabIndex = 8;
            this.btNowaLista.Text = "Nowa Lista";
            this.btNowaLista.UseVisualStyleBackColor = true;
            this.btNowaLista.Click += new System.EventHandler(this.btNowaLista_Click_1);
            // 
            // labZapisano
            // 
            this.labZapisano.AutoSize = true;
            this.labZapisano.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labZapisano.Location = new System.Drawing.Point(14, 189);
            this.labZapisano.Name = "labZapisano";
            this.labZapisano.Size = new System.Drawing.Size(143, 17);
            this.labZapisano.TabIndex = 7;
            this.labZapisano.Text = "ZAPISANO LISTĘ";
            this.labZapisano.Visible = false;
            // 
            // tbPlik
            // 
            this.tbPlik.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.tbPlik.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbPlik.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbPlik.Location = new System.Drawing.Point(4, -1);
            this.tbPlik.Name = "tbPlik";
            this.tbPlik.ReadOnly = true;
            this.tbPlik.Size = new System.Drawing.Size(164, 22);
            this.tbPlik.TabIndex = 6;
            // 
            // labNazwaListy
            // 
            this.labNazwaListy.AutoSize = true;
            this.labNazwaListy.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labNazwaListy.Location = new System.Drawing.Point(162, 12);
            this.labNazwaListy.Name = "labNazwaListy";
            this.labNazwaListy.Size = new System.Drawing.Size(72, 15);
            this.labNazwaListy.TabIndex = 5;
            this.labNazwaListy.Text = "Nazwa Listy";
            this.labNazwaListy.Visible = false;
            // 
            // btZapisz
            // 
            this.btZapisz.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // btZapisz and btZapiszListe are separate 31-pixel-high buttons at y 123 and 156, each
            // with its own Click handler.
            this.btZapisz.Location = new System.Drawing.Point(3, 123);
            this.btZapisz.Name = "btZapisz";
            this.btZapisz.Size = new System.Drawing.Size(168, 31);
            this.btZapisz.TabIndex = 4;
            this.btZapisz.Text = "Zapisz";
            this.btZapisz.UseVisualStyleBackColor = true;
            this.btZapisz.Click += new System.EventHandler(this.btZapisz_Click);
            // 
            // edNazwaListy
            // 
            this.edNazwaListy.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.edNazwaListy.Location = new System.Drawing.Point(165, 29);
            this.edNazwaListy.Name = "edNazwaListy";
            this.edNazwaListy.Size = new System.Drawing.Size(164, 22);
            this.edNazwaListy.TabIndex = 3;
            this.edNazwaListy.Visible = false;
            // KeyPress sees each typed character, Enter included as '\r', before the text box
            // applies it. edNazwaListy_KeyPress can set e.Handled to keep a character out of the
            // text.
            this.edNazwaListy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edNazwaListy_KeyPress);
            // 
            // btOtworzListe
            // 
            this.btOtworzListe.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btOtworzListe.Location = new System.Drawing.Point(3, 23);
            this.btOtworzListe.Name = "btOtworzListe";
            this.btOtworzListe.Size = new System.Drawing.Size(168, 28);
            this.btOtworzListe.TabIndex = 3;
            this.btOtworzListe.Text = "Otwórz Listę";
            this.btOtworzListe.UseVisualStyleBackColor = true;
            this.btOtworzListe.Click += new System.EventHandler(this.btOtworzListe_Click);
            // 
            // btZapiszListe
            // 
            this.btZapiszListe.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btZapiszListe.Location = new System.Drawing.Point(3, 156);
            this.btZapiszListe.Name = "btZapiszListe";
            this.btZapiszListe.Size = new System.Drawing.Size(168, 31);
            this.btZapiszListe.TabIndex = 1;
            this.btZapiszListe.Text = "Zapisz jako Nową";
            this.btZapiszListe.UseVisualStyleBackColor = true;
            this.btZapiszListe.Click += new System.EventHandler(this.btZapiszListe_Click);
            // 
            // gvLista
            // 
            this.gvLista.AllowUserToAddRows = false;
            this.gvLista.AllowUserToDeleteRows = false;
            this.gvLista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gvLista.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.gvLista.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // Seven columns in order ID, radio, ulica, nr, nazwisko, imie, miasto, each also
            // marked ReadOnly. Widths 80 + 80 + 150 + 60 + 130 + 120 + 100 (miasto's default) =
            // 720. With the 10-pixel row header that is 730, inside the 807-pixel grid.
            this.gvLista.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.radio,
            this.ulica,
            this.nr,
            this.nazwisko,
            this.imie,
            this.miasto});
            // Right-clicking the grid opens MenuStrip with the add, edit and delete items
            // configured below. gvLista_MouseDown, wired further down, runs for presses of any
            // mouse button.
            this.gvLista.ContextMenuStrip = this.MenuStrip;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gvLista.DefaultCellStyle = dataGridViewCellStyle6;
            this.gvLista.Location = new System.Drawing.Point(3, 3);
            this.gvLista.Name = "gvLista";
            this.gvLista.ReadOnly = true;
            this.gvLista.RowHeadersWidth = 10;
            this.gvLista.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvLista.Size = new System.Drawing.Size(807, 467);
            this.gvLista.TabIndex = 0;
            // CellContentClick fires only when a click lands on a cell's content, for text cells
            // the text itself. CellDoubleClick fires for a double-click anywhere in a cell, and
            // both can report header cells with RowIndex -1.
            this.gvLista.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvLista_CellContentClick);
            this.gvLista.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvLista_CellDoubleClick);
            // Users cannot edit this grid, so CellValueChanged fires only when code changes a
            // cell's value. Code that fills cells one at a time can therefore trigger
            // gvLista_CellValueChanged many times.
            this.gvLista.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvLista_CellValueChanged);
            this.gvLista.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gvLista_ColumnHeaderMouseClick);
            // KeyDown runs for keys pressed while the grid has focus. gvLista_KeyDown can set
            // e.Handled to stop the grid's own processing of keys that reach this event.
            this.gvLista.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvLista_KeyDown);
            this.gvLista.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gvLista_MouseDown);
            // 
            // ID
            // 
            this.ID.FillWeight = 80F;
            this.ID.HeaderText = "ID";
            this.ID.MaxInputLength = 6;
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Width = 80;
            // 
            // radio
            // 
            this.radio.FillWeight = 80F;
            this.radio.HeaderText = "Radio NR";
            this.radio.MaxInputLength = 8;
            this.radio.Name = "radio";
            this.radio.ReadOnly = true;
            this.radio.Width = 80;
            // 
            // ulica
            // 
            this.ulica.FillWeight = 150F;
            this.ulica.HeaderText = "Ulica i nr bud.";
            this.ulica.MaxInputLength = 30;
            this.ulica.Name = "ulica";
            this.ulica.ReadOnly = true;
            this.ulica.Width = 150;
            // 
            // nr
            // 
            this.nr.FillWeight = 60F;
            this.nr.HeaderText = "Nr Mieszkania";
            this.nr.MaxInputLength = 6;
            this.nr.Name = "nr";
            this.nr.ReadOnly = true;
            this.nr.Width = 60;
            // 
            // nazwisko
            // 
            this.nazwisko.FillWeight = 130F;
            this.nazwisko.HeaderText = "Nazwisko";
            this.nazwisko.MaxInputLength = 30;
            this.nazwisko.Name = "nazwisko";
            this.nazwisko.ReadOnly = true;
            this.nazwisko.Width = 130;
            // 
            // imie
            // 
            this.imie.FillWeight = 120F;
            this.imie.HeaderText = "Imię";
            this.imie.MaxInputLength = 25;
            this.imie.Name = "imie";
            this.imie.ReadOnly = true;
            this.imie.Width = 120;
            // 
            // miasto
            // 
            this.miasto.HeaderText = "Miasto";
            this.miasto.MaxInputLength = 30;
            this.miasto.Name = "miasto";
            this.miasto.ReadOnly = true;
            // 
            // MenuStrip
            // 
            this.MenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dodajWodomierzToolStripMenuItem,
            this.edytujWodomierzToolStripMenuItem,
            this.usuńWodomierzToolStripMenuItem});
            this.MenuStrip.Name = "MenuStrip";
            this.MenuStrip.Size = new System.Drawing.Size(170, 70);
            // 
            // dodajWodomierzToolStripMenuItem
            // 
            this.dodajWodomierzToolStripMenuItem.Name = "dodajWodomierzToolStripMenuItem";
            this.dodajWodomierzToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.dodajWodomierzToolStripMenuItem.Text = "Dodaj wodomierz";
            this.dodajWodomierzToolStripMenuItem.Click += new System.EventHandler(this.dodajWodomierzToolStripMenuItem_Click);
            // 
            // edytujWodomierzToolStripMenuItem
            // 
            this.edytujWodomierzToolStripMenuItem.Name = "edytujWodomierzToolStripMenuItem";
            this.edytujWodomierzToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.edytujWodomierzToolStripMenuItem.Text = "Edytuj wodomierz";
            this.edytujWodomierzToolStripMenuItem.Click += new System.EventHandler(this.edytujWodomierzToolStripMenuItem_Click);
            // 
            // usuńWodomierzToolStripMenuItem
            // 
            this.usuńWodomierzToolStripMenuItem.Name = "usuńWodomierzToolStripMenuItem";
            this.usuńWodomierzToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.usuńWodomierzToolStripMenuItem.Text = "Usuń wodomierz";
            this.usuńWodomierzToolStripMenuItem.Click += new System.EventHandler(this.usuńWodomierzToolStripMenuItem_Click);
            // 
            // panel78
            // 
            this.panel78.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.panel78.Controls.Add(this.panelDetails);
            this.panel78.Controls.Add(this.panel2);
            this.panel78.Controls.Add(this.groupBox2);
            this.panel78.Controls.Add(this.mtbDataGodzina);
            this.panel78.Controls.Add(this.groupBox1);
            this.panel78.Controls.Add(this.chAktualizujDateICzas);
            this.panel78.Controls.Add(this.grDniTransmisji);
            this.panel78.Controls.Add(this.grOkreslonyZakresGodzin);
            this.panel78.Controls.Add(this.grTrybPracy);
            this.panel78.Controls.Add(this.labZaprogramowanoModul);
            this.panel78.Controls.Add(this.grPrognozaBaterii);
            this.panel78.Controls.Add(this.rtbStatusProgramowania);
            this.panel78.Controls.Add(this.grMiesiace);
            this.panel78.Controls.Add(this.grNumerSeryjny);
            this.panel78.Controls.Add(this.grListaUstawien);
            this.panel78.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.panel78.Location = new System.Drawing.Point(4, 22);
            this.panel78.Name = "panel78";
            this.panel78.Size = new System.Drawing.Size(997, 498);
            this.panel78.TabIndex = 3;
            this.panel78.Text = "Programowanie";
            // Enter fires when focus moves into panel78 or any of its children from outside, so
            // tabProgramowanie_Enter runs on every arrival, not only the first. Moving focus
            // between its own children does not raise it again.
            this.panel78.Enter += new System.EventHandler(this.tabProgramowanie_Enter);
            // 
            // panelDetails
            // 
            this.panelDetails.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelDetails.Controls.Add(this.grZachowujDlaNastepnego);
            this.panelDetails.Controls.Add(this.labMiasto);
            this.panelDetails.Controls.Add(this.mtbMiasto);
            this.panelDetails.Controls.Add(this.labID);
            this.panelDetails.Controls.Add(this.mtbID);
            this.panelDetails.Controls.Add(this.btZwiekszNrLokalu);
            this.panelDetails.Controls.Add(this.labMieszkanie);
            this.panelDetails.Controls.Add(this.mtbLokal);
            this.panelDetails.Controls.Add(this.labNazwisko);
            this.panelDetails.Controls.Add(this.mtbNazwisko);
            this.panelDetails.Controls.Add(this.labImie);
            this.panelDetails.Controls.Add(this.chFactoryMode);
            this.panelDetails.Controls.Add(this.mtbImie);
            this.panelDetails.Controls.Add(this.labUlica);
            this.panelDetails.Controls.Add(this.mtbUlica);
            this.panelDetails.Location = new System.Drawing.Point(653, 162);
            this.panelDetails.Name = "panelDetails";
            this.panelDetails.Size = new System.Drawing.Size(342, 330);
            this.panelDetails.TabIndex = 104;
            // 
            // grZachowujDlaNastepnego
            // 
            this.grZachowujDlaNastepnego.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grZachowujDlaNastepnego.Controls.Add(this.chZachowajID);
            this.grZachowujDlaNastepnego.Controls.Add(this.chZachowajImieINazwisko);
            this.grZachowujDlaNastepnego.Controls.Add(this.chZachowajDaneBudynku);
            // Verdana 9 with character set 0 overrides the 9.75 font that would otherwise come
            // down from panel78. The three checkboxes in the group take this font unless they set
            // their own.
            this.grZachowujDlaNastepnego.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        }
    }
}
