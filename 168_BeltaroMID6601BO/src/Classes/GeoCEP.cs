namespace Beltaro.MID6601.BO.Classes
{
    /// <summary>
    /// The address found for a postal code (CEP), read from MID6601.GEO_CEP.
    /// </summary>
    public class GeoCEP
    {
        public int IdCep { get; set; }
        public string Cep { get; set; }
        public string Logradouro { get; set; }
        public string Bairro { get; set; }
        public string Municipio { get; set; }
        public string Uf { get; set; }
        public int? IdMunicipio { get; set; }
    }
}
