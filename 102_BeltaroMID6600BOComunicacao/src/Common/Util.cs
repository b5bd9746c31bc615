using System.Linq;

namespace Beltaro.MID6600.BO.Common
{
    /// <summary>
    /// Values and helpers shared by the MIDe clients: the MIDe version their XML names (XmlSefaz.Versao_MIDe)
    /// and the digits of a typed document number (the settings window's CNPJ box).
    /// </summary>
    public class Util
    {
        public static string sVersao_MIDe = "";

        /// <summary>
        /// Only the digits of the text; null or empty gives "".
        /// </summary>
        public string Somente_Numeros(string svalor)
        {
            if (string.IsNullOrEmpty(svalor)) return "";
            return new string(svalor.Where(char.IsDigit).ToArray());
        }
    }
}
