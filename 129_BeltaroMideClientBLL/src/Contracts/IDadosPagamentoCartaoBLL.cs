/*
 * Declares adding, deleting and looking up card payment data records, either by their own id or by
 * a requisicao id.
 */
using Beltaro.Mid_e.Client.VALNENEX;

namespace Beltaro.Mid_e.Client.BLL.Contracts
{
    public interface IDadosPagamentoCartaoBLL
    {
        dadosPagamentoCartao Add(dadosPagamentoCartao dadosPagamentoCartao);

        void Delete(long id);

        dadosPagamentoCartao Get(long idDadosPagamentoCartao);

        dadosPagamentoCartao GetByRequisicao(long id);
    }
}
