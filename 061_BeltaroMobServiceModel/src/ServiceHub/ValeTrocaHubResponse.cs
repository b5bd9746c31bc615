/*
 * Hub reply with the customer's id and names, a list of ValeTrocaHub entries, and the result, NSU
 * pair and error message. ValesTroca is not initialized here, so it stays null until assigned.
 */
using System.Collections.Generic;

namespace Beltaro.MobService.Model.ServiceHub
{
    public class ValeTrocaHubResponse
    {

        public string IdCliente { get; set; }
        public string NomeCliente { get; set; }
        public string SobrenomeCliente { get; set; }
        public List<ValeTrocaHub> ValesTroca { get; set; }
        public string NsuCliente { get; set; }
        public string Resultado { get; set; }
        public string NsuHost { get; set; }
        public string MensagemErro { get; set; }
    }
}
