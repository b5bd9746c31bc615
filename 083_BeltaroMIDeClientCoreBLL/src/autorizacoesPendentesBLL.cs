/*
 * Business layer over pending authorisation records: each public method either passes straight
 * through to autorizacoesPendentesDAL or narrows, orders and enriches what that DAL returns. The
 * constructor builds the DAL and an emitBLL over one ClientCoreDBContext, so emitter lookups and
 * record reads go through the same context. The list methods match each record to its emitter to
 * fill Cnpj and a readable StatusDescricao. The Monitoria methods get counts from the DAL over a
 * window measured back from DateTime.Now. GetContingenciaOffFiltros caps its result at 100
 * records, filled by status priority, and GetContingenciaNFSintetico filters by either a
 * note-number range or a date range.
 */
using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.Common.Models;
using Beltaro.MIDe.Client.Core.DAL;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.MIDe.Client.Core.BLL
{
    public class autorizacoesPendentesBLL
    {
        private readonly ClientCoreDBContext _db;
        private autorizacoesPendentesDAL _autorizacoesPendentesDAL;
        private emitBLL _emitBLL;

        /// <summary>
        /// Keeps only records whose numeroNota falls inside the closed range [lNfNumeroInicial,
        /// lNfNumeroFinal], testing in memory. Example with range 100–200: "150" is kept, "250" is
        /// dropped, and "abc" is kept because it fails to parse.
        /// </summary>
        private IList<autorizacoesPendentes> GetContingenciaNFSinteticoFiltraIntervaloNumero(IQueryable<autorizacoesPendentes> selecao,
            long lNfNumeroInicial, long lNfNumeroFinal)
        {
            // Materialises the query, so the range test and the blanking below act on loaded
            // objects, not on the database query.
            var aAutorizacoesPendentes = selecao.ToList();
            foreach (autorizacoesPendentes item in aAutorizacoesPendentes)
            {
                // A number that fails to parse, or parses to zero, stays 0 and skips the range
                // test, so that record is kept.
                long lNumeroNotaAvaliar = 0;
                long.TryParse(item.numeroNota, out lNumeroNotaAvaliar);
                if (lNumeroNotaAvaliar != 0)
                {
                    if ((lNumeroNotaAvaliar < lNfNumeroInicial) || (lNumeroNotaAvaliar > lNfNumeroFinal))
                    {
                        item.numeroNota = "";
                    }
                }
            }
            return aAutorizacoesPendentes.Where(x => x.numeroNota != "").ToList();
        }
        private void Salvar(autorizacoesPendentes autorizacaopendente)
        {
            _autorizacoesPendentesDAL.Save(autorizacaopendente);
        }
        public void AtualizarAutorizacao(autorizacoesPendentes autorizacaopendente)
        {
            _autorizacoesPendentesDAL.Update(autorizacaopendente);
        }

        /// <summary>
        /// Both the DAL and emitBLL get the context passed in here, so every query in this class
        /// runs against it.
        /// </summary>
        public autorizacoesPendentesBLL(ClientCoreDBContext db)
        {
            _db = db;
            _autorizacoesPendentesDAL = new autorizacoesPendentesDAL(_db);
            _emitBLL = new emitBLL(_db);
        }

        /// <summary>
        /// Releases the autorizacoesPendentesDAL created in the constructor.
        /// </summary>
        public void Dispose()
        {
            _autorizacoesPendentesDAL.Dispose();
        }

        /// <summary>
        /// Convert.ToInt32 throws OverflowException if the id doesn't fit in an int.
        /// </summary>
        public void ExcluirAutorizacao(autorizacoesPendentes aut)
        {
            _autorizacoesPendentesDAL.Delete(Convert.ToInt32(aut.Id_autorizacao));
        }

        public IList<autorizacoesPendentes> GetAutorizacoes()
        {
            return _autorizacoesPendentesDAL.GetAll().ToList();
        }

        /// <summary>
        /// Returns null when no record has this id.
        /// </summary>
        public autorizacoesPendentes GetAutorizacoesById(long idAutorizacao)
        {
            return _autorizacoesPendentesDAL.GetQuery().Where(x => x.Id_autorizacao == idAutorizacao).FirstOrDefault();
        }

        /// <summary>
        /// Returns at most 100 records of one product, default CFe. It applies the optional note,
        /// series and CNPJ filters, fills the result by status priority, resolves each record's
        /// CNPJ and status text, and then re-applies the CNPJ filter to the resolved values.
        /// </summary>
        public IList<autorizacoesPendentes> GetContigenciaOffFiltros(filtros filtros, int IdProduto = (int)Produto.CFe)
        {
            var all = _autorizacoesPendentesDAL.GetAll().Where(w => w.Id_produto == IdProduto);

            // With no record for the product it returns an empty list at once, and emitBLL is
            // never queried.
            if (!all.Any()) return new List<autorizacoesPendentes>();

            if (filtros != null)
            {
                if (!string.IsNullOrEmpty(filtros.nota))
                {
                    // Each filter materialises a new list, so the later filters and the status
                    // passes below run over memory.
                    all = all.Where(w => w.numeroNota == filtros.nota).ToList();
                }
                if (!string.IsNullOrEmpty(filtros.serie))
                {
                    all = all.Where(w => w.serie == filtros.serie).ToList();
                }
                if (!string.IsNullOrEmpty(filtros.cnpj))
                {
                    // The ids are cast to int? so Contains can compare them with the record's
                    // Id_emit. A record matches if its emitter has this CNPJ or if its own stored
                    // Cnpj equals it.
                    var idsEmitCnpj = _emitBLL.GetEmissores().Where(f => f.CNPJ == filtros.cnpj).Select(f => (int?)f.Id_emit).ToList();
                    all = all.Where(w => idsEmitCnpj.Contains(w.Id_emit) || w.Cnpj == filtros.cnpj).ToList();
                }
            }

            // The first priority is records with status value 1, oldest date first.
            var listReturn = all.Where(w => w.Lx_status == 1).OrderBy(f => f.data).ToList();
            var limitMaxStatus = new List<autorizacoesPendentes>();
            int missingItems = 0;
            bool completLimit = true;

            // Caps the first group at 100. Example: with 130 matching records only the 30 newest
            // are left out.
            if (listReturn.Count() > 100)
            {
                limitMaxStatus = listReturn.Take(100).ToList();
            }
            else
            {
                limitMaxStatus = listReturn.ToList();
            }

            // The remaining slots go to pending cancellations, oldest first. Example: 30 status-1
            // records leave missingItems = 70, so up to 70 CancelamentoPendente records are added.
            // Union drops items already present under the type's equality.
            if (limitMaxStatus.Count() < 100)
            {
                listReturn = all.Where(w => w.Lx_status == (int)StatusContingencia.CancelamentoPendente).OrderBy(f => f.data).ToList();
                missingItems = 100 - limitMaxStatus.Count();

                limitMaxStatus =
                    limitMaxStatus.Union(listReturn.Take(missingItems)).ToList();
            }

            if (limitMaxStatus.Count() < 100)
            {
                listReturn = all.Where(w => w.Lx_status == (int)StatusContingencia.CancelamentoPendente).OrderBy(f => f.data).ToList();
                missingItems = 100 - limitMaxStatus.Count();

                limitMaxStatus =
                    limitMaxStatus.Union(listReturn.Take(missingItems)).ToList();
            }

            // Any slots still open go to pending inutilisations, oldest first, taking at most the
            // number of slots left.
            if (limitMaxStatus.Count() < 100)
            {
                listReturn = all.Where(w => w.Lx_status == (int)StatusContingencia.InutilizacaoPendente).OrderBy(f => f.data).ToList();
                missingItems = 100 - limitMaxStatus.Count();

                limitMaxStatus =
                    limitMaxStatus.Union(listReturn.Take(missingItems)).ToList();
            }

            // If none of the priority statuses matched, it falls back to the 100 most recent
            // records of any status. completLimit then makes the final order newest first instead
            // of oldest first.
            if (limitMaxStatus.Count() == 0)
            {
                completLimit = false;
                limitMaxStatus = all.OrderByDescending(f => f.data).Take(100).ToList();
            }

            if (completLimit)
                all = limitMaxStatus.OrderBy(o => o.data).ToList();
            else
                all = limitMaxStatus.OrderByDescending(o => o.data).ToList();

            var listCont = all.ToList();

            if (!listCont.Any()) { return listCont; }

            // Fetches only the emitters referenced by the chosen records, one lookup for all of
            // them.
            var Ids = listCont.Select(x => x.Id_emit).Distinct().ToList();

            var listCnpj = _emitBLL.GetEmissoresByIds(Ids);

            foreach (var item in listCont)
            {
                // Records whose emitter is not found keep their stored Cnpj and get no
                // StatusDescricao.
                if (listCnpj.Where(w => w.Id_emit == item.Id_emit).FirstOrDefault() != null)
                {
                    item.Cnpj = (listCnpj.Where(w => w.Id_emit == item.Id_emit)).First().CNPJ;

                    switch (item.Lx_status)
                    {
                        // The validation and CStat statuses, and any unknown value, leave
                        // StatusDescricao unchanged. Pendente, Enviando, Erro and Concluido use
                        // the enum name. The cancellation and inutilisation statuses get fixed
                        // Portuguese labels.
                        case (int)StatusContingencia.ValidacaoLocalEmAndamento:
                            break;
                        case (int)StatusContingencia.ValidacaoLocalEmErro:
                            break;
                        case (int)StatusContingencia.ValidacaoFisicaEmAndamento:
                            break;
                        case (int)StatusContingencia.ValidacaoFisicaEmErro:
                            break;
                        case (int)StatusContingencia.EnviandoParaCStat:
                            break;
                        case (int)StatusContingencia.ValidadoLocalmente:
                            break;
                        case (int)StatusContingencia.Pendente:
                            item.StatusDescricao = StatusContingencia.Pendente.ToString();
                            break;
                        case (int)StatusContingencia.Enviando:
                            item.StatusDescricao = StatusContingencia.Enviando.ToString();
                            break;
                        case (int)StatusContingencia.Erro:
                            item.StatusDescricao = StatusContingencia.Erro.ToString();
                            break;
                        case (int)StatusContingencia.Concluido:
                            item.StatusDescricao = StatusContingencia.Concluido.ToString();
                            break;
                        case (int)StatusContingencia.CancelamentoPendente:
                            item.StatusDescricao = "Cancelamento Pendente";
                            break;
                        case (int)StatusContingencia.CancelamentoEnviando:
                            item.StatusDescricao = "Enviando Cancelamento";
                            break;
                        case (int)StatusContingencia.CancelamentoEnviado:
                            item.StatusDescricao = "Cancelamento Enviado";
                            break;
                        case (int)StatusContingencia.CancelamentoConcluido:
                            item.StatusDescricao = "Cancelamento Cancelado";
                            break;
                        case (int)StatusContingencia.InutilizacaoPendente:
                            item.StatusDescricao = "Inutilização Pendente";
                            break;
                        case (int)StatusContingencia.InutilizacaoEnviando:
                            item.StatusDescricao = "Enviando Inutilização";
                            break;
                        case (int)StatusContingencia.InutilizacaoEnviado:
                            item.StatusDescricao = "Inutilização Enviada";
                            break;
                        case (int)StatusContingencia.InutilizacaoConcluido:
                            item.StatusDescricao = "Inutilização Cancelada";
                            break;
                        default:
                            break;
                    }
                }
            }

            if (filtros != null && !string.IsNullOrEmpty(filtros.cnpj))
            {
                listCont = listCont.Where(w => w.Cnpj == filtros.cnpj).ToList();
            }

            return listCont;
        }

        /// <summary>
        /// Counts CFe records in Enviando or Pendente status, using a cutoff four hours before the
        /// local time. The DAL decides how records are compared with that cutoff.
        /// </summary>
        public int GetContingenciaMonitoria()
        {
            var countMonitaria = _autorizacoesPendentesDAL.GetAllByProductStatusDateGratherThanInclusionDate((int)Produto.CFe,
                (int)StatusContingencia.Enviando, (int)StatusContingencia.Pendente, DateTime.Now.AddHours(-4));

            return countMonitaria;
        }

        /// <summary>
        /// Returns the Pendente or Enviando records of one product for the first emitter with this
        /// CNPJ. It returns an empty list when no emitter has that CNPJ.
        /// </summary>
        public IList<autorizacoesPendentes> GetContingenciaNFSintetico(int IdProduto, string CNPJ, string Serie,
                DateTime dataIni, DateTime dataFim, string nfNumeroInicial, string nfNumeroFinal)
        {
            var emissor = _emitBLL.GetEmissores().Where(f => f.CNPJ == CNPJ).FirstOrDefault();
            if (emissor == null) return new List<autorizacoesPendentes>();
            long Id_emit = emissor.Id_emit;

            int iPendente = (int)StatusContingencia.Pendente;
            int iEnviando = (int)StatusContingencia.Enviando;

            // Status values are copied into locals so the query expression compares against plain
            // int variables.
            var Selecao = _autorizacoesPendentesDAL.GetQuery().Where(w => w.Id_produto == IdProduto && (w.Lx_status == iPendente || w.Lx_status == iEnviando) && w.Id_emit == Id_emit);

            if (!Serie.IsNullOrEmpty())
            {
                Selecao = Selecao.Where(w => w.serie == Serie);
            }

            long lNfNumeroInicial = 0;
            long lNfNumeroFinal = 0;
            // A number that fails to parse stays 0, which forces the date-range branch below.
            long.TryParse(nfNumeroInicial, out lNfNumeroInicial);
            long.TryParse(nfNumeroFinal, out lNfNumeroFinal);

            // The number range is used only when both bounds parse to positive values and a series
            // is given. Otherwise the inclusive date range applies. Example: series "1", bounds
            // "100" and "200" use the range, while an empty series with the same bounds uses the
            // dates.
            if ((lNfNumeroInicial <= 0) ||
                (lNfNumeroFinal <= 0) ||
                string.IsNullOrEmpty(Serie))
            {
                Selecao = Selecao.Where(w => w.data >= dataIni && w.data <= dataFim);
            }
            else
            {
                // This branch loads the query and filters it in memory, so no date filter is
                // applied. The later ToList runs over the in-memory result.
                Selecao = GetContingenciaNFSinteticoFiltraIntervaloNumero(Selecao, lNfNumeroInicial, lNfNumeroFinal).AsQueryable();
            }

            return Selecao.ToList();
        }
        /// <summary>
        /// Returns every record of the product, ordered by status value. It resolves CNPJ and
        /// status text the same way as GetContingenciaOffFiltros, but it loads all emitters instead
        /// of only the referenced ones.
        /// </summary>
        public IList<autorizacoesPendentes> GetContingenciaOff(int IdProduto = (int)Produto.CFe)
        {
            IList<autorizacoesPendentes> listCont;
            listCont = _autorizacoesPendentesDAL.GetAll().Where(w => w.Id_produto == IdProduto).OrderBy(o => o.Lx_status).ToList();

            var listCnpj = _emitBLL.GetEmissores().ToList();

            foreach (var item in listCont)
            {
                if (listCnpj.Where(w => w.Id_emit == item.Id_emit).FirstOrDefault() != null)
                {
                    item.Cnpj = (listCnpj.Where(w => w.Id_emit == item.Id_emit)).First().CNPJ;

                    switch (item.Lx_status)
                    {
                        case (int)StatusContingencia.ValidacaoLocalEmAndamento:
                            break;
                        case (int)StatusContingencia.ValidacaoLocalEmErro:
                            break;
                        case (int)StatusContingencia.ValidacaoFisicaEmAndamento:
                            break;
                        case (int)StatusContingencia.ValidacaoFisicaEmErro:
                            break;
                        case (int)StatusContingencia.EnviandoParaCStat:
                            break;
                        case (int)StatusContingencia.ValidadoLocalmente:
                            break;
                        case (int)StatusContingencia.Pendente:
                            item.StatusDescricao = StatusContingencia.Pendente.ToString();
                            break;
                        case (int)StatusContingencia.Enviando:
                            item.StatusDescricao = StatusContingencia.Enviando.ToString();
                            break;
                        case (int)StatusContingencia.Erro:
                            item.StatusDescricao = StatusContingencia.Erro.ToString();
                            break;
                        case (int)StatusContingencia.Concluido:
                            item.StatusDescricao = StatusContingencia.Concluido.ToString();
                            break;
                        case (int)StatusContingencia.CancelamentoPendente:
                            item.StatusDescricao = "Cancelamento Pendente";
                            break;
                        case (int)StatusContingencia.CancelamentoEnviando:
                            item.StatusDescricao = "Enviando Cancelamento";
                            break;
                        case (int)StatusContingencia.CancelamentoEnviado:
                            item.StatusDescricao = "Cancelamento Enviado";
                            break;
                        case (int)StatusContingencia.CancelamentoConcluido:
                            item.StatusDescricao = "Cancelamento Cancelado";
                            break;
                        case (int)StatusContingencia.InutilizacaoPendente:
                            item.StatusDescricao = "Inutilização Pendente";
                            break;
                        case (int)StatusContingencia.InutilizacaoEnviando:
                            item.StatusDescricao = "Enviando Inutilização";
                            break;
                        case (int)StatusContingencia.InutilizacaoEnviado:
                            item.StatusDescricao = "Inutilização Enviada";
                            break;
                        case (int)StatusContingencia.InutilizacaoConcluido:
                            item.StatusDescricao = "Inutilização Cancelada";
                            break;
                        default:
                            break;
                    }
                }
            }

            return listCont;
        }
        /// <summary>
        /// Returns NFCe records that are still Pendente, with no emitter enrichment.
        /// </summary>
        public IList<autorizacoesPendentes> GetDpec()
        {
            return _autorizacoesPendentesDAL.GetAll()
                .Where(w => w.Id_produto == (int)Produto.NFCe && w.Lx_status == (int)StatusContingencia.Pendente).ToList();
        }

        /// <summary>
        /// Same count as GetContingenciaMonitoria, but for the GuardaFiscal product with a
        /// twelve-hour cutoff.
        /// </summary>
        public int GetGuardaMonitoria()
        {
            var countMonitaria = _autorizacoesPendentesDAL.GetAllByProductStatusDateGratherThanInclusionDate((int)Produto.GuardaFiscal,
                (int)StatusContingencia.Enviando, (int)StatusContingencia.Pendente, DateTime.Now.AddHours(-12));

            return countMonitaria;
        }

        /// <summary>
        /// Counts CFe records in the four cancellation and inutilisation statuses, with a one-hour
        /// cutoff passed to the DAL.
        /// </summary>
        public int GetInutilizacaoCancelamentoMonitoria()
        {
            var countMonitaria = _autorizacoesPendentesDAL.GetInutilizacaoCancelamento((int)Produto.CFe,
                (int)StatusContingencia.CancelamentoEnviando, (int)StatusContingencia.CancelamentoPendente,
                (int)StatusContingencia.InutilizacaoEnviando, (int)StatusContingencia.InutilizacaoPendente, DateTime.Now.AddHours(-1));

            return countMonitaria;
        }
        /// <summary>
        /// Returns the DAL query unexecuted, so callers can compose further filters before it runs.
        /// </summary>
        public IQueryable<autorizacoesPendentes> GetQuery()
        {
            return _autorizacoesPendentesDAL.GetQuery();
        }

        /// <summary>
        /// Unexecuted product filter with no CNPJ or status enrichment, unlike GetContingenciaOff.
        /// </summary>
        public IQueryable<autorizacoesPendentes> QueryContingenciaOff(int IdProduto = (int)Produto.CFe)
        {
            return _autorizacoesPendentesDAL.GetQuery().Where(w => w.Id_produto == IdProduto);
        }
    }
}
