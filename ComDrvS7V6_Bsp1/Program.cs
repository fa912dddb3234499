/*
 * Starts the form's message loop on an STA thread with visual styles, running HauptForm until it
 * closes.
 */
using System;
using System.Windows.Forms;
using MHJSW.ComDrvS7V6_Net;

namespace WindowsFormsApplication1
{
    static class Program
    {
        
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
                       
            Application.Run(new HauptForm());
        }
    }
}
