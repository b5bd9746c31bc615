using System.Collections.Generic;

namespace Beltaro.MID6601.BO.Domains
{
    /// <summary>
    /// The street types of an address (MID_PFJ.LX_TIPO_LOGRADOURO), by the codes the customer services
    /// use for LxTipoLogradouro (Alameda 2, Avenida 4, Estrada 10, Praça 16, Quadra 19, Rodovia 22, Rua 23,
    /// Travessa 25, as 007 names them; the others in the order of 119's TipoLogradouroEnum, which gives
    /// those same codes).
    /// </summary>
    public class dmvLxTipoLogradouro
    {
        public static Dictionary<string, string> GetValues()
        {
            Dictionary<string, string> values = new Dictionary<string, string>();
            values.Add("1", "Aeroporto");
            values.Add("2", "Alameda");
            values.Add("3", "Apartamento");
            values.Add("4", "Avenida");
            values.Add("5", "Beco");
            values.Add("6", "Bloco");
            values.Add("7", "Caminho");
            values.Add("8", "Escadinha");
            values.Add("9", "Estacao");
            values.Add("10", "Estrada");
            values.Add("11", "Fazenda");
            values.Add("12", "Fortaleza");
            values.Add("13", "Galeria");
            values.Add("14", "Ladeira");
            values.Add("15", "Largo");
            values.Add("16", "Praca");
            values.Add("17", "Parque");
            values.Add("18", "Praia");
            values.Add("19", "Quadra");
            values.Add("20", "Quilometro");
            values.Add("21", "Quinta");
            values.Add("22", "Rodovia");
            values.Add("23", "Rua");
            values.Add("24", "Super quadra");
            values.Add("25", "Travessa");
            values.Add("26", "Viaduto");
            values.Add("27", "Vila");
            return values;
        }
    }
}
