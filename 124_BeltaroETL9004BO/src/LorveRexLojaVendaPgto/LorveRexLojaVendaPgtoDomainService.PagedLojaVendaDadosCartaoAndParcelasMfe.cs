/*
 * Serves paged, filtered reads of store-sale card data and MFE installment rows from the POS9508
 * object context as part of a RIA domain service. Each paged query checks authorization once per
 * service instance, turns a serialized list of EntitySearch filters into an Entity SQL where
 * clause with parameters, orders by the key columns and projects each row into a client entity
 * before applying skip and take. The Json-named methods are marked side-effect free and hand their
 * arguments straight to the matching paged method. The IsSecure flag is shared across these
 * queries, so a check passed by one call is not repeated by later calls on the same instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Objects.DataClasses;
using Beltaro.POS9531.EDM;
using Beltaro.POS9508.EDM;
using Beltaro.POS9502.EDM;
using Beltaro.POS9503.EDM;
using SolsaDex.EDM;
using Beltaro.Tools;
using Beltaro.Data;
using System.Data.EntityClient; 
using System.Data.Common; 
using System.Data.Objects;
using Beltaro.Business.Tools;
using System.Transactions; 

namespace Beltaro.ETL9004.BO.LorveRexLojaVendaPgto
{
    public partial class LorveRexLojaVendaPgtoDomainService : LinqToEntitiesDomainService<Beltaro.POS9508.EDM.POS9508>, IDataServiceContext
    {
        [Query(HasSideEffects = true)]
        [LojaVendaDadosCartaoQueryCustomAuthorization]
        [LojaVendaDadosCartaoQueryCustomAuthorizationAuto]
        public IQueryable<LojaVendaDadosCartao> GetPagedLojaVendaDadosCartao(string serializedEntitySearch, int skip, int take) {
          
            // Once IsSecure is set, this whole block is skipped.
            if (!IsSecure) { 
                // The operation name is wrapped in commas before the search so only whole names
                // match: "GetPagedLojaVendaDadosCartao" becomes ",GetPagedLojaVendaDadosCartao,"
                // and is found, while a name like "GetPaged" becomes ",GetPaged," and is not. For
                // a listed operation the check is left to the authorization attributes declared on
                // the method.
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetPagedLojaVendaDadosCartao,GetJsonPagedLojaVendaDadosCartao,".Contains("," + this.ServiceContext.Operation.Name + ",")) { 
                    // Do nothing 
                     
                } 
                else { 
                    // Any other entry point, such as a call from other service code, runs the
                    // automatic authorization attribute by hand.
                    var attAut = new LojaVendaDadosCartaoQueryCustomAuthorizationAutoAttribute();
                    var authAut = attAut.Authorize(this); 
                    if (authAut != AuthorizationResult.Allowed) { 
                        throw new DomainException(authAut.ErrorMessage); 
                    }
                    // Marks the instance as checked so nested or repeated queries on it do not
                    // authorize again.
                    this.IsSecure = true; 
                }      
            } 

	        // A null or empty string gives an empty filter list, which ends up matching every row.
	        var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
	
            string whereClause = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // The searches are passed through ReplaceFieldToFilterDataKey for the
            // LojaVendaDadosCartao type before they are turned into a where clause.
            List<EntitySearch> searchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaVendaDadosCartao), true);
	        // Builds the predicate into whereClause by ref and appends its values to parameters.
	        // "it" is the alias ObjectQuery.Where uses for the current row.
	        ObjectContextExtensions.GetEntityQueryExpression(searchs, ref whereClause, parameters, "", "it", 0);
			// With no filters the clause would be empty, so "true" keeps the predicate valid and
			// returns all rows.
			if(whereClause.IsNullOrEmpty())
				whereClause = "true";
	
			// LINQ to Entities needs an ordering before Skip. Sorting on the four key columns also
			// keeps pages stable. With skip 20 and take 10 the result is rows 21 to 30 of that
			// ordering. The query is deferred, so nothing runs until the caller enumerates it.
			return  this.ObjectContext.LOJA_VENDA_DADOS_CARTAO.Where(whereClause, parameters.ToArray()).OrderBy(entity0 => entity0.CODIGO_FILIAL).ThenBy(entity0 => entity0.LANCAMENTO_CAIXA).ThenBy(entity0 => entity0.PARCELA).ThenBy(entity0 => entity0.TERMINAL).Select(entity0 => new LojaVendaDadosCartao() {
                CodigoFilial = entity0.CODIGO_FILIAL, 
                DataExpiracaoCartao = entity0.DATA_EXPIRACAO_CARTAO, 
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
                LancamentoCaixa = entity0.LANCAMENTO_CAIXA, 
                NumeroFinalCartao = entity0.NUMERO_FINAL_CARTAO, 
                NumeroInicialCartao = entity0.NUMERO_INICIAL_CARTAO, 
                Parcela = entity0.PARCELA, 
                Terminal = entity0.TERMINAL, 
                TitularCartao = entity0.TITULAR_CARTAO
            }).Skip(skip).Take(take);

        }
         
        /// <summary>
        /// Marked without side effects, unlike the paged method it calls, so the same query can be
        /// exposed as a side-effect-free operation.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LojaVendaParcelasMfeQueryCustomAuthorization]
        [LojaVendaParcelasMfeQueryCustomAuthorizationAuto]
        public IQueryable<LojaVendaParcelasMfe> GetJsonPagedLojaVendaParcelasMfe(string serializedEntitySearch, int skip, int take) {
	        // Its operation name is in the paged method's list, so the explicit authorization
	        // there is skipped in favour of the attributes.
	        return this.GetPagedLojaVendaParcelasMfe(serializedEntitySearch, skip, take);
        }
        
        [Query(HasSideEffects = true)]
        [LojaVendaParcelasMfeQueryCustomAuthorization]
        [LojaVendaParcelasMfeQueryCustomAuthorizationAuto]
        public IQueryable<LojaVendaParcelasMfe> GetPagedLojaVendaParcelasMfe(string serializedEntitySearch, int skip, int take) {
          
            // Same once-per-instance authorization as the card data query, keyed to the
            // installment operation names.
            if (!IsSecure) { 
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetPagedLojaVendaParcelasMfe,GetJsonPagedLojaVendaParcelasMfe,".Contains("," + this.ServiceContext.Operation.Name + ",")) { 
                    // Do nothing 
                     
                } 
                else { 
                    var attAut = new LojaVendaParcelasMfeQueryCustomAuthorizationAutoAttribute();
                    var authAut = attAut.Authorize(this); 
                    if (authAut != AuthorizationResult.Allowed) { 
                        throw new DomainException(authAut.ErrorMessage); 
                    }
                    this.IsSecure = true; 
                }      
            } 

	        var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
	
            string whereClause = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // The searches are passed through ReplaceFieldToFilterDataKey for the
            // LojaVendaParcelasMfe type.
            List<EntitySearch> searchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaVendaParcelasMfe), true);
	        ObjectContextExtensions.GetEntityQueryExpression(searchs, ref whereClause, parameters, "", "it", 0);
			if(whereClause.IsNullOrEmpty())
				whereClause = "true";
	
			// Uses the same key ordering as the card query, so both sets can be paged in step over
			// store, cash entry, installment and terminal.
			return  this.ObjectContext.LOJA_VENDA_PARCELAS_MFE.Where(whereClause, parameters.ToArray()).OrderBy(entity0 => entity0.CODIGO_FILIAL).ThenBy(entity0 => entity0.LANCAMENTO_CAIXA).ThenBy(entity0 => entity0.PARCELA).ThenBy(entity0 => entity0.TERMINAL).Select(entity0 => new LojaVendaParcelasMfe() {
                CodigoFilial = entity0.CODIGO_FILIAL, 
                Cstat = entity0.CSTAT, 
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
                IdFila = entity0.ID_FILA, 
                IdPagamento = entity0.ID_PAGAMENTO, 
                IdPagamentoFinal = entity0.ID_PAGAMENTO_FINAL, 
                IdReferenciaClient = entity0.ID_REFERENCIA_CLIENT, 
                IdReferenciaClientInicial = entity0.ID_REFERENCIA_CLIENT_INICIAL, 
                IndicaCartaoConciliado = entity0.INDICA_CARTAO_CONCILIADO, 
                LancamentoCaixa = entity0.LANCAMENTO_CAIXA, 
                Parcela = entity0.PARCELA, 
                Pendente = entity0.PENDENTE, 
                Retorno = entity0.RETORNO, 
                Terminal = entity0.TERMINAL
            }).Skip(skip).Take(take);

        }
         
        [Query(HasSideEffects = false)]
        [LojaVendaQueryCustomAuthorization]
        [LojaVendaQueryCustomAuthorizationAuto]
        public IQueryable<LojaVenda> GetJsonPagedLojaVenda(string serializedEntitySearch, int skip, int take) {
	        // Forwards the same filter and paging arguments to GetPagedLojaVenda.
	        return this.GetPagedLojaVenda(serializedEntitySearch, skip, take);
        }
    }
}
