/*
 * Flags for one message Codigo that say whether to print the message and whether to generate item
 * values.
 */
namespace Beltaro.MID6601.BO.Classes.Integracao.Client
{
    public sealed class MensagemImpressao
    {
        public string Codigo { get; set; }
        public bool ImprimeMensagem { get; set; }
        public bool GerarValoresItens { get; set; }
    }
}
