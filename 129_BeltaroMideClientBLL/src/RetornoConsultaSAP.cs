using System.Collections.Generic;

namespace Beltaro.Mid_e.Client.BLL
{
    /// <summary>
    /// ERP query result with the endpoint and credentials used, plus either a single result or a
    /// list of them (after 083's RetornoConsultaSap).
    /// </summary>
    public class RetornoConsultaSAP
    {
        public string EnderecoSap { get; set; }
        public List<RetornoSap> ListrRtornoSap { get; set; }
        public RetornoSap RetornoSap { get; set; }
        public string Senha { get; set; }
        public string Usuario { get; set; }
    }
}
