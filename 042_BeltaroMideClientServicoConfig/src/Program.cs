using System;
using System.Windows.Forms;

namespace Beltaro.Mid_e.Client.ServicoConfig
{
    static class Program
    {
        /// <summary>
        /// Opens the settings window. An argument (a CNPJ, or "auto") is handed to it as given.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.Run(new frmConfiguracoes(args.Length > 0 ? args[0] : ""));
        }
    }
}
