namespace Beltaro.ETL9001.BO.LjEtlEntradas2
{
    using POS9502 = Beltaro.POS9502.EDM.POS9502;
    #region Namespaces.

    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;
    using POS9502.EDM;
    using System.ComponentModel.DataAnnotations;

    #endregion
    public partial class LjEtlEntradas2DomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
    {
        /// <summary>
		/// Executa uma pesquisa (consulta) na entidade <see cref="VwLjEntFiscalItem"/>, de acordo com os critérios informados no parâmetro <paramref name="serializedEntitySearch"/>. 
		/// <para> Esta operação verifica se o usuário logado possui os direitos necessários para executar a operação.</para> 
		/// </summary>
		/// <param name="serializedEntitySearch">Os critérios que serão utilizados para na busca em formato serializado.</param>
		/// <returns>Uma lista de objetos da entidade <see cref="VwLjEntFiscalItem"/>.</returns>
		[QueryAttribute(HasSideEffects = false)]
        [VwLjEntFiscalItemQueryCustomAuthorizationAttribute]
        [VwLjEntFiscalItemQueryCustomAuthorizationAutoAttribute]
        public IQueryable<VwLjEntFiscalItem> GetJsonVwLjEntFiscalItemByEntitySearch(string serializedEntitySearch)
        {
            // The JSON endpoint only forwards its argument. The two entry points differ solely in
            // their declared HasSideEffects value.
            return this.GetVwLjEntFiscalItemByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
		/// Executa uma pesquisa (consulta) na entidade <see cref="VwLjEntFiscalItem"/>, de acordo com os critérios informados no parâmetro <paramref name="serializedEntitySearch"/>. 
		/// <para> Esta operação verifica se o usuário logado possui os direitos necessários para executar a operação.</para> 
		/// </summary>
		/// <param name="serializedEntitySearch">Os critérios que serão utilizados para na busca em formato serializado.</param>
		/// <returns>Uma lista de objetos da entidade <see cref="VwLjEntFiscalItem"/>.</returns>
		[QueryAttribute(HasSideEffects = true)]
        [VwLjEntFiscalItemQueryCustomAuthorizationAttribute]
        [VwLjEntFiscalItemQueryCustomAuthorizationAutoAttribute]
        public IQueryable<VwLjEntFiscalItem> GetVwLjEntFiscalItemByEntitySearch(string serializedEntitySearch)
        {
            if (!this.IsSecure)
            {
                // The automatic authorization check runs here only when the call did not arrive
                // through one of this method's own operations. For those operations the
                // authorization attributes on the method already ran, so the check is not
                // repeated. A call from any other operation, or one with no operation context,
                // still gets checked.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
                    !",GetVwLjEntFiscalItemByEntitySearch,GetJsonVwLjEntFiscalItemByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult result = new VwLjEntFiscalItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        // When the result is not Allowed, it is surfaced to the client as a
                        // DomainException carrying the authorization message.
                        throw new DomainException(result.ErrorMessage);
                    }

                    // Once set, IsSecure makes later calls on this service instance skip the
                    // inline check entirely, including calls to the other query methods.
                    this.IsSecure = true;
                }
            }
            // A null or empty argument yields an empty criteria list, which in turn produces an
            // empty filter and so returns every row of the view.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string queryText = string.Empty;

			List<ObjectParameter> queryArgs = new List<ObjectParameter>();
			// Criteria fields are mapped to the data keys of VwLjEntFiscalItem before the
			// expression is built, so the filter text refers to entity members rather than client
			// field names.
			List<EntitySearch> entitySearchMapped = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(VwLjEntFiscalItem), true);//monta os critérios de pesquisa.
			// This fills queryText with an Entity SQL predicate and adds the matching parameters
			// to queryArgs. The two must stay paired: every parameter named in the text has to be
			// present in the list.
			ObjectContextExtensions.GetEntityQueryExpression(entitySearchMapped, ref queryText, queryArgs, string.Empty);

			if (queryText.IsNullOrEmpty())
			{
				// Where() requires a predicate, so an absent filter becomes the always-true
				// literal "true".
				queryText = "true";
			}
            // The query is returned unexecuted, so RIA Services can still compose client paging
            // and sorting onto it before it reaches the database. The projection copies view
            // columns one to one into the exposed entity type.
            return from entity0 in this.ObjectContext.VW_LJ_ENT_FISCAL_ITEM.Where(queryText, queryArgs.ToArray())
				select new VwLjEntFiscalItem
            {
                CodigoItem = entity0.CODIGO_ITEM, 
				CorProduto = entity0.COR_PRODUTO, 
				Custo1 = entity0.CUSTO1, 
				Custo2 = entity0.CUSTO2, 
				Custo3 = entity0.CUSTO3, 
				Custo4 = entity0.CUSTO4, 
				IdExcecaoImposto = entity0.ID_EXCECAO_IMPOSTO, 
				ItemImpressao = entity0.ITEM_IMPRESSAO, 
				NfEntrada = entity0.NF_ENTRADA, 
				NomeClifor = entity0.NOME_CLIFOR, 
				QtdeItem = entity0.QTDE_ITEM, 
				SerieNfEntrada = entity0.SERIE_NF_ENTRADA, 
				SubItemTamanho = entity0.SUB_ITEM_TAMANHO
            };
        }

        /// <summary>
		/// Executa uma pesquisa (consulta) na entidade <see cref="VwLjEntFiscalImposto"/>, de acordo com os critérios informados no parâmetro <paramref name="serializedEntitySearch"/>. 
		/// <para> Esta operação verifica se o usuário logado possui os direitos necessários para executar a operação.</para> 
		/// </summary>
		/// <param name="serializedEntitySearch">Os critérios que serão utilizados para na busca em formato serializado.</param>
		/// <returns>Uma lista de objetos da entidade <see cref="VwLjEntFiscalImposto"/>.</returns>
        [QueryAttribute(HasSideEffects = false)]
        [VwLjEntFiscalImpostoQueryCustomAuthorizationAttribute]
        [VwLjEntFiscalImpostoQueryCustomAuthorizationAutoAttribute]
        public IQueryable<VwLjEntFiscalImposto> GetJsonVwLjEntFiscalImpostoByEntitySearch(string serializedEntitySearch)
        {
            return this.GetVwLjEntFiscalImpostoByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
		/// Executa uma pesquisa (consulta) na entidade <see cref="VwLjEntFiscalImposto"/>, de acordo com os critérios informados no parâmetro <paramref name="serializedEntitySearch"/>. 
		/// <para> Esta operação verifica se o usuário logado possui os direitos necessários para executar a operação.</para> 
		/// </summary>
		/// <param name="serializedEntitySearch">Os critérios que serão utilizados para na busca em formato serializado.</param>
		/// <returns>Uma lista de objetos da entidade <see cref="VwLjEntFiscalImposto"/>.</returns>
		[QueryAttribute(HasSideEffects = true)]
        [VwLjEntFiscalImpostoQueryCustomAuthorizationAttribute]
        [VwLjEntFiscalImpostoQueryCustomAuthorizationAutoAttribute]
        public IQueryable<VwLjEntFiscalImposto> GetVwLjEntFiscalImpostoByEntitySearch(string serializedEntitySearch)
        {
            if (!this.IsSecure)
            {
                // This uses the same rule as the item query. Calls that arrive through the two tax
                // operations rely on the method attributes, and any other caller is checked
                // inline.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
                    !",GetVwLjEntFiscalImpostoByEntitySearch,GetJsonVwLjEntFiscalImpostoByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult result = new VwLjEntFiscalImpostoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }

                    // This flag is shared with the other queries on the instance, so a pass here
                    // also skips their inline check.
                    this.IsSecure = true;
                }
            }
            // A null or empty argument means no criteria, and the query then returns every tax
            // row.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string queryText = string.Empty;

			List<ObjectParameter> queryArgs = new List<ObjectParameter>();
			List<EntitySearch> entitySearchMapped = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(VwLjEntFiscalImposto), true);//monta os critérios de pesquisa.
			ObjectContextExtensions.GetEntityQueryExpression(entitySearchMapped, ref queryText, queryArgs, string.Empty);

			// An empty predicate is replaced with "true" so that Where() receives valid Entity
			// SQL.
			if (queryText.IsNullOrEmpty())
			{
				queryText = "true";
			}
            // The query stays deferred, and each column is copied into VwLjEntFiscalImposto under
            // its matching name.
            return from entity0 in this.ObjectContext.VW_LJ_ENT_FISCAL_IMPOSTO.Where(queryText, queryArgs.ToArray())
				select new VwLjEntFiscalImposto
            {
                AgregaAposDesconto = entity0.AGREGA_APOS_DESCONTO, 
				AgregaAposEncargo = entity0.AGREGA_APOS_ENCARGO, 
				BaseImpostoEspelho = entity0.BASE_IMPOSTO_ESPELHO, 
				IdImposto = entity0.ID_IMPOSTO, 
				Incidencia = entity0.INCIDENCIA, 
				ItemImpressao = entity0.ITEM_IMPRESSAO, 
				NfEntrada = entity0.NF_ENTRADA, 
				NomeClifor = entity0.NOME_CLIFOR, 
				SerieNfEntrada = entity0.SERIE_NF_ENTRADA, 
				SubItemTamanho = entity0.SUB_ITEM_TAMANHO, 
				TaxaImpostoEspelho = entity0.TAXA_IMPOSTO_ESPELHO, 
				ValorImpostoEspelho = entity0.VALOR_IMPOSTO_ESPELHO
            };
        }

        /// <summary>
		/// Executa uma pesquisa (consulta) na entidade <see cref="VwLjEntFiscal"/>, de acordo com os critérios informados no parâmetro <paramref name="serializedEntitySearch"/>. 
		/// <para> Esta operação verifica se o usuário logado possui os direitos necessários para executar a operação.</para> 
		/// </summary>
		/// <param name="serializedEntitySearch">Os critérios que serão utilizados para na busca em formato serializado.</param>
		/// <returns>Uma lista de objetos da entidade <see cref="VwLjEntFiscal"/>.</returns>
        [QueryAttribute(HasSideEffects = false)]
        [VwLjEntFiscalQueryCustomAuthorizationAttribute]
        [VwLjEntFiscalQueryCustomAuthorizationAutoAttribute]
        public IQueryable<VwLjEntFiscal> GetJsonVwLjEntFiscalByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // This forwards directly to the method of the same name without the Json prefix.
            return this.GetVwLjEntFiscalByEntitySearchNoAssociations(serializedEntitySearch);
        }
    }
}
