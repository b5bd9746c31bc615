/*
 * Returns purchase-order product rows filtered by a serialized list of search criteria, projected
 * into LojaCompraProduto objects. The method first runs its own authorization check unless the
 * instance is already marked secure. It then turns the deserialized criteria into an Entity SQL
 * predicate with parameters, applies it to the LOJA_COMPRA_PRODUTO set and maps each row column by
 * column. The result is returned as an unexecuted query, so the caller decides when it runs.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9503.EDM;
using System.Linq.Expressions;

#endregion

namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
	public partial class LjEtlLojaComprasDomainService
	{
		/// <summary>
		/// HasSideEffects = true makes WCF RIA Services invoke this query with an HTTP POST rather
		/// than a GET, so a long serialized filter does not have to fit in the URL.
		/// </summary>
		[LojaCompraProdutoQueryCustomAuthorization()]
		[LojaCompraProdutoQueryCustomAuthorizationAuto()]
		[Query(HasSideEffects = true)]
		public IQueryable<LojaCompraProduto> GetLojaCompraProdutoByEntitySearch(string serializedEntitySearch)
		{
			// Executando Auto Autorizacao
			if (!IsSecure)
			{
				// The operation name is wrapped in commas before the lookup so that only a whole
				// name matches. For example, the name "GetLojaCompraProdutoByEntitySearch" becomes
				// ",GetLojaCompraProdutoByEntitySearch,", which is found, and the check is
				// skipped. A name such as "Get" becomes ",Get,", which is not found. A missing
				// authorization or service context also forces the explicit check.
				if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetLojaCompraProdutoByEntitySearch,GetJsonLojaCompraProdutoByEntitySearch,".Contains("," + ServiceContext.Operation.Name + ","))
				{
					// The check calls the same attribute type that decorates the method, passing
					// this service instance as the object being authorized.
					var Result = new LojaCompraProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
					// Any result other than Allowed stops the query before the database is
					// touched.
					if (Result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					{
						// The failure text from the authorization result is passed on to the
						// client inside a DomainException.
						throw new DomainException(Result.ErrorMessage);
					}
					
					// After a successful check the instance is marked secure, so later calls on it
					// skip this block.
					IsSecure = true;
				}
			}			
			// Configurando consulta de filtro
			List<EntitySearch> lstEntitySearch = ((string)(serializedEntitySearch)).IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			// This variable starts empty and is filled by reference in the expression builder
			// below.
			string entityWhere = string.Empty;
			// The builder appends one ObjectParameter here for each value the predicate refers to,
			// which keeps the values out of the predicate text.
			List<ObjectParameter> entityParameters = new List<ObjectParameter>();
			// The criteria are rewritten against the LojaCompraProduto type before the predicate
			// is built.
			List<EntitySearch> lstReplacedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(LojaCompraProduto), true);
			// "it" is the default Entity SQL alias for the current row in ObjectQuery.Where, so
			// the generated predicate must refer to columns through it.
			ObjectContextExtensions.GetEntityQueryExpression(lstReplacedEntitySearch, ref entityWhere, entityParameters, "", "it");
			// If there are no criteria, the builder leaves the predicate empty. The literal "true"
			// is then used so that Where still receives a valid predicate and every row is
			// returned.
			if (entityWhere.IsNullOrEmpty()) entityWhere = "true";
			// This uses the string overload of Where, which parses entityWhere as Entity SQL and
			// binds the collected parameters by name.
			ObjectQuery<LOJA_COMPRA_PRODUTO> result = ObjectContext.LOJA_COMPRA_PRODUTO.Where(entityWhere, entityParameters.ToArray());
			// The projection is composed into the same query, so only the mapped columns are
			// selected. Most columns are cast to nullable types, while Entrega and ItemPedido are
			// cast to non-nullable DateTime and Int16.
			IQueryable<LojaCompraProduto> t = result.Select(entity0 => new LojaCompraProduto {Ce1 =  (Nullable<System.Int32>) entity0.CE1, Ce10 =  (Nullable<System.Int32>) entity0.CE10, Ce11 =  (Nullable<System.Int32>) entity0.CE11, Ce12 =  (Nullable<System.Int32>) entity0.CE12, Ce13 =  (Nullable<System.Int32>) entity0.CE13, Ce14 =  (Nullable<System.Int32>) entity0.CE14, Ce15 =  (Nullable<System.Int32>) entity0.CE15, Ce16 =  (Nullable<System.Int32>) entity0.CE16, Ce17 =  (Nullable<System.Int32>) entity0.CE17, Ce18 =  (Nullable<System.Int32>) entity0.CE18, Ce19 =  (Nullable<System.Int32>) entity0.CE19, Ce2 =  (Nullable<System.Int32>) entity0.CE2, Ce20 =  (Nullable<System.Int32>) entity0.CE20, Ce21 =  (Nullable<System.Int32>) entity0.CE21, Ce22 =  (Nullable<System.Int32>) entity0.CE22, Ce23 =  (Nullable<System.Int32>) entity0.CE23, Ce24 =  (Nullable<System.Int32>) entity0.CE24, Ce25 =  (Nullable<System.Int32>) entity0.CE25, Ce26 =  (Nullable<System.Int32>) entity0.CE26, Ce27 =  (Nullable<System.Int32>) entity0.CE27, Ce28 =  (Nullable<System.Int32>) entity0.CE28, Ce29 =  (Nullable<System.Int32>) entity0.CE29, Ce3 =  (Nullable<System.Int32>) entity0.CE3, Ce30 =  (Nullable<System.Int32>) entity0.CE30, Ce31 =  (Nullable<System.Int32>) entity0.CE31, Ce32 =  (Nullable<System.Int32>) entity0.CE32, Ce33 =  (Nullable<System.Int32>) entity0.CE33, Ce34 =  (Nullable<System.Int32>) entity0.CE34, Ce35 =  (Nullable<System.Int32>) entity0.CE35, Ce36 =  (Nullable<System.Int32>) entity0.CE36, Ce37 =  (Nullable<System.Int32>) entity0.CE37, Ce38 =  (Nullable<System.Int32>) entity0.CE38, Ce39 =  (Nullable<System.Int32>) entity0.CE39, Ce4 =  (Nullable<System.Int32>) entity0.CE4, Ce40 =  (Nullable<System.Int32>) entity0.CE40, Ce41 =  (Nullable<System.Int32>) entity0.CE41, Ce42 =  (Nullable<System.Int32>) entity0.CE42, Ce43 =  (Nullable<System.Int32>) entity0.CE43, Ce44 =  (Nullable<System.Int32>) entity0.CE44, Ce45 =  (Nullable<System.Int32>) entity0.CE45, Ce46 =  (Nullable<System.Int32>) entity0.CE46, Ce47 =  (Nullable<System.Int32>) entity0.CE47, Ce48 =  (Nullable<System.Int32>) entity0.CE48, Ce5 =  (Nullable<System.Int32>) entity0.CE5, Ce6 =  (Nullable<System.Int32>) entity0.CE6, Ce7 =  (Nullable<System.Int32>) entity0.CE7, Ce8 =  (Nullable<System.Int32>) entity0.CE8, Ce9 =  (Nullable<System.Int32>) entity0.CE9, Co1 =  (Nullable<System.Int32>) entity0.CO1, Co10 =  (Nullable<System.Int32>) entity0.CO10, Co11 =  (Nullable<System.Int32>) entity0.CO11, Co12 =  (Nullable<System.Int32>) entity0.CO12, Co13 =  (Nullable<System.Int32>) entity0.CO13, Co14 =  (Nullable<System.Int32>) entity0.CO14, Co15 =  (Nullable<System.Int32>) entity0.CO15, Co16 =  (Nullable<System.Int32>) entity0.CO16, Co17 =  (Nullable<System.Int32>) entity0.CO17, Co18 =  (Nullable<System.Int32>) entity0.CO18, Co19 =  (Nullable<System.Int32>) entity0.CO19, Co2 =  (Nullable<System.Int32>) entity0.CO2, Co20 =  (Nullable<System.Int32>) entity0.CO20, Co21 =  (Nullable<System.Int32>) entity0.CO21, Co22 =  (Nullable<System.Int32>) entity0.CO22, Co23 =  (Nullable<System.Int32>) entity0.CO23, Co24 =  (Nullable<System.Int32>) entity0.CO24, Co25 =  (Nullable<System.Int32>) entity0.CO25, Co26 =  (Nullable<System.Int32>) entity0.CO26, Co27 =  (Nullable<System.Int32>) entity0.CO27, Co28 =  (Nullable<System.Int32>) entity0.CO28, Co29 =  (Nullable<System.Int32>) entity0.CO29, Co3 =  (Nullable<System.Int32>) entity0.CO3, Co30 =  (Nullable<System.Int32>) entity0.CO30, Co31 =  (Nullable<System.Int32>) entity0.CO31, Co32 =  (Nullable<System.Int32>) entity0.CO32, Co33 =  (Nullable<System.Int32>) entity0.CO33, Co34 =  (Nullable<System.Int32>) entity0.CO34, Co35 =  (Nullable<System.Int32>) entity0.CO35, Co36 =  (Nullable<System.Int32>) entity0.CO36, Co37 =  (Nullable<System.Int32>) entity0.CO37, Co38 =  (Nullable<System.Int32>) entity0.CO38, Co39 =  (Nullable<System.Int32>) entity0.CO39, Co4 =  (Nullable<System.Int32>) entity0.CO4, Co40 =  (Nullable<System.Int32>) entity0.CO40, Co41 =  (Nullable<System.Int32>) entity0.CO41, Co42 =  (Nullable<System.Int32>) entity0.CO42, Co43 =  (Nullable<System.Int32>) entity0.CO43, Co44 =  (Nullable<System.Int32>) entity0.CO44, Co45 =  (Nullable<System.Int32>) entity0.CO45, Co46 =  (Nullable<System.Int32>) entity0.CO46, Co47 =  (Nullable<System.Int32>) entity0.CO47, Co48 =  (Nullable<System.Int32>) entity0.CO48, Co5 =  (Nullable<System.Int32>) entity0.CO5, Co6 =  (Nullable<System.Int32>) entity0.CO6, Co7 =  (Nullable<System.Int32>) entity0.CO7, Co8 =  (Nullable<System.Int32>) entity0.CO8, Co9 =  (Nullable<System.Int32>) entity0.CO9, CorProduto = (string) entity0.COR_PRODUTO, Custo1 =  (Nullable<System.Decimal>) entity0.CUSTO1, Custo2 =  (Nullable<System.Decimal>) entity0.CUSTO2, Custo3 =  (Nullable<System.Decimal>) entity0.CUSTO3, Custo4 =  (Nullable<System.Decimal>) entity0.CUSTO4, DataParaTransferencia =  (Nullable<System.DateTime>) entity0.DATA_PARA_TRANSFERENCIA, DescontoItem =  (Nullable<System.Decimal>) entity0.DESCONTO_ITEM, Entrega = (System.DateTime) entity0.ENTREGA, ItemPedido = (System.Int16) entity0.ITEM_PEDIDO, Pedido = (string) entity0.PEDIDO, Produto = (string) entity0.PRODUTO, QtdeEntregar =  (Nullable<System.Int32>) entity0.QTDE_ENTREGAR, QtdeEntregue =  (Nullable<System.Int32>) entity0.QTDE_ENTREGUE, QtdeOriginal =  (Nullable<System.Int32>) entity0.QTDE_ORIGINAL, ValorEntregar =  (Nullable<System.Decimal>) entity0.VALOR_ENTREGAR, ValorEntregue =  (Nullable<System.Decimal>) entity0.VALOR_ENTREGUE, ValorOriginal =  (Nullable<System.Decimal>) entity0.VALOR_ORIGINAL});
			// The query has not run yet. Any sorting or paging the caller adds is translated into
			// the same database command.
			return t;
		}
	}
}
