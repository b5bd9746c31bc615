/*
 * Serves a filtered query over W_ETL_LOJA_COMPRA_PRODUTO rows and returns them as
 * wLojaCompraProduto objects. The caller passes a serialized list of EntitySearch filters. The
 * method first runs an authorization check unless the instance is already marked secure. It then
 * deserializes the filters, maps their fields against wLojaCompraProduto, builds an Entity SQL
 * predicate with parameters, and applies it through ObjectQuery.Where. The result is a deferred
 * IQueryable whose projection copies each column into the matching property, and IsSecure is
 * instance state that this method sets after a passing check.
 */
namespace Beltaro.ETL9004.BO.LorveRexLojaCompras {
    
    
    /// <summary>
    /// Classe de negócio para operações públicas.
    /// </summary>
    public partial class LorveRexLojaComprasDomainService : global::System.ServiceModel.DomainServices.EntityFramework.LinqToEntitiesDomainService<global::Beltaro.POS9508.EDM.POS9508>, global::Beltaro.Data.IDataServiceContext {
        
        /// <summary>
        /// Consulta genérica de entidade a partir de uma coleção serializada de <see cref="global::Beltaro.Tools.EntitySearch"/>.
        /// </summary>
        /// <param name="serializedEntitySearch">Coleção de <see cref="global::Beltaro.Tools.EntitySearch"/> serializada. Deve-se utilizar <see cref="global::Beltaro.Tools.SerializationManager"/>.</param>
        [global::System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=true)]
        [global::Beltaro.ETL9004.BO.LorveRexLojaCompras.wLojaCompraProdutoQueryCustomAuthorizationAttribute()]
        [global::Beltaro.ETL9004.BO.LorveRexLojaCompras.wLojaCompraProdutoQueryCustomAuthorizationAutoAttribute()]
        public global::System.Linq.IQueryable<wLojaCompraProduto> GetwLojaCompraProdutoByEntitySearch(string serializedEntitySearch) {
            // Once IsSecure is true on this instance, later calls skip the whole authorization
            // block.
            if ((IsSecure == false)) {
                // The explicit check runs when any context piece is null or when the current
                // operation is not one of the two listed names. Wrapping both the list and the
                // name in commas forces a whole-name match. For operation
                // "GetwLojaCompraProdutoByEntitySearch" the probe
                // ",GetwLojaCompraProdutoByEntitySearch," is found, so the block is skipped. A
                // name such as "ByEntitySearch" gives a probe that is not in the list, so the
                // check runs.
                if (((((AuthorizationContext == null) 
                            || (ServiceContext == null)) 
                            || (ServiceContext.Operation == null)) 
                            || ((",GetwLojaCompraProdutoByEntitySearch,GetJsonwLojaCompraProdutoByEntitySearch,".Contains(("," + (ServiceContext.Operation.Name + ",")))) == false))) {
                    // A fresh instance of the same attribute type that decorates this method is
                    // asked to authorize this service directly.
                    global::System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new global::Beltaro.ETL9004.BO.LorveRexLojaCompras.wLojaCompraProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((authorizationResult != global::System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)) {
                        // Any result other than Allowed stops the query before any filter is
                        // parsed and passes the result's message to the caller.
                        throw new global::System.ServiceModel.DomainServices.Server.DomainException(authorizationResult.ErrorMessage);
                    }
                    // Marking the instance secure here is what lets later calls on it skip the
                    // check.
                    IsSecure = true;
                }
            }
            // A null or empty string gives an empty filter list, which later leads to an
            // unfiltered query. Any other string is deserialized into the list.
            global::System.Collections.Generic.List<global::Beltaro.Tools.EntitySearch> entitySearch = global::Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new global::System.Collections.Generic.List<global::Beltaro.Tools.EntitySearch>() : global::Beltaro.Tools.SerializationManager<global::System.Collections.Generic.List<global::Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityQueryExpression = string.Empty;
            // Collects the ObjectParameter values that the generated expression refers to; both
            // this list and the expression string are filled by the call below.
            global::System.Collections.Generic.List<global::System.Data.Objects.ObjectParameter> entityQueryParameters = new global::System.Collections.Generic.List<global::System.Data.Objects.ObjectParameter>();
            // The filter list is replaced by the result of mapping its fields against the
            // wLojaCompraProduto type, so the field names used from here on come from that
            // mapping.
            entitySearch = global::Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(global::Beltaro.ETL9004.BO.LorveRexLojaCompras.wLojaCompraProduto), true);
            // Fills entityQueryExpression through ref and adds parameters to the list. "it" is the
            // alias ObjectQuery uses for the current row in a string predicate, so the generated
            // expression must refer to columns through it.
            global::Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(entitySearch, ref entityQueryExpression, entityQueryParameters, "", "it", 0);
            if (global::Beltaro.Tools.ObjectExtension.IsNullOrEmpty(entityQueryExpression)) {
                // With no filters the expression stays empty. "true" then makes Where keep every
                // row instead of receiving an empty predicate.
                entityQueryExpression = "true";
            }
            // The predicate and its parameters are composed into a database query, and nothing
            // executes yet.
            global::System.Data.Objects.ObjectQuery<global::Beltaro.POS9508.EDM.W_ETL_LOJA_COMPRA_PRODUTO> queryResult = base.ObjectContext.W_ETL_LOJA_COMPRA_PRODUTO.Where(entityQueryExpression, entityQueryParameters.ToArray());
            // The projection is composed into the same query, so it runs only when the caller
            // enumerates it, and only the columns listed here are read. A column on the entity
            // that is not mapped here never reaches wLojaCompraProduto.
            return
                System.Linq.Queryable.Select(
                    queryResult,
                    entity0 =>
                        new wLojaCompraProduto() {
                            Ce1 = entity0.CE1,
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
                            CodigoFilial = entity0.CODIGO_FILIAL,
                            CorProduto = entity0.COR_PRODUTO,
                            Custo1 = entity0.CUSTO1,
                            Custo2 = entity0.CUSTO2,
                            Custo3 = entity0.CUSTO3,
                            Custo4 = entity0.CUSTO4,
                            DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                            DescontoItem = entity0.DESCONTO_ITEM,
                            Empresa = entity0.EMPRESA,
                            Entrega = entity0.ENTREGA,
                            ItemPedido = entity0.ITEM_PEDIDO,
                            Pedido = entity0.PEDIDO,
                            Produto = entity0.PRODUTO,
                            QtdeEntregar = entity0.QTDE_ENTREGAR,
                            QtdeEntregue = entity0.QTDE_ENTREGUE,
                            QtdeOriginal = entity0.QTDE_ORIGINAL,
                            ValorEntregar = entity0.VALOR_ENTREGAR,
                            ValorEntregue = entity0.VALOR_ENTREGUE,
                            ValorOriginal = entity0.VALOR_ORIGINAL
                        });
        }
    }
}
