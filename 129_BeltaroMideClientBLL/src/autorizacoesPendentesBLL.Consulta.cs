using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Mid_e.Client.BLL.Common;
using Beltaro.Mid_e.Client.VALNENEX;

namespace Beltaro.Mid_e.Client.BLL
{
    /// <summary>
    /// The held notes as the service's screens and threads read them (one by id, a product's list
    /// with the issuer's CNPJ and a status label, and the filtered list of at most 100): written
    /// after the net10 twin (083's autorizacoesPendentesBLL), with this client's status names.
    /// </summary>
    public partial class autorizacoesPendentesBLL
    {
        /// <summary>
        /// The held note of that id; null when there is none.
        /// </summary>
        public autorizacoesPendentes GetAutorizacoesById(Int64 idAutorizacao)
        {
            return _autorizacoesPendentesDAL.GetQuery().Where(x => x.Id_autorizacao == idAutorizacao).FirstOrDefault();
        }

        /// <summary>
        /// Every held note of the product, by status, with the issuer's CNPJ and the status label.
        /// </summary>
        public IList<autorizacoesPendentes> GetContingenciaOff(int IdProduto = (int)Produto.CFe)
        {
            List<autorizacoesPendentes> listCont = _autorizacoesPendentesDAL.GetAll().Where(w => w.Id_produto == IdProduto).OrderBy(o => o.Lx_status).ToList();
            PreencheEmissorStatus(listCont);
            return listCont;
        }

        /// <summary>
        /// At most 100 held notes of the product (filtered by number and series when given): the
        /// pending ones first, then pending cancellations, then pending voids, oldest first; when
        /// there are none of those, the 100 newest of any status, newest first.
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
            }

            List<autorizacoesPendentes> limitMaxStatus = all.Where(w => w.Lx_status == (int)StatusContingencia.Pendente).OrderBy(f => f.data).Take(100).ToList();
            bool completLimit = true;

            foreach (int status in new[] { (int)StatusContingencia.Pendente_Cancelamento, (int)StatusContingencia.Pendente_Inutilizacao })
            {
                if (limitMaxStatus.Count < 100)
                {
                    int missingItems = 100 - limitMaxStatus.Count;
                    limitMaxStatus = limitMaxStatus.Union(all.Where(w => w.Lx_status == status).OrderBy(f => f.data).Take(missingItems)).ToList();
                }
            }

            if (limitMaxStatus.Count == 0)
            {
                completLimit = false;
                limitMaxStatus = all.OrderByDescending(f => f.data).Take(100).ToList();
            }

            List<autorizacoesPendentes> listCont = completLimit
                ? limitMaxStatus.OrderBy(o => o.data).ToList()
                : limitMaxStatus.OrderByDescending(o => o.data).ToList();

            PreencheEmissorStatus(listCont);
            return listCont;
        }

        /// <summary>
        /// Fills each note's issuer CNPJ and status label; a note whose issuer is not found keeps both.
        /// </summary>
        private static void PreencheEmissorStatus(List<autorizacoesPendentes> listCont)
        {
            if (!listCont.Any()) return;

            IList<emit> listCnpj = new emitBLL().GetEmissores();
            foreach (autorizacoesPendentes item in listCont)
            {
                emit emissor = listCnpj.FirstOrDefault(w => w.Id_emit == item.Id_emit);
                if (emissor == null) continue;

                item.Cnpj = emissor.CNPJ;
                switch (item.Lx_status)
                {
                    case (int)StatusContingencia.Pendente: item.StatusDescricao = "Pendente"; break;
                    case (int)StatusContingencia.Enviando: item.StatusDescricao = "Enviando"; break;
                    case (int)StatusContingencia.Enviado: item.StatusDescricao = "Enviado"; break;
                    case (int)StatusContingencia.Cancelado: item.StatusDescricao = "Cancelado"; break;
                    case (int)StatusContingencia.Pendente_Cancelamento: item.StatusDescricao = "Cancelamento Pendente"; break;
                    case (int)StatusContingencia.Enviando_Cancelamento: item.StatusDescricao = "Enviando Cancelamento"; break;
                    case (int)StatusContingencia.Enviado_Cancelamento: item.StatusDescricao = "Cancelamento Enviado"; break;
                    case (int)StatusContingencia.Cancelado_Cancelamento: item.StatusDescricao = "Cancelamento Cancelado"; break;
                    case (int)StatusContingencia.Pendente_Inutilizacao: item.StatusDescricao = "Inutilização Pendente"; break;
                    case (int)StatusContingencia.Enviando_Inutilizacao: item.StatusDescricao = "Enviando Inutilização"; break;
                    case (int)StatusContingencia.Enviado_Inutilizacao: item.StatusDescricao = "Inutilização Enviada"; break;
                    case (int)StatusContingencia.Cancelado_Inutilizacao: item.StatusDescricao = "Inutilização Cancelada"; break;
                }
            }
        }
    }
}
