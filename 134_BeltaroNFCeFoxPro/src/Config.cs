/*
 * Holds the issuer data as a plain string property, with no validation or conversion.
 */
using Newtonsoft.Json;
using System.Windows.Forms;

namespace Beltaro.NFCe.FoxPro
{
    public class Config
    {
            private string dadosEmissor;

            public string DadosEmissor
            {
                get { return dadosEmissor; }
                set { dadosEmissor = value; }
            }
        }
}
