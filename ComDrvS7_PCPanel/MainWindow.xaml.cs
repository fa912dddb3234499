using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using MHJSW.ComDrvS7V6_Net;
using AITSW.PCPANEL.WPF;

namespace ComDrvS7_PCPanel
{
    /// <summary>
    /// Interaktionslogik für MainWindow.xaml
    /// </summary>

    public partial class MainWindow : Window
    {

        private ComDrvS7V6 MpiDLL;                              // Treiber-DLL


        #region Globale Variabeln
        private string MyAppNameStr = "ComDrvS7-PCPanel-Demo";     // Bezeichnung der App für Meldungen
        /// <summary>
        /// Every write method and the cyclic read check this flag. It is set only after both open
        /// and connect have succeeded.
        /// </summary>
        private bool KommuZurCPUAufgebaut = false;              // Zustandsanzeige der Kommunikation zur CPU
        private string TCP_IPAdr = "192.168.1.190";             // TCP\IP-Adresse
        private System.Windows.Threading.DispatcherTimer dispatcherTimer;   // Timer-Objekt zum zyklischen Steuern von Oberfläche und Status-Anzeigen
        private bool Status_Motor = false;                      // Zustand des Motors ein/aus
        private AITSW.PCPANEL.WPF.StatesBool KommuAufgebautButton_State;    // ImageButton-Zustand EIN
        #endregion

        public MainWindow()
        {
            InitializeComponent();

            #region Allokierung der Kommunikations-DLL
            // One driver instance is used for the whole lifetime of the window. Open, connect and
            // close are all called on this instance.
            MpiDLL = new ComDrvS7V6("", "", "", false, false);
            #endregion

            #region Callback-Timer einrichten
            // Send is the highest dispatcher priority, so each tick runs ahead of input and
            // rendering work. Together with the 10 ms interval, the blocking read in every tick
            // can make the window slow to respond.
            dispatcherTimer = new System.Windows.Threading.DispatcherTimer(System.Windows.Threading.DispatcherPriority.Send);
            dispatcherTimer.Tick += new EventHandler(dispatcherTimer_Tick);                 // Callback-Function
            dispatcherTimer.Interval = new TimeSpan(0, 0, 0, 0, 10);                        // Zeit-Intervall für Timer
            dispatcherTimer.Start();                                                        // Timer einschalten und zyklisch Callbacks starten
            #endregion

            #region Lamp-Status-Einstellung
            KommuAufgebautLamp.States.State1 = true;
            #endregion

            #region ImageButton einrichten
            EinleitungImageButton.Image = ImageButton.ButtonImage.Flag;
            KommuAufgebautButton_State = new AITSW.PCPANEL.WPF.StatesBool();
            EinleitungImageButton.States.State1 = true;
            EinleitungImageButton.States.State2 = false;

            KommuAbbauenImageButton.Image = ImageButton.ButtonImage.NoFlag;
            KommuAbbauenImageButton.States.State1 = true;
            KommuAbbauenImageButton.States.State2 = false;
            #endregion

            #region LightEmitter zuruch setzen
            this.lightEmitter.Colors.DefaultColoring.Frequency      = 0;
            this.lightEmitter.Colors.DefaultColoring.Color1         = Colors.Transparent;
            this.operatorProtection.Colors.DefaultColoring.Color1   = Colors.Transparent;
            #endregion
        }

        #region dispatcherTimer_Tick
        private void dispatcherTimer_Tick(Object sender, EventArgs e)
        {
         // The lamp and both image buttons are recomputed on every tick from the connection flag
         // alone. Changing them anywhere else only lasts until the next tick.
         KommuAufgebautLamp.States.State1 = KommuZurCPUAufgebaut;
            if (KommuZurCPUAufgebaut == false)
            {
                EinleitungImageButton.Image = ImageButton.ButtonImage.Flag;
                EinleitungImageButton.States.State1 = true;
                EinleitungImageButton.States.State2 = false;

                KommuAbbauenImageButton.Image = ImageButton.ButtonImage.NoFlag;
                KommuAbbauenImageButton.States.State1 = true;
                KommuAbbauenImageButton.States.State2 = false;
            }
            else
            {
                EinleitungImageButton.Image = ImageButton.ButtonImage.Stop;
                EinleitungImageButton.States.State1 = false;
                EinleitungImageButton.States.State2 = true;

                KommuAbbauenImageButton.Image = ImageButton.ButtonImage.Flag;
                KommuAbbauenImageButton.States.State1 = false;
                KommuAbbauenImageButton.States.State2 = true;
            }
            // Reading and animation run only while connected, so the motor angle and the
            // indicators keep their last values after the link is closed.
            if (KommuZurCPUAufgebaut == false)
                return;
            WerteAusCPULesen();      // Statuswerte aus der CPU lesen und darstellen
            Animation();
        }
        #endregion
        
        #region WerteAusCPULesen
        private void WerteAusCPULesen()
        {
            byte            Kennung;
            ushort          ByteAdresse;
            bool            ret;
            string          ErrorString = null;
            byte[]          TempArray;          // Puffer-Array
            ushort          VarAnz;             // Anzahl der zu lesenden Bytes
            ushort          Result;             // Fehlermeldungsnummer
            ushort          Tachowert;
            ushort          BereichNr;          // Nummer des anzusteuernden Speicherbereichs
            
            Kennung     = 0x4D;                 // D = 0x44, M = 0x4D, P = 0x50, E = 0x45, A = 0x41, T = 0x54 Z = 0x5A
            ByteAdresse = 20;
            TempArray   = new byte[6];
            VarAnz      = 6;
            Result      = 0;
            BereichNr = 0;

            // Reads 6 consecutive bytes starting at M-area offset 20. BereichNr 0 is passed as it
            // is in every other read and write here. On failure the timer pauses while the message
            // box is open, so a lost connection raises one dialog at a time until the link is closed.
            ret = MpiDLL.MPI6_ReadByte(Kennung, ByteAdresse, ref TempArray, VarAnz, BereichNr, ref Result);
            if (ret != true)
            {
                MpiDLL.MPI6_GetDLLError(ref ErrorString, Result);	// die letzte Fehlermeldung im Klartext
                dispatcherTimer.Stop();
                MessageBox.Show("Fehler beim Lesen: " + ErrorString, MyAppNameStr);
                dispatcherTimer.Start();
            }
            else
            {
                // TempArray[0] enthält Statuswerte der Statusanzeige
                if ((TempArray[0] & 0x01) > 0)
                    Status_Motor = true;
                else
                    Status_Motor = false;

                // TempArray[1] enthält Werte des Hoch-Querbalken-Anzeigefeldes
                hVLevelIndicator.CurrentValue = Convert.ToDouble(TempArray[1]);

                // TempArray[2..3] enthält den Wert des Tacho
                Tachowert = Convert.ToUInt16(TempArray[3] + TempArray[2] * 256);
                // Bytes 2 and 3 hold the value with the high byte first: byte 2 = 0x01 and byte 3
                // = 0x2C give 1 * 256 + 44 = 300. The sum is at most 65535, so the conversion to
                // ushort never overflows.
                tacho.CurrentValue = Convert.ToDouble(Tachowert);

                // TempArray[4] enthält den Wert der Rundanzeige
                roundSlider_Visible.CurrentValue = Convert.ToDouble(TempArray[4]);

                // Byte 4 drives the warning light in three bands: 2 to 5 blinks red at frequency
                // 1, 6 to 10 blinks red at 0.5, and 0, 1 or anything above 10 turns the light off
                // and transparent. The same byte is also shown on the round display.
                if (TempArray[4] >= 2 && TempArray[4] < 6)
                {
                    this.lightEmitter.Colors.DefaultColoring.Frequency  = 1;
                    this.lightEmitter.Colors.DefaultColoring.Color1     = Colors.Red;
                }
                else
                    if (TempArray[4] >= 6 && TempArray[4] <= 10)
                    {
                        this.lightEmitter.Colors.DefaultColoring.Frequency  = 0.5;
                        this.lightEmitter.Colors.DefaultColoring.Color1     = Colors.Red;
                    }
                    else
                    {
                        this.lightEmitter.Colors.DefaultColoring.Frequency  = 0;
                        this.lightEmitter.Colors.DefaultColoring.Color1     = Colors.Transparent;
                    }

                // TempArray[5] enthält die Statuswerte der Bedienungsschutzfelder
                if ((TempArray[5] & 0x01) > 0)
                    this.operatorProtection.Colors.DefaultColoring.Color1 = Colors.Red;
                else
                    this.operatorProtection.Colors.DefaultColoring.Color1 = Colors.Transparent;
            }
        }
        #endregion

        #region Animation
        private void Animation()
        {
            // Adds one degree per tick while the motor bit is set. At the 10 ms interval that is
            // about one turn every 3.6 s, if the ticks keep pace. The angle goes 359, 360, 0, so
            // 360 and 0 are both shown once per turn.
            double AktuellerWert = this.Motor1.RotateAngle;

            if (Status_Motor == true)
            {
                AktuellerWert += 1;
                if (AktuellerWert > 360)
                    AktuellerWert = 0;
                this.Motor1.RotateAngle = AktuellerWert;
            }

        }
        #endregion

        #region EinleitungButton_Click
        private void EinleitungButton_Click(object sender, RoutedEventArgs e)
        {
            ushort Result;
            string ErrorString = null;

            if (KommuZurCPUAufgebaut == true)
            {
                MessageBox.Show("Kommunikation wurde schon aufgebaut!", MyAppNameStr);
                return;
            }

            Result = 0;
            // Opens the TCP/IP channel and then connects to the controller, both with parameter 2.
            // If the connect step fails, the opened channel is closed again so that a later
            // attempt can start over.
            bool ret = MpiDLL.MPI6_OpenTcpIp(TCP_IPAdr, 2, ref Result);
            if (ret != true)
            {
                MpiDLL.MPI6_GetDLLError(ref ErrorString, Result);
                MessageBox.Show("Fehler Open-TCP/IP:" + ErrorString, MyAppNameStr);
                return;
            }

            // Aufbau der Kommunikationsverbindung zur CPU
            ret = MpiDLL.MPI6_ConnectToPLC(2, ref Result);
            if (ret != true)
            {
                MpiDLL.MPI6_GetDLLError(ref ErrorString, Result);
                MessageBox.Show("Fehler Open-TCP/IP:" + ErrorString, MyAppNameStr);
                MpiDLL.MPI6_CloseCommunication(ref Result);
                return;
            }

            //Konstanten an CPU anboten
            KommuZurCPUAufgebaut = true;
            // The push button is written as released (0) at start, so the controller does not
            // begin with a start bit that is still set.
            StartPushButton_OperandSchreiben(0);         // Vorbesetzung von Push-Button
            SelectorSwitch_OperandSchreiben();          // Vorbesetzung von SelectorSwitch
            hVSlider_OperandSchreiben();                // Vorbesetzung von HV-Slider
            roundSlider_OperandSchreiben();             // Vorbesetzung von RoundSlider
        }
        #endregion

        #region KommuAbbauenButton_Click
        private void KommuAbbauenButton_Click(object sender, RoutedEventArgs e)
        {
            ushort Result;

            // Prüfung, ob überhaupt Kommunikation aufgebaut wurde
            if (KommuZurCPUAufgebaut == true)
            {
                Result = 0;
                MpiDLL.MPI6_CloseCommunication(ref Result);
                // The flag is cleared whatever CloseCommunication returns. The next tick then
                // switches the buttons back and stops reading.
                KommuZurCPUAufgebaut = false;
            }
        }
        #endregion

        #region StartPushButton_PreviewMouseLeftButtonDown
        /// <summary>
        /// Press writes 1 and release writes 0, so the bit stays set only while the left mouse
        /// button is held down over the control. If the button is released outside the control, the
        /// release handler may not run and the bit can stay at 1.
        /// </summary>
        private void StartPushButton_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            StartPushButton_OperandSchreiben(1);
        }

        private void StartPushButton_OperandSchreiben(byte Value)
        {
            byte	BoolValue;
            byte 	Kennung;            // D = 0x44, M = 0x4D, P = 0x50, E = 0x45, A = 0x41
            ushort 	ByteAdresse;
            byte	Position;           // 0..7, für Bit-Schreib
            ushort 	Result;             // Fehlermeldungsnummer
            ushort	VarAnz;             // Anzahl der zu schreibenden Bits
            bool 	ret;
            string 	ErrorString = null;
            
            // Prüfung, ob überhaupt Kommunikation aufgebaut wurde
            if (KommuZurCPUAufgebaut == false)
                return;

            BoolValue   = Value;            // Aktueller Zustand des Buttons
            Kennung     = 0x4D;                 // D = 0x44, M = 0x4D, P = 0x50, E = 0x45, A = 0x41, T = 0x54 Z = 0x5A
            ByteAdresse = 20;
            Position    = 0;
            VarAnz      = 0;
            Result      = 0;
            // Writes a single bit at M-area byte offset 20, bit position 0. This is the same byte
            // that the status read starts from.
            ret = MpiDLL.MPI6_WriteBit_2(Kennung, ByteAdresse, Position, BoolValue, VarAnz, ref Result);
            if (ret != true)
            {
                MpiDLL.MPI6_GetDLLError(ref ErrorString, Result);	// die letzte Fehlermeldung im Klartext
                MessageBox.Show("Fehler beim Steuern: " + ErrorString, MyAppNameStr);
            }
        }
        #endregion

        #region StartPushButton_PreviewMouseLeftButtonUp
        private void StartPushButton_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            StartPushButton_OperandSchreiben(0);
        }
        #endregion
        
        #region SelectorSwitch_Click
        private void SelectorSwitch_Click(object sender, RoutedEventArgs e)
        {
            SelectorSwitch_OperandSchreiben();
        }
        #endregion

        #region SelectorSwitch_OperandSchreiben
        private void SelectorSwitch_OperandSchreiben()
        {
          byte[]	Value;          // Puffer
            byte 	Kennung;        // D = 0x44, M = 0x4D, P = 0x50, E = 0x45, A = 0x41
            ushort 	ByteAdresse;
            ushort	VarAnz;         // Anzahl der zu schreibenden Bytes
            ushort 	Result;         // Fehlermeldungsnummer
            ushort 	BereichNr;      // Nummer des anzusteuernden Speicherbereichs
            bool 	ret;
            string	ErrorString = null;

            // Prüfung, ob überhaupt Kommunikation aufgebaut wurde
            if (KommuZurCPUAufgebaut == false)
                return;

            Value = new byte[1];
            // Maps switch positions to fixed codes: 1 to 4 give 10 to 40, and -3 to -1 give 50 to
            // 70. Any other state keeps the array's default 0, and that 0 is still written.
            switch (SelectorSwitch.ButtonState)
            {
                case 1:
                    Value[0] = 10;
                    break;
                case 2:
                    Value[0] = 20;
                    break;
                case 3:
                    Value[0] = 30;
                    break;
                case 4:
                    Value[0] = 40;
                    break;
                case -3:
                    Value[0] = 50;
                    break;
                case -2:
                    Value[0] = 60;
                    break;
                case -1:
                    Value[0] = 70;
                    break;
            }
            Kennung = 0x4D;
            ByteAdresse = 21;
            VarAnz = 1;
            BereichNr = 0;
            Result = 0;
            // Writes one byte at M-area offset 21. This is inside the 6 bytes read back from
            // offset 20, so byte 1 of the read buffer reflects it.
            ret = MpiDLL.MPI6_WriteByte(Kennung, ByteAdresse, Value, VarAnz, BereichNr, ref Result);
            if (ret != true)
            {
                MpiDLL.MPI6_GetDLLError(ref ErrorString, Result);	// die letzte Fehlermeldung im Klartext
                MessageBox.Show("Fehler beim Schreiben: " + ErrorString, MyAppNameStr);
            }
        }
        #endregion

        #region hVSlider_PreviewMouseLeftButtonUp
        private void hVSlider_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            hVSlider_OperandSchreiben();
        }

        private void hVSlider_OperandSchreiben()
        {
            ushort[] 	ShortValue;      	// Puffer
            byte 		Kennung;            // D = 0x44, M = 0x4D, P = 0x50, E = 0x45, A = 0x41
            ushort 		ByteAdresse;
            ushort 		VarAnz;           // Anzahl der zu schreibenden Wörter
            ushort 		Result;           // Fehlermeldungsnummer
            ushort		BereichNr;        // Nummer des anzusteuernden Speicherbereichs
            bool		ret;
            string		ErrorString = null;

            // Prüfung, ob überhaupt Kommunikation aufgebaut wurde
            if (KommuZurCPUAufgebaut == false)
                return;

            ShortValue = new ushort[1];
            // The cast drops the fractional part, so 12.7 becomes 12. Values outside 0..65535 do
            // not map to their number.
            ShortValue[0] = (ushort)hVSlider.CurrentValue;	// Aktueller Wert des Reglers
            Kennung = 0x4D;
            ByteAdresse = 22;
            BereichNr = 0;
            VarAnz = 1;
            Result = 0;
            // Writes one word at M-area offset 22. This overlaps read bytes 2 and 3, which are
            // shown on the tacho in high-byte-first order.
            ret = MpiDLL.MPI6_WriteWord(Kennung, ByteAdresse, ShortValue, VarAnz, BereichNr, ref Result);
            if (ret != true)
            {
                MpiDLL.MPI6_GetDLLError(ref ErrorString, Result);	// die letzte Fehlermeldung im Klartext
                MessageBox.Show("Fehler beim Schreiben: " + ErrorString, MyAppNameStr);
            }
        }
        #endregion

        #region roundSlider_PreviewMouseLeftButtonUp
        private void roundSlider_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            roundSlider_OperandSchreiben();
        }

        private void roundSlider_OperandSchreiben()
        {
            byte[] 	ByteValue;       	// Puffer
            byte 	Kennung;            // D = 0x44, M = 0x4D, P = 0x50, E = 0x45, A = 0x41
            ushort 	ByteAdresse;
            ushort 	VarAnz;           // Anzahl der zu schreibenden Bytes
            ushort 	Result;           // Fehlermeldungsnummer
            ushort	BereichNr;        // Nummer des anzusteuernden Speicherbereichs
            bool	ret;
            string	ErrorString = null;

            // Prüfung, ob überhaupt Kommunikation aufgebaut wurde
            if (KommuZurCPUAufgebaut == false)
                return;

            ByteValue = new byte[1];
            // The cast drops the fractional part. Values outside 0..255 do not map to their
            // number.
            ByteValue[0] = (byte)roundSlider.CurrentValue;	// Aktueller Wert des Reglers
            Kennung = 0x4D;
            ByteAdresse = 24;
            BereichNr = 0;
            VarAnz = 1;
            Result = 0;
            // Writes one byte at M-area offset 24, which is read back as byte 4 and drives the
            // round display and the warning light.
            ret = MpiDLL.MPI6_WriteByte(Kennung, ByteAdresse, ByteValue, VarAnz, BereichNr, ref Result);
            if (ret != true)
            {
                MpiDLL.MPI6_GetDLLError(ref ErrorString, Result);	// die letzte Fehlermeldung im Klartext
                MessageBox.Show("Fehler beim Schreiben: " + ErrorString, MyAppNameStr);
            }
        }
        #endregion
        
        #region slideSwitch_Click
        private void slideSwitch_Click(object sender, RoutedEventArgs e)
        {
            slideSwitch_OperandSteuern();
        }
        #endregion

        #region slideSwitch_OperandSteuern
        private void slideSwitch_OperandSteuern()
        {
            byte	BoolValue;
            byte 	Kennung;            // D = 0x44, M = 0x4D, P = 0x50, E = 0x45, A = 0x41
            ushort 	ByteAdresse;
            byte	Position;           // 0..7, für Bit-Schreib
            ushort 	Result;             // Fehlermeldungsnummer
            ushort	VarAnz;             // Anzahl der zu schreibenden Bits
            bool 	ret;
            string 	ErrorString = null;

            // Prüfung, ob überhaupt Kommunikation aufgebaut wurde
            if (KommuZurCPUAufgebaut == false)
                return;

            // The switch state is written as the bit value at M-area offset 25, bit 0. Only 0 and
            // 1 map directly to a bit.
            BoolValue = (byte)slideSwitch.ButtonState;                    // Aktueller Wert des Schalters
            Kennung = 0x4D;                 // D = 0x44, M = 0x4D, P = 0x50, E = 0x45, A = 0x41
            ByteAdresse = 25;
            Position = 0;
            VarAnz = 0;
            Result = 0;
            ret = MpiDLL.MPI6_WriteBit_2(Kennung, ByteAdresse, Position, BoolValue, VarAnz, ref Result);
            if (ret != true)
            {
                MpiDLL.MPI6_GetDLLError(ref ErrorString, Result);	// die letzte Fehlermeldung im Klartext
                MessageBox.Show("Fehler beim Steuern: " + ErrorString, MyAppNameStr);
            }
        }
        #endregion
    }
}
