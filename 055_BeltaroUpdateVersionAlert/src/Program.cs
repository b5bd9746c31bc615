using System;
using System.Windows.Forms;

namespace Beltaro.UpdateVersion.Alert
{
    static class Program
    {
        /// <summary>
        /// Started by the updater with the ID_LISTA_VERSAO of the version waiting for the user.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmAlert(args));
        }
    }
}
