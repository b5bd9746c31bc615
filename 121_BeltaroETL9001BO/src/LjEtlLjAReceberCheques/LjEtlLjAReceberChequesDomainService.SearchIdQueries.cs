using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.POS9522.EDM;
using Beltaro.POS9531.EDM;

namespace Beltaro.ETL9001.BO.LjEtlLjAReceberCheques
{
	#region LjEtlLjAReceberCheques

	[EnableClientAccess()]
	[LjEtlLjAReceberChequesDomainServiceCustomAuthorization]
	public partial class LjEtlLjAReceberChequesDomainService
	{
		#region QueryAttribute

		/// <summary>
		/// Gets the LojaAReceberCheques entities
		/// </summary>
		/// <remarks>
		/// This method does not have properties that points to navigation properties (1:1, 1:*, *:*)
		/// </remarks>
		[LojaAReceberChequesQueryCustomAuthorization()]
		[QueryAttribute(HasSideEffects = true)]
		[LojaAReceberChequesQueryCustomAuthorizationAuto()]
		public IQueryable<LojaAReceberCheques> GetLojaAReceberChequesNoAssociations()
		{
			// The per-call authorization check runs at most once per service instance: after it
			// passes, IsSecure is set and later calls on the same instance skip it.
			if (!this.IsSecure)
			{
				// The check runs when any context is missing or when the current operation is not
				// one of the two names in the list. The names are wrapped in commas so only a
				// whole name matches; e.g. ",GetLojaAReceberChequesNoAssociations," matches but a
				// longer name that merely contains it does not.
				if ((this.AuthorizationContext == null) ||
					(this.ServiceContext == null) ||
					(this.ServiceContext.Operation == null) ||
					!",GetLojaAReceberChequesNoAssociations,GetJsonLojaAReceberChequesNoAssociations,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
				{
					// The auto attribute is invoked directly here because the operation is not
					// guaranteed to be this method, so the attribute on the method alone would not
					// cover it.
					AuthorizationResult authorizationResult = new LojaAReceberChequesQueryCustomAuthorizationAutoAttribute().Authorize(this);
					// Any result other than Allowed stops the query with the attribute's message
					// as a DomainException, before IsSecure is set.
					if (authorizationResult != AuthorizationResult.Allowed)
						throw new DomainException(authorizationResult.ErrorMessage);
					// Set only after a successful check, so a failed check leaves the instance
					// unsecured and the next call checks again.
					this.IsSecure = true;
				}
			}

			// Projects each row into a new LojaAReceberCheques by copying scalar columns only; no
			// navigation properties are filled, which is why this is the NoAssociations query. The
			// projection stays an IQueryable, so client filters and paging still reach the
			// database.
			return from entity0 in this.ObjectContext.LOJA_A_RECEBER_CHEQUES select new LojaAReceberCheques{Agencia = entity0.AGENCIA, Banco = entity0.BANCO, BancoDoCheque = entity0.BANCO_DO_CHEQUE, Cadastramento = entity0.CADASTRAMENTO, CartaoManual = entity0.CARTAO_MANUAL, Carteira = entity0.CARTEIRA, ChequeCartao = entity0.CHEQUE_CARTAO, CodigoAdministradora = entity0.CODIGO_ADMINISTRADORA, CodigoCliente = entity0.CODIGO_CLIENTE, ContaCorrente = entity0.CONTA_CORRENTE, DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, Documento = entity0.DOCUMENTO, Emissao = entity0.EMISSAO, Filial = entity0.FILIAL, GuiaEnvio = entity0.GUIA_ENVIO, IndicaCartao = entity0.INDICA_CARTAO, LancamentoCaixa = entity0.LANCAMENTO_CAIXA, Localidade = entity0.LOCALIDADE, NomeClifor = entity0.NOME_CLIFOR, NumeroContrato = entity0.NUMERO_CONTRATO, NumeroDevolucoes = entity0.NUMERO_DEVOLUCOES, NumeroTitulo = entity0.NUMERO_TITULO, Origem = entity0.ORIGEM, ParcelamentoNaVenda = entity0.PARCELAMENTO_NA_VENDA, Prorrogacao = entity0.PRORROGACAO, Terminal = entity0.TERMINAL, TipoPgto = entity0.TIPO_PGTO, Valor = entity0.VALOR, ValorOriginal = entity0.VALOR_ORIGINAL, ValorTaxaAdministracao = entity0.VALOR_TAXA_ADMINISTRACAO, ValorTotalQuitado = entity0.VALOR_TOTAL_QUITADO, Vencimento = entity0.VENCIMENTO};
		}

		/// <summary>
		/// Adds a new search id in the cache.
		/// </summary>
		/// <param name="entitySearchId">Entity id</param>
		/// <param name="searchDefinition">Query string with search definition</param>
		[InvokeAttribute(HasSideEffects = true)]
		public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
		{
			// The search definition is stored under the Guid's string form, which is the same key
			// used by RemoveEntitySearchId and the ByEntitySearchId queries.
			WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
		}

		/// <summary>
		/// Removes a new search id in the cache.
		/// </summary>
		/// <param name="entitySearchId">Entity id</param>
		[InvokeAttribute(HasSideEffects = true)]
		public void RemoveEntitySearchId(Guid entitySearchId)
		{
			// Uses the same Guid-to-string key as AddEntitySearchId.
			WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
		}

		/// <summary>
		/// Gets the WCtbValesAReceber entities using the search id in the cache.
		/// </summary>
		/// <param name="entitySearchId">Entity id</param>
		/// <remarks>
		/// This method also return the navigation entities properties (1:1, 1:*, *:*)
		/// </remarks>
		[QueryAttribute(HasSideEffects = true)]
		public IQueryable<WCtbValesAReceber> GetWCtbValesAReceberByEntitySearchId(Guid entitySearchId)
		{
			// A missing or expired entry, or a cached value that is not a string, yields null here
			// and that null is passed on as the search definition.
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetWCtbValesAReceberByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// Gets the WCtbValesAReceber entities using the search id in the cache.
		/// </summary>
		/// <param name="entitySearchId">Entity id</param>
		/// <remarks>
		/// This method does not have properties that points to navigation properties (1:1, 1:*, *:*)
		/// </remarks>
		[QueryAttribute(HasSideEffects = true)]
		public IQueryable<WCtbValesAReceber> GetWCtbValesAReceberByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			// Same cache lookup as the full query; null when the id is not cached.
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetWCtbValesAReceberByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// Gets the LojaAReceberCheques entities using the search id in the cache.
		/// </summary>
		/// <param name="entitySearchId">Entity id</param>
		/// <remarks>
		/// This method also return the navigation entities properties (1:1, 1:*, *:*)
		/// </remarks>
		[QueryAttribute(HasSideEffects = true)]
		public IQueryable<LojaAReceberCheques> GetLojaAReceberChequesByEntitySearchId(Guid entitySearchId)
		{
			// Same cache lookup; the key must match the one passed to AddEntitySearchId.
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLojaAReceberChequesByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// Gets the LojaAReceberCheques entities using the search id in the cache.
		/// </summary>
		/// <param name="entitySearchId">Entity id</param>
		/// <remarks>
		/// This method does not have properties that points to navigation properties (1:1, 1:*, *:*)
		/// </remarks>
		[QueryAttribute(HasSideEffects = true)]
		public IQueryable<LojaAReceberCheques> GetLojaAReceberChequesByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			// Same cache lookup; null when the id is not cached or the value is not a string.
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLojaAReceberChequesByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// Gets the WCtbValesAReceber entities by example
		/// </summary>
		/// <param name="entity">Entity example to search</param>
		/// <remarks>
		/// This method also return the navigation entities properties (1:1, 1:*, *:*)
		/// </remarks>
		[IgnoreAttribute()]
		public IEnumerable<WCtbValesAReceber> GetWCtbValesAReceberByExample(WCtbValesAReceber entity)
		{
			// The example entity is turned into a list of search criteria and serialized, so a
			// search by example goes through the same path as a saved search definition.
			List<EntitySearch> result = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(result);
			return GetWCtbValesAReceberByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// Gets the WCtbValesAReceber entities by example
		/// </summary>
		/// <param name="entity">Entity example to search</param>
		/// <remarks>
		/// This method does not have properties that points to navigation properties (1:1, 1:*, *:*)
		/// </remarks>
		[IgnoreAttribute()]
		public IEnumerable<WCtbValesAReceber> GetWCtbValesAReceberByExampleNoAssociations(WCtbValesAReceber entity)
		{
			// Same conversion as the full query, but the result is routed to the NoAssociations
			// search.
			List<EntitySearch> result = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(result);
			return GetWCtbValesAReceberByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// Gets the LojaAReceberCheques entities by example
		/// </summary>
		/// <param name="entity">Entity example to search</param>
		/// <remarks>
		/// This method also return the navigation entities properties (1:1, 1:*, *:*)
		/// </remarks>
		[IgnoreAttribute()]
		public IEnumerable<LojaAReceberCheques> GetLojaAReceberChequesByExample(LojaAReceberCheques entity)
		{
			// The example entity is turned into search criteria and serialized, reusing the
			// search-definition path.
			List<EntitySearch> result = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(result);
			return GetLojaAReceberChequesByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// Gets the LojaAReceberCheques entities by example
		/// </summary>
		/// <param name="entity">Entity example to search</param>
		/// <remarks>
		/// This method does not have properties that points to navigation properties (1:1, 1:*, *:*)
		/// </remarks>
		[IgnoreAttribute()]
		public IEnumerable<LojaAReceberCheques> GetLojaAReceberChequesByExampleNoAssociations(LojaAReceberCheques entity)
		{
			// Same conversion, routed to the NoAssociations search.
			List<EntitySearch> result = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(result);
			return GetLojaAReceberChequesByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// Gets the WCtbValesAReceber entities based on ODataProcessor and its URL parameters. 
		/// The operation name on URL is JsonWCtbValesAReceberByEntitySearch
		/// </summary>
		/// <param name="serializedEntitySearch">Search definition</param>
		/// <remarks>
		/// This method also return the navigation entities properties (1:1, 1:*, *:*), 
		/// but does not appear in documentation
		/// </remarks>
		[WCtbValesAReceberQueryCustomAuthorization()]
		[WCtbValesAReceberQueryCustomAuthorizationAuto()]
		[QueryAttribute(HasSideEffects = false)]
		public IQueryable<WCtbValesAReceber> GetJsonWCtbValesAReceberByEntitySearch(string serializedEntitySearch)
		{
			// Delegates to the search-definition query; the authorization attributes on this
			// method are what distinguish this entry point.
			return GetWCtbValesAReceberByEntitySearch(serializedEntitySearch);
		}
		#endregion
	}
	#endregion
}
