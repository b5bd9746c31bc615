/*
 * Carries a success flag, an error message and a ConfigCarga payload back to a caller.
 */
using SolsaDex.WebApp.Base.Model;

namespace SolsaDex.WebApp.Base
{
    public class LojasVarejoResult
    {
        public bool Resultado { get; set; }
        public string MensagemErro { get; set; }
        public ConfigCarga ConfigCarga { get; set; }       
    }
}
