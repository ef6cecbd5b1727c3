using System;
using System.Windows.Forms;


namespace GraficaTemp
{
    static class Program
    {
        /// <summary>
        /// Punto de entrada principal para la aplicación.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Visual styles and GDI text rendering must be set before any window is created, or
            // they throw.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Run returns when the Temperatura form closes, ending the program.
            Application.Run(new Temperatura());
        }
    }
}
