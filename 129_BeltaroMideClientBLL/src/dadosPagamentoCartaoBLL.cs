/*
 * Implements IDadosPagamentoCartaoBLL by passing each call to one dadosPagamentoCartaoDAL created
 * in the constructor, looking records up by their own id or by Id_requisicaoIntegrador.
 */
using System.Linq;
using Beltaro.Mid_e.Client.BLL.Contracts;
using Beltaro.Mid_e.Client.VALNENEX;
using Beltaro.Mid_e.Client.DAL;

namespace Beltaro.Mid_e.Client.BLL
{
    public class dadosPagamentoCartaoBLL: IDadosPagamentoCartaoBLL
    {
        public dadosPagamentoCartaoDAL dal;
        public dadosPagamentoCartaoBLL()
        {
            dal = new dadosPagamentoCartaoDAL();
        }
        public dadosPagamentoCartao Get(long idDadosPagamentoCartao)
        {
            return
            dal.Get(o => o.Id_dadosPagamentoCartao == idDadosPagamentoCartao).FirstOrDefault();
        }
        public dadosPagamentoCartao GetByRequisicao(long id)
        {
            // Several records may share a requisition id; only the first one returned is used, and
            // null comes back when none match.
            return
            dal.Get(o => o.Id_requisicaoIntegrador == id).FirstOrDefault();
        }

        public dadosPagamentoCartao Add(dadosPagamentoCartao dadosPagamentoCartao)
        {

            return dal.Add(dadosPagamentoCartao);
        }

        public void Delete(long id)
        {
            dal.Delete(id);
        }
    }
}
