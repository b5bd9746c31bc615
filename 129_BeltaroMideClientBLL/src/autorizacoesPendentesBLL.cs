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
        /// The held note of the id, or null (after 083's twin).
        /// </summary>
        public autorizacoesPendentes GetAutorizacoesById(long idAutorizacao)
        {
            return _autorizacoesPendentesDAL.GetQuery().Where(x => x.Id_autorizacao == idAutorizacao).FirstOrDefault();
        }

        /// <summary>
        /// The product's held notes in status order, each with its issuer's CNPJ and its status's
        /// label (after 083's twin).
        /// </summary>
        public IList<autorizacoesPendentes> GetContingenciaOff(int IdProduto = (int)Produto.CFe)
        {
            return Descreve(_autorizacoesPendentesDAL.GetAll().Where(w => w.Id_produto == IdProduto).OrderBy(o => o.Lx_status).ToList());
        }

        /// <summary>
        /// At most 100 held notes of the product (of the note number, series and issuer's CNPJ
        /// filtered, when given): pending sends first, oldest first, the remaining places taken by pending
        /// cancellations and then pending voidings; only when none of these exist, the 100 newest of
        /// any status, newest first. Each with its issuer's CNPJ and its status's label (after 083's
        /// twin).
        /// </summary>
        public IList<autorizacoesPendentes> GetContigenciaOffFiltros(filtros filtros, int IdProduto = (int)Produto.CFe)
        {
            IEnumerable<autorizacoesPendentes> all = _autorizacoesPendentesDAL.GetAll().Where(w => w.Id_produto == IdProduto).ToList();
            if (!all.Any()) return new List<autorizacoesPendentes>();

            if (filtros != null)
            {
                if (!string.IsNullOrEmpty(filtros.nota))
                    all = all.Where(w => w.numeroNota == filtros.nota).ToList();
                if (!string.IsNullOrEmpty(filtros.serie))
                    all = all.Where(w => w.serie == filtros.serie).ToList();
                if (!string.IsNullOrEmpty(filtros.cnpj))
                {
                    var idsEmitCnpj = new emitBLL().GetEmissores().Where(f => f.CNPJ == filtros.cnpj).Select(f => (int?)f.Id_emit).ToList();
                    all = all.Where(w => idsEmitCnpj.Contains(w.Id_emit)).ToList();
                }
            }

            var limitMaxStatus = new List<autorizacoesPendentes>();
            foreach (StatusContingencia status in new[] { StatusContingencia.Pendente, StatusContingencia.Pendente_Cancelamento, StatusContingencia.Pendente_Inutilizacao })
            {
                if (limitMaxStatus.Count() >= 100)
                    break;
                limitMaxStatus = limitMaxStatus.Union(all.Where(w => w.Lx_status == (int)status).OrderBy(f => f.data).Take(100 - limitMaxStatus.Count())).ToList();
            }

            List<autorizacoesPendentes> listCont;
            if (limitMaxStatus.Count() == 0)
                listCont = all.OrderByDescending(f => f.data).Take(100).ToList();
            else
                listCont = limitMaxStatus.OrderBy(o => o.data).ToList();

            return Descreve(listCont);
        }

        private IList<autorizacoesPendentes> Descreve(List<autorizacoesPendentes> listCont)
        {
            if (!listCont.Any()) return listCont;

            var listCnpj = new emitBLL().GetEmissores();
            foreach (var item in listCont)
            {
                // A note whose issuer is not found keeps its Cnpj and StatusDescricao.
                var emissor = listCnpj.FirstOrDefault(w => w.Id_emit == item.Id_emit);
                if (emissor == null)
                    continue;
                item.Cnpj = emissor.CNPJ;
                switch ((StatusContingencia)item.Lx_status)
                {
                    case StatusContingencia.Pendente: item.StatusDescricao = "Pendente"; break;
                    case StatusContingencia.Enviando: item.StatusDescricao = "Enviando"; break;
                    case StatusContingencia.Enviado: item.StatusDescricao = "Enviado"; break;
                    case StatusContingencia.Cancelado: item.StatusDescricao = "Cancelado"; break;
                    case StatusContingencia.XmlAutCancInvalido: item.StatusDescricao = "Xml Aut/Canc Inválido"; break;
                    case StatusContingencia.Pendente_Cancelamento: item.StatusDescricao = "Cancelamento Pendente"; break;
                    case StatusContingencia.Enviando_Cancelamento: item.StatusDescricao = "Enviando Cancelamento"; break;
                    case StatusContingencia.Enviado_Cancelamento: item.StatusDescricao = "Cancelamento Enviado"; break;
                    case StatusContingencia.Cancelado_Cancelamento: item.StatusDescricao = "Cancelamento Cancelado"; break;
                    case StatusContingencia.Pendente_Inutilizacao: item.StatusDescricao = "Inutilização Pendente"; break;
                    case StatusContingencia.Enviando_Inutilizacao: item.StatusDescricao = "Enviando Inutilização"; break;
                    case StatusContingencia.Enviado_Inutilizacao: item.StatusDescricao = "Inutilização Enviada"; break;
                    case StatusContingencia.Cancelado_Inutilizacao: item.StatusDescricao = "Inutilização Cancelada"; break;
                }
            }
            return listCont;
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
