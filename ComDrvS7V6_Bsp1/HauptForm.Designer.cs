namespace WindowsFormsApplication1
{
    partial class HauptForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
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
            this.checkBoxLogo = new System.Windows.Forms.CheckBox();
            this.checkBoxS71200 = new System.Windows.Forms.CheckBox();
            this.TCP_SlotNr_Label = new System.Windows.Forms.Label();
            this.TCP_SlotNr_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.TCP_IPAdr_Label = new System.Windows.Forms.Label();
            this.TCP_IPAdr_TextBox = new System.Windows.Forms.TextBox();
            this.NetLinkPRO_TabPage = new System.Windows.Forms.TabPage();
            this.NetLinkPro_IPAdr_Label = new System.Windows.Forms.Label();
            this.NetLinkPro_IPAdr_TextBox = new System.Windows.Forms.TextBox();
            this.NetLinkPro_PGAdr_Label = new System.Windows.Forms.Label();
            this.NetLinkPro_PGAdr_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.NetLinkPro_HSA_Label = new System.Windows.Forms.Label();
            this.NetLinkPro_HSA_ComboBox = new System.Windows.Forms.ComboBox();
            this.NetLinkPro_AGAdr_Label = new System.Windows.Forms.Label();
            this.NetLinkPro_AGAdr_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.SimaticNet_TabPage = new System.Windows.Forms.TabPage();
            this.SimaticNetlabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.SiemensAGAdrnumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.Sek_Timer = new System.Windows.Forms.Timer(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.KommuAufbau_Button = new System.Windows.Forms.Button();
            this.Einleitung_Button = new System.Windows.Forms.Button();
            this.KommuBeenden_Button = new System.Windows.Forms.Button();
            this.AktionPictureBox = new System.Windows.Forms.PictureBox();
            this.Aktion_GroupBox = new System.Windows.Forms.GroupBox();
            this.DWortSchreibenbutton = new System.Windows.Forms.Button();
            this.WortSchreibenbutton = new System.Windows.Forms.Button();
            this.SteuerWertlabel = new System.Windows.Forms.Label();
            this.SteuerWerttextBox = new System.Windows.Forms.TextBox();
            this.WriteBytebutton = new System.Windows.Forms.Button();
            this.DWordLesenbutton = new System.Windows.Forms.Button();
            this.StatusListBox = new System.Windows.Forms.ListBox();
            this.AnzahlOperandenLabel = new System.Windows.Forms.Label();
            this.AnzOpUpDown = new System.Windows.Forms.NumericUpDown();
            this.Aktion_WortLesen_Button = new System.Windows.Forms.Button();
            this.Aktion_ByteLesen_OpAdresse_Label = new System.Windows.Forms.Label();
            this.Aktion_ByteLesen_Operand_Label = new System.Windows.Forms.Label();
            this.Aktion_Lesen_DBNr_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.Aktion_ByteLesen_DBNr_Label = new System.Windows.Forms.Label();
            this.Aktion_Lesen_Adresse_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.Aktion_Lesen_Operand_ComboBox = new System.Windows.Forms.ComboBox();
            this.Aktion_ByteLesen_Button = new System.Windows.Forms.Button();
            this.Meldung_Label = new System.Windows.Forms.Label();
            this.Beenden_Button = new System.Windows.Forms.Button();
            this.Aktion2groupBox = new System.Windows.Forms.GroupBox();
            this.AktionAusfbutton = new System.Windows.Forms.Button();
            this.Aktion2label = new System.Windows.Forms.Label();
            this.AktionsArtcomboBox = new System.Windows.Forms.ComboBox();
            this.checkBoxS71500 = new System.Windows.Forms.CheckBox();
            this.VerbindungsWeg_TabControl.SuspendLayout();
            this.RS232tabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RS232_AGMPI_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RS232_PGMPI_NumericUpDown)).BeginInit();
            this.NetLink_TabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NetLink_PGMPI_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NetLink_AGMPI_NumericUpDown)).BeginInit();
            this.TCP_IP_Direkt_TabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TCP_SlotNr_NumericUpDown)).BeginInit();
            this.NetLinkPRO_TabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NetLinkPro_PGAdr_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NetLinkPro_AGAdr_NumericUpDown)).BeginInit();
            this.SimaticNet_TabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SiemensAGAdrnumericUpDown)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AktionPictureBox)).BeginInit();
            this.Aktion_GroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AnzOpUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Aktion_Lesen_DBNr_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Aktion_Lesen_Adresse_NumericUpDown)).BeginInit();
            this.Aktion2groupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // VerbindungsWeg_TabControl
            // 
            this.VerbindungsWeg_TabControl.Controls.Add(this.RS232tabPage);
            this.VerbindungsWeg_TabControl.Controls.Add(this.NetLink_TabPage);
            this.VerbindungsWeg_TabControl.Controls.Add(this.TCP_IP_Direkt_TabPage);
            this.VerbindungsWeg_TabControl.Controls.Add(this.NetLinkPRO_TabPage);
            this.VerbindungsWeg_TabControl.Controls.Add(this.SimaticNet_TabPage);
            this.VerbindungsWeg_TabControl.Location = new System.Drawing.Point(8, 4);
            this.VerbindungsWeg_TabControl.Name = "VerbindungsWeg_TabControl";
            this.VerbindungsWeg_TabControl.SelectedIndex = 0;
            this.VerbindungsWeg_TabControl.Size = new System.Drawing.Size(445, 150);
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
            this.RS232tabPage.Size = new System.Drawing.Size(437, 124);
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
            this.RS232_AGMPI_NumericUpDown.Maximum = new decimal(new int[] {
            126,
            0,
            0,
            0});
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
            this.RS232_PGMPI_NumericUpDown.Maximum = new decimal(new int[] {
            126,
            0,
            0,
            0});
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
            this.NetLink_TabPage.Size = new System.Drawing.Size(437, 124);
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
            this.NetLink_PGMPI_Label.Size = new System.Drawing.Size(66, 13);
            this.NetLink_PGMPI_Label.TabIndex = 14;
            this.NetLink_PGMPI_Label.Text = "PG-Adresse:";
            // 
            // NetLink_PGMPI_NumericUpDown
            // 
            this.NetLink_PGMPI_NumericUpDown.Location = new System.Drawing.Point(119, 13);
            this.NetLink_PGMPI_NumericUpDown.Maximum = new decimal(new int[] {
            126,
            0,
            0,
            0});
            this.NetLink_PGMPI_NumericUpDown.Name = "NetLink_PGMPI_NumericUpDown";
            this.NetLink_PGMPI_NumericUpDown.Size = new System.Drawing.Size(44, 20);
            this.NetLink_PGMPI_NumericUpDown.TabIndex = 13;
            // 
            // NetLink_HSA_Label
            // 
            this.NetLink_HSA_Label.AutoSize = true;
            this.NetLink_HSA_Label.Location = new System.Drawing.Point(3, 70);
            this.NetLink_HSA_Label.Name = "NetLink_HSA_Label";
            this.NetLink_HSA_Label.Size = new System.Drawing.Size(91, 13);
            this.NetLink_HSA_Label.TabIndex = 12;
            this.NetLink_HSA_Label.Text = "Höchste-Adresse:";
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
            this.NetLink_AGMPI_Label.Size = new System.Drawing.Size(66, 13);
            this.NetLink_AGMPI_Label.TabIndex = 10;
            this.NetLink_AGMPI_Label.Text = "AG-Adresse:";
            // 
            // NetLink_AGMPI_NumericUpDown
            // 
            this.NetLink_AGMPI_NumericUpDown.Location = new System.Drawing.Point(119, 40);
            this.NetLink_AGMPI_NumericUpDown.Maximum = new decimal(new int[] {
            126,
            0,
            0,
            0});
            this.NetLink_AGMPI_NumericUpDown.Name = "NetLink_AGMPI_NumericUpDown";
            this.NetLink_AGMPI_NumericUpDown.Size = new System.Drawing.Size(44, 20);
            this.NetLink_AGMPI_NumericUpDown.TabIndex = 9;
            // 
            // TCP_IP_Direkt_TabPage
            // 
            this.TCP_IP_Direkt_TabPage.BackColor = System.Drawing.SystemColors.Control;
            this.TCP_IP_Direkt_TabPage.Controls.Add(this.checkBoxS71500);
            this.TCP_IP_Direkt_TabPage.Controls.Add(this.checkBoxLogo);
            this.TCP_IP_Direkt_TabPage.Controls.Add(this.checkBoxS71200);
            this.TCP_IP_Direkt_TabPage.Controls.Add(this.TCP_SlotNr_Label);
            this.TCP_IP_Direkt_TabPage.Controls.Add(this.TCP_SlotNr_NumericUpDown);
            this.TCP_IP_Direkt_TabPage.Controls.Add(this.TCP_IPAdr_Label);
            this.TCP_IP_Direkt_TabPage.Controls.Add(this.TCP_IPAdr_TextBox);
            this.TCP_IP_Direkt_TabPage.ForeColor = System.Drawing.SystemColors.WindowText;
            this.TCP_IP_Direkt_TabPage.Location = new System.Drawing.Point(4, 22);
            this.TCP_IP_Direkt_TabPage.Name = "TCP_IP_Direkt_TabPage";
            this.TCP_IP_Direkt_TabPage.Padding = new System.Windows.Forms.Padding(3);
            this.TCP_IP_Direkt_TabPage.Size = new System.Drawing.Size(437, 124);
            this.TCP_IP_Direkt_TabPage.TabIndex = 2;
            this.TCP_IP_Direkt_TabPage.Text = "TCP/IP Direkt";
            // 
            // checkBoxLogo
            // 
            this.checkBoxLogo.AutoSize = true;
            this.checkBoxLogo.Location = new System.Drawing.Point(205, 77);
            this.checkBoxLogo.Name = "checkBoxLogo";
            this.checkBoxLogo.Size = new System.Drawing.Size(154, 17);
            this.checkBoxLogo.TabIndex = 22;
            this.checkBoxLogo.Text = "Ist ein LOGO! von Siemens";
            this.checkBoxLogo.UseVisualStyleBackColor = true;
            // 
            // checkBoxS71200
            // 
            this.checkBoxS71200.AutoSize = true;
            this.checkBoxS71200.Location = new System.Drawing.Point(6, 101);
            this.checkBoxS71200.Name = "checkBoxS71200";
            this.checkBoxS71200.Size = new System.Drawing.Size(158, 17);
            this.checkBoxS71200.TabIndex = 21;
            this.checkBoxS71200.Text = "Ist CPU der Familie S7-1200";
            this.checkBoxS71200.UseVisualStyleBackColor = true;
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
            this.NetLinkPRO_TabPage.Size = new System.Drawing.Size(437, 124);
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
            this.NetLinkPro_PGAdr_Label.Size = new System.Drawing.Size(66, 13);
            this.NetLinkPro_PGAdr_Label.TabIndex = 22;
            this.NetLinkPro_PGAdr_Label.Text = "PG-Adresse:";
            // 
            // NetLinkPro_PGAdr_NumericUpDown
            // 
            this.NetLinkPro_PGAdr_NumericUpDown.Location = new System.Drawing.Point(119, 10);
            this.NetLinkPro_PGAdr_NumericUpDown.Maximum = new decimal(new int[] {
            126,
            0,
            0,
            0});
            this.NetLinkPro_PGAdr_NumericUpDown.Name = "NetLinkPro_PGAdr_NumericUpDown";
            this.NetLinkPro_PGAdr_NumericUpDown.Size = new System.Drawing.Size(44, 20);
            this.NetLinkPro_PGAdr_NumericUpDown.TabIndex = 21;
            // 
            // NetLinkPro_HSA_Label
            // 
            this.NetLinkPro_HSA_Label.AutoSize = true;
            this.NetLinkPro_HSA_Label.Location = new System.Drawing.Point(3, 67);
            this.NetLinkPro_HSA_Label.Name = "NetLinkPro_HSA_Label";
            this.NetLinkPro_HSA_Label.Size = new System.Drawing.Size(91, 13);
            this.NetLinkPro_HSA_Label.TabIndex = 20;
            this.NetLinkPro_HSA_Label.Text = "Höchste-Adresse:";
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
            this.NetLinkPro_AGAdr_Label.Size = new System.Drawing.Size(66, 13);
            this.NetLinkPro_AGAdr_Label.TabIndex = 18;
            this.NetLinkPro_AGAdr_Label.Text = "AG-Adresse:";
            // 
            // NetLinkPro_AGAdr_NumericUpDown
            // 
            this.NetLinkPro_AGAdr_NumericUpDown.Location = new System.Drawing.Point(119, 37);
            this.NetLinkPro_AGAdr_NumericUpDown.Maximum = new decimal(new int[] {
            126,
            0,
            0,
            0});
            this.NetLinkPro_AGAdr_NumericUpDown.Name = "NetLinkPro_AGAdr_NumericUpDown";
            this.NetLinkPro_AGAdr_NumericUpDown.Size = new System.Drawing.Size(44, 20);
            this.NetLinkPro_AGAdr_NumericUpDown.TabIndex = 17;
            // 
            // SimaticNet_TabPage
            // 
            this.SimaticNet_TabPage.Controls.Add(this.SimaticNetlabel);
            this.SimaticNet_TabPage.Controls.Add(this.label1);
            this.SimaticNet_TabPage.Controls.Add(this.SiemensAGAdrnumericUpDown);
            this.SimaticNet_TabPage.Location = new System.Drawing.Point(4, 22);
            this.SimaticNet_TabPage.Name = "SimaticNet_TabPage";
            this.SimaticNet_TabPage.Padding = new System.Windows.Forms.Padding(3);
            this.SimaticNet_TabPage.Size = new System.Drawing.Size(437, 124);
            this.SimaticNet_TabPage.TabIndex = 4;
            this.SimaticNet_TabPage.Text = "Simatic-Net";
            this.SimaticNet_TabPage.UseVisualStyleBackColor = true;
            // 
            // SimaticNetlabel
            // 
            this.SimaticNetlabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.SimaticNetlabel.Location = new System.Drawing.Point(6, 57);
            this.SimaticNetlabel.Name = "SimaticNetlabel";
            this.SimaticNetlabel.Size = new System.Drawing.Size(425, 40);
            this.SimaticNetlabel.TabIndex = 21;
            this.SimaticNetlabel.Text = "Diese Verbindung wird bei den Siemens-Adaptern CP5512, CP5611 und dem USB-Adapte" +
    "r MPI verwendet. Die weiteren Einstellungen sind im Dialog \'PG/PC-Schnittstelle e" +
    "instellen\' von Siemens vorzunehmen.";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 13);
            this.label1.TabIndex = 20;
            this.label1.Text = "AG-Adresse:";
            // 
            // SiemensAGAdrnumericUpDown
            // 
            this.SiemensAGAdrnumericUpDown.Location = new System.Drawing.Point(81, 15);
            this.SiemensAGAdrnumericUpDown.Maximum = new decimal(new int[] {
            126,
            0,
            0,
            0});
            this.SiemensAGAdrnumericUpDown.Name = "SiemensAGAdrnumericUpDown";
            this.SiemensAGAdrnumericUpDown.Size = new System.Drawing.Size(44, 20);
            this.SiemensAGAdrnumericUpDown.TabIndex = 19;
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
            this.groupBox1.Location = new System.Drawing.Point(466, 40);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(272, 95);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            // 
            // KommuAufbau_Button
            // 
            this.KommuAufbau_Button.Location = new System.Drawing.Point(13, 54);
            this.KommuAufbau_Button.Name = "KommuAufbau_Button";
            this.KommuAufbau_Button.Size = new System.Drawing.Size(245, 29);
            this.KommuAufbau_Button.TabIndex = 5;
            this.KommuAufbau_Button.Text = "Kommunikation zur CPU aufbauen";
            this.KommuAufbau_Button.UseVisualStyleBackColor = true;
            this.KommuAufbau_Button.Click += new System.EventHandler(this.KommuAufbau_Button_Click);
            // 
            // Einleitung_Button
            // 
            this.Einleitung_Button.Location = new System.Drawing.Point(13, 19);
            this.Einleitung_Button.Name = "Einleitung_Button";
            this.Einleitung_Button.Size = new System.Drawing.Size(245, 29);
            this.Einleitung_Button.TabIndex = 4;
            this.Einleitung_Button.Text = "Einleitung ausführen";
            this.Einleitung_Button.UseVisualStyleBackColor = true;
            this.Einleitung_Button.Click += new System.EventHandler(this.Einleitung_Button_Click);
            // 
            // KommuBeenden_Button
            // 
            this.KommuBeenden_Button.Location = new System.Drawing.Point(217, 415);
            this.KommuBeenden_Button.Name = "KommuBeenden_Button";
            this.KommuBeenden_Button.Size = new System.Drawing.Size(320, 29);
            this.KommuBeenden_Button.TabIndex = 7;
            this.KommuBeenden_Button.Text = "Kommunikation beenden";
            this.KommuBeenden_Button.UseVisualStyleBackColor = true;
            this.KommuBeenden_Button.Click += new System.EventHandler(this.KommuBeenden_Button_Click);
            // 
            // AktionPictureBox
            // 
            this.AktionPictureBox.Location = new System.Drawing.Point(1, 160);
            this.AktionPictureBox.Name = "AktionPictureBox";
            this.AktionPictureBox.Size = new System.Drawing.Size(749, 249);
            this.AktionPictureBox.TabIndex = 8;
            this.AktionPictureBox.TabStop = false;
            this.AktionPictureBox.Paint += new System.Windows.Forms.PaintEventHandler(this.AktionPictureBox_Paint);
            // 
            // Aktion_GroupBox
            // 
            this.Aktion_GroupBox.Controls.Add(this.DWortSchreibenbutton);
            this.Aktion_GroupBox.Controls.Add(this.WortSchreibenbutton);
            this.Aktion_GroupBox.Controls.Add(this.SteuerWertlabel);
            this.Aktion_GroupBox.Controls.Add(this.SteuerWerttextBox);
            this.Aktion_GroupBox.Controls.Add(this.WriteBytebutton);
            this.Aktion_GroupBox.Controls.Add(this.DWordLesenbutton);
            this.Aktion_GroupBox.Controls.Add(this.StatusListBox);
            this.Aktion_GroupBox.Controls.Add(this.AnzahlOperandenLabel);
            this.Aktion_GroupBox.Controls.Add(this.AnzOpUpDown);
            this.Aktion_GroupBox.Controls.Add(this.Aktion_WortLesen_Button);
            this.Aktion_GroupBox.Controls.Add(this.Aktion_ByteLesen_OpAdresse_Label);
            this.Aktion_GroupBox.Controls.Add(this.Aktion_ByteLesen_Operand_Label);
            this.Aktion_GroupBox.Controls.Add(this.Aktion_Lesen_DBNr_NumericUpDown);
            this.Aktion_GroupBox.Controls.Add(this.Aktion_ByteLesen_DBNr_Label);
            this.Aktion_GroupBox.Controls.Add(this.Aktion_Lesen_Adresse_NumericUpDown);
            this.Aktion_GroupBox.Controls.Add(this.Aktion_Lesen_Operand_ComboBox);
            this.Aktion_GroupBox.Controls.Add(this.Aktion_ByteLesen_Button);
            this.Aktion_GroupBox.Location = new System.Drawing.Point(8, 166);
            this.Aktion_GroupBox.Name = "Aktion_GroupBox";
            this.Aktion_GroupBox.Size = new System.Drawing.Size(729, 182);
            this.Aktion_GroupBox.TabIndex = 9;
            this.Aktion_GroupBox.TabStop = false;
            this.Aktion_GroupBox.Text = "Aktionen 1";
            // 
            // DWortSchreibenbutton
            // 
            this.DWortSchreibenbutton.Location = new System.Drawing.Point(10, 150);
            this.DWortSchreibenbutton.Name = "DWortSchreibenbutton";
            this.DWortSchreibenbutton.Size = new System.Drawing.Size(163, 23);
            this.DWortSchreibenbutton.TabIndex = 26;
            this.DWortSchreibenbutton.Text = "DWord schreiben";
            this.DWortSchreibenbutton.UseVisualStyleBackColor = true;
            this.DWortSchreibenbutton.Click += new System.EventHandler(this.DWortSchreibenbutton_Click);
            // 
            // WortSchreibenbutton
            // 
            this.WortSchreibenbutton.Location = new System.Drawing.Point(10, 125);
            this.WortSchreibenbutton.Name = "WortSchreibenbutton";
            this.WortSchreibenbutton.Size = new System.Drawing.Size(163, 23);
            this.WortSchreibenbutton.TabIndex = 25;
            this.WortSchreibenbutton.Text = "Wort schreiben";
            this.WortSchreibenbutton.UseVisualStyleBackColor = true;
            this.WortSchreibenbutton.Click += new System.EventHandler(this.WortSchreibenbutton_Click);
            // 
            // SteuerWertlabel
            // 
            this.SteuerWertlabel.AutoSize = true;
            this.SteuerWertlabel.Location = new System.Drawing.Point(178, 110);
            this.SteuerWertlabel.Name = "SteuerWertlabel";
            this.SteuerWertlabel.Size = new System.Drawing.Size(90, 13);
            this.SteuerWertlabel.TabIndex = 24;
            this.SteuerWertlabel.Text = "Steuerwert (dez.):";
            // 
            // SteuerWerttextBox
            // 
            this.SteuerWerttextBox.Location = new System.Drawing.Point(181, 126);
            this.SteuerWerttextBox.Name = "SteuerWerttextBox";
            this.SteuerWerttextBox.Size = new System.Drawing.Size(67, 20);
            this.SteuerWerttextBox.TabIndex = 23;
            // 
            // WriteBytebutton
            // 
            this.WriteBytebutton.Location = new System.Drawing.Point(10, 100);
            this.WriteBytebutton.Name = "WriteBytebutton";
            this.WriteBytebutton.Size = new System.Drawing.Size(163, 23);
            this.WriteBytebutton.TabIndex = 22;
            this.WriteBytebutton.Text = "Byte schreiben";
            this.WriteBytebutton.UseVisualStyleBackColor = true;
            this.WriteBytebutton.Click += new System.EventHandler(this.WriteBytebutton_Click);
            // 
            // DWordLesenbutton
            // 
            this.DWordLesenbutton.Location = new System.Drawing.Point(10, 69);
            this.DWordLesenbutton.Name = "DWordLesenbutton";
            this.DWordLesenbutton.Size = new System.Drawing.Size(163, 23);
            this.DWordLesenbutton.TabIndex = 21;
            this.DWordLesenbutton.Text = "DWord lesen";
            this.DWordLesenbutton.UseVisualStyleBackColor = true;
            this.DWordLesenbutton.Click += new System.EventHandler(this.DWordLesenbutton_Click);
            // 
            // StatusListBox
            // 
            this.StatusListBox.FormattingEnabled = true;
            this.StatusListBox.Location = new System.Drawing.Point(356, 16);
            this.StatusListBox.Name = "StatusListBox";
            this.StatusListBox.Size = new System.Drawing.Size(360, 82);
            this.StatusListBox.TabIndex = 20;
            // 
            // AnzahlOperandenLabel
            // 
            this.AnzahlOperandenLabel.AutoSize = true;
            this.AnzahlOperandenLabel.Location = new System.Drawing.Point(281, 59);
            this.AnzahlOperandenLabel.Name = "AnzahlOperandenLabel";
            this.AnzahlOperandenLabel.Size = new System.Drawing.Size(42, 13);
            this.AnzahlOperandenLabel.TabIndex = 19;
            this.AnzahlOperandenLabel.Text = "Anzahl:";
            // 
            // AnzOpUpDown
            // 
            this.AnzOpUpDown.Location = new System.Drawing.Point(284, 76);
            this.AnzOpUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.AnzOpUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.AnzOpUpDown.Name = "AnzOpUpDown";
            this.AnzOpUpDown.Size = new System.Drawing.Size(58, 20);
            this.AnzOpUpDown.TabIndex = 18;
            this.AnzOpUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // Aktion_WortLesen_Button
            // 
            this.Aktion_WortLesen_Button.Location = new System.Drawing.Point(10, 44);
            this.Aktion_WortLesen_Button.Name = "Aktion_WortLesen_Button";
            this.Aktion_WortLesen_Button.Size = new System.Drawing.Size(163, 23);
            this.Aktion_WortLesen_Button.TabIndex = 17;
            this.Aktion_WortLesen_Button.Text = "Wort lesen";
            this.Aktion_WortLesen_Button.UseVisualStyleBackColor = true;
            this.Aktion_WortLesen_Button.Click += new System.EventHandler(this.Aktion_WortLesen_Button_Click);
            // 
            // Aktion_ByteLesen_OpAdresse_Label
            // 
            this.Aktion_ByteLesen_OpAdresse_Label.AutoSize = true;
            this.Aktion_ByteLesen_OpAdresse_Label.Location = new System.Drawing.Point(281, 16);
            this.Aktion_ByteLesen_OpAdresse_Label.Name = "Aktion_ByteLesen_OpAdresse_Label";
            this.Aktion_ByteLesen_OpAdresse_Label.Size = new System.Drawing.Size(48, 13);
            this.Aktion_ByteLesen_OpAdresse_Label.TabIndex = 16;
            this.Aktion_ByteLesen_OpAdresse_Label.Text = "Adresse:";
            // 
            // Aktion_ByteLesen_Operand_Label
            // 
            this.Aktion_ByteLesen_Operand_Label.AutoSize = true;
            this.Aktion_ByteLesen_Operand_Label.Location = new System.Drawing.Point(180, 16);
            this.Aktion_ByteLesen_Operand_Label.Name = "Aktion_ByteLesen_Operand_Label";
            this.Aktion_ByteLesen_Operand_Label.Size = new System.Drawing.Size(72, 13);
            this.Aktion_ByteLesen_Operand_Label.TabIndex = 15;
            this.Aktion_ByteLesen_Operand_Label.Text = "Operandenart";
            // 
            // Aktion_Lesen_DBNr_NumericUpDown
            // 
            this.Aktion_Lesen_DBNr_NumericUpDown.Location = new System.Drawing.Point(182, 75);
            this.Aktion_Lesen_DBNr_NumericUpDown.Name = "Aktion_Lesen_DBNr_NumericUpDown";
            this.Aktion_Lesen_DBNr_NumericUpDown.Size = new System.Drawing.Size(65, 20);
            this.Aktion_Lesen_DBNr_NumericUpDown.TabIndex = 14;
            this.Aktion_Lesen_DBNr_NumericUpDown.ValueChanged += new System.EventHandler(this.Aktion_Lesen_DBNr_NumericUpDown_ValueChanged);
            // 
            // Aktion_ByteLesen_DBNr_Label
            // 
            this.Aktion_ByteLesen_DBNr_Label.AutoSize = true;
            this.Aktion_ByteLesen_DBNr_Label.Location = new System.Drawing.Point(180, 59);
            this.Aktion_ByteLesen_DBNr_Label.Name = "Aktion_ByteLesen_DBNr_Label";
            this.Aktion_ByteLesen_DBNr_Label.Size = new System.Drawing.Size(67, 13);
            this.Aktion_ByteLesen_DBNr_Label.TabIndex = 13;
            this.Aktion_ByteLesen_DBNr_Label.Text = "DB-Nummer:";
            // 
            // Aktion_Lesen_Adresse_NumericUpDown
            // 
            this.Aktion_Lesen_Adresse_NumericUpDown.Location = new System.Drawing.Point(284, 32);
            this.Aktion_Lesen_Adresse_NumericUpDown.Name = "Aktion_Lesen_Adresse_NumericUpDown";
            this.Aktion_Lesen_Adresse_NumericUpDown.Size = new System.Drawing.Size(58, 20);
            this.Aktion_Lesen_Adresse_NumericUpDown.TabIndex = 12;
            this.Aktion_Lesen_Adresse_NumericUpDown.ValueChanged += new System.EventHandler(this.Aktion_Lesen_Adresse_NumericUpDown_ValueChanged);
            // 
            // Aktion_Lesen_Operand_ComboBox
            // 
            this.Aktion_Lesen_Operand_ComboBox.FormattingEnabled = true;
            this.Aktion_Lesen_Operand_ComboBox.Location = new System.Drawing.Point(181, 32);
            this.Aktion_Lesen_Operand_ComboBox.Name = "Aktion_Lesen_Operand_ComboBox";
            this.Aktion_Lesen_Operand_ComboBox.Size = new System.Drawing.Size(94, 21);
            this.Aktion_Lesen_Operand_ComboBox.TabIndex = 11;
            this.Aktion_Lesen_Operand_ComboBox.SelectedIndexChanged += new System.EventHandler(this.Aktion_ByteLesen_Operand_ComboBox_SelectedIndexChanged);
            // 
            // Aktion_ByteLesen_Button
            // 
            this.Aktion_ByteLesen_Button.Location = new System.Drawing.Point(10, 19);
            this.Aktion_ByteLesen_Button.Name = "Aktion_ByteLesen_Button";
            this.Aktion_ByteLesen_Button.Size = new System.Drawing.Size(163, 23);
            this.Aktion_ByteLesen_Button.TabIndex = 10;
            this.Aktion_ByteLesen_Button.Text = "Byte lesen";
            this.Aktion_ByteLesen_Button.UseVisualStyleBackColor = true;
            this.Aktion_ByteLesen_Button.Click += new System.EventHandler(this.Aktion_ByteLesen_Button_Click);
            // 
            // Meldung_Label
            // 
            this.Meldung_Label.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Meldung_Label.Location = new System.Drawing.Point(5, 450);
            this.Meldung_Label.Name = "Meldung_Label";
            this.Meldung_Label.Size = new System.Drawing.Size(737, 60);
            this.Meldung_Label.TabIndex = 11;
            // 
            // Beenden_Button
            // 
            this.Beenden_Button.Location = new System.Drawing.Point(7, 519);
            this.Beenden_Button.Name = "Beenden_Button";
            this.Beenden_Button.Size = new System.Drawing.Size(731, 33);
            this.Beenden_Button.TabIndex = 12;
            this.Beenden_Button.Text = "Programm beenden";
            this.Beenden_Button.UseVisualStyleBackColor = true;
            this.Beenden_Button.Click += new System.EventHandler(this.Beenden_Button_Click);
            // 
            // Aktion2groupBox
            // 
            this.Aktion2groupBox.Controls.Add(this.AktionAusfbutton);
            this.Aktion2groupBox.Controls.Add(this.Aktion2label);
            this.Aktion2groupBox.Controls.Add(this.AktionsArtcomboBox);
            this.Aktion2groupBox.Location = new System.Drawing.Point(8, 354);
            this.Aktion2groupBox.Name = "Aktion2groupBox";
            this.Aktion2groupBox.Size = new System.Drawing.Size(729, 48);
            this.Aktion2groupBox.TabIndex = 13;
            this.Aktion2groupBox.TabStop = false;
            this.Aktion2groupBox.Text = "Aktion 2";
            // 
            // AktionAusfbutton
            // 
            this.AktionAusfbutton.Location = new System.Drawing.Point(458, 12);
            this.AktionAusfbutton.Name = "AktionAusfbutton";
            this.AktionAusfbutton.Size = new System.Drawing.Size(158, 29);
            this.AktionAusfbutton.TabIndex = 14;
            this.AktionAusfbutton.Text = "Aktion ausführen";
            this.AktionAusfbutton.UseVisualStyleBackColor = true;
            this.AktionAusfbutton.Click += new System.EventHandler(this.AktionAusfbutton_Click);
            // 
            // Aktion2label
            // 
            this.Aktion2label.AutoSize = true;
            this.Aktion2label.Location = new System.Drawing.Point(12, 20);
            this.Aktion2label.Name = "Aktion2label";
            this.Aktion2label.Size = new System.Drawing.Size(94, 13);
            this.Aktion2label.TabIndex = 13;
            this.Aktion2label.Text = "Aktion auswählen:";
            // 
            // AktionsArtcomboBox
            // 
            this.AktionsArtcomboBox.FormattingEnabled = true;
            this.AktionsArtcomboBox.Location = new System.Drawing.Point(108, 17);
            this.AktionsArtcomboBox.Name = "AktionsArtcomboBox";
            this.AktionsArtcomboBox.Size = new System.Drawing.Size(333, 21);
            this.AktionsArtcomboBox.TabIndex = 12;
            // 
            // checkBoxS71500
            // 
            this.checkBoxS71500.AutoSize = true;
            this.checkBoxS71500.Location = new System.Drawing.Point(6, 75);
            this.checkBoxS71500.Name = "checkBoxS71500";
            this.checkBoxS71500.Size = new System.Drawing.Size(158, 17);
            this.checkBoxS71500.TabIndex = 23;
            this.checkBoxS71500.Text = "Ist CPU der Familie S7-1500";
            this.checkBoxS71500.UseVisualStyleBackColor = true;
            // 
            // HauptForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(754, 568);
            this.Controls.Add(this.Aktion2groupBox);
            this.Controls.Add(this.Beenden_Button);
            this.Controls.Add(this.Meldung_Label);
            this.Controls.Add(this.Aktion_GroupBox);
            this.Controls.Add(this.AktionPictureBox);
            this.Controls.Add(this.KommuBeenden_Button);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.VerbindungsWeg_TabControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "HauptForm";
            this.Text = "ComDrvS7V6";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HauptForm_FormClosing);
            this.Load += new System.EventHandler(this.HauptForm_Load);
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
            this.NetLinkPRO_TabPage.ResumeLayout(false);
            this.NetLinkPRO_TabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NetLinkPro_PGAdr_NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NetLinkPro_AGAdr_NumericUpDown)).EndInit();
            this.SimaticNet_TabPage.ResumeLayout(false);
            this.SimaticNet_TabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SiemensAGAdrnumericUpDown)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AktionPictureBox)).EndInit();
            this.Aktion_GroupBox.ResumeLayout(false);
            this.Aktion_GroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AnzOpUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Aktion_Lesen_DBNr_NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Aktion_Lesen_Adresse_NumericUpDown)).EndInit();
            this.Aktion2groupBox.ResumeLayout(false);
            this.Aktion2groupBox.PerformLayout();
            this.ResumeLayout(false);

        }


        #endregion

        public const int ITEMINDEX_RS232_BAUDRATE_19200 = 0;
        public const int ITEMINDEX_RS232_BAUDRATE_38400 = 1;
        public const int ITEMINDEX_RS232_BAUDRATE_57600 = 2;
        public const int ITEMINDEX_RS232_BAUDRATE_115200 = 3;
        public const int ITEMINDEX_HSA_15 = 0;
        public const int ITEMINDEX_HSA_31 = 1;
        public const int ITEMINDEX_HSA_63 = 2;
        public const int ITEMINDEX_HSA_126 = 3;
        public const int VERBINDUNGSWEG_RS232_TABINDEX = 0;
        public const int VERBINDUNGSWEG_NETLINK_TABINDEX = 1;
        public const int VERBINDUNGSWEG_TCP_TABINDEX = 2;
        public const int VERBINDUNGSWEG_NETLINKPRO_TABINDEX = 3;
        public const int VERBINDUNGSWEG_SIMATIC_NET_TABINDEX = 4;
        public const int MELDUNG_TYP_INFO = 100;
        public const int MELDUNG_TYP_FEHLER = 101;
        public const int MELDUNG_TYP_MELDUNG = 102;
        public const int AKTION_ART_MIXREAD = 0;
        public const int AKTION_ART_MIXWRITE = 1;
        public const int AKTION_ART_BESTELLNR_CPU = 2;
        public const int AKTION_ART_BETRIEBSZUSTAND_CPU = 3;
        public const int AKTION_ART_DATUM_LESEN = 4;
        public const int AKTION_ART_DATUM_SCHREIBEN = 5;
        public const int AKTION_ART_DB_AUS_CPU_IN_WLD = 6;
        public const int AKTION_ART_DB_AUS_WLD_IN_CPU = 7;
        public const int AKTION_ART_GET_ANZ_DB_IN_WLD = 8;
        public const int AKTION_ART_SET_PLC_TO_STOP = 9;
        public const int AKTION_ART_SET_PLC_TO_RUN_NEUSTART = 10;
        public const int AKTION_ART_SET_PLC_TO_RUN_WIEDERANLAUF = 11;
        public const int AKTION_ART_COPY_RAM_TO_ROM = 12;
        public const int AKTION_ART_GET_SYSTEM_VALUES = 13;
        public const int AKTION_ART_IDENT_DATEN_LESEN = 14;
        public const int AKTION_ART_PLC_BACKUP = 15;
        public const int AKTION_ART_PLC_DELETE = 16;
        public const int AKTION_ART_PLC_RESTORE = 17;
        public const int AKTION_ART_MIXREAD_ARRAY = 18;
        public const int AKTION_ART_MIXWRITE_ARRAY = 19;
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
        private System.Windows.Forms.ComboBox Aktion_Lesen_Operand_ComboBox;
        private System.Windows.Forms.Button Aktion_ByteLesen_Button;
        private System.Windows.Forms.NumericUpDown Aktion_Lesen_DBNr_NumericUpDown;
        private System.Windows.Forms.Label Aktion_ByteLesen_DBNr_Label;
        private System.Windows.Forms.NumericUpDown Aktion_Lesen_Adresse_NumericUpDown;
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
        private System.Windows.Forms.NumericUpDown AnzOpUpDown;
        private System.Windows.Forms.Label AnzahlOperandenLabel;
        private System.Windows.Forms.ListBox StatusListBox;
        private System.Windows.Forms.Button DWordLesenbutton;
        private System.Windows.Forms.Button WriteBytebutton;
        private System.Windows.Forms.Label SteuerWertlabel;
        private System.Windows.Forms.TextBox SteuerWerttextBox;
        private System.Windows.Forms.Button WortSchreibenbutton;
        private System.Windows.Forms.Button DWortSchreibenbutton;
        private System.Windows.Forms.TabPage SimaticNet_TabPage;
        private System.Windows.Forms.Label SimaticNetlabel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown SiemensAGAdrnumericUpDown;
        private System.Windows.Forms.GroupBox Aktion2groupBox;
        private System.Windows.Forms.ComboBox AktionsArtcomboBox;
        private System.Windows.Forms.Label Aktion2label;
        private System.Windows.Forms.Button AktionAusfbutton;
        private System.Windows.Forms.CheckBox checkBoxS71200;
        private System.Windows.Forms.CheckBox checkBoxLogo;
        private System.Windows.Forms.CheckBox checkBoxS71500;


    }
}
