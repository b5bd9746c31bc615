/*
 * Holds an address, a user and a password together with one RetornoSap and a list of them; both
 * stay null until set.
 */
using System.Collections.Generic;

namespace Beltaro.MIDe.Client.Core.BLL.Models
{
    public class RetornoConsultaSap
    {
        public string EnderecoSap { get; set; }
        public List<RetornoSap> ListrRtornoSap { get; set; } 
        public RetornoSap RetornoSap { get; set; } 
        public string Senha { get; set; }
        public string Usuario { get; set; }
    }
}
