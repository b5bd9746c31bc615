/*
 * Turns a one-byte manufacturer code into a display name. Codes 0 to 12 each map to a fixed name,
 * and 90 and 99 are separate "disabled" and "emulator" entries. Any other value falls to the
 * default.
 */
using System;

namespace Beltaro.Mid_e.Client.BLL.Common
{
    public static class Nome_Fabricante
    {
        public static string RetornaNomeFabricante(Byte Fabricante)
        {
            // The codes are not contiguous, since 13 to 89 and 91 to 98 have no entry. Adding a
            // manufacturer means adding a case here.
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
                case 12:
                    return "Bematech GO";
                case 90:
                    return "Desabilitado";
                case 99:
                    return "Emulador";
                default:
                    // Unknown codes get this "not implemented" text instead of an exception, so
                    // callers always receive a string.
                    return "Não implementado";

            }
        }
    }
}
