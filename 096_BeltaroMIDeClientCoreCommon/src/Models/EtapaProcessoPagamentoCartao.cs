/*
 * Card payment steps 1 to 4; the default value 0 has no name.
 */
namespace Beltaro.MIDe.Client.Core.Common.Models
{
    public enum EtapaProcessoPagamentoCartao
    {
        EnviarPagamento = 1,
        PagamentoCartao = 2,
        EnviarDadosVenda = 3,
        RespostaFiscal = 4
    }
}
