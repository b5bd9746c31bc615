/*
 * Turns an emission type byte into a product label: 0 gives NFC-e and 1 gives SAT.
 */
using Beltaro.MIDe.Client.Core.Common;
using Beltaro.MIDe.Client.Core.Tools;

namespace Beltaro.MIDe.Client.Core.BLL.Common
{
    public static class Tipo_Emissao
    {
        public static string RetornaTipoProduto(byte tipoemissao)
        {
            switch (tipoemissao)
            {
                case 0: //NFC-e
                    return "NFC-e";
                case 1: //Sat
                    return "SAT";
                // Any other value, such as 2, returns the not-implemented text rather than
                // throwing.
                default:
                    return "Não implementado";
            }
        }
    }
}
