/*
 * Serves a query that returns purchase-product rows filtered by a serialized list of search
 * criteria, without loading any related entities. The method first ensures the caller is
 * authorized, unless the current operation is one of two listed names or the instance is already
 * flagged as secure. It then deserializes the criteria, turns them into an Entity SQL predicate
 * with parameters, and applies that predicate to the row set. Each matching row is projected
 * column by column into a new LojaCompraProduto. The query is returned without being run, so it
 * executes only when it is enumerated.
 */
using Beltaro.Data;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using System.Linq;

namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    public partial class LjEtlLojaComprasDomainService
    {
		
        /// <summary>
        /// HasSideEffects marks the query so RIA Services clients send it with HTTP POST instead of
        /// GET, which keeps the serialized search out of the URL.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaCompraProdutoQueryCustomAuthorizationAuto]
        [LojaCompraProdutoQueryCustomAuthorization]
        public IQueryable<LojaCompraProduto> GetLojaCompraProdutoByEntitySearchNoAssociations(string serializedEntitySearch)
        {

            // The IsSecure flag persists on this service instance, so once one call passes the
            // check below, later calls on the same instance skip it entirely.
            if (!this.IsSecure)
            {
                // The operation name is wrapped in commas before the lookup, so only whole names
                // match. For example, "GetLojaCompraProdutoByEntitySearchNoAssociations" becomes
                // ",GetLojaCompraProdutoByEntitySearchNoAssociations,", which is found. The prefix
                // "GetLojaCompraProduto" becomes ",GetLojaCompraProduto,", which is not found
                // because the listed name continues with "B" rather than a comma. A matching
                // operation gets no explicit check here and leaves IsSecure unchanged.
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetLojaCompraProdutoByEntitySearchNoAssociations,GetJsonLojaCompraProdutoByEntitySearchNoAssociations,".Contains(@"," + this.ServiceContext.Operation.Name + ","))
                {
                }
                else
                {
                    // The same attribute type that decorates the method is instantiated here, so
                    // direct calls that bypass the operation pipeline are still checked.
                    var dominioCheckAuthorizationAttribute = new LojaCompraProdutoQueryCustomAuthorizationAutoAttribute();
                    var authorizationResult = dominioCheckAuthorizationAttribute.Authorize(this);
                    // Any result other than Allowed stops the query before any data access
                    // happens.
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                         // The attribute's error message is passed to the caller inside a
                         // DomainException.
                         throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    // This flag is set only after authorization succeeds, so a failed check leaves
                    // the instance unsecured and the next call checks again.
                    this.IsSecure = true;
                }
            }

            // An empty search string gives an empty criteria list instead of being deserialized,
            // which later produces a predicate with no conditions.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new System.Collections.Generic.List<EntitySearch>() : Beltaro.Tools.SerializationManager<System.Collections.Generic.List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string sql = string.Empty;
            // These parameters are filled by the expression builder and must stay aligned with the
            // placeholders it writes into sql.
            var parameters = new System.Collections.Generic.List<System.Data.Objects.ObjectParameter>();

            // The criteria are rewritten against the LojaCompraProduto type before the expression
            // is built, and the rewritten collection is what produces the SQL below.
            var partialViewEntitySearchCollection = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaCompraProduto), true);
		    // Both sql and parameters are filled by reference, so they must be initialized before
		    // this call, as the two lines above do.
		    partialViewEntitySearchCollection.GetEntityQueryExpression(ref sql, parameters);
            if (sql.IsNullOrEmpty())
            {
                // The Entity SQL literal true matches every row, so an empty criteria list returns
                // the whole table instead of passing an empty predicate to Where.
                sql = "true";
            }

            // This Where overload takes an Entity SQL predicate string plus ObjectParameter
            // values, not a lambda, so the filter text is parsed by Entity Framework at execution
            // time.
            var query = this.ObjectContext.LOJA_COMPRA_PRODUTO.Where(sql, parameters.ToArray());
            // The projection builds new LojaCompraProduto objects field by field and touches no
            // navigation properties, which is why no associated entities come back. The int? casts
            // on Ce1, Co1 and the three Qtde columns convert those columns to the nullable types
            // of the target properties.
            var result = query
                    .Select(entity0 =>
                        new LojaCompraProduto
                        {
                            Ce1 = (int?)entity0.CE1,
                            Ce10 = entity0.CE10,
                            Ce11 = entity0.CE11,
                            Ce12 = entity0.CE12,
                            Ce13 = entity0.CE13,
                            Ce14 = entity0.CE14,
                            Ce15 = entity0.CE15,
                            Ce16 = entity0.CE16,
                            Ce17 = entity0.CE17,
                            Ce18 = entity0.CE18,
                            Ce19 = entity0.CE19,
                            Ce2 = entity0.CE2,
                            Ce20 = entity0.CE20,
                            Ce21 = entity0.CE21,
                            Ce22 = entity0.CE22,
                            Ce23 = entity0.CE23,
                            Ce24 = entity0.CE24,
                            Ce25 = entity0.CE25,
                            Ce26 = entity0.CE26,
                            Ce27 = entity0.CE27,
                            Ce28 = entity0.CE28,
                            Ce29 = entity0.CE29,
                            Ce3 = entity0.CE3,
                            Ce30 = entity0.CE30,
                            Ce31 = entity0.CE31,
                            Ce32 = entity0.CE32,
                            Ce33 = entity0.CE33,
                            Ce34 = entity0.CE34,
                            Ce35 = entity0.CE35,
                            Ce36 = entity0.CE36,
                            Ce37 = entity0.CE37,
                            Ce38 = entity0.CE38,
                            Ce39 = entity0.CE39,
                            Ce4 = entity0.CE4,
                            Ce40 = entity0.CE40,
                            Ce41 = entity0.CE41,
                            Ce42 = entity0.CE42,
                            Ce43 = entity0.CE43,
                            Ce44 = entity0.CE44,
                            Ce45 = entity0.CE45,
                            Ce46 = entity0.CE46,
                            Ce47 = entity0.CE47,
                            Ce48 = entity0.CE48,
                            Ce5 = entity0.CE5,
                            Ce6 = entity0.CE6,
                            Ce7 = entity0.CE7,
                            Ce8 = entity0.CE8,
                            Ce9 = entity0.CE9,
                            Co1 = (int?)entity0.CO1,
                            Co10 = entity0.CO10,
                            Co11 = entity0.CO11,
                            Co12 = entity0.CO12,
                            Co13 = entity0.CO13,
                            Co14 = entity0.CO14,
                            Co15 = entity0.CO15,
                            Co16 = entity0.CO16,
                            Co17 = entity0.CO17,
                            Co18 = entity0.CO18,
                            Co19 = entity0.CO19,
                            Co2 = entity0.CO2,
                            Co20 = entity0.CO20,
                            Co21 = entity0.CO21,
                            Co22 = entity0.CO22,
                            Co23 = entity0.CO23,
                            Co24 = entity0.CO24,
                            Co25 = entity0.CO25,
                            Co26 = entity0.CO26,
                            Co27 = entity0.CO27,
                            Co28 = entity0.CO28,
                            Co29 = entity0.CO29,
                            Co3 = entity0.CO3,
                            Co30 = entity0.CO30,
                            Co31 = entity0.CO31,
                            Co32 = entity0.CO32,
                            Co33 = entity0.CO33,
                            Co34 = entity0.CO34,
                            Co35 = entity0.CO35,
                            Co36 = entity0.CO36,
                            Co37 = entity0.CO37,
                            Co38 = entity0.CO38,
                            Co39 = entity0.CO39,
                            Co4 = entity0.CO4,
                            Co40 = entity0.CO40,
                            Co41 = entity0.CO41,
                            Co42 = entity0.CO42,
                            Co43 = entity0.CO43,
                            Co44 = entity0.CO44,
                            Co45 = entity0.CO45,
                            Co46 = entity0.CO46,
                            Co47 = entity0.CO47,
                            Co48 = entity0.CO48,
                            Co5 = entity0.CO5,
                            Co6 = entity0.CO6,
                            Co7 = entity0.CO7,
                            Co8 = entity0.CO8,
                            Co9 = entity0.CO9,
                            CorProduto = entity0.COR_PRODUTO,
                            Custo1 = entity0.CUSTO1,
                            Custo2 = entity0.CUSTO2,
                            Custo3 = entity0.CUSTO3,
                            Custo4 = entity0.CUSTO4,
                            DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                            DescontoItem = entity0.DESCONTO_ITEM,
                            Entrega = entity0.ENTREGA,
                            ItemPedido = entity0.ITEM_PEDIDO,
                            Pedido = entity0.PEDIDO,
                            Produto = entity0.PRODUTO,
                            QtdeEntregar = (int?)entity0.QTDE_ENTREGAR,
                            QtdeEntregue = (int?)entity0.QTDE_ENTREGUE,
                            QtdeOriginal = (int?)entity0.QTDE_ORIGINAL,
                            ValorEntregar = entity0.VALOR_ENTREGAR,
                            ValorEntregue = entity0.VALOR_ENTREGUE,
                            ValorOriginal = entity0.VALOR_ORIGINAL,
                        });

            // The query is still unexecuted at this point, so filtering, projection and any paging
            // or sorting the caller adds all run in the database when the result is enumerated.
            return result;
            
        }

    }
}
