namespace WindowsFormsApplication1
{
	partial class HauptForm
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.VerbindungsWeg_TabControl = new System.Windows.Forms.TabControl();
			this.RS232tabPage = new System.Windows.Forms.TabPage();
			this.RS232_HSA_Label = new System.Windows.Forms.Label();
			this.RS232_HSAComboBox = new System.Windows.Forms.ComboBox();
			this.RS232_AGMPI_Label = new System.Windows.Forms.Label();
			this.RS232_AGMPI_NumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.RS232_PGMPI_Label = new System.Windows.Forms.Label();
			this.RS232_PGMPI_NumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.RS232_BaudrateLabel = new System.Windows.Forms.Label();
			this.RS232_BaudRateComboBox = new System.Windows.Forms.ComboBox();
			this.RS232_ComNr_label = new System.Windows.Forms.Label();
			this.RS232_ComNrComboBox = new System.Windows.Forms.ComboBox();
			this.NetLink_TabPage = new System.Windows.Forms.TabPage();
			this.NetLink_IPAdr_Label = new System.Windows.Forms.Label();
			this.NetLink_IPAdr_TextBox = new System.Windows.Forms.TextBox();
			this.NetLink_PGMPI_Label = new System.Windows.Forms.Label();
			this.NetLink_PGMPI_NumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.NetLink_HSA_Label = new System.Windows.Forms.Label();
			this.NetLink_HSA_ComboBox = new System.Windows.Forms.ComboBox();
			this.NetLink_AGMPI_Label = new System.Windows.Forms.Label();
			this.NetLink_AGMPI_NumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.TCP_IP_Direkt_TabPage = new System.Windows.Forms.TabPage();
			this.TCP_SlotNr_Label = new System.Windows.Forms.Label();
			this.TCP_SlotNr_NumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.TCP_IPAdr_Label = new System.Windows.Forms.Label();
			this.TCP_IPAdr_TextBox = new System.Windows.Forms.TextBox();
			this.Sek_Timer = new System.Windows.Forms.Timer(this.components);
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.KommuAufbau_Button = new System.Windows.Forms.Button();
			this.Einleitung_Button = new System.Windows.Forms.Button();
			this.KommuBeenden_Button = new System.Windows.Forms.Button();
			this.AktionPictureBox = new System.Windows.Forms.PictureBox();
			this.Aktion_GroupBox = new System.Windows.Forms.GroupBox();
			this.Aktion_BestellNr_Button = new System.Windows.Forms.Button();
			this.Meldung_Label = new System.Windows.Forms.Label();
			this.Aktion_AnzDBs_Button = new System.Windows.Forms.Button();
			this.Aktion_ByteLesen_Button = new System.Windows.Forms.Button();
			this.Aktion_ByteLesen_Operand_ComboBox = new System.Windows.Forms.ComboBox();
			this.Aktion_ByteLesen_Adresse_NumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.Aktion_ByteLesen_DBNr_Label = new System.Windows.Forms.Label();
			this.Aktion_ByteLesen_DBNr_NumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.Aktion_ByteLesen_Operand_Label = new System.Windows.Forms.Label();
			this.Aktion_ByteLesen_OpAdresse_Label = new System.Windows.Forms.Label();
			this.Aktion_WortLesen_Button = new System.Windows.Forms.Button();
			this.Beenden_Button = new System.Windows.Forms.Button();
			this.NetLinkPRO_TabPage = new System.Windows.Forms.TabPage();
			this.NetLinkPro_IPAdr_Label = new System.Windows.Forms.Label();
			this.NetLinkPro_IPAdr_TextBox = new System.Windows.Forms.TextBox();
			this.NetLinkPro_PGAdr_Label = new System.Windows.Forms.Label();
			this.NetLinkPro_PGAdr_NumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.NetLinkPro_HSA_Label = new System.Windows.Forms.Label();
			this.NetLinkPro_HSA_ComboBox = new System.Windows.Forms.ComboBox();
			this.NetLinkPro_AGAdr_Label = new System.Windows.Forms.Label();
			this.NetLinkPro_AGAdr_NumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.VerbindungsWeg_TabControl.SuspendLayout();
			this.RS232tabPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.RS232_AGMPI_NumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RS232_PGMPI_NumericUpDown)).BeginInit();
			this.NetLink_TabPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.NetLink_PGMPI_NumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.NetLink_AGMPI_NumericUpDown)).BeginInit();
			this.TCP_IP_Direkt_TabPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.TCP_SlotNr_NumericUpDown)).BeginInit();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.AktionPictureBox)).BeginInit();
			this.Aktion_GroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Aktion_ByteLesen_Adresse_NumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Aktion_ByteLesen_DBNr_NumericUpDown)).BeginInit();
			this.NetLinkPRO_TabPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.NetLinkPro_PGAdr_NumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.NetLinkPro_AGAdr_NumericUpDown)).BeginInit();
			this.SuspendLayout();
			// 
			// VerbindungsWeg_TabControl
			// 
			this.VerbindungsWeg_TabControl.Controls.Add(this.RS232tabPage);
			this.VerbindungsWeg_TabControl.Controls.Add(this.NetLink_TabPage);
			this.VerbindungsWeg_TabControl.Controls.Add(this.TCP_IP_Direkt_TabPage);
			this.VerbindungsWeg_TabControl.Controls.Add(this.NetLinkPRO_TabPage);
			this.VerbindungsWeg_TabControl.Location = new System.Drawing.Point(1, 4);
			this.VerbindungsWeg_TabControl.Name = "VerbindungsWeg_TabControl";
			this.VerbindungsWeg_TabControl.SelectedIndex = 0;
			this.VerbindungsWeg_TabControl.Size = new System.Drawing.Size(660, 150);
			this.VerbindungsWeg_TabControl.TabIndex = 0;
			this.VerbindungsWeg_TabControl.Selected += new System.Windows.Forms.TabControlEventHandler(this.VerbindungsWeg_TabControl_Selected);
			this.VerbindungsWeg_TabControl.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.VerbindungsWeg_TabControl_Deselecting);
			// 
			// RS232tabPage
			// 
			this.RS232tabPage.Controls.Add(this.RS232_HSA_Label);
			this.RS232tabPage.Controls.Add(this.RS232_HSAComboBox);
			this.RS232tabPage.Controls.Add(this.RS232_AGMPI_Label);
			this.RS232tabPage.Controls.Add(this.RS232_AGMPI_NumericUpDown);
			this.RS232tabPage.Controls.Add(this.RS232_PGMPI_Label);
			this.RS232tabPage.Controls.Add(this.RS232_PGMPI_NumericUpDown);
			this.RS232tabPage.Controls.Add(this.RS232_BaudrateLabel);
			this.RS232tabPage.Controls.Add(this.RS232_BaudRateComboBox);
			this.RS232tabPage.Controls.Add(this.RS232_ComNr_label);
			this.RS232tabPage.Controls.Add(this.RS232_ComNrComboBox);
			this.RS232tabPage.Location = new System.Drawing.Point(4, 22);
			this.RS232tabPage.Name = "RS232tabPage";
			this.RS232tabPage.Padding = new System.Windows.Forms.Padding(3);
			this.RS232tabPage.Size = new System.Drawing.Size(652, 124);
			this.RS232tabPage.TabIndex = 0;
			this.RS232tabPage.Text = "RS232";
			this.RS232tabPage.UseVisualStyleBackColor = true;
			// 
			// RS232_HSA_Label
			// 
			this.RS232_HSA_Label.AutoSize = true;
			this.RS232_HSA_Label.Location = new System.Drawing.Point(179, 73);
			this.RS232_HSA_Label.Name = "RS232_HSA_Label";
			this.RS232_HSA_Label.Size = new System.Drawing.Size(113, 13);
			this.RS232_HSA_Label.TabIndex = 10;
			this.RS232_HSA_Label.Text = "Höchste-MPI-Adresse:";
			// 
			// RS232_HSAComboBox
			// 
			this.RS232_HSAComboBox.FormattingEnabled = true;
			this.RS232_HSAComboBox.Location = new System.Drawing.Point(295, 70);
			this.RS232_HSAComboBox.Name = "RS232_HSAComboBox";
			this.RS232_HSAComboBox.Size = new System.Drawing.Size(53, 21);
			this.RS232_HSAComboBox.TabIndex = 9;
			// 
			// RS232_AGMPI_Label
			// 
			this.RS232_AGMPI_Label.AutoSize = true;
			this.RS232_AGMPI_Label.Location = new System.Drawing.Point(179, 45);
			this.RS232_AGMPI_Label.Name = "RS232_AGMPI_Label";
			this.RS232_AGMPI_Label.Size = new System.Drawing.Size(88, 13);
			this.RS232_AGMPI_Label.TabIndex = 8;
			this.RS232_AGMPI_Label.Text = "AG-MPI-Adresse:";
			// 
			// RS232_AGMPI_NumericUpDown
			// 
			this.RS232_AGMPI_NumericUpDown.Location = new System.Drawing.Point(295, 42);
			this.RS232_AGMPI_NumericUpDown.Name = "RS232_AGMPI_NumericUpDown";
			this.RS232_AGMPI_NumericUpDown.Size = new System.Drawing.Size(44, 20);
			this.RS232_AGMPI_NumericUpDown.TabIndex = 7;
			// 
			// RS232_PGMPI_Label
			// 
			this.RS232_PGMPI_Label.AutoSize = true;
			this.RS232_PGMPI_Label.Location = new System.Drawing.Point(179, 18);
			this.RS232_PGMPI_Label.Name = "RS232_PGMPI_Label";
			this.RS232_PGMPI_Label.Size = new System.Drawing.Size(88, 13);
			this.RS232_PGMPI_Label.TabIndex = 6;
			this.RS232_PGMPI_Label.Text = "PG-MPI-Adresse:";
			// 
			// RS232_PGMPI_NumericUpDown
			// 
			this.RS232_PGMPI_NumericUpDown.Location = new System.Drawing.Point(295, 15);
			this.RS232_PGMPI_NumericUpDown.Name = "RS232_PGMPI_NumericUpDown";
			this.RS232_PGMPI_NumericUpDown.Size = new System.Drawing.Size(44, 20);
			this.RS232_PGMPI_NumericUpDown.TabIndex = 5;
			// 
			// RS232_BaudrateLabel
			// 
			this.RS232_BaudrateLabel.AutoSize = true;
			this.RS232_BaudrateLabel.Location = new System.Drawing.Point(3, 45);
			this.RS232_BaudrateLabel.Name = "RS232_BaudrateLabel";
			this.RS232_BaudrateLabel.Size = new System.Drawing.Size(53, 13);
			this.RS232_BaudrateLabel.TabIndex = 3;
			this.RS232_BaudrateLabel.Text = "Baudrate:";
			// 
			// RS232_BaudRateComboBox
			// 
			this.RS232_BaudRateComboBox.FormattingEnabled = true;
			this.RS232_BaudRateComboBox.Location = new System.Drawing.Point(77, 42);
			this.RS232_BaudRateComboBox.Name = "RS232_BaudRateComboBox";
			this.RS232_BaudRateComboBox.Size = new System.Drawing.Size(85, 21);
			this.RS232_BaudRateComboBox.TabIndex = 2;
			// 
			// RS232_ComNr_label
			// 
			this.RS232_ComNr_label.AutoSize = true;
			this.RS232_ComNr_label.Location = new System.Drawing.Point(3, 18);
			this.RS232_ComNr_label.Name = "RS232_ComNr_label";
			this.RS232_ComNr_label.Size = new System.Drawing.Size(67, 13);
			this.RS232_ComNr_label.TabIndex = 1;
			this.RS232_ComNr_label.Text = "Schnittstelle:";
			// 
			// RS232_ComNrComboBox
			// 
			this.RS232_ComNrComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.RS232_ComNrComboBox.FormattingEnabled = true;
			this.RS232_ComNrComboBox.Location = new System.Drawing.Point(77, 15);
			this.RS232_ComNrComboBox.Name = "RS232_ComNrComboBox";
			this.RS232_ComNrComboBox.Size = new System.Drawing.Size(85, 21);
			this.RS232_ComNrComboBox.TabIndex = 0;
			// 
			// NetLink_TabPage
			// 
			this.NetLink_TabPage.Controls.Add(this.NetLink_IPAdr_Label);
			this.NetLink_TabPage.Controls.Add(this.NetLink_IPAdr_TextBox);
			this.NetLink_TabPage.Controls.Add(this.NetLink_PGMPI_Label);
			this.NetLink_TabPage.Controls.Add(this.NetLink_PGMPI_NumericUpDown);
			this.NetLink_TabPage.Controls.Add(this.NetLink_HSA_Label);
			this.NetLink_TabPage.Controls.Add(this.NetLink_HSA_ComboBox);
			this.NetLink_TabPage.Controls.Add(this.NetLink_AGMPI_Label);
			this.NetLink_TabPage.Controls.Add(this.NetLink_AGMPI_NumericUpDown);
			this.NetLink_TabPage.Location = new System.Drawing.Point(4, 22);
			this.NetLink_TabPage.Name = "NetLink_TabPage";
			this.NetLink_TabPage.Padding = new System.Windows.Forms.Padding(3);
			this.NetLink_TabPage.Size = new System.Drawing.Size(652, 124);
			this.NetLink_TabPage.TabIndex = 1;
			this.NetLink_TabPage.Text = "MHJ-NetLink  (NetLink++)";
			this.NetLink_TabPage.UseVisualStyleBackColor = true;
			// 
			// NetLink_IPAdr_Label
			// 
			this.NetLink_IPAdr_Label.AutoSize = true;
			this.NetLink_IPAdr_Label.Location = new System.Drawing.Point(203, 16);
			this.NetLink_IPAdr_Label.Name = "NetLink_IPAdr_Label";
			this.NetLink_IPAdr_Label.Size = new System.Drawing.Size(61, 13);
			this.NetLink_IPAdr_Label.TabIndex = 16;
			this.NetLink_IPAdr_Label.Text = "IP-Adresse:";
			// 
			// NetLink_IPAdr_TextBox
			// 
			this.NetLink_IPAdr_TextBox.Location = new System.Drawing.Point(271, 13);
			this.NetLink_IPAdr_TextBox.Name = "NetLink_IPAdr_TextBox";
			this.NetLink_IPAdr_TextBox.Size = new System.Drawing.Size(93, 20);
			this.NetLink_IPAdr_TextBox.TabIndex = 15;
			// 
			// NetLink_PGMPI_Label
			// 
			this.NetLink_PGMPI_Label.AutoSize = true;
			this.NetLink_PGMPI_Label.Location = new System.Drawing.Point(3, 16);
			this.NetLink_PGMPI_Label.Name = "NetLink_PGMPI_Label";
			this.NetLink_PGMPI_Label.Size = new System.Drawing.Size(88, 13);
			this.NetLink_PGMPI_Label.TabIndex = 14;
			this.NetLink_PGMPI_Label.Text = "PG-MPI-Adresse:";
			// 
			// NetLink_PGMPI_NumericUpDown
			// 
			this.NetLink_PGMPI_NumericUpDown.Location = new System.Drawing.Point(119, 13);
			this.NetLink_PGMPI_NumericUpDown.Name = "NetLink_PGMPI_NumericUpDown";
			this.NetLink_PGMPI_NumericUpDown.Size = new System.Drawing.Size(44, 20);
			this.NetLink_PGMPI_NumericUpDown.TabIndex = 13;
			// 
			// NetLink_HSA_Label
			// 
			this.NetLink_HSA_Label.AutoSize = true;
			this.NetLink_HSA_Label.Location = new System.Drawing.Point(3, 70);
			this.NetLink_HSA_Label.Name = "NetLink_HSA_Label";
			this.NetLink_HSA_Label.Size = new System.Drawing.Size(113, 13);
			this.NetLink_HSA_Label.TabIndex = 12;
			this.NetLink_HSA_Label.Text = "Höchste-MPI-Adresse:";
			// 
			// NetLink_HSA_ComboBox
			// 
			this.NetLink_HSA_ComboBox.FormattingEnabled = true;
			this.NetLink_HSA_ComboBox.Location = new System.Drawing.Point(119, 67);
			this.NetLink_HSA_ComboBox.Name = "NetLink_HSA_ComboBox";
			this.NetLink_HSA_ComboBox.Size = new System.Drawing.Size(53, 21);
			this.NetLink_HSA_ComboBox.TabIndex = 11;
			// 
			// NetLink_AGMPI_Label
			// 
			this.NetLink_AGMPI_Label.AutoSize = true;
			this.NetLink_AGMPI_Label.Location = new System.Drawing.Point(3, 43);
			this.NetLink_AGMPI_Label.Name = "NetLink_AGMPI_Label";
			this.NetLink_AGMPI_Label.Size = new System.Drawing.Size(88, 13);
			this.NetLink_AGMPI_Label.TabIndex = 10;
			this.NetLink_AGMPI_Label.Text = "AG-MPI-Adresse:";
			// 
			// NetLink_AGMPI_NumericUpDown
			// 
			this.NetLink_AGMPI_NumericUpDown.Location = new System.Drawing.Point(119, 40);
			this.NetLink_AGMPI_NumericUpDown.Name = "NetLink_AGMPI_NumericUpDown";
			this.NetLink_AGMPI_NumericUpDown.Size = new System.Drawing.Size(44, 20);
			this.NetLink_AGMPI_NumericUpDown.TabIndex = 9;
			// 
			// TCP_IP_Direkt_TabPage
			// 
			this.TCP_IP_Direkt_TabPage.BackColor = System.Drawing.SystemColors.Control;
			this.TCP_IP_Direkt_TabPage.Controls.Add(this.TCP_SlotNr_Label);
			this.TCP_IP_Direkt_TabPage.Controls.Add(this.TCP_SlotNr_NumericUpDown);
			this.TCP_IP_Direkt_TabPage.Controls.Add(this.TCP_IPAdr_Label);
			this.TCP_IP_Direkt_TabPage.Controls.Add(this.TCP_IPAdr_TextBox);
			this.TCP_IP_Direkt_TabPage.ForeColor = System.Drawing.SystemColors.WindowText;
			this.TCP_IP_Direkt_TabPage.Location = new System.Drawing.Point(4, 22);
			this.TCP_IP_Direkt_TabPage.Name = "TCP_IP_Direkt_TabPage";
			this.TCP_IP_Direkt_TabPage.Padding = new System.Windows.Forms.Padding(3);
			this.TCP_IP_Direkt_TabPage.Size = new System.Drawing.Size(652, 124);
			this.TCP_IP_Direkt_TabPage.TabIndex = 2;
			this.TCP_IP_Direkt_TabPage.Text = "TCP/IP Direkt";
			// 
			// TCP_SlotNr_Label
			// 
			this.TCP_SlotNr_Label.AutoSize = true;
			this.TCP_SlotNr_Label.Location = new System.Drawing.Point(3, 44);
			this.TCP_SlotNr_Label.Name = "TCP_SlotNr_Label";
			this.TCP_SlotNr_Label.Size = new System.Drawing.Size(95, 13);
			this.TCP_SlotNr_Label.TabIndex = 20;
			this.TCP_SlotNr_Label.Text = "Slot-Nummer CPU:";
			// 
			// TCP_SlotNr_NumericUpDown
			// 
			this.TCP_SlotNr_NumericUpDown.Location = new System.Drawing.Point(119, 41);
			this.TCP_SlotNr_NumericUpDown.Name = "TCP_SlotNr_NumericUpDown";
			this.TCP_SlotNr_NumericUpDown.Size = new System.Drawing.Size(44, 20);
			this.TCP_SlotNr_NumericUpDown.TabIndex = 19;
			// 
			// TCP_IPAdr_Label
			// 
			this.TCP_IPAdr_Label.AutoSize = true;
			this.TCP_IPAdr_Label.Location = new System.Drawing.Point(3, 15);
			this.TCP_IPAdr_Label.Name = "TCP_IPAdr_Label";
			this.TCP_IPAdr_Label.Size = new System.Drawing.Size(61, 13);
			this.TCP_IPAdr_Label.TabIndex = 18;
			this.TCP_IPAdr_Label.Text = "IP-Adresse:";
			// 
			// TCP_IPAdr_TextBox
			// 
			this.TCP_IPAdr_TextBox.Location = new System.Drawing.Point(71, 12);
			this.TCP_IPAdr_TextBox.Name = "TCP_IPAdr_TextBox";
			this.TCP_IPAdr_TextBox.Size = new System.Drawing.Size(93, 20);
			this.TCP_IPAdr_TextBox.TabIndex = 17;
			// 
			// Sek_Timer
			// 
			this.Sek_Timer.Enabled = true;
			this.Sek_Timer.Interval = 500;
			this.Sek_Timer.Tick += new System.EventHandler(this.Sek_Timer_Tick);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.KommuAufbau_Button);
			this.groupBox1.Controls.Add(this.Einleitung_Button);
			this.groupBox1.Location = new System.Drawing.Point(1, 156);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(655, 95);
			this.groupBox1.TabIndex = 4;
			this.groupBox1.TabStop = false;
			// 
			// KommuAufbau_Button
			// 
			this.KommuAufbau_Button.Location = new System.Drawing.Point(162, 54);
			this.KommuAufbau_Button.Name = "KommuAufbau_Button";
			this.KommuAufbau_Button.Size = new System.Drawing.Size(320, 29);
			this.KommuAufbau_Button.TabIndex = 5;
			this.KommuAufbau_Button.Text = "Kommunikation zur CPU aufbauen";
			this.KommuAufbau_Button.UseVisualStyleBackColor = true;
			this.KommuAufbau_Button.Click += new System.EventHandler(this.KommuAufbau_Button_Click);
			// 
			// Einleitung_Button
			// 
			this.Einleitung_Button.Location = new System.Drawing.Point(162, 19);
			this.Einleitung_Button.Name = "Einleitung_Button";
			this.Einleitung_Button.Size = new System.Drawing.Size(320, 29);
			this.Einleitung_Button.TabIndex = 4;
			this.Einleitung_Button.Text = "Einleitung ausführen";
			this.Einleitung_Button.UseVisualStyleBackColor = true;
			this.Einleitung_Button.Click += new System.EventHandler(this.Einleitung_Button_Click);
			// 
			// KommuBeenden_Button
			// 
			this.KommuBeenden_Button.Location = new System.Drawing.Point(171, 389);
			this.KommuBeenden_Button.Name = "KommuBeenden_Button";
			this.KommuBeenden_Button.Size = new System.Drawing.Size(320, 29);
			this.KommuBeenden_Button.TabIndex = 7;
			this.KommuBeenden_Button.Text = "Kommunikation beenden";
			this.KommuBeenden_Button.UseVisualStyleBackColor = true;
			this.KommuBeenden_Button.Click += new System.EventHandler(this.KommuBeenden_Button_Click);
			// 
			// AktionPictureBox
			// 
			this.AktionPictureBox.Location = new System.Drawing.Point(1, 258);
			this.AktionPictureBox.Name = "AktionPictureBox";
			this.AktionPictureBox.Size = new System.Drawing.Size(660, 122);
			this.AktionPictureBox.TabIndex = 8;
			this.AktionPictureBox.TabStop = false;
			this.AktionPictureBox.Paint += new System.Windows.Forms.PaintEventHandler(this.AktionPictureBox_Paint);
			// 
			// Aktion_GroupBox
			// 
			this.Aktion_GroupBox.Controls.Add(this.Aktion_WortLesen_Button);
			this.Aktion_GroupBox.Controls.Add(this.Aktion_ByteLesen_OpAdresse_Label);
			this.Aktion_GroupBox.Controls.Add(this.Aktion_ByteLesen_Operand_Label);
			this.Aktion_GroupBox.Controls.Add(this.Aktion_ByteLesen_DBNr_NumericUpDown);
			this.Aktion_GroupBox.Controls.Add(this.Aktion_ByteLesen_DBNr_Label);
			this.Aktion_GroupBox.Controls.Add(this.Aktion_ByteLesen_Adresse_NumericUpDown);
			this.Aktion_GroupBox.Controls.Add(this.Aktion_ByteLesen_Operand_ComboBox);
			this.Aktion_GroupBox.Controls.Add(this.Aktion_ByteLesen_Button);
			this.Aktion_GroupBox.Controls.Add(this.Aktion_AnzDBs_Button);
			this.Aktion_GroupBox.Controls.Add(this.Aktion_BestellNr_Button);
			this.Aktion_GroupBox.Location = new System.Drawing.Point(8, 264);
			this.Aktion_GroupBox.Name = "Aktion_GroupBox";
			this.Aktion_GroupBox.Size = new System.Drawing.Size(644, 107);
			this.Aktion_GroupBox.TabIndex = 9;
			this.Aktion_GroupBox.TabStop = false;
			this.Aktion_GroupBox.Text = "Aktionen";
			// 
			// Aktion_BestellNr_Button
			// 
			this.Aktion_BestellNr_Button.Location = new System.Drawing.Point(6, 19);
			this.Aktion_BestellNr_Button.Name = "Aktion_BestellNr_Button";
			this.Aktion_BestellNr_Button.Size = new System.Drawing.Size(163, 29);
			this.Aktion_BestellNr_Button.TabIndex = 8;
			this.Aktion_BestellNr_Button.Text = "Bestellnummer CPU";
			this.Aktion_BestellNr_Button.UseVisualStyleBackColor = true;
			this.Aktion_BestellNr_Button.Click += new System.EventHandler(this.Aktion_BestellNr_Button_Click);
			// 
			// Meldung_Label
			// 
			this.Meldung_Label.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Meldung_Label.Location = new System.Drawing.Point(5, 430);
			this.Meldung_Label.Name = "Meldung_Label";
			this.Meldung_Label.Size = new System.Drawing.Size(652, 60);
			this.Meldung_Label.TabIndex = 11;
			// 
			// Aktion_AnzDBs_Button
			// 
			this.Aktion_AnzDBs_Button.Location = new System.Drawing.Point(6, 54);
			this.Aktion_AnzDBs_Button.Name = "Aktion_AnzDBs_Button";
			this.Aktion_AnzDBs_Button.Size = new System.Drawing.Size(163, 29);
			this.Aktion_AnzDBs_Button.TabIndex = 9;
			this.Aktion_AnzDBs_Button.Text = "Anzahl DBs in der CPU";
			this.Aktion_AnzDBs_Button.UseVisualStyleBackColor = true;
			this.Aktion_AnzDBs_Button.Click += new System.EventHandler(this.Aktion_AnzDBs_Button_Click);
			// 
			// Aktion_ByteLesen_Button
			// 
			this.Aktion_ByteLesen_Button.Location = new System.Drawing.Point(182, 19);
			this.Aktion_ByteLesen_Button.Name = "Aktion_ByteLesen_Button";
			this.Aktion_ByteLesen_Button.Size = new System.Drawing.Size(163, 29);
			this.Aktion_ByteLesen_Button.TabIndex = 10;
			this.Aktion_ByteLesen_Button.Text = "Byte lesen";
			this.Aktion_ByteLesen_Button.UseVisualStyleBackColor = true;
			this.Aktion_ByteLesen_Button.Click += new System.EventHandler(this.Aktion_ByteLesen_Button_Click);
			// 
			// Aktion_ByteLesen_Operand_ComboBox
			// 
			this.Aktion_ByteLesen_Operand_ComboBox.FormattingEnabled = true;
			this.Aktion_ByteLesen_Operand_ComboBox.Location = new System.Drawing.Point(367, 46);
			this.Aktion_ByteLesen_Operand_ComboBox.Name = "Aktion_ByteLesen_Operand_ComboBox";
			this.Aktion_ByteLesen_Operand_ComboBox.Size = new System.Drawing.Size(94, 21);
			this.Aktion_ByteLesen_Operand_ComboBox.TabIndex = 11;
			this.Aktion_ByteLesen_Operand_ComboBox.SelectedIndexChanged += new System.EventHandler(this.Aktion_ByteLesen_Operand_ComboBox_SelectedIndexChanged);
			// 
			// Aktion_ByteLesen_Adresse_NumericUpDown
			// 
			this.Aktion_ByteLesen_Adresse_NumericUpDown.Location = new System.Drawing.Point(470, 46);
			this.Aktion_ByteLesen_Adresse_NumericUpDown.Name = "Aktion_ByteLesen_Adresse_NumericUpDown";
			this.Aktion_ByteLesen_Adresse_NumericUpDown.Size = new System.Drawing.Size(44, 20);
			this.Aktion_ByteLesen_Adresse_NumericUpDown.TabIndex = 12;
			this.Aktion_ByteLesen_Adresse_NumericUpDown.ValueChanged += new System.EventHandler(this.Aktion_ByteLesen_Adresse_NumericUpDown_ValueChanged);
			// 
			// Aktion_ByteLesen_DBNr_Label
			// 
			this.Aktion_ByteLesen_DBNr_Label.AutoSize = true;
			this.Aktion_ByteLesen_DBNr_Label.Location = new System.Drawing.Point(517, 30);
			this.Aktion_ByteLesen_DBNr_Label.Name = "Aktion_ByteLesen_DBNr_Label";
			this.Aktion_ByteLesen_DBNr_Label.Size = new System.Drawing.Size(67, 13);
			this.Aktion_ByteLesen_DBNr_Label.TabIndex = 13;
			this.Aktion_ByteLesen_DBNr_Label.Text = "DB-Nummer:";
			// 
			// Aktion_ByteLesen_DBNr_NumericUpDown
			// 
			this.Aktion_ByteLesen_DBNr_NumericUpDown.Location = new System.Drawing.Point(526, 46);
			this.Aktion_ByteLesen_DBNr_NumericUpDown.Name = "Aktion_ByteLesen_DBNr_NumericUpDown";
			this.Aktion_ByteLesen_DBNr_NumericUpDown.Size = new System.Drawing.Size(44, 20);
			this.Aktion_ByteLesen_DBNr_NumericUpDown.TabIndex = 14;
			this.Aktion_ByteLesen_DBNr_NumericUpDown.ValueChanged += new System.EventHandler(this.Aktion_ByteLesen_DBNr_NumericUpDown_ValueChanged);
			// 
			// Aktion_ByteLesen_Operand_Label
			// 
			this.Aktion_ByteLesen_Operand_Label.AutoSize = true;
			this.Aktion_ByteLesen_Operand_Label.Location = new System.Drawing.Point(371, 30);
			this.Aktion_ByteLesen_Operand_Label.Name = "Aktion_ByteLesen_Operand_Label";
			this.Aktion_ByteLesen_Operand_Label.Size = new System.Drawing.Size(72, 13);
			this.Aktion_ByteLesen_Operand_Label.TabIndex = 15;
			this.Aktion_ByteLesen_Operand_Label.Text = "Operandenart";
			// 
			// Aktion_ByteLesen_OpAdresse_Label
			// 
			this.Aktion_ByteLesen_OpAdresse_Label.AutoSize = true;
			this.Aktion_ByteLesen_OpAdresse_Label.Location = new System.Drawing.Point(476, 30);
			this.Aktion_ByteLesen_OpAdresse_Label.Name = "Aktion_ByteLesen_OpAdresse_Label";
			this.Aktion_ByteLesen_OpAdresse_Label.Size = new System.Drawing.Size(26, 13);
			this.Aktion_ByteLesen_OpAdresse_Label.TabIndex = 16;
			this.Aktion_ByteLesen_OpAdresse_Label.Text = "Adr.";
			// 
			// Aktion_WortLesen_Button
			// 
			this.Aktion_WortLesen_Button.Location = new System.Drawing.Point(182, 54);
			this.Aktion_WortLesen_Button.Name = "Aktion_WortLesen_Button";
			this.Aktion_WortLesen_Button.Size = new System.Drawing.Size(163, 29);
			this.Aktion_WortLesen_Button.TabIndex = 17;
			this.Aktion_WortLesen_Button.Text = "Wort lesen";
			this.Aktion_WortLesen_Button.UseVisualStyleBackColor = true;
			this.Aktion_WortLesen_Button.Click += new System.EventHandler(this.Aktion_WortLesen_Button_Click);
			// 
			// Beenden_Button
			// 
			this.Beenden_Button.Location = new System.Drawing.Point(7, 519);
			this.Beenden_Button.Name = "Beenden_Button";
			this.Beenden_Button.Size = new System.Drawing.Size(652, 33);
			this.Beenden_Button.TabIndex = 12;
			this.Beenden_Button.Text = "Programm beenden";
			this.Beenden_Button.UseVisualStyleBackColor = true;
			this.Beenden_Button.Click += new System.EventHandler(this.Beenden_Button_Click);
			// 
			// NetLinkPRO_TabPage
			// 
			this.NetLinkPRO_TabPage.Controls.Add(this.NetLinkPro_IPAdr_Label);
			this.NetLinkPRO_TabPage.Controls.Add(this.NetLinkPro_IPAdr_TextBox);
			this.NetLinkPRO_TabPage.Controls.Add(this.NetLinkPro_PGAdr_Label);
			this.NetLinkPRO_TabPage.Controls.Add(this.NetLinkPro_PGAdr_NumericUpDown);
			this.NetLinkPRO_TabPage.Controls.Add(this.NetLinkPro_HSA_Label);
			this.NetLinkPRO_TabPage.Controls.Add(this.NetLinkPro_HSA_ComboBox);
			this.NetLinkPRO_TabPage.Controls.Add(this.NetLinkPro_AGAdr_Label);
			this.NetLinkPRO_TabPage.Controls.Add(this.NetLinkPro_AGAdr_NumericUpDown);
			this.NetLinkPRO_TabPage.Location = new System.Drawing.Point(4, 22);
			this.NetLinkPRO_TabPage.Name = "NetLinkPRO_TabPage";
			this.NetLinkPRO_TabPage.Padding = new System.Windows.Forms.Padding(3);
			this.NetLinkPRO_TabPage.Size = new System.Drawing.Size(652, 124);
			this.NetLinkPRO_TabPage.TabIndex = 3;
			this.NetLinkPRO_TabPage.Text = "NetLink PRO";
			this.NetLinkPRO_TabPage.UseVisualStyleBackColor = true;
			// 
			// NetLinkPro_IPAdr_Label
			// 
			this.NetLinkPro_IPAdr_Label.AutoSize = true;
			this.NetLinkPro_IPAdr_Label.Location = new System.Drawing.Point(203, 13);
			this.NetLinkPro_IPAdr_Label.Name = "NetLinkPro_IPAdr_Label";
			this.NetLinkPro_IPAdr_Label.Size = new System.Drawing.Size(61, 13);
			this.NetLinkPro_IPAdr_Label.TabIndex = 24;
			this.NetLinkPro_IPAdr_Label.Text = "IP-Adresse:";
			// 
			// NetLinkPro_IPAdr_TextBox
			// 
			this.NetLinkPro_IPAdr_TextBox.Location = new System.Drawing.Point(271, 10);
			this.NetLinkPro_IPAdr_TextBox.Name = "NetLinkPro_IPAdr_TextBox";
			this.NetLinkPro_IPAdr_TextBox.Size = new System.Drawing.Size(93, 20);
			this.NetLinkPro_IPAdr_TextBox.TabIndex = 23;
			// 
			// NetLinkPro_PGAdr_Label
			// 
			this.NetLinkPro_PGAdr_Label.AutoSize = true;
			this.NetLinkPro_PGAdr_Label.Location = new System.Drawing.Point(3, 13);
			this.NetLinkPro_PGAdr_Label.Name = "NetLinkPro_PGAdr_Label";
			this.NetLinkPro_PGAdr_Label.Size = new System.Drawing.Size(88, 13);
			this.NetLinkPro_PGAdr_Label.TabIndex = 22;
			this.NetLinkPro_PGAdr_Label.Text = "PG-MPI-Adresse:";
			// 
			// NetLinkPro_PGAdr_NumericUpDown
			// 
			this.NetLinkPro_PGAdr_NumericUpDown.Location = new System.Drawing.Point(119, 10);
			this.NetLinkPro_PGAdr_NumericUpDown.Name = "NetLinkPro_PGAdr_NumericUpDown";
			this.NetLinkPro_PGAdr_NumericUpDown.Size = new System.Drawing.Size(44, 20);
			this.NetLinkPro_PGAdr_NumericUpDown.TabIndex = 21;
			// 
			// NetLinkPro_HSA_Label
			// 
			this.NetLinkPro_HSA_Label.AutoSize = true;
			this.NetLinkPro_HSA_Label.Location = new System.Drawing.Point(3, 67);
			this.NetLinkPro_HSA_Label.Name = "NetLinkPro_HSA_Label";
			this.NetLinkPro_HSA_Label.Size = new System.Drawing.Size(113, 13);
			this.NetLinkPro_HSA_Label.TabIndex = 20;
			this.NetLinkPro_HSA_Label.Text = "Höchste-MPI-Adresse:";
			// 
			// NetLinkPro_HSA_ComboBox
			// 
			this.NetLinkPro_HSA_ComboBox.FormattingEnabled = true;
			this.NetLinkPro_HSA_ComboBox.Location = new System.Drawing.Point(119, 64);
			this.NetLinkPro_HSA_ComboBox.Name = "NetLinkPro_HSA_ComboBox";
			this.NetLinkPro_HSA_ComboBox.Size = new System.Drawing.Size(53, 21);
			this.NetLinkPro_HSA_ComboBox.TabIndex = 19;
			// 
			// NetLinkPro_AGAdr_Label
			// 
			this.NetLinkPro_AGAdr_Label.AutoSize = true;
			this.NetLinkPro_AGAdr_Label.Location = new System.Drawing.Point(3, 40);
			this.NetLinkPro_AGAdr_Label.Name = "NetLinkPro_AGAdr_Label";
			this.NetLinkPro_AGAdr_Label.Size = new System.Drawing.Size(88, 13);
			this.NetLinkPro_AGAdr_Label.TabIndex = 18;
			this.NetLinkPro_AGAdr_Label.Text = "AG-MPI-Adresse:";
			// 
			// NetLinkPro_AGAdr_NumericUpDown
			// 
			this.NetLinkPro_AGAdr_NumericUpDown.Location = new System.Drawing.Point(119, 37);
			this.NetLinkPro_AGAdr_NumericUpDown.Name = "NetLinkPro_AGAdr_NumericUpDown";
			this.NetLinkPro_AGAdr_NumericUpDown.Size = new System.Drawing.Size(44, 20);
			this.NetLinkPro_AGAdr_NumericUpDown.TabIndex = 17;
			// 
			// HauptForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(663, 568);
			this.Controls.Add(this.Beenden_Button);
			this.Controls.Add(this.Meldung_Label);
			this.Controls.Add(this.Aktion_GroupBox);
			this.Controls.Add(this.AktionPictureBox);
			this.Controls.Add(this.KommuBeenden_Button);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.VerbindungsWeg_TabControl);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "HauptForm";
			this.Text = "ComDrvS7";
			this.Load += new System.EventHandler(this.HauptForm_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HauptForm_FormClosing);
			this.VerbindungsWeg_TabControl.ResumeLayout(false);
			this.RS232tabPage.ResumeLayout(false);
			this.RS232tabPage.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.RS232_AGMPI_NumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.RS232_PGMPI_NumericUpDown)).EndInit();
			this.NetLink_TabPage.ResumeLayout(false);
			this.NetLink_TabPage.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.NetLink_PGMPI_NumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.NetLink_AGMPI_NumericUpDown)).EndInit();
			this.TCP_IP_Direkt_TabPage.ResumeLayout(false);
			this.TCP_IP_Direkt_TabPage.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.TCP_SlotNr_NumericUpDown)).EndInit();
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.AktionPictureBox)).EndInit();
			this.Aktion_GroupBox.ResumeLayout(false);
			this.Aktion_GroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.Aktion_ByteLesen_Adresse_NumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Aktion_ByteLesen_DBNr_NumericUpDown)).EndInit();
			this.NetLinkPRO_TabPage.ResumeLayout(false);
			this.NetLinkPRO_TabPage.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.NetLinkPro_PGAdr_NumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.NetLinkPro_AGAdr_NumericUpDown)).EndInit();
			this.ResumeLayout(false);
		}
		
		private System.Windows.Forms.TabControl VerbindungsWeg_TabControl;
		private System.Windows.Forms.TabPage RS232tabPage;
		private System.Windows.Forms.TabPage NetLink_TabPage;
		private System.Windows.Forms.Label RS232_ComNr_label;
		private System.Windows.Forms.ComboBox RS232_ComNrComboBox;
		private System.Windows.Forms.Label RS232_BaudrateLabel;
		private System.Windows.Forms.ComboBox RS232_BaudRateComboBox;
		private System.Windows.Forms.NumericUpDown RS232_PGMPI_NumericUpDown;
		private System.Windows.Forms.Label RS232_AGMPI_Label;
		private System.Windows.Forms.NumericUpDown RS232_AGMPI_NumericUpDown;
		private System.Windows.Forms.Label RS232_PGMPI_Label;
		private System.Windows.Forms.Label RS232_HSA_Label;
		private System.Windows.Forms.ComboBox RS232_HSAComboBox;
		private System.Windows.Forms.Label NetLink_AGMPI_Label;
		private System.Windows.Forms.NumericUpDown NetLink_AGMPI_NumericUpDown;
		private System.Windows.Forms.Label NetLink_HSA_Label;
		private System.Windows.Forms.ComboBox NetLink_HSA_ComboBox;
		private System.Windows.Forms.Label NetLink_PGMPI_Label;
		private System.Windows.Forms.NumericUpDown NetLink_PGMPI_NumericUpDown;
		private System.Windows.Forms.Label NetLink_IPAdr_Label;
		private System.Windows.Forms.TextBox NetLink_IPAdr_TextBox;
		private System.Windows.Forms.TabPage TCP_IP_Direkt_TabPage;
		private System.Windows.Forms.Label TCP_SlotNr_Label;
		private System.Windows.Forms.NumericUpDown TCP_SlotNr_NumericUpDown;
		private System.Windows.Forms.Label TCP_IPAdr_Label;
		private System.Windows.Forms.TextBox TCP_IPAdr_TextBox;
		private System.Windows.Forms.Timer Sek_Timer;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button KommuAufbau_Button;
		private System.Windows.Forms.Button Einleitung_Button;
		private System.Windows.Forms.Button KommuBeenden_Button;
		private System.Windows.Forms.PictureBox AktionPictureBox;
		private System.Windows.Forms.GroupBox Aktion_GroupBox;
		private System.Windows.Forms.Label Meldung_Label;
		private System.Windows.Forms.Button Aktion_BestellNr_Button;
		private System.Windows.Forms.Button Aktion_AnzDBs_Button;
		private System.Windows.Forms.ComboBox Aktion_ByteLesen_Operand_ComboBox;
		private System.Windows.Forms.Button Aktion_ByteLesen_Button;
		private System.Windows.Forms.NumericUpDown Aktion_ByteLesen_DBNr_NumericUpDown;
		private System.Windows.Forms.Label Aktion_ByteLesen_DBNr_Label;
		private System.Windows.Forms.NumericUpDown Aktion_ByteLesen_Adresse_NumericUpDown;
		private System.Windows.Forms.Label Aktion_ByteLesen_OpAdresse_Label;
		private System.Windows.Forms.Label Aktion_ByteLesen_Operand_Label;
		private System.Windows.Forms.Button Aktion_WortLesen_Button;
		private System.Windows.Forms.Button Beenden_Button;
		private System.Windows.Forms.TabPage NetLinkPRO_TabPage;
		private System.Windows.Forms.Label NetLinkPro_IPAdr_Label;
		private System.Windows.Forms.TextBox NetLinkPro_IPAdr_TextBox;
		private System.Windows.Forms.Label NetLinkPro_PGAdr_Label;
		private System.Windows.Forms.NumericUpDown NetLinkPro_PGAdr_NumericUpDown;
		private System.Windows.Forms.Label NetLinkPro_HSA_Label;
		private System.Windows.Forms.ComboBox NetLinkPro_HSA_ComboBox;
		private System.Windows.Forms.Label NetLinkPro_AGAdr_Label;
		private System.Windows.Forms.NumericUpDown NetLinkPro_AGAdr_NumericUpDown;
	}
}
