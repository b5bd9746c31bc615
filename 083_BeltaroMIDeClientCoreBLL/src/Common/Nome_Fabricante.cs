/*
 * Maps a SAT manufacturer code byte to its display name. Because it is an extension method on
 * byte, callers can write code.RetornaNomeFabricante() on any byte value.
 */
using Beltaro.MIDe.Client.Core.Common;

namespace Beltaro.MIDe.Client.Core.BLL.Common
{
    public static class Nome_Fabricante
    {
        //Nome dos Fabricantes SAT
        public static string RetornaNomeFabricante(this byte Fabricante)
        {
            // Codes 0 through 11 form one contiguous block of manufacturers. 90 and 0X63 (99
            // decimal) are separate special values, so a byte such as 12 or 50 falls through to
            // the default.
            switch (Fabricante)
            {
                case 0:
                    return "Dimep";
                case 1:
                    return "Urano";
                case 2:
                    return "Sweda";
                case 3:
                    return "Bematech";
                case 4:
                    return "Gertec";
                case 5:
                    return "Elgin";
                case 6:
                    return "Kryptus";
                case 7:
                    return "Tanca";
                case 8:
                    return "Nitere";
                case 9:
                    return "Daruma";
                case 10:
                    return "Epson";
                case 11:
                    return "S@tID";
                // 90 marks a disabled state rather than a manufacturer.
                case 90:
                    return "Desabilitado";
                case 0X63:
                    return "Emulador";
                // Unlisted values return fixed text instead of throwing, so callers always receive
                // a string.
                default:
                    return "Não implementado";
            }
        }
    }
}
