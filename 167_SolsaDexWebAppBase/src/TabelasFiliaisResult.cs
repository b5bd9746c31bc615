/*
 * Response for the branch endpoint: success flag, error text and branch list, which stays null
 * when Resultado is false.
 */
using SolsaDex.WebApp.Base.Model;
using System.Collections.Generic;

namespace SolsaDex.WebApp.Base
{
    public class TabelasFiliaisResult
    {
        public bool Resultado { get; set; }
        public string MensagemErro { get; set; }
        public List<LojasVarejo> TabelasFiliaisList { get; set; }
       
    }
}
