/*
 * Declares adding, fetching by id, deleting by id, and fetching by request id for
 * dadosPagamentoCartao records.
 */
using Beltaro.MIDe.Client.Core.VALNENEX;

namespace Beltaro.MIDe.Client.Core.BLL.Contracts
{
    public interface IDadosPagamentoCartaoBLL
    {
        dadosPagamentoCartao Add(dadosPagamentoCartao dadosPagamentoCartao);
        void Delete(long id);
        dadosPagamentoCartao Get(long idDadosPagamentoCartao);
        dadosPagamentoCartao GetByRequisicao(long id);
    }
}
