/*
 * Drives the older 003 HauptForm through four connection tabs, its fixed byte, word and DB count
 * buttons, and Meldung_Label. That form has no write buttons, so the CPU property walks two
 * private fields by reflection. It goes from the form's MpiDLL driver to the ComDrvS7V6 held in
 * its Treiber field, and the tests write memory directly through that object. The form's buttons
 * then read the same values back. Each test gets a new form and driver from FormTest, so memory
 * written in one test is not seen by another.
 */
extern alias Bsp003;
using System.Reflection;
using System.Windows.Forms;
using AltTreiber = MHJSW.ComDrvS7_Net.ComDrvS7;
using MHJSW.ComDrvS7V6_Net;
using Xunit;
using HauptForm = Bsp003::WindowsFormsApplication1.HauptForm;

namespace ComDrvS7.Tests
{
    /// <summary>
    /// The jobs of the older 003 program, clicked through its HauptForm with 127.0.0.1 as the
    /// address. The form writes nothing, so values go into the CPU stand-in through the
    /// ComDrvS7V6 that the form's driver holds.
    /// </summary>
    public class HauptForm003Tests : FormTest<HauptForm>
    {
        ComDrvS7V6 CPU
        {
            // Looked up on every use, so it always reaches the driver instance the current form
            // holds. A renamed field on either class ends in a NullReferenceException.
            get { return (ComDrvS7V6)typeof(AltTreiber).GetField("Treiber", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Feld<AltTreiber>("MpiDLL")); }
        }

        [Theory]
        [InlineData(RS232)]
        [InlineData(NETLINK)]
        [InlineData(TCP)]
        [InlineData(NETLINKPRO)]
        public void Einleitung_jedes_Reiters_verbindet_und_liest_die_Bestellnummer(int Tab)
        {
            Einleiten(Tab);
            Assert.Equal(EINLEITUNG_OK, Meldung);
            Klick("KommuAufbau_Button");
            Assert.Equal("Kommunikation zur CPU wurde aufgebaut", Meldung);
            Klick("Aktion_BestellNr_Button");
            Assert.Equal("Die Bestellnummer der CPU lautet: 6ES7 315-2EH14-0AB0", Meldung);
        }

        [Fact]
        public void Einleitung_prueft_Adressen_und_laesst_sich_nur_einmal_ausfuehren()
        {
            // Build before Einleitung is refused. With PG address 2 equal to the AG address,
            // Einleitung is refused too, and the form stays uninitialised.
            Klick("KommuAufbau_Button");
            Assert.Equal("Einleitung wurde noch nicht ausgeführt!", Meldung);
            Feld<NumericUpDown>("RS232_PGMPI_NumericUpDown").Value = 2;
            Klick("Einleitung_Button");
            Assert.Equal("Fehler: Die AG-MPI-Adresse und die PG-MPI-Adresse sind identisch!", Meldung);

            // Back at 0, the MPI addresses differ, so the next refusal comes from the NetLink PRO
            // address alone.
            Feld<NumericUpDown>("RS232_PGMPI_NumericUpDown").Value = 0;
            Reiter.SelectedIndex = NETLINKPRO;
            Tippen("NetLinkPro_IPAdr_TextBox", "127.0.0");
            Klick("Einleitung_Button");
            Assert.Equal("Fehler: Die NetLink PRO-IP-Adresse ist ungültig!", Meldung);

            // Einleiten refills the NetLink PRO box with a valid address, so this Einleitung
            // succeeds and the next click is refused as a repeat.
            Einleiten(NETLINKPRO);
            Klick("Einleitung_Button");
            Assert.Equal("Einleitung wurde bereits ausgeführt.\nBitte zuerst Kommunikation beenden!", Meldung);
        }

        [Fact]
        public void Beenden_schliesst_den_Link()
        {
            Verbinden();
            Klick("KommuBeenden_Button");
            Assert.Equal("Kommunikation wurde beendet.", Meldung);
            Klick("Aktion_BestellNr_Button");
            Assert.Equal("Bitte führen Sie zunächst den Aufbau der Kommunikation zur CPU aus.", Meldung);
            Klick("KommuBeenden_Button");
            Assert.Equal("Es besteht keine Verbindung!", Meldung);
        }

        [Fact]
        public void Anzahl_DBs_zaehlt_die_geschriebenen_DBs()
        {
            // Fehler receives the driver's error code and is not checked here.
            ushort Fehler = 0;
            Verbinden();
            Klick("Aktion_AnzDBs_Button");
            Assert.Equal("In der CPU befinden sich 0 DBs", Meldung);
            // The arguments run operand, address, data, count, then DB number, as the read test
            // confirms. DB1 and DB7 are two distinct DBs, so the count goes from 0 to 2.
            CPU.MPI6_WriteByte((byte)'D', 0, new byte[] { 1 }, 1, 1, ref Fehler);
            CPU.MPI6_WriteByte((byte)'D', 5, new byte[] { 1 }, 1, 7, ref Fehler);
            Klick("Aktion_AnzDBs_Button");
            Assert.Equal("In der CPU befinden sich 2 DBs", Meldung);
        }

        [Theory]
        [InlineData("Eingang", 'E', "EB10", "EW10")]
        [InlineData("Ausgang", 'A', "AB10", "AW10")]
        [InlineData("Merker", 'M', "MB10", "MW10")]
        [InlineData("DB", 'D', "DB4.DBB10", "DB4.DBW10")]
        public void Byte_und_Wort_lesen_zeigen_den_Speicher_der_CPU(string Operand, char Kennung, string Byte, string Wort)
        {
            ushort Fehler = 0;
            Verbinden();
            // Writes 0x1234 to word 10 of the given area, with 4 as the DB number. The form's DB4
            // row reads it at the same place.
            CPU.MPI6_WriteWord((byte)Kennung, 10, new ushort[] { 0x1234 }, 1, 4, ref Fehler);
            Tippen("Aktion_ByteLesen_Operand_ComboBox", Operand);
            Feld<NumericUpDown>("Aktion_ByteLesen_DBNr_NumericUpDown").Value = 4;
            Feld<NumericUpDown>("Aktion_ByteLesen_Adresse_NumericUpDown").Value = 10;
            Assert.Equal(Byte + " lesen", Feld<Button>("Aktion_ByteLesen_Button").Text);
            Assert.Equal(Wort + " lesen", Feld<Button>("Aktion_WortLesen_Button").Text);

            // The byte at address 10 gives the high byte, 0x12 = 18. The word gives 0x1234 = 4660,
            // so this driver also stores the most significant byte first.
            Klick("Aktion_ByteLesen_Button");
            Assert.Equal("Status " + Byte + ": 18 dez 0x12 hex", Meldung);
            Klick("Aktion_WortLesen_Button");
            Assert.Equal("Status " + Wort + ": 4660 dez 0x1234 hex", Meldung);
        }

        [Fact]
        public void Schliessen_erst_nach_dem_Beenden_und_die_Knoepfe_des_naechsten_Schritts_blinken()
        {
            Assert.Contains(Blinkfarbe, Farben("Einleitung_Button"));
            Einleiten(TCP);
            // After Einleitung, the blinking moves on to the build button, the next step in the
            // sequence.
            Assert.Contains(Blinkfarbe, Farben("KommuAufbau_Button"));
            Klick("Beenden_Button");
            Assert.Equal("Beenden Sie zunächst die Kommunikation.", Meldung);
            Assert.True(Form.Visible);

            Klick("KommuBeenden_Button");
            Klick("Beenden_Button");
            Assert.False(Form.Visible);
        }
    }
}
