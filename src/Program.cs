/*
 * Runs the Windows Forms message loop on a single-threaded apartment, with visual styles and GDI
 * text rendering, until Form1 closes.
 */
using System;
using System.Windows.Forms;

namespace MD100
{
    static class Program
    {
        /// <summary>
        /// Główny punkt wejścia programu.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
