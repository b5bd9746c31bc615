/*
 * Exposes domain-service queries that turn a serialized list of search criteria into a filtered
 * query over price tables and project each row into a TabelasPreco object. Each query method first
 * runs an authorization check unless IsSecure is already set. It then deserializes the criteria,
 * rewrites them against the TabelasPreco type, and builds an Entity SQL predicate with parameters.
 * That predicate is applied to ObjectContext.TABELAS_PRECO together with a fixed retail-store flag
 * filter. The Json-named methods only delegate to their counterparts, and the returned IQueryable
 * stays unexecuted until the caller enumerates it.
 */
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor {

		#region ProcessorOverview LjEtlProdutosPrecoCorDomainService

	    public partial class LjEtlProdutosPrecoCorDomainService : System.ServiceModel.DomainServices.EntityFramework.LinqToEntitiesDomainService<Beltaro.POS9531.EDM.POS9531>, Beltaro.Data.IDataServiceContext {

			#region Pre/Post-Processor Methods

			#region TabelasPreco Pre/Post-Processor Method Stubs

			#region GetTabelasPrecoByEntitySearch

			/// <summary>
			/// This query was configured with an automatic attribute, which takes a serialized EntitySearch list parameter serializedEntitySearch
			/// </summary>
			[System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=true)]
            [TabelasPrecoQueryCustomAuthorization()]
			[TabelasPrecoQueryCustomAuthorizationAuto()]
			public System.Linq.IQueryable<TabelasPreco> GetTabelasPrecoByEntitySearch(string serializedEntitySearch) {
				// The check runs at most once per service instance, because success sets IsSecure
				// and later calls in the same instance skip this block.
				if(!this.IsSecure) {
					// The inline check runs when any part of the context is missing, or when the
					// current operation is not one of the two listed names. Wrapping the name in
					// commas forces a whole-name match: an operation named "GetTabelasPreco"
					// becomes ",GetTabelasPreco,", which is not a substring of the list, although
					// a bare Contains would match it.
					if((AuthorizationContext == null) 
						|| (ServiceContext == null) 
						|| (ServiceContext.Operation == null) 
						|| !",GetTabelasPrecoByEntitySearch,GetJsonTabelasPrecoByEntitySearch,".Contains(
						("," + ServiceContext.Operation.Name + ",")
							)) {
						// Authorizes by calling the same Auto attribute that decorates this method
						// directly, passing this service as the target.
						System.ComponentModel.DataAnnotations.AuthorizationResult authResult = new TabelasPrecoQueryCustomAuthorizationAutoAttribute().Authorize(this);
						if(authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) {
							// Any result other than Allowed stops the call with the result's
							// message before any query is built.
							throw new System.ServiceModel.DomainServices.Server.DomainException(authResult.ErrorMessage);
						}
						this.IsSecure = true;
					}
				}

				// A null or empty argument gives an empty criteria list, so no user filter is
				// applied.
				System.Collections.Generic.List<Beltaro.Tools.EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
				string queryExpression = string.Empty;
				System.Collections.Generic.List<System.Data.Objects.ObjectParameter> queryParams = new System.Collections.Generic.List<System.Data.Objects.ObjectParameter>();
				System.Collections.Generic.List<Beltaro.Tools.EntitySearch> entitySearchListReplace = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor.TabelasPreco), true);
				// Fills queryExpression and queryParams in place; "it" is the alias that
				// ObjectQuery.Where uses for the current row in Entity SQL.
				Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(entitySearchListReplace, ref queryExpression, queryParams, "", "it",0);
				// With no criteria the expression stays empty, and "true" turns the string Where
				// into a pass-all filter instead of an invalid empty predicate.
				if (queryExpression.IsNullOrEmpty()) {
					queryExpression = "true";
				}
				// The retail flag condition is added after the caller's predicate, so a row with
				// ENVIA_LOJA_VAREJO false or null is excluded whatever the criteria say.
				System.Linq.IQueryable<Beltaro.POS9531.EDM.TABELAS_PRECO> ltp0 = 
				    from entity0 in this.ObjectContext.TABELAS_PRECO.Where(queryExpression, queryParams.ToArray())
					where entity0.ENVIA_LOJA_VAREJO == true
					select entity0;
				// The column-to-property projection is composed into the same deferred query, so
				// filtering and mapping run together when it is enumerated.
				IQueryable<TabelasPreco> res =  from entity0 in ltp0
				    select new TabelasPreco {
						AtacadoVarejo = entity0.ATACADO_VAREJO,
						BloqAtualizacaoBase = entity0.BLOQ_ATUALIZACAO_BASE,
						CodigoTabPreco = entity0.CODIGO_TAB_PRECO,
						CondicaoPgto = entity0.CONDICAO_PGTO,
						DataDesativacao = entity0.DATA_DESATIVACAO,
						DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
						Empresa = entity0.EMPRESA,
						EnviaAtacadoInternet = entity0.ENVIA_ATACADO_INTERNET,
						EnviaLojaAtacado = entity0.ENVIA_LOJA_ATACADO,
						EnviaLojaVarejo = entity0.ENVIA_LOJA_VAREJO,
						EnviaRepresentante = entity0.ENVIA_REPRESENTANTE,
						EnviaVarejoInternet = entity0.ENVIA_VAREJO_INTERNET,
						Inativo = entity0.INATIVO,
						LancamentoTabela = entity0.LANCAMENTO_TABELA,
						Moeda = entity0.MOEDA,
						Obs = entity0.OBS,
						PorcentagemTabelaBase = entity0.PORCENTAGEM_TABELA_BASE,
						Status = entity0.STATUS,
						Tabela = entity0.TABELA
					};
				return res;
			}

			#endregion

			#region GetTabelasPrecoByEntitySearchNoAssociations

			/// <summary>
			/// Differs from the method it calls only in declaring HasSideEffects=false. Its own
			/// name is in the callee's list, so reaching the callee through this operation skips
			/// the inline check.
			/// </summary>
			[TabelasPrecoQueryCustomAuthorization()]
			[System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=false)]
			[TabelasPrecoQueryCustomAuthorizationAuto()]
			public System.Linq.IQueryable<TabelasPreco> GetJsonTabelasPrecoByEntitySearchNoAssociations(string serializedEntitySearch) {
				return GetTabelasPrecoByEntitySearchNoAssociations(serializedEntitySearch);
			}

			/// <summary>
			/// This body repeats GetTabelasPrecoByEntitySearch step for step, so a change to
			/// filtering or projection has to be made in both methods.
			/// </summary>
			[System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=true)]
			[TabelasPrecoQueryCustomAuthorizationAuto()]
			[TabelasPrecoQueryCustomAuthorization()]
			public System.Linq.IQueryable<TabelasPreco> GetTabelasPrecoByEntitySearchNoAssociations(string serializedEntitySearch) {
				if(!this.IsSecure) {
					// Same whole-name comma match as above, but against the NoAssociations
					// operation names.
					if((AuthorizationContext == null) 
						|| (ServiceContext == null) 
						|| (ServiceContext.Operation == null) 
						|| !",GetTabelasPrecoByEntitySearchNoAssociations,GetJsonTabelasPrecoByEntitySearchNoAssociations,".Contains(
						("," + ServiceContext.Operation.Name + ",")
							)) {
						System.ComponentModel.DataAnnotations.AuthorizationResult authResult = new TabelasPrecoQueryCustomAuthorizationAutoAttribute().Authorize(this);
						if(authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) {
							throw new System.ServiceModel.DomainServices.Server.DomainException(authResult.ErrorMessage);
						}
						// Set only after an Allowed result, so a failed authorization leaves the
						// next call to check again.
						this.IsSecure = true;
					}
				}

				System.Collections.Generic.List<Beltaro.Tools.EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
				string queryExpression = string.Empty;
				System.Collections.Generic.List<System.Data.Objects.ObjectParameter> queryParams = new System.Collections.Generic.List<System.Data.Objects.ObjectParameter>();
				System.Collections.Generic.List<Beltaro.Tools.EntitySearch> entitySearchListReplace = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor.TabelasPreco), true);
				// Builds the predicate exactly as the first query does, with the same "it" alias
				// and an empty prefix.
				Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(entitySearchListReplace, ref queryExpression, queryParams, "", "it",0);
				if (queryExpression.IsNullOrEmpty()) {
					queryExpression = "true";
				}
				// The same retail-only restriction applies here, so both queries return the same
				// rows for the same criteria.
				System.Linq.IQueryable<Beltaro.POS9531.EDM.TABELAS_PRECO> ltp0 = 
				    from entity0 in this.ObjectContext.TABELAS_PRECO.Where(queryExpression, queryParams.ToArray())
					where entity0.ENVIA_LOJA_VAREJO == true
					select entity0;
				IQueryable<TabelasPreco> res =  from entity0 in ltp0
				    select new TabelasPreco {
						AtacadoVarejo = entity0.ATACADO_VAREJO,
						BloqAtualizacaoBase = entity0.BLOQ_ATUALIZACAO_BASE,
						CodigoTabPreco = entity0.CODIGO_TAB_PRECO,
						CondicaoPgto = entity0.CONDICAO_PGTO,
						DataDesativacao = entity0.DATA_DESATIVACAO,
						DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
						Empresa = entity0.EMPRESA,
						EnviaAtacadoInternet = entity0.ENVIA_ATACADO_INTERNET,
						EnviaLojaAtacado = entity0.ENVIA_LOJA_ATACADO,
						EnviaLojaVarejo = entity0.ENVIA_LOJA_VAREJO,
						EnviaRepresentante = entity0.ENVIA_REPRESENTANTE,
						EnviaVarejoInternet = entity0.ENVIA_VAREJO_INTERNET,
						Inativo = entity0.INATIVO,
						LancamentoTabela = entity0.LANCAMENTO_TABELA,
						Moeda = entity0.MOEDA,
						Obs = entity0.OBS,
						PorcentagemTabelaBase = entity0.PORCENTAGEM_TABELA_BASE,
						Status = entity0.STATUS,
						Tabela = entity0.TABELA
					};
				return res;
			}

			#endregion

			#endregion

			#region TabelasPrecoFilial Pre/Post-Processor Method Stubs

			#region GetJsonTabelasPrecoFilialByEntitySearch

			/// <summary>
			/// Delegates to GetTabelasPrecoFilialByEntitySearch in this class, so the filtering and
			/// authorization for TabelasPrecoFilial live in that single method.
			/// </summary>
			[TabelasPrecoFilialQueryCustomAuthorization()]
			[TabelasPrecoFilialQueryCustomAuthorizationAuto()]
			[System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=false)]
			public System.Linq.IQueryable<TabelasPrecoFilial> GetJsonTabelasPrecoFilialByEntitySearch(string serializedEntitySearch) {
				return GetTabelasPrecoFilialByEntitySearch(serializedEntitySearch);
			}

			#endregion

			#endregion

			#endregion
		}
		#endregion
	}
