/*
 * Moves buffered radio readings into the readings table on each tick of a timer that retunes its
 * own interval. When the working list is empty it is refilled from comm's main buffer, or from
 * comm's direct list, which is then cleared. Readings are then taken from the front of the list.
 * Each reading is matched to the table row whose radio number has the same first eight characters.
 * If its header says so it is AES-decrypted, and its payload bytes become alarm flags, temperature
 * and humidity values, the module clock and up to twelve history slots. Unmatched readings can be
 * listed in a separate grid, and every fourth tick holds comm's stack lock until that tick ends.
 */
using System;
using System.Collections;
using System.Management;
using System.Runtime;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Microsoft.Win32;

namespace PCComm {
	public partial class frmMain : Form {
		/// <summary>
		/// On every tick after the first, at most podzialBufora readings are handled. The rest stay
		/// in listaOdczytowDoWrzucenia, so that field carries the queue from one tick to the next.
		/// </summary>
		private void timer1_Tick(object sender, EventArgs e) {
			// A paused tick does nothing: the counters, the table and the timer interval all stay
			// unchanged.
			if(!chPauzaPrzypisan.Checked) {
				// Start time of this tick. The tick's duration sets the timer interval at the end.
				DateTime czasStart = DateTime.Now;
				licznikWrzutow++;
				// The counter runs 1, 2, 3, 4. On the fourth tick comm's handler runs unless
				// comm.semafor is set, the stack lock is raised and the counter returns to 0. The
				// box below therefore shows 0 on that tick.
				if(licznikWrzutow == 4) {
					if(!comm.semafor) comm.ObslugaPrzerwania();
					comm.blokadaStosu = true;
					chBlokada.Checked = true;
					licznikWrzutow = 0;
					gvOdczyty.Refresh();
				}
				tbLicznik.Text = licznikWrzutow.ToString();
				// A new batch is taken only when the last one is used up. The source list is
				// copied, so later changes to comm's lists do not change this batch. If the copy
				// throws, the working list stays empty and the tick processes nothing.
				if(listaOdczytowDoWrzucenia.Count == 0) {
					try {
						if(!comm.BufferDisabled) {
							listaOdczytowDoWrzucenia = new ArrayList(comm.listaOdczytow);
						} else {
							// In direct mode the source list is cleared after copying, so each of
							// its readings is handed over only once.
							listaOdczytowDoWrzucenia = new ArrayList(comm.listaBezposrednia);
							comm.listaBezposrednia.Clear();
						}
					} catch {}
				}
				// Each pass removes the item at odczyt and steps odczyt and the count back by one.
				// The loop therefore always reads index 0, and it ends when the list is empty or
				// the per-tick cap breaks out.
				int iloscWBuforze = listaOdczytowDoWrzucenia.Count;
				int iteracja = 0;
				for(int odczyt = 0; odczyt < iloscWBuforze; odczyt++) {
					try {
						// The code below uses this layout: characters 0-7 are the device id, 11-29
						// the reception time, and the hex payload starts at 33. A reading too
						// short for these substrings throws and is dropped by the outer catch.
						string odczytRadiowy = listaOdczytowDoWrzucenia[odczyt].ToString();
						bool znaleziono = false;
						for(int rekord = 0; rekord < odczytyTab.Rows.Count; rekord++) {
							// A row whose radio number has fewer than eight characters is compared
							// with an empty string. That can never equal the eight-character id,
							// so such rows never match.
							if(odczytRadiowy.Substring(0, 8) == (odczytyTab.Rows[rekord][_colOdczytyRadioNR].ToString().Length >= 8 ? odczytyTab.Rows[rekord][_colOdczytyRadioNR].ToString().Substring(0, 8) : "")) {
								// Payload bytes. Every index below refers to this array.
								byte[] surowyOdczyt = comm.HexToByte(odczytRadiowy.Substring(33, odczytRadiowy.Length - 33));
								bool bladRozszyfrowaniaIndywidualny = false;
								// Despite its name, this flag means the payload can be used. It
								// stays true for plain frames. For encrypted frames it is true
								// only when the marker test after decryption passes.
								bool odczytZaszyfrowany = true;
								bool zaszyfrowany = false;
								// A non-zero low nibble in byte 14 marks the frame as encrypted.
								// Bytes 15 onward are decrypted and written back over themselves,
								// with header bytes 11, 4-7, 8 and 9 passed along with the key.
								if((surowyOdczyt[14] & 15) != 0) {
									zaszyfrowany = true;
									if(comm.indywidualneKluczeAES) {
										// The per-device key is looked up by the eight-character
										// id. An index of -1 means there is no key: the payload is
										// left as it is and the frame is rejected below.
										int indeksKlucza = comm.indeksKluczaDeszyfrujacego(odczytRadiowy.Substring(0, 8));
										if(indeksKlucza > -1) System.Array.Copy(comm.decodeDataAES128(comm.subArray(surowyOdczyt, 15, surowyOdczyt.Length - 15), surowyOdczyt[11], new byte[] {surowyOdczyt[4], surowyOdczyt[5], surowyOdczyt[6], surowyOdczyt[7]}, surowyOdczyt[8], surowyOdczyt[9], comm.kluczDeszyfrujacyDlaPodzielnika(indeksKlucza)), 0, surowyOdczyt, 15, surowyOdczyt.Length - 15);
										else bladRozszyfrowaniaIndywidualny = true;
									} else {
										// Without per-device keys, the shared comm.AES_Key is used
										// for every device.
										System.Array.Copy(comm.decodeDataAES128(comm.subArray(surowyOdczyt, 15, surowyOdczyt.Length - 15), surowyOdczyt[11], new byte[] {surowyOdczyt[4], surowyOdczyt[5], surowyOdczyt[6], surowyOdczyt[7]}, surowyOdczyt[8], surowyOdczyt[9], comm.AES_Key), 0, surowyOdczyt, 15, surowyOdczyt.Length - 15);
									}
									// Decryption is accepted only if bytes 15 and 16 both equal 47
									// afterwards. Otherwise only the AES column is set.
									odczytZaszyfrowany = surowyOdczyt[15] == 47 && surowyOdczyt[16] == 47;
									// A missing per-device key overrides the marker test, because
									// that test ran on bytes that were never decrypted.
									if(bladRozszyfrowaniaIndywidualny) odczytZaszyfrowany = false;
								}
								if(odczytZaszyfrowany) {
									// In encrypted frames the two marker bytes push every later
									// field two bytes further on.
									byte keyOffset = (byte)(zaszyfrowany ? 2 : 0);	// offset in AES block
									// If byte 20 (22 when encrypted) is 101, the temperature block
									// is present. In that case, byte 45 (47 when encrypted) equal
									// to 251 means the humidity block is present too. Without a
									// temperature block, humidity is assumed present, so at least
									// one of the two flags is always true.
									bool pelnyOdczytTemp = surowyOdczyt[20 + keyOffset] == 101;
									bool pelnyOdczytHum = false;
									if(pelnyOdczytTemp) {
										pelnyOdczytHum = surowyOdczyt[45 + keyOffset] == 251;
									} else {
										pelnyOdczytHum = true;
									}
									// The threshold adds the size of each block used below: 36 for
									// humidity and 29 for temperature, plus 8+15+20 and the key
									// offset. Example: encrypted with both blocks gives 110, so
									// history slots are decoded only from 111 bytes on. A plain
									// temperature-only frame gives 72.
									bool pelnyOdczyt = surowyOdczyt.Length > (pelnyOdczytHum ? 36 : 0) + (pelnyOdczytTemp ? 29 : 0) + 8 + 15 + keyOffset + 20;
									// usuniecie wszystkich dotychczasowych wartosci z rekordu
									for(int i = _colOdczytyCzasOdczytu; i <= _colOdczytyHistHum12; i++) { odczytyTab.Rows[rekord][i] = ""; }
									// The loop above clears every column from the reading time to
									// the last humidity slot, which relies on those column indexes
									// being contiguous. A frame whose byte 8 is below 16 therefore
									// leaves the row empty.
									byte permOption = surowyOdczyt[8];
									if(permOption >= 16) {	// jest opcja formatu danych - moze byc zaszyfrowana wiec pole 8 powyzej
										// A non-empty reading time is also what the count at the
										// end of the tick uses to treat a row as read.
										odczytyTab.Rows[rekord][_colOdczytyCzasOdczytu] = odczytRadiowy.Substring(11, 19);
										// Encrypted frames show OK or the localized error text,
										// according to the two marker bytes. Plain frames show a
										// dash.
										if(zaszyfrowany) {
											if(surowyOdczyt[15] != 47 || surowyOdczyt[16] != 47) odczytyTab.Rows[rekord][_colOdczytyAESCheck] = ed("langOdczytyZaszyfrowane");
											else odczytyTab.Rows[rekord][_colOdczytyAESCheck] = "OK";
										} else odczytyTab.Rows[rekord][_colOdczytyAESCheck] = "-";
										// addOffset starts at the key offset and drops by the size
										// of each absent block, so later fields keep fixed nominal
										// indexes.
										int addOffset = keyOffset;
										// Bits 2-6 of byte 12 (masks 4, 8, 16, 32 and 64) each set
										// one alarm column to 1, and the total is stored. Example:
										// byte 12 = 44 = 32+8+4 sets the battery, open and
										// temperature-exceeded columns and stores 3.
										byte sumaAlarmow = 0;
										if((byte)((surowyOdczyt[12] & 4) / 4) == 1) { odczytyTab.Rows[rekord][_colOdczytyAlarmBattery] = "1"; sumaAlarmow++; }
										if((byte)((surowyOdczyt[12] & 8) / 8) == 1) { odczytyTab.Rows[rekord][_colOdczytyAlarmOpen] = "1"; sumaAlarmow++; }
										if((byte)((surowyOdczyt[12] & 16) / 16) == 1) { odczytyTab.Rows[rekord][_colOdczytyAlarmSensor] = "1"; sumaAlarmow++; }
										if((byte)((surowyOdczyt[12] & 32) / 32) == 1) { odczytyTab.Rows[rekord][_colOdczytyAlarmTemperatureExceeds] = "1"; sumaAlarmow++; }
										if((byte)((surowyOdczyt[12] & 64) / 64) == 1) { odczytyTab.Rows[rekord][_colOdczytyAlarmHumidityExceeds] = "1"; sumaAlarmow++; }
										odczytyTab.Rows[rekord][_colOdczytyAlarmy] = sumaAlarmow.ToString();
										if(pelnyOdczytTemp) {
											// Each of the seven values is a 16-bit pair with the
											// low byte first, and the raw value is passed to
											// wartoscZeZnakiem. Example: bytes 232 and 0 give 232
											// before that call.
											odczytyTab.Rows[rekord][_colOdczytyCurrentTemp] = wartoscZeZnakiem((ushort)(surowyOdczyt[17 + addOffset] + surowyOdczyt[18 + addOffset] * 256)).ToString() + "°C";
											odczytyTab.Rows[rekord][_colOdczytyAvgTempLastHour] = wartoscZeZnakiem((ushort)(surowyOdczyt[21 + addOffset] + surowyOdczyt[22 + addOffset] * 256)).ToString() + "°C";
											odczytyTab.Rows[rekord][_colOdczytyAvgTempLastDay] = wartoscZeZnakiem((ushort)(surowyOdczyt[26 + addOffset] + surowyOdczyt[27 + addOffset] * 256)).ToString() + "°C";
											odczytyTab.Rows[rekord][_colOdczytyMinTempLastHour] = wartoscZeZnakiem((ushort)(surowyOdczyt[30 + addOffset] + surowyOdczyt[31 + addOffset] * 256)).ToString() + "°C";
											odczytyTab.Rows[rekord][_colOdczytyMaxTempLastHour] = wartoscZeZnakiem((ushort)(surowyOdczyt[34 + addOffset] + surowyOdczyt[35 + addOffset] * 256)).ToString() + "°C";
											odczytyTab.Rows[rekord][_colOdczytyMinTempLastDay] = wartoscZeZnakiem((ushort)(surowyOdczyt[38 + addOffset] + surowyOdczyt[39 + addOffset] * 256)).ToString() + "°C";
											odczytyTab.Rows[rekord][_colOdczytyMaxTempLastDay] = wartoscZeZnakiem((ushort)(surowyOdczyt[42 + addOffset] + surowyOdczyt[43 + addOffset] * 256)).ToString() + "°C";
										} else addOffset -= 29;
										// When the temperature block is absent, addOffset has
										// dropped by 29 so the humidity indexes move back.
										// Example: a plain humidity-only frame reads current
										// humidity from bytes 18-19.
										if(pelnyOdczytHum) {
											// Humidity pairs have the low byte first and are in
											// tenths. Example: bytes 107 and 2 give 2*256+107 =
											// 619, shown as 61.9%RH with the current culture's
											// decimal separator.
											odczytyTab.Rows[rekord][_colOdczytyCurrentHum] = ((surowyOdczyt[47 + addOffset] + surowyOdczyt[48 + addOffset] * 256) / 10.0).ToString() + "%RH";
											odczytyTab.Rows[rekord][_colOdczytyAvgHumLastHour] = ((surowyOdczyt[52 + addOffset] + surowyOdczyt[53 + addOffset] * 256) / 10.0).ToString() + "%RH";
											odczytyTab.Rows[rekord][_colOdczytyAvgHumLastDay] = ((surowyOdczyt[58 + addOffset] + surowyOdczyt[59 + addOffset] * 256) / 10.0).ToString() + "%RH";
											odczytyTab.Rows[rekord][_colOdczytyMinHumLastHour] = ((surowyOdczyt[63 + addOffset] + surowyOdczyt[64 + addOffset] * 256) / 10.0).ToString() + "%RH";
											odczytyTab.Rows[rekord][_colOdczytyMaxHumLastHour] = ((surowyOdczyt[68 + addOffset] + surowyOdczyt[69 + addOffset] * 256) / 10.0).ToString() + "%RH";
											odczytyTab.Rows[rekord][_colOdczytyMinHumLastDay] = ((surowyOdczyt[73 + addOffset] + surowyOdczyt[74 + addOffset] * 256) / 10.0).ToString() + "%RH";
											odczytyTab.Rows[rekord][_colOdczytyMaxHumLastDay] = ((surowyOdczyt[78 + addOffset] + surowyOdczyt[79 + addOffset] * 256) / 10.0).ToString() + "%RH";
										} else addOffset -= 36;
										// The six clock bytes are at 82-87 plus addOffset.
										// Example: an encrypted temperature-only frame has
										// addOffset 2-36 = -34, so bytes 48-53 are read.
										odczytyTab.Rows[rekord][_colOdczytyCzasWModule] = DataCzas13757(surowyOdczyt[82 + addOffset], surowyOdczyt[83 + addOffset], surowyOdczyt[84 + addOffset], surowyOdczyt[85 + addOffset], surowyOdczyt[86 + addOffset], surowyOdczyt[87 + addOffset]);
										if(pelnyOdczyt) {
											// Twelve two-byte history slots follow at 89-112 plus
											// addOffset. With both blocks they hold six
											// temperatures then six humidities; with one block,
											// twelve values of that kind. The last else covers the
											// humidity-only case, because the humidity flag is
											// forced true when temperature is absent.
											if(pelnyOdczytTemp && pelnyOdczytHum) {
												try {
													// A slot whose two bytes are both 255 is skipped and
													// stays empty from the clear above.
													if(surowyOdczyt[89 + addOffset] != 255 || surowyOdczyt[90 + addOffset] != 255) {
														// The higher-index byte is written first, and the
														// hex digits are read as a decimal number of tenths.
														// Example: bytes 21 and 2 give "0215", shown as
														// 21.5°C. Any F digit is read as 0 and an asterisk
														// marks the value, so "F215" gives 21.5°C*.
														string hex = comm.ByteToHexWithoutSpace(new byte[] {surowyOdczyt[90 + addOffset], surowyOdczyt[89 + addOffset]});
														odczytyTab.Rows[rekord][_colOdczytyHistTemp1] = hex.IndexOf("F") > -1 ? (Convert.ToDouble(hex.Replace("F", "0")) / 10.0).ToString() + "°C*" : (Convert.ToDouble(hex) / 10.0).ToString() + "°C";
													}
													if(surowyOdczyt[91 + addOffset] != 255 || surowyOdczyt[92 + addOffset] != 255) {
														string hex = comm.ByteToHexWithoutSpace(new byte[] {surowyOdczyt[92 + addOffset], surowyOdczyt[91 + addOffset]});
														odczytyTab.Rows[rekord][_colOdczytyHistTemp2] = hex.IndexOf("F") > -1 ? (Convert.ToDouble(hex.Replace("F", "0")) / 10.0).ToString() + "°C*" : (Convert.ToDouble(hex) / 10.0).ToString() + "°C";
													}
													if(surowyOdczyt[93 + addOffset] != 255 || surowyOdczyt[94 + addOffset] != 255) {
														string hex = comm.ByteToHexWithoutSpace(new byte[] {surowyOdczyt[94 + addOffset], surowyOdczyt[93 + addOffset]});
														odczytyTab.Rows[rekord][_colOdczytyHistTemp3] = hex.IndexOf("F") > -1 ? (Convert.ToDouble(hex.Replace("F", "0")) / 10.0).ToString() + "°C*" : (Convert.ToDouble(hex) / 10.0).ToString() + "°C";
													}
													if(surowyOdczyt[95 + addOffset] != 255 || surowyOdczyt[96 + addOffset] != 255) {
														string hex = comm.ByteToHexWithoutSpace(new byte[] {surowyOdczyt[96 + addOffset], surowyOdczyt[95 + addOffset]});
														odczytyTab.Rows[rekord][_colOdczytyHistTemp4] = hex.IndexOf("F") > -1 ? (Convert.ToDouble(hex.Replace("F", "0")) / 10.0).ToString() + "°C*" : (Convert.ToDouble(hex) / 10.0).ToString() + "°C";
													}
													if(surowyOdczyt[97 + addOffset] != 255 || surowyOdczyt[98 + addOffset] != 255) {
														string hex = comm.ByteToHexWithoutSpace(new byte[] {surowyOdczyt[98 + addOffset], surowyOdczyt[97 + addOffset]});
														odczytyTab.Rows[rekord][_colOdczytyHistTemp5] = hex.IndexOf("F") > -1 ? (Convert.ToDouble(hex.Replace("F", "0")) / 10.0).ToString() + "°C*" : (Convert.ToDouble(hex) / 10.0).ToString() + "°C";
													}
													if(surowyOdczyt[99 + addOffset] != 255 || surowyOdczyt[100 + addOffset] != 255) {
														string hex = comm.ByteToHexWithoutSpace(new byte[] {surowyOdczyt[100 + addOffset], surowyOdczyt[99 + addOffset]});
														odczytyTab.Rows[rekord][_colOdczytyHistTemp6] = hex.IndexOf("F") > -1 ? (Convert.ToDouble(hex.Replace("F", "0")) / 10.0).ToString() + "°C*" : (Convert.ToDouble(hex) / 10.0).ToString() + "°C";
													}
													if(surowyOdczyt[101 + addOffset] != 255 || surowyOdczyt[102 + addOffset] != 255) {
														string hex = comm.ByteToHexWithoutSpace(new byte[] {surowyOdczyt[102 + addOffset], surowyOdczyt[101 + addOffset]});
														// Slots 7-12 are humidities, decoded the same way
														// but with %RH.
														odczytyTab.Rows[rekord][_colOdczytyHistHum1] = hex.IndexOf("F") > -1 ? (Convert.ToDouble(hex.Replace("F", "0")) / 10.0).ToString() + "%RH*" : (Convert.ToDouble(hex) / 10.0).ToString() + "%RH";
													}
													if(surowyOdczyt[103 + addOffset] != 255 || surowyOdczyt[104 + addOffset] != 255) {
														string hex = comm.ByteToHexWithoutSpace(new byte[] {surowyOdczyt[104 + addOffset], surowyOdczyt[103 + addOffset]});
														odczytyTab.Rows[rekord][_colOdczytyHistHum2] = hex.IndexOf("F") > -1 ? (Convert.ToDouble(hex.Replace("F", "0")) / 10.0).ToString() + "%RH*" : (Convert.ToDouble(hex) / 10.0).ToString() + "%RH";
													}
													if(surowyOdczyt[105 + addOffset] != 255 || surowyOdczyt[106 + addOffset] != 255) {
														string hex = comm.ByteToHexWithoutSpace(new byte[] {surowyOdczyt[106 + addOffset], surowyOdczyt[105 + addOffset]});
														odczytyTab.Rows[rekord][_colOdczytyHistHum3] = hex.IndexOf("F") > -1 ? (Convert.ToDouble(hex.Replace("F", "0")) / 10.0).ToString() + "%RH*" : (Convert.ToDouble(hex) / 10.0).ToString() + "%RH";
													}
													if(surowyOdczyt[107 + addOffset] != 255 || surowyOdczyt[108 + addOffset] != 255) {
														string hex = comm.ByteToHexWithoutSpace(new byte[] {surowyOdczyt[108 + addOffset], surowyOdczyt[107 + addOffset]});
														odczytyTab.Rows[rekord][_colOdczytyHistHum4] = hex.IndexOf("F") > -1 ? (Convert.ToDouble(hex.Replace("F", "0")) / 10.0).ToString() + "%RH*" : (Convert.ToDouble(hex) / 10.0).ToString() + "%RH";
													}
													if(surowyOdczyt[109 + addOffset] != 255 || surowyOdczyt[110 + addOffset] != 255) {
														string hex = comm.ByteToHexWithoutSpace(new byte[] {surowyOdczyt[110 + addOffset], surowyOdczyt[109 + addOffset]});
														odczytyTab.Rows[rekord][_colOdczytyHistHum5] = hex.IndexOf("F") > -1 ? (Convert.ToDouble(hex.Replace("F", "0")) / 10.0).ToString() + "%RH*" : (Convert.ToDouble(hex) / 10.0).ToString() + "%RH";
													}
													if(surowyOdczyt[111 + addOffset] != 255 || surowyOdczyt[112 + addOffset] != 255) {
														string hex = comm.ByteToHexWithoutSpace(new byte[] {surowyOdczyt[112 + addOffset], surowyOdczyt[111 + addOffset]});
														odczytyTab.Rows[rekord][_colOdczytyHistHum6] = hex.IndexOf("F") > -1 ? (Convert.ToDouble(hex.Replace("F", "0")) / 10.0).ToString() + "%RH*" : (Convert.ToDouble(hex) / 10.0).ToString() + "%RH";
													}
												} catch { odczytyTab.Rows[rekord][_colOdczytyHistTemp1] = "err"; }
											} else if(pelnyOdczytTemp && !pelnyOdczytHum) {
												// Temperature-only frames use all twelve slots for
												// temperature, with the same decoding and the same
												// err fallback into the first temperature history
												// column.
												try {
													if(surowyOdczyt[89 + addOffset] != 255 || surowyOdczyt[90 + addOffset] != 255) {
														string hex = comm.ByteToHexWithoutSpace(new byte[] {surowyOdczyt[90 + addOffset], surowyOdczyt[89 + addOffset]});
														odczytyTab.Rows[rekord][_colOdczytyHistTemp1] = hex.IndexOf("F") > -1 ? (Convert.ToDouble(hex.Replace("F", "0")) / 10.0).ToString() + "°C*" : (Convert.ToDouble(hex) / 10.0).ToString() + "°C";
													}
													if(surowyOdczyt[91 + addOffset] != 255 || surowyOdczyt[92 + addOffset] != 255) {
														string hex = comm.ByteToHexWithoutSpace(new byte[] {surowyOdczyt[92 + addOffset], surowyOdczyt[91 + addOffset]});
														odczytyTab.Rows[rekord][_colOdczytyHistTemp2] = hex.IndexOf("F") > -1 ? (Convert.ToDouble(hex.Replace("F", "0")) / 10.0).ToString() + "°C*" : (Convert.ToDouble(hex) / 10.0).ToString() + "°C";
													}
													if(surowyOdczyt[93 + addOffset] != 255 || surowyOdczyt[94 + addOffset] != 255) {
														string hex = comm.ByteToHexWithoutSpace(new byte[] {surowyOdczyt[94 + addOffset], surowyOdczyt[93 + addOffset]});
														odczytyTab.Rows[rekord][_colOdczytyHistTemp3] = hex.IndexOf("F") > -1 ? (Convert.ToDouble(hex.Replace("F", "0")) / 10.0).ToString() + "°C*" : (Convert.ToDouble(hex) / 10.0).ToString() + "°C";
													}
													if(surowyOdczyt[95 + addOffset] != 255 || surowyOdczyt[96 + addOffset] != 255) {
														string hex = comm.ByteToHexWithoutSpace(new byte[] {surowyOdczyt[96 + addOffset], surowyOdczyt[95 + addOffset]});
														odczytyTab.Rows[rekord][_colOdczytyHistTemp4] = hex.IndexOf("F") > -1 ? (Convert.ToDouble(hex.Replace("F", "0")) / 10.0).ToString() + "°C*" : (Convert.ToDouble(hex) / 10.0).ToString() + "°C";
													}
													if(surowyOdczyt[97 + addOffset] != 255 || surowyOdczyt[98 + addOffset] != 255) {
														string hex = comm.ByteToHexWithoutSpace(new byte[] {surowyOdczyt[98 + addOffset], surowyOdczyt[97 + addOffset]});
														odczytyTab.Rows[rekord][_colOdczytyHistTemp5] = hex.IndexOf("F") > -1 ? (Convert.ToDouble(hex.Replace("F", "0")) / 10.0).ToString() + "°C*" : (Convert.ToDouble(hex) / 10.0).ToString() + "°C";
													}
													if(surowyOdczyt[99 + addOffset] != 255 || surowyOdczyt[100 + addOffset] != 255) {
														string hex = comm.ByteToHexWithoutSpace(new byte[] {surowyOdczyt[100 + addOffset], surowyOdczyt[99 + addOffset]});
														odczytyTab.Rows[rekord][_colOdczytyHistTemp6] = hex.IndexOf("F") > -1 ? (Convert.ToDouble(hex.Replace("F", "0")) / 10.0).ToString() + "°C*" : (Convert.ToDouble(hex) / 10.0).ToString() + "°C";
													}
													if(surowyOdczyt[101 + addOffset] != 255 || surowyOdczyt[102 + addOffset] != 255) {
														string hex = comm.ByteToHexWithoutSpace(new byte[] {surowyOdczyt[102 + addOffset], surowyOdczyt[101 + addOffset]});
														odczytyTab.Rows[rekord][_colOdczytyHistTemp7] = hex.IndexOf("F") > -1 ? (Convert.ToDouble(hex.Replace("F", "0")) / 10.0).ToString() + "°C*" : (Convert.ToDouble(hex) / 10.0).ToString() + "°C";
													}
													if(surowyOdczyt[103 + addOffset] != 255 || surowyOdczyt[104 + addOffset] != 255) {
														string hex = comm.ByteToHexWithoutSpace(new byte[] {surowyOdczyt[104 + addOffset], surowyOdczyt[103 + addOffset]});
														odczytyTab.Rows[rekord][_colOdczytyHistTemp8] = hex.IndexOf("F") > -1 ? (Convert.ToDouble(hex.Replace("F", "0")) / 10.0).ToString() + "°C*" : (Convert.ToDouble(hex) / 10.0).ToString() + "°C";
													}
													if(surowyOdczyt[105 + addOffset] != 255 || surowyOdczyt[106 + addOffset] != 255) {
														string hex = comm.ByteToHexWithoutSpace(new byte[] {surowyOdczyt[106 + addOffset], surowyOdczyt[105 + addOffset]});
														odczytyTab.Rows[rekord][_colOdczytyHistTemp9] = hex.IndexOf("F") > -1 ? (Convert.ToDouble(hex.Replace("F", "0")) / 10.0).ToString() + "°C*" : (Convert.ToDouble(hex) / 10.0).ToString() + "°C";
													}
													if(surowyOdczyt[107 + addOffset] != 255 || surowyOdczyt[108 + addOffset] != 255) {
														string hex = comm.ByteToHexWithoutSpace(new byte[] {surowyOdczyt[108 + addOffset], surowyOdczyt[107 + addOffset]});
														odczytyTab.Rows[rekord][_colOdczytyHistTemp10] = hex.IndexOf("F") > -1 ? (Convert.ToDouble(hex.Replace("F", "0")) / 10.0).ToString() + "°C*" : (Convert.ToDouble(hex) / 10.0).ToString() + "°C";
													}
													if(surowyOdczyt[109 + addOffset] != 255 || surowyOdczyt[110 + addOffset] != 255) {
														string hex = comm.ByteToHexWithoutSpace(new byte[] {surowyOdczyt[110 + addOffset], surowyOdczyt[109 + addOffset]});
														odczytyTab.Rows[rekord][_colOdczytyHistTemp11] = hex.IndexOf("F") > -1 ? (Convert.ToDouble(hex.Replace("F", "0")) / 10.0).ToString() + "°C*" : (Convert.ToDouble(hex) / 10.0).ToString() + "°C";
													}
													if(surowyOdczyt[111 + addOffset] != 255 || surowyOdczyt[112 + addOffset] != 255) {
														string hex = comm.ByteToHexWithoutSpace(new byte[] {surowyOdczyt[112 + addOffset], surowyOdczyt[111 + addOffset]});
														odczytyTab.Rows[rekord][_colOdczytyHistTemp12] = hex.IndexOf("F") > -1 ? (Convert.ToDouble(hex.Replace("F", "0")) / 10.0).ToString() + "°C*" : (Convert.ToDouble(hex) / 10.0).ToString() + "°C";
													}
												} catch { odczytyTab.Rows[rekord][_colOdczytyHistTemp1] = "err"; }
											} else {
												// Humidity-only frames put all twelve slots into
												// humidity columns. If an exception occurs, err goes
												// into the first humidity history column.
												try {
													if(surowyOdczyt[89 + addOffset] != 255 || surowyOdczyt[90 + addOffset] != 255) {
														string hex = comm.ByteToHexWithoutSpace(new byte[] {surowyOdczyt[90 + addOffset], surowyOdczyt[89 + addOffset]});
														odczytyTab.Rows[rekord][_colOdczytyHistHum1] = hex.IndexOf("F") > -1 ? (Convert.ToDouble(hex.Replace("F", "0")) / 10.0).ToString() + "%RH*" : (Convert.ToDouble(hex) / 10.0).ToString() + "%RH";
													}
													if(surowyOdczyt[91 + addOffset] != 255 || surowyOdczyt[92 + addOffset] != 255) {
														string hex = comm.ByteToHexWithoutSpace(new byte[] {surowyOdczyt[92 + addOffset], surowyOdczyt[91 + addOffset]});
														odczytyTab.Rows[rekord][_colOdczytyHistHum2] = hex.IndexOf("F") > -1 ? (Convert.ToDouble(hex.Replace("F", "0")) / 10.0).ToString() + "%RH*" : (Convert.ToDouble(hex) / 10.0).ToString() + "%RH";
													}
													if(surowyOdczyt[93 + addOffset] != 255 || surowyOdczyt[94 + addOffset] != 255) {
														string hex = comm.ByteToHexWithoutSpace(new byte[] {surowyOdczyt[94 + addOffset], surowyOdczyt[93 + addOffset]});
														odczytyTab.Rows[rekord][_colOdczytyHistHum3] = hex.IndexOf("F") > -1 ? (Convert.ToDouble(hex.Replace("F", "0")) / 10.0).ToString() + "%RH*" : (Convert.ToDouble(hex) / 10.0).ToString() + "%RH";
													}
													if(surowyOdczyt[95 + addOffset] != 255 || surowyOdczyt[96 + addOffset] != 255) {
														string hex = comm.ByteToHexWithoutSpace(new byte[] {surowyOdczyt[96 + addOffset], surowyOdczyt[95 + addOffset]});
														odczytyTab.Rows[rekord][_colOdczytyHistHum4] = hex.IndexOf("F") > -1 ? (Convert.ToDouble(hex.Replace("F", "0")) / 10.0).ToString() + "%RH*" : (Convert.ToDouble(hex) / 10.0).ToString() + "%RH";
													}
													if(surowyOdczyt[97 + addOffset] != 255 || surowyOdczyt[98 + addOffset] != 255) {
														string hex = comm.ByteToHexWithoutSpace(new byte[] {surowyOdczyt[98 + addOffset], surowyOdczyt[97 + addOffset]});
														odczytyTab.Rows[rekord][_colOdczytyHistHum5] = hex.IndexOf("F") > -1 ? (Convert.ToDouble(hex.Replace("F", "0")) / 10.0).ToString() + "%RH*" : (Convert.ToDouble(hex) / 10.0).ToString() + "%RH";
													}
													if(surowyOdczyt[99 + addOffset] != 255 || surowyOdczyt[100 + addOffset] != 255) {
														string hex = comm.ByteToHexWithoutSpace(new byte[] {surowyOdczyt[100 + addOffset], surowyOdczyt[99 + addOffset]});
														odczytyTab.Rows[rekord][_colOdczytyHistHum6] = hex.IndexOf("F") > -1 ? (Convert.ToDouble(hex.Replace("F", "0")) / 10.0).ToString() + "%RH*" : (Convert.ToDouble(hex) / 10.0).ToString() + "%RH";
													}
													if(surowyOdczyt[101 + addOffset] != 255 || surowyOdczyt[102 + addOffset] != 255) {
														string hex = comm.ByteToHexWithoutSpace(new byte[] {surowyOdczyt[102 + addOffset], surowyOdczyt[101 + addOffset]});
														odczytyTab.Rows[rekord][_colOdczytyHistHum7] = hex.IndexOf("F") > -1 ? (Convert.ToDouble(hex.Replace("F", "0")) / 10.0).ToString() + "%RH*" : (Convert.ToDouble(hex) / 10.0).ToString() + "%RH";
													}
													if(surowyOdczyt[103 + addOffset] != 255 || surowyOdczyt[104 + addOffset] != 255) {
														string hex = comm.ByteToHexWithoutSpace(new byte[] {surowyOdczyt[104 + addOffset], surowyOdczyt[103 + addOffset]});
														odczytyTab.Rows[rekord][_colOdczytyHistHum8] = hex.IndexOf("F") > -1 ? (Convert.ToDouble(hex.Replace("F", "0")) / 10.0).ToString() + "%RH*" : (Convert.ToDouble(hex) / 10.0).ToString() + "%RH";
													}
													if(surowyOdczyt[105 + addOffset] != 255 || surowyOdczyt[106 + addOffset] != 255) {
														string hex = comm.ByteToHexWithoutSpace(new byte[] {surowyOdczyt[106 + addOffset], surowyOdczyt[105 + addOffset]});
														odczytyTab.Rows[rekord][_colOdczytyHistHum9] = hex.IndexOf("F") > -1 ? (Convert.ToDouble(hex.Replace("F", "0")) / 10.0).ToString() + "%RH*" : (Convert.ToDouble(hex) / 10.0).ToString() + "%RH";
													}
													if(surowyOdczyt[107 + addOffset] != 255 || surowyOdczyt[108 + addOffset] != 255) {
														string hex = comm.ByteToHexWithoutSpace(new byte[] {surowyOdczyt[108 + addOffset], surowyOdczyt[107 + addOffset]});
														odczytyTab.Rows[rekord][_colOdczytyHistHum10] = hex.IndexOf("F") > -1 ? (Convert.ToDouble(hex.Replace("F", "0")) / 10.0).ToString() + "%RH*" : (Convert.ToDouble(hex) / 10.0).ToString() + "%RH";
													}
													if(surowyOdczyt[109 + addOffset] != 255 || surowyOdczyt[110 + addOffset] != 255) {
														string hex = comm.ByteToHexWithoutSpace(new byte[] {surowyOdczyt[110 + addOffset], surowyOdczyt[109 + addOffset]});
														odczytyTab.Rows[rekord][_colOdczytyHistHum11] = hex.IndexOf("F") > -1 ? (Convert.ToDouble(hex.Replace("F", "0")) / 10.0).ToString() + "%RH*" : (Convert.ToDouble(hex) / 10.0).ToString() + "%RH";
													}
													if(surowyOdczyt[111 + addOffset] != 255 || surowyOdczyt[112 + addOffset] != 255) {
														string hex = comm.ByteToHexWithoutSpace(new byte[] {surowyOdczyt[112 + addOffset], surowyOdczyt[111 + addOffset]});
														odczytyTab.Rows[rekord][_colOdczytyHistHum12] = hex.IndexOf("F") > -1 ? (Convert.ToDouble(hex.Replace("F", "0")) / 10.0).ToString() + "%RH*" : (Convert.ToDouble(hex) / 10.0).ToString() + "%RH";
													}
													// These lines empty the slots whose pair is 255 and
													// keep the values written above, with their F
													// substitution and asterisk.
													odczytyTab.Rows[rekord][_colOdczytyHistHum1] = (surowyOdczyt[89 + addOffset] == 255 && surowyOdczyt[90 + addOffset] == 255) ? "" : odczytyTab.Rows[rekord][_colOdczytyHistHum1];
													odczytyTab.Rows[rekord][_colOdczytyHistHum2] = (surowyOdczyt[91 + addOffset] == 255 && surowyOdczyt[92 + addOffset] == 255) ? "" : odczytyTab.Rows[rekord][_colOdczytyHistHum2];
													odczytyTab.Rows[rekord][_colOdczytyHistHum3] = (surowyOdczyt[93 + addOffset] == 255 && surowyOdczyt[94 + addOffset] == 255) ? "" : odczytyTab.Rows[rekord][_colOdczytyHistHum3];
													odczytyTab.Rows[rekord][_colOdczytyHistHum4] = (surowyOdczyt[95 + addOffset] == 255 && surowyOdczyt[96 + addOffset] == 255) ? "" : odczytyTab.Rows[rekord][_colOdczytyHistHum4];
													odczytyTab.Rows[rekord][_colOdczytyHistHum5] = (surowyOdczyt[97 + addOffset] == 255 && surowyOdczyt[98 + addOffset] == 255) ? "" : odczytyTab.Rows[rekord][_colOdczytyHistHum5];
													odczytyTab.Rows[rekord][_colOdczytyHistHum6] = (surowyOdczyt[99 + addOffset] == 255 && surowyOdczyt[100 + addOffset] == 255) ? "" : odczytyTab.Rows[rekord][_colOdczytyHistHum6];
													odczytyTab.Rows[rekord][_colOdczytyHistHum7] = (surowyOdczyt[101 + addOffset] == 255 && surowyOdczyt[102 + addOffset] == 255) ? "" : odczytyTab.Rows[rekord][_colOdczytyHistHum7];
													odczytyTab.Rows[rekord][_colOdczytyHistHum8] = (surowyOdczyt[103 + addOffset] == 255 && surowyOdczyt[104 + addOffset] == 255) ? "" : odczytyTab.Rows[rekord][_colOdczytyHistHum8];
													odczytyTab.Rows[rekord][_colOdczytyHistHum9] = (surowyOdczyt[105 + addOffset] == 255 && surowyOdczyt[106 + addOffset] == 255) ? "" : odczytyTab.Rows[rekord][_colOdczytyHistHum9];
													odczytyTab.Rows[rekord][_colOdczytyHistHum10] = (surowyOdczyt[107 + addOffset] == 255 && surowyOdczyt[108 + addOffset] == 255) ? "" : odczytyTab.Rows[rekord][_colOdczytyHistHum10];
													odczytyTab.Rows[rekord][_colOdczytyHistHum11] = (surowyOdczyt[109 + addOffset] == 255 && surowyOdczyt[110 + addOffset] == 255) ? "" : odczytyTab.Rows[rekord][_colOdczytyHistHum11];
													odczytyTab.Rows[rekord][_colOdczytyHistHum12] = (surowyOdczyt[111 + addOffset] == 255 && surowyOdczyt[112 + addOffset] == 255) ? "" : odczytyTab.Rows[rekord][_colOdczytyHistHum12];
												} catch { odczytyTab.Rows[rekord][_colOdczytyHistHum1] = "err"; }
											}
										}
									}
									// When ukrywanie is set, rows filled from a usable payload are
									// marked hidden. Rejected frames never reach this line.
									if(ukrywanie) odczytyTab.Rows[rekord][colUkryty] = true;
								} else {
									// A rejected frame changes only the AES column, so the row
									// keeps its other values from earlier readings.
									odczytyTab.Rows[rekord][_colOdczytyAESCheck] = ed("langOdczytyZaszyfrowane");
								}
								// Only the first row with a matching id is updated. Later rows
								// with the same eight-character prefix are left alone.
								znaleziono = true;
								break;
							}
						}
						// When this option is checked and przerzucanieWszystkichDoListy is not
						// set, a reading with no matching row is added to gvSpozaListy. Each id is
						// added only once, with the id, reception time and hex payload as its
						// cells.
						if(!znaleziono && chRejestrujSpozaListy.Checked && !przerzucanieWszystkichDoListy) {
							bool znalezionoWLiscieSpozaListy = false;
							for(int rekord = 0; rekord < gvSpozaListy.Rows.Count; rekord++) {
								if(odczytRadiowy.Substring(0, 8).CompareTo(gvSpozaListy[0, rekord].Value.ToString()) == 0) {
									znalezionoWLiscieSpozaListy = true;
									break;
								}
							}
							if(!znalezionoWLiscieSpozaListy) gvSpozaListy.Rows.Add(odczytRadiowy.Substring(0, 8), odczytRadiowy.Substring(11, 19), odczytRadiowy.Substring(33, odczytRadiowy.Length - 33));
						}
						// iteracja counts readings handled in this tick, matched or not. Readings
						// that fail in the catch below are not counted.
						iteracja++;
						listaOdczytowDoWrzucenia.RemoveAt(odczyt); odczyt--; iloscWBuforze--;
						// After the first tick, processing stops once podzialBufora readings have
						// been handled, and the rest waits for the next tick.
						if(!pierwszeWczytanie && iteracja >= podzialBufora) {
							try {
								// Any exception while reordering is ignored, and the tick still
								// stops at the break below.
								int iloscWMainBufferze = comm.listaOdczytow.Count;
								int iloscWSlaveBufferze = listaOdczytowDoWrzucenia.Count;
								// If more than podzialBufora readings remain and the main buffer
								// holds more than iloscNajswiezszych, its newest readings go in
								// front of the queue. Example: with podzialBufora 50,
								// iloscNajswiezszych 10, a buffer of 300 and 120 left, the queue
								// becomes items 299 down to 290, then the 120.
								if(!pierwszeWczytanie && iloscWSlaveBufferze > podzialBufora && iloscWMainBufferze > iloscNajswiezszych) {
									ArrayList tmp = new ArrayList();
									for(int i = 0; i < iloscNajswiezszych; i++) {
										// Items are taken from the end of the main buffer, newest
										// first.
										tmp.Add(comm.listaOdczytow[iloscWMainBufferze - 1 - i]);
										iloscWBuforze++;
										odczyt++;
									}
									for(int i = 0; i < listaOdczytowDoWrzucenia.Count; i++) tmp.Add(listaOdczytowDoWrzucenia[i]);
									listaOdczytowDoWrzucenia = tmp;
									odczyt += iloscNajswiezszych;
									iloscWBuforze += iloscNajswiezszych;
								}
							} catch {}
							// Leaves the loop for this tick; the remaining readings stay queued.
							break;
						}
					} catch {
						// The text box records the time of the last reading that failed.
						tbErrorPrzepisania.Text = "Ostatnie przerwanie przypisania: " + DateTime.Now.ToString();
						// A reading that cannot be processed is removed as well, so that the
						// working list still empties and the next batch is taken.
						listaOdczytowDoWrzucenia.RemoveAt(odczyt); odczyt--; iloscWBuforze--;
					}
				}
				// From here on the per-tick cap applies.
				pierwszeWczytanie = false;
				// Shows the count in comm's main buffer, not the number still waiting in the
				// working list.
				labLicznikOdczytow.Text = ed("langOdczytowWBuforze") + comm.listaOdczytow.Count.ToString() + "\n";
				int odczytane = 0;
				// A row counts as read when its reading-time cell is non-empty. Example: 12 such
				// rows out of 40 shows 12 / 40.
				for(int i = 0; i < odczytyTab.Rows.Count; i++) { if(odczytyTab.Rows[i][_colOdczytyCzasOdczytu].ToString().Length > 0) odczytane++; }
				tbLicznikOdczytow.Text = odczytane + " / " + odczytyTab.Rows.Count;
				// rbOdczyt is set to match comm.czekboks, but only when the two differ.
				if(comm.czekboks ^ rbOdczyt.Checked) { if(comm.czekboks) rbOdczyt.Checked = true; else rbOdczyt.Checked = false; }
				// The stack lock raised on the fourth tick is released here, so it lasts only for
				// that tick's processing. On other ticks this just clears it again.
				comm.blokadaStosu = false;
				chBlokada.Checked = false;
				DateTime czasStop = DateTime.Now;
				TimeSpan dt3 = czasStop - czasStart;
				int pomiarTempa = (int)dt3.TotalMilliseconds;
				// Durations under 50 ms count as 50.
				if(pomiarTempa < 50) pomiarTempa = 50;
				// The five latest durations shift down one slot and the oldest is dropped. The
				// timer then runs at twice their integer average. Example: 50, 50, 120, 80 and 200
				// give 500/5 = 100, so the interval is 200 ms. Once all five slots hold
				// measurements, the interval is at least 100 ms.
				tabelaCzasow[4] = tabelaCzasow[3]; tabelaCzasow[3] = tabelaCzasow[2]; tabelaCzasow[2] = tabelaCzasow[1]; tabelaCzasow[1] = tabelaCzasow[0]; tabelaCzasow[0] = pomiarTempa;
				int czasyCyklowSrednia = (tabelaCzasow[0] + tabelaCzasow[1] + tabelaCzasow[2] + tabelaCzasow[3] + tabelaCzasow[4])/5;
				timer1.Interval = czasyCyklowSrednia * 2;
				// Each time comm sets przesunDupik, the title marker moves one step and the flag
				// is cleared. One request therefore gives one step.
				if(comm.przesunDupik) {
					string dupum = "";
					if(kierunekdupika == 1) dupum = ">"; else dupum = "<";
					// The marker has dupik+1 spaces before it. dupik bounces between 0 and 20,
					// with > while rising and < while falling. Example: dupik 3 while rising gives
					// four spaces then >, and dupik becomes 4.
					for(int i = 0; i <= dupik; i++) dupum = " " + dupum;
					if(kierunekdupika == 1) dupik++; else dupik--;
					if(dupik == 20) kierunekdupika = 0;
					if(dupik == 0) kierunekdupika = 1;
					this.Text = ed("langNazwaGlownejFormatki") + "   " + dupum;
					comm.przesunDupik = false;
				}
			}
		}
	}
}
