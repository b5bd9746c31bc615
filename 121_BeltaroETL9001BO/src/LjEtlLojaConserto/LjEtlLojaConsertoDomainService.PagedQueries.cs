/*
 * Builds paged, filtered queries over the LOJA_CONSERTO and LOJA_CONSERTO_ITEM tables and projects
 * their rows into LojaConserto and LojaConsertoItem objects. Each paged method first runs an
 * authorization check, then turns a serialized list of EntitySearch criteria into an Entity SQL
 * filter with parameters. It applies a fixed ordering and then Skip/Take. The GetJsonPaged
 * variants are marked HasSideEffects = false, so they can be called by HTTP GET, and they return
 * whatever the matching GetPaged method builds for the same arguments.
 */
namespace Beltaro.ETL9001.BO.LjEtlLojaConserto
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using Beltaro.Tools;
	using System.ComponentModel.DataAnnotations;
	using System.ServiceModel.DomainServices.Server;
	using System.ServiceModel.DomainServices.EntityFramework;
	using System.ServiceModel.DomainServices.Hosting;

	public partial class LjEtlLojaConsertoDomainService
	{
		[LojaConsertoQueryCustomAuthorizationAuto()]
		[QueryAttribute(HasSideEffects = true)]
		[LojaConsertoQueryCustomAuthorization()]
		public System.Linq.IQueryable<Beltaro.ETL9001.BO.LjEtlLojaConserto.LojaConserto> GetPagedLojaConserto(string serializedEntitySearch, int skip, int take)
		{
            if (!this.IsSecure)
            {
                // The check is only needed when the pipeline has not already authorized this call.
                // Commas wrap both the list and the operation name so only whole names match:
                // ",GetPagedLojaConsertoItem," is not found inside
                // ",GetPagedLojaConserto,GetJsonPagedLojaConserto,".
                if (!((this.AuthorizationContext != null) && (this.ServiceContext != null) && (this.ServiceContext.Operation != null) && (",GetPagedLojaConserto,GetJsonPagedLojaConserto,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))))
                {
                    // The attribute is run by hand so that calls from other operations, or calls
                    // made with no service context, are checked before any data is read.
                    var authorizationResult = new LojaConsertoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new global::System.ServiceModel.DomainServices.Server.DomainException(authorizationResult.ErrorMessage);
                    }
                    // Later calls on this instance skip the check once IsSecure is set.
                    this.IsSecure = true;
                }
            }
    		// A null or empty search string means no criteria, so every row can match.
    		var entitiesSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch >() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string sqlFilter = string.Empty;
			var parameters = new List<global::System.Data.Objects.ObjectParameter>();
			// Field names in the criteria are remapped against the LojaConserto type before any
			// SQL is built. The original entitiesSearch is kept and passed on to the business
			// filter and OnSearching.
			var entitiesSearchReplaced = EntitySearch.ReplaceFieldToFilterDataKey(entitiesSearch, typeof(LojaConserto), true);
			// Fills sqlFilter with an Entity SQL predicate that uses the alias "it", and adds each
			// value to parameters so criteria values are never concatenated into the text.
			Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(entitiesSearchReplaced, ref sqlFilter, parameters, String.Empty, "it", 0);
			if (sqlFilter.IsNullOrEmpty())
			{
				// An empty predicate would not be valid for Where, so "true" keeps every row.
				sqlFilter = "true";
			}

			// Skip/Take needs a fixed order so that pages do not overlap or skip rows.
			// CODIGO_FILIAL then PROTOCOLO gives that order.
			var query = this.ObjectContext.LOJA_CONSERTO.Where(sqlFilter, parameters.ToArray()).OrderBy(entity0 => entity0.CODIGO_FILIAL).ThenBy(entity0 => entity0.PROTOCOLO); 
			
			// FiltroRep is built inside the query. StringConvert pads the number on the left, so
			// Trim is needed. For example, PROTOCOLO 123 and filial X give
			// "PROTOCOLO=123{#}CODIGO_FILIAL=X".
			IQueryable<Beltaro.ETL9001.BO.LjEtlLojaConserto.LojaConserto> result = query.Select(entity0 => 
				new Beltaro.ETL9001.BO.LjEtlLojaConserto.LojaConserto()
				{
				
			ChecksumOrigem = entity0.CHECKSUM_ORIGEM,

			CodigoClienteFk = entity0.CODIGO_CLIENTE_FK,

			CodigoFilial = entity0.CODIGO_FILIAL,

			DataCancelamento = entity0.DATA_CANCELAMENTO,

			DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,

			DataProtocolo = entity0.DATA_PROTOCOLO,

			MotivoCancelamentoFk = entity0.MOTIVO_CANCELAMENTO_FK,

			NfNumeroEntrada = entity0.NF_NUMERO_ENTRADA,

			Protocolo = entity0.PROTOCOLO,

			SerieNfEntrada = entity0.SERIE_NF_ENTRADA,

			VendedorFk = entity0.VENDEDOR_FK,

			FiltroRep = ("PROTOCOLO=" + global::System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)entity0.PROTOCOLO).Trim() + "{#}CODIGO_FILIAL=" + entity0.CODIGO_FILIAL),

			TabelaRep = "LOJA_CONSERTO"			});
			// The business filter runs before Skip/Take, so it applies before the page is taken;
			// OnSearching runs on the current page.
			this.SetLojaConsertoBusinessFilter(ref result, entitiesSearch);
			result = result.Skip(skip).Take(take);
			LojaConserto.OnSearching(ref result, true, entitiesSearch);
			return result;
		}

		[LojaConsertoItemQueryCustomAuthorizationAuto()]
		[QueryAttribute(HasSideEffects = false)]
		[LojaConsertoItemQueryCustomAuthorization()]
		public System.Linq.IQueryable<Beltaro.ETL9001.BO.LjEtlLojaConserto.LojaConsertoItem> GetJsonPagedLojaConsertoItem(string serializedEntitySearch, int skip, int take)
		{
			 // The Item wrapper runs the same query as GetPagedLojaConsertoItem. Only the HTTP
			 // verb differs.
			 return this.GetPagedLojaConsertoItem(serializedEntitySearch, skip, take);
		}

		[QueryAttribute(HasSideEffects = true)]
		[LojaConsertoItemQueryCustomAuthorization()]
		[LojaConsertoItemQueryCustomAuthorizationAuto()]
		public System.Linq.IQueryable<Beltaro.ETL9001.BO.LjEtlLojaConserto.LojaConsertoItem> GetPagedLojaConsertoItem(string serializedEntitySearch, int skip, int take)
		{
            if (!this.IsSecure)
            {
                // This is the same guard as in GetPagedLojaConserto, but it lists only the two
                // item operation names.
                if (!((this.AuthorizationContext != null) && (this.ServiceContext != null) && (this.ServiceContext.Operation != null) && (",GetPagedLojaConsertoItem,GetJsonPagedLojaConsertoItem,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))))
                {
                    var authorizationResult = new LojaConsertoItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new global::System.ServiceModel.DomainServices.Server.DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
    		var entitiesSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch >() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string sqlFilter = string.Empty;
			var parameters = new List<global::System.Data.Objects.ObjectParameter>();
			var entitiesSearchReplaced = EntitySearch.ReplaceFieldToFilterDataKey(entitiesSearch, typeof(LojaConsertoItem), true);
			Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(entitiesSearchReplaced, ref sqlFilter, parameters, String.Empty, "it", 0);
			if (sqlFilter.IsNullOrEmpty())
			{
				sqlFilter = "true";
			}

			// The order is CODIGO_FILIAL, then ITEM_CONSERTO, then PROTOCOLO, and it is set before
			// paging so each page is stable.
			var query = this.ObjectContext.LOJA_CONSERTO_ITEM.Where(sqlFilter, parameters.ToArray()).OrderBy(entity0 => entity0.CODIGO_FILIAL).ThenBy(entity0 => entity0.ITEM_CONSERTO).ThenBy(entity0 => entity0.PROTOCOLO); 
			
			// Paging is applied right after the projection. No business filter or OnSearching step
			// runs here.
			IQueryable<Beltaro.ETL9001.BO.LjEtlLojaConserto.LojaConsertoItem> result = query.Select(entity0 => 
				new Beltaro.ETL9001.BO.LjEtlLojaConserto.LojaConsertoItem()
				{
				
			ChecksumOrigem = entity0.CHECKSUM_ORIGEM,

			CodigoFilial = entity0.CODIGO_FILIAL,

			CorProdutoFk = entity0.COR_PRODUTO_FK,

			DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,

			DataRetornoReal = entity0.DATA_RETORNO_REAL,

			DescItemConserto = entity0.DESC_ITEM_CONSERTO,

			ItemConserto = entity0.ITEM_CONSERTO,

			NfNumeroDevolucao = entity0.NF_NUMERO_DEVOLUCAO,

			NfNumeroRemessa = entity0.NF_NUMERO_REMESSA,

			Obs = entity0.OBS,

			PrecoLiquido = entity0.PRECO_LIQUIDO,

			PrevisaoRetorno = entity0.PREVISAO_RETORNO,

			ProdutoFk = entity0.PRODUTO_FK,

			Protocolo = entity0.PROTOCOLO,

			Qtde = entity0.QTDE,

			SerieNfDevolucao = entity0.SERIE_NF_DEVOLUCAO,

			SerieNfRemessa = entity0.SERIE_NF_REMESSA,

			StatusConsertoFk = entity0.STATUS_CONSERTO_FK,

			Tamanho = entity0.TAMANHO			}).Skip(skip).Take(take);
			return result;
		}

		[QueryAttribute(HasSideEffects = false)]
		[LojaConsertoItemMotivoQueryCustomAuthorizationAuto()]
		[LojaConsertoItemMotivoQueryCustomAuthorization()]
		public System.Linq.IQueryable<Beltaro.ETL9001.BO.LjEtlLojaConserto.LojaConsertoItemMotivo> GetJsonPagedLojaConsertoItemMotivo(string serializedEntitySearch, int skip, int take)
		{
			 // The arguments are passed through unchanged, so GetPagedLojaConsertoItemMotivo
			 // handles all authorization and filtering.
			 return this.GetPagedLojaConsertoItemMotivo(serializedEntitySearch, skip, take);
		}
	
	}

}
