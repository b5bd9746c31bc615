/*
 * Serves paged, filtered purchase-order rows from the COMPRAS table as Compras objects, along with
 * a matching row count and a JSON-named pass-through for CondEntPgtos. GetPagedCompras and
 * GetComprasCounting both take a serialized list of EntitySearch criteria and turn it into an
 * Entity SQL where clause with parameters. GetPagedCompras also runs a one-time authorization
 * check, using the shared IsSecure flag so later calls on the same service instance skip it. It
 * then applies the business filter and the skip/take window.
 */
namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;
    using Beltaro.Data;
    using Beltaro.POS9508.EDM;

    public partial class LorveRexLojaComprasDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        /// <summary>
        /// Recupera as entidades Compras.
        /// </summary>
        /// <param name="serializedEntitySearch">IN: serializedEntitySearch</param> 
        /// <param name="skip">IN: valor escalar skip*</param> 
        /// <param name="take">IN: valor escalar take*</param> 
        /// <returns>Retorna sequencia Compras</returns> 
        [ComprasQueryCustomAuthorizationAuto()]
        [ComprasQueryCustomAuthorization()]
	    [QueryAttribute(HasSideEffects=true)]
        public IQueryable<Compras> GetPagedCompras(string serializedEntitySearch, int skip, int take)
        {
	
			#region Autorização
		
			//Executa a autorização apenas do get, para não ocorrer a autorização novamente nos próximos get paginados de tabela detalhe.
	        if (!IsSecure)
	        {	
				//AuthorizationContext pode ser nulo, por exemplo, quando a aplicação é intranet e a autenticação é windows.
				//Assim como ServiceContext.Operation, que é nulo no primeiro request da seção e quando foi definido um domain no participant.
	        	if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || 
                !",GetPagedCompras,GetJsonPagedCompras,".Contains(string.Concat(",", ServiceContext.Operation.Name, ",")))
				{
		            // Authorization runs here only when a context is missing or the current
		            // operation is not one of the two paged-query names. For example,
		            // Operation.Name "GetPagedCompras" becomes ",GetPagedCompras," and is found,
		            // so this branch is skipped. The surrounding commas stop a partial name such
		            // as "GetPaged" from matching.
		            AuthorizationResult authorization = new ComprasQueryCustomAuthorizationAutoAttribute().Authorize(this);
		            if (authorization != AuthorizationResult.Allowed)
		                throw new DomainException(authorization.ErrorMessage);
					
					// Setting the flag makes later calls on this instance skip the whole
					// authorization region.
					IsSecure = true;
				}
	        }
	
			#endregion
        
			#region Geração da consulta
		
			// A null or empty string yields an empty criteria list, so every COMPRAS row is
			// returned.
			List<EntitySearch> searches =  serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            string whereClause = string.Empty;
			// Field names in the criteria are remapped against the Compras type. The unmapped
			// searches list is still kept for the business filter below.
			List<EntitySearch> entitySearches = EntitySearch.ReplaceFieldToFilterDataKey(searches, typeof(Compras), true);
			
			// Builds the predicate text in whereClause (passed by ref) and adds its values to
			// parameters, using "it" as the row alias that ObjectQuery.Where expects.
			entitySearches.GetEntityQueryExpression(ref whereClause, parameters, "", "it", 0);
            // With no criteria the clause stays empty, so "true" is used as a predicate that
            // matches all rows.
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

			                // Ordering by PEDIDO gives a fixed row order, which the Skip/Take
			                // paging below needs in order to return consistent pages.
			                var entities0 = from entity0 in ObjectContext.COMPRAS.Where(whereClause, parameters.ToArray()) 
			                                orderby entity0.PEDIDO ascending 
			                                select new Compras   
			{
				// Copies each column into its Compras property one to one, then adds FiltroRep, a
				// "PEDIDO=" plus order-number key, and the constant table name TabelaRep.
				AprovadoPor = entity0.APROVADO_POR,
				AprovadorPor = entity0.APROVADOR_POR,
				Cadastramento = entity0.CADASTRAMENTO,
				ComprimentoDeRolos = entity0.COMPRIMENTO_DE_ROLOS,
				CondicaoPgto = entity0.CONDICAO_PGTO,
				CtrlMultEntregas = entity0.CTRL_MULT_ENTREGAS,
				DataAprovacao = entity0.DATA_APROVACAO,
				DataFaturamentoRelativo = entity0.DATA_FATURAMENTO_RELATIVO,
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				Desconto = entity0.DESCONTO,
				DescTipoOperacao = entity0.DESC_TIPO_OPERACAO,
				Emissao = entity0.EMISSAO,
				Encargo = entity0.ENCARGO,
				EntregaAceitavel = entity0.ENTREGA_ACEITAVEL,
				FilialAEntregar = entity0.FILIAL_A_ENTREGAR,
				FilialAFaturar = entity0.FILIAL_A_FATURAR,
				FilialCobranca = entity0.FILIAL_COBRANCA,
				Fornecedor = entity0.FORNECEDOR,
				FreteAPagar = entity0.FRETE_A_PAGAR,
				IdAssinaturaDocumento = entity0.ID_ASSINATURA_DOCUMENTO,
				MarcaVolumes = entity0.MARCA_VOLUMES,
				Natureza = entity0.NATUREZA,
				NaturezaEntrada = entity0.NATUREZA_ENTRADA,
				Obs = entity0.OBS,
				OrigemDaCompra = entity0.ORIGEM_DA_COMPRA,
				Pedido = entity0.PEDIDO,
				PedidoCompraOrigem = entity0.PEDIDO_COMPRA_ORIGEM,
				PedidoFornecedor = entity0.PEDIDO_FORNECEDOR,
				PedidoVenda = entity0.PEDIDO_VENDA,
				Programacao = entity0.PROGRAMACAO,
				RateioCentroCusto = entity0.RATEIO_CENTRO_CUSTO,
				RateioFilial = entity0.RATEIO_FILIAL,
				RequeridoPor = entity0.REQUERIDO_POR,
				StatusAprovacao = entity0.STATUS_APROVACAO,
				StatusCompra = entity0.STATUS_COMPRA,
				TipoCompra = entity0.TIPO_COMPRA,
				TotQtdeEntregar = entity0.TOT_QTDE_ENTREGAR,
				TotQtdeOriginal = entity0.TOT_QTDE_ORIGINAL,
				TotValorDespesa = entity0.TOT_VALOR_DESPESA,
				TotValorEntregar = entity0.TOT_VALOR_ENTREGAR,
				TotValorOriginal = entity0.TOT_VALOR_ORIGINAL,
				Transportadora = entity0.TRANSPORTADORA,
				ValorIpi = entity0.VALOR_IPI,   
				
				FiltroRep = "PEDIDO=" + entity0.PEDIDO,
				TabelaRep = "COMPRAS",
			};

            IQueryable<Compras> result = entities0;
			// The business filter may replace the query through ref. It runs before paging so that
			// the page is taken from the filtered set.
			SetComprasBusinessFilter(ref result, searches);
            // For example, skip 20 and take 10 return rows 21 to 30 of the ordered, filtered
            // sequence.
            result = result.Skip(skip).Take(take);
            
			return result;
		
			#endregion

        }
        
	    /// <summary>
	    /// Builds the same where clause as GetPagedCompras from the same serialized criteria, so a
	    /// client can size its pages.
	    /// </summary>
	    [InvokeAttribute(HasSideEffects=true)]
	    [ComprasQueryCustomAuthorization()]
	    [ComprasQueryCustomAuthorizationAuto()]
        public int GetComprasCounting(string serializedEntitySearch)
	    {
            List<EntitySearch> searches =  serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            string whereClause = string.Empty;
			List<EntitySearch> entitySearches = EntitySearch.ReplaceFieldToFilterDataKey(searches, typeof(Compras), true);
			
			entitySearches.GetEntityQueryExpression(ref whereClause, parameters, "", "it", 0);
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

			// Applies only the Entity SQL predicate to COMPRAS, with no projection or ordering.
			var entities = ObjectContext.COMPRAS.Where(whereClause, parameters.ToArray());
			
			// Projects each row to a constant and counts the results, so the count runs as a query
			// rather than by loading entities.
			return entities.Select(entity => 1).Count();
        }
    
        /// <summary>
        /// Recupera as entidades CondEntPgtos.
        /// </summary>
        /// <param name="serializedEntitySearch">IN: serializedEntitySearch</param> 
        /// <param name="skip">IN: valor escalar skip*</param> 
        /// <param name="take">IN: valor escalar take*</param> 
        /// <returns>Retorna sequencia CondEntPgtos</returns> 
        [QueryAttribute(HasSideEffects=false)]
        [CondEntPgtosQueryCustomAuthorization()]
        [CondEntPgtosQueryCustomAuthorizationAuto()]
        public IQueryable<CondEntPgtos> GetJsonPagedCondEntPgtos(string serializedEntitySearch, int skip, int take)
        {
            // Returns whatever GetPagedCondEntPgtos yields for the same criteria and paging
            // window, exposed here under a JSON-named query.
            return this.GetPagedCondEntPgtos(serializedEntitySearch, skip, take);
        }
    
    }
}
