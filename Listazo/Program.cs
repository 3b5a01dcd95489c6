using Listazo;
using System;
using System.Windows.Forms;

namespace Listazo
{
    static class Program
    {
        /// <summary>
        /// Az alkalmazás fő belépési pontja.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // This must run before the first window is created.
            Application.SetCompatibleTextRenderingDefault(false);

            // The main window (olvasas): closing it ends the application.
            Application.Run(new olvasas());
        }
    }
}
