// STAND-IN: this file stands in for the PLC driver ComDrvS7V6 and for the CPU behind it, which
// these machines lack. It opens no port or socket: IP addresses, COM ports and slots only choose
// and check the link, and the CPU's memory lives in this object. Written from the callers, with
// only the members that they call.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using Bausteinliste = System.Collections.Generic.SortedDictionary<ushort, byte[]>;

namespace MHJSW.ComDrvS7V6_Net
{
    public class ComDrvS7V6
    {
        const ushort FEHLER_LINK_OFFEN = 1;
        const ushort FEHLER_KEIN_LINK = 2;
        const ushort FEHLER_KEINE_KOMMU = 3;
        const ushort FEHLER_SCHNITTSTELLE = 4;
        const ushort FEHLER_IP_ADRESSE = 5;
        const ushort FEHLER_OPERAND = 6;
        const ushort FEHLER_ADRESSE = 7;
        const ushort FEHLER_PARAMETER = 8;
        const ushort FEHLER_BAUSTEIN = 9;
        const ushort FEHLER_BAUSTEINTYP = 10;
        const ushort FEHLER_DATEI = 11;
        const ushort FEHLER_DATUM = 12;
        const ushort FEHLER_IDENT_DATEN = 13;

        static readonly string[] FehlerTexte =
        {
            "Kein Fehler",
            "Es ist bereits eine Verbindung eingeleitet. Bitte zuerst die Kommunikation beenden.",
            "Es ist keine Verbindung eingeleitet.",
            "Es besteht keine Kommunikation zur CPU.",
            "Die Schnittstelle (COM-Nummer) ist ungültig.",
            "Die IP-Adresse ist ungültig.",
            "Die Operandenkennung ist ungültig.",
            "Die Adresse liegt außerhalb des Speicherbereichs der CPU.",
            "Die Parameter des Aufrufs sind ungültig (Anzahl, Länge oder Breite).",
            "Der Baustein ist nicht vorhanden.",
            "Der Bausteintyp ist ungültig.",
            "Die Datei kann nicht gelesen oder geschrieben werden.",
            "Datum/Uhrzeit ist ungültig (kein gültiges BCD-Datum).",
            "Die CPU kann keine Identifikationsdaten liefern.",
        };

        /// <summary>
        /// CPU families chosen by the open call; each answers its own order number and
        /// identification data.
        /// </summary>
        const int S7_300_400 = 0, S7_1200 = 1, S7_1500 = 2, LOGO = 3;
        static readonly string[] BestellNummern = { "6ES7 315-2EH14-0AB0", "6ES7 214-1AG40-0XB0", "6ES7 516-3AN01-0AB0", "6ED1 052-1MD08-0BA0" };
        static readonly string[] BaugruppenNamen = { "CPU 315-2 PN/DP", "CPU 1214C DC/DC/DC", "CPU 1516-3 PN/DP", "LOGO! 8" };

        /// <summary>
        /// Size of each of the areas E, A, M and V, as MPI6_GetSystemValues reports it.
        /// </summary>
        const int BEREICH_BYTES = 32768;
        const int DB_MAX_BYTES = 65536;
        const int TIMER_ANZAHL = 256, ZAEHLER_ANZAHL = 256;
        const uint RAM_BYTES = 1048576;

        /// <summary>
        /// Block types: 0 SDB (the hardware configuration), 1 OB, 2 FC, 3 FB, 4 DB. The names are
        /// also the first word of each line of a WLD file.
        /// </summary>
        const int SDB = 0, OB = 1, DB = 4;
        static readonly string[] BausteinNamen = { "SDB", "OB", "FC", "FB", "DB" };

        /// <summary>
        /// Area codes of the mix calls: 0 M, 1 E, 2 DB, 3 A.
        /// </summary>
        static readonly byte[] MixBereiche = { (byte)'M', (byte)'E', (byte)'D', (byte)'A' };

        readonly Dictionary<byte, byte[]> Bereiche = new Dictionary<byte, byte[]>
        {
            { (byte)'E', new byte[BEREICH_BYTES] },
            { (byte)'A', new byte[BEREICH_BYTES] },
            { (byte)'M', new byte[BEREICH_BYTES] },
            { (byte)'V', new byte[BEREICH_BYTES] },
        };
        Bausteinliste[] Bausteine = NeueBausteine();
        bool LinkOffen, Verbunden, CpuInRun = true;
        int Familie = S7_300_400;
        TimeSpan UhrVersatz = TimeSpan.Zero;

        public ComDrvS7V6(string Parameter1, string Parameter2, string Parameter3, bool Parameter4, bool Parameter5)
        {
            // The CPU comes with a hardware configuration and an OB1.
            Bausteine[SDB][0] = new byte[0];
            Bausteine[OB][1] = new byte[0];
        }

        static Bausteinliste[] NeueBausteine()
        {
            return BausteinNamen.Select(n => new Bausteinliste()).ToArray();
        }

        static bool Ergebnis(ushort Code, ref ushort Fehler)
        {
            Fehler = Code;
            return Code == 0;
        }

        ushort Kommu()
        {
            return Verbunden ? (ushort)0 : FEHLER_KEINE_KOMMU;
        }

        public bool MPI6_GetDLLError(ref string Text, ushort Fehler)
        {
            Text = Fehler < FehlerTexte.Length ? FehlerTexte[Fehler] : "Unbekannter Fehlercode " + Fehler;
            return true;
        }

        #region Link
        ushort Oeffnen(string IPAdresse, int CpuFamilie)
        {
            IPAddress Adresse;
            if (LinkOffen)
                return FEHLER_LINK_OFFEN;
            if (IPAdresse != null && !(IPAddress.TryParse(IPAdresse, out Adresse) && IPAdresse.Split('.').Length == 4))
                return FEHLER_IP_ADRESSE;
            LinkOffen = true;
            Familie = CpuFamilie;
            return 0;
        }

        public bool MPI6_OpenRS232(int ComNr, int Baudrate, byte PGAdresse, byte HoechsteAdresse, ref bool MMCIdentNrEmpty, ref ushort Fehler)
        {
            return Ergebnis(ComNr < 1 ? FEHLER_SCHNITTSTELLE : Oeffnen(null, S7_300_400), ref Fehler);
        }

        public bool MPI6_OpenNetLink(string IPAdresse, byte PGAdresse, byte HoechsteAdresse, ref ushort Fehler)
        {
            return Ergebnis(Oeffnen(IPAdresse, S7_300_400), ref Fehler);
        }

        public bool MPI6_Open_NetLinkPro_TCP_AutoBaud(string IPAdresse, byte PGAdresse, byte HoechsteAdresse, ref ushort Fehler)
        {
            return Ergebnis(Oeffnen(IPAdresse, S7_300_400), ref Fehler);
        }

        public bool MPI6_OpenTcpIp(string IPAdresse, int SlotNr, ref ushort Fehler)
        {
            return Ergebnis(Oeffnen(IPAdresse, S7_300_400), ref Fehler);
        }

        public bool MPI6_OpenTcpIp_S71200(string IPAdresse, ref ushort Fehler)
        {
            return Ergebnis(Oeffnen(IPAdresse, S7_1200), ref Fehler);
        }

        public bool MPI6_OpenTcpIp_S71500(string IPAdresse, ref ushort Fehler)
        {
            return Ergebnis(Oeffnen(IPAdresse, S7_1500), ref Fehler);
        }

        public bool MPI6_OpenTcpIp_Logo(string IPAdresse, ref ushort Fehler)
        {
            return Ergebnis(Oeffnen(IPAdresse, LOGO), ref Fehler);
        }

        public bool MPI6_Open_SimaticNet(ref ushort Fehler)
        {
            return Ergebnis(Oeffnen(null, S7_300_400), ref Fehler);
        }

        public bool MPI6_ConnectToPLC(byte AGAdresse, ref ushort Fehler)
        {
            // This stub connects whatever AGAdresse is given, as long as a link is open, and never
            // reads the address. A real driver fails when no CPU answers at that station address.
            Verbunden = LinkOffen;
            return Ergebnis(LinkOffen ? (ushort)0 : FEHLER_KEIN_LINK, ref Fehler);
        }

        public bool MPI6_CloseCommunication(ref ushort Fehler)
        {
            ushort Code = LinkOffen ? (ushort)0 : FEHLER_KEIN_LINK;
            LinkOffen = Verbunden = false;
            return Ergebnis(Code, ref Fehler);
        }
        #endregion

        #region Speicher
        /// <summary>
        /// Copies Laenge bytes from an area or DB. A DB that was never written reads as 0.
        /// </summary>
        ushort Lesen(byte Kennung, ushort DBNr, int Adresse, int Laenge, out byte[] Daten)
        {
            byte[] Quelle = null;
            Daten = null;
            ushort Code = Bereich(Kennung, DBNr, Adresse + Laenge, ref Quelle);
            if (Code != 0)
                return Code;
            Daten = new byte[Laenge];
            if (Quelle != null && Adresse < Quelle.Length)
                Array.Copy(Quelle, Adresse, Daten, 0, Math.Min(Laenge, Quelle.Length - Adresse));
            return 0;
        }

        /// <summary>
        /// Copies the bytes into an area or DB. A DB is created by its first write and grows to
        /// its highest written byte + 1.
        /// </summary>
        ushort Schreiben(byte Kennung, ushort DBNr, int Adresse, byte[] Daten)
        {
            byte[] Ziel = null;
            ushort Code = Bereich(Kennung, DBNr, Adresse + Daten.Length, ref Ziel);
            if (Code != 0)
                return Code;
            if (Kennung == 'D' && (Ziel == null || Ziel.Length < Adresse + Daten.Length))
            {
                Array.Resize(ref Ziel, Adresse + Daten.Length);
                Bausteine[DB][DBNr] = Ziel;
            }
            Array.Copy(Daten, 0, Ziel, Adresse, Daten.Length);
            return 0;
        }

        /// <summary>
        /// Finds the memory of an operand code and checks that it reaches up to Ende. For a DB
        /// that does not exist yet, Speicher stays null.
        /// </summary>
        ushort Bereich(byte Kennung, ushort DBNr, int Ende, ref byte[] Speicher)
        {
            if (!Verbunden)
                return FEHLER_KEINE_KOMMU;
            if (Kennung == 'D')
            {
                // This stub checks a DB only against DB_MAX_BYTES, not against its existence or
                // its own length. Reads of a missing DB, or past the end of one, give zeros, and
                // writes create or grow the DB. A real S7 CPU answers such accesses with an error
                // instead.
                Bausteine[DB].TryGetValue(DBNr, out Speicher);
                return Ende > DB_MAX_BYTES ? FEHLER_ADRESSE : (ushort)0;
            }
            if (!Bereiche.TryGetValue(Kennung, out Speicher))
                return FEHLER_OPERAND;
            return Ende > Speicher.Length ? FEHLER_ADRESSE : (ushort)0;
        }

        /// <summary>
        /// Reads Anzahl values of Breite bytes each, high byte first.
        /// </summary>
        ushort LesenWerte(byte Kennung, ushort DBNr, int Adresse, int Anzahl, int Breite, out uint[] Werte)
        {
            byte[] Daten;
            ushort Code = Lesen(Kennung, DBNr, Adresse, Anzahl * Breite, out Daten);
            Werte = new uint[Anzahl];
            for (int i = 0; Code == 0 && i < Anzahl * Breite; i++)
                Werte[i / Breite] = (Werte[i / Breite] << 8) | Daten[i];
            return Code;
        }

        ushort SchreibenWerte(byte Kennung, ushort DBNr, int Adresse, int Breite, uint[] Werte, int Anzahl)
        {
            if (Werte.Length < Anzahl)
                return FEHLER_PARAMETER;
            byte[] Daten = new byte[Anzahl * Breite];
            for (int i = 0; i < Daten.Length; i++)
                Daten[i] = (byte)(Werte[i / Breite] >> (8 * (Breite - 1 - i % Breite)));
            return Schreiben(Kennung, DBNr, Adresse, Daten);
        }

        public bool MPI6_ReadByte(byte Kennung, ushort Adresse, ref byte[] Puffer, ushort Anzahl, ushort DBNr, ref ushort Fehler)
        {
            uint[] Werte;
            ushort Code = LesenWerte(Kennung, DBNr, Adresse, Anzahl, 1, out Werte);
            if (Code == 0) Puffer = Array.ConvertAll(Werte, w => (byte)w);
            return Ergebnis(Code, ref Fehler);
        }

        public bool MPI6_ReadWord(byte Kennung, ushort Adresse, ref ushort[] Puffer, ushort Anzahl, ushort DBNr, ref ushort Fehler)
        {
            uint[] Werte;
            ushort Code = LesenWerte(Kennung, DBNr, Adresse, Anzahl, 2, out Werte);
            if (Code == 0) Puffer = Array.ConvertAll(Werte, w => (ushort)w);
            return Ergebnis(Code, ref Fehler);
        }

        public bool MPI6_ReadDword(byte Kennung, ushort Adresse, ref uint[] Puffer, ushort Anzahl, ushort DBNr, ref ushort Fehler)
        {
            uint[] Werte;
            ushort Code = LesenWerte(Kennung, DBNr, Adresse, Anzahl, 4, out Werte);
            if (Code == 0) Puffer = Werte;
            return Ergebnis(Code, ref Fehler);
        }

        public bool MPI6_WriteByte(byte Kennung, ushort Adresse, byte[] Puffer, ushort Anzahl, ushort DBNr, ref ushort Fehler)
        {
            return Ergebnis(SchreibenWerte(Kennung, DBNr, Adresse, 1, Array.ConvertAll(Puffer, w => (uint)w), Anzahl), ref Fehler);
        }

        public bool MPI6_WriteWord(byte Kennung, ushort Adresse, ushort[] Puffer, ushort Anzahl, ushort DBNr, ref ushort Fehler)
        {
            return Ergebnis(SchreibenWerte(Kennung, DBNr, Adresse, 2, Array.ConvertAll(Puffer, w => (uint)w), Anzahl), ref Fehler);
        }

        public bool MPI6_WriteDword(byte Kennung, ushort Adresse, uint[] Puffer, ushort Anzahl, ushort DBNr, ref ushort Fehler)
        {
            return Ergebnis(SchreibenWerte(Kennung, DBNr, Adresse, 4, Puffer, Anzahl), ref Fehler);
        }

        /// <summary>
        /// Value 0 clears bit Bit (0 = lowest) of the byte, any other value sets it.
        /// </summary>
        public bool MPI6_WriteBit_2(byte Kennung, ushort Adresse, byte Bit, byte Wert, ushort DBNr, ref ushort Fehler)
        {
            byte[] Daten = null;
            ushort Code = Bit > 7 ? FEHLER_PARAMETER : Lesen(Kennung, DBNr, Adresse, 1, out Daten);
            if (Code == 0)
            {
                Daten[0] = (byte)(Wert == 0 ? Daten[0] & ~(1 << Bit) : Daten[0] | (1 << Bit));
                Code = Schreiben(Kennung, DBNr, Adresse, Daten);
            }
            return Ergebnis(Code, ref Fehler);
        }

        static byte MixKennung(uint BereichNr)
        {
            return BereichNr < MixBereiche.Length ? MixBereiche[BereichNr] : (byte)0;
        }

        /// <summary>
        /// One operand of the mix calls: a DB operand is a word of DB DBNrOderBreite, any other
        /// area is a value of DBNrOderBreite bytes (1, 2 or 4). Byte addresses reach up to 65535,
        /// as in the other calls.
        /// </summary>
        static ushort MixOperand(uint BereichNr, uint ByteAdresse, uint DBNrOderBreite, out byte Kennung, out int Adresse, out ushort DBNr, out int Breite)
        {
            Kennung = MixKennung(BereichNr);
            Adresse = (int)Math.Min(ByteAdresse, ushort.MaxValue);
            DBNr = Kennung == 'D' ? (ushort)DBNrOderBreite : (ushort)0;
            Breite = Kennung == 'D' ? 2 : (int)DBNrOderBreite;
            if (Breite != 1 && Breite != 2 && Breite != 4)
                return FEHLER_PARAMETER;
            return ByteAdresse > ushort.MaxValue ? FEHLER_ADRESSE : (ushort)0;
        }

        public bool MPI6_MixRead_2(uint[] Adressen, uint[] ByteAdressen, uint[] BereichNrn, uint[] DBNrOderBreite, ref uint[] Werte, ushort Anzahl, ref ushort Fehler)
        {
            uint[] Gelesen = new uint[Anzahl];
            ushort Code = 0;
            for (int i = 0; Code == 0 && i < Anzahl; i++)
            {
                byte Kennung;
                ushort DBNr;
                int Adresse, Breite;
                uint[] Wert = null;
                Code = MixOperand(BereichNrn[i], ByteAdressen[i], DBNrOderBreite[i], out Kennung, out Adresse, out DBNr, out Breite);
                if (Code == 0) Code = LesenWerte(Kennung, DBNr, Adresse, 1, Breite, out Wert);
                if (Code == 0) Gelesen[i] = Wert[0];
            }
            if (Code == 0) Werte = Gelesen;
            return Ergebnis(Code, ref Fehler);
        }

        public bool MPI6_MixWrite_2(uint[] Adressen, uint[] ByteAdressen, uint[] BereichNrn, uint[] DBNrOderBreite, uint[] Werte, ushort Anzahl, ref ushort Fehler)
        {
            ushort Code = 0;
            for (int i = 0; Code == 0 && i < Anzahl; i++)
            {
                byte Kennung;
                ushort DBNr;
                int Adresse, Breite;
                Code = MixOperand(BereichNrn[i], ByteAdressen[i], DBNrOderBreite[i], out Kennung, out Adresse, out DBNr, out Breite);
                if (Code == 0) Code = SchreibenWerte(Kennung, DBNr, Adresse, Breite, new[] { Werte[i] }, 1);
            }
            return Ergebnis(Code, ref Fehler);
        }

        /// <summary>
        /// Reads Laengen[i] bytes of each operand and returns them one after another.
        /// </summary>
        public bool MPI6_MixRead_ByteArray(ushort[] Adressen, ushort[] Laengen, ushort[] BereichNrn, ushort[] DBNrn, ushort Anzahl, ref byte[] Werte, ref ushort Fehler)
        {
            List<byte> Gelesen = new List<byte>();
            ushort Code = 0;
            for (int i = 0; Code == 0 && i < Anzahl; i++)
            {
                byte[] Teil;
                Code = Lesen(MixKennung(BereichNrn[i]), DBNrn[i], Adressen[i], Laengen[i], out Teil);
                if (Code == 0) Gelesen.AddRange(Teil);
            }
            if (Code == 0) Werte = Gelesen.ToArray();
            return Ergebnis(Code, ref Fehler);
        }

        /// <summary>
        /// Writes the operands' bytes, which Werte holds one after another; it must hold exactly
        /// the sum of the lengths.
        /// </summary>
        public bool MPI6_MixWrite_ByteArray(ushort[] Adressen, ushort[] Laengen, ushort[] BereichNrn, ushort[] DBNrn, ushort Anzahl, byte[] Werte, ref ushort Fehler)
        {
            int Position = 0;
            ushort Code = Werte.Length == Laengen.Take(Anzahl).Sum(l => l) ? (ushort)0 : FEHLER_PARAMETER;
            for (int i = 0; Code == 0 && i < Anzahl; i++)
            {
                Code = Schreiben(MixKennung(BereichNrn[i]), DBNrn[i], Adressen[i], Werte.Skip(Position).Take(Laengen[i]).ToArray());
                Position += Laengen[i];
            }
            return Ergebnis(Code, ref Fehler);
        }
        #endregion

        #region CPU
        public bool MPI6_GetOrderNrPlc(ref string BestellNr, ref ushort Fehler)
        {
            ushort Code = Kommu();
            // The order number here is a fixed text chosen only by the family of the open call. A
            // real CPU reports the order number of its own module.
            if (Code == 0) BestellNr = BestellNummern[Familie];
            return Ergebnis(Code, ref Fehler);
        }

        public bool MPI6_IsPLCInRunMode(ref bool Run, ref ushort Fehler)
        {
            ushort Code = Kommu();
            if (Code == 0) Run = CpuInRun;
            return Ergebnis(Code, ref Fehler);
        }

        ushort Betriebszustand(bool Run)
        {
            ushort Code = Kommu();
            if (Code == 0) CpuInRun = Run;
            return Code;
        }

        public bool MPI6_SetPLCToStop(ref ushort Fehler)
        {
            return Ergebnis(Betriebszustand(false), ref Fehler);
        }

        /// <summary>
        /// In this stub a Neustart only sets the run flag, just as the Wiederanlauf call does, so
        /// the areas E, A, M and V keep their bytes. A warm restart of an S7 CPU resets its
        /// non-retentive memory.
        /// </summary>
        public bool MPI6_CPUNeustart(ref ushort Fehler)
        {
            return Ergebnis(Betriebszustand(true), ref Fehler);
        }

        public bool MPI6_CPUWiederanlauf(ref ushort Fehler)
        {
            return Ergebnis(Betriebszustand(true), ref Fehler);
        }

        /// <summary>
        /// The stand-in keeps no separate ROM; the CPU's blocks stay as they are.
        /// </summary>
        public bool MPI6_CopyRamToRom(ref ushort Fehler)
        {
            return Ergebnis(Kommu(), ref Fehler);
        }

        public bool MPI6_GetSystemValues(ref ushort PAEBytes, ref ushort PAABytes, ref ushort MerkerBytes, ref ushort Timer, ref ushort Zaehler, ref uint RamBytes, ref ushort RamInAkkuBytes, ref ushort Fehler)
        {
            ushort Code = Kommu();
            // These are fixed sizes, the same for every family, and RamInAkkuBytes is left as the
            // caller passed it. A real CPU reports the sizes of its own memory.
            if (Code == 0)
            {
                PAEBytes = (ushort)Bereiche[(byte)'E'].Length;
                PAABytes = (ushort)Bereiche[(byte)'A'].Length;
                MerkerBytes = (ushort)Bereiche[(byte)'M'].Length;
                Timer = TIMER_ANZAHL;
                Zaehler = ZAEHLER_ANZAHL;
                RamBytes = RAM_BYTES;
            }
            return Ergebnis(Code, ref Fehler);
        }

        public bool MPI6_CanPlcSendIdentData(ref bool KannSenden, ref ushort Fehler)
        {
            ushort Code = Kommu();
            if (Code == 0) KannSenden = Familie != LOGO;
            return Ergebnis(Code, ref Fehler);
        }

        public bool MPI6_GetPlcIdentData(ref string PlcName, ref string BaugruppenName, ref string Anlagenkennzeichen, ref string Ortskennzeichen, ref string SerienNr, ref string MMCIdentNr, ref ushort Fehler)
        {
            ushort Code = Kommu();
            // Apart from the module name and serial number, which follow the family, every answer
            // here is fixed text. A real CPU reports the names, serial number and memory card
            // number it actually holds.
            if (Code == 0 && Familie == LOGO) Code = FEHLER_IDENT_DATEN;
            if (Code == 0)
            {
                PlcName = "CPU-Stand-in";
                BaugruppenName = BaugruppenNamen[Familie];
                Anlagenkennzeichen = "Anlage 1";
                Ortskennzeichen = "Schaltschrank 1";
                SerienNr = "S V-STANDIN" + Familie;
                MMCIdentNr = "MMC-STANDIN";
            }
            return Ergebnis(Code, ref Fehler);
        }
        #endregion

        #region Uhr
        /// <summary>
        /// S7 DATE_AND_TIME in BCD: year (90 to 99 = 19xx), month, day, hour, minute, second,
        /// then milliseconds (3 digits) and weekday (1 digit, 1 = Sunday). The weekday is not read.
        /// </summary>
        public bool MPI6_WritePlcClock(byte[] DatumUhrzeit, ref ushort Fehler)
        {
            DateTime Zeit = DateTime.MinValue;
            ushort Code = Kommu();
            if (Code == 0 && !DateTime.TryParseExact((DatumUhrzeit[0] >= 0x90 ? "19" : "20") + BitConverter.ToString(DatumUhrzeit, 0, 8).Replace("-", "").Substring(0, 15),
                                                     "yyyyMMddHHmmssfff", CultureInfo.InvariantCulture, DateTimeStyles.None, out Zeit))
                Code = FEHLER_DATUM;
            if (Code == 0)
                UhrVersatz = Zeit - DateTime.Now;
            return Ergebnis(Code, ref Fehler);
        }

        public bool MPI6_ReadPlcClock(ref byte[] DatumUhrzeit, ref string Text, ref ushort Fehler)
        {
            ushort Code = Kommu();
            if (Code == 0)
            {
                DateTime Zeit = DateTime.Now + UhrVersatz;
                byte[] Bcd = HexBytes(Zeit.ToString("yyMMddHHmmssfff", CultureInfo.InvariantCulture) + ((int)Zeit.DayOfWeek + 1));
                if (DatumUhrzeit == null || DatumUhrzeit.Length < Bcd.Length) DatumUhrzeit = new byte[Bcd.Length];
                Bcd.CopyTo(DatumUhrzeit, 0);
                Text = Zeit.ToString("dd.MM.yyyy HH:mm:ss", CultureInfo.InvariantCulture);
            }
            return Ergebnis(Code, ref Fehler);
        }

        static byte[] HexBytes(string Hex)
        {
            byte[] Bytes = new byte[Hex.Length / 2];
            for (int i = 0; i < Bytes.Length; i++)
                Bytes[i] = Convert.ToByte(Hex.Substring(2 * i, 2), 16);
            return Bytes;
        }
        #endregion

        #region Bausteine und WLD-Dateien
        /// <summary>
        /// Reads a WLD file in the stand-in's own plain text format: one block a line, its type
        /// name, number and data in hex, for example "DB 2 00FF".
        /// </summary>
        static ushort WldLesen(string Datei, out Bausteinliste[] Wld)
        {
            Wld = NeueBausteine();
            try
            {
                foreach (string[] Teile in File.ReadAllLines(Datei).Select(z => z.Split(' ')))
                    Wld[Array.IndexOf(BausteinNamen, Teile[0])][ushort.Parse(Teile[1])] = HexBytes(Teile[2]);
                return 0;
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
            {
                return FEHLER_DATEI;
            }
        }

        static ushort WldSchreiben(string Datei, Bausteinliste[] Wld)
        {
            try
            {
                File.WriteAllLines(Datei, Enumerable.Range(0, Wld.Length).SelectMany(t => Wld[t].Select(b =>
                    BausteinNamen[t] + " " + b.Key + " " + BitConverter.ToString(b.Value).Replace("-", ""))));
                return 0;
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
            {
                return FEHLER_DATEI;
            }
        }

        public bool MPI6_ReadDBFromPlcAndWriteToWld(string Datei, ushort DBNr, ref ushort Fehler)
        {
            byte[] Daten = null;
            Bausteinliste[] Wld = NeueBausteine();
            ushort Code = Kommu();
            if (Code == 0 && !Bausteine[DB].TryGetValue(DBNr, out Daten)) Code = FEHLER_BAUSTEIN;
            if (Code == 0 && File.Exists(Datei)) Code = WldLesen(Datei, out Wld);
            if (Code == 0)
            {
                Wld[DB][DBNr] = Daten;
                Code = WldSchreiben(Datei, Wld);
            }
            return Ergebnis(Code, ref Fehler);
        }

        /// <summary>
        /// Mode 0 replaces the DB's data in the CPU; mode 1 keeps the CPU's data where the DB
        /// already exists there.
        /// </summary>
        public bool MPI6_WriteDBFromWldToPlc(string Datei, ushort DBNr, byte Modus, ref ushort Fehler)
        {
            byte[] Daten = null;
            Bausteinliste[] Wld = null;
            ushort Code = Kommu();
            if (Code == 0) Code = WldLesen(Datei, out Wld);
            if (Code == 0 && !Wld[DB].TryGetValue(DBNr, out Daten)) Code = FEHLER_BAUSTEIN;
            if (Code == 0 && (Modus == 0 || !Bausteine[DB].ContainsKey(DBNr))) Bausteine[DB][DBNr] = Daten;
            return Ergebnis(Code, ref Fehler);
        }

        public bool MPI6_GetDBNrInWldFile(string Datei, ref ushort[] DBNrn, ref ushort Anzahl, ushort MaxAnzahl, ref ushort Fehler)
        {
            Bausteinliste[] Wld;
            ushort Code = WldLesen(Datei, out Wld);
            if (Code == 0)
            {
                Anzahl = (ushort)Wld[DB].Count;
                DBNrn = Wld[DB].Keys.Take(MaxAnzahl).ToArray();
            }
            return Ergebnis(Code, ref Fehler);
        }

        ushort Bausteintyp(byte Typ)
        {
            ushort Code = Kommu();
            return Code == 0 && (Typ < 1 || Typ > DB) ? FEHLER_BAUSTEINTYP : Code;
        }

        public bool MPI6_EXT_GetBlocksInPlc(byte Typ, ref ushort[] Nummern, ref ushort Anzahl, ref ushort Fehler)
        {
            ushort Code = Bausteintyp(Typ);
            if (Code == 0)
            {
                Nummern = Bausteine[Typ].Keys.ToArray();
                Anzahl = (ushort)Nummern.Length;
            }
            return Ergebnis(Code, ref Fehler);
        }

        public bool MPI6_EXT_DeleteBlockPlc(byte Typ, ushort Nummer, ref ushort Fehler)
        {
            ushort Code = Bausteintyp(Typ);
            if (Code == 0 && !Bausteine[Typ].Remove(Nummer)) Code = FEHLER_BAUSTEIN;
            return Ergebnis(Code, ref Fehler);
        }

        public bool MPI6_EXT_DeleteHardwareCfgInPlc(ref ushort Fehler)
        {
            ushort Code = Kommu();
            if (Code == 0) Bausteine[SDB].Clear();
            return Ergebnis(Code, ref Fehler);
        }

        /// <summary>
        /// Writes every block, the hardware configuration included, into the file. No block
        /// fails on its own, so the list of error codes stays empty.
        /// </summary>
        public bool MPI6_EXT_BackupPlc(string Datei, ref ushort[] FehlerCodes, ref ushort AnzahlFehlerCodes, ref ushort Fehler)
        {
            ushort Code = Kommu();
            if (Code == 0) Code = WldSchreiben(Datei, Bausteine);
            FehlerCodes = new ushort[0];
            AnzahlFehlerCodes = 0;
            return Ergebnis(Code, ref Fehler);
        }

        /// <summary>
        /// The CPU's blocks become the file's.
        /// </summary>
        public bool MPI6_EXT_RestorePlc(string Datei, ref string SdbFehler, ref ushort AnzahlSdbFehler, ref ushort Fehler)
        {
            Bausteinliste[] Wld = null;
            ushort Code = Kommu();
            if (Code == 0) Code = WldLesen(Datei, out Wld);
            if (Code == 0) Bausteine = Wld;
            SdbFehler = string.Empty;
            AnzahlSdbFehler = 0;
            return Ergebnis(Code, ref Fehler);
        }
        #endregion
    }
}
