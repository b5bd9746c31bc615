/*
 * Serves one client-accessible query that returns a filtered page of stock-product rows. It first
 * authorizes the caller unless IsSecure is already set. It then turns a serialized list of search
 * criteria into an Entity SQL filter string with parameters. Rows are selected by an ID window,
 * ordered by ID, projected field by field into WEtlEstoqueProduto objects and handed to
 * ExecuteCustomizado.
 */
namespace Beltaro.ETL9001.BO.LjEtlEstoqueProdutos
{
    using System.Data;
    using System.Data.Objects;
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
    using Beltaro.POS9531.EDM;

    [EnableClientAccess()]
	[LjEtlEstoqueProdutosDomainServiceCustomAuthorization()]
	[DomainIdentifier("ProcessorOverviewLjEtlEstoqueProdutosDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
	public partial class LjEtlEstoqueProdutosDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
	{
		/// <summary>
		/// Takes serialized search criteria and a window given as a start ID (skip) and a count
		/// (take), and returns the mapped rows whose ID falls in that window.
		/// </summary>
		[WEtlEstoqueProdutoQueryCustomAuthorization][WEtlEstoqueProdutoQueryCustomAuthorizationAutoAttribute()]
		[Query(HasSideEffects = true)]
		public IEnumerable<WEtlEstoqueProduto> GetExtendedPagedWEtlEstoqueProduto(string serializedEntitySearch, int skip, int take)
		{
			// Once authorization succeeds, IsSecure is set, and later calls that see it skip the
			// check.
			if (!IsSecure)
			{
				// Authorization is skipped only when both contexts exist and the current operation
				// is one of the two listed names. The names are wrapped in commas so that a name
				// which is only part of a listed name does not match.
				if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetPagedWEtlEstoqueProduto,GetJsonPagedWEtlEstoqueProduto,".Contains(string.Concat(",", ServiceContext.Operation.Name, ",")))
				{
					AuthorizationResult authorizationResult = new WEtlEstoqueProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizationResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(authorizationResult.ErrorMessage);
					}
					else
					{
						IsSecure = true;
					}
				}
			}
			// A null or empty string yields an empty criteria list, which produces no filter.
			List<EntitySearch> serializedEntitySearch_ = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string filter_ = String.Empty;
			List<ObjectParameter> entityParameters_ = new List<ObjectParameter>();
			List<EntitySearch> realEntitySearch_ = EntitySearch.ReplaceFieldToFilterDataKey(serializedEntitySearch_, typeof(WEtlEstoqueProduto), true);
			// Builds the Entity SQL condition into filter_ using the "it" alias and collects its
			// parameters into entityParameters_.
			realEntitySearch_.GetEntityQueryExpression(ref filter_, entityParameters_, "", "it", 0);
			// Where needs a condition, so an empty filter becomes "true", which matches every row.
			if (filter_.IsNullOrEmpty())
			{
				filter_ = "true";
			}
			// Turns take into an exclusive upper ID bound. For skip = 100 and take = 50, the
			// window is IDs 100 to 149.
			take += skip;
			// Paging compares ID values rather than counting rows. If some IDs in the window are
			// missing or filtered out, the page holds fewer than take rows.
			return ExecuteCustomizado(ObjectContext.W_ETL_ESTOQUE_PRODUTO.Where(filter_, entityParameters_.ToArray()).Where((entity0) => ((entity0.ID >= skip) && (entity0.ID < take))).OrderBy((entity0) => (entity0.ID)).Select((entity0) => new WEtlEstoqueProduto()
			{
				CorProduto = entity0.COR_PRODUTO,
				CustoMedio1 = entity0.CUSTO_MEDIO1,
				CustoMedio2 = entity0.CUSTO_MEDIO2,
				CustoMedio3 = entity0.CUSTO_MEDIO3,
				CustoMedio4 = entity0.CUSTO_MEDIO4,
				DataAjuste = entity0.DATA_AJUSTE,
				DataCustoMedio = entity0.DATA_CUSTO_MEDIO,
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				DataUltCusto = entity0.DATA_ULT_CUSTO,
				Empresa = entity0.EMPRESA,
				Es1 = entity0.ES1,
				Es10 = entity0.ES10,
				Es11 = entity0.ES11,
				Es12 = entity0.ES12,
				Es13 = entity0.ES13,
				Es14 = entity0.ES14,
				Es15 = entity0.ES15,
				Es16 = entity0.ES16,
				Es17 = entity0.ES17,
				Es18 = entity0.ES18,
				Es19 = entity0.ES19,
				Es2 = entity0.ES2,
				Es20 = entity0.ES20,
				Es21 = entity0.ES21,
				Es22 = entity0.ES22,
				Es23 = entity0.ES23,
				Es24 = entity0.ES24,
				Es25 = entity0.ES25,
				Es26 = entity0.ES26,
				Es27 = entity0.ES27,
				Es28 = entity0.ES28,
				Es29 = entity0.ES29,
				Es3 = entity0.ES3,
				Es30 = entity0.ES30,
				Es31 = entity0.ES31,
				Es32 = entity0.ES32,
				Es33 = entity0.ES33,
				Es34 = entity0.ES34,
				Es35 = entity0.ES35,
				Es36 = entity0.ES36,
				Es37 = entity0.ES37,
				Es38 = entity0.ES38,
				Es39 = entity0.ES39,
				Es4 = entity0.ES4,
				Es40 = entity0.ES40,
				Es41 = entity0.ES41,
				Es42 = entity0.ES42,
				Es43 = entity0.ES43,
				Es44 = entity0.ES44,
				Es45 = entity0.ES45,
				Es46 = entity0.ES46,
				Es47 = entity0.ES47,
				Es48 = entity0.ES48,
				Es5 = entity0.ES5,
				Es6 = entity0.ES6,
				Es7 = entity0.ES7,
				Es8 = entity0.ES8,
				Es9 = entity0.ES9,
				Estoque = entity0.ESTOQUE,
				Filial = entity0.FILIAL,
				Produto = entity0.PRODUTO,
				RedeLojas = entity0.REDE_LOJAS,
				UltimaEntrada = entity0.ULTIMA_ENTRADA,
				UltimaSaida = entity0.ULTIMA_SAIDA,
				UltimoCusto1 = entity0.ULTIMO_CUSTO1,
				UltimoCusto2 = entity0.ULTIMO_CUSTO2,
				UltimoCusto3 = entity0.ULTIMO_CUSTO3,
				UltimoCusto4 = entity0.ULTIMO_CUSTO4
			}));
		}
	}
}
