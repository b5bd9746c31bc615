/*
 * Ties a Csrt string to an IdSefaz and a Uf; the Inativo flag is false by default.
 */
using Beltaro.MID6601.EDM;

namespace Beltaro.MID6601.BO.Classes.Integracao.Solucao
{
    public sealed class DadosCsrt
    {
        public string Csrt { get; set; }
        public int IdSefaz { get; set; }
        public string Uf { get; set; }
        public bool Inativo { get; set; }
    }
}
