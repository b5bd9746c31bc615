/*
 * Lists the states a sale can be in, as plain int values numbered 0 to 11.
 */
namespace Beltaro.OmniPOS
{
    public enum SaleState
    {
        /// <summary>
        /// Zero, so an unassigned SaleState field or default(SaleState) reads as Indefinido.
        /// </summary>
        Indefinido = 0,
        CupomAberto = 1,
        LancandoItens = 2,
        CupomTotalizado = 3,
        CupomFechado = 4,
        ImprimindoComprovante = 5,
        ImprimindoGerencial = 6,
        Concluido = 7,
        NFCeEmitindo = 8,
        NFCeEmitida = 9,
        CFeEmitindo = 10,
        CFeEmitida = 11
    }
}
