/*
 * Drives the 001 program's HauptForm end to end: one of five connection tabs is initialised, the
 * link is built, and the jobs are run from the action combo box or the read and write buttons.
 * Results are checked only through Meldung_Label, the status list box and button texts and
 * colours. Many tests write values through one button and read them back through another, so one
 * form instance carries the CPU memory from step to step. Files the form writes, such as the WLD
 * file or a backup, go into the temp folder FormTest provides. They are gone after each test, so
 * every test begins with no file.
 */
extern alias Bsp1;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using HauptForm = Bsp1::WindowsFormsApplication1.HauptForm;

namespace ComDrvS7.Tests
{
    /// <summary>
    /// The jobs of the 001 program, clicked through its HauptForm with 127.0.0.1 as the address.
    /// </summary>
    public class HauptForm001Tests : FormTest<HauptForm>
    {
        /// <summary>
        /// AktionArt is an index into AktionsArtcomboBox, taken from the AKTION_ART_ constants of
        /// the form. Selecting alone does nothing; the job runs on the execute button's click.
        /// </summary>
        void Aktion(int AktionArt)
        {
            Feld<ComboBox>("AktionsArtcomboBox").SelectedIndex = AktionArt;
            Klick("AktionAusfbutton");
        }

        /// <summary>
        /// The operand is set as text on the combo box, so it must match an item's text exactly.
        /// DBNr counts only for the DB operand. Anzahl is how many bytes, words or double words one
        /// button handles, starting at Adresse.
        /// </summary>
        void Operand(string Art, int Adresse, int DBNr = 1, int Anzahl = 1)
        {
            Tippen("Aktion_Lesen_Operand_ComboBox", Art);
            Feld<NumericUpDown>("Aktion_Lesen_DBNr_NumericUpDown").Value = DBNr;
            Feld<NumericUpDown>("Aktion_Lesen_Adresse_NumericUpDown").Value = Adresse;
            Feld<NumericUpDown>("AnzOpUpDown").Value = Anzahl;
        }

        string[] Liste
        {
            // Cast throws if the form ever adds an item that is not a string.
            get { return Feld<ListBox>("StatusListBox").Items.Cast<string>().ToArray(); }
        }

        /// <summary>
        /// Each row pairs a tab and an optional family checkbox with the order number the test
        /// expects from that CPU. It also gives the number of jobs the combo box offers once the
        /// link is up: 20 for the classic and LOGO families, 4 for S7-1500 and S7-1200.
        /// </summary>
        [Theory]
        [InlineData(RS232, null, "6ES7 315-2EH14-0AB0", 20)]
        [InlineData(NETLINK, null, "6ES7 315-2EH14-0AB0", 20)]
        [InlineData(TCP, null, "6ES7 315-2EH14-0AB0", 20)]
        [InlineData(TCP, "checkBoxS71500", "6ES7 516-3AN01-0AB0", 4)]
        [InlineData(TCP, "checkBoxS71200", "6ES7 214-1AG40-0XB0", 4)]
        [InlineData(TCP, "checkBoxLogo", "6ED1 052-1MD08-0BA0", 20)]
        [InlineData(NETLINKPRO, null, "6ES7 315-2EH14-0AB0", 20)]
        [InlineData(SIMATICNET, null, "6ES7 315-2EH14-0AB0", 20)]
        public void Einleitung_jedes_Reiters_verbindet_mit_der_CPU_seiner_Familie(int Tab, string Familie, string BestellNr, int AnzahlAktionen)
        {
            Einleiten(Tab, Familie == null ? new string[0] : new[] { Familie });
            Assert.Equal(EINLEITUNG_OK, Meldung);
            // A successful Einleitung locks the tabs until the communication is ended, as the
            // Beenden test checks.
            Assert.False(Reiter.Enabled);

            Klick("KommuAufbau_Button");
            Assert.Equal("Kommunikation zur CPU wurde aufgebaut", Meldung);
            Assert.Equal(AnzahlAktionen, Feld<ComboBox>("AktionsArtcomboBox").Items.Count);
            Aktion(HauptForm.AKTION_ART_BESTELLNR_CPU);
            Assert.Equal("Die Bestellnummer der CPU lautet: " + BestellNr, Meldung);
        }

        /// <summary>
        /// Empty text, three octets, an octet above 255 and a non-digit octet must all be refused.
        /// </summary>
        [Theory]
        [InlineData("")]
        [InlineData("127.0.1")]
        [InlineData("127.0.0.256")]
        [InlineData("127.0.0.x")]
        public void Einleitung_lehnt_eine_ungueltige_IP_Adresse_ab(string IPAdresse)
        {
            Reiter.SelectedIndex = TCP;
            Tippen("TCP_IPAdr_TextBox", IPAdresse);
            Klick("Einleitung_Button");
            Assert.Equal("Fehler: Die IP-Adresse der CPU ist ungültig!", Meldung);
            // After a refused Einleitung the tabs stay free, so the user can correct the address
            // on any tab.
            Assert.True(Reiter.Enabled);
        }

        [Fact]
        public void Einleitung_normalisiert_die_Adresse_und_lehnt_zwei_Familien_und_eine_zweite_Einleitung_ab()
        {
            // Two families ticked at once are refused before any address check.
            Einleiten(TCP, "checkBoxS71200", "checkBoxLogo");
            Assert.Equal("Es kann nur eine der Optionen S7-1500, S7-1200 oder LOGO selektiert sein!", Meldung);

            Feld<CheckBox>("checkBoxLogo").Checked = false;
            // Surrounding spaces and zero-padded octets are accepted, and the box is rewritten to
            // the plain form, here 127.0.0.1.
            Tippen("TCP_IPAdr_TextBox", " 127.000.000.001 ");
            Klick("Einleitung_Button");
            Assert.Equal(EINLEITUNG_OK, Meldung);
            Assert.Equal("127.0.0.1", Feld<TextBox>("TCP_IPAdr_TextBox").Text);

            Klick("Einleitung_Button");
            Assert.Equal("Einleitung wurde bereits ausgeführt.\nBitte zuerst Kommunikation beenden!", Meldung);
        }

        [Fact]
        public void Gleiche_PG_und_AG_Adresse_verhindert_die_Einleitung_und_damit_den_Aufbau()
        {
            // The test expects the AG address box to show 2 already, so setting the PG address to
            // 2 makes them equal. The default tab, RS232 at index 0, is still selected.
            Feld<NumericUpDown>("RS232_PGMPI_NumericUpDown").Value = 2;
            Klick("Einleitung_Button");
            Assert.Equal("Fehler: Die AG-MPI-Adresse und die PG-MPI-Adresse sind identisch!", Meldung);

            // The refused Einleitung leaves the form uninitialised, so the build step is refused
            // as well.
            Klick("KommuAufbau_Button");
            Assert.Equal("Einleitung wurde noch nicht ausgeführt!", Meldung);
        }

        [Fact]
        public void Beenden_schliesst_den_Link_und_gibt_die_Reiter_frei()
        {
            Verbinden();
            Klick("KommuBeenden_Button");
            Assert.Equal("Kommunikation wurde beendet.", Meldung);
            Assert.True(Reiter.Enabled);

            Klick("KommuBeenden_Button");
            Assert.Equal("Es besteht keine Verbindung!", Meldung);

            // A new Einleitung on another tab passes only if Beenden released the tabs and the
            // earlier state.
            Einleiten(NETLINK);
            Assert.Equal(EINLEITUNG_OK, Meldung);
        }

        [Fact]
        public void Lesen_und_Schreiben_verlangen_den_Aufbau()
        {
            // Einleitung alone is not enough for reads or writes; the separate build step is
            // required.
            Einleiten(TCP);
            Klick("Aktion_ByteLesen_Button");
            Assert.Equal("Bitte führen Sie zunächst den Aufbau der Kommunikation zur CPU aus.", Meldung);
        }

        [Fact]
        public void Beschriftungen_folgen_Operand_und_Adresse()
        {
            // The button texts follow the operand boxes without a click. DB operands get the DB
            // number and the DBB, DBW and DBD forms, the V area gets VB, VW and VD.
            Operand("DB", 4, DBNr: 3);
            Assert.Equal("Ab DB3.DBB4 lesen", Feld<Button>("Aktion_ByteLesen_Button").Text);
            Assert.Equal("Ab DB3.DBW4 schreiben", Feld<Button>("WortSchreibenbutton").Text);
            Assert.Equal("Ab DB3.DBD4 lesen", Feld<Button>("DWordLesenbutton").Text);

            Operand("V-Bereich (LOGO)", 12);
            Assert.Equal("Ab VB12 schreiben", Feld<Button>("WriteBytebutton").Text);
            Assert.Equal("Ab VW12 lesen", Feld<Button>("Aktion_WortLesen_Button").Text);
            Assert.Equal("Ab VD12 schreiben", Feld<Button>("DWortSchreibenbutton").Text);
        }

        [Fact]
        public void Geschriebene_Bytes_Worte_und_Doppelworte_werden_gelesen()
        {
            Verbinden();
            // Two bytes, MB20 and MB21, both get 7.
            Operand("Merker", 20, Anzahl: 2);
            Tippen("SteuerWerttextBox", "7");
            Klick("WriteBytebutton");
            Assert.Equal("Es wurde(n) 2 Byte(s) mit dem Wert 7 dez (0x07) beschrieben", Meldung);
            Klick("Aktion_ByteLesen_Button");
            Assert.Equal("Es wurde(n) 2 Byte(s) gelesen", Meldung);
            Assert.Equal(new[] { "Status[0]: 007 dez 0x07 hex", "Status[1]: 007 dez 0x07 hex" }, Liste);
            // With Anzahl 2, words are read at MW20 and MW22. MW20 is built from the two written
            // bytes, 0x07 and 0x07, to 0x0707 = 1799. MW22 was never written and reads 0.
            Klick("Aktion_WortLesen_Button");
            Assert.Equal(new[] { "Status[0]: 01799 dez 0x0707 hex", "Status[1]: 00000 dez 0x0000 hex" }, Liste);

            // 4660 = 0x1234 goes into DBW4 and DBW6 of DB3. The double word at DBD4 joins both
            // words to 0x12341234 = 305402420, and DBD8 stays 0.
            Operand("DB", 4, DBNr: 3, Anzahl: 2);
            Tippen("SteuerWerttextBox", "4660");
            Klick("WortSchreibenbutton");
            Klick("DWordLesenbutton");
            Assert.Equal(new[] { "Status[0]: 0305402420 dez 0x12341234 hex", "Status[1]: 0000000000 dez 0x00000000 hex" }, Liste);

            Operand("Eingang", 0);
            Tippen("SteuerWerttextBox", "305419896");
            Klick("DWortSchreibenbutton");
            Assert.Equal("Es wurde(n) 1 Doppelwort(e) mit dem Wert 305419896 dez (0x12345678) beschrieben", Meldung);
            // Only the count changes; operand and address stay at input byte 0. The four bytes
            // come back as 0x12, 0x34, 0x56, 0x78, so the most significant byte sits at the lowest
            // address.
            Feld<NumericUpDown>("AnzOpUpDown").Value = 4;
            Klick("Aktion_ByteLesen_Button");
            Assert.Equal(new[] { "Status[0]: 018 dez 0x12 hex", "Status[1]: 052 dez 0x34 hex", "Status[2]: 086 dez 0x56 hex", "Status[3]: 120 dez 0x78 hex" }, Liste);
        }

        /// <summary>
        /// Each row breaks its own type's range or format: 256 is one above the byte range, a word
        /// must be a number, and a double word refuses a negative value.
        /// </summary>
        [Theory]
        [InlineData("WriteBytebutton", "256", "Der Steuerwert für Byte ist fehlerhaft!")]
        [InlineData("WortSchreibenbutton", "zwölf", "Der Steuerwert für WORD ist fehlerhaft!")]
        [InlineData("DWortSchreibenbutton", "-1", "Der Steuerwert für DWORD ist fehlerhaft!")]
        public void Ein_Steuerwert_der_nicht_passt_wird_abgelehnt(string Button, string Steuerwert, string Fehler)
        {
            Verbinden();
            Tippen("SteuerWerttextBox", Steuerwert);
            Klick(Button);
            Assert.Equal(Fehler, Meldung);
        }

        [Fact]
        public void Unbekannter_Operand_und_Adresse_hinter_dem_Bereich_melden_den_Fehler_des_Treibers()
        {
            Verbinden();
            // The message comes from the driver, not from the form's own checks.
            Operand("Zähler", 0);
            Klick("Aktion_ByteLesen_Button");
            Assert.Equal("Die Operandenkennung ist ungültig.", Meldung);

            // Two bytes from MB32767 reach MB32768. The system values test reports 32768 Merker
            // bytes, addresses 0 to 32767, so the second byte is past the end.
            Operand("Merker", 32767, Anzahl: 2);
            Klick("Aktion_ByteLesen_Button");
            Assert.Equal("Die Adresse liegt außerhalb des Speicherbereichs der CPU.", Meldung);
        }

        [Fact]
        public void MixWrite_schreibt_was_MixRead_und_das_Wortlesen_zeigen()
        {
            Verbinden();
            // MixWrite fills fixed operands in one job, and MixRead shows them: MB20, MD100 and
            // DB2.DBW10.
            Aktion(HauptForm.AKTION_ART_MIXWRITE);
            Assert.Equal("MixWrite wurde ausgeführt!", Meldung);
            Aktion(HauptForm.AKTION_ART_MIXREAD);
            Assert.Equal("MB20: 34 (0x22); MD100: 305419896 (0x12345678); DB2.DBW10:  43708 (0xAABC)", Meldung);

            // Reading DB2.DBW10 through the word button must give the same 0xAABC = 43708 that
            // MixRead reported, so both paths see one memory.
            Operand("DB", 10, DBNr: 2);
            Klick("Aktion_WortLesen_Button");
            Assert.Equal(new[] { "Status[0]: 43708 dez 0xAABC hex" }, Liste);
        }

        [Fact]
        public void MixWrite_der_Byte_Arrays_fuellt_jeden_Operanden_in_seiner_Laenge()
        {
            Verbinden();
            Aktion(HauptForm.AKTION_ART_MIXWRITE_ARRAY);
            Assert.Equal("Die Byte-Arrays wurden erfolgreich geschrieben!", Meldung);
            Aktion(HauptForm.AKTION_ART_MIXREAD_ARRAY);
            Assert.Equal("Der Status der Byte-Arrays wurde erfolgreich gelesen!", Meldung);

            // Index 49 still holds 0x77 and index 50 is zero, which fixes the end of the written
            // range for this operand at its fiftieth byte.
            Operand("DB", 28929, DBNr: 12, Anzahl: 51);
            Klick("Aktion_ByteLesen_Button");
            Assert.Equal("Status[49]: 119 dez 0x77 hex", Liste[49]);
            Assert.Equal("Status[50]: 000 dez 0x00 hex", Liste[50]);
            // A single output byte at the same address carries its own value, 0x66, showing each
            // operand got its own length and content.
            Operand("Ausgang", 28929);
            Klick("Aktion_ByteLesen_Button");
            Assert.Equal(new[] { "Status[0]: 102 dez 0x66 hex" }, Liste);
        }

        [Fact]
        public void Betriebszustand_folgt_STOP_Neustart_und_Wiederanlauf()
        {
            Verbinden();
            Aktion(HauptForm.AKTION_ART_BETRIEBSZUSTAND_CPU);
            Assert.Equal("Die CPU ist in RUN", Meldung);
            Aktion(HauptForm.AKTION_ART_SET_PLC_TO_STOP);
            Assert.Equal("CPU wurde in STOP geschaltet.", Meldung);
            Aktion(HauptForm.AKTION_ART_BETRIEBSZUSTAND_CPU);
            Assert.Equal("Die CPU ist in STOP", Meldung);
            // After a Neustart, a status read must show RUN again. For the Wiederanlauf path the
            // test also checks the switch message.
            Aktion(HauptForm.AKTION_ART_SET_PLC_TO_RUN_NEUSTART);
            Aktion(HauptForm.AKTION_ART_BETRIEBSZUSTAND_CPU);
            Assert.Equal("Die CPU ist in RUN", Meldung);
            Aktion(HauptForm.AKTION_ART_SET_PLC_TO_STOP);
            Aktion(HauptForm.AKTION_ART_SET_PLC_TO_RUN_WIEDERANLAUF);
            Assert.Equal("CPU wurde in RUN geschaltet.", Meldung);
            Aktion(HauptForm.AKTION_ART_BETRIEBSZUSTAND_CPU);
            Assert.Equal("Die CPU ist in RUN", Meldung);
        }

        [Fact]
        public void Die_geschriebene_Uhrzeit_laeuft_in_der_CPU_weiter()
        {
            Verbinden();
            Aktion(HauptForm.AKTION_ART_DATUM_SCHREIBEN);
            Assert.Equal("Datum/Uhrzeit wurde in die CPU geschrieben.", Meldung);
            Aktion(HauptForm.AKTION_ART_DATUM_LESEN);
            // The pattern accepts any second from 55 to 59, so the clock may run on for a few
            // seconds between the write and the read.
            Assert.Matches(@"^Eingestelltes Datum/Uhrzeit in der CPU: 31\.05\.1999 12:45:5[5-9]$", Meldung);
        }

        [Fact]
        public void DB2_geht_in_die_WLD_Datei_und_aus_ihr_zurueck_in_die_CPU()
        {
            Verbinden();
            // The WLD file does not exist yet in the fresh working folder, hence the file error.
            // DB2 is missing because nothing has written to it.
            Aktion(HauptForm.AKTION_ART_GET_ANZ_DB_IN_WLD);
            Assert.Equal("Die Datei kann nicht gelesen oder geschrieben werden.", Meldung);
            Aktion(HauptForm.AKTION_ART_DB_AUS_CPU_IN_WLD);
            Assert.Equal("Der Baustein ist nicht vorhanden.", Meldung);

            // MixWrite writes DB2.DBW10, which creates DB2, so the upload into the WLD file can
            // succeed.
            Aktion(HauptForm.AKTION_ART_MIXWRITE);
            Aktion(HauptForm.AKTION_ART_DB_AUS_CPU_IN_WLD);
            Assert.Equal("Der DB wurde in die WLD-Datei geschrieben.", Meldung);
            Aktion(HauptForm.AKTION_ART_GET_ANZ_DB_IN_WLD);
            Assert.Equal("In der WLD-Datei sind 1 DB(s) vorhanden!", Meldung);

            Operand("DB", 10, DBNr: 2);
            // Writes DB2.DBW10 with the value box's current content after the DB was saved. The
            // later read shows 0xAABC again, proving the download from the WLD file replaced the
            // word.
            Klick("WortSchreibenbutton");
            Aktion(HauptForm.AKTION_ART_DB_AUS_WLD_IN_CPU);
            Assert.Equal("Der DB wurde in die CPU übertragen.", Meldung);
            Klick("Aktion_WortLesen_Button");
            Assert.Equal(new[] { "Status[0]: 43708 dez 0xAABC hex" }, Liste);
        }

        [Fact]
        public void RAM_nach_ROM_und_Systembereiche()
        {
            Verbinden();
            Aktion(HauptForm.AKTION_ART_COPY_RAM_TO_ROM);
            Assert.Equal("Der RAM wurde auf die MMC kopiertt.", Meldung);
            Aktion(HauptForm.AKTION_ART_GET_SYSTEM_VALUES);
            // These sizes set the range checks elsewhere; for example, 32768 Merker bytes means
            // MB32767 is the last valid one.
            Assert.Equal("PAE: 32768; PAA: 32768; MB: 32768; Timer: 256; Counter: 256;\nRAM: 1048576 Bytes", Meldung);
        }

        [Theory]
        [InlineData(null, "PlcName: CPU-Stand-in ModuleName: CPU 315-2 PN/DP\nPlantDesignation: Anlage 1 LocationIdentifier: Schaltschrank 1\nSerialNrPlc: S V-STANDIN0 MMCIdentNr: MMC-STANDIN")]
        [InlineData("checkBoxLogo", "CPU kann die angeforderten Daten nicht liefern!")]
        public void Identifikationsdaten_oder_die_Antwort_dass_die_CPU_sie_nicht_liefert(string Familie, string Text)
        {
            // The LOGO family answers the identification job with a refusal instead of data.
            Verbinden(Familie == null ? new string[0] : new[] { Familie });
            Aktion(HauptForm.AKTION_ART_IDENT_DATEN_LESEN);
            Assert.Equal(Text, Meldung);
        }

        [Fact]
        public void Restore_bringt_die_geloeschten_Bausteine_aus_dem_Backup_zurueck()
        {
            Verbinden();
            // No backup file exists yet in the working folder, so the restore fails with the file
            // error.
            Aktion(HauptForm.AKTION_ART_PLC_RESTORE);
            Assert.Equal("Die Datei kann nicht gelesen oder geschrieben werden.", Meldung);

            Aktion(HauptForm.AKTION_ART_MIXWRITE);
            // The backup is taken after MixWrite, so it holds DB2. The later restore can only
            // bring DB2 back if the backup captured it.
            Aktion(HauptForm.AKTION_ART_PLC_BACKUP);
            Assert.Equal("Backup wurde ausgeführt!", Meldung);
            Aktion(HauptForm.AKTION_ART_PLC_DELETE);
            Assert.Equal("Komplettes löschen der CPU abgeschlossen!", Meldung);
            // After the delete, DB2 is gone from the CPU, proving the delete worked before the
            // restore is tested.
            Aktion(HauptForm.AKTION_ART_DB_AUS_CPU_IN_WLD);
            Assert.Equal("Der Baustein ist nicht vorhanden.", Meldung);

            Aktion(HauptForm.AKTION_ART_PLC_RESTORE);
            Assert.Equal("Restore abgeschlossen!", Meldung);
            Aktion(HauptForm.AKTION_ART_DB_AUS_CPU_IN_WLD);
            Assert.Equal("Der DB wurde in die WLD-Datei geschrieben.", Meldung);
        }

        [Fact]
        public void Ein_fehlerhafter_Reiter_wird_nicht_verlassen_und_ein_gewaehlter_wird_neu_gefuellt()
        {
            // A tab whose IP address is invalid cannot be left: the selection snaps back to
            // NETLINK and the error is shown.
            Reiter.SelectedIndex = NETLINK;
            Tippen("NetLink_IPAdr_TextBox", "keine Adresse");
            Reiter.SelectedIndex = TCP;
            Assert.Equal(NETLINK, Reiter.SelectedIndex);
            Assert.Equal("Fehler: Die NetLink-IP-Adresse ist ungültig!", Meldung);

            // Once the address is valid, the switch goes through. Coming back to NETLINK shows the
            // address rewritten without leading zeros.
            Tippen("NetLink_IPAdr_TextBox", "127.0.0.001");
            Reiter.SelectedIndex = TCP;
            Assert.Equal(TCP, Reiter.SelectedIndex);
            Feld<CheckBox>("checkBoxLogo").Checked = true;
            Reiter.SelectedIndex = NETLINK;
            Assert.Equal("127.0.0.1", Feld<TextBox>("NetLink_IPAdr_TextBox").Text);
            // The TCP tab is filled anew on selection, so the tick set before leaving is cleared.
            Reiter.SelectedIndex = TCP;
            Assert.False(Feld<CheckBox>("checkBoxLogo").Checked);
        }

        [Fact]
        public void Schliessen_erst_nach_dem_Beenden_und_die_Knoepfe_des_naechsten_Schritts_blinken()
        {
            // Before any step, the Einleitung button blinks. After Verbinden, the blinking moves
            // to KommuBeenden and leaves Einleitung.
            Assert.Contains(Blinkfarbe, Farben("Einleitung_Button"));
            Verbinden();
            Assert.Contains(Blinkfarbe, Farben("KommuBeenden_Button"));
            Assert.DoesNotContain(Blinkfarbe, Farben("Einleitung_Button"));

            // Closing is refused while a link is open, and the form stays visible. After
            // KommuBeenden, the same click hides it.
            Klick("Beenden_Button");
            Assert.Equal("Beenden Sie zunächst die Kommunikation.", Meldung);
            Assert.True(Form.Visible);

            Klick("KommuBeenden_Button");
            Klick("Beenden_Button");
            Assert.False(Form.Visible);
        }
    }
}
