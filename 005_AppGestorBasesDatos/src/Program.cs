using System;
using System.Windows.Forms;

namespace App_GestorBasesDatos
{
    internal static class Program
    {
        /// <summary>
        /// Punto de entrada: Principal comprueba el back end y pide el ingreso al cargarse.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Principal());
        }
    }
}
