/*
 * Integration record for an invoice: origin id, PDE id, a type code and the invoice held as an
 * untyped object.
 */
namespace Beltaro.MID6601.BO.Classes.Integracao.Nota
{
    public sealed class DadosNota : IntegracaoBase
    {
        public int IdOrigem { get; set; }
        public string IdPDE { get; set; }
        public int Tipo { get; set; }
        public object Nota { get; set; }
    }
}
