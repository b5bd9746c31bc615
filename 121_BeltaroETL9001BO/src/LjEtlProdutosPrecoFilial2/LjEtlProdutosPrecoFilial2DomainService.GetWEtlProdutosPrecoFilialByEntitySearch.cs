/*
 * Builds a deferred query of branch product price rows from a serialized search list, after an
 * in-method authorization check. The search list becomes an Entity SQL where clause with
 * parameters. A fixed retail-status filter is added, and rows are projected into the domain type
 * along with a key string and a table name. The business-filter and OnSearching hooks then run, in
 * that order. The JSON variant only delegates to the NoAssociations query.
 */
namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecoFilial2
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.Data.Objects;
	using System.Data.Objects.DataClasses;
	using System.Linq;
	using System.ServiceModel.DomainServices.EntityFramework;
	using System.ServiceModel.DomainServices.Server;
	using Beltaro.POS9531.EDM;
	using Beltaro.Data;
	using Beltaro.Tools;

	public partial class LjEtlProdutosPrecoFilial2DomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
	{
		[WEtlProdutosPrecoFilialQueryCustomAuthorizationAutoAttribute()]
		[QueryAttribute(HasSideEffects = true)]
		[WEtlProdutosPrecoFilialQueryCustomAuthorization()]
		public IQueryable<WEtlProdutosPrecoFilial> GetWEtlProdutosPrecoFilialByEntitySearch(String serializedEntitySearch)
		{

			#region QueryAttribute Authorization

			// The in-method check runs at most until it first passes, because IsSecure is then set
			// to true on this instance.
			if(!this.IsSecure)
			{

				// The check runs when there is no context or operation, or when the operation name
				// is not a whole entry of the list. Wrapping the name in commas makes ",Name,"
				// match only a full entry, never part of a longer name.
				if(((base.AuthorizationContext == null) ||
					(base.ServiceContext == null) ||
					(base.ServiceContext.Operation == null) ||
					!(",GetWEtlProdutosPrecoFilialByEntitySearch,GetJsonWEtlProdutosPrecoFilialByEntitySearch,".Contains(
						(string.Format(
							"{0}{1}{0}",
							",",
							base.ServiceContext.Operation.Name))))))
				{
					AuthorizationResult _AuthorizationResult = new WEtlProdutosPrecoFilialQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if(_AuthorizationResult != AuthorizationResult.Allowed)
					{
						// A refused result throws with its message and leaves IsSecure false.
						throw new DomainException(_AuthorizationResult.ErrorMessage);
					}
					this.IsSecure = true;
				}
			}

			#endregion

			// A null or empty input yields an empty list, so no user filter is applied.
			List<EntitySearch> _EntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string _WhereClause = string.Empty;
			List<ObjectParameter> _ObjectParameters = new List<ObjectParameter>();

			// The where clause is built from the rewritten list, but the hooks below still receive
			// the unmodified _EntitySearch.
			List<EntitySearch> _DataKeyEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(
				_EntitySearch,
				typeof(WEtlProdutosPrecoFilial),
				true);
			// Fills _WhereClause and _ObjectParameters by reference, using "it" as the row alias
			// that the string-based Where expects.
			_DataKeyEntitySearch.GetEntityQueryExpression(
				ref _WhereClause,
				_ObjectParameters,
				string.Empty,
				"it",
				0);
			// An empty clause becomes "true", so the string Where gets a valid predicate that
			// keeps every row.
			if(_WhereClause.IsNullOrEmpty())
			{
				_WhereClause = "true";
			}
			// Keeps only rows sent to retail that have status 3 or are inactive; a row with
			// ENVIA_LOJA_VAREJO true, status 2 and INATIVO false is dropped.
			IQueryable<W_ETL_PRODUTOS_PRECO_FILIAL> _PocoQuery = ObjectContext.W_ETL_PRODUTOS_PRECO_FILIAL.Where(_WhereClause,
				_ObjectParameters.ToArray()).
				Where(entity0 => ((entity0.ENVIA_LOJA_VAREJO == true) && ((entity0.TIPO_STATUS_PRODUTO == 3) || (entity0.INATIVO == true))));

			#region Entity Type Change

			// FiltroRep joins the four key columns with "{#}"; for example, tab A, color 02,
			// branch F1 and product P9 give
			// "CODIGO_TAB_PRECO=A{#}COR_PRODUTO=02{#}FILIAL=F1{#}PRODUTO=P9".
			IQueryable<Beltaro.ETL9001.BO.LjEtlProdutosPrecoFilial2.WEtlProdutosPrecoFilial> _DomainResultQuery = _PocoQuery.Select(
				entity0 => new Beltaro.ETL9001.BO.LjEtlProdutosPrecoFilial2.WEtlProdutosPrecoFilial
				{
					CodigoTabPreco = entity0.CODIGO_TAB_PRECO,
					CorProduto = entity0.COR_PRODUTO,
					DataParaTransferencia = (System.DateTime?)entity0.DATA_PARA_TRANSFERENCIA,
					EnviaLojaVarejo = entity0.ENVIA_LOJA_VAREJO,
					FatorPrecoBase = (decimal?)entity0.FATOR_PRECO_BASE,
					Filial = entity0.FILIAL,
					FimPromocao = (System.DateTime?)entity0.FIM_PROMOCAO,
					Inativo = entity0.INATIVO,
					InicioPromocao = (System.DateTime?)entity0.INICIO_PROMOCAO,
					LxHash = entity0.LX_HASH,
					LxStatusRegistro = entity0.LX_STATUS_REGISTRO,
					MarkUpPrevisto = (decimal?)entity0.MARK_UP_PREVISTO,
					Preco1 = (decimal?)entity0.PRECO1,
					Preco2 = (decimal?)entity0.PRECO2,
					Preco3 = (decimal?)entity0.PRECO3,
					Preco4 = (decimal?)entity0.PRECO4,
					PrecoLiquido1 = (decimal?)entity0.PRECO_LIQUIDO1,
					PrecoLiquido2 = (decimal?)entity0.PRECO_LIQUIDO2,
					PrecoLiquido3 = (decimal?)entity0.PRECO_LIQUIDO3,
					PrecoLiquido4 = (decimal?)entity0.PRECO_LIQUIDO4,
					Produto = entity0.PRODUTO,
					PromocaoDesconto = (decimal?)entity0.PROMOCAO_DESCONTO,
					RedeLojas = entity0.REDE_LOJAS,
					TipoStatusProduto = (int?)entity0.TIPO_STATUS_PRODUTO,
					FiltroRep = (("CODIGO_TAB_PRECO=" + entity0.CODIGO_TAB_PRECO) + ("{#}COR_PRODUTO=" + entity0.COR_PRODUTO)) + ("{#}FILIAL=" + entity0.FILIAL) + ("{#}PRODUTO=" + entity0.PRODUTO),
					TabelaRep = ("PRODUTOS_PRECO_FILIAL")
				});
			#endregion

			// Both hooks take the query by ref and may replace it, and nothing runs against the
			// database until the caller enumerates the result.
			SetWEtlProdutosPrecoFilialBusinessFilter(
				ref _DomainResultQuery,
				_EntitySearch);
			WEtlProdutosPrecoFilial.OnSearching(
				ref _DomainResultQuery,
				false,
				_EntitySearch);
			return _DomainResultQuery;
		}

		[WEtlProdutosPrecoFilialQueryCustomAuthorizationAutoAttribute()]
		[QueryAttribute(HasSideEffects = false)]
		[WEtlProdutosPrecoFilialQueryCustomAuthorization()]
		public IQueryable<WEtlProdutosPrecoFilial> GetJsonWEtlProdutosPrecoFilialByEntitySearchNoAssociations(String serializedEntitySearch)
		{
			return GetWEtlProdutosPrecoFilialByEntitySearchNoAssociations(serializedEntitySearch);
		}
	}
}
