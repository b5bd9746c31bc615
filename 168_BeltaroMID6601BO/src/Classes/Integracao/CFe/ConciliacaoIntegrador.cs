namespace Beltaro.MID6601.BO.Classes.Integracao
{
    /// <summary>
    /// The Integrador's answer for a payment of a CF-e (MID_CONCILIACAO_SAT): its reference,
    /// payment and queue ids and the fiscal answer.
    /// </summary>
    public sealed class ConciliacaoIntegrador : EntityIdentity
    {
        public int IdReferencia { get; set; }
        public int IdPagamento { get; set; }
        public System.Nullable<int> IdFila { get; set; }
        public int RespostaFiscal { get; set; }
    }
}
