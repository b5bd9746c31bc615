/*
 * Reads and writes notaProcessoIncompleto records through one DAL, and fills in each record's
 * emitter CNPJ and status text through emitBLL. Both dependencies are built on the same
 * ClientCoreDBContext. Most methods pass straight through to the DAL.
 * GetNotaProcessoIncompletoFiltros does more. It narrows a database query by product, status and
 * optional filtrosNota fields, then loads the rows. It then fetches the emitters in one batch,
 * sets Cnpj and StatusDescricao, filters by CNPJ in memory, sorts newest first and, in
 * pending-only mode, keeps at most 100 rows.
 */
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.Common.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.MIDe.Client.Core.BLL
{
    /// <summary>
    /// Holds the search criteria for GetNotaProcessoIncompletoFiltros, where a null or empty field
    /// means no filter on it. The query applies nota, serie, numeroNotaSubs and serieSubs in the
    /// database, but cnpj only after the emitter lookup.
    /// </summary>
    public class filtrosNota
    {
        private string _cnpj;
        private string _nota;
        private string _numeroNotaSubs;
        private string _serie;
        private string _serieSubs;

        public string cnpj { get => _cnpj; set => _cnpj = value; }
        public string nota { get => _nota; set => _nota = value; }
        public string numeroNotaSubs { get => _numeroNotaSubs; set => _numeroNotaSubs = value; }
        public string serie { get => _serie; set => _serie = value; }
        public string serieSubs { get => _serieSubs; set => _serieSubs = value; }
    }

    /// <summary>
    /// Classe Responsável por manipular os dados da tabela notaProcessoIncompleto
    /// </summary>
    public class notaProcessoIncompletoBLL
    {
        private readonly ClientCoreDBContext _db;
        private DAL.notaProcessoIncompletoDAL _dalNota;
        private emitBLL _emitBLL;

        /// <summary>
        /// Construtor da classe
        /// </summary>
        public notaProcessoIncompletoBLL(ClientCoreDBContext db)
        {
            _db = db;
            _dalNota = new DAL.notaProcessoIncompletoDAL(_db);
            // Used only to resolve emitter CNPJs for filtered notes, on the same context as the
            // DAL.
            _emitBLL = new emitBLL(_db);
        }

        /// <summary>
        /// Atualiza a tabela notaProcessoIncompleto
        /// </summary>
        /// <param name="nota"></param>
        public void AtualizarNotaProcessoIncompleto(VALNENEX.notaProcessoIncompleto nota)
        {
            _dalNota.Update(nota);
        }

        /// <summary>
        /// Exclui a Nota Informada
        /// </summary>
        /// <param name="nota"></param>
        public void ExcluirNotaProcessoIncompleto(VALNENEX.notaProcessoIncompleto nota)
        {
            _dalNota.Delete(Convert.ToInt32(nota.id_nota));
        }

        /// <summary>
        /// Retorna todas as listas de Notas no banco de dados Client
        /// </summary>
        /// <returns></returns>
        public IList<VALNENEX.notaProcessoIncompleto> GetNotaProcessoIncompleto()
        {
            return _dalNota.GetAll().ToList();
        }

        /// <summary>
        /// Retorna todas as listas de Notas no banco de dados Client que estao Enviando
        /// </summary>
        /// <returns></returns>
        public IList<VALNENEX.notaProcessoIncompleto> GetNotaProcessoIncompletoEnviando(int idProduto = 2)
        {
            // idProduto defaults to 2, and only notes whose status is Enviando are kept.
            return _dalNota.GetAll().Where(w => w.id_produto == idProduto && w.lx_status_nota == (int)StatusNotaProcessoIncompleto.Enviando).ToList();
        }

        /// <summary>
        /// Retorna todas as listas de Notas no banco de dados Client pelos filtros
        /// </summary>
        /// <returns></returns>
        public IList<VALNENEX.notaProcessoIncompleto> GetNotaProcessoIncompletoFiltros(filtrosNota filtros, int idProduto = 2, bool somentePendentes = false)
        {
            // The query stays composable here, so each condition added below becomes part of one
            // database query that runs at ToList.
            var query = _dalNota.GetQuery().Where(w => w.id_produto == idProduto);

            // This extra round trip returns an empty list early when the product has no notes at
            // all, before any status or field filter is applied.
            if (!query.Any())
                return new List<VALNENEX.notaProcessoIncompleto>();

            var iPendente = (int)StatusNotaProcessoIncompleto.Pendente;
            var iEnviando = (int)StatusNotaProcessoIncompleto.Enviando;
            var iCancelado = (int)StatusNotaProcessoIncompleto.Cancelada;

            // Pending-only mode keeps Pendente and Enviando notes; otherwise every status except
            // Cancelada is kept, Corrigida included.
            if (somentePendentes)
            {
                query = query.Where(w => w.lx_status_nota == iPendente || w.lx_status_nota == iEnviando);
            }
            else
            {
                query = query.Where(w => w.lx_status_nota != iCancelado);
            }

            // Each non-empty field adds an equality condition joined with AND, so supplying nota
            // and serie returns only notes matching both.
            if (filtros != null)
            {
                if (!string.IsNullOrEmpty(filtros.nota))
                {
                    query = query.Where(w => w.numeroNota == filtros.nota);
                }
                if (!string.IsNullOrEmpty(filtros.serie))
                {
                    query = query.Where(w => w.serie == filtros.serie);
                }                
                if (!string.IsNullOrEmpty(filtros.numeroNotaSubs))
                {
                    query = query.Where(w => w.numeroNotaSubs == filtros.numeroNotaSubs);
                }
                if (!string.IsNullOrEmpty(filtros.serieSubs))
                {
                    query = query.Where(w => w.serieSubs == filtros.serieSubs);
                }                
            }

            // The query runs here, and every later step works on the loaded list.
            var listaNotas = query.ToList();

            if (!listaNotas.Any())
            {
                return listaNotas;
            }

            // Distinct ids keep the emitter lookup to one batch. For example, ten notes from two
            // emitters send two ids.
            var idsEmissores = listaNotas.Select(x => x.id_emit).Distinct().ToList();
            var emitentes = _emitBLL.GetEmissoresByIds(idsEmissores);

            foreach (var item in listaNotas)
            {
                // A note whose emitter isn't found keeps its Cnpj and StatusDescricao unchanged.
                // So does a note with a status outside the four cases below.
                if (emitentes.Where(w => w.Id_emit == item.id_emit).FirstOrDefault() != null)
                {
                    item.Cnpj = emitentes.Where(w => w.Id_emit == item.id_emit).First().CNPJ;

                    switch (item.lx_status_nota)
                    {
                        case (int)StatusNotaProcessoIncompleto.Pendente:
                            item.StatusDescricao = StatusContingencia.Pendente.ToString();
                            break;
                        case (int)StatusNotaProcessoIncompleto.Enviando:
                            item.StatusDescricao = StatusContingencia.Enviando.ToString();
                            break;
                        case (int)StatusNotaProcessoIncompleto.Corrigida:
                            item.StatusDescricao = StatusContingencia.Corrigida.ToString();
                            break;
                        case (int)StatusNotaProcessoIncompleto.Cancelada:
                            item.StatusDescricao = StatusContingencia.Cancelada.ToString();
                            break;
                    }
                }
            }

            // CNPJ is only known after the emitter lookup, so this filter runs in memory. Notes
            // with no matching emitter are compared using whatever Cnpj they already held.
            if (filtros != null && !string.IsNullOrEmpty(filtros.cnpj))
            {
                listaNotas = listaNotas.Where(w => w.Cnpj == filtros.cnpj).ToList();
            }

            // Sorting happens before the cap below, so the cap keeps the most recent notes.
            listaNotas = listaNotas.OrderByDescending(o => o.data).ToList();

            // Only pending-only mode is capped. For example, 150 matches are cut to the 100
            // newest, while the normal mode returns all 150.
            if (somentePendentes && listaNotas.Count() > 100)
            {
                listaNotas = listaNotas.Take(100).ToList();
            }

            return listaNotas;
        }

        /// <summary>
        /// Retorna todas as listas de Notas no banco de dados Client que estao Pendentes
        /// </summary>
        /// <returns></returns>
        public IList<VALNENEX.notaProcessoIncompleto> GetNotaProcessoIncompletoPendente(int idProduto = 2)
        {
            return _dalNota.GetAll().Where(w => w.id_produto == idProduto && w.lx_status_nota == (int)StatusNotaProcessoIncompleto.Pendente).ToList();
        }

        /// <summary>
        /// Retorna todas as listas de Query no banco de dados Client
        /// </summary>
        /// <returns></returns>
        public IQueryable<VALNENEX.notaProcessoIncompleto> GetNotaProcessoIncompletoQuery()
        {
            return _dalNota.GetQuery();
        }

        /// <summary>
        /// Número de nota que a solicitação foi feita a mais de 1 hora
        /// </summary>
        /// <returns></returns>
        public int GetProcessoIncompletoMonitoria()
        {
            // Passes product 2, the Enviando and Pendente statuses, and a cutoff one hour before
            // now (called at 14:00, the cutoff is 13:00). The count itself comes from the DAL.
            var result = _dalNota.GetAllByStatusDateGratherThanInclusionDate(2, (int)StatusNotaProcessoIncompleto.Enviando, (int)StatusNotaProcessoIncompleto.Pendente, DateTime.Now.AddHours(-1));
            return result;
        }

        /// <summary>
        /// Returns the same DAL query as GetNotaProcessoIncompletoQuery.
        /// </summary>
        public IQueryable<VALNENEX.notaProcessoIncompleto> GetQuery()
        {
            return _dalNota.GetQuery();
        }

        /// <summary>
        /// Salva o Registro
        /// </summary>
        /// <param name="nota"></param>
        /// <returns></returns>
        public void SalvarNotaProcessoIncompleto(VALNENEX.notaProcessoIncompleto nota)
        {
            _dalNota.Save(nota);
        }
    }
}
