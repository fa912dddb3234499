// STAND-IN: this file stands in for the older PLC driver API ComDrvS7, which these machines lack.
// It holds a ComDrvS7V6 stand-in and hands every call on to it, so both APIs share one behaviour
// and one CPU stand-in. Written from the callers, with only the members that they call.
using MHJSW.ComDrvS7V6_Net;

namespace MHJSW.ComDrvS7_Net
{
    public class ComDrvS7
    {
        const byte EINGANG = (byte)'E', AUSGANG = (byte)'A', MERKER = (byte)'M', DATENBAUSTEIN = (byte)'D';
        const byte BAUSTEINTYP_DB = 4;

        readonly ComDrvS7V6 Treiber;

        public ComDrvS7(string Parameter1, string Parameter2, string Parameter3, string Parameter4, bool Parameter5, bool Parameter6)
        {
            Treiber = new ComDrvS7V6(Parameter1, Parameter2, Parameter3, Parameter5, Parameter6);
        }

        public bool Einleitung_RS232(int ComNr, int Baudrate, byte PGAdresse, byte HoechsteAdresse, ref bool MMCIdentNrEmpty, ref ushort Fehler)
        {
            return Treiber.MPI6_OpenRS232(ComNr, Baudrate, PGAdresse, HoechsteAdresse, ref MMCIdentNrEmpty, ref Fehler);
        }

        public bool Einleitung_NetLink(string IPAdresse, byte PGAdresse, byte HoechsteAdresse, ref ushort Fehler)
        {
            return Treiber.MPI6_OpenNetLink(IPAdresse, PGAdresse, HoechsteAdresse, ref Fehler);
        }

        public bool Einleitung_TCP_IP_Direct(string IPAdresse, int SlotNr, ref ushort Fehler)
        {
            return Treiber.MPI6_OpenTcpIp(IPAdresse, SlotNr, ref Fehler);
        }

        public bool Einleitung_NetLinkPro_TCP_AutoBaud(string IPAdresse, byte PGAdresse, byte HoechsteAdresse, ref ushort Fehler)
        {
            return Treiber.MPI6_Open_NetLinkPro_TCP_AutoBaud(IPAdresse, PGAdresse, HoechsteAdresse, ref Fehler);
        }

        public bool KommuZumAGAufbauen(byte AGAdresse, ref ushort Fehler)
        {
            return Treiber.MPI6_ConnectToPLC(AGAdresse, ref Fehler);
        }

        public bool KommuBeenden(ref ushort Fehler)
        {
            return Treiber.MPI6_CloseCommunication(ref Fehler);
        }

        public bool GetDLLError(ref string Text, ushort Fehler)
        {
            return Treiber.MPI6_GetDLLError(ref Text, Fehler);
        }

        public bool GetBestellNrCPU(ref string BestellNr, ref ushort Fehler)
        {
            return Treiber.MPI6_GetOrderNrPlc(ref BestellNr, ref Fehler);
        }

        public bool GetAnzahlDB(ref int Anzahl, ref ushort Fehler)
        {
            ushort[] DBNrn = null;
            ushort AnzahlDBs = 0;
            bool Ok = Treiber.MPI6_EXT_GetBlocksInPlc(BAUSTEINTYP_DB, ref DBNrn, ref AnzahlDBs, ref Fehler);
            Anzahl = AnzahlDBs;
            return Ok;
        }

        public bool ReadEingangsByte(ushort Adresse, ushort Anzahl, ref byte[] Puffer, ref ushort Fehler)
        {
            return Treiber.MPI6_ReadByte(EINGANG, Adresse, ref Puffer, Anzahl, 0, ref Fehler);
        }

        public bool ReadAusgangsByte(ushort Adresse, ushort Anzahl, ref byte[] Puffer, ref ushort Fehler)
        {
            return Treiber.MPI6_ReadByte(AUSGANG, Adresse, ref Puffer, Anzahl, 0, ref Fehler);
        }

        public bool ReadMerkerByte(ushort Adresse, ushort Anzahl, ref byte[] Puffer, ref ushort Fehler)
        {
            return Treiber.MPI6_ReadByte(MERKER, Adresse, ref Puffer, Anzahl, 0, ref Fehler);
        }

        public bool ReadDBByte(ushort Adresse, ushort Anzahl, ref byte[] Puffer, ushort DBNr, ref ushort Fehler)
        {
            return Treiber.MPI6_ReadByte(DATENBAUSTEIN, Adresse, ref Puffer, Anzahl, DBNr, ref Fehler);
        }

        public bool ReadEingangsWort(ushort Adresse, ushort Anzahl, ref ushort[] Puffer, ref ushort Fehler)
        {
            return Treiber.MPI6_ReadWord(EINGANG, Adresse, ref Puffer, Anzahl, 0, ref Fehler);
        }

        public bool ReadAusgangsWort(ushort Adresse, ushort Anzahl, ref ushort[] Puffer, ref ushort Fehler)
        {
            return Treiber.MPI6_ReadWord(AUSGANG, Adresse, ref Puffer, Anzahl, 0, ref Fehler);
        }

        public bool ReadMerkerWort(ushort Adresse, ushort Anzahl, ref ushort[] Puffer, ref ushort Fehler)
        {
            return Treiber.MPI6_ReadWord(MERKER, Adresse, ref Puffer, Anzahl, 0, ref Fehler);
        }

        public bool ReadDBWort(ushort Adresse, ushort Anzahl, ref ushort[] Puffer, ushort DBNr, ref ushort Fehler)
        {
            return Treiber.MPI6_ReadWord(DATENBAUSTEIN, Adresse, ref Puffer, Anzahl, DBNr, ref Fehler);
        }
    }
}
