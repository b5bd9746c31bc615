/*
 * Maps NF-e event kinds to their six-digit event type codes, with Nenhum as 0 for no event;
 * StatusMID 40 and 42 require 110110 and 110111.
 */
namespace Beltaro.MID6600.BO.MIDe.Common.Enums
{
    /// <summary>
    /// Enum com tipos de eventos disponíveis na NFe
    /// </summary>
    public enum TipoEventoNFe
    {
        Nenhum = 0,
        CartaDeCorrecao = 110110,
        Cancelamento = 110111,
        ConfirmacaoDaOperacao = 210200,
        CienciaDaOperacao = 210210,
        DesconhecimentoDaOperacao = 210220,
        OperacaoNaoRealizada = 210240,
        EPEC = 110140,
        EventoPedidoProrrogacaoPrimeiroPrazo = 111500,
        EventoPedidoProrrogacaoSegundoPrazo = 111501,
        EventoCancelamentoPedidoProrrogacaoPrimeiroPrazo = 111502,
        EventoCancelamentoPedidoProrrogacaoSegundoPrazo = 111503,
    }
}
