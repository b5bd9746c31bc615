/*
 * Exposes a query that turns a serialized list of search criteria into a filtered, projected query
 * over the COMPRAS_PRODUTO set. Control runs in three steps. An authorization gate may mark the
 * service instance as secure. The criteria are then converted into an Entity SQL predicate string
 * plus a matching list of ObjectParameter values, and that pair filters the entity set. Finally,
 * an expression tree built at run time copies each mapped column into a new ComprasProduto, so the
 * caller gets an IQueryable that is still deferred and can be composed further before it runs
 * against the database.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9503.EDM;

namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    // Uma implementação de DomainService que foi descrita em http://go.microsoft.com/fwlink/?LinkId=254657.
    public partial class LjEtlLojaComprasDomainService
    {
		/// <summary>
		/// The two authorization attributes are paired with the manual check in the body, which
		/// creates the auto attribute directly when the gate runs. Query(HasSideEffects = true)
		/// makes clients invoke this query with an HTTP POST instead of a GET, so the serialized
		/// search string travels in the request body rather than in the query string. Callers must
		/// pass a string that SerializationManager can turn into a List of EntitySearch, or an
		/// empty value to get every row.
		/// </summary>
		[ComprasProdutoQueryCustomAuthorizationAttribute()]
        [ComprasProdutoQueryCustomAuthorizationAutoAttribute()]
		[Query(HasSideEffects = true)]
		public IQueryable<ComprasProduto> GetComprasProdutoByEntitySearch(string serializedEntitySearch)
		{
			// IsSecure is state on the service instance. Once one call has passed the gate, later
			// calls on the same instance skip it entirely. When the flag is false, the code below
			// either lets the call through untouched or runs the auto attribute and records
			// success.
			if(!this.IsSecure)
			{
#pragma warning disable 612, 618
				if(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetComprasProdutoByEntitySearch,GetJsonComprasProdutoByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))
				{
#pragma warning restore 612, 618
				}
				else
				{
					// For any other operation, or when a context is missing, a fresh instance of
					// the auto attribute judges this service object directly. This check does not
					// rely on the attribute placed on the method.
					AuthorizationResult __result = new ComprasProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
					// Any result other than Allowed stops the call with a DomainException that
					// carries the result's error message, and no query is built. Allowed sets
					// IsSecure, so this instance does not repeat the check on later calls.
					if(__result != AuthorizationResult.Allowed)
						throw new DomainException(__result.ErrorMessage);
					else
						this.IsSecure = true;
				}
			}
			
			// Input that IsNullOrEmpty accepts becomes an empty criteria list and is not
			// deserialized. An empty list leads to no predicate below, which ends as the match-all
			// filter. Any other string goes through SerializationManager. If it does not
			// deserialize, the failure surfaces here, before any query exists.
			List<EntitySearch> entitysearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			// The predicate starts empty. GetEntityQueryExpression receives it by ref and may
			// replace it, and the emptiness check after that call depends on this starting value.
			string entityQueryWhere = string.Empty;
			// Parameter objects are collected in a list as the predicate is built. The list is
			// later turned into an array for Where, so each named parameter in the Entity SQL text
			// has a matching value.
			List<ObjectParameter> entityQueryParameters = new List<ObjectParameter>();
			
			// The criteria are passed through ReplaceFieldToFilterDataKey with the ComprasProduto
			// type and a true flag before the predicate is built. Because of this, the field names
			// the predicate generator sees come from that call and are not the raw deserialized
			// list.
			List<EntitySearch> searchMaster = EntitySearch.ReplaceFieldToFilterDataKey(entitysearch, typeof(ComprasProduto), true);
			// Builds the predicate text into entityQueryWhere and adds parameters to
			// entityQueryParameters. The "it" argument matches the default alias that ObjectQuery
			// builder methods give the current row in Entity SQL, so generated references must use
			// that alias. The empty string and the 0 are passed as they stand.
			ObjectContextExtensions.GetEntityQueryExpression(searchMaster, ref entityQueryWhere, entityQueryParameters, "", "it", 0);
			// When the generator produced nothing, for example because the criteria list was
			// empty, the Entity SQL literal true is used. Where then receives a valid predicate
			// that keeps every row instead of an empty string.
			if(entityQueryWhere.IsNullOrEmpty())
				entityQueryWhere = "true";

			// This Where overload takes an Entity SQL predicate and its parameters and returns an
			// ObjectQuery. Nothing is sent to the database yet. Execution waits until the caller,
			// or the hosting framework, enumerates the final IQueryable. A predicate that does not
			// parse, or that names a parameter missing from the array, fails at that point.
			var entityTable = this.ObjectContext.COMPRAS_PRODUTO.Where(entityQueryWhere, entityQueryParameters.ToArray());
			
			// This single parameter expression stands for one COMPRAS_PRODUTO row. Every property
			// read in the projection below uses this same instance, and it is also passed to
			// Expression.Lambda, so the lambda's parameter and the parameter used in its body are
			// identical.
			ParameterExpression p = Expression.Parameter(typeof(COMPRAS_PRODUTO), "entity0");
			return entityTable.Select(
				Expression.Lambda<Func<COMPRAS_PRODUTO, ComprasProduto>>(
					Expression.MemberInit(
						Expression.New(typeof(ComprasProduto).GetConstructor(new Type[0])),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Ce1"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CE1").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Ce10"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CE10").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Ce11"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CE11").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Ce12"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CE12").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Ce13"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CE13").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Ce14"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CE14").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Ce15"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CE15").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Ce16"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CE16").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Ce17"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CE17").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Ce18"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CE18").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Ce19"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CE19").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Ce2"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CE2").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Ce20"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CE20").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Ce21"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CE21").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Ce22"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CE22").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Ce23"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CE23").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Ce24"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CE24").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Ce25"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CE25").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Ce26"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CE26").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Ce27"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CE27").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Ce28"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CE28").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Ce29"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CE29").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Ce3"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CE3").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Ce30"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CE30").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Ce31"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CE31").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Ce32"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CE32").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Ce33"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CE33").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Ce34"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CE34").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Ce35"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CE35").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Ce36"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CE36").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Ce37"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CE37").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Ce38"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CE38").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Ce39"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CE39").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Ce4"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CE4").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Ce40"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CE40").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Ce41"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CE41").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Ce42"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CE42").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Ce43"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CE43").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Ce44"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CE44").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Ce45"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CE45").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Ce46"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CE46").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Ce47"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CE47").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Ce48"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CE48").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Ce5"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CE5").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Ce6"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CE6").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Ce7"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CE7").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Ce8"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CE8").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Ce9"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CE9").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_ChegadaPrevista"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CHEGADA_PREVISTA").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Co1"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CO1").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Co10"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CO10").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Co11"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CO11").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Co12"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CO12").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Co13"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CO13").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Co14"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CO14").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Co15"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CO15").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Co16"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CO16").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Co17"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CO17").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Co18"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CO18").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Co19"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CO19").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Co2"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CO2").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Co20"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CO20").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Co21"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CO21").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Co22"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CO22").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Co23"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CO23").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Co24"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CO24").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Co25"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CO25").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Co26"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CO26").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Co27"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CO27").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Co28"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CO28").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Co29"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CO29").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Co3"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CO3").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Co30"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CO30").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Co31"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CO31").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Co32"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CO32").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Co33"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CO33").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Co34"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CO34").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Co35"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CO35").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Co36"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CO36").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Co37"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CO37").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Co38"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CO38").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Co39"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CO39").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Co4"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CO4").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Co40"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CO40").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Co41"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CO41").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Co42"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CO42").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Co43"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CO43").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Co44"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CO44").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Co45"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CO45").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Co46"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CO46").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Co47"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CO47").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Co48"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CO48").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Co5"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CO5").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Co6"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CO6").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Co7"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CO7").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Co8"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CO8").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Co9"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CO9").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_CodAlocacao"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("COD_ALOCACAO").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_CorProduto"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("COR_PRODUTO").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Custo1"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CUSTO1").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Custo2"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CUSTO2").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Custo3"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CUSTO3").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Custo4"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CUSTO4").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_CustoMoeda1"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CUSTO_MOEDA1").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_CustoMoeda2"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CUSTO_MOEDA2").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_CustoMoeda3"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CUSTO_MOEDA3").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_CustoMoeda4"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("CUSTO_MOEDA4").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_DataConfirmacao"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("DATA_CONFIRMACAO").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_DataParaTransferencia"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("DATA_PARA_TRANSFERENCIA").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_DescontoItem"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("DESCONTO_ITEM").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Entrega"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("ENTREGA").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_EntregueMoedaPadrao"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("ENTREGUE_MOEDA_PADRAO").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Ipi"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("IPI").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_LimiteEntrega"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("LIMITE_ENTREGA").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_MultiplicadorAlocacao"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("MULTIPLICADOR_ALOCACAO").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_ObsItem"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("OBS_ITEM").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Packs"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("PACKS").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Pedido"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("PEDIDO").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Produto"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("PRODUTO").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_QtdeCancelada"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("QTDE_CANCELADA").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_QtdeCompraRateio"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("QTDE_COMPRA_RATEIO").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_QtdeEntregar"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("QTDE_ENTREGAR").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_QtdeEntregue"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("QTDE_ENTREGUE").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_QtdeLiquida"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("QTDE_LIQUIDA").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_QtdeOriginal"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("QTDE_ORIGINAL").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Requisicao"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("REQUISICAO").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_Timestamp"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("TIMESTAMP").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_ValorCompraRateio"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("VALOR_COMPRA_RATEIO").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_ValorEntregar"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("VALOR_ENTREGAR").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_ValorEntregue"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("VALOR_ENTREGUE").GetGetMethod())),
						Expression.Bind(typeof(ComprasProduto).GetMethod("set_ValorOriginal"), Expression.Property(p, typeof(COMPRAS_PRODUTO).GetProperty("VALOR_ORIGINAL").GetGetMethod()))
					)
				, p));
		}
    }
}
