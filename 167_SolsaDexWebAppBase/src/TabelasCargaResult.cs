/*
 * Response for the load-table endpoint: success flag, error text and table list, which stays null
 * when Resultado is false.
 */
using SolsaDex.WebApp.Base.Model;
using System.Collections.Generic;

namespace SolsaDex.WebApp.Base
{
    public class TabelasCargaResult
    {
        public bool Resultado { get; set; }
        public string MensagemErro { get; set; }
        public List<TabelasCarga> TabelasCargaList { get; set; }
       
    }
}
