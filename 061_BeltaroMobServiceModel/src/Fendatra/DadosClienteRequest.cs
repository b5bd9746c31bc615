/*
 * Carries a client's registration data as flat, upper-case string fields: name, CPF/CNPJ and
 * RG/IE, PFJ code, address parts with postal code and country, phone, mobile, email, card, sex and
 * notes. The registration and birth dates are strings too, so this type enforces no date format or
 * value range on them.
 */
namespace Beltaro.MobService.Model.Fendatra
{
    public class DadosClienteRequest
    {
        public string CIDADE { get; set; }
        public string CNPJ_CPF { get; set; }
        public string COMPLEMENTO { get; set; }
        public string DATA_CADASTRO { get; set; }
        public string DATA_NASCIMENTO { get; set; }
        public string EMAIL { get; set; }
        public string LOGRADOURO { get; set; }
        public string LX_SEXO { get; set; }
        public string NOME_CLIENTE { get; set; }
        public string NUMERO { get; set; }
        public string OBS { get; set; }
        public string PAIS { get; set; }
        public string RG_IE { get; set; }
        public string CODIGO_PFJ { get; set; }
        public string TELEFONE { get; set; }
        public string UF { get; set; }
        public string BAIRRO { get; set; }
        public string CARTAO { get; set; }
        public string CELULAR { get; set; }
        public string CEP { get; set; }
    }
}
