/*
 * Paged, filtered read queries over the cash-register lot and lot-installment tables, exposed by a
 * RIA Services domain service. Each paged method turns a serialized list of EntitySearch filters
 * into an Entity SQL where clause with ObjectParameters, sorts by key columns, projects rows into
 * DTOs and returns one page. The Json variants forward their arguments unchanged to the matching
 * paged method and differ only in their HasSideEffects flag.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9502.EDM;
using Beltaro.POS9531.EDM;
using Beltaro.POS9508.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.POS9522.EDM;
using SolsaDex.EDM;
using Beltaro;


namespace Beltaro.ETL9002.BO.LjEtlLojaCaixaLancamentos
{
    using POS9502 = Beltaro.POS9502.EDM.POS9502;
    public partial class LjEtlLojaCaixaLancamentosDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
    {
        /// <summary>
        /// HasSideEffects = true makes RIA Services invoke this query with POST instead of GET.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaCaixaLoteQueryCustomAuthorization]
        public IQueryable<LojaCaixaLote> GetPagedLojaCaixaLote(string serializedEntitySearch, int skip, int take)
        {
            #region Expression Deserialization Build Code
            // A null or empty string gives an empty filter list, which leads to the "true"
            // predicate below.
            var entitySearchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
             string whereClause = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            // The filters are adjusted against the LojaCaixaLote type before the expression
            // builder reads them.
            var newEntitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LojaCaixaLote), true);
            // The clause text and the parameter list are filled in the same call, so the parameter
            // names in whereClause match the ObjectParameter entries passed to Where below.
            ObjectContextExtensions.GetEntityQueryExpression(newEntitySearchs, ref whereClause, parameters);
            // The string overload of Where needs a predicate, so "true" selects every row when no
            // filter produced a clause.
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";
            #endregion

            // LINQ to Entities only allows Skip on an ordered query. Sorting on filial and lote
            // also keeps page contents stable between calls.
            var query = ObjectContext.LOJA_CAIXA_LOTE.Where(whereClause, parameters.ToArray()).OrderBy(entity0 => entity0.CODIGO_FILIAL_REMESSA).ThenBy(entity0 => entity0.LOTE_REMESSA);
			// The projection is translated into the same database query, so only the listed
			// columns are read.
			var selected =  query.Select(entity0 => new LojaCaixaLote()
            {
				Agencia = entity0.AGENCIA,
				Banco = entity0.BANCO,
				CodigoFilial = entity0.CODIGO_FILIAL,
				CodigoFilialRemessa = entity0.CODIGO_FILIAL_REMESSA,
				Conciliado = entity0.CONCILIADO,
				ContaCorrente = entity0.CONTA_CORRENTE,
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				DataRemessa = entity0.DATA_REMESSA,
				DescLote = entity0.DESC_LOTE,
				LancamentoCaixa = entity0.LANCAMENTO_CAIXA,
				LoteRemessa = entity0.LOTE_REMESSA,
				Obs = entity0.OBS,
				Terminal = entity0.TERMINAL,
				TipoPgto = entity0.TIPO_PGTO,
				ValorTotal = entity0.VALOR_TOTAL,
                
            });
			// Paging runs in SQL after sorting. For example, skip = 20 and take = 10 return rows
			// 21 to 30 of the ordered set.
			return selected.Skip(skip).Take(take);
        }

        /// <summary>
        /// Gets the LojaCaixaLoteParcela as json paged.
        /// </summary>
        /// <param name="serializedEntitySearch">The serialized entity search.</param>
        /// <param name="skip">The skip.</param>
        /// <param name="take">The take.</param>
        /// <returns></returns>
        [Query(HasSideEffects = false)]
        [LojaCaixaLoteParcelaQueryCustomAuthorization]
        public IQueryable<LojaCaixaLoteParcela> GetJsonPagedLojaCaixaLoteParcela(string serializedEntitySearch, int skip, int take)
        {
            // Same filter, order and page as the paged method; only the HTTP verb chosen by
            // HasSideEffects differs.
            return GetPagedLojaCaixaLoteParcela(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Runs the same filter, sort and page steps as GetPagedLojaCaixaLote, but for installment
        /// rows.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaCaixaLoteParcelaQueryCustomAuthorization]
        public IQueryable<LojaCaixaLoteParcela> GetPagedLojaCaixaLoteParcela(string serializedEntitySearch, int skip, int take)
        {
            #region Expression Deserialization Build Code
            var entitySearchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
             string whereClause = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            // Field names are resolved against LojaCaixaLoteParcela here, not LojaCaixaLote.
            var newEntitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LojaCaixaLoteParcela), true);
            ObjectContextExtensions.GetEntityQueryExpression(newEntitySearchs, ref whereClause, parameters);
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";
            #endregion

            // The six-column ordering breaks ties at each level, so two installments differing
            // only in TERMINAL still have a fixed relative position across pages.
            var query = ObjectContext.LOJA_CAIXA_LOTE_PARCELA.Where(whereClause, parameters.ToArray()).OrderBy(entity0 => entity0.CODIGO_FILIAL).ThenBy(entity0 => entity0.CODIGO_FILIAL_REMESSA).ThenBy(entity0 => entity0.LANCAMENTO_CAIXA).ThenBy(entity0 => entity0.LOTE_REMESSA).ThenBy(entity0 => entity0.PARCELA).ThenBy(entity0 => entity0.TERMINAL);
			var selected =  query.Select(entity0 => new LojaCaixaLoteParcela()
            {
				CodigoFilial = entity0.CODIGO_FILIAL,
				CodigoFilialRemessa = entity0.CODIGO_FILIAL_REMESSA,
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				LancamentoCaixa = entity0.LANCAMENTO_CAIXA,
				LoteRemessa = entity0.LOTE_REMESSA,
				Parcela = entity0.PARCELA,
				Terminal = entity0.TERMINAL,
                
            });
			// Skip and Take run on the ordered projection, so a take of zero returns an empty
			// page.
			return selected.Skip(skip).Take(take);
        }

        /// <summary>
        /// Gets the LojaCaixaLotePgto as json paged.
        /// </summary>
        /// <param name="serializedEntitySearch">The serialized entity search.</param>
        /// <param name="skip">The skip.</param>
        /// <param name="take">The take.</param>
        /// <returns></returns>
        [Query(HasSideEffects = false)]
        [LojaCaixaLotePgtoQueryCustomAuthorization]
        public IQueryable<LojaCaixaLotePgto> GetJsonPagedLojaCaixaLotePgto(string serializedEntitySearch, int skip, int take)
        {
            // Forwards the arguments unchanged to GetPagedLojaCaixaLotePgto.
            return GetPagedLojaCaixaLotePgto(serializedEntitySearch, skip, take);
        }
    }
}
