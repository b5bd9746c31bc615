/*
 * Windows entry point: it sets up WinForms rendering and runs one AutoUpdate pass with the
 * command-line arguments, then exits, ignoring its result.
 */
using System;
using System.Windows.Forms;

namespace Beltaro.Update.AutoUpdate
{
    static class Program
    {
        /// <summary>
        /// Ponto de entrada principal para o aplicativo.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            AutoUpdate autoUpdateExecute = new AutoUpdate();
            autoUpdateExecute.Execute(args);

        }
    }
}
