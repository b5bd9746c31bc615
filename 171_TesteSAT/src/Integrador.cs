/*
 * Creating an Integrador loads the native library via IntegradorDll unless a handle is already
 * held, then warns by message box on failure.
 */
using System;
using System.Windows.Forms;

namespace Teste_SAT
{
    public class Integrador
    {
        /// <summary>
        /// Realiza o load das dlls
        /// </summary>
        public Integrador()
        {
            if (IntegradorDll.gDllHandle == System.IntPtr.Zero)
                IntegradorDll.Carregar();
            if (IntegradorDll.gDllHandle == System.IntPtr.Zero)
                MessageBox.Show("Não foi possível carragear a DLL");
        }
    }
}
