/*
 * Serves a client-callable query that filters LOJA_CAIXA_LOTE rows by serialized search criteria
 * and returns them as LojaCaixaLote objects. The criteria string is deserialized, its field names
 * are remapped, and it is turned into an Entity SQL predicate with bound parameters. Each matching
 * lot is then projected with two nested lists of related installment and payment rows. The result
 * stays an unexecuted query, so it runs only when the caller enumerates it.
 */
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9502.EDM;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using System.Collections.Generic;
using System.Linq;
using System;
using System.Data.Objects;

namespace Beltaro.ETL9002.BO.LjEtlLojaCaixaLancamentos
{
    using POS9502 = Beltaro.POS9502.EDM.POS9502;
    [EnableClientAccess()]
    [LjEtlLojaCaixaLancamentosDomainServiceCustomAuthorization()]
    [DomainIdentifier("ProcessorOverviewLjEtlLojaCaixaLancamentosDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class LjEtlLojaCaixaLancamentosDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
    {
        /// <summary>
        /// HasSideEffects makes RIA Services send this query by POST instead of GET, so the
        /// serialized criteria travel in the request body.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaCaixaLoteQueryCustomAuthorization()]
        public IQueryable<LojaCaixaLote> GetLojaCaixaLoteByEntitySearch(String serializedEntitySearch)
        {
            List<EntitySearch> entitySearchList;

            // An empty input gives an empty criteria list rather than a deserialization attempt.
            if (serializedEntitySearch.IsNullOrEmpty())
                entitySearchList = new List<EntitySearch>();
            else
                entitySearchList = SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            String entitySearchSqlWhere = String.Empty;
            List<ObjectParameter> entitySearchParameterList = new List<ObjectParameter>();
            // Remaps the criteria's field names against LojaCaixaLote before the predicate is
            // built, because the filter runs on the entity set, not on the returned objects.
            List<EntitySearch> entitySearchListAux = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaCaixaLote), true);

            // Fills the predicate text by reference and adds its values to the parameter list. The
            // "it" prefix matches the default alias that ObjectQuery.Where uses for the current
            // row.
            entitySearchListAux.GetEntityQueryExpression(ref entitySearchSqlWhere, entitySearchParameterList, "", "it");
            
            if (entitySearchSqlWhere.IsNullOrEmpty())
            {
                // A string Where needs a non-empty predicate, so "true" makes the query return
                // every row when no criteria produced a condition.
                entitySearchSqlWhere = "true";
            }

		    // Values stay in ObjectParameter objects rather than being inlined into the predicate
		    // text.
		    ObjectQuery<Beltaro.POS9502.EDM.LOJA_CAIXA_LOTE> lojacaixaloteOQ =
		        this.ObjectContext.LOJA_CAIXA_LOTE
		            .Where(entitySearchSqlWhere, entitySearchParameterList.ToArray());

                    		    // The nested lists become correlated subqueries. Installments
                    		    // match on LOTE_REMESSA and CODIGO_FILIAL_REMESSA, while payments
                    		    // match on CODIGO_FILIAL, LANCAMENTO_CAIXA and TERMINAL. A lot
                    		    // with no matching rows gets empty lists.
                    		    IQueryable<LojaCaixaLote> lojacaixaloteDtoQ =
		        lojacaixaloteOQ.Select(entity => new LojaCaixaLote
		        {
                    Agencia = entity.AGENCIA,
                    Banco = entity.BANCO,
                    CodigoFilial = entity.CODIGO_FILIAL,
                    CodigoFilialRemessa = entity.CODIGO_FILIAL_REMESSA,
                    Conciliado = entity.CONCILIADO,
                    ContaCorrente = entity.CONTA_CORRENTE,
                    DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA,
                    DataRemessa = entity.DATA_REMESSA,
                    DescLote = entity.DESC_LOTE,
                    LancamentoCaixa = entity.LANCAMENTO_CAIXA,
                    LoteRemessa = entity.LOTE_REMESSA,
                    Obs = entity.OBS,
                    Terminal = entity.TERMINAL,
                    TipoPgto = entity.TIPO_PGTO,
					ValorTotal = entity.VALOR_TOTAL,
					 LojaCaixaLoteParcelaList = this.ObjectContext.LOJA_CAIXA_LOTE_PARCELA
		                .Where(entity1 => entity1.LOTE_REMESSA == entity.LOTE_REMESSA && entity1.CODIGO_FILIAL_REMESSA == entity.CODIGO_FILIAL_REMESSA)
		                .Select(entity1 => new LojaCaixaLoteParcela
		                {
		                     CodigoFilial = entity1.CODIGO_FILIAL,
                              CodigoFilialRemessa = entity1.CODIGO_FILIAL_REMESSA,
                              DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA,
                              LancamentoCaixa = entity1.LANCAMENTO_CAIXA,
                              LoteRemessa = entity1.LOTE_REMESSA,
                              Parcela = entity1.PARCELA,
                              Terminal = entity1.TERMINAL
		                })
					, 
					 LojaCaixaLotePgtoList = this.ObjectContext.LOJA_CAIXA_LOTE_PGTO
		                .Where(entity1 => entity1.CODIGO_FILIAL == entity.CODIGO_FILIAL && entity1.LANCAMENTO_CAIXA == entity.LANCAMENTO_CAIXA && entity1.TERMINAL == entity.TERMINAL)
		                .Select(entity1 => new LojaCaixaLotePgto
		                {
		                     ChequeCartao = entity1.CHEQUE_CARTAO,
                              CodigoFilial = entity1.CODIGO_FILIAL,
                              CodigoFilialRemessa = entity1.CODIGO_FILIAL_REMESSA,
                              DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA,
                              LancamentoCaixa = entity1.LANCAMENTO_CAIXA,
                              LoteRemessa = entity1.LOTE_REMESSA,
                              Terminal = entity1.TERMINAL
		                })
					
    
		        });

		    // Nothing has been sent to the database yet, so the caller's further operators are
		    // added to the same query.
		    return lojacaixaloteDtoQ;
        }
    }

}
