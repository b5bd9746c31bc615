/*
 * Holds an address and port as strings plus a string-to-string destination map.
 */
using System.Collections.Generic;

namespace SolsaDex.App.Model
{
    public class LjEtlListaUrl
    {
        public string Endereco { get; set; }
        public string Porta { get; set; }
        public Dictionary<string, string> RelacaoDestino { get; set; }
    }
}
