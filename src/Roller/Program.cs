/*
 * Starts the Windows Forms application with formMain as its main window.
 */
using System;
using System.Windows.Forms;

namespace Roller
{
    static class Program
    {
        /// <summary>
        /// Punto di ingresso principale dell'applicazione.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Must run before any window is created.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new formMain());
        }
    }
}
