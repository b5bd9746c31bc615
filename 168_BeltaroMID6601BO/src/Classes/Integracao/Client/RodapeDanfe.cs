/*
 * Pairs logo bytes with a message string; both stay null until they are set.
 */
using Beltaro.MID6601.EDM;

namespace Beltaro.MID6601.BO.Classes.Integracao.Client
{
    public sealed class RodapeDanfe
    {
        public byte[] Logo { get; set; }
        public string Mensagem { get; set; }
    }
}
