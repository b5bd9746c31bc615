using System.Collections.Generic;
using System.Linq;
using Beltaro.Mid_e.Client.BLL.Common;
using Beltaro.Mid_e.Client.DAL;
using Beltaro.Mid_e.Client.VALNENEX;

namespace Beltaro.Mid_e.Client.BLL
{
    /// <summary>
    /// The notes held for sending later (contingency off line: NFC-e on paper, CF-e off line), over
    /// autorizacoesPendentesDAL. Written from the service's callers, after the net10 twin (083's
    /// autorizacoesPendentesBLL) where the members match.
    /// </summary>
    public partial class autorizacoesPendentesBLL
    {
        private readonly autorizacoesPendentesDAL _autorizacoesPendentesDAL = new autorizacoesPendentesDAL();

        public void AtualizarAutorizacao(autorizacoesPendentes autorizacaopendente)
        {
            _autorizacoesPendentesDAL.Update(autorizacaopendente);
        }

        public void Dispose()
        {
            _autorizacoesPendentesDAL.Dispose();
        }

        public void ExcluirAutorizacao(autorizacoesPendentes aut)
        {
            _autorizacoesPendentesDAL.Delete(aut.Id_autorizacao);
        }

        public IQueryable<autorizacoesPendentes> GetQuery()
        {
            return _autorizacoesPendentesDAL.GetQuery();
        }

        public IList<autorizacoesPendentes> GetAutorizacoes()
        {
            return _autorizacoesPendentesDAL.GetAll().ToList();
        }

        /// <summary>
        /// The product's notes still waiting to be sent (status Pendente).
        /// </summary>
        public IList<autorizacoesPendentes> GetContingenciaOffPendentes(int IdProduto)
        {
            return QueryContingenciaOff(IdProduto).Where(w => w.Lx_status == (int)StatusContingencia.Pendente).ToList();
        }

        /// <summary>
        /// The product's held notes, as a query run when the caller enumerates it.
        /// </summary>
        public IQueryable<autorizacoesPendentes> QueryContingenciaOff(int IdProduto = (int)Produto.CFe)
        {
            return _autorizacoesPendentesDAL.GetQuery().Where(w => w.Id_produto == IdProduto);
        }
    }
}
