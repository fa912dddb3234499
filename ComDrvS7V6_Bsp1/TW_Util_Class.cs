using System;
using System.Linq;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Helpers shared by the forms of 001 and 003; 003 compiles this same file by link.
    /// </summary>
    public class TW_Util_Class
    {
        /// <summary>
        /// True for a dotted IPv4 address: four decimal parts of 0 to 255, blanks around them
        /// allowed. KorrigierteIPAdresse then holds the address without blanks and leading zeros,
        /// for example " 192.168.001.010 " gives "192.168.1.10".
        /// </summary>
        public bool IstKorrekteIPAdresse(string IPAdresse, ref string KorrigierteIPAdresse)
        {
            string[] Teile = (IPAdresse ?? string.Empty).Split('.').Select(t => t.Trim()).ToArray();
            int Wert;

            if (Teile.Length != 4 || !Teile.All(t => t.Length > 0 && t.All(char.IsDigit) && int.TryParse(t, out Wert) && Wert <= 255))
            {
                return false;
            }

            KorrigierteIPAdresse = string.Join(".", Teile.Select(t => int.Parse(t).ToString()));
            return true;
        }
    }
}
