/*
 * Windows Forms front end that drives one ComDrvS7V6 driver object through a fixed sequence of
 * steps. The user picks a connection tab, and the fields below mirror that tab's settings. The
 * ...TabEinstellen methods copy the fields into the controls, and the ...TabAuswerten methods
 * check the controls and copy them back. Einleitung opens the chosen channel and sets
 * MPI_EinleitungAusgefuehrt; KommuAufbau then connects to the PLC and sets
 * MPI_KommuAufbauenAusgefuehrt, which every read, write and Aktion 2 handler requires.
 * KommuBeenden closes the channel and clears both flags. Each driver call reports through a bool
 * and the shared MPI_ErrorCode, which MPI6_GetDLLError turns into text for MeldeTextAusgeben.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using MHJSW.ComDrvS7V6_Net;


namespace WindowsFormsApplication1
{
    public partial class HauptForm : Form
    {

        /// <summary>
        /// 1-based COM port number. RS232TabEinstellen selects combo index RS232_ComNr - 1 from the
        /// ten entries COM1..COM10, so this value must stay within 1..10 or setting SelectedIndex
        /// throws.
        /// </summary>
        int RS232_ComNr = 1;
        /// <summary>
        /// Must equal one of the four baud strings offered in RS232TabEinstellen, otherwise the
        /// combo falls back to index 0 (19200) the next time the tab is filled.
        /// </summary>
        int RS232_Baudrate = 19200;
        /// <summary>
        /// Target address for the RS232 path; Einleitung copies it into MPIAdresseDerKommu once
        /// RS232TabAuswerten has accepted it.
        /// </summary>
        int RS232_AGMPI = 2;
        int RS232_PGMPI = 0;
        /// <summary>
        /// Highest-address setting. Only 15, 31, 63 and 126 can come back from RS232TabAuswerten;
        /// its switch keeps the previous value for any other combo index.
        /// </summary>
        int RS232_HSA = 31;

        int NetLink_AGMPI = 2;
        int NetLink_PGMPI = 0;
        int NetLink_HSA = 31;
        /// <summary>
        /// Default shown in the NetLink tab; after a successful NetLinkTabAuswerten it holds the
        /// normalised address returned by IstKorrekteIPAdresse.
        /// </summary>
        string NetLink_IPAdr = "192.168.1.115";

        /// <summary>
        /// Address used by all four TCP open calls (plain, S7-1500, S7-1200, LOGO); it is refreshed
        /// by TCPTabAuswerten.
        /// </summary>
        string TCP_IPAdr = "192.168.1.190";
        /// <summary>
        /// Slot number, passed only to MPI6_OpenTcpIp in the plain TCP case; TCPTabEinstellen
        /// limits the control to 0..20.
        /// </summary>
        int    TCP_SlotNr = 2;

        /// <summary>
        /// Shared out parameter for every driver call, overwritten on each call. KommuAufbau and
        /// KommuBeenden test it for nonzero; the other handlers test the bool the call returns and
        /// read this code only on failure.
        /// </summary>
        UInt16 MPI_ErrorCode = 0;
        /// <summary>
        /// Receives the readable error text from MPI6_GetDLLError; KommuBeenden appends a line to
        /// it before showing it.
        /// </summary>
        string MPI_ErrorStr = string.Empty;
        /// <summary>
        /// Set once a channel has been opened successfully. It blocks a second Einleitung, is
        /// required by KommuAufbau and KommuBeenden, stops the form from closing, and drives the
        /// blinking in Sek_Timer_Tick.
        /// </summary>
        bool MPI_EinleitungAusgefuehrt = false;
        /// <summary>
        /// Set only after MPI6_ConnectToPLC reports error code 0. Every byte/word/dword handler and
        /// every Aktion 2 action refuses to run while this is false.
        /// </summary>
        bool MPI_KommuAufbauenAusgefuehrt = false;
        /// <summary>
        /// PLC address handed to MPI6_ConnectToPLC. Einleitung overwrites it from the AG address of
        /// the RS232, NetLink, NetLink PRO or Simatic-Net tab.
        /// </summary>
        int MPIAdresseDerKommu = 2;
        /// <summary>
        /// Toggled on each timer tick while connected, so the frame around the action area
        /// alternates between light blue and the background colour.
        /// </summary>
        bool AktionPictureBoxFarbeIstGrau = true;

        /// <summary>
        /// NetLink PRO settings, handled the same way as the NetLink fields above but with their
        /// own controls and validation method.
        /// </summary>
        int NetLinkPro_AGMPI = 2;
        int NetLinkPro_PGMPI = 0;
        int NetLinkPro_HSA = 31;
        string NetLinkPro_IPAdr = "192.168.1.115";


        /// <summary>
        /// AG address for the Simatic-Net path. It is set into the control once in HauptForm_Load
        /// and read back in SimaticNetTabAuswerten.
        /// </summary>
        int Simatic_AGMPI = 2;

        /// <summary>
        /// Helper that is used here only to validate and normalise IP address text.
        /// </summary>
        TW_Util_Class TWUtil;

        /// <summary>
        /// One driver instance for the whole life of the form. Open, connect, all data access and
        /// close go through this object.
        /// </summary>
        ComDrvS7V6 MpiDLL;

        public HauptForm()
        {
            // Must run first, because the helper objects and the later Load handler depend on the
            // designer-created controls.
            InitializeComponent();
            TWUtil = new TW_Util_Class();
            // Created once with empty strings and both flags false; these arguments are not
            // changed anywhere in this form.
            MpiDLL = new ComDrvS7V6("", "", "", false, false);
        }

        private void HauptForm_Load(object sender, EventArgs e)
        {
            // Fills every configurable tab up front, so each page shows the field defaults before
            // any tab-change event has fired. Simatic-Net has no fill method; its single control
            // is set a few lines below.
            RS232TabEinstellen();
            NetLinkTabEinstellen();
            TCPTabEinstellen();
            NetLinkProTabEinstellen();
            // Fills the operand combo and the address ranges, and sets the initial button
            // captions.
            AktionGroupBoxEinstellen();

            // Start on RS232; the explicit fill calls above make the page content independent of
            // whether this assignment raises Selected.
            VerbindungsWeg_TabControl.SelectedIndex = VERBINDUNGSWEG_RS232_TABINDEX;
            MeldeTextAusgeben(new string[] { "Dies ist ein Beispielprojekt des ComDrvS7 mit C#.",
                    "Bitte wählen Sie zunächst den gewünschten Kommunikationsweg aus." }, MELDUNG_TYP_INFO);

            // A valid default, so the write buttons can parse the value without user input.
            SteuerWerttextBox.Text = "0";
            // Copies the Simatic-Net default into its control, since no Selected-time fill exists
            // for that tab.
            SiemensAGAdrnumericUpDown.Value = Simatic_AGMPI;

            // TCPTabEinstellen has just cleared the family checkboxes, so this first build always
            // yields the full list.
            AktionsListeFuellen();

        }

        /// <summary>
        /// Rebuilds the Aktion 2 list. The item positions must match the AKTION_ART_ constants,
        /// because AktionAusfbutton_Click switches on SelectedIndex. With S7-1200 or S7-1500
        /// checked, only the first four entries are added, and they keep indices 0..3 so the
        /// mapping still holds.
        /// </summary>
        private void AktionsListeFuellen()
        {
            AktionsArtcomboBox.Items.Clear();
            // The reduced list is chosen when either family checkbox is checked; a checked LOGO
            // box alone still gives all twenty entries.
            if (!(checkBoxS71200.Checked || checkBoxS71500.Checked))
            {
                AktionsArtcomboBox.Items.Add("MixRead ausführen");                                               // AKTION_ART_MIXREAD   0
                AktionsArtcomboBox.Items.Add("MixWrite ausführen");                                              // AKTION_ART_MIXWRITE  1
                AktionsArtcomboBox.Items.Add("Bestellnummer CPU lesen");                                         // AKTION_ART_BESTELLNR_CPU 2
                AktionsArtcomboBox.Items.Add("Betriebszustand der CPU lesen");                                   // AKTION_ART_BETRIEBSZUSTAND_CPU 3
                AktionsArtcomboBox.Items.Add("Datum/Uhrzeit CPU lesen");                                         // AKTION_ART_DATUM_LESEN = 4;
                AktionsArtcomboBox.Items.Add("Datum/Uhrzeit CPU schreiben");                                     // AKTION_ART_DATUM_SCHREIBEN = 5;
                AktionsArtcomboBox.Items.Add("DB aus CPU lesen und in WLD-Datei schreiben");                     // AKTION_ART_DB_AUS_CPU_IN_WLD = 6;
                AktionsArtcomboBox.Items.Add("DB aus WLD-Datei lesen und in CPU schreiben");                     // AKTION_ART_DB_AUS_WLD_IN_CPU = 7;
                AktionsArtcomboBox.Items.Add("DBs in WLD-Datei ermitteln");                                      // AKTION_ART_GET_ANZ_DB_IN_WLD = 8;
                AktionsArtcomboBox.Items.Add("CPU in den Modus STOP schalten");                                  // AKTION_ART_SET_PLC_TO_STOP = 9;
                AktionsArtcomboBox.Items.Add("CPU über Neustart in RUN versetzen");                              // AKTION_ART_SET_PLC_TO_RUN_NEUSTART 10
                AktionsArtcomboBox.Items.Add("CPU über Wiederanlauf in RUN versetzen (S7-400)");                 // AKTION_ART_SET_PLC_TO_RUN_WIEDERANLAUF 11
                AktionsArtcomboBox.Items.Add("RAM nach ROM kopieren");                                           // AKTION_ART_COPY_RAM_TO_ROM 12
                AktionsArtcomboBox.Items.Add("Systembereiche der CPU lesen");                                    // AKTION_ART_GET_SYSTEM_VALUES 13
                AktionsArtcomboBox.Items.Add("Identifikationsdaten der CPU lesen (ab Firmware V2.6)");           // AKTION_ART_IDENT_DATEN_LESEN 14
                AktionsArtcomboBox.Items.Add("PLC backup (Extended only)");                                       // AKTION_ART_PLC_BACKUP 15
                AktionsArtcomboBox.Items.Add("PLC löschen (Extended only)");                                      // AKTION_ART_PLC_DELETE 16
                AktionsArtcomboBox.Items.Add("PLC restore (Extended only)");                                      // AKTION_ART_PLC_RESTORE 17
                // Positions 18 and 19 come after the PLC restore entry, matching
                // AKTION_ART_MIXREAD_ARRAY and AKTION_ART_MIXWRITE_ARRAY even though their
                // constants are not adjacent to MixRead/MixWrite.
                AktionsArtcomboBox.Items.Add("MixRead Byte-Arrays");          // AKTION_ART_MIXREAD_ARRAY 18
                AktionsArtcomboBox.Items.Add("MixWrite Byte-Arrays");        // AKTION_ART_MIXWRITE_ARRAY 19
            }
            else
            {
                AktionsArtcomboBox.Items.Add("MixRead ausführen");                                               // AKTION_ART_MIXREAD   0
                AktionsArtcomboBox.Items.Add("MixWrite ausführen");                                              // AKTION_ART_MIXWRITE  1
                AktionsArtcomboBox.Items.Add("Bestellnummer CPU lesen");                                         // AKTION_ART_BESTELLNR_CPU 2
                AktionsArtcomboBox.Items.Add("Betriebszustand der CPU lesen");                                   // AKTION_ART_BETRIEBSZUSTAND_CPU 3
            }

            // Each rebuild resets the choice to MixRead, which exists in both list variants.
            AktionsArtcomboBox.SelectedIndex = 0;
        }


        /// <summary>
        /// Two phases. First, the active tab is validated and its values are copied into the
        /// fields; any rejection returns silently, because the ...TabAuswerten method has already
        /// shown the reason. Second, the matching driver open call runs. On success the flag is set
        /// and the tab control is locked.
        /// </summary>
        private void Einleitung_Button_Click(object sender, EventArgs e)
        {
           bool RetCode;

           // Prevents opening a second channel on top of an open one; the flag is cleared only by
           // KommuBeenden_Button_Click.
           if (MPI_EinleitungAusgefuehrt)
           {
                MeldeTextAusgeben("Einleitung wurde bereits ausgeführt.\nBitte zuerst Kommunikation beenden!", MELDUNG_TYP_INFO);
                return;
           }

            // Vor der Einleitung kommt immer noch die passende Aktionsliste
            AktionsListeFuellen();


            if (VerbindungsWeg_TabControl.SelectedIndex == VERBINDUNGSWEG_RS232_TABINDEX)
            {
                // Also refreshes RS232_ComNr, RS232_Baudrate and RS232_HSA, which the open call
                // below reads.
                RetCode = RS232TabAuswerten();
                if (!RetCode)
                {
                    return;
                }
                // Records the validated AG address for the later MPI6_ConnectToPLC call.
                MPIAdresseDerKommu = RS232_AGMPI;
            }

            if (VerbindungsWeg_TabControl.SelectedIndex == VERBINDUNGSWEG_NETLINK_TABINDEX)
            {
                RetCode = NetLinkTabAuswerten();
                if (!RetCode)
                {
                    return;
                }
                MPIAdresseDerKommu = NetLink_AGMPI;
            }

            if (VerbindungsWeg_TabControl.SelectedIndex == VERBINDUNGSWEG_TCP_TABINDEX)
            {
                // Normalises TCP_IPAdr and reads TCP_SlotNr before the open call uses them.
                RetCode = TCPTabAuswerten();
                if (!RetCode)
                {
                    return;
                }
            }

            if (VerbindungsWeg_TabControl.SelectedIndex == VERBINDUNGSWEG_NETLINKPRO_TABINDEX)
            {
                RetCode = NetLinkProTabAuswerten();
                if (!RetCode)
                {
                    return;
                }

                MPIAdresseDerKommu = NetLinkPro_AGMPI;
            }

            if (VerbindungsWeg_TabControl.SelectedIndex == VERBINDUNGSWEG_SIMATIC_NET_TABINDEX)
            {
                // SimaticNetTabAuswerten cannot fail; it only reads the AG address control.
                RetCode = SimaticNetTabAuswerten();
                if (!RetCode)
                {
                    return;
                }
                MPIAdresseDerKommu = Simatic_AGMPI;
            }


            // Second phase. Each branch shows the wait cursor during the blocking open call, and
            // every failure path restores the default cursor before returning, so the cursor is
            // never left busy.
            if (VerbindungsWeg_TabControl.SelectedIndex == VERBINDUNGSWEG_RS232_TABINDEX)
            {
                this.Cursor = Cursors.WaitCursor;
                bool MMCIdentNrEmpty = false;

                // The casts to byte do not lose data, because both address controls are capped at
                // 126 and HSA is at most 126.
                RetCode = MpiDLL.MPI6_OpenRS232(RS232_ComNr, RS232_Baudrate, (byte)RS232_PGMPI, (byte)RS232_HSA, ref MMCIdentNrEmpty, ref MPI_ErrorCode);

                if(!RetCode)
                {
                    // Translates the numeric code into text before it is shown in red.
                    MpiDLL.MPI6_GetDLLError(ref MPI_ErrorStr, MPI_ErrorCode);
                    MeldeTextAusgeben(MPI_ErrorStr, MELDUNG_TYP_FEHLER);
                    this.Cursor = Cursors.Default;
                    return;
                }

                MeldeTextAusgeben("Einleitung wurde erfolgreich ausgeführt.", MELDUNG_TYP_INFO);
                MPI_EinleitungAusgefuehrt = true;
            }

            if (VerbindungsWeg_TabControl.SelectedIndex == VERBINDUNGSWEG_NETLINK_TABINDEX)
            {
                this.Cursor = Cursors.WaitCursor;

                // Same pattern as RS232, but the channel is addressed by the validated IP text
                // instead of a COM port and baud rate.
                RetCode = MpiDLL.MPI6_OpenNetLink(NetLink_IPAdr, (byte)NetLink_PGMPI, (byte)NetLink_HSA, ref MPI_ErrorCode);
                if(!RetCode)
                {
                    MpiDLL.MPI6_GetDLLError(ref MPI_ErrorStr, MPI_ErrorCode);
                    MeldeTextAusgeben(MPI_ErrorStr, MELDUNG_TYP_FEHLER);
                    this.Cursor = Cursors.Default;
                    return;
                }

                MeldeTextAusgeben("Einleitung wurde erfolgreich ausgeführt.", MELDUNG_TYP_INFO);
                MPI_EinleitungAusgefuehrt = true;
            }

            if (VerbindungsWeg_TabControl.SelectedIndex == VERBINDUNGSWEG_TCP_TABINDEX)
            {
                this.Cursor = Cursors.WaitCursor;

                // The condition is true whenever at least two of the three family boxes are
                // checked. For example, S7-1200 plus LOGO makes the first clause true. Rejecting
                // this case keeps the if/else chain below unambiguous.
                if (checkBoxS71200.Checked && (checkBoxLogo.Checked || checkBoxS71500.Checked)
                    || checkBoxS71500.Checked && (checkBoxLogo.Checked || checkBoxS71200.Checked)
                    || checkBoxLogo.Checked && (checkBoxS71500.Checked || checkBoxS71200.Checked)
                   )
                {
                    MeldeTextAusgeben("Es kann nur eine der Optionen S7-1500, S7-1200 oder LOGO selektiert sein!", MELDUNG_TYP_FEHLER);
                    // Leaves the form in the not-opened state, so the user can fix the checkboxes
                    // and press Einleitung again.
                    MPI_EinleitungAusgefuehrt = false;
                    this.Cursor = Cursors.Default;
                    return;
                }

                // The order of checks is S7-1500, then S7-1200, then LOGO, and finally the
                // slot-based open when no box is checked. At most one box can reach this point
                // because of the check above.
                if (checkBoxS71500.Checked)
                {
                    // The family-specific opens take only the IP address; the slot number is not
                    // passed.
                    RetCode = MpiDLL.MPI6_OpenTcpIp_S71500(TCP_IPAdr, ref MPI_ErrorCode);
                    if (!RetCode)
                    {
                        MpiDLL.MPI6_GetDLLError(ref MPI_ErrorStr, MPI_ErrorCode);
                        MeldeTextAusgeben(MPI_ErrorStr, MELDUNG_TYP_FEHLER);
                        this.Cursor = Cursors.Default;
                        return;
                    }

                    MeldeTextAusgeben("Einleitung wurde erfolgreich ausgeführt.", MELDUNG_TYP_INFO);
                    MPI_EinleitungAusgefuehrt = true;
                }
                else
                {
                    if (checkBoxS71200.Checked)
                    {
                        RetCode = MpiDLL.MPI6_OpenTcpIp_S71200(TCP_IPAdr, ref MPI_ErrorCode);
                        if (!RetCode)
                        {
                            MpiDLL.MPI6_GetDLLError(ref MPI_ErrorStr, MPI_ErrorCode);
                            MeldeTextAusgeben(MPI_ErrorStr, MELDUNG_TYP_FEHLER);
                            this.Cursor = Cursors.Default;
                            return;
                        }

                        MeldeTextAusgeben("Einleitung wurde erfolgreich ausgeführt.", MELDUNG_TYP_INFO);
                        MPI_EinleitungAusgefuehrt = true;
                    }
                    else
                    {
                        if (checkBoxLogo.Checked)
                        {
                            RetCode = MpiDLL.MPI6_OpenTcpIp_Logo(TCP_IPAdr, ref MPI_ErrorCode);
                            if (!RetCode)
                            {
                                MpiDLL.MPI6_GetDLLError(ref MPI_ErrorStr, MPI_ErrorCode);
                                MeldeTextAusgeben(MPI_ErrorStr, MELDUNG_TYP_FEHLER);
                                this.Cursor = Cursors.Default;
                                return;
                            }

                            MeldeTextAusgeben("Einleitung wurde erfolgreich ausgeführt.", MELDUNG_TYP_INFO);
                            MPI_EinleitungAusgefuehrt = true;
                        }
                        else
                        {
                            // The only open call that uses TCP_SlotNr.
                            RetCode = MpiDLL.MPI6_OpenTcpIp(TCP_IPAdr, TCP_SlotNr, ref MPI_ErrorCode);
                            if (!RetCode)
                            {
                                MpiDLL.MPI6_GetDLLError(ref MPI_ErrorStr, MPI_ErrorCode);
                                MeldeTextAusgeben(MPI_ErrorStr, MELDUNG_TYP_FEHLER);
                                this.Cursor = Cursors.Default;
                                return;
                            }

                            MeldeTextAusgeben("Einleitung wurde erfolgreich ausgeführt.", MELDUNG_TYP_INFO);
                            MPI_EinleitungAusgefuehrt = true;
                        }
                    }
                }
            }

            if (VerbindungsWeg_TabControl.SelectedIndex == VERBINDUNGSWEG_NETLINKPRO_TABINDEX)
            {
                this.Cursor = Cursors.WaitCursor;

                // Uses the validated NetLink PRO address, PG address and HSA; no baud rate is
                // passed to this call.
                RetCode = MpiDLL.MPI6_Open_NetLinkPro_TCP_AutoBaud(NetLinkPro_IPAdr, (byte)NetLinkPro_PGMPI, (byte)NetLinkPro_HSA, ref MPI_ErrorCode);
                if (!RetCode)
                {
                    MpiDLL.MPI6_GetDLLError(ref MPI_ErrorStr, MPI_ErrorCode);
                    MeldeTextAusgeben(MPI_ErrorStr, MELDUNG_TYP_FEHLER);
                    this.Cursor = Cursors.Default;
                    return;
                }

                MeldeTextAusgeben("Einleitung wurde erfolgreich ausgeführt.", MELDUNG_TYP_INFO);
                MPI_EinleitungAusgefuehrt = true;
            }


            if (VerbindungsWeg_TabControl.SelectedIndex == VERBINDUNGSWEG_SIMATIC_NET_TABINDEX)
            {
                this.Cursor = Cursors.WaitCursor;

                // Takes no address or interface settings. The AG address read earlier is used only
                // later by MPI6_ConnectToPLC.
                RetCode = MpiDLL.MPI6_Open_SimaticNet(ref MPI_ErrorCode);

                if (!RetCode)
                {
                    MpiDLL.MPI6_GetDLLError(ref MPI_ErrorStr, MPI_ErrorCode);
                    MeldeTextAusgeben(MPI_ErrorStr, MELDUNG_TYP_FEHLER);
                    this.Cursor = Cursors.Default;
                    return;
                }

                MeldeTextAusgeben("Einleitung wurde erfolgreich ausgeführt.", MELDUNG_TYP_INFO);
                MPI_EinleitungAusgefuehrt = true;
            }

            // Reached only after a successful open, because every failure path above returns
            // early. Locking the tabs keeps the fields consistent with the open channel until
            // KommuBeenden re-enables them.
            VerbindungsWeg_TabControl.Enabled = false;
            this.Cursor = Cursors.Default;
        }


        /// <summary>
        /// Validates the TCP page. The slot number is stored before the IP check, so it is kept
        /// even when the address is rejected.
        /// </summary>
        private bool TCPTabAuswerten()
        {
            TCP_SlotNr = (int)TCP_SlotNr_NumericUpDown.Value;


            string CorrectIPAdress = string.Empty;

            // IstKorrekteIPAdresse returns a normalised form through the ref argument. Both the
            // text box and the field get that form, so what the user sees matches what is sent.
            if (!TWUtil.IstKorrekteIPAdresse(TCP_IPAdr_TextBox.Text, ref CorrectIPAdress))
            {
                MeldeTextAusgeben("Fehler: Die IP-Adresse der CPU ist ungültig!", MELDUNG_TYP_FEHLER);
                return false;
            }

            TCP_IPAdr_TextBox.Text = CorrectIPAdress;
            TCP_IPAdr = CorrectIPAdress;

            return true;
        }

        /// <summary>
        /// Runs on load and every time the TCP tab is selected. Because it unchecks all three
        /// family boxes, those choices reset whenever the user returns to this page.
        /// </summary>
        private bool TCPTabEinstellen()
        {
            TCP_SlotNr_NumericUpDown.Minimum = 0;
            TCP_SlotNr_NumericUpDown.Maximum = 20;
            TCP_SlotNr_NumericUpDown.Value = TCP_SlotNr;
            TCP_IPAdr_TextBox.Text = TCP_IPAdr;

            checkBoxS71200.Checked = false;
            checkBoxLogo.Checked = false;
            checkBoxS71500.Checked = false;

            return true;
        }

        /// <summary>
        /// The five operand strings added here are compared literally by every button-text method
        /// and every read/write handler, so any change to one text must be made in all of them.
        /// </summary>
        private bool AktionGroupBoxEinstellen()
        {
            Aktion_Lesen_Operand_ComboBox.Items.Add("Eingang");
            Aktion_Lesen_Operand_ComboBox.Items.Add("Ausgang");
            Aktion_Lesen_Operand_ComboBox.Items.Add("Merker");
            Aktion_Lesen_Operand_ComboBox.Items.Add("DB");
            Aktion_Lesen_Operand_ComboBox.Items.Add("V-Bereich (LOGO)");
            // Selecting the first item raises SelectedIndexChanged, which updates the button
            // captions; the explicit calls below repeat this once the numeric ranges are final.
            Aktion_Lesen_Operand_ComboBox.SelectedIndex = 0;

            Aktion_Lesen_Adresse_NumericUpDown.Minimum = 0;
            // Addresses may reach 65535, which the handlers cast to UInt16 without overflow.
            Aktion_Lesen_Adresse_NumericUpDown.Maximum = 65535;
            Aktion_Lesen_Adresse_NumericUpDown.Value = 0;

            // DB numbers start at 1; the handlers pass this value only when the operand is DB, and
            // pass 0 otherwise.
            Aktion_Lesen_DBNr_NumericUpDown.Minimum = 1;
            Aktion_Lesen_DBNr_NumericUpDown.Maximum = 65535;
            Aktion_Lesen_DBNr_NumericUpDown.Value = 1;

            // Builds the initial read/write captions from the default operand and address.
            Aktion_Byte_ButtonTextEinstellen();
            Aktion_Wort_ButtonTextEinstellen();
            Aktion_DWort_ButtonTextEinstellen();

            return true;
        }

        /// <summary>
        /// Copies the NetLink page into its fields. Unlike RS232TabAuswerten, it does not reject
        /// equal PG and AG addresses.
        /// </summary>
        private bool NetLinkTabAuswerten()
        {
            NetLink_PGMPI = (int)NetLink_PGMPI_NumericUpDown.Value;
            NetLink_AGMPI = (int)NetLink_AGMPI_NumericUpDown.Value;
            // Maps the combo position to the real HSA value. For example, index 2 gives 63. An
            // unexpected index keeps the previous NetLink_HSA.
            switch (NetLink_HSA_ComboBox.SelectedIndex)
            {
                case ITEMINDEX_HSA_15:
                    NetLink_HSA = 15;
                    break;
                case ITEMINDEX_HSA_31:
                    NetLink_HSA = 31;
                    break;
                case ITEMINDEX_HSA_63:
                    NetLink_HSA = 63;
                    break;
                case ITEMINDEX_HSA_126:
                    NetLink_HSA = 126;
                    break;
                default:
                    break;
            }

            string CorrectIPAdress = string.Empty;

            // On rejection the PG, AG and HSA fields have already been updated, but the IP field
            // keeps its last valid value.
            if (!TWUtil.IstKorrekteIPAdresse(NetLink_IPAdr_TextBox.Text, ref CorrectIPAdress))
            {
                MeldeTextAusgeben("Fehler: Die NetLink-IP-Adresse ist ungültig!", MELDUNG_TYP_FEHLER);
                return false;
            }

            // Writes the normalised address back, so the field and the text box agree.
            NetLink_IPAdr_TextBox.Text = CorrectIPAdress;
            NetLink_IPAdr = CorrectIPAdress;

            return true;
        }

        /// <summary>
        /// Same structure as NetLinkTabAuswerten, but for NetLink PRO. It is called from
        /// Einleitung and from the Deselecting handler.
        /// </summary>
        private bool NetLinkProTabAuswerten()
        {
            // The PG and AG addresses come from controls capped at 126, so the later byte casts in
            // Einleitung are lossless.
            NetLinkPro_PGMPI = (int)NetLinkPro_PGAdr_NumericUpDown.Value;
            NetLinkPro_AGMPI = (int)NetLinkPro_AGAdr_NumericUpDown.Value;
            // Same index-to-value mapping as NetLink; any other index leaves NetLinkPro_HSA
            // unchanged.
            switch (NetLinkPro_HSA_ComboBox.SelectedIndex)
            {
                case ITEMINDEX_HSA_15:
                    NetLinkPro_HSA = 15;
                    break;
                case ITEMINDEX_HSA_31:
                    NetLinkPro_HSA = 31;
                    break;
                case ITEMINDEX_HSA_63:
                    NetLinkPro_HSA = 63;
                    break;
                case ITEMINDEX_HSA_126:
                    NetLinkPro_HSA = 126;
                    break;
                default:
                    break;
            }

            string CorrectIPAdress = string.Empty;

            // Rejection cancels a tab change through the Deselecting handler, or aborts Einleitung
            // before anything is opened.
            if (!TWUtil.IstKorrekteIPAdresse(NetLinkPro_IPAdr_TextBox.Text, ref CorrectIPAdress))
            {
                MeldeTextAusgeben("Fehler: Die NetLink PRO-IP-Adresse ist ungültig!", MELDUNG_TYP_FEHLER);
                return false;
            }

            NetLinkPro_IPAdr_TextBox.Text = CorrectIPAdress;
            NetLinkPro_IPAdr = CorrectIPAdress;

            return true;
        }

        /// <summary>
        /// Rebuilds the NetLink PRO controls from the fields each time the tab is selected.
        /// </summary>
        private bool NetLinkProTabEinstellen()
        {
            NetLinkPro_PGAdr_NumericUpDown.Minimum = 0;
            NetLinkPro_PGAdr_NumericUpDown.Maximum = 126;
            // Setting Minimum and Maximum before Value matters, because assigning a Value outside
            // the current range throws.
            NetLinkPro_PGAdr_NumericUpDown.Value = NetLinkPro_PGMPI;

            NetLinkPro_AGAdr_NumericUpDown.Minimum = 0;
            NetLinkPro_AGAdr_NumericUpDown.Maximum = 126;
            NetLinkPro_AGAdr_NumericUpDown.Value = NetLinkPro_AGMPI;

            // Clearing first avoids duplicate entries, since this runs again on every selection of
            // the tab.
            NetLinkPro_HSA_ComboBox.Items.Clear();
            NetLinkPro_HSA_ComboBox.Items.Add("15");
            NetLinkPro_HSA_ComboBox.Items.Add("31");
            NetLinkPro_HSA_ComboBox.Items.Add("63");
            NetLinkPro_HSA_ComboBox.Items.Add("126");
            // FindString matches the start of an item's text. A stored value of 31 finds "31" at
            // index 1; a value that starts no item gives -1, and the code then falls back to 15.
            int index = NetLinkPro_HSA_ComboBox.FindString(NetLinkPro_HSA.ToString());
            if (index >= 0) NetLinkPro_HSA_ComboBox.SelectedIndex = index;
            else NetLinkPro_HSA_ComboBox.SelectedIndex = 0;


            NetLinkPro_IPAdr_TextBox.Text = NetLinkPro_IPAdr;
            return true;
        }

        /// <summary>
        /// Refills the NetLink page from its fields, in the same order as the NetLink PRO version:
        /// ranges first, then values, then the rebuilt HSA list.
        /// </summary>
        private bool NetLinkTabEinstellen()
        {
            NetLink_PGMPI_NumericUpDown.Minimum = 0;
            NetLink_PGMPI_NumericUpDown.Maximum = 126;
            NetLink_PGMPI_NumericUpDown.Value = NetLink_PGMPI;

            NetLink_AGMPI_NumericUpDown.Minimum = 0;
            NetLink_AGMPI_NumericUpDown.Maximum = 126;
            NetLink_AGMPI_NumericUpDown.Value = NetLink_AGMPI;

            NetLink_HSA_ComboBox.Items.Clear();
            NetLink_HSA_ComboBox.Items.Add("15");
            NetLink_HSA_ComboBox.Items.Add("31");
            NetLink_HSA_ComboBox.Items.Add("63");
            NetLink_HSA_ComboBox.Items.Add("126");
            // Example: NetLink_HSA = 126 yields index 3; an unmatched value falls back to index 0.
            int index = NetLink_HSA_ComboBox.FindString(NetLink_HSA.ToString());
            if (index >= 0) NetLink_HSA_ComboBox.SelectedIndex = index;
            else NetLink_HSA_ComboBox.SelectedIndex = 0;
            

            // Shows the last accepted address, or the default on first use.
            NetLink_IPAdr_TextBox.Text = NetLink_IPAdr;
            return true;
        }

        /// <summary>
        /// Rebuilds the RS232 controls. The COM box is taken from RS232_ComNr.
        /// </summary>
        private bool RS232TabEinstellen()
        {
            int i;

            RS232_ComNrComboBox.Items.Clear();
            // Builds the fixed list COM1..COM10, so list index i stands for port i + 1.
            for (i = 1; i <= 10; i++)
                RS232_ComNrComboBox.Items.Add("COM" + i.ToString());
            // The combo is a DropDownList, so this assignment is the only way a selection appears;
            // RS232_ComNr outside 1..10 would throw here.
            RS232_ComNrComboBox.SelectedIndex = RS232_ComNr - 1;

            RS232_BaudRateComboBox.Items.Clear();
            RS232_BaudRateComboBox.Items.Add("19200");
            RS232_BaudRateComboBox.Items.Add("38400");
            RS232_BaudRateComboBox.Items.Add("57600");
            RS232_BaudRateComboBox.Items.Add("115200");
            
            // Example: 38400 finds index 1. An unknown rate finds nothing and falls back to index
            // 0, which is 19200.
            i = RS232_BaudRateComboBox.FindString(RS232_Baudrate.ToString());
            if(i >= 0) RS232_BaudRateComboBox.SelectedIndex = i;
            else RS232_BaudRateComboBox.SelectedIndex = 0;

            RS232_PGMPI_NumericUpDown.Minimum = 0;
            RS232_PGMPI_NumericUpDown.Maximum = 126;
            // Range is set before value so that assigning the stored address cannot throw.
            RS232_PGMPI_NumericUpDown.Value = RS232_PGMPI;

            RS232_AGMPI_NumericUpDown.Minimum = 0;
            RS232_AGMPI_NumericUpDown.Maximum = 126;
            RS232_AGMPI_NumericUpDown.Value = RS232_AGMPI;

            RS232_HSAComboBox.Items.Clear();
            RS232_HSAComboBox.Items.Add("15");
            RS232_HSAComboBox.Items.Add("31");
            RS232_HSAComboBox.Items.Add("63");
            RS232_HSAComboBox.Items.Add("126");

            // Same prefix search as the baud rate; the default 31 selects index 1.
            i = RS232_HSAComboBox.FindString(RS232_HSA.ToString());
            if (i >= 0) RS232_HSAComboBox.SelectedIndex = i;
            else RS232_HSAComboBox.SelectedIndex = 0;

            return true;
        }

        /// <summary>
        /// Reads the RS232 page back into the fields. The port comes from the list position: index
        /// 2 ("COM3") gives RS232_ComNr = 3.
        /// </summary>
        private bool RS232TabAuswerten()
        {
            RS232_ComNr = RS232_ComNrComboBox.SelectedIndex + 1;
            // An unexpected index falls back to 19200, so RS232_Baudrate always holds one of the
            // four supported rates.
            switch (RS232_BaudRateComboBox.SelectedIndex)
            {
                case ITEMINDEX_RS232_BAUDRATE_19200:
                    RS232_Baudrate = 19200;
                    break;
                case ITEMINDEX_RS232_BAUDRATE_38400:
                    RS232_Baudrate = 38400;
                    break;
                case ITEMINDEX_RS232_BAUDRATE_57600:
                    RS232_Baudrate = 57600;
                    break;
                case ITEMINDEX_RS232_BAUDRATE_115200:
                    RS232_Baudrate = 115200;
                    break;
                default:
                    RS232_Baudrate = 19200;
                    break;
            }
            
            RS232_PGMPI = (int)RS232_PGMPI_NumericUpDown.Value;
            RS232_AGMPI = (int)RS232_AGMPI_NumericUpDown.Value;

            // Rejects identical PG and AG addresses, for example both set to 2. Port, baud rate
            // and both addresses have already been copied by now, but HSA has not.
            if (RS232_AGMPI == RS232_PGMPI)
            {
                    MeldeTextAusgeben("Fehler: Die AG-MPI-Adresse und die PG-MPI-Adresse sind identisch!", MELDUNG_TYP_FEHLER);
                    return false;                
            }

            // Only reached after the address check passes; an unknown index keeps the previous
            // RS232_HSA.
            switch (RS232_HSAComboBox.SelectedIndex)
            {
                case ITEMINDEX_HSA_15:
                    RS232_HSA = 15;
                    break;
                case ITEMINDEX_HSA_31:
                    RS232_HSA = 31;
                    break;
                case ITEMINDEX_HSA_63:
                    RS232_HSA = 63;
                    break;
                case ITEMINDEX_HSA_126:
                    RS232_HSA = 126;
                    break;
                default:
                    break;
            }
            return true;
        }

        /// <summary>
        /// The Simatic-Net page has no validation and never rejects; it only stores the AG address
        /// for Einleitung.
        /// </summary>
        private bool SimaticNetTabAuswerten()
        {
            Simatic_AGMPI = (int)SiemensAGAdrnumericUpDown.Value;
            return true;
        }


        /// <summary>
        /// When a page becomes visible, it is rebuilt from the fields, which the Deselecting
        /// handler has just refreshed from the outgoing page. Simatic-Net is not rebuilt, so its
        /// control keeps whatever the user entered.
        /// </summary>
        private void VerbindungsWeg_TabControl_Selected(object sender, TabControlEventArgs e)
        {
            if (e.TabPageIndex == VERBINDUNGSWEG_RS232_TABINDEX)
            {
                RS232TabEinstellen();
            }

            if (e.TabPageIndex == VERBINDUNGSWEG_NETLINK_TABINDEX)
            {
                NetLinkTabEinstellen();
            }

            if (e.TabPageIndex == VERBINDUNGSWEG_TCP_TABINDEX)
            {
                TCPTabEinstellen();
            }

            if (e.TabPageIndex == VERBINDUNGSWEG_NETLINKPRO_TABINDEX)
            {
                NetLinkProTabEinstellen();
            }

        }

        /// <summary>
        /// A failed validation cancels the change of tab, keeping the user on the faulty page.
        /// Simatic-Net is not checked here, only during Einleitung.
        /// </summary>
        private void VerbindungsWeg_TabControl_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            // e.TabPageIndex is the page being left. Each check also copies that page's values
            // into the fields, so leaving a valid page commits its settings even before
            // Einleitung.
            if (e.TabPageIndex == VERBINDUNGSWEG_RS232_TABINDEX)
            {
                if (!RS232TabAuswerten())
                {
                    e.Cancel = true;
                }
            }

            if (e.TabPageIndex == VERBINDUNGSWEG_NETLINK_TABINDEX)
            {
                if (!NetLinkTabAuswerten())
                {
                    e.Cancel = true;
                }
            }

            if (e.TabPageIndex == VERBINDUNGSWEG_TCP_TABINDEX)
            {
                if (!TCPTabAuswerten())
                {
                    e.Cancel = true;
                }
            }

            if (e.TabPageIndex == VERBINDUNGSWEG_NETLINKPRO_TABINDEX)
            {
                if (!NetLinkProTabAuswerten())
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Fires every 500 ms (interval set in InitializeComponent) to blink the button for the
        /// next step. Einleitung blinks until a channel is open. KommuAufbau blinks while the
        /// channel is open but not yet connected. The action frame blinks while connected.
        /// KommuBeenden blinks as long as a channel is open.
        /// </summary>
        private void Sek_Timer_Tick(object sender, EventArgs e)
        {
            if (!MPI_EinleitungAusgefuehrt)
            {
                // Toggles by checking the current colour, so each tick flips between light blue
                // and the normal control colour.
                if(Einleitung_Button.BackColor == Color.LightBlue)
                {
                    Einleitung_Button.BackColor = SystemColors.Control; 
                }
                else
                {
                    Einleitung_Button.BackColor = Color.LightBlue;
                }
            }
            else
            {
                // Once the channel is open, the button is forced back to the normal colour, so no
                // blink state remains.
                Einleitung_Button.BackColor = SystemColors.Control;
            }

            // Blinks only in the window between a successful open and a successful connect.
            if (!MPI_KommuAufbauenAusgefuehrt && MPI_EinleitungAusgefuehrt)
            {
                if (KommuAufbau_Button.BackColor == Color.LightBlue)
                {
                    KommuAufbau_Button.BackColor = SystemColors.Control;
                }
                else
                {
                    KommuAufbau_Button.BackColor = Color.LightBlue;
                }
            }
            else
            {
                KommuAufbau_Button.BackColor = SystemColors.Control;
            }

            // While connected, each tick inverts the frame state, giving a 500 ms on/off cycle;
            // otherwise the frame is held in the background colour.
            if (MPI_KommuAufbauenAusgefuehrt && MPI_EinleitungAusgefuehrt)
            {
                AktionPictureBoxFarbeIstGrau = !AktionPictureBoxFarbeIstGrau;
                AktionPictureBoxRahmenZeichnen();
            }
            else
            {
                AktionPictureBoxFarbeIstGrau = true;
                AktionPictureBoxRahmenZeichnen();
            }

            // Blinks as long as a channel is open, whether or not the PLC connection has been
            // made.
            if (MPI_EinleitungAusgefuehrt)
            {
                if (KommuBeenden_Button.BackColor == Color.LightBlue)
                {
                    KommuBeenden_Button.BackColor = SystemColors.Control;
                }
                else
                {
                    KommuBeenden_Button.BackColor = Color.LightBlue;
                }
            }
            else
            {
                KommuBeenden_Button.BackColor = SystemColors.Control;
            }
        }

        /// <summary>
        /// Connects to the PLC at MPIAdresseDerKommu over the channel opened by Einleitung. Success
        /// is judged from MPI_ErrorCode being 0, not from a return value, so the code must be reset
        /// by the call itself.
        /// </summary>
        private void KommuAufbau_Button_Click(object sender, EventArgs e)
        {
            if (!MPI_EinleitungAusgefuehrt)
            {
                MeldeTextAusgeben("Einleitung wurde noch nicht ausgeführt!", MELDUNG_TYP_FEHLER);
                return;
            }

            this.Cursor = Cursors.WaitCursor;

            // The address has been capped at 126 by its control, so the byte cast keeps the value.
            MpiDLL.MPI6_ConnectToPLC((byte)MPIAdresseDerKommu, ref MPI_ErrorCode);

            if (MPI_ErrorCode != 0)
            {
                MpiDLL.MPI6_GetDLLError(ref MPI_ErrorStr, MPI_ErrorCode);
                MeldeTextAusgeben(MPI_ErrorStr, MELDUNG_TYP_FEHLER);
                this.Cursor = Cursors.Default;
                return;
            }

            // From here on, all data and Aktion 2 handlers pass their guard.
            MPI_KommuAufbauenAusgefuehrt = true;
            MeldeTextAusgeben("Kommunikation zur CPU wurde aufgebaut", MELDUNG_TYP_INFO);

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Closes the channel and returns the form to its initial state. Both flags are cleared
        /// even when the close reports an error, so the form always treats the channel as closed
        /// afterwards.
        /// </summary>
        private void KommuBeenden_Button_Click(object sender, EventArgs e)
        {
            if (!MPI_EinleitungAusgefuehrt)
            {
                MeldeTextAusgeben("Es besteht keine Verbindung!", MELDUNG_TYP_INFO);
                return;
            }

            this.Cursor = Cursors.WaitCursor;

            // The tab control is re-enabled before the close call, so settings are editable again
            // whatever the outcome.
            VerbindungsWeg_TabControl.Enabled = true;
            MpiDLL.MPI6_CloseCommunication(ref MPI_ErrorCode);
            if (MPI_ErrorCode != 0)
            {
                MpiDLL.MPI6_GetDLLError(ref MPI_ErrorStr, MPI_ErrorCode);
                // On error, the driver text and the closed notice are shown together in red.
                MPI_ErrorStr += System.Environment.NewLine + "Kommunikation wurde beendet.";
                MeldeTextAusgeben(MPI_ErrorStr, MELDUNG_TYP_FEHLER);
                MPI_KommuAufbauenAusgefuehrt = false;
                MPI_EinleitungAusgefuehrt = false;
                this.Cursor = Cursors.Default;
                return;
            }

            MeldeTextAusgeben("Kommunikation wurde beendet.", MELDUNG_TYP_INFO);
            MPI_KommuAufbauenAusgefuehrt = false;
            MPI_EinleitungAusgefuehrt = false;
            this.Cursor = Cursors.Default;
        }


        private void AktionsPanelRahmenZeichnen(Color RahmenFarbe, int RahmenBreite)
        {
            Graphics MyGraphics = AktionPictureBox.CreateGraphics();

            Rectangle MyRectangle = new Rectangle(10, 10, 50, 50);

            Pen MyPen = new Pen(RahmenFarbe, RahmenBreite);

            MyGraphics.DrawRectangle(MyPen, MyRectangle);

        }
        
        /// <summary>
        /// Output drawn with CreateGraphics is lost whenever the picture box repaints, so each
        /// Paint redraws the frame in its current state.
        /// </summary>
        private void AktionPictureBox_Paint(object sender, PaintEventArgs e)
        {
                
          AktionPictureBoxRahmenZeichnen();

        }

        /// <summary>
        /// Draws an 8-pixel frame around the whole picture box. The pen is centred on the outline,
        /// so only part of its width falls inside the control. The "grey" state uses
        /// SystemColors.Control, which makes the frame match the background; the other state draws
        /// it light blue.
        /// </summary>
        private void AktionPictureBoxRahmenZeichnen()
        {
          int PanelRahmenBreite = 8;

          // A fresh Graphics is created on each call and disposed at the end, together with the
          // pen, so repeated timer ticks do not accumulate handles.
          Graphics MyGraphics = AktionPictureBox.CreateGraphics();

          if (AktionPictureBoxFarbeIstGrau)
          {
              Pen MyPen = new Pen(SystemColors.Control, PanelRahmenBreite);
              Rectangle MyRectangle = new Rectangle(0, 0, AktionPictureBox.Width, AktionPictureBox.Height);
              MyGraphics.DrawRectangle(MyPen, MyRectangle);
              MyPen.Dispose();
          }
          else
          {
              Pen MyPen = new Pen(Color.LightBlue, PanelRahmenBreite);
              Rectangle MyRectangle = new Rectangle(0, 0, AktionPictureBox.Width, AktionPictureBox.Height);
              MyGraphics.DrawRectangle(MyPen, MyRectangle);
              MyPen.Dispose();
          }
          MyGraphics.Dispose();
        }

        /// <summary>
        /// Closing is refused while a channel is open, so the user must end the communication
        /// first. Beenden_Button goes through Close and is stopped here as well.
        /// </summary>
        private void HauptForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (MPI_EinleitungAusgefuehrt)
            {
                MeldeTextAusgeben("Beenden Sie zunächst die Kommunikation.", MELDUNG_TYP_INFO);
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Multi-line variant. The colour follows the message type (info blue, error red, otherwise
        /// the window text colour). Each line is followed by a newline, so the text ends with a
        /// trailing line break.
        /// </summary>
        private void MeldeTextAusgeben(string[] TextLines, byte MeldungTyp)
        {
            // The int constants 100..102 fit in a byte, so callers can pass them directly to this
            // byte parameter.
            switch (MeldungTyp)
            {
                case MELDUNG_TYP_INFO: Meldung_Label.ForeColor = Color.Blue;
                    break;
                case MELDUNG_TYP_FEHLER: Meldung_Label.ForeColor = Color.Red;
                    break;
                case MELDUNG_TYP_MELDUNG: Meldung_Label.ForeColor = SystemColors.WindowText;
                    break;
                default: Meldung_Label.ForeColor = SystemColors.WindowText;
                    break;
            }

            // The label is cleared first, so previous output never mixes with the new lines.
            Meldung_Label.Text = "";
            for(int i=0; i<TextLines.Length; i++)
            {
                Meldung_Label.Text += TextLines[i] + Environment.NewLine;
            }
        }

        /// <summary>
        /// Single-string variant. It replaces the label text, so of several calls in a row only the
        /// last message stays visible.
        /// </summary>
        private void MeldeTextAusgeben(string Text, byte MeldungTyp)
        {
            switch (MeldungTyp)
            {
                case MELDUNG_TYP_INFO: Meldung_Label.ForeColor = Color.Blue;
                    break;
                case MELDUNG_TYP_FEHLER: Meldung_Label.ForeColor = Color.Red;
                    break;
                case MELDUNG_TYP_MELDUNG: Meldung_Label.ForeColor = SystemColors.WindowText;
                    break;
                default: Meldung_Label.ForeColor = SystemColors.WindowText;
                    break;
            }

            Meldung_Label.Text = Text;
        }

        /// <summary>
        /// A new operand type changes the prefix of all six captions, so the byte, word and dword
        /// pairs are all rebuilt.
        /// </summary>
        private void Aktion_ByteLesen_Operand_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            Aktion_Byte_ButtonTextEinstellen();
            Aktion_Wort_ButtonTextEinstellen();
            Aktion_DWort_ButtonTextEinstellen();
        }

        /// <summary>
        /// Builds the captions for the byte read and write buttons. For example, operand DB, DB
        /// number 5 and address 12 give "Ab DB5.DBB12 lesen". If the combo text matches none of the
        /// five strings, both captions stay empty.
        /// </summary>
        public void Aktion_Byte_ButtonTextEinstellen()
        {
            String LeseMenuePunktText = string.Empty;
            String SchreibeMenuePunktText = string.Empty;


            if (Aktion_Lesen_Operand_ComboBox.Text.Equals("Eingang"))
            {
                LeseMenuePunktText = "Ab EB" + Aktion_Lesen_Adresse_NumericUpDown.Value.ToString() + " lesen";
                SchreibeMenuePunktText = "Ab EB" + Aktion_Lesen_Adresse_NumericUpDown.Value.ToString() + " schreiben";
            }
            if (Aktion_Lesen_Operand_ComboBox.Text.Equals("Ausgang"))
            {
                LeseMenuePunktText = "Ab AB" + Aktion_Lesen_Adresse_NumericUpDown.Value.ToString() + " lesen";
                SchreibeMenuePunktText = "Ab AB" + Aktion_Lesen_Adresse_NumericUpDown.Value.ToString() + " schreiben";
            }
            if (Aktion_Lesen_Operand_ComboBox.Text.Equals("Merker"))
            {
                LeseMenuePunktText = "Ab MB" + Aktion_Lesen_Adresse_NumericUpDown.Value.ToString() + " lesen";
                SchreibeMenuePunktText = "Ab MB" + Aktion_Lesen_Adresse_NumericUpDown.Value.ToString() + " schreiben";
            }
            if (Aktion_Lesen_Operand_ComboBox.Text.Equals("DB"))
            {
                // Only the DB case uses the DB number control; the other operands show the address
                // alone.
                LeseMenuePunktText = "Ab DB" + Aktion_Lesen_DBNr_NumericUpDown.Value.ToString() + ".DBB" + Aktion_Lesen_Adresse_NumericUpDown.Value.ToString() + " lesen";
                SchreibeMenuePunktText = "Ab DB" + Aktion_Lesen_DBNr_NumericUpDown.Value.ToString() + ".DBB" + Aktion_Lesen_Adresse_NumericUpDown.Value.ToString() + " schreiben";
            }
            if (Aktion_Lesen_Operand_ComboBox.Text.Equals("V-Bereich (LOGO)"))
            {
                LeseMenuePunktText = "Ab VB" + Aktion_Lesen_Adresse_NumericUpDown.Value.ToString() + " lesen";
                SchreibeMenuePunktText = "Ab VB" + Aktion_Lesen_Adresse_NumericUpDown.Value.ToString() + " schreiben";
            }

            Aktion_ByteLesen_Button.Text = LeseMenuePunktText;
            WriteBytebutton.Text = SchreibeMenuePunktText;
        }

        /// <summary>
        /// Same construction as the byte captions but for double words. For example, Merker with
        /// address 8 gives "Ab MD8 lesen" and "Ab MD8 schreiben".
        /// </summary>
        public void Aktion_DWort_ButtonTextEinstellen()
        {
            String LeseMenuePunktText = string.Empty;
            String SchreibeMenuePunktText = string.Empty;


            if (Aktion_Lesen_Operand_ComboBox.Text.Equals("Eingang"))
            {
                LeseMenuePunktText = "Ab ED" + Aktion_Lesen_Adresse_NumericUpDown.Value.ToString() + " lesen";
                SchreibeMenuePunktText = "Ab ED" + Aktion_Lesen_Adresse_NumericUpDown.Value.ToString() + " schreiben";
            }
            if (Aktion_Lesen_Operand_ComboBox.Text.Equals("Ausgang"))
            {
                LeseMenuePunktText = "Ab AD" + Aktion_Lesen_Adresse_NumericUpDown.Value.ToString() + " lesen";
                SchreibeMenuePunktText = "Ab AD" + Aktion_Lesen_Adresse_NumericUpDown.Value.ToString() + " schreiben";
            }
            if (Aktion_Lesen_Operand_ComboBox.Text.Equals("Merker"))
            {
                LeseMenuePunktText = "Ab MD" + Aktion_Lesen_Adresse_NumericUpDown.Value.ToString() + " lesen";
                SchreibeMenuePunktText = "Ab MD" + Aktion_Lesen_Adresse_NumericUpDown.Value.ToString() + " schreiben";
            }
            if (Aktion_Lesen_Operand_ComboBox.Text.Equals("DB"))
            {
                LeseMenuePunktText = "Ab DB" + Aktion_Lesen_DBNr_NumericUpDown.Value.ToString() + ".DBD" + Aktion_Lesen_Adresse_NumericUpDown.Value.ToString() + " lesen";
                SchreibeMenuePunktText = "Ab DB" + Aktion_Lesen_DBNr_NumericUpDown.Value.ToString() + ".DBD" + Aktion_Lesen_Adresse_NumericUpDown.Value.ToString() + " schreiben";
            }
            if (Aktion_Lesen_Operand_ComboBox.Text.Equals("V-Bereich (LOGO)"))
            {
                LeseMenuePunktText = "Ab VD" + Aktion_Lesen_Adresse_NumericUpDown.Value.ToString() + " lesen";
                SchreibeMenuePunktText = "Ab VD" + Aktion_Lesen_Adresse_NumericUpDown.Value.ToString() + " schreiben";
            }

            DWordLesenbutton.Text = LeseMenuePunktText;
            DWortSchreibenbutton.Text = SchreibeMenuePunktText;
        }

        /// <summary>
        /// Shows each byte as decimal and hex. The value 10 at index 0 appears as "Status[0]: 010
        /// dez 0x0A hex". AnzahlWerte must not exceed the buffer length; the callers pass the same
        /// count they used to allocate the buffer.
        /// </summary>
        public void StatusListBoxFuellen(byte[] StatusBuffer, UInt16 AnzahlWerte)
        {
            StatusListBox.Items.Clear();
            for(int i=0; i<AnzahlWerte; i++)
            {
                StatusListBox.Items.Add(string.Format("Status[{0}]: {1:D03} dez 0x{1:X02} hex", i, StatusBuffer[i]));
            }
        }

        /// <summary>
        /// Word variant with five decimal and four hex digits. For example, 4660 appears as "04660
        /// dez 0x1234 hex".
        /// </summary>
        public void StatusListBoxFuellen(UInt16[] StatusBuffer, UInt16 AnzahlWerte)
        {
            StatusListBox.Items.Clear();
            for (int i = 0; i < AnzahlWerte; i++)
            {
                StatusListBox.Items.Add(string.Format("Status[{0}]: {1:D05} dez 0x{1:X04} hex", i, StatusBuffer[i]));
            }
        }

        /// <summary>
        /// Dword variant with ten decimal and eight hex digits, so every row has the same width
        /// whatever the value.
        /// </summary>
        public void StatusListBoxFuellen(UInt32[] StatusBuffer, UInt16 AnzahlWerte)
        {
            StatusListBox.Items.Clear();
            for (int i = 0; i < AnzahlWerte; i++)
            {
                StatusListBox.Items.Add(string.Format("Status[{0}]: {1:D10} dez 0x{1:X08} hex", i, StatusBuffer[i]));
            }
        }

        /// <summary>
        /// Word captions, using the same pattern as the byte and dword methods. For example,
        /// Eingang with address 4 gives "Ab EW4 lesen".
        /// </summary>
        public void Aktion_Wort_ButtonTextEinstellen()
        {
            String LeseMenuePunktText = string.Empty;
            String SchreibeMenuePunktText = string.Empty;


            if (Aktion_Lesen_Operand_ComboBox.Text.Equals("Eingang"))
            {
                LeseMenuePunktText = "Ab EW" + Aktion_Lesen_Adresse_NumericUpDown.Value.ToString() + " lesen";
                SchreibeMenuePunktText = "Ab EW" + Aktion_Lesen_Adresse_NumericUpDown.Value.ToString() + " schreiben";
            }
            if (Aktion_Lesen_Operand_ComboBox.Text.Equals("Ausgang"))
            {
                LeseMenuePunktText = "Ab AW" + Aktion_Lesen_Adresse_NumericUpDown.Value.ToString() + " lesen";
                SchreibeMenuePunktText = "Ab AW" + Aktion_Lesen_Adresse_NumericUpDown.Value.ToString() + " schreiben";
            }
            if (Aktion_Lesen_Operand_ComboBox.Text.Equals("Merker"))
            {
                LeseMenuePunktText = "Ab MW" + Aktion_Lesen_Adresse_NumericUpDown.Value.ToString() + " lesen";
                SchreibeMenuePunktText = "Ab MW" + Aktion_Lesen_Adresse_NumericUpDown.Value.ToString() + " schreiben";
            }
            if (Aktion_Lesen_Operand_ComboBox.Text.Equals("DB"))
            {
                LeseMenuePunktText = "Ab DB" + Aktion_Lesen_DBNr_NumericUpDown.Value.ToString() + ".DBW" + Aktion_Lesen_Adresse_NumericUpDown.Value.ToString() + " lesen";
                SchreibeMenuePunktText = "Ab DB" + Aktion_Lesen_DBNr_NumericUpDown.Value.ToString() + ".DBW" + Aktion_Lesen_Adresse_NumericUpDown.Value.ToString() + " schreiben";
            }
            if (Aktion_Lesen_Operand_ComboBox.Text.Equals("V-Bereich (LOGO)"))
            {
                LeseMenuePunktText = "Ab VW" + Aktion_Lesen_Adresse_NumericUpDown.Value.ToString() + " lesen";
                SchreibeMenuePunktText = "Ab VW" + Aktion_Lesen_Adresse_NumericUpDown.Value.ToString() + " schreiben";
            }

            Aktion_WortLesen_Button.Text = LeseMenuePunktText;
            WortSchreibenbutton.Text = SchreibeMenuePunktText;
        }



        /// <summary>
        /// The address appears in all six captions, so every change rebuilds them.
        /// </summary>
        private void Aktion_Lesen_Adresse_NumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            Aktion_Byte_ButtonTextEinstellen();
            Aktion_Wort_ButtonTextEinstellen();
            Aktion_DWort_ButtonTextEinstellen();
        }

        /// <summary>
        /// The DB number appears only in DB captions, so other operand types skip the rebuild.
        /// </summary>
        private void Aktion_Lesen_DBNr_NumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (Aktion_Lesen_Operand_ComboBox.Text.Equals("DB"))
            {
                Aktion_Byte_ButtonTextEinstellen();
                Aktion_Wort_ButtonTextEinstellen();
                Aktion_DWort_ButtonTextEinstellen();
            }
        }

        /// <summary>
        /// Reads AnzOpUpDown bytes (1..1000) from the chosen operand area. The buffer is sized to
        /// exactly that count, and the same count sizes the list output.
        /// </summary>
        private void Aktion_ByteLesen_Button_Click(object sender, EventArgs e)
        {
            UInt16 AnzByte;
            byte[] ByteBuffer;
            byte OpTyp=0;
            UInt16 DBNr;

            if (!MPI_KommuAufbauenAusgefuehrt)
            {
                MeldeTextAusgeben("Bitte führen Sie zunächst den Aufbau der Kommunikation zur CPU aus.", MELDUNG_TYP_INFO);
                return;
            }

            this.Cursor = Cursors.WaitCursor;

            // The control's minimum of 1 keeps the buffer non-empty; the maximum of 1000 fits
            // easily in UInt16.
            AnzByte = (UInt16)AnzOpUpDown.Value;
            ByteBuffer = new byte[AnzByte];


            // Maps the combo text to the operand code the driver expects. If no string matches,
            // OpTyp stays 0.
            if (Aktion_Lesen_Operand_ComboBox.Text.Equals("Eingang"))
                OpTyp = 69;
            if (Aktion_Lesen_Operand_ComboBox.Text.Equals("Ausgang"))
                OpTyp = 65;
            if (Aktion_Lesen_Operand_ComboBox.Text.Equals("Merker"))
                OpTyp = 77;
            if (Aktion_Lesen_Operand_ComboBox.Text.Equals("DB"))
                OpTyp = 68;
            if (Aktion_Lesen_Operand_ComboBox.Text.Equals("V-Bereich (LOGO)"))
                OpTyp = 86;

            // A DB number is sent only for the DB operand (code 68); every other area gets 0.
            DBNr = 0;
            if(OpTyp == 68)
            {
                DBNr = (UInt16)Aktion_Lesen_DBNr_NumericUpDown.Value;
            }

            // The buffer is passed by ref, and the driver fills it with the values read.
            if (!(MpiDLL.MPI6_ReadByte(OpTyp,
                           (UInt16)Aktion_Lesen_Adresse_NumericUpDown.Value,
                           ref ByteBuffer,
                           AnzByte,
                           DBNr,
                           ref MPI_ErrorCode)))
            {
                MpiDLL.MPI6_GetDLLError(ref MPI_ErrorStr, MPI_ErrorCode);
                MeldeTextAusgeben(MPI_ErrorStr, MELDUNG_TYP_FEHLER);
                this.Cursor = Cursors.Default;
                return;
            }

            // The success message appears before the list is filled; both use AnzByte as the
            // count.
            MeldeTextAusgeben(string.Format("Es wurde(n) {0} Byte(s) gelesen", AnzByte), MELDUNG_TYP_INFO);
            StatusListBoxFuellen(ByteBuffer, AnzByte);

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Word version of the byte read. The count, operand mapping and DB rule are the same, but
        /// the buffer holds UInt16 values.
        /// </summary>
        private void Aktion_WortLesen_Button_Click(object sender, EventArgs e)
        {
            UInt16 AnzWorte;
            UInt16[] Puffer;
            byte OpTyp= 0;
            UInt16 DBNr;

            if (!MPI_KommuAufbauenAusgefuehrt)
            {
                MeldeTextAusgeben("Bitte führen Sie zunächst den Aufbau der Kommunikation zur CPU aus.", MELDUNG_TYP_INFO);
                return;
            }

            this.Cursor = Cursors.WaitCursor;

            
            AnzWorte = (UInt16)AnzOpUpDown.Value;
            Puffer = new UInt16[AnzWorte];


            if (Aktion_Lesen_Operand_ComboBox.Text.Equals("Eingang"))
                OpTyp = 69;
            if (Aktion_Lesen_Operand_ComboBox.Text.Equals("Ausgang"))
                OpTyp = 65;
            if (Aktion_Lesen_Operand_ComboBox.Text.Equals("Merker"))
                OpTyp = 77;
            if (Aktion_Lesen_Operand_ComboBox.Text.Equals("DB"))
                OpTyp = 68;
            if (Aktion_Lesen_Operand_ComboBox.Text.Equals("V-Bereich (LOGO)"))
                OpTyp = 86;


            DBNr = 0;
            if (OpTyp == 68)
            {
                DBNr = (UInt16)Aktion_Lesen_DBNr_NumericUpDown.Value;
            }

            // The start address comes straight from the address control (0..65535).
            if (!(MpiDLL.MPI6_ReadWord(OpTyp,
                                       (UInt16)Aktion_Lesen_Adresse_NumericUpDown.Value,
                                       ref Puffer,
                                       AnzWorte,
                                       DBNr,
                                       ref MPI_ErrorCode)))
            {
                MpiDLL.MPI6_GetDLLError(ref MPI_ErrorStr, MPI_ErrorCode);
                MeldeTextAusgeben(MPI_ErrorStr, MELDUNG_TYP_FEHLER);
                this.Cursor = Cursors.Default;
                return;
            }

            MeldeTextAusgeben(string.Format("Es wurde(n) {0} Wort(e) gelesen", AnzWorte), MELDUNG_TYP_INFO);
            // The word overload of StatusListBoxFuellen is chosen by the UInt16[] buffer type.
            StatusListBoxFuellen(Puffer, AnzWorte);

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Double-word read. It follows the byte and word pattern with a UInt32 buffer, and the
        /// dword list overload is used for output.
        /// </summary>
        private void DWordLesenbutton_Click(object sender, EventArgs e)
        {
            UInt16 AnzDoppelworte;
            UInt32[] Puffer;
            byte OpTyp=0;
            UInt16 DBNr;

            if (!MPI_KommuAufbauenAusgefuehrt)
            {
                MeldeTextAusgeben("Bitte führen Sie zunächst den Aufbau der Kommunikation zur CPU aus.", MELDUNG_TYP_INFO);
                return;
            }

            this.Cursor = Cursors.WaitCursor;

            
            AnzDoppelworte = (UInt16)AnzOpUpDown.Value;
            Puffer = new UInt32[AnzDoppelworte];


            if (Aktion_Lesen_Operand_ComboBox.Text.Equals("Eingang"))
                OpTyp = 69;
            if (Aktion_Lesen_Operand_ComboBox.Text.Equals("Ausgang"))
                OpTyp = 65;
            if (Aktion_Lesen_Operand_ComboBox.Text.Equals("Merker"))
                OpTyp = 77;
            if (Aktion_Lesen_Operand_ComboBox.Text.Equals("DB"))
                OpTyp = 68;
            if (Aktion_Lesen_Operand_ComboBox.Text.Equals("V-Bereich (LOGO)"))
                OpTyp = 86;

            DBNr = 0;
            if (OpTyp == 68)
            {
                DBNr = (UInt16)Aktion_Lesen_DBNr_NumericUpDown.Value;
            }

            if (!(MpiDLL.MPI6_ReadDword(OpTyp,
                                        (UInt16)Aktion_Lesen_Adresse_NumericUpDown.Value,
                                        ref Puffer,
                                        AnzDoppelworte,
                                        DBNr,
                                        ref MPI_ErrorCode)))
            {
                MpiDLL.MPI6_GetDLLError(ref MPI_ErrorStr, MPI_ErrorCode);
                MeldeTextAusgeben(MPI_ErrorStr, MELDUNG_TYP_FEHLER);
                this.Cursor = Cursors.Default;
                return;
            }

            MeldeTextAusgeben(string.Format("Es wurde(n) {0} Doppelwort(e) gelesen", AnzDoppelworte), MELDUNG_TYP_INFO);
            StatusListBoxFuellen(Puffer, AnzDoppelworte);

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Writes the same value to AnzOpUpDown consecutive bytes. The value is parsed before the
        /// operand is resolved, so bad input stops the handler before any driver call.
        /// </summary>
        private void WriteBytebutton_Click(object sender, EventArgs e)
        {
            UInt16 AnzByte;
            byte[] ByteBuffer;
            byte   Schreibwert;
            byte OpTyp=0;
            UInt16 DBNr;

            if (!MPI_KommuAufbauenAusgefuehrt)
            {
                MeldeTextAusgeben("Bitte führen Sie zunächst den Aufbau der Kommunikation zur CPU aus.", MELDUNG_TYP_INFO);
                return;
            }

            this.Cursor = Cursors.WaitCursor;

            
            AnzByte = (UInt16)AnzOpUpDown.Value;

            ByteBuffer = new byte[AnzByte];

            try
            {
                // Convert.ToByte accepts 0..255. Text such as "256" or "-1" throws
                // OverflowException, and "" or "abc" throws FormatException; the catch below
                // handles both.
                Schreibwert = System.Convert.ToByte(SteuerWerttextBox.Text);

            }
            catch(Exception)
            {
                MeldeTextAusgeben("Der Steuerwert für Byte ist fehlerhaft!", MELDUNG_TYP_FEHLER);
                this.Cursor = Cursors.Default;
                return;
            }

            // Example: value 5 with count 3 fills the buffer with 5, 5, 5.
            for(int i=0; i<AnzByte; i++)
            {
                ByteBuffer[i] = Schreibwert;
            }


            if (Aktion_Lesen_Operand_ComboBox.Text.Equals("Eingang"))
                OpTyp = 69;
            if (Aktion_Lesen_Operand_ComboBox.Text.Equals("Ausgang"))
                OpTyp = 65;
            if (Aktion_Lesen_Operand_ComboBox.Text.Equals("Merker"))
                OpTyp = 77;
            if (Aktion_Lesen_Operand_ComboBox.Text.Equals("DB"))
                OpTyp = 68;
            if (Aktion_Lesen_Operand_ComboBox.Text.Equals("V-Bereich (LOGO)"))
                OpTyp = 86;

            DBNr = 0;
            if (OpTyp == 68)
            {
                DBNr = (UInt16)Aktion_Lesen_DBNr_NumericUpDown.Value;
            }

            // The buffer is passed by value here, unlike the read calls, because the driver only
            // consumes it.
            if (!(MpiDLL.MPI6_WriteByte(OpTyp,
                                        (UInt16)Aktion_Lesen_Adresse_NumericUpDown.Value,
                                        ByteBuffer,
                                        AnzByte,
                                        DBNr,
                                        ref MPI_ErrorCode)))
            {
                MpiDLL.MPI6_GetDLLError(ref MPI_ErrorStr, MPI_ErrorCode);
                MeldeTextAusgeben(MPI_ErrorStr, MELDUNG_TYP_FEHLER);
                this.Cursor = Cursors.Default;
                return;
            }

            // The value is shown once in decimal and once as two-digit hex.
            MeldeTextAusgeben(string.Format("Es wurde(n) {0} Byte(s) mit dem Wert {1} dez (0x{1:X02}) beschrieben", AnzByte, Schreibwert), MELDUNG_TYP_INFO);

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Word write. Parsing uses Convert.ToUInt16, so the accepted range is 0..65535; otherwise
        /// it follows the byte write.
        /// </summary>
        private void WortSchreibenbutton_Click(object sender, EventArgs e)
        {
            UInt16 AnzWorte;
            UInt16[] Puffer;
            UInt16 Schreibwert;
            byte OpTyp = 0;
            UInt16 DBNr;

            if (!MPI_KommuAufbauenAusgefuehrt)
            {
                MeldeTextAusgeben("Bitte führen Sie zunächst den Aufbau der Kommunikation zur CPU aus.", MELDUNG_TYP_INFO);
                return;
            }

            this.Cursor = Cursors.WaitCursor;

            
            AnzWorte = (UInt16)AnzOpUpDown.Value;
            Puffer = new UInt16[AnzWorte];
            

            try
            {
                // Out-of-range or non-numeric text raises an exception that is caught below,
                // leaving the PLC untouched.
                Schreibwert = System.Convert.ToUInt16(SteuerWerttextBox.Text);

            }
            catch (Exception)
            {
                MeldeTextAusgeben("Der Steuerwert für WORD ist fehlerhaft!", MELDUNG_TYP_FEHLER);
                this.Cursor = Cursors.Default;
                return;
            }

            for (int i = 0; i < AnzWorte; i++)
            {
                Puffer[i] = Schreibwert;
            }

            if (Aktion_Lesen_Operand_ComboBox.Text.Equals("Eingang"))
                OpTyp = 69;
            if (Aktion_Lesen_Operand_ComboBox.Text.Equals("Ausgang"))
                OpTyp = 65;
            if (Aktion_Lesen_Operand_ComboBox.Text.Equals("Merker"))
                OpTyp = 77;
            if (Aktion_Lesen_Operand_ComboBox.Text.Equals("DB"))
                OpTyp = 68;
            if (Aktion_Lesen_Operand_ComboBox.Text.Equals("V-Bereich (LOGO)"))
                OpTyp = 86;

            DBNr = 0;
            if (OpTyp == 68)
            {
                DBNr = (UInt16)Aktion_Lesen_DBNr_NumericUpDown.Value;
            }

            if (!(MpiDLL.MPI6_WriteWord(OpTyp,
                                        (UInt16)Aktion_Lesen_Adresse_NumericUpDown.Value,
                                        Puffer,
                                        AnzWorte,
                                        DBNr,
                                        ref MPI_ErrorCode)))
            {
                MpiDLL.MPI6_GetDLLError(ref MPI_ErrorStr, MPI_ErrorCode);
                MeldeTextAusgeben(MPI_ErrorStr, MELDUNG_TYP_FEHLER);
                this.Cursor = Cursors.Default;
                return;
            }

            MeldeTextAusgeben(string.Format("Es wurde(n) {0} Wort(e) mit dem Wert {1} dez (0x{1:X04}) beschrieben", AnzWorte, Schreibwert), MELDUNG_TYP_INFO);

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Double-word write. Convert.ToUInt32 accepts 0..4294967295, and each of the
        /// AnzDoppelworte entries gets that value.
        /// </summary>
        private void DWortSchreibenbutton_Click(object sender, EventArgs e)
        {
            UInt16 AnzDoppelworte;
            UInt32[] Puffer;
            UInt32 Schreibwert;
            byte OpTyp = 0;
            UInt16 DBNr;

            if (!MPI_KommuAufbauenAusgefuehrt)
            {
                MeldeTextAusgeben("Bitte führen Sie zunächst den Aufbau der Kommunikation zur CPU aus.", MELDUNG_TYP_INFO);
                return;
            }

            this.Cursor = Cursors.WaitCursor;


            AnzDoppelworte = (UInt16)AnzOpUpDown.Value;
            Puffer = new UInt32[AnzDoppelworte];          

            try
            {
                Schreibwert = System.Convert.ToUInt32(SteuerWerttextBox.Text);

            }
            catch (Exception)
            {
                MeldeTextAusgeben("Der Steuerwert für DWORD ist fehlerhaft!", MELDUNG_TYP_FEHLER);
                this.Cursor = Cursors.Default;
                return;
            }

            // Fills the buffer so the driver receives one value per requested double word.
            for (int i = 0; i < AnzDoppelworte; i++)
            {
                Puffer[i] = Schreibwert;
            }

            if (Aktion_Lesen_Operand_ComboBox.Text.Equals("Eingang"))
                OpTyp = 69;
            if (Aktion_Lesen_Operand_ComboBox.Text.Equals("Ausgang"))
                OpTyp = 65;
            if (Aktion_Lesen_Operand_ComboBox.Text.Equals("Merker"))
                OpTyp = 77;
            if (Aktion_Lesen_Operand_ComboBox.Text.Equals("DB"))
                OpTyp = 68;
            if (Aktion_Lesen_Operand_ComboBox.Text.Equals("V-Bereich (LOGO)"))
                OpTyp = 86;

            DBNr = 0;
            if (OpTyp == 68)
            {
                DBNr = (UInt16)Aktion_Lesen_DBNr_NumericUpDown.Value;
            }

            if (!(MpiDLL.MPI6_WriteDword(OpTyp,
                                        (UInt16)Aktion_Lesen_Adresse_NumericUpDown.Value,
                                        Puffer,
                                        AnzDoppelworte,
                                        DBNr,
                                        ref MPI_ErrorCode)))
            {
                MpiDLL.MPI6_GetDLLError(ref MPI_ErrorStr, MPI_ErrorCode);
                MeldeTextAusgeben(MPI_ErrorStr, MELDUNG_TYP_FEHLER);
                this.Cursor = Cursors.Default;
                return;
            }

            MeldeTextAusgeben(string.Format("Es wurde(n) {0} Doppelwort(e) mit dem Wert {1} dez (0x{1:X04}) beschrieben", AnzDoppelworte, Schreibwert), MELDUNG_TYP_INFO);

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Runs the action selected in AktionsArtcomboBox. The switch relies on the list order
        /// built by AktionsListeFuellen; with the reduced list, only indices 0..3 can be selected.
        /// </summary>
        private void AktionAusfbutton_Click(object sender, EventArgs e)
        {
            if (!MPI_KommuAufbauenAusgefuehrt)
            {
                MeldeTextAusgeben("Bitte führen Sie zunächst den Aufbau der Kommunikation zur CPU aus.", MELDUNG_TYP_INFO);
                return;
            }

            // An index of -1 (nothing selected) falls through to default and does nothing.
            switch (AktionsArtcomboBox.SelectedIndex)
            {
                case AKTION_ART_MIXREAD:
                    Aktion_MixReadAusfuehren();
                    break;
                case AKTION_ART_MIXREAD_ARRAY:
                    Aktion_MixReadArrayAusfuehren();
                    break;
                case AKTION_ART_MIXWRITE:
                    Aktion_MixWriteAusfuehren();
                    break;
                case AKTION_ART_MIXWRITE_ARRAY:
                    Aktion_MixWriteArrayAusfuehren();
                    break;
                case AKTION_ART_BESTELLNR_CPU:
                    Aktion_BestellNrCPU();
                    break;
                case AKTION_ART_BETRIEBSZUSTAND_CPU:
                    Aktion_BetriebszustandCPU();
                    break;
                case AKTION_ART_DATUM_LESEN:
                    Aktion_DatumCPULesen();
                    break;
                case AKTION_ART_DATUM_SCHREIBEN:
                    Aktion_DatumCPUSchreiben();
                    break;
                case AKTION_ART_DB_AUS_CPU_IN_WLD:
                    Aktion_ReadDBFromPlcAndWriteToWld();
                    break;
                case AKTION_ART_DB_AUS_WLD_IN_CPU:
                    Aktion_WriteDBFromWldToPlc();
                    break;
                case AKTION_ART_GET_ANZ_DB_IN_WLD:
                    Aktion_GetDBNrInWldFile();
                    break;
                case AKTION_ART_SET_PLC_TO_STOP:
                    Aktion_SetPLCToStop();
                    break;
                case AKTION_ART_SET_PLC_TO_RUN_NEUSTART:
                    Aktion_CPUNeustart();
                    break;
                case AKTION_ART_SET_PLC_TO_RUN_WIEDERANLAUF:
                    Aktion_CPUWiederanlauf();
                    break;
                case AKTION_ART_COPY_RAM_TO_ROM:
                    Aktion_CopyRamToRom();
                    break;
                case AKTION_ART_GET_SYSTEM_VALUES:
                    Aktion_GetSystemValues();
                    break;
                case AKTION_ART_IDENT_DATEN_LESEN:
                    Aktion_GetPlcIdentData();
                    break;
                case AKTION_ART_PLC_BACKUP:
                    Aktion_PlcBackupAusfuehren();
                    break;
                case AKTION_ART_PLC_DELETE:
                    Aktion_PlcDeleteAusfuehren();
                    break;
                case AKTION_ART_PLC_RESTORE:
                    Aktion_PlcRestoreAusfuehren();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Goes through FormClosing, so the exit is blocked while a channel is open.
        /// </summary>
        private void Beenden_Button_Click(object sender, EventArgs e)
        {
            Close();
        }


        /// <summary>
        /// Writes a PLC backup to a fixed absolute file path. The driver returns, by ref, an array
        /// of individual error codes and their count, which are reported even when the call as a
        /// whole succeeded.
        /// </summary>
        private void Aktion_PlcBackupAusfuehren()
        {
            bool RetCode;
            UInt16[] ErrorCodes = null;
            UInt16 AnzahlOfErrorCodes = 0;

            string BackupFileName = @"D:\ComDrvS7-EXT-Test\BackPlcNet.wld";
            MeldeTextAusgeben("Starte Backup!", MELDUNG_TYP_INFO);
            // ErrorCodes starts as null and is expected to be supplied by the driver when
            // AnzahlOfErrorCodes is nonzero.
            RetCode = MpiDLL.MPI6_EXT_BackupPlc(BackupFileName, ref ErrorCodes, ref AnzahlOfErrorCodes, ref MPI_ErrorCode);
            if (!RetCode)
            {
                MpiDLL.MPI6_GetDLLError(ref MPI_ErrorStr, MPI_ErrorCode);
                MeldeTextAusgeben(MPI_ErrorStr, MELDUNG_TYP_FEHLER);
                this.Cursor = Cursors.Default;
                return;
            }

            if (AnzahlOfErrorCodes > 0)
            {
                // Each reported code is translated and passed to MeldeTextAusgeben in turn, before
                // the final completion text.
                for (int i = 0; i < AnzahlOfErrorCodes; i++)
                {
                    MpiDLL.MPI6_GetDLLError(ref MPI_ErrorStr, ErrorCodes[i]);
                    MeldeTextAusgeben(MPI_ErrorStr, MELDUNG_TYP_FEHLER);
                }
            }


            MeldeTextAusgeben("Backup wurde ausgeführt!", MELDUNG_TYP_INFO);


        }

        /// <summary>
        /// Clears the PLC in two passes. First it lists the numbers of four block kinds (1..4, as
        /// the inline comments show). Then it deletes the blocks of each kind in the same order and
        /// finally the hardware configuration. Any failure stops at once, so blocks deleted before
        /// that point stay deleted.
        /// </summary>
        private void Aktion_PlcDeleteAusfuehren()
        {
            bool RetCode;
            UInt16[] BausteinNrs = null;
            UInt16 NrOfBlocks = 0;

            MeldeTextAusgeben("Komplettes Löschen der CPU wird ausgeführt!", MELDUNG_TYP_INFO);

            // BausteinNrs is allocated by the driver, and NrOfBlocks gives the number of valid
            // entries.
            RetCode = MpiDLL.MPI6_EXT_GetBlocksInPlc(1, ref BausteinNrs, ref NrOfBlocks, ref MPI_ErrorCode);     // 1 = OBs
            if (!RetCode)
            {
                MpiDLL.MPI6_GetDLLError(ref MPI_ErrorStr, MPI_ErrorCode);
                MeldeTextAusgeben(MPI_ErrorStr, MELDUNG_TYP_FEHLER);
                this.Cursor = Cursors.Default;
                return;
            }

            else
            {
                MeldeTextAusgeben("OBs ermittelt!", MELDUNG_TYP_INFO);
            }

            UInt16[] FCNrs = null;
            UInt16 AnzFCs = 0;
            RetCode = MpiDLL.MPI6_EXT_GetBlocksInPlc(2, ref FCNrs, ref AnzFCs, ref MPI_ErrorCode);               // 2 = FCs
            if (!RetCode)
            {
                MpiDLL.MPI6_GetDLLError(ref MPI_ErrorStr, MPI_ErrorCode);
                MeldeTextAusgeben(MPI_ErrorStr, MELDUNG_TYP_FEHLER);
                this.Cursor = Cursors.Default;
                return;
            }

            else
            {
                MeldeTextAusgeben("FCs ermittelt!", MELDUNG_TYP_INFO);
            }


            UInt16[] FBNrs = null;
            UInt16 AnzFBs = 0;
            RetCode = MpiDLL.MPI6_EXT_GetBlocksInPlc(3, ref FBNrs, ref AnzFBs, ref MPI_ErrorCode);               // 3 = FBs
            if (!RetCode)
            {
                MpiDLL.MPI6_GetDLLError(ref MPI_ErrorStr, MPI_ErrorCode);
                MeldeTextAusgeben(MPI_ErrorStr, MELDUNG_TYP_FEHLER);
                this.Cursor = Cursors.Default;
                return;
            }

            else
            {
                MeldeTextAusgeben("FBs ermittelt!", MELDUNG_TYP_INFO);
            }

            UInt16[] DBNrs = null;
            UInt16 AnzDBs = 0;
            RetCode = MpiDLL.MPI6_EXT_GetBlocksInPlc(4, ref DBNrs, ref AnzDBs, ref MPI_ErrorCode);               // 4 = DBs
            if (!RetCode)
            {
                MpiDLL.MPI6_GetDLLError(ref MPI_ErrorStr, MPI_ErrorCode);
                MeldeTextAusgeben(MPI_ErrorStr, MELDUNG_TYP_FEHLER);
                this.Cursor = Cursors.Default;
                return;
            }

            else
            {
                MeldeTextAusgeben("DBs ermittelt!", MELDUNG_TYP_INFO);
            }


            // Deletion uses the same kind code as the matching listing call, so each number is
            // interpreted in the right block category.
            for (int i=0; i<NrOfBlocks; i++)
            {
                RetCode= MpiDLL.MPI6_EXT_DeleteBlockPlc(1, BausteinNrs[i], ref MPI_ErrorCode);
                if (!RetCode)
                {
                    MpiDLL.MPI6_GetDLLError(ref MPI_ErrorStr, MPI_ErrorCode);
                    MeldeTextAusgeben(MPI_ErrorStr, MELDUNG_TYP_FEHLER);
                    this.Cursor = Cursors.Default;
                    return;
                }
            }

            MeldeTextAusgeben("OBs gelöscht!", MELDUNG_TYP_INFO);

            for (int i = 0; i < AnzFCs; i++)
            {
                RetCode = MpiDLL.MPI6_EXT_DeleteBlockPlc(2, FCNrs[i], ref MPI_ErrorCode);
                if (!RetCode)
                {
                    MpiDLL.MPI6_GetDLLError(ref MPI_ErrorStr, MPI_ErrorCode);
                    MeldeTextAusgeben(MPI_ErrorStr, MELDUNG_TYP_FEHLER);
                    this.Cursor = Cursors.Default;
                    return;
                }
            }

            MeldeTextAusgeben("FCs gelöscht!", MELDUNG_TYP_INFO);

            for (int i = 0; i < AnzFBs; i++)
            {
                RetCode = MpiDLL.MPI6_EXT_DeleteBlockPlc(3, FBNrs[i], ref MPI_ErrorCode);
                if (!RetCode)
                {
                    MpiDLL.MPI6_GetDLLError(ref MPI_ErrorStr, MPI_ErrorCode);
                    MeldeTextAusgeben(MPI_ErrorStr, MELDUNG_TYP_FEHLER);
                    this.Cursor = Cursors.Default;
                    return;
                }
            }

            MeldeTextAusgeben("FBs gelöscht!", MELDUNG_TYP_INFO);

            for (int i = 0; i < AnzDBs; i++)
            {
                RetCode = MpiDLL.MPI6_EXT_DeleteBlockPlc(4, DBNrs[i], ref MPI_ErrorCode);
                if (!RetCode)
                {
                    MpiDLL.MPI6_GetDLLError(ref MPI_ErrorStr, MPI_ErrorCode);
                    MeldeTextAusgeben(MPI_ErrorStr, MELDUNG_TYP_FEHLER);
                    this.Cursor = Cursors.Default;
                    return;
                }
            }

            MeldeTextAusgeben("DBs gelöscht!", MELDUNG_TYP_INFO);

            // The hardware configuration is removed only after all four block kinds have been
            // deleted without error.
            RetCode = MpiDLL.MPI6_EXT_DeleteHardwareCfgInPlc(ref MPI_ErrorCode);
            if (!RetCode)
            {
                MpiDLL.MPI6_GetDLLError(ref MPI_ErrorStr, MPI_ErrorCode);
                MeldeTextAusgeben(MPI_ErrorStr, MELDUNG_TYP_FEHLER);
                this.Cursor = Cursors.Default;
                return;
            }

            MeldeTextAusgeben("Hardwarekonfiguration gelöscht!", MELDUNG_TYP_INFO);

            MeldeTextAusgeben("Komplettes löschen der CPU abgeschlossen!", MELDUNG_TYP_INFO);

        }

        /// <summary>
        /// Restores the PLC from the same fixed file that the backup action writes. Success or
        /// failure is decided only by the returned bool.
        /// </summary>
        private void Aktion_PlcRestoreAusfuehren()
        {
            bool RetCode;
            String SdbErrors;
            UInt16 AnzSdbErrors;

            string RestoreFileName = @"D:\ComDrvS7-EXT-Test\BackPlcNet.wld";
            SdbErrors = string.Empty;
            AnzSdbErrors = 0;

            MeldeTextAusgeben("Starte Restore!", MELDUNG_TYP_INFO);

            RetCode = MpiDLL.MPI6_EXT_RestorePlc(RestoreFileName, ref SdbErrors, ref AnzSdbErrors, ref MPI_ErrorCode);

            if (!RetCode)
            {
                MpiDLL.MPI6_GetDLLError(ref MPI_ErrorStr, MPI_ErrorCode);
                MeldeTextAusgeben(MPI_ErrorStr, MELDUNG_TYP_FEHLER);
                this.Cursor = Cursors.Default;
                return;
            }

            MeldeTextAusgeben("Restore abgeschlossen!", MELDUNG_TYP_INFO);


        }

        /// <summary>
        /// Reads three operands in one call. The four descriptor arrays are parallel: entry i of
        /// each describes operand i, and the driver returns operand i's value in ValueReadArray[i].
        /// ANZ_OPERANDEN must match the array lengths.
        /// </summary>
        private void Aktion_MixReadAusfuehren()
        {
            bool RetCode;
            const UInt16 ANZ_OPERANDEN = 3;
            UInt32[] AdressArray = new UInt32[ANZ_OPERANDEN];
            UInt32[] LengthArray = new UInt32[ANZ_OPERANDEN];
            UInt32[] TypeArray = new UInt32[ANZ_OPERANDEN];
            UInt32[] DBNrOrTimerOrCounterArray = new UInt32[ANZ_OPERANDEN];
            UInt32[] ValueReadArray = new UInt32[ANZ_OPERANDEN];

            AdressArray[0] = 0x101;
            LengthArray[0] = 20;
            TypeArray[0] = 0;
            DBNrOrTimerOrCounterArray[0] = 1;

            AdressArray[1] = 0x101;
            LengthArray[1] = 100;
            TypeArray[1] = 0;
            DBNrOrTimerOrCounterArray[1] = 4;

            AdressArray[2] = 0x7101;
            LengthArray[2] = 10;
            TypeArray[2] = 2;
            DBNrOrTimerOrCounterArray[2] = 2;


            // Only ValueReadArray is passed by ref; the descriptor arrays are inputs.
            RetCode = MpiDLL.MPI6_MixRead_2(AdressArray,
                                          LengthArray,
                                          TypeArray,
                                          DBNrOrTimerOrCounterArray,
                                          ref ValueReadArray,
                                          ANZ_OPERANDEN,
                                          ref MPI_ErrorCode);


            if (!RetCode)
            {
                MpiDLL.MPI6_GetDLLError(ref MPI_ErrorStr, MPI_ErrorCode);
                MeldeTextAusgeben(MPI_ErrorStr, MELDUNG_TYP_FEHLER);
                this.Cursor = Cursors.Default;
                return;
            }

            // The three results are shown in the order of the descriptors, with hex widths of 2, 8
            // and 4 digits respectively.
            MeldeTextAusgeben(string.Format("MB20: {0} (0x{0:X02}); MD100: {1} (0x{1:X08}); DB2.DBW10:  {2} (0x{2:X04})",ValueReadArray[0],
                                                                                                    ValueReadArray[1],
                                                                                                    ValueReadArray[2]), MELDUNG_TYP_INFO);


        }

        /// <summary>
        /// Reads three byte ranges in one call. The descriptors are parallel UInt16 arrays, as in
        /// MixRead, but the result buffer starts null and is returned by the driver through ref.
        /// The bytes read are not displayed; only success is reported.
        /// </summary>
        private void Aktion_MixReadArrayAusfuehren()
        {
            bool RetCode;
            const UInt16 ANZ_OPERANDEN = 3;
            UInt16[] AdressArray = new UInt16[ANZ_OPERANDEN];
            UInt16[] LengthArray = new UInt16[ANZ_OPERANDEN];
            UInt16[] OpTypeArray = new UInt16[ANZ_OPERANDEN];
            UInt16[] DBNrArray = new UInt16[ANZ_OPERANDEN];
            Byte[] ValueReadArray = null;





            AdressArray[0] = 0x7101;
            LengthArray[0] = 10;
            OpTypeArray[0] = 2;              // 2=DB
            DBNrArray[0] = 21;

            AdressArray[1] = 0x7101;
            LengthArray[1]=1;
            OpTypeArray[1] = 3;
            DBNrArray[1] = 5;

            AdressArray[2] = 0x7101;
            LengthArray[2] = 50;
            OpTypeArray[2] = 2;              // 2=DB
            DBNrArray[2] = 12;



            // Here the operand count comes before the result buffer, which is the reverse of
            // MPI6_MixRead_2.
            RetCode = MpiDLL.MPI6_MixRead_ByteArray(AdressArray,
                                          LengthArray,
                                          OpTypeArray,
                                          DBNrArray,
                                          ANZ_OPERANDEN,
                                          ref ValueReadArray,
                                          ref MPI_ErrorCode);


            if (!RetCode)
            {
                MpiDLL.MPI6_GetDLLError(ref MPI_ErrorStr, MPI_ErrorCode);
                MeldeTextAusgeben(MPI_ErrorStr, MELDUNG_TYP_FEHLER);
                this.Cursor = Cursors.Default;
                return;
            }

            MeldeTextAusgeben("Der Status der Byte-Arrays wurde erfolgreich gelesen!", MELDUNG_TYP_INFO);

        }

        /// <summary>
        /// Writes three byte ranges in one call. The descriptor arrays are built exactly as in the
        /// array read, and the bytes for all operands are appended to one list.
        /// </summary>
        private void Aktion_MixWriteArrayAusfuehren()
        {
            bool RetCode;
            const UInt16 ANZ_OPERANDEN = 3;
            UInt16[] AdressArray = new UInt16[ANZ_OPERANDEN];
            UInt16[] LengthArray = new UInt16[ANZ_OPERANDEN];
            UInt16[] OpTypeArray = new UInt16[ANZ_OPERANDEN];
            UInt16[] DBNrArray = new UInt16[ANZ_OPERANDEN];

            List<byte> ValuesToWrite = new List<byte>();

            // The fill loop for each operand must follow its descriptor, so the concatenated bytes
            // line up with the operands in order.
            AdressArray[0] = 0x7101;
            LengthArray[0] = 10;
            OpTypeArray[0] = 2;              // 2=DB
            DBNrArray[0] = 21;
            // Each operand gets as many bytes as its length, giving 10 + 1 + 50 = 61 bytes in
            // total.
            for (int i = 0; i < LengthArray[0]; i++)
            {
                ValuesToWrite.Add(0x55);
            }

            AdressArray[1] = 0x7101;
            LengthArray[1] = 1;
            OpTypeArray[1] = 3;
            DBNrArray[1] = 5;
            for (int i = 0; i < LengthArray[1]; i++)
            {
                ValuesToWrite.Add(0x66);
            }

            AdressArray[2] = 0x7101;
            LengthArray[2] = 50;
            OpTypeArray[2] = 2;              // 2=DB
            DBNrArray[2] = 12;
            for (int i = 0; i < LengthArray[2]; i++)
            {
                ValuesToWrite.Add(0x77);
            }

            // ToArray hands the driver one flat buffer; operand 0's ten bytes come first, then
            // operand 1's single byte, then operand 2's fifty bytes.
            RetCode = MpiDLL.MPI6_MixWrite_ByteArray(AdressArray,
                                         LengthArray,
                                         OpTypeArray,
                                         DBNrArray,
                                         ANZ_OPERANDEN,
                                         ValuesToWrite.ToArray(),
                                         ref MPI_ErrorCode);

            if (!RetCode)
            {
                MpiDLL.MPI6_GetDLLError(ref MPI_ErrorStr, MPI_ErrorCode);
                MeldeTextAusgeben(MPI_ErrorStr, MELDUNG_TYP_FEHLER);
                this.Cursor = Cursors.Default;
                return;
            }

            MeldeTextAusgeben("Die Byte-Arrays wurden erfolgreich geschrieben!", MELDUNG_TYP_INFO);
        }

        /// <summary>
        /// Counterpart of MixRead: the same three descriptors, plus one value per operand in
        /// ValueToWriteArray at the same index.
        /// </summary>
        private void Aktion_MixWriteAusfuehren()
        {
            bool RetCode;
            const UInt16 ANZ_OPERANDEN = 3;
            UInt32[] AdressArray = new UInt32[ANZ_OPERANDEN];
            UInt32[] LengthArray = new UInt32[ANZ_OPERANDEN];
            UInt32[] TypeArray = new UInt32[ANZ_OPERANDEN];
            UInt32[] DBNrOrTimerOrCounterArray = new UInt32[ANZ_OPERANDEN];
            UInt32[] ValueToWriteArray = new UInt32[ANZ_OPERANDEN];

            AdressArray[0] = 0x101;
            LengthArray[0] = 20;
            TypeArray[0] = 0;
            DBNrOrTimerOrCounterArray[0] = 1;
            ValueToWriteArray[0] = 0x22;

            AdressArray[1] = 0x101;
            LengthArray[1] = 100;
            TypeArray[1] = 0;
            DBNrOrTimerOrCounterArray[1] = 4;
            ValueToWriteArray[1] = 0x12345678;

            AdressArray[2] = 0x7101;
            LengthArray[2] = 10;
            TypeArray[2] = 2;
            DBNrOrTimerOrCounterArray[2] = 2;
            ValueToWriteArray[2] = 0xaabc;


            RetCode = MpiDLL.MPI6_MixWrite_2(AdressArray,
                                          LengthArray,
                                          TypeArray,
                                          DBNrOrTimerOrCounterArray,
                                          ValueToWriteArray,
                                          ANZ_OPERANDEN,
                                          ref MPI_ErrorCode);

            if (!RetCode)
            {
                MpiDLL.MPI6_GetDLLError(ref MPI_ErrorStr, MPI_ErrorCode);
                MeldeTextAusgeben(MPI_ErrorStr, MELDUNG_TYP_FEHLER);
                this.Cursor = Cursors.Default;
                return;
            }

            MeldeTextAusgeben("MixWrite wurde ausgeführt!", MELDUNG_TYP_INFO);

        }

        /// <summary>
        /// Fetches the PLC order number as a string. It keeps its own connection guard, as do the
        /// other actions, and sets the wait cursor around the call.
        /// </summary>
        private void Aktion_BestellNrCPU()
        {
            bool RetCode;
            string BestellNrCPU, MeldungText;

            if (!MPI_KommuAufbauenAusgefuehrt)
            {
                MeldeTextAusgeben("Bitte führen Sie zunächst den Aufbau der Kommunikation zur CPU aus.", MELDUNG_TYP_INFO);
                return;
            }

            this.Cursor = Cursors.WaitCursor;

            BestellNrCPU = string.Empty;

            RetCode = MpiDLL.MPI6_GetOrderNrPlc(ref BestellNrCPU, ref MPI_ErrorCode);

            if (!RetCode)
            {
                MpiDLL.MPI6_GetDLLError(ref MPI_ErrorStr, MPI_ErrorCode);
                MeldeTextAusgeben(MPI_ErrorStr, MELDUNG_TYP_FEHLER);
                this.Cursor = Cursors.Default;
                return;
            }

            MeldungText = "Die Bestellnummer der CPU lautet: " + BestellNrCPU;
            MeldeTextAusgeben(MeldungText, MELDUNG_TYP_INFO);

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Asks the driver whether the PLC is in RUN. Any answer other than true is reported as
        /// STOP, so the initial false matters only if the driver leaves the value untouched.
        /// </summary>
        private void Aktion_BetriebszustandCPU()
        {
            bool RetCode;
            bool CPURun;
            string MeldungText;

            if (!MPI_KommuAufbauenAusgefuehrt)
            {
                MeldeTextAusgeben("Bitte führen Sie zunächst den Aufbau der Kommunikation zur CPU aus.", MELDUNG_TYP_INFO);
                return;
            }

            this.Cursor = Cursors.WaitCursor;

            CPURun = false;

            RetCode = MpiDLL.MPI6_IsPLCInRunMode(ref CPURun, ref MPI_ErrorCode);

            if (!RetCode)
            {
                MpiDLL.MPI6_GetDLLError(ref MPI_ErrorStr, MPI_ErrorCode);
                MeldeTextAusgeben(MPI_ErrorStr, MELDUNG_TYP_FEHLER);
                this.Cursor = Cursors.Default;
                return;
            }

            if (CPURun) MeldungText = "Die CPU ist in RUN"; else MeldungText = "Die CPU ist in STOP";

            MeldeTextAusgeben(MeldungText, MELDUNG_TYP_INFO);

            this.Cursor = Cursors.Default;

        }

        /// <summary>
        /// The driver returns the PLC clock both as raw bytes in the 10-byte buffer and as
        /// preformatted text; only the text is shown.
        /// </summary>
        private void Aktion_DatumCPULesen()
        {
            bool RetCode;
            string MeldungText;
            string Datum=string.Empty;
            byte[] DatumUZR = new byte[10];

            if (!MPI_KommuAufbauenAusgefuehrt)
            {
                MeldeTextAusgeben("Bitte führen Sie zunächst den Aufbau der Kommunikation zur CPU aus.", MELDUNG_TYP_INFO);
                return;
            }

            this.Cursor = Cursors.WaitCursor;

            RetCode = MpiDLL.MPI6_ReadPlcClock(ref DatumUZR, ref Datum, ref MPI_ErrorCode);

            if (!RetCode)
            {
                MpiDLL.MPI6_GetDLLError(ref MPI_ErrorStr, MPI_ErrorCode);
                MeldeTextAusgeben(MPI_ErrorStr, MELDUNG_TYP_FEHLER);
                this.Cursor = Cursors.Default;
                return;
            }

            MeldungText = "Eingestelltes Datum/Uhrzeit in der CPU: " + Datum;

            MeldeTextAusgeben(MeldungText, MELDUNG_TYP_INFO);

            this.Cursor = Cursors.Default;

        }

        /// <summary>
        /// Writes a fixed, hard-coded set of clock bytes to the PLC. Only the first eight bytes are
        /// assigned, so bytes 8 and 9 keep their zero default.
        /// </summary>
        private void Aktion_DatumCPUSchreiben()
        {
            bool RetCode;
            string MeldungText;
            byte[] DatumUZR = new byte[10];

            if (!MPI_KommuAufbauenAusgefuehrt)
            {
                MeldeTextAusgeben("Bitte führen Sie zunächst den Aufbau der Kommunikation zur CPU aus.", MELDUNG_TYP_INFO);
                return;
            }

            this.Cursor = Cursors.WaitCursor;

            DatumUZR[0] = 0x99;
            DatumUZR[1] = 0x05;
            DatumUZR[2] = 0x31;
            DatumUZR[3] = 0x12;
            DatumUZR[4] = 0x45;
            DatumUZR[5] = 0x55;
            DatumUZR[6] = 0x00;
            DatumUZR[7] = 0x00;


            RetCode = MpiDLL.MPI6_WritePlcClock(DatumUZR, ref MPI_ErrorCode);

            if (!RetCode)
            {
                MpiDLL.MPI6_GetDLLError(ref MPI_ErrorStr, MPI_ErrorCode);
                MeldeTextAusgeben(MPI_ErrorStr, MELDUNG_TYP_FEHLER);
                this.Cursor = Cursors.Default;
                return;
            }

            MeldungText = "Datum/Uhrzeit wurde in die CPU geschrieben.";

            MeldeTextAusgeben(MeldungText, MELDUNG_TYP_INFO);

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Copies DB 2 from the PLC into a WLD file. The file name carries no directory, and the
        /// same name is used by the two WLD actions below, so all three work on one file.
        /// </summary>
        private void Aktion_ReadDBFromPlcAndWriteToWld()
        {
            bool RetCode;
            string WldFilename;
            String MeldungText;
            UInt16 DBNr;

            if (!MPI_KommuAufbauenAusgefuehrt)
            {
                MeldeTextAusgeben("Bitte führen Sie zunächst den Aufbau der Kommunikation zur CPU aus.", MELDUNG_TYP_INFO);
                return;
            }

            this.Cursor = Cursors.WaitCursor;

            


            DBNr = 2;
            WldFilename = @"ComDrvS7_Test.WLD";


            RetCode = MpiDLL.MPI6_ReadDBFromPlcAndWriteToWld(WldFilename, DBNr, ref MPI_ErrorCode);

            if (!RetCode)
            {
                MpiDLL.MPI6_GetDLLError(ref MPI_ErrorStr, MPI_ErrorCode);
                MeldeTextAusgeben(MPI_ErrorStr, MELDUNG_TYP_FEHLER);
                this.Cursor = Cursors.Default;
                return;
            }

            MeldungText = "Der DB wurde in die WLD-Datei geschrieben.";

            MeldeTextAusgeben(MeldungText, MELDUNG_TYP_INFO);

            this.Cursor = Cursors.Default;

        }

        /// <summary>
        /// Transfers DB 2 from the shared WLD file back into the PLC.
        /// </summary>
        private void Aktion_WriteDBFromWldToPlc()
        {
            bool RetCode;
            String WldFilename;
            String MeldungText;
            byte parOpWriteDBErase0_KeepPlcData1;
            UInt16 DbNr;

            if (!MPI_KommuAufbauenAusgefuehrt)
            {
                MeldeTextAusgeben("Bitte führen Sie zunächst den Aufbau der Kommunikation zur CPU aus.", MELDUNG_TYP_INFO);
                return;
            }

            this.Cursor = Cursors.WaitCursor;

            


            DbNr = 2;
            WldFilename = @"ComDrvS7_Test.WLD";
            // A mode byte of 0 is passed; the parameter name lists the two choices, and this
            // handler always uses the first.
            parOpWriteDBErase0_KeepPlcData1 = 0;
            

            RetCode = MpiDLL.MPI6_WriteDBFromWldToPlc(WldFilename,
                                                      DbNr,
                                                      parOpWriteDBErase0_KeepPlcData1,
                                                      ref MPI_ErrorCode);

            if (!RetCode)
            {
                MpiDLL.MPI6_GetDLLError(ref MPI_ErrorStr, MPI_ErrorCode);
                MeldeTextAusgeben(MPI_ErrorStr, MELDUNG_TYP_FEHLER);
                this.Cursor = Cursors.Default;
                return;
            }

            MeldungText = "Der DB wurde in die CPU übertragen.";

            MeldeTextAusgeben(MeldungText, MELDUNG_TYP_INFO);

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Lists the DB numbers contained in the shared WLD file. The caller supplies a buffer of
        /// 100 entries and tells the driver its capacity through CntDbNrs; only the count returned
        /// is shown.
        /// </summary>
        private void Aktion_GetDBNrInWldFile()
        {
            bool RetCode;
            UInt16 AnzahlDBsInWldFile, CntDbNrs;
            UInt16[] DBNrs;
            string WldFilename;
            String MeldungText;

            if (!MPI_KommuAufbauenAusgefuehrt)
            {
                MeldeTextAusgeben("Bitte führen Sie zunächst den Aufbau der Kommunikation zur CPU aus.", MELDUNG_TYP_INFO);
                return;
            }

            this.Cursor = Cursors.WaitCursor;

            AnzahlDBsInWldFile = 0;
            CntDbNrs = 100;
            DBNrs = new UInt16[CntDbNrs];
            WldFilename = @"ComDrvS7_Test.WLD";
            



            // DBNrs is passed by ref together with its capacity, so the driver can fill up to 100
            // numbers.
            RetCode = MpiDLL.MPI6_GetDBNrInWldFile(WldFilename, ref DBNrs, ref AnzahlDBsInWldFile, CntDbNrs, ref MPI_ErrorCode);

            if (!RetCode)
            {
                MpiDLL.MPI6_GetDLLError(ref MPI_ErrorStr, MPI_ErrorCode);
                MeldeTextAusgeben(MPI_ErrorStr, MELDUNG_TYP_FEHLER);
                this.Cursor = Cursors.Default;
                return;
            }

            MeldungText = string.Format("In der WLD-Datei sind {0} DB(s) vorhanden!", AnzahlDBsInWldFile);

            MeldeTextAusgeben(MeldungText, MELDUNG_TYP_INFO);

            this.Cursor = Cursors.Default;

        }

        /// <summary>
        /// Switches the PLC to STOP with a single driver call; the error handling follows the same
        /// pattern as the other actions.
        /// </summary>
        private void Aktion_SetPLCToStop()
        {
            bool RetCode;
            String MeldungText;

            if (!MPI_KommuAufbauenAusgefuehrt)
            {
                MeldeTextAusgeben("Bitte führen Sie zunächst den Aufbau der Kommunikation zur CPU aus.", MELDUNG_TYP_INFO);
                return;
            }

            this.Cursor = Cursors.WaitCursor;

            


            RetCode = MpiDLL.MPI6_SetPLCToStop(ref MPI_ErrorCode);

            if (!RetCode)
            {
                MpiDLL.MPI6_GetDLLError(ref MPI_ErrorStr, MPI_ErrorCode);
                MeldeTextAusgeben(MPI_ErrorStr, MELDUNG_TYP_FEHLER);
                this.Cursor = Cursors.Default;
                return;
            }

            MeldungText = "CPU wurde in STOP geschaltet.";

            MeldeTextAusgeben(MeldungText, MELDUNG_TYP_INFO);

            this.Cursor = Cursors.Default;

        }

        /// <summary>
        /// Puts the PLC into RUN through the restart call and reports success with the same text as
        /// the Wiederanlauf action.
        /// </summary>
        private void Aktion_CPUNeustart()
        {
            bool RetCode;
            String MeldungText;

            if (!MPI_KommuAufbauenAusgefuehrt)
            {
                MeldeTextAusgeben("Bitte führen Sie zunächst den Aufbau der Kommunikation zur CPU aus.", MELDUNG_TYP_INFO);
                return;
            }

            this.Cursor = Cursors.WaitCursor;

            


            RetCode = MpiDLL.MPI6_CPUNeustart(ref MPI_ErrorCode);

            if (!RetCode)
            {
                MpiDLL.MPI6_GetDLLError(ref MPI_ErrorStr, MPI_ErrorCode);
                MeldeTextAusgeben(MPI_ErrorStr, MELDUNG_TYP_FEHLER);
                this.Cursor = Cursors.Default;
                return;
            }

            MeldungText = "CPU wurde in RUN geschaltet.";

            MeldeTextAusgeben(MeldungText, MELDUNG_TYP_INFO);

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Puts the PLC into RUN through the alternative restart call; the list entry marks this
        /// action for S7-400.
        /// </summary>
        private void Aktion_CPUWiederanlauf()
        {
            bool RetCode;
            String MeldungText;

            if (!MPI_KommuAufbauenAusgefuehrt)
            {
                MeldeTextAusgeben("Bitte führen Sie zunächst den Aufbau der Kommunikation zur CPU aus.", MELDUNG_TYP_INFO);
                return;
            }

            this.Cursor = Cursors.WaitCursor;



            RetCode = MpiDLL.MPI6_CPUWiederanlauf(ref MPI_ErrorCode);

            if (!RetCode)
            {
                MpiDLL.MPI6_GetDLLError(ref MPI_ErrorStr, MPI_ErrorCode);
                MeldeTextAusgeben(MPI_ErrorStr, MELDUNG_TYP_FEHLER);
                this.Cursor = Cursors.Default;
                return;
            }

            MeldungText = "CPU wurde in RUN geschaltet.";

            MeldeTextAusgeben(MeldungText, MELDUNG_TYP_INFO);

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Requests a RAM-to-ROM copy in the PLC and reports only whether the call succeeded.
        /// </summary>
        private void Aktion_CopyRamToRom()
        {
            bool RetCode;
            String MeldungText;

            if (!MPI_KommuAufbauenAusgefuehrt)
            {
                MeldeTextAusgeben("Bitte führen Sie zunächst den Aufbau der Kommunikation zur CPU aus.", MELDUNG_TYP_INFO);
                return;
            }

            this.Cursor = Cursors.WaitCursor;


            RetCode = MpiDLL.MPI6_CopyRamToRom(ref MPI_ErrorCode);

            if (!RetCode)
            {
                MpiDLL.MPI6_GetDLLError(ref MPI_ErrorStr, MPI_ErrorCode);
                MeldeTextAusgeben(MPI_ErrorStr, MELDUNG_TYP_FEHLER);
                this.Cursor = Cursors.Default;
                return;
            }

            MeldungText = "Der RAM wurde auf die MMC kopiertt.";

            MeldeTextAusgeben(MeldungText, MELDUNG_TYP_INFO);

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Reads the PLC's system area sizes through seven ref outputs, which are zeroed
        /// beforehand. The message shows the counts and RAM size in the order in which they are
        /// formatted.
        /// </summary>
        private void Aktion_GetSystemValues()
        {
            bool RetCode;
            UInt16 AnzPaeBytes,AnzPaaBytes,AnzMbBytes, AnzTimer, AnzCounter;
            UInt16 CntRamInAccuBytes;
            UInt32 CntRamInBytes;
            string MeldungText;

            if (!MPI_KommuAufbauenAusgefuehrt)
            {
                MeldeTextAusgeben("Bitte führen Sie zunächst den Aufbau der Kommunikation zur CPU aus.", MELDUNG_TYP_INFO);
                return;
            }

            AnzPaeBytes = 0;
            AnzPaaBytes = 0;
            AnzMbBytes = 0;
            AnzTimer = 0;
            AnzCounter = 0;
            CntRamInAccuBytes = 0;
            CntRamInBytes = 0;



            this.Cursor = Cursors.WaitCursor;


            // The argument order differs from the declaration order of the locals: the RAM byte
            // count comes before CntRamInAccuBytes.
            RetCode = MpiDLL.MPI6_GetSystemValues(ref AnzPaeBytes,
                                        ref AnzPaaBytes,
                                        ref AnzMbBytes,
                                        ref AnzTimer,
                                        ref AnzCounter,
                                        ref CntRamInBytes,
                                        ref CntRamInAccuBytes,
                                        ref MPI_ErrorCode);

            if (!RetCode)
            {
                MpiDLL.MPI6_GetDLLError(ref MPI_ErrorStr, MPI_ErrorCode);
                MeldeTextAusgeben(MPI_ErrorStr, MELDUNG_TYP_FEHLER);
                this.Cursor = Cursors.Default;
                return;
            }

            MeldungText = string.Format("PAE: {0}; PAA: {1}; MB: {2}; Timer: {3}; Counter: {4};\nRAM: {5} Bytes", AnzPaeBytes,
                                                            AnzPaaBytes,
                                                            AnzMbBytes,
                                                            AnzTimer,
                                                            AnzCounter,
                                                            CntRamInBytes);

            MeldeTextAusgeben(MeldungText, MELDUNG_TYP_INFO);

            this.Cursor = Cursors.Default;

        }

        /// <summary>
        /// Reads identification data in two steps. First the driver is asked whether the PLC can
        /// supply it. If not, an informational message ends the action without the second call;
        /// otherwise all six text fields are fetched in one call.
        /// </summary>
        private void Aktion_GetPlcIdentData()
        {
            bool RetCode, CanSendIdentData;
            string MeldungText, PlcName, PlcModuleName;
            string PlantDesignation, LocationIdentifierPlc, SerialNrPlc;
            string MMCIdentNr;

            if (!MPI_KommuAufbauenAusgefuehrt)
            {
                MeldeTextAusgeben("Bitte führen Sie zunächst den Aufbau der Kommunikation zur CPU aus.", MELDUNG_TYP_INFO);
                return;
            }

            this.Cursor = Cursors.WaitCursor;



            CanSendIdentData = false;

            RetCode = MpiDLL.MPI6_CanPlcSendIdentData(ref CanSendIdentData, ref MPI_ErrorCode);

            if (!RetCode)
            {
                MpiDLL.MPI6_GetDLLError(ref MPI_ErrorStr, MPI_ErrorCode);
                MeldeTextAusgeben(MPI_ErrorStr, MELDUNG_TYP_FEHLER);
                this.Cursor = Cursors.Default;
                return;
            }

            if (!CanSendIdentData)
            {
                MeldungText = "CPU kann die angeforderten Daten nicht liefern!";
                MeldeTextAusgeben(MeldungText, MELDUNG_TYP_INFO);
                this.Cursor = Cursors.Default;
                return;
            }

            // Every ref string starts empty, so any field the driver does not set shows as blank.
            PlcName = "";
            PlcModuleName = "";
            PlantDesignation = "";
            LocationIdentifierPlc = "";
            SerialNrPlc = "";
            MMCIdentNr = "";


            RetCode = MpiDLL.MPI6_GetPlcIdentData(ref PlcName,
                    ref PlcModuleName,
                    ref PlantDesignation,
                    ref LocationIdentifierPlc,
                    ref SerialNrPlc,
                    ref MMCIdentNr,
                    ref MPI_ErrorCode);


            if (!RetCode)
            {
                MpiDLL.MPI6_GetDLLError(ref MPI_ErrorStr, MPI_ErrorCode);
                MeldeTextAusgeben(MPI_ErrorStr, MELDUNG_TYP_FEHLER);
                this.Cursor = Cursors.Default;
                return;
            }

            // Embedded "\n" breaks the message into three lines of two fields each.
            MeldungText =   "PlcName: " + PlcName +
                            " ModuleName: " + PlcModuleName +
                            "\nPlantDesignation: " + PlantDesignation +
                            " LocationIdentifier: " + LocationIdentifierPlc +
                            "\nSerialNrPlc: " + SerialNrPlc +
                            " MMCIdentNr: "+ MMCIdentNr;

            MeldeTextAusgeben(MeldungText, MELDUNG_TYP_INFO);

            this.Cursor = Cursors.Default;

        }





    }
}
