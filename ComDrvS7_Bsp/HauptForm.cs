/*
 * Main window of a sample program that talks to a CPU through a ComDrvS7 driver object, over one
 * of four routes picked by tab: RS232, NetLink, direct TCP/IP or NetLink PRO. Each route keeps its
 * settings in fields. An Einstellen method copies those fields into the tab's controls, and an
 * Auswerten method reads the controls back, validates them and writes the fields. Tab switching
 * and Einleitung_Button_Click call these methods. The work runs in a fixed order: Einleitung
 * initialises the driver and locks the tabs, KommuAufbau connects to the chosen CPU address, the
 * read buttons need that connection, and KommuBeenden clears both state flags. A 500 ms timer
 * blinks the button for the next step, and closing the form is refused while the driver is
 * initialised.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
	public partial class HauptForm : Form
	{
		
		/// <summary>
		/// Positions of the baud rate entries in RS232_BaudRateComboBox. They must match the order
		/// in which RS232TabEinstellen adds the items, because RS232TabAuswerten turns
		/// SelectedIndex back into a rate through these values.
		/// </summary>
		public const int ITEMINDEX_RS232_BAUDRATE_19200 = 0;
		public const int ITEMINDEX_RS232_BAUDRATE_38400 = 1;
		public const int ITEMINDEX_RS232_BAUDRATE_57600 = 2;
		public const int ITEMINDEX_RS232_BAUDRATE_115200 = 3;
		/// <summary>
		/// Positions of the highest-address entries. The RS232, NetLink and NetLink PRO combo boxes
		/// all add "15", "31", "63" and "126" in this order, and the Auswerten methods map the
		/// index back to the number.
		/// </summary>
		public const int ITEMINDEX_HSA_15 = 0;
		public const int ITEMINDEX_HSA_31 = 1;
		public const int ITEMINDEX_HSA_63 = 2;
		public const int ITEMINDEX_HSA_126 = 3;
		/// <summary>
		/// Tab indices follow the order in which the designer adds the pages to
		/// VerbindungsWeg_TabControl: RS232, NetLink, TCP/IP direct, NetLink PRO.
		/// </summary>
		public const int VERBINDUNGSWEG_RS232_TABINDEX = 0;
		public const int VERBINDUNGSWEG_NETLINK_TABINDEX = 1;
		public const int VERBINDUNGSWEG_TCP_TABINDEX = 2;
        public const int VERBINDUNGSWEG_NETLINKPRO_TABINDEX = 3;
        /// <summary>
        /// Message kinds for MeldeTextAusgeben. INFO is shown in blue, FEHLER in red, and MELDUNG
        /// or any other value in the window text colour. The values fit in a byte, so these int
        /// constants convert implicitly to that method's byte parameter.
        /// </summary>
        public const int MELDUNG_TYP_INFO = 100;
		public const int MELDUNG_TYP_FEHLER = 101;
		public const int MELDUNG_TYP_MELDUNG = 102;
		
		/// <summary>
		/// Used here only to check IP address text and return it in normalised form.
		/// </summary>
		private TW_Util_Class TWUtil;
		/// <summary>
		/// The one driver instance. Every initialisation, connect, read and shutdown in this form
		/// goes through it.
		/// </summary>
		private MHJSW.ComDrvS7_Net.ComDrvS7 MpiDLL;
		
		/// <summary>
		/// Per-route settings. Their starting values fill the tab controls on Load, and after that
		/// they hold the entries last accepted by the matching Auswerten method. The Einleitung
		/// calls read these fields, not the controls.
		/// </summary>
		private int RS232_ComNr = 1;
		private int RS232_Baudrate = 19200;
        private int RS232_AGMPI = 2;
        private int RS232_PGMPI = 0;
        private int RS232_HSA = 31;
        private int NetLink_AGMPI = 2;
        private int NetLink_PGMPI = 0;
        private int NetLink_HSA = 31;
        private String NetLink_IPAdr = "192.168.1.115";
        private String TCP_IPAdr = "192.168.1.190";
        private int TCP_SlotNr = 2;
        /// <summary>
        /// Passed by ref to every driver call and then to GetDLLError, which writes the readable
        /// message into MPI_ErrorStr.
        /// </summary>
        private ushort MPI_ErrorCode = 0;
		private String MPI_ErrorStr     = String.Empty;
        /// <summary>
        /// These two flags are the shared state. Einleitung sets the first, KommuAufbau sets the
        /// second only when the first is set, and KommuBeenden clears both. The timer, the action
        /// buttons and FormClosing all branch on them.
        /// </summary>
        private bool MPI_EinleitungAusgefuehrt = false;
        private bool MPI_KommuAufbauenAusgefuehrt = false;
		/// <summary>
		/// CPU address used by KommuAufbau. Einleitung copies it from the AG address of the RS232,
		/// NetLink or NetLink PRO tab; the TCP route leaves it unchanged.
		/// </summary>
		private int MPIAdresseDerKommu = 2;
        /// <summary>
        /// The timer toggles this while connected so the frame blinks; otherwise it is forced back
        /// to true (gray).
        /// </summary>
        private bool AktionPictureBoxFarbeIstGrau = true;
        /// <summary>
        /// NetLink PRO settings; they play the same role as the NetLink fields above.
        /// </summary>
        private int NetLinkPro_AGMPI = 2;
		private int NetLinkPro_PGMPI = 0;
		private int NetLinkPro_HSA = 31;
		private String NetLinkPro_IPAdr = "192.168.1.115";
        
		public HauptForm()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			
            // Both helpers are built once here and kept for the life of the form.
            TWUtil = new TW_Util_Class();
            this.MpiDLL = new MHJSW.ComDrvS7_Net.ComDrvS7("", "", "", "", false, false);
		}

        void Einleitung_Button_Click(object sender, EventArgs e)
        {
            // A second initialisation is refused until KommuBeenden has cleared the flag.
            if (this.MPI_EinleitungAusgefuehrt)
            {
                this.MeldeTextAusgeben("Einleitung wurde bereits ausgeführt.\nBitte zuerst Kommunikation beenden!", MELDUNG_TYP_INFO);
                return;
            }
            bool MMCIdentNrEmpty;
            // The current tab is evaluated again here, because Deselecting only commits entries
            // when the user leaves a tab. On failure the evaluator has already shown its error, so
            // the method just returns.
            if (this.VerbindungsWeg_TabControl.SelectedIndex == VERBINDUNGSWEG_RS232_TABINDEX)
            {
                if (!RS232TabAuswerten())
                {
                    return;
                }
                this.MPIAdresseDerKommu = this.RS232_AGMPI;
            }
            if (this.VerbindungsWeg_TabControl.SelectedIndex == VERBINDUNGSWEG_NETLINK_TABINDEX)
            {
                if (!NetLinkTabAuswerten())
                {
                    return;
                }
                this.MPIAdresseDerKommu = this.NetLink_AGMPI;
            }
            // The direct TCP/IP route takes only an IP address and a slot number, so it copies no
            // AG address into MPIAdresseDerKommu.
            if (this.VerbindungsWeg_TabControl.SelectedIndex == VERBINDUNGSWEG_TCP_TABINDEX)
            {
                if (!this.TCPTabAuswerten())
                {
                    return;
                }
            }
            else if (this.VerbindungsWeg_TabControl.SelectedIndex == VERBINDUNGSWEG_NETLINKPRO_TABINDEX)
            {
                if (!this.NetLinkProTabAuswerten())
                {
                    return;
                }
                this.MPIAdresseDerKommu = this.NetLinkPro_AGMPI;
            }
            // Second pass: call the driver's initialisation for the selected route. On failure
            // each branch shows the driver's error text, restores the cursor and returns with the
            // flag still false and the tabs still enabled.
            if (this.VerbindungsWeg_TabControl.SelectedIndex == VERBINDUNGSWEG_TCP_TABINDEX)
            {
                this.Cursor = Cursors.WaitCursor;
                if (!this.MpiDLL.Einleitung_TCP_IP_Direct(this.TCP_IPAdr, this.TCP_SlotNr, ref this.MPI_ErrorCode))
                {
                    this.MpiDLL.GetDLLError(ref this.MPI_ErrorStr, this.MPI_ErrorCode);
                    this.MeldeTextAusgeben(this.MPI_ErrorStr, MELDUNG_TYP_FEHLER);
                    this.Cursor = Cursors.Default;
                    return;
                }
                this.MeldeTextAusgeben("Einleitung wurde erfolgreich ausgeführt.", MELDUNG_TYP_INFO);
                this.MPI_EinleitungAusgefuehrt = true;
            }
            if (this.VerbindungsWeg_TabControl.SelectedIndex == VERBINDUNGSWEG_NETLINK_TABINDEX)
            {
                this.Cursor = Cursors.WaitCursor;
                // The byte casts cannot truncate: the numeric boxes limit the PG address to
                // 0..126, and HSA is always one of 15, 31, 63 or 126.
                if (!this.MpiDLL.Einleitung_NetLink(this.NetLink_IPAdr, (byte)this.NetLink_PGMPI, (byte)this.NetLink_HSA, ref this.MPI_ErrorCode))
                {
                    this.MpiDLL.GetDLLError(ref this.MPI_ErrorStr, this.MPI_ErrorCode);
                    this.MeldeTextAusgeben(this.MPI_ErrorStr, MELDUNG_TYP_FEHLER);
                    this.Cursor = Cursors.Default;
                    return;
                }
                this.MeldeTextAusgeben("Einleitung wurde erfolgreich ausgeführt.", MELDUNG_TYP_INFO);
                this.MPI_EinleitungAusgefuehrt = true;
            }
            if (this.VerbindungsWeg_TabControl.SelectedIndex == VERBINDUNGSWEG_RS232_TABINDEX)
            {
                this.Cursor = Cursors.WaitCursor;
                // The RS232 call takes this extra ref argument; it is set before the call because
                // C# requires a ref argument to be assigned.
                MMCIdentNrEmpty = false;
                if (!this.MpiDLL.Einleitung_RS232(this.RS232_ComNr, this.RS232_Baudrate, (byte)this.RS232_PGMPI, (byte)this.RS232_HSA, ref MMCIdentNrEmpty, ref this.MPI_ErrorCode))
                {
                    this.MpiDLL.GetDLLError(ref this.MPI_ErrorStr, this.MPI_ErrorCode);
                    this.MeldeTextAusgeben(this.MPI_ErrorStr, MELDUNG_TYP_FEHLER);
                    this.Cursor = Cursors.Default;
                    return;
                }
                this.MeldeTextAusgeben("Einleitung wurde erfolgreich ausgeführt.", MELDUNG_TYP_INFO);
                this.MPI_EinleitungAusgefuehrt = true;
            }
            if (this.VerbindungsWeg_TabControl.SelectedIndex == VERBINDUNGSWEG_NETLINKPRO_TABINDEX)
            {
                this.Cursor = Cursors.WaitCursor;
                // NetLink PRO uses the AutoBaud initialisation with the same argument list as the
                // NetLink route.
                if (!this.MpiDLL.Einleitung_NetLinkPro_TCP_AutoBaud(this.NetLinkPro_IPAdr, (byte)this.NetLinkPro_PGMPI, (byte)this.NetLinkPro_HSA, ref this.MPI_ErrorCode))
                {
                    this.MpiDLL.GetDLLError(ref this.MPI_ErrorStr, this.MPI_ErrorCode);
                    this.MeldeTextAusgeben(this.MPI_ErrorStr, MELDUNG_TYP_FEHLER);
                    this.Cursor = Cursors.Default;
                    return;
                }
                this.MeldeTextAusgeben("Einleitung wurde erfolgreich ausgeführt.", MELDUNG_TYP_INFO);
                this.MPI_EinleitungAusgefuehrt = true;
            }
            // Reached after success. Disabling the tab control keeps the route and its settings
            // fixed until KommuBeenden enables it again.
            this.VerbindungsWeg_TabControl.Enabled = false;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Order on Load: fill all four tabs from their fields, fill the action group, then show
        /// the RS232 page and the two-line greeting through the array overload of
        /// MeldeTextAusgeben.
        /// </summary>
        void HauptForm_Load(object sender, EventArgs e)
		{
			RS232TabEinstellen();
			NetLinkTabEinstellen();
			TCPTabEinstellen();
            NetLinkProTabEinstellen();
            AktionGroupBoxEinstellen();
			// Shows the RS232 page first.
			VerbindungsWeg_TabControl.SelectedIndex = VERBINDUNGSWEG_RS232_TABINDEX;
            String[] meldung = { "Dies ist ein Beispielprojekt des ComDrvS7 mit C#.", "Bitte wählen Sie zunächst den gewünschten Kommunikationsweg aus." };
            this.MeldeTextAusgeben( meldung, MELDUNG_TYP_INFO );
		}
		
		/// <summary>
		/// Takes the slot number as it stands, since its box already limits it to 0..20, then
		/// validates the IP text. On success the normalised address is written back to both the box
		/// and TCP_IPAdr, so the user sees what Einleitung will use. On failure TCP_IPAdr keeps its
		/// previous value and false is returned.
		/// </summary>
		private bool TCPTabAuswerten()
		{
            this.TCP_SlotNr = (int)this.TCP_SlotNr_NumericUpDown.Value;
            String CorrectIPAdress = String.Empty;
            if (!this.TWUtil.IstKorrekteIPAdresse(this.TCP_IPAdr_TextBox.Text, ref CorrectIPAdress))
            {
                this.MeldeTextAusgeben("Fehler: Die IP-Adresse der CPU ist ungültig!", MELDUNG_TYP_FEHLER);
                return false;
            }
            this.TCP_IPAdr_TextBox.Text = CorrectIPAdress;
            this.TCP_IPAdr = CorrectIPAdress;
            return true;
		}
		
		/// <summary>
		/// Minimum and Maximum are set before Value, because setting a Value outside the range
		/// throws. The default slot 2 lies inside 0..20.
		/// </summary>
		private bool TCPTabEinstellen()
		{
			TCP_SlotNr_NumericUpDown.Minimum = 0;
			TCP_SlotNr_NumericUpDown.Maximum = 20;
			TCP_SlotNr_NumericUpDown.Value = this.TCP_SlotNr;
			this.TCP_IPAdr_TextBox.Text = this.TCP_IPAdr;
			return true;
		}
		
		/// <summary>
		/// The read handlers and caption methods compare the operand item texts literally, so
		/// renaming an item here must be matched there. The address range 0..65535 fits the ushort
		/// casts used in the read calls, and DB numbers start at 1. Setting SelectedIndex to 0
		/// raises SelectedIndexChanged, and the explicit caption calls at the end set both button
		/// texts in any case.
		/// </summary>
		private bool AktionGroupBoxEinstellen()
		{
			Aktion_ByteLesen_Operand_ComboBox.Items.Add("Eingang");
			Aktion_ByteLesen_Operand_ComboBox.Items.Add("Ausgang");
			Aktion_ByteLesen_Operand_ComboBox.Items.Add("Merker");
			Aktion_ByteLesen_Operand_ComboBox.Items.Add("DB");
			Aktion_ByteLesen_Operand_ComboBox.SelectedIndex = 0;
			Aktion_ByteLesen_Adresse_NumericUpDown.Minimum = 0;
			Aktion_ByteLesen_Adresse_NumericUpDown.Maximum = 65535;
			Aktion_ByteLesen_Adresse_NumericUpDown.Value = 0;
			Aktion_ByteLesen_DBNr_NumericUpDown.Minimum = 1;
			Aktion_ByteLesen_DBNr_NumericUpDown.Maximum = 65535;
			Aktion_ByteLesen_DBNr_NumericUpDown.Value = 1;
			Aktion_ByteLesen_ButtonTextEinstellen();
			Aktion_WortLesen_ButtonTextEinstellen();
			return true;
		}
        /// <summary>
        /// Copies the PG and AG addresses and maps the HSA index to its value. For any index
        /// outside 0..3, such as -1 when typed text matches no item, NetLink_HSA keeps its previous
        /// value.
        /// </summary>
        private bool NetLinkTabAuswerten()
        {
            this.NetLink_PGMPI = (int)this.NetLink_PGMPI_NumericUpDown.Value;
            this.NetLink_AGMPI = (int)this.NetLink_AGMPI_NumericUpDown.Value;
            switch (this.NetLink_HSA_ComboBox.SelectedIndex)
            {
                case ITEMINDEX_HSA_15:
                    this.NetLink_HSA = 15;
                    break;
                case ITEMINDEX_HSA_31:
                    this.NetLink_HSA = 31;
                    break;
                case ITEMINDEX_HSA_63:
                    this.NetLink_HSA = 63;
                    break;
                case ITEMINDEX_HSA_126:
                    this.NetLink_HSA = 126;
                    break;
            }
            String CorrectIPAdress = String.Empty;
            // On success CorrectIPAdress holds the address as returned by IstKorrekteIPAdresse; it is
            // written back to the box and to the field that the initialisation uses.
            if (!this.TWUtil.IstKorrekteIPAdresse(this.NetLink_IPAdr_TextBox.Text, ref CorrectIPAdress))
            {
                this.MeldeTextAusgeben("Fehler: Die NetLink-IP-Adresse ist ungültig!", MELDUNG_TYP_FEHLER);
                return false;
            }
            this.NetLink_IPAdr_TextBox.Text = CorrectIPAdress;
            this.NetLink_IPAdr = CorrectIPAdress;
            return true;
        }

		/// <summary>
		/// Same steps as NetLinkTabAuswerten, for the NetLink PRO controls. The fields it writes
		/// feed Einleitung_NetLinkPro_TCP_AutoBaud and MPIAdresseDerKommu.
		/// </summary>
		private bool NetLinkProTabAuswerten()
        {
            this.NetLinkPro_PGMPI = (int)this.NetLinkPro_PGAdr_NumericUpDown.Value;
            this.NetLinkPro_AGMPI = (int)this.NetLinkPro_AGAdr_NumericUpDown.Value;
            switch (this.NetLinkPro_HSA_ComboBox.SelectedIndex)
            {
                case ITEMINDEX_HSA_15:
                    this.NetLinkPro_HSA = 15;
                    break;
                case ITEMINDEX_HSA_31:
                    this.NetLinkPro_HSA = 31;
                    break;
                case ITEMINDEX_HSA_63:
                    this.NetLinkPro_HSA = 63;
                    break;
                case ITEMINDEX_HSA_126:
                    this.NetLinkPro_HSA = 126;
                    break;
            }
            String CorrectIPAdress = String.Empty;
            if (!this.TWUtil.IstKorrekteIPAdresse(this.NetLinkPro_IPAdr_TextBox.Text, ref CorrectIPAdress))
            {
                this.MeldeTextAusgeben("Fehler: Die NetLink PRO-IP-Adresse ist ungültig!", MELDUNG_TYP_FEHLER);
                return false;
            }
            this.NetLinkPro_IPAdr_TextBox.Text = CorrectIPAdress;
            this.NetLinkPro_IPAdr = CorrectIPAdress;
            return true;
        }

		/// <summary>
		/// Same layout as NetLinkTabEinstellen: address ranges 0..126, the four HSA entries, and
		/// the stored IP address.
		/// </summary>
		private bool NetLinkProTabEinstellen()
		{
			this.NetLinkPro_PGAdr_NumericUpDown.Minimum = 0;
			this.NetLinkPro_PGAdr_NumericUpDown.Maximum = 126;
			this.NetLinkPro_PGAdr_NumericUpDown.Value  = this.NetLinkPro_PGMPI;
			
			this.NetLinkPro_AGAdr_NumericUpDown.Minimum = 0;
			this.NetLinkPro_AGAdr_NumericUpDown.Maximum = 126;
			this.NetLinkPro_AGAdr_NumericUpDown.Value  = this.NetLinkPro_AGMPI;
			
			this.NetLinkPro_HSA_ComboBox.Items.Clear();
			this.NetLinkPro_HSA_ComboBox.Items.Add("15");
			this.NetLinkPro_HSA_ComboBox.Items.Add("31");
			this.NetLinkPro_HSA_ComboBox.Items.Add("63");
			this.NetLinkPro_HSA_ComboBox.Items.Add("126");
			// FindString is a case-insensitive prefix search that returns the first match or -1.
			// HSA 31 gives index 1; a value that no item starts with falls back to the first
			// entry, 15.
			int i   = this.NetLinkPro_HSA_ComboBox.FindString(NetLinkPro_HSA.ToString());
			if (i >= 0)
				this.NetLinkPro_HSA_ComboBox.SelectedIndex = i;
			else
				this.NetLinkPro_HSA_ComboBox.SelectedIndex = 0;
			
			NetLinkPro_IPAdr_TextBox.Text = NetLinkPro_IPAdr;
			return true;
		}
		
		/// <summary>
		/// The ranges are set before the values, since a Value outside Minimum..Maximum throws. The
		/// defaults 0 and 2 lie inside 0..126.
		/// </summary>
		private bool NetLinkTabEinstellen()
		{
			this.NetLink_PGMPI_NumericUpDown.Minimum = 0;
			this.NetLink_PGMPI_NumericUpDown.Maximum = 126;
			this.NetLink_PGMPI_NumericUpDown.Value  = this.NetLink_PGMPI;
			
			this.NetLink_AGMPI_NumericUpDown.Minimum = 0;
			this.NetLink_AGMPI_NumericUpDown.Maximum = 126;
			this.NetLink_AGMPI_NumericUpDown.Value  = this.NetLink_AGMPI;
			
			this.NetLink_HSA_ComboBox.Items.Clear();
			this.NetLink_HSA_ComboBox.Items.Add("15");
			this.NetLink_HSA_ComboBox.Items.Add("31");
			this.NetLink_HSA_ComboBox.Items.Add("63");
			this.NetLink_HSA_ComboBox.Items.Add("126");
			int i   = this.NetLink_HSA_ComboBox.FindString(NetLink_HSA.ToString());
			if (i >= 0)
				this.NetLink_HSA_ComboBox.SelectedIndex = i;
			else
				this.NetLink_HSA_ComboBox.SelectedIndex = 0;
			
			NetLink_IPAdr_TextBox.Text = NetLink_IPAdr;
			return true;
		}

		/// <summary>
		/// Items 0..9 are "COM1".."COM10", so SelectedIndex = ComNr - 1 (ComNr 1 selects "COM1").
		/// RS232_ComNr must therefore be 1..10, or setting SelectedIndex throws.
		/// </summary>
		private bool RS232TabEinstellen()
		{
			int i;
			this.RS232_ComNrComboBox.Items.Clear();
			for(i=1; i<=10; i++)
				this.RS232_ComNrComboBox.Items.Add("COM" + i.ToString());
			this.RS232_ComNrComboBox.SelectedIndex = this.RS232_ComNr - 1;

			this.RS232_BaudRateComboBox.Items.Clear();
			this.RS232_BaudRateComboBox.Items.Add("19200");
			this.RS232_BaudRateComboBox.Items.Add("38400");
			this.RS232_BaudRateComboBox.Items.Add("57600");
			this.RS232_BaudRateComboBox.Items.Add("115200");
			// The stored rate is found by prefix: 19200 gives 0 and 115200 gives 3. A rate that
			// matches no item selects 19200.
			i   = this.RS232_BaudRateComboBox.FindString(RS232_Baudrate.ToString());
			if (i >= 0)
				this.RS232_BaudRateComboBox.SelectedIndex = i;
			else
				this.RS232_BaudRateComboBox.SelectedIndex = 0;
			
			this.RS232_PGMPI_NumericUpDown.Minimum = 0;
			this.RS232_PGMPI_NumericUpDown.Maximum = 126;
			this.RS232_PGMPI_NumericUpDown.Value = RS232_PGMPI;
			this.RS232_AGMPI_NumericUpDown.Minimum = 0;
			this.RS232_AGMPI_NumericUpDown.Maximum = 126;
			this.RS232_AGMPI_NumericUpDown.Value = RS232_AGMPI;
			this.RS232_HSAComboBox.Items.Clear();
			this.RS232_HSAComboBox.Items.Add("15");
			this.RS232_HSAComboBox.Items.Add("31");
			this.RS232_HSAComboBox.Items.Add("63");
			this.RS232_HSAComboBox.Items.Add("126");
			i   = this.RS232_HSAComboBox.FindString(RS232_HSA.ToString());
			if (i >= 0)
				this.RS232_HSAComboBox.SelectedIndex = i;
			else
				this.RS232_HSAComboBox.SelectedIndex = 0;
			
			return true;
		}
		
		/// <summary>
		/// Inverse of RS232TabEinstellen. Index plus one gives the COM number (index 2 is COM3),
		/// and an unknown baud index falls back to 19200. The COM, baud, PG and AG fields are
		/// written before the address check, so they stay updated even when it fails.
		/// </summary>
		private bool RS232TabAuswerten()
		{
			//
			// RS232-Tab
			//
			this.RS232_ComNr = this.RS232_ComNrComboBox.SelectedIndex + 1;
			switch(this.RS232_BaudRateComboBox.SelectedIndex)
			{
				case(ITEMINDEX_RS232_BAUDRATE_19200): this.RS232_Baudrate = 19200; break;
				case(ITEMINDEX_RS232_BAUDRATE_38400): this.RS232_Baudrate = 38400; break;
				case(ITEMINDEX_RS232_BAUDRATE_57600): this.RS232_Baudrate = 57600; break;
				case(ITEMINDEX_RS232_BAUDRATE_115200): this.RS232_Baudrate = 115200; break;
				default: this.RS232_Baudrate = 19200;break;
			}
			this.RS232_PGMPI = (int)this.RS232_PGMPI_NumericUpDown.Value;
			this.RS232_AGMPI = (int)this.RS232_AGMPI_NumericUpDown.Value;
			// Equal addresses, for example both 2, are rejected. This happens before the HSA
			// mapping, so a rejected entry leaves RS232_HSA at its old value.
			if (this.RS232_AGMPI == this.RS232_PGMPI)
			{
				this.MeldeTextAusgeben("Fehler: Die AG-MPI-Adresse und die PG-MPI-Adresse sind identisch!", MELDUNG_TYP_FEHLER);
				return false;
			}
			// No default case: an index outside 0..3 keeps the previous RS232_HSA.
			switch (this.RS232_HSAComboBox.SelectedIndex)
			{
				case ITEMINDEX_HSA_15: RS232_HSA = 15;break;
				case ITEMINDEX_HSA_31: RS232_HSA = 31;break;
				case ITEMINDEX_HSA_63: RS232_HSA = 63;break;
				case ITEMINDEX_HSA_126: RS232_HSA = 126;break;
			}

			return true;
		}

		/// <summary>
		/// Runs after a page becomes selected and reloads its controls from the stored fields, so
		/// they show the values last accepted.
		/// </summary>
		void VerbindungsWeg_TabControl_Selected(object sender, System.Windows.Forms.TabControlEventArgs e)
		{
			if (e.TabPageIndex==VERBINDUNGSWEG_RS232_TABINDEX)
			{
				RS232TabEinstellen();
			}
			if (e.TabPageIndex==VERBINDUNGSWEG_NETLINK_TABINDEX)
			{
				NetLinkTabEinstellen();
			}
			if (e.TabPageIndex==VERBINDUNGSWEG_TCP_TABINDEX)
			{
				TCPTabEinstellen();
			}
			if (e.TabPageIndex==VERBINDUNGSWEG_NETLINKPRO_TABINDEX)
			{
				NetLinkProTabEinstellen();
			}
		}

		/// <summary>
		/// Runs before the page at e.TabPageIndex is left and commits its entries to the fields. If
		/// validation fails, Cancel keeps the user on that page with the error already shown.
		/// </summary>
		void VerbindungsWeg_TabControl_Deselecting(object sender, System.Windows.Forms.TabControlCancelEventArgs e)
		{
			if (e.TabPageIndex==VERBINDUNGSWEG_RS232_TABINDEX)
			{
				if (! RS232TabAuswerten())
				{
					e.Cancel = true;
				}
			}
			if (e.TabPageIndex==VERBINDUNGSWEG_NETLINK_TABINDEX)
			{
				if (! NetLinkTabAuswerten())
				{
					e.Cancel = true;
				}
			}
			if (e.TabPageIndex==VERBINDUNGSWEG_TCP_TABINDEX)
			{
				if (! TCPTabAuswerten())
				{
					e.Cancel = true;
				}
			}
			if (e.TabPageIndex==VERBINDUNGSWEG_NETLINKPRO_TABINDEX)
			{
				if (! NetLinkProTabAuswerten())
				{
					e.Cancel = true;
				}
			}
		}

		/// <summary>
		/// Runs every 500 ms (the designer's interval). Each block blinks the button for the next
		/// step by switching its background between LightBlue and Control on every tick, a full
		/// blink taking 1 s; otherwise the button is reset to Control.
		/// </summary>
		void Sek_Timer_Tick(object sender, EventArgs e)
		{
			//
			// Button Einleitung
			//
			if (!this.MPI_EinleitungAusgefuehrt)
			{
				if (Einleitung_Button.BackColor == Color.LightBlue)
				{
					Einleitung_Button.BackColor = SystemColors.Control;
				}else
				{
					Einleitung_Button.BackColor = Color.LightBlue;
				}
			}else
			{
				Einleitung_Button.BackColor = SystemColors.Control;
			}
			
			//
			// Button Kommu. mit CPU aufbauen
			//
			if (!this.MPI_KommuAufbauenAusgefuehrt && this.MPI_EinleitungAusgefuehrt)
			{
				if (KommuAufbau_Button.BackColor == Color.LightBlue)
				{
					KommuAufbau_Button.BackColor = SystemColors.Control;
				}else
				{
					KommuAufbau_Button.BackColor = Color.LightBlue;
				}
			}else
			{
				KommuAufbau_Button.BackColor = SystemColors.Control;
			}
			
			//
			// Aktion-Panel
			//
			if (this.MPI_KommuAufbauenAusgefuehrt && this.MPI_EinleitungAusgefuehrt)
			{
				// Flipping the flag and redrawing on each tick makes the frame alternate between
				// gray and blue while connected.
				this.AktionPictureBoxFarbeIstGrau = !this.AktionPictureBoxFarbeIstGrau;
				this.AktionPictureBoxRahmenZeichnen();
			}else
			{
				this.AktionPictureBoxFarbeIstGrau = true;
				this.AktionPictureBoxRahmenZeichnen();
			}

			//
			// Button Kommu. beenden
			//
			if (this.MPI_EinleitungAusgefuehrt)
			{
				if (KommuBeenden_Button.BackColor == Color.LightBlue)
				{
					KommuBeenden_Button.BackColor = SystemColors.Control;
				}else
				{
					KommuBeenden_Button.BackColor = Color.LightBlue;
				}
			}else
			{
				KommuBeenden_Button.BackColor = SystemColors.Control;
			}
		}

        /// <summary>
        /// Needs Einleitung first and connects to the address chosen there. On error the connected
        /// flag stays false, so the read buttons stay blocked.
        /// </summary>
        void KommuAufbau_Button_Click(object sender, EventArgs e)
		{
			if (!this.MPI_EinleitungAusgefuehrt)
			{
				this.MeldeTextAusgeben("Einleitung wurde noch nicht ausgeführt!", MELDUNG_TYP_FEHLER);
				return;
			}
			//
			// Kommunikation zur CPU aufbauen
			//
			this.Cursor = Cursors.WaitCursor;
			// Success is judged by MPI_ErrorCode being zero, not by a return value, so the
			// code must be zero after a good call.
			this.MpiDLL.KommuZumAGAufbauen((byte)MPIAdresseDerKommu, ref this.MPI_ErrorCode);
			if ( this.MPI_ErrorCode!=0 )
			{
				this.MpiDLL.GetDLLError(ref this.MPI_ErrorStr, this.MPI_ErrorCode);
				this.MeldeTextAusgeben(this.MPI_ErrorStr, MELDUNG_TYP_FEHLER);
				this.Cursor = Cursors.Default;
				return;
			}
			this.MPI_KommuAufbauenAusgefuehrt = true;
			this.MeldeTextAusgeben("Kommunikation zur CPU wurde aufgebaut", MELDUNG_TYP_INFO);
			this.Cursor = Cursors.Default;
		}
        /// <summary>
        /// The tab control is enabled again and both flags are cleared whether the driver reports
        /// an error or not. On error, a line saying the communication was ended is added to the
        /// driver's message. Afterwards Einleitung can run again and the form can close.
        /// </summary>
        void KommuBeenden_Button_Click(object sender, EventArgs e)
		{
			if (!this.MPI_EinleitungAusgefuehrt)
			{
				this.MeldeTextAusgeben("Es besteht keine Verbindung!", MELDUNG_TYP_INFO);
				return;
			}
			this.Cursor   = Cursors.WaitCursor;
			this.VerbindungsWeg_TabControl.Enabled = true;
			// Kommunikation beenden
			//
			this.MpiDLL.KommuBeenden(ref this.MPI_ErrorCode);
			if (this.MPI_ErrorCode!=0)
			{
				this.MpiDLL.GetDLLError(ref this.MPI_ErrorStr, this.MPI_ErrorCode);
				this.MPI_ErrorStr     += System.Environment.NewLine + "Kommunikation wurde beendet.";
				this.MeldeTextAusgeben( this.MPI_ErrorStr, MELDUNG_TYP_FEHLER );
				this.MPI_KommuAufbauenAusgefuehrt     = false;
				this.MPI_EinleitungAusgefuehrt        = false;
				this.Cursor = Cursors.Default;
			}else
			{
				this.MeldeTextAusgeben("Kommunikation wurde beendet.", MELDUNG_TYP_INFO);
				this.MPI_KommuAufbauenAusgefuehrt     = false;
				this.MPI_EinleitungAusgefuehrt        = false;
				this.Cursor = Cursors.Default;
			}
		}
        private void AktionsPanelRahmenZeichnen(Color RahmenFarbe, int RahmenBreite)
        {
            Graphics g = this.AktionPictureBox.CreateGraphics();
            Rectangle r = new Rectangle(10, 10, 50, 50);
            Pen p = new Pen(RahmenFarbe, RahmenBreite);
            g.DrawRectangle(p, r);
        }

        /// <summary>
        /// Draws the frame again in its current colour whenever the picture box repaints, for
        /// example after being covered.
        /// </summary>
        void AktionPictureBox_Paint(object sender, PaintEventArgs e)
        {
            this.AktionPictureBoxRahmenZeichnen();
        }

        /// <summary>
        /// Draws an 8-pixel frame along the picture box's bounds, in Control colour when the gray
        /// flag is set and LightBlue otherwise. The pen is centred on the outline from (0,0) to
        /// (Width,Height), so only about the inner half of the stroke falls inside the control. Pen
        /// and Graphics are disposed each time because this runs on every tick and every Paint.
        /// </summary>
        private void AktionPictureBoxRahmenZeichnen()
        {
            int RahmenBreite = 8;
            Graphics g = this.AktionPictureBox.CreateGraphics();
            if (this.AktionPictureBoxFarbeIstGrau)
            {
                Pen p = new Pen(SystemColors.Control, RahmenBreite);
                Rectangle r = new Rectangle(0, 0, this.AktionPictureBox.Width, this.AktionPictureBox.Height);
                g.DrawRectangle(p, r);
                p.Dispose();
            }else
            {
                Pen p = new Pen(Color.LightBlue, RahmenBreite);
                Rectangle r = new Rectangle(0, 0, this.AktionPictureBox.Width, this.AktionPictureBox.Height);
                g.DrawRectangle(p, r);
                p.Dispose();
            }
            g.Dispose();
        }

        /// <summary>
        /// Refuses every close, including the one from Beenden_Button, while Einleitung is in
        /// effect; the user must end the communication first.
        /// </summary>
        void HauptForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (this.MPI_EinleitungAusgefuehrt)
			{
				this.MeldeTextAusgeben("Beenden Sie zunächst die Kommunikation.", MELDUNG_TYP_INFO);
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Each line gets a line break after it, the last one too, so the two greeting lines show
		/// as two rows with a trailing break. An empty array leaves the label blank.
		/// </summary>
		private void MeldeTextAusgeben(String[] TextLines, byte MeldungTyp)
		{
			switch (MeldungTyp)
			{
				case(MELDUNG_TYP_INFO): this.Meldung_Label.ForeColor = Color.Blue; break;
				case(MELDUNG_TYP_FEHLER): this.Meldung_Label.ForeColor = Color.Red; break;
				case(MELDUNG_TYP_MELDUNG): this.Meldung_Label.ForeColor = SystemColors.WindowText; break;
				default: this.Meldung_Label.ForeColor = SystemColors.WindowText; break;
			}
			this.Meldung_Label.Text = "";
			for (int i=0; i<TextLines.Length; i++)
			{
				this.Meldung_Label.Text += TextLines[i] + System.Environment.NewLine;
			}
		}
        
        /// <summary>
        /// Same colour mapping as the array overload. The label text is replaced as a whole, and
        /// any "\n" in the text starts a new row.
        /// </summary>
        private void MeldeTextAusgeben(String Text, byte MeldungTyp)
        {
            switch (MeldungTyp)
            {
                case (MELDUNG_TYP_INFO): this.Meldung_Label.ForeColor = Color.Blue; break;
                case (MELDUNG_TYP_FEHLER): this.Meldung_Label.ForeColor = Color.Red; break;
                case (MELDUNG_TYP_MELDUNG): this.Meldung_Label.ForeColor = SystemColors.WindowText; break;
                default: this.Meldung_Label.ForeColor = SystemColors.WindowText; break;
            }
            this.Meldung_Label.Text = Text;
        }
        
        /// <summary>
        /// Needs an established connection. On success the order number is returned through the ref
        /// string and shown as an info message.
        /// </summary>
        void Aktion_BestellNr_Button_Click(object sender, EventArgs e)
        {
            String BestellNrCPU, MeldungText;
            //
            // Kommunikation zur CPU aufgebaut ?
            //
            if (!this.MPI_KommuAufbauenAusgefuehrt)
            {
                this.MeldeTextAusgeben("Bitte führen Sie zunächst den Aufbau der Kommunikation zur CPU aus.", MELDUNG_TYP_INFO);
                return;
            }
            this.Cursor = Cursors.WaitCursor;
            BestellNrCPU = String.Empty;
            if (!this.MpiDLL.GetBestellNrCPU(ref BestellNrCPU, ref this.MPI_ErrorCode))
            {
                this.MpiDLL.GetDLLError(ref this.MPI_ErrorStr, this.MPI_ErrorCode);
                this.MeldeTextAusgeben(this.MPI_ErrorStr, MELDUNG_TYP_FEHLER);
                this.Cursor = Cursors.Default;
                return;
            }
            MeldungText = "Die Bestellnummer der CPU lautet: " + BestellNrCPU;
            this.MeldeTextAusgeben(MeldungText, MELDUNG_TYP_INFO);
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Asks the CPU for its number of data blocks; AnzahlDBs is set to 0 before the call and
        /// filled by it.
        /// </summary>
        void Aktion_AnzDBs_Button_Click(object sender, EventArgs e)
        {
            int AnzahlDBs;
            String MeldungText;
            //
            // Kommunikation zur CPU aufgebaut ?
            //
            if (!this.MPI_KommuAufbauenAusgefuehrt)
            {
                this.MeldeTextAusgeben("Bitte führen Sie zunächst den Aufbau der Kommunikation zur CPU aus.", MELDUNG_TYP_INFO);
                return;
            }
            this.Cursor = Cursors.WaitCursor;
            AnzahlDBs = 0;
            if (!this.MpiDLL.GetAnzahlDB(ref AnzahlDBs, ref this.MPI_ErrorCode))
            {
                this.MpiDLL.GetDLLError(ref this.MPI_ErrorStr, this.MPI_ErrorCode);
                this.MeldeTextAusgeben(this.MPI_ErrorStr, MELDUNG_TYP_FEHLER);
                this.Cursor = Cursors.Default;
                return;
            }
            MeldungText = "In der CPU befinden sich " + AnzahlDBs.ToString() + " DBs";
            this.MeldeTextAusgeben(MeldungText, MELDUNG_TYP_INFO);
            this.Cursor = Cursors.Default;
        }

		void Aktion_ByteLesen_Operand_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			Aktion_ByteLesen_ButtonTextEinstellen();
			Aktion_WortLesen_ButtonTextEinstellen();
		}
		
		/// <summary>
		/// Builds the caption from the operand text and the address. Merker with address 10 gives
		/// "MB10 lesen", and DB 5 with address 12 gives "DB5.DBB12 lesen". Text matching none of
		/// the four items leaves the caption empty.
		/// </summary>
		public  void Aktion_ByteLesen_ButtonTextEinstellen()
		{
			String LeseMenuePunktText = String.Empty;
			if (this.Aktion_ByteLesen_Operand_ComboBox.Text.Equals("Eingang"))
				LeseMenuePunktText = "EB" + this.Aktion_ByteLesen_Adresse_NumericUpDown.Value.ToString() + " lesen";
			if (this.Aktion_ByteLesen_Operand_ComboBox.Text.Equals("Ausgang"))
				LeseMenuePunktText = "AB" + this.Aktion_ByteLesen_Adresse_NumericUpDown.Value.ToString() + " lesen";
			if (this.Aktion_ByteLesen_Operand_ComboBox.Text.Equals("Merker"))
				LeseMenuePunktText = "MB" + this.Aktion_ByteLesen_Adresse_NumericUpDown.Value.ToString() + " lesen";
			if (this.Aktion_ByteLesen_Operand_ComboBox.Text.Equals("DB"))
				LeseMenuePunktText = "DB" + this.Aktion_ByteLesen_DBNr_NumericUpDown.Value.ToString() + ".DBB"
					+ this.Aktion_ByteLesen_Adresse_NumericUpDown.Value.ToString() + " lesen";
			this.Aktion_ByteLesen_Button.Text = LeseMenuePunktText;
		}
		
		/// <summary>
		/// Word version of the caption: Eingang with address 4 gives "EW4 lesen", and DB 5 with
		/// address 12 gives "DB5.DBW12 lesen".
		/// </summary>
		public void Aktion_WortLesen_ButtonTextEinstellen()
		{
			String LeseMenuePunktText = String.Empty;
			if (this.Aktion_ByteLesen_Operand_ComboBox.Text.Equals("Eingang"))
				LeseMenuePunktText = "EW" + this.Aktion_ByteLesen_Adresse_NumericUpDown.Value.ToString() + " lesen";
			if (this.Aktion_ByteLesen_Operand_ComboBox.Text.Equals("Ausgang"))
				LeseMenuePunktText = "AW" + this.Aktion_ByteLesen_Adresse_NumericUpDown.Value.ToString() + " lesen";
			if (this.Aktion_ByteLesen_Operand_ComboBox.Text.Equals("Merker"))
				LeseMenuePunktText = "MW" + this.Aktion_ByteLesen_Adresse_NumericUpDown.Value.ToString() + " lesen";
			if (this.Aktion_ByteLesen_Operand_ComboBox.Text.Equals("DB"))
				LeseMenuePunktText = "DB" + this.Aktion_ByteLesen_DBNr_NumericUpDown.Value.ToString() + ".DBW"
					+ this.Aktion_ByteLesen_Adresse_NumericUpDown.Value.ToString() + " lesen";
			Aktion_WortLesen_Button.Text = LeseMenuePunktText;
		}

		void Aktion_ByteLesen_Adresse_NumericUpDown_ValueChanged(object sender, EventArgs e)
		{
			Aktion_ByteLesen_ButtonTextEinstellen();
			Aktion_WortLesen_ButtonTextEinstellen();
		}

		/// <summary>
		/// Only the DB captions contain the DB number, so the other operands need no update here.
		/// </summary>
		void Aktion_ByteLesen_DBNr_NumericUpDown_ValueChanged(object sender, EventArgs e)
		{
			if (this.Aktion_ByteLesen_Operand_ComboBox.Text.Equals("DB"))
			{
				Aktion_ByteLesen_ButtonTextEinstellen();
				Aktion_WortLesen_ButtonTextEinstellen();
			}
		}

		/// <summary>
		/// Needs an established connection. It picks the read call by the literal operand text,
		/// reads one byte into a one-element buffer, and shows it in decimal and two-digit hex. A
		/// value of 10 from EB3 shows as "Status EB3: 10 dez 0x0A hex".
		/// </summary>
		void Aktion_ByteLesen_Button_Click(object sender, EventArgs e)
		{
			//
			// Kommunikation zur CPU aufgebaut ?
			//
			if (!this.MPI_KommuAufbauenAusgefuehrt)
			{
				this.MeldeTextAusgeben("Bitte führen Sie zunächst den Aufbau der Kommunikation zur CPU aus.", MELDUNG_TYP_INFO);
				return;
			}
			this.Cursor    = Cursors.WaitCursor;
			
			//
			//
			// Byte lesen
			//
			//
			byte[] ByteBuffer;
			//
			// Eingang
			//
			if (this.Aktion_ByteLesen_Operand_ComboBox.Text.Equals("Eingang"))
			{
				ByteBuffer = new byte[1];
				if (!this.MpiDLL.ReadEingangsByte((ushort)this.Aktion_ByteLesen_Adresse_NumericUpDown.Value, 1, ref ByteBuffer, ref this.MPI_ErrorCode))
				{
					this.MpiDLL.GetDLLError(ref this.MPI_ErrorStr, this.MPI_ErrorCode);
					this.MeldeTextAusgeben(this.MPI_ErrorStr, MELDUNG_TYP_FEHLER);
					this.Cursor = Cursors.Default;
					return;
				}
				this.MeldeTextAusgeben(String.Format("Status EB{0}: {1} dez 0x{1:X02} hex",
					Aktion_ByteLesen_Adresse_NumericUpDown.Value, ByteBuffer[0]), MELDUNG_TYP_INFO);
				this.Cursor = Cursors.Default;
				return;
			}
			//
			// Ausgang
			//
			if (this.Aktion_ByteLesen_Operand_ComboBox.Text.Equals("Ausgang"))
			{
				ByteBuffer = new byte[1];
				if (!this.MpiDLL.ReadAusgangsByte((ushort)this.Aktion_ByteLesen_Adresse_NumericUpDown.Value, 1, ref ByteBuffer, ref this.MPI_ErrorCode))
				{
					this.MpiDLL.GetDLLError(ref this.MPI_ErrorStr, this.MPI_ErrorCode);
					this.MeldeTextAusgeben(this.MPI_ErrorStr, MELDUNG_TYP_FEHLER);
					this.Cursor = Cursors.Default;
					return;
				}
				this.MeldeTextAusgeben(String.Format("Status AB{0}: {1} dez 0x{1:X02} hex",
					Aktion_ByteLesen_Adresse_NumericUpDown.Value, ByteBuffer[0]), MELDUNG_TYP_INFO);
				this.Cursor = Cursors.Default;
				return;
			}
			//
			// Merker
			//
			if (this.Aktion_ByteLesen_Operand_ComboBox.Text.Equals("Merker"))
			{
				ByteBuffer = new byte[1];
				if (!this.MpiDLL.ReadMerkerByte((ushort)this.Aktion_ByteLesen_Adresse_NumericUpDown.Value, 1, ref ByteBuffer, ref this.MPI_ErrorCode))
				{
					this.MpiDLL.GetDLLError(ref this.MPI_ErrorStr, this.MPI_ErrorCode);
					this.MeldeTextAusgeben(this.MPI_ErrorStr, MELDUNG_TYP_FEHLER);
					this.Cursor = Cursors.Default;
					return;
				}
				this.MeldeTextAusgeben(String.Format("Status MB{0}: {1} dez 0x{1:X02} hex",
					Aktion_ByteLesen_Adresse_NumericUpDown.Value, ByteBuffer[0]), MELDUNG_TYP_INFO);
				this.Cursor = Cursors.Default;
				return;
			}
			//
			// DBs
			//
			if (this.Aktion_ByteLesen_Operand_ComboBox.Text.Equals("DB"))
			{
				ByteBuffer = new byte[1];
				// The DB read takes the DB number after the buffer; both the DB number and the
				// address are cast to ushort, which their boxes' maximum of 65535 allows.
				if (!this.MpiDLL.ReadDBByte((ushort)this.Aktion_ByteLesen_Adresse_NumericUpDown.Value, 1, ref ByteBuffer, (ushort)this.Aktion_ByteLesen_DBNr_NumericUpDown.Value, ref this.MPI_ErrorCode))
				{
					this.MpiDLL.GetDLLError(ref this.MPI_ErrorStr, this.MPI_ErrorCode);
					this.MeldeTextAusgeben(this.MPI_ErrorStr, MELDUNG_TYP_FEHLER);
					this.Cursor = Cursors.Default;
					return;
				}
				this.MeldeTextAusgeben(String.Format("Status DB{0}.DBB{1}: {2} dez 0x{2:X02} hex",
					Aktion_ByteLesen_DBNr_NumericUpDown.Value,
					Aktion_ByteLesen_Adresse_NumericUpDown.Value, ByteBuffer[0]), MELDUNG_TYP_INFO);
				this.Cursor = Cursors.Default;
				return;
			}
		}

		/// <summary>
		/// Same flow as the byte read, but with a one-element ushort buffer and four-digit hex. A
		/// value of 4660 shows as "0x1234".
		/// </summary>
		void Aktion_WortLesen_Button_Click(object sender, EventArgs e)
		{
			//
			// Kommunikation zur CPU aufgebaut ?
			//
			if (!this.MPI_KommuAufbauenAusgefuehrt)
			{
				this.MeldeTextAusgeben("Bitte führen Sie zunächst den Aufbau der Kommunikation zur CPU aus.", MELDUNG_TYP_INFO);
				return;
			}
			this.Cursor    = Cursors.WaitCursor;
			
			//
			//
			// Wort lesen
			//
			//
			ushort[] Puffer;
			//
			// Eingang
			//
			if (this.Aktion_ByteLesen_Operand_ComboBox.Text.Equals("Eingang"))
			{
				Puffer = new ushort[1];
				if (!this.MpiDLL.ReadEingangsWort((ushort)this.Aktion_ByteLesen_Adresse_NumericUpDown.Value, 1, ref Puffer, ref this.MPI_ErrorCode))
				{
					this.MpiDLL.GetDLLError(ref this.MPI_ErrorStr, this.MPI_ErrorCode);
					this.MeldeTextAusgeben(this.MPI_ErrorStr, MELDUNG_TYP_FEHLER);
					this.Cursor = Cursors.Default;
					return;
				}
				this.MeldeTextAusgeben(String.Format("Status EW{0}: {1} dez 0x{1:X04} hex",
					Aktion_ByteLesen_Adresse_NumericUpDown.Value, Puffer[0]), MELDUNG_TYP_INFO);
				this.Cursor = Cursors.Default;
				return;
			}
			//
			// Ausgang
			//
			if (this.Aktion_ByteLesen_Operand_ComboBox.Text.Equals("Ausgang"))
			{
				Puffer = new ushort[1];
				if (!this.MpiDLL.ReadAusgangsWort((ushort)this.Aktion_ByteLesen_Adresse_NumericUpDown.Value, 1, ref Puffer, ref this.MPI_ErrorCode))
				{
					this.MpiDLL.GetDLLError(ref this.MPI_ErrorStr, this.MPI_ErrorCode);
					this.MeldeTextAusgeben(this.MPI_ErrorStr, MELDUNG_TYP_FEHLER);
					this.Cursor = Cursors.Default;
					return;
				}
				this.MeldeTextAusgeben(String.Format("Status AW{0}: {1} dez 0x{1:X04} hex",
					Aktion_ByteLesen_Adresse_NumericUpDown.Value, Puffer[0]), MELDUNG_TYP_INFO);
				this.Cursor = Cursors.Default;
				return;
			}
			//
			// Merker
			//
			if (this.Aktion_ByteLesen_Operand_ComboBox.Text.Equals("Merker"))
			{
				Puffer = new ushort[1];
				if (!this.MpiDLL.ReadMerkerWort((ushort)this.Aktion_ByteLesen_Adresse_NumericUpDown.Value, 1, ref Puffer, ref this.MPI_ErrorCode))
				{
					this.MpiDLL.GetDLLError(ref this.MPI_ErrorStr, this.MPI_ErrorCode);
					this.MeldeTextAusgeben(this.MPI_ErrorStr, MELDUNG_TYP_FEHLER);
					this.Cursor = Cursors.Default;
					return;
				}
				this.MeldeTextAusgeben(String.Format("Status MW{0}: {1} dez 0x{1:X04} hex",
					Aktion_ByteLesen_Adresse_NumericUpDown.Value, Puffer[0]), MELDUNG_TYP_INFO);
				this.Cursor = Cursors.Default;
				return;
			}
			//
			// DBs
			//
			if (this.Aktion_ByteLesen_Operand_ComboBox.Text.Equals("DB"))
			{
				Puffer = new ushort[1];
				// Reads the word at the given byte address inside the chosen DB, with the DB
				// number passed after the buffer as in the byte version.
				if (!this.MpiDLL.ReadDBWort((ushort)this.Aktion_ByteLesen_Adresse_NumericUpDown.Value, 1, ref Puffer, (ushort)this.Aktion_ByteLesen_DBNr_NumericUpDown.Value, ref this.MPI_ErrorCode))
				{
					this.MpiDLL.GetDLLError(ref this.MPI_ErrorStr, this.MPI_ErrorCode);
					this.MeldeTextAusgeben(this.MPI_ErrorStr, MELDUNG_TYP_FEHLER);
					this.Cursor = Cursors.Default;
					return;
				}
				this.MeldeTextAusgeben(String.Format("Status DB{0}.DBW{1}: {2} dez 0x{2:X04} hex",
					Aktion_ByteLesen_DBNr_NumericUpDown.Value,
					Aktion_ByteLesen_Adresse_NumericUpDown.Value, Puffer[0]), MELDUNG_TYP_INFO);
				this.Cursor = Cursors.Default;
				return;
			}
		}

		/// <summary>
		/// Close goes through HauptForm_FormClosing, which refuses it while the driver is
		/// initialised.
		/// </summary>
		void Beenden_Button_Click(object sender, EventArgs e)
		{
			this.Close();
		}

    }
}
