/*
 * Starts the Windows Forms message loop with the main form, which fetches a forecast while it is
 * being constructed.
 */
using System;
using System.Windows.Forms;

namespace Weather_Slice
{
    static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Mainform());
        }
    }
}
