/*
 * Reads length-prefixed frames from a serial port, turns selected frames into timestamped text
 * entries in a bounded buffer, answers installation requests in programming mode with a
 * configuration packet that carries an AES key, and keeps per-module AES keys in a
 * semicolon-separated file. Each call to ObslugaPrzerwania adds the waiting port bytes to
 * odebraneBajty and passes every complete frame to ObsluzRamke. ObsluzRamke routes a frame by its
 * type byte to the display and DodajDoListy, to the programming answer, or to the ACK flag.
 * Imported capture files go through ObsluzRamke as well. The public flags are state shared with
 * the owning form.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace PCComm
{
    /// <summary>
    /// The link to the radio receiver on the serial port: the received frames, the readings buffer
    /// (entries "SSSSSSSS | yyyy-MM-dd HH:mm:ss | HEX"), the AES keys of the modules and the answer
    /// to a module's installation request in programming mode.
    /// </summary>
    public class CommunicationManager
    {
        public enum TransmissionType { Text, Hex }

        public Dictionary<string, string[]> d = new Dictionary<string, string[]>();
        public int wybranyJezyk = 0;

        public ArrayList listaOdczytow = new ArrayList();
        public ArrayList listaBezposrednia = new ArrayList();
        public bool OdczytZapisBufora = false;
        public bool BufferDisabled = false;
        public bool nadpisujPo2Godzinach = false;
        public bool wrzucajWszystko = false;
        public bool semafor = false;
        public bool blokadaStosu = false;
        public bool czekboks = false;
        public bool przesunDupik = false;
        public int rozmiarBufora = 400;
        public DateTime OstatniaWrzuta = DateTime.Now;
        public DateTime ostatnioOdebranyPojedynczyPakiet = DateTime.Now;

        public bool trybProgramowania = false;
        public bool lagProgramowania = false;
        public bool przetworzProgramowanie = false;
        public bool przetworzACK = false;
        public bool oczekiwanieNaACK = false;
        public bool ustawieniaPonizej10Lat = false;
        public int timeoutProgramowania = 10000;
        public string numerOczekiwanegoACK = "";
        /// <summary>
        /// Configuration packet sent in answer to an installation request; bytes 16 to 31 are
        /// overwritten with the chosen key for each request, and the other bytes go out as they are
        /// held here.
        /// </summary>
        public byte[] pakietProgramowania = new byte[33];
        public byte[] pakietZadaniaZaprogramowania = new byte[6];
        public DateTime czasWyslaniaKonfiguracji = new DateTime(2000, 1, 1);

        // As the individual-keys box of the configuration page starts (checked).
        public bool indywidualneKluczeAES = true;
        public byte[] AES_Key = new byte[16];
        public byte[] kluczUzytyDoOstatniegoZaprogramowania = new byte[16];
        public string PlikKluczyAES = "";
        public bool przerwijImportBuforow = false;

        public string PortName = "";
        public RichTextBox DisplayWindow;
        public TransmissionType CurrentTransmissionType = TransmissionType.Hex;

        private SerialPort comPort = new SerialPort();
        /// <summary>
        /// Bytes read from the port but not yet taken as a whole frame; they carry over between
        /// calls to ObslugaPrzerwania.
        /// </summary>
        private List<byte> odebraneBajty = new List<byte>();
        // Module numbers and keys of the keys file, at the same positions.
        private ArrayList numeryKluczy = new ArrayList();
        private ArrayList klucze = new ArrayList();

        #region port

        public void SetPortNameValues(ComboBox kombo)
        {
            kombo.Items.Clear();
            foreach (string port in SerialPort.GetPortNames())
            {
                kombo.Items.Add(port);
            }
        }

        public bool OpenPort()
        {
            try
            {
                // Closing first lets a new PortName take effect when a port is already open.
                if (comPort.IsOpen) comPort.Close();
                comPort.PortName = PortName;
                comPort.BaudRate = 9600;
                comPort.DataBits = 8;
                comPort.Parity = Parity.None;
                comPort.StopBits = StopBits.One;
                comPort.Open();
                // Bytes left from the previous session are dropped, so the first byte read after
                // opening is taken as a length byte.
                odebraneBajty.Clear();
                return true;
            }
            catch (Exception ex)
            {
                // Any failure, such as a missing or busy port, is shown in the display window and
                // reported as false.
                Wyswietl(ex.Message + "\n");
                return false;
            }
        }

        public bool ClosePort()
        {
            // Returns false when there was nothing to close.
            if (!comPort.IsOpen) return false;
            comPort.Close();
            return true;
        }

        public bool PortIsClosed()
        {
            return !comPort.IsOpen;
        }

        public void WriteData(byte[] dane, int ile)
        {
            // Writes the first ile bytes of dane; while the port is closed nothing is sent and no
            // error is raised.
            if (comPort.IsOpen) comPort.Write(dane, 0, ile);
        }

        /// <summary>
        /// Reads what the receiver sent since the last call and handles every complete frame; an
        /// incomplete tail waits for the next call. Nothing is taken while the buffer is being
        /// loaded or saved.
        /// </summary>
        public void ObslugaPrzerwania()
        {
            if (OdczytZapisBufora) return;
            // Marks a call as running until the finally block clears the flag, even when an
            // exception is thrown.
            semafor = true;
            try
            {
                if (comPort.IsOpen && comPort.BytesToRead > 0)
                {
                    byte[] dane = new byte[comPort.BytesToRead];
                    int ile = comPort.Read(dane, 0, dane.Length);
                    for (int i = 0; i < ile; i++) odebraneBajty.Add(dane[i]);
                }
                // The first byte counts the bytes after it, so a frame is that value plus one:
                // with 0x0A first, 11 bytes are needed, and a shorter tail waits for the next
                // call.
                while (odebraneBajty.Count > 0 && odebraneBajty.Count >= odebraneBajty[0] + 1)
                {
                    byte[] ramka = odebraneBajty.GetRange(0, odebraneBajty[0] + 1).ToArray();
                    odebraneBajty.RemoveRange(0, ramka.Length);
                    // A length byte of zero makes a one-byte frame, which is removed without being
                    // handled.
                    if (ramka.Length > 1) ObsluzRamke(ramka);
                }
            }
            catch (Exception ex)
            {
                Wyswietl(ex.Message + "\n");
            }
            finally
            {
                semafor = false;
            }
        }

        private void ObsluzRamke(byte[] ramka)
        {
            // Frames under 10 bytes are dropped because bytes 4 to 9 are read below.
            if (ramka.Length < 10) return;
            // Bytes 4 to 7 in reverse order give the eight-digit number: 78 56 34 12 becomes
            // "12345678".
            string numer = ByteToHexWithoutSpace(new byte[] { ramka[7], ramka[6], ramka[5], ramka[4] });
            // Type 0x44 frames are shown and buffered; unless wrzucajWszystko is set, only those
            // with bytes 2 and 3 equal to B4 09 are taken.
            if (ramka[1] == 0x44 && (wrzucajWszystko || (ramka[2] == 0xB4 && ramka[3] == 0x09)))
            {
                przesunDupik = true;
                czekboks = !czekboks;
                ostatnioOdebranyPojedynczyPakiet = DateTime.Now;
                Wyswietl(DoWyswietlenia(ramka) + "\n");
                DodajDoListy(numer, ramka);
            }
            else if (ramka[1] == 0x46 && trybProgramowania)
            {
                Wyswietl("Installation request " + numer + "\n");
                // While ustawieniaPonizej10Lat is set, the request is shown but not answered.
                if (ustawieniaPonizej10Lat) return;
                pakietZadaniaZaprogramowania = new byte[] { ramka[7], ramka[6], ramka[5], ramka[4], ramka[8], ramka[9] };
                byte[] klucz = (byte[])AES_Key.Clone();
                // With individual keys each request gets 16 random bytes; otherwise a copy of
                // AES_Key is used, so the key kept for this request is never the AES_Key array
                // itself.
                if (indywidualneKluczeAES) new RNGCryptoServiceProvider().GetBytes(klucz);
                Array.Copy(klucz, 0, pakietProgramowania, 16, 16);
                kluczUzytyDoOstatniegoZaprogramowania = klucz;
                // The answer is the 33-byte packet followed by the four address bytes in received
                // order, 37 bytes in all.
                byte[] wysylka = new byte[pakietProgramowania.Length + 4];
                pakietProgramowania.CopyTo(wysylka, 0);
                Array.Copy(ramka, 4, wysylka, pakietProgramowania.Length, 4);
                WriteData(wysylka, wysylka.Length);
                czasWyslaniaKonfiguracji = DateTime.Now;
                numerOczekiwanegoACK = numer;
                oczekiwanieNaACK = true;
                // przetworzACK is cleared so that an earlier ACK is not counted for this answer;
                // oczekiwanieNaACK and numerOczekiwanegoACK arm the branch below for this module
                // only.
                przetworzACK = false;
                przetworzProgramowanie = true;
            }
            else if (ramka[1] == 0x00 && oczekiwanieNaACK && numer == numerOczekiwanegoACK)
            {
                Wyswietl("ACK " + numer + "\n");
                przetworzACK = true;
            }
        }

        private string DoWyswietlenia(byte[] ramka)
        {
            // Text shows the bytes as ASCII; Hex shows them as space-separated pairs.
            if (CurrentTransmissionType == TransmissionType.Text) return Encoding.ASCII.GetString(ramka);
            return BitConverter.ToString(ramka).Replace("-", " ");
        }

        private void Wyswietl(string tekst)
        {
            if (DisplayWindow == null) return;
            // Only the recent lines are kept: a log that grows without end slows the page down.
            string[] linie = DisplayWindow.Lines;
            // Once past 300 lines, only the last 200 are kept, so trimming runs again only after
            // about another 100 lines.
            if (linie.Length > 300)
                DisplayWindow.Lines = linie.Skip(linie.Length - 200).ToArray();
            DisplayWindow.AppendText(tekst);
            DisplayWindow.ScrollToCaret();
        }

        #endregion

        #region buffer

        /// <summary>
        /// Puts a frame into the buffer as "SSSSSSSS | yyyy-MM-dd HH:mm:ss | HEX". In direct mode
        /// it goes to listaBezposrednia only; otherwise it replaces the module's older entry (kept
        /// while that one is under 2 hours old and nadpisujPo2Godzinach is set), and past
        /// rozmiarBufora entries the oldest one goes.
        /// </summary>
        public void DodajDoListy(string numer, byte[] ramka)
        {
            DateTime teraz = DateTime.Now;
            // The number is 8 characters and the time 19, so the time starts at character 11, and
            // a full entry is at least 30 characters long.
            string wpis = numer + " | " + teraz.ToString("yyyy-MM-dd HH:mm:ss") + " | " + ByteToHexWithoutSpace(ramka);
            OstatniaWrzuta = teraz;
            if (BufferDisabled)
            {
                listaBezposrednia.Add(wpis);
                return;
            }
            // Walking backwards lets RemoveAt drop every older entry of the module without
            // skipping the entry that moves into the freed place.
            for (int i = listaOdczytow.Count - 1; i >= 0; i--)
            {
                string stary = listaOdczytow[i].ToString();
                // Entries too short to hold a number and a time are left alone.
                if (stary.Length < 30 || stary.Substring(0, 8) != numer) continue;
                DateTime czasStarego;
                // When this check passes, the method returns and the new frame is not stored.
                if (nadpisujPo2Godzinach && DateTime.TryParseExact(stary.Substring(11, 19), "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out czasStarego) && (teraz - czasStarego).TotalHours < 2)
                    return;
                listaOdczytow.RemoveAt(i);
            }
            // Entries are appended, so index 0 is the oldest; with rozmiarBufora 400, adding the
            // 401st entry removes the first.
            listaOdczytow.Add(wpis);
            while (listaOdczytow.Count > rozmiarBufora) listaOdczytow.RemoveAt(0);
        }

        /// <summary>
        /// Asks for packet-capture text files (a frame in hex a line) and puts every frame through
        /// the same handling as a received one.
        /// </summary>
        public void WczytajBufory_z_txt_lapaczaPakietow(bool wyczysc)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Multiselect = true;
            dialog.Filter = "TXT (*.txt)|*.txt|All files (*.*)|*.*";
            if (dialog.ShowDialog() != DialogResult.OK) return;
            // Only listaOdczytow is cleared; listaBezposrednia keeps its entries.
            if (wyczysc) listaOdczytow.Clear();
            foreach (string plik in dialog.FileNames)
            {
                foreach (string linia in File.ReadAllLines(plik))
                {
                    // Checked before every line; DoEvents lets the form handle input during the
                    // import, so the flag can be set while a file is being read. The flag is not
                    // reset here.
                    if (przerwijImportBuforow) return;
                    Application.DoEvents();
                    if (linia.Trim().Length == 0) continue;
                    try
                    {
                        // Each line is taken as one whole frame, length byte included, without the
                        // length framing that port data goes through; lines that are not hex are
                        // skipped.
                        ObsluzRamke(HexToByte(linia));
                    }
                    catch (FormatException)
                    {
                    }
                }
            }
        }

        #endregion

        #region helpers

        public byte[] HexToByte(string msg)
        {
            // Spaces are removed first; with an odd count of digits the last one is dropped, so
            // "A1B" gives the single byte 0xA1.
            msg = msg.Replace(" ", "");
            byte[] comBuffer = new byte[msg.Length / 2];
            for (int i = 0; i < msg.Length - 1; i += 2)
                comBuffer[i / 2] = Convert.ToByte(msg.Substring(i, 2), 16);
            return comBuffer;
        }

        public string ByteToHexWithoutSpace(byte[] comByte)
        {
            StringBuilder builder = new StringBuilder(comByte.Length * 2);
            foreach (byte data in comByte)
                builder.Append(data.ToString("X2"));
            return builder.ToString();
        }

        public byte[] subArray(byte[] tablica, int index, int ile)
        {
            byte[] wynik = new byte[ile];
            Array.Copy(tablica, index, wynik, 0, ile);
            return wynik;
        }

        /// <summary>
        /// AES-128-CBC with the IV B4 09, address, version, type and eight times the access
        /// number. Whole 16-byte blocks are decrypted; a shorter tail stays as it is.
        /// </summary>
        public byte[] decodeDataAES128(byte[] dane, byte nrDostepu, byte[] adres4, byte wersja, byte typ, byte[] klucz)
        {
            // adres4 is copied in the order given: with address 78 56 34 12, version 01, type 07
            // and access number 2A, the IV is B4 09 78 56 34 12 01 07 followed by eight 2A bytes.
            byte[] iv = new byte[16];
            iv[0] = 0xB4;
            iv[1] = 0x09;
            Array.Copy(adres4, 0, iv, 2, 4);
            iv[6] = wersja;
            iv[7] = typ;
            for (int i = 8; i < 16; i++) iv[i] = nrDostepu;
            byte[] wynik = (byte[])dane.Clone();
            // A 37-byte input gives 32 decrypted bytes and 5 copied unchanged; under 16 bytes, the
            // copy is returned as it is.
            int dlugosc = dane.Length / 16 * 16;
            if (dlugosc == 0) return wynik;
            using (Aes aes = Aes.Create())
            {
                aes.Mode = CipherMode.CBC;
                aes.Padding = PaddingMode.None;
                using (ICryptoTransform deszyfrator = aes.CreateDecryptor(klucz, iv))
                    deszyfrator.TransformBlock(dane, 0, dlugosc, wynik, 0);
            }
            return wynik;
        }

        #endregion

        #region keys

        public void wczytajPlikKluczy()
        {
            // Both lists are emptied first, so keys that are not in the file are forgotten.
            numeryKluczy.Clear();
            klucze.Clear();
            doczytaj(PlikKluczyAES);
        }

        public void doczytajPlikKluczy(string plik)
        {
            // Keys from the other file are merged in, replacing keys with the same number, and the
            // whole list is then written back to PlikKluczyAES.
            doczytaj(plik);
            zapiszPlikKluczy(PlikKluczyAES, numeryKluczy);
        }

        public void dodajKluczDoListy(string numer, byte[] klucz)
        {
            ustawKlucz(numer, klucz);
            zapiszPlikKluczy(PlikKluczyAES, numeryKluczy);
        }

        public void zapiszPlikKluczy(string plik, ArrayList numery)
        {
            // The file is overwritten with one "number;32 hex digits" line for each number in
            // numery that has a key; numbers without a key are skipped.
            using (StreamWriter zapis = new StreamWriter(plik))
            {
                foreach (object numer in numery)
                {
                    int indeks = indeksKluczaDeszyfrujacego(numer.ToString());
                    if (indeks > -1) zapis.WriteLine(numeryKluczy[indeks] + ";" + ByteToHexWithoutSpace(kluczDeszyfrujacyDlaPodzielnika(indeks)));
                }
            }
        }

        public int indeksKluczaDeszyfrujacego(string numer)
        {
            // Matching is an exact, case-sensitive string comparison; the result is -1 when the
            // number is not listed.
            return numeryKluczy.IndexOf(numer);
        }

        public byte[] kluczDeszyfrujacyDlaPodzielnika(int indeks)
        {
            return (byte[])klucze[indeks];
        }

        private void doczytaj(string plik)
        {
            foreach (string linia in File.ReadAllLines(plik))
            {
                string[] pola = linia.Trim().Split(';');
                // Only the first two semicolon-separated fields are read; lines without an
                // 8-character number and a 32-digit key are skipped, and a repeated number
                // replaces the earlier key.
                if (pola.Length < 2 || pola[0].Length != 8 || pola[1].Length != 32) continue;
                ustawKlucz(pola[0], HexToByte(pola[1]));
            }
        }

        private void ustawKlucz(string numer, byte[] klucz)
        {
            // A known number has its key replaced in place; a new number is appended to both
            // lists, so their positions stay matched.
            int indeks = indeksKluczaDeszyfrujacego(numer);
            if (indeks > -1)
            {
                klucze[indeks] = klucz;
                return;
            }
            numeryKluczy.Add(numer);
            klucze.Add(klucz);
        }

        #endregion
    }
}
