/*
 * Checks CommunicationManager against frames built with the Receiver stub's static helpers: Data
 * gives a full data frame, Short a ten-byte request or acknowledge, and Address gives the four
 * address bytes. Tests with a PtyPair write bytes to its far end and then call ObslugaPrzerwania
 * once to take what is waiting. The other tests call DodajDoListy, decodeDataAES128 or the
 * key-file methods directly. Readings are checked as the string entries kept in listaOdczytow.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using Xunit;

namespace PCComm.Tests
{
    public class CommunicationManagerTests
    {
        /// <summary>
        /// Bytes 01 to 10 hex, so its text is 0102030405060708090A0B0C0D0E0F10, as the export test
        /// expects.
        /// </summary>
        private static readonly byte[] Key = Enumerable.Range(1, 16).Select(i => (byte)i).ToArray();

        [Fact]
        public void FramesFromTheReceiverReachTheBufferAsEntries()
        {
            using (var pty = new PtyPair())
            {
                var comm = new CommunicationManager { PortName = pty.PortPath };
                Assert.True(comm.OpenPort());
                byte[] a = Receiver.Data("12345678;21.5;45.5;0".Split(';'));
                byte[] b = Receiver.Data("00000042;21.5;45.5;0".Split(';'));
                byte[] obcy = Receiver.Data("00000043;21.5;45.5;0".Split(';'));
                // Byte 2 is 0xB4 in every frame Data builds; changing it gives a frame the manager
                // is expected to skip while wrzucajWszystko is off.
                obcy[2] = 0x11;
                // One read sees a, the foreign frame and only the first 50 bytes of b, so only a
                // may become an entry and b waits for its remaining bytes.
                pty.Send(a.Concat(obcy).Concat(b.Take(50)).ToArray());
                comm.ObslugaPrzerwania();
                Assert.Single(comm.listaOdczytow);
                string wpis = comm.listaOdczytow[0].ToString();
                // An entry reads NUMBER | yyyy-MM-dd HH:mm:ss | HEX: the number and separator fill
                // 11 characters and the date and time 19 more, so the hex starts at 33.
                Assert.Equal("12345678 | ", wpis.Substring(0, 11));
                Assert.Equal(DateTime.Now.ToString("yyyy-MM-dd"), wpis.Substring(11, 10));
                Assert.Equal(comm.ByteToHexWithoutSpace(a), wpis.Substring(33));

                // The rest of b completes the held-back frame; with wrzucajWszystko set, the
                // foreign frame sent after it is listed too, in arrival order.
                pty.Send(b.Skip(50).ToArray());
                comm.wrzucajWszystko = true;
                pty.Send(obcy);
                comm.ObslugaPrzerwania();
                Assert.Equal(new[] { "12345678", "00000042", "00000043" }, comm.listaOdczytow.Cast<string>().Select(s => s.Substring(0, 8)));
                Assert.True(comm.ClosePort());
                Assert.True(comm.PortIsClosed());
            }
        }

        [Fact]
        public void NothingIsTakenWhileTheBufferIsLoadedOrSaved()
        {
            using (var pty = new PtyPair())
            {
                var comm = new CommunicationManager { PortName = pty.PortPath };
                comm.OpenPort();
                pty.Send(Receiver.Data("12345678;21.5;45.5;0".Split(';')));
                // While this flag is set the waiting bytes are left alone, and the next call after
                // clearing it still finds them.
                comm.OdczytZapisBufora = true;
                comm.ObslugaPrzerwania();
                Assert.Empty(comm.listaOdczytow);
                comm.OdczytZapisBufora = false;
                comm.ObslugaPrzerwania();
                Assert.Single(comm.listaOdczytow);
                comm.ClosePort();
            }
        }

        [Fact]
        public void OpeningAMissingPortFails()
        {
            var comm = new CommunicationManager { PortName = "/nonexistent/tty" };
            Assert.False(comm.OpenPort());
            Assert.False(comm.ClosePort());
        }

        [Fact]
        public void ANewerReadingReplacesTheModulesEntryUnlessTheTwoHourProtectionHoldsIt()
        {
            var comm = new CommunicationManager();
            byte[] stara = Receiver.Data("12345678;10;45.5;0".Split(';'));
            byte[] nowa = Receiver.Data("12345678;20;45.5;0".Split(';'));
            // The other module's entry lies between, so index 1 holding the new frame shows that a
            // replaced entry moves to the end.
            comm.DodajDoListy("12345678", stara);
            comm.DodajDoListy("00000042", stara);
            comm.DodajDoListy("12345678", nowa);
            Assert.Equal(2, comm.listaOdczytow.Count);
            Assert.EndsWith(comm.ByteToHexWithoutSpace(nowa), comm.listaOdczytow[1].ToString());

            // With this flag an entry under two hours old is kept; the step after backdates it by
            // three hours in the same text format so that stara may replace it.
            comm.nadpisujPo2Godzinach = true;
            comm.DodajDoListy("12345678", stara);
            Assert.EndsWith(comm.ByteToHexWithoutSpace(nowa), comm.listaOdczytow[1].ToString());

            comm.listaOdczytow[1] = "12345678 | " + DateTime.Now.AddHours(-3).ToString("yyyy-MM-dd HH:mm:ss") + " | " + comm.ByteToHexWithoutSpace(nowa);
            comm.DodajDoListy("12345678", stara);
            Assert.Equal(2, comm.listaOdczytow.Count);
            Assert.EndsWith(comm.ByteToHexWithoutSpace(stara), comm.listaOdczytow[1].ToString());
        }

        [Fact]
        public void TheBufferKeepsItsSizeAndDirectModeBypassesIt()
        {
            // Short frames suffice since DodajDoListy takes number and bytes directly; of five
            // entries with room for three, the two oldest are dropped.
            var comm = new CommunicationManager { rozmiarBufora = 3 };
            for (int i = 1; i <= 5; i++) comm.DodajDoListy(i.ToString("D8"), Receiver.Short(i.ToString("D8"), 0x44));
            Assert.Equal(new[] { "00000003", "00000004", "00000005" }, comm.listaOdczytow.Cast<string>().Select(s => s.Substring(0, 8)));

            comm.BufferDisabled = true;
            comm.DodajDoListy("00000009", Receiver.Short("00000009", 0x44));
            Assert.Equal(3, comm.listaOdczytow.Count);
            Assert.Equal("00000009", comm.listaBezposrednia[0].ToString().Substring(0, 8));
        }

        [Fact]
        public void AnEncryptedFrameDecryptsOnlyWithTheRightKey()
        {
            var comm = new CommunicationManager();
            // The key in field 6 makes the frame 115 bytes, with 2F 2F at 15 and 16 before
            // Encrypt; empty fields 4 and 5 mean current time and no history.
            byte[] r = Receiver.Data(("12345678;21.5;45.5;0;;;" + BitConverter.ToString(Key).Replace("-", "")).Split(';'));
            Assert.NotEqual(0x2F, r[15]);
            // Passes the bytes from 15 with the access byte, the address bytes and bytes 8 and 9,
            // the values Encrypt puts in its IV.
            Func<byte[], byte[]> odszyfruj = k => comm.decodeDataAES128(comm.subArray(r, 15, r.Length - 15), r[11], comm.subArray(r, 4, 4), r[8], r[9], k);
            byte[] dobre = odszyfruj(Key);
            Assert.Equal(r.Length - 15, dobre.Length);
            Assert.Equal(new byte[] { 0x2F, 0x2F }, dobre.Take(2).ToArray());
            // Data writes 0x65 at 20 plus the two extra bytes, index 7 of the decrypted part.
            Assert.Equal(0x65, dobre[20 + 2 - 15]);
            // Of the 100 bytes from 15 only 96 form whole blocks and are encrypted, so the last
            // four come back unchanged.
            Assert.Equal(r.Skip(r.Length - 4), dobre.Skip(dobre.Length - 4));
            Assert.NotEqual(new byte[] { 0x2F, 0x2F }, odszyfruj(new byte[16]).Take(2).ToArray());
        }

        [Fact]
        public void TheKeysFileKeepsMergesAndExportsTheModulesKeys()
        {
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
            var comm = new CommunicationManager { PlikKluczyAES = Path.Combine(folder, "keys.keys") };
            File.WriteAllText(comm.PlikKluczyAES, "");
            comm.dodajKluczDoListy("12345678", Key);
            comm.dodajKluczDoListy("00000042", new byte[16]);

            // A second manager reading the same file finds the key, so dodajKluczDoListy is
            // expected to store keys in the file too.
            var druga = new CommunicationManager { PlikKluczyAES = comm.PlikKluczyAES };
            druga.wczytajPlikKluczy();
            Assert.Equal(Key, druga.kluczDeszyfrujacyDlaPodzielnika(druga.indeksKluczaDeszyfrujacego("12345678")));
            Assert.Equal(-1, druga.indeksKluczaDeszyfrujacego("99999999"));

            string inny = Path.Combine(folder, "other.keys");
            File.WriteAllLines(inny, new[] { "00000042;FFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF", "55555555;000102030405060708090A0B0C0D0E0F" });
            // The other file replaces the key of 00000042 and adds 55555555; comm sees both after
            // rereading its own file, so the merge is written back to PlikKluczyAES.
            druga.doczytajPlikKluczy(inny);
            comm.wczytajPlikKluczy();
            Assert.Equal(Enumerable.Repeat((byte)0xFF, 16), comm.kluczDeszyfrujacyDlaPodzielnika(comm.indeksKluczaDeszyfrujacego("00000042")));
            Assert.True(comm.indeksKluczaDeszyfrujacego("55555555") > -1);

            string eksport = Path.Combine(folder, "export.keys");
            // Only listed numbers are exported, one NUMBER;HEX line each in upper-case hex.
            comm.zapiszPlikKluczy(eksport, new ArrayList { "12345678" });
            Assert.Equal(new[] { "12345678;0102030405060708090A0B0C0D0E0F10" }, File.ReadAllLines(eksport));
        }

        [Fact]
        public void AnInstallationRequestIsAnsweredWithTheConfigurationAndTheAcknowledgeIsNoticed()
        {
            using (var pty = new PtyPair())
            {
                var comm = new CommunicationManager { PortName = pty.PortPath, AES_Key = Key, trybProgramowania = true, indywidualneKluczeAES = false };
                comm.pakietProgramowania[0] = 120;
                comm.pakietProgramowania[8] = 0x84;
                comm.OpenPort();
                pty.Send(Receiver.Short("12345678", 0x46));
                comm.ObslugaPrzerwania();
                byte[] wyslane = pty.Read(37);
                Assert.Equal(120, wyslane[0]);
                Assert.Equal(0x84, wyslane[8]);
                // The key sits at 16 to 31 and the address at 33 to 36 in Address order, 78 56 34
                // 12 for 12345678.
                Assert.Equal(Key, wyslane.Skip(16).Take(16));
                Assert.Equal(Receiver.Address("12345678"), wyslane.Skip(33));
                // The stored request holds the address in reading order followed by the request's
                // bytes 8 and 9.
                Assert.Equal(new byte[] { 0x12, 0x34, 0x56, 0x78, 0x10, 0x1B }, comm.pakietZadaniaZaprogramowania);
                Assert.True(comm.przetworzProgramowanie);
                Assert.True(comm.oczekiwanieNaACK);
                Assert.Equal("12345678", comm.numerOczekiwanegoACK);

                // An acknowledge from a module other than the awaited one must leave przetworzACK
                // unset.
                pty.Send(Receiver.Short("00000042", 0x00));
                comm.ObslugaPrzerwania();
                Assert.False(comm.przetworzACK);
                pty.Send(Receiver.Short("12345678", 0x00));
                comm.ObslugaPrzerwania();
                Assert.True(comm.przetworzACK);

                // With individual keys the configuration carries not AES_Key but the key kept in
                // kluczUzytyDoOstatniegoZaprogramowania, and the new request clears the earlier
                // acknowledge.
                comm.indywidualneKluczeAES = true;
                pty.Send(Receiver.Short("00000042", 0x46));
                comm.ObslugaPrzerwania();
                byte[] indywidualny = pty.Read(37).Skip(16).Take(16).ToArray();
                Assert.False(comm.przetworzACK);
                Assert.NotEqual(Key, indywidualny);
                Assert.Equal(indywidualny, comm.kluczUzytyDoOstatniegoZaprogramowania);
                comm.ClosePort();
            }
        }

        [Fact]
        public void NoConfigurationIsSentWhileProgrammingIsBlocked()
        {
            using (var pty = new PtyPair())
            {
                var comm = new CommunicationManager { PortName = pty.PortPath, trybProgramowania = true, ustawieniaPonizej10Lat = true };
                comm.OpenPort();
                pty.Send(Receiver.Short("12345678", 0x46));
                comm.ObslugaPrzerwania();
                Assert.False(comm.przetworzProgramowanie || comm.oczekiwanieNaACK);
                // Reading a single byte that is 0x37 shows that no configuration was written
                // before it.
                comm.WriteData(new byte[] { 0x37 }, 1);
                Assert.Equal(0x37, pty.Read(1)[0]);
                comm.ClosePort();
            }
        }
    }
}
