/*
 * Plain address record with no logic: street type as an integer code, street, number, district,
 * postal code, IBGE municipality code, complement, state and municipality name.
 */
namespace Beltaro.MID6601.BO.Classes.Integracao.Emissor
{
    public sealed class Endereco
    {

        public int TipoLogradouro { get; set; }
        public string Logradouro { get; set; }
        public string Numero { get; set; }
        public string Bairro { get; set; }
        public string Cep { get; set; }
        public int CodigoIBGEMunicipio { get; set; }

        public string Complemento { get; set; }
        public string UF { get; set; }
        public string DescMunicipio { get; set; }
    }
}
