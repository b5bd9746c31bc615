/*
 * Address record for a CEP postal code, holding neighbourhood, code, municipality, street,
 * street-type name and state, all as plain strings.
 */
using static System.Net.Mime.MediaTypeNames;

namespace Beltaro.AppPedido.BV.WebAPI.DS.Model.Totem.Requests
{
    public class CEPEndereco
    {
        public string Bairro { get; set; }
        public string Cep { get; set; }
        public string Municipio { get; set; }
        public string Logradouro { get; set; }
        public string LxTipoLogradouroName { get; set; }
        public string Uf { get; set; }
    }
}
