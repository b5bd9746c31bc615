/*
 * Serves read-only queries over the LOJA_COMPRA object set: each call takes a serialized list of
 * search criteria and returns LojaCompra objects that carry only scalar columns, and a second
 * JSON-named entry does the same for LojaCompraProduto. The JSON-named operations forward the
 * string unchanged to their counterparts, so filtering and projection live in one method. That
 * method first runs a fallback authorization check unless the instance is already marked secure.
 * It then deserializes the criteria into an Entity SQL predicate with parameters, applies it to
 * the object set and projects each row into a LojaCompra through a hand-built expression tree. The
 * query it returns is not yet executed: it runs against the database only when enumerated, after
 * any further operators are composed onto it.
 */
namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Objects;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;
    
    
    public partial class LorveRexLojaComprasDomainService : LinqToEntitiesDomainService<Beltaro.POS9508.EDM.POS9508>, IDataServiceContext
    {
        /// <summary>
        /// HasSideEffects=false lets RIA Services clients call this query by HTTP GET, while the
        /// worker below is marked as having side effects and so is sent by POST. This entry adds no
        /// logic of its own, so filtering, authorization and projection stay identical for both
        /// routes.
        /// </summary>
        [Query(HasSideEffects=false)]
        [LojaCompraQueryCustomAuthorizationAuto()]
        [LojaCompraQueryCustomAuthorization()]
        public IQueryable<LojaCompra> GetJsonLojaCompraByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Both operation names appear in the comma-delimited list checked below, so calling
            // through here also skips the in-method fallback check when the service context names
            // the operation.
            return this.GetLojaCompraByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        /// <summary>
        /// HasSideEffects=true makes the framework send this query by POST, which carries the
        /// serialized search string in the request body rather than the URL.
        /// </summary>
        [Query(HasSideEffects=true)]
        [LojaCompraQueryCustomAuthorization()]
        [LojaCompraQueryCustomAuthorizationAuto()]
        public IQueryable<LojaCompra> GetLojaCompraByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // IsSecure is instance state: once set, later queries on the same service instance
            // skip the fallback check entirely.
            if (!this.IsSecure)
            {
                // The fallback check runs when there is no authorization or service context, or
                // when the current operation is not one of the two listed names. Wrapping the name
                // in commas prevents partial matches: for an operation named "GetLojaCompra" the
                // code searches for ",GetLojaCompra,", which is absent, whereas a bare
                // "GetLojaCompra" would be a substring of the list.
                if ((((this.AuthorizationContext == null) 
                            || (this.ServiceContext == null)) 
                            || (this.ServiceContext.Operation == null)) 
                            || !@",GetLojaCompraByEntitySearchNoAssociations,GetJsonLojaCompraByEntitySearchNoAssociations,".Contains(String.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
                    // The auto attribute is created and invoked by hand here because this path was
                    // not reached through one of the listed operations.
                    AuthorizationResult authorized = new LojaCompraQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((authorized != AuthorizationResult.Allowed))
                    {
                        // A denial surfaces to the client as a DomainException carrying the
                        // attribute's error message, so no query is built.
                        throw new DomainException(authorized.ErrorMessage);
                    }
                    // Marking the instance secure after a successful check means a second call on
                    // the same instance does not repeat it.
                    this.IsSecure = true;
                }
            }
            // A null or empty search string yields an empty criteria list rather than a
            // deserialization attempt; an empty list produces no predicate, and the query then
            // returns every row.
            List<EntitySearch> entitySearch = ((serializedEntitySearch.IsNullOrEmpty()) 
                        ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            // Starts empty and is filled by reference below; it stays empty when no criteria yield
            // a condition.
            string entitySqlQuery = string.Empty;
            // Collects the ObjectParameter values referenced by name inside the generated
            // predicate, so that filter values are passed as parameters rather than spliced into
            // the query text.
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // The criteria are matched against the LojaCompra type before the expression is built,
            // and only this returned list, not the raw deserialized one, feeds the query.
            List<EntitySearch> entitySearchCommon = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(Beltaro.ETL9004.BO.LorveRexLojaCompras.LojaCompra), true);
            // "it" is the default alias ObjectQuery uses for the current row, so the generated
            // predicate must refer to columns through it for the Where call below to resolve them.
            entitySearchCommon.GetEntityQueryExpression(ref entitySqlQuery, parameters, "", "it", 0);
            if (entitySqlQuery.IsNullOrEmpty())
            {
                // "true" is a valid Entity SQL predicate that matches every row, so Where always
                // receives a non-empty condition even when there are no criteria.
                entitySqlQuery = "true";
            }
            // This only composes an ObjectQuery over LOJA_COMPRA; nothing is sent to the database
            // here.
            ObjectQuery<Beltaro.POS9508.EDM.LOJA_COMPRA> query = this.ObjectContext.LOJA_COMPRA.Where(entitySqlQuery, parameters.ToArray());
            IQueryable<Beltaro.ETL9004.BO.LorveRexLojaCompras.LojaCompra> qrField;
            // The lambda parameter standing for one LOJA_COMPRA row; every getter in the
            // projection below reads from it.
            System.Linq.Expressions.ParameterExpression entity0 = System.Linq.Expressions.Expression.Parameter(typeof(Beltaro.POS9508.EDM.LOJA_COMPRA), "entity0");
            // Builds the equivalent of new LojaCompra { CodClifor = entity0.COD_CLIFOR, ... } by
            // reflection, binding only scalar columns, so no related entities are loaded. Each
            // binding pairs a public setter on LojaCompra with a getter on LOJA_COMPRA, which the
            // flags allow to be non-public. If a name no longer matches, GetMethod returns null
            // and Expression.Bind throws on every call. Each getter's type must also suit its
            // setter: Emissao, for example, is a non-nullable DateTime on both sides, while most
            // other columns are nullable. LojaCompra also needs a public parameterless
            // constructor, since a null from GetConstructor makes Expression.New throw.
            System.Linq.Expressions.MemberInitExpression memberInit = System.Linq.Expressions.Expression.MemberInit(System.Linq.Expressions.Expression.New(typeof(Beltaro.ETL9004.BO.LorveRexLojaCompras.LojaCompra).GetConstructor(new Type[] {})),
                new System.Linq.Expressions.MemberBinding[] {
                        // Entity: LojaCompra
                        System.Linq.Expressions.Expression.Bind(typeof(Beltaro.ETL9004.BO.LorveRexLojaCompras.LojaCompra).GetMethod("set_CodClifor", new Type[] {typeof(string)}), System.Linq.Expressions.Expression.Property(entity0, typeof(Beltaro.POS9508.EDM.LOJA_COMPRA).GetMethod("get_COD_CLIFOR", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[] {}, null)))
                        // Entity: LojaCompra
                        , System.Linq.Expressions.Expression.Bind(typeof(Beltaro.ETL9004.BO.LorveRexLojaCompras.LojaCompra).GetMethod("set_CodigoClienteFornecedor", new Type[] {typeof(string)}), System.Linq.Expressions.Expression.Property(entity0, typeof(Beltaro.POS9508.EDM.LOJA_COMPRA).GetMethod("get_CODIGO_CLIENTE_FORNECEDOR", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[] {}, null)))
                        // Entity: LojaCompra
                        , System.Linq.Expressions.Expression.Bind(typeof(Beltaro.ETL9004.BO.LorveRexLojaCompras.LojaCompra).GetMethod("set_CodigoFilialEntrega", new Type[] {typeof(string)}), System.Linq.Expressions.Expression.Property(entity0, typeof(Beltaro.POS9508.EDM.LOJA_COMPRA).GetMethod("get_CODIGO_FILIAL_ENTREGA", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[] {}, null)))
                        // Entity: LojaCompra
                        , System.Linq.Expressions.Expression.Bind(typeof(Beltaro.ETL9004.BO.LorveRexLojaCompras.LojaCompra).GetMethod("set_CodigoFilialFranqueador", new Type[] {typeof(string)}), System.Linq.Expressions.Expression.Property(entity0, typeof(Beltaro.POS9508.EDM.LOJA_COMPRA).GetMethod("get_CODIGO_FILIAL_FRANQUEADOR", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[] {}, null)))
                        // Entity: LojaCompra
                        , System.Linq.Expressions.Expression.Bind(typeof(Beltaro.ETL9004.BO.LorveRexLojaCompras.LojaCompra).GetMethod("set_ConfirmacaoFornecedor", new Type[] {typeof(System.Nullable<System.DateTime>)}), System.Linq.Expressions.Expression.Property(entity0, typeof(Beltaro.POS9508.EDM.LOJA_COMPRA).GetMethod("get_CONFIRMACAO_FORNECEDOR", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[] {}, null)))
                        // Entity: LojaCompra
                        , System.Linq.Expressions.Expression.Bind(typeof(Beltaro.ETL9004.BO.LorveRexLojaCompras.LojaCompra).GetMethod("set_DataParaTransferencia", new Type[] {typeof(System.Nullable<System.DateTime>)}), System.Linq.Expressions.Expression.Property(entity0, typeof(Beltaro.POS9508.EDM.LOJA_COMPRA).GetMethod("get_DATA_PARA_TRANSFERENCIA", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[] {}, null)))
                        // Entity: LojaCompra
                        , System.Linq.Expressions.Expression.Bind(typeof(Beltaro.ETL9004.BO.LorveRexLojaCompras.LojaCompra).GetMethod("set_DescCondPgto", new Type[] {typeof(string)}), System.Linq.Expressions.Expression.Property(entity0, typeof(Beltaro.POS9508.EDM.LOJA_COMPRA).GetMethod("get_DESC_COND_PGTO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[] {}, null)))
                        // Entity: LojaCompra
                        , System.Linq.Expressions.Expression.Bind(typeof(Beltaro.ETL9004.BO.LorveRexLojaCompras.LojaCompra).GetMethod("set_Desconto", new Type[] {typeof(System.Nullable<decimal>)}), System.Linq.Expressions.Expression.Property(entity0, typeof(Beltaro.POS9508.EDM.LOJA_COMPRA).GetMethod("get_DESCONTO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[] {}, null)))
                        // Entity: LojaCompra
                        , System.Linq.Expressions.Expression.Bind(typeof(Beltaro.ETL9004.BO.LorveRexLojaCompras.LojaCompra).GetMethod("set_DescPagamento", new Type[] {typeof(string)}), System.Linq.Expressions.Expression.Property(entity0, typeof(Beltaro.POS9508.EDM.LOJA_COMPRA).GetMethod("get_DESC_PAGAMENTO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[] {}, null)))
                        // Entity: LojaCompra
                        , System.Linq.Expressions.Expression.Bind(typeof(Beltaro.ETL9004.BO.LorveRexLojaCompras.LojaCompra).GetMethod("set_Emissao", new Type[] {typeof(System.DateTime)}), System.Linq.Expressions.Expression.Property(entity0, typeof(Beltaro.POS9508.EDM.LOJA_COMPRA).GetMethod("get_EMISSAO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[] {}, null)))
                        // Entity: LojaCompra
                        , System.Linq.Expressions.Expression.Bind(typeof(Beltaro.ETL9004.BO.LorveRexLojaCompras.LojaCompra).GetMethod("set_Encargo", new Type[] {typeof(System.Nullable<decimal>)}), System.Linq.Expressions.Expression.Property(entity0, typeof(Beltaro.POS9508.EDM.LOJA_COMPRA).GetMethod("get_ENCARGO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[] {}, null)))
                        // Entity: LojaCompra
                        , System.Linq.Expressions.Expression.Bind(typeof(Beltaro.ETL9004.BO.LorveRexLojaCompras.LojaCompra).GetMethod("set_LxTipoCompra", new Type[] {typeof(System.Nullable<byte>)}), System.Linq.Expressions.Expression.Property(entity0, typeof(Beltaro.POS9508.EDM.LOJA_COMPRA).GetMethod("get_LX_TIPO_COMPRA", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[] {}, null)))
                        // Entity: LojaCompra
                        , System.Linq.Expressions.Expression.Bind(typeof(Beltaro.ETL9004.BO.LorveRexLojaCompras.LojaCompra).GetMethod("set_Pedido", new Type[] {typeof(string)}), System.Linq.Expressions.Expression.Property(entity0, typeof(Beltaro.POS9508.EDM.LOJA_COMPRA).GetMethod("get_PEDIDO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[] {}, null)))
                        // Entity: LojaCompra
                        , System.Linq.Expressions.Expression.Bind(typeof(Beltaro.ETL9004.BO.LorveRexLojaCompras.LojaCompra).GetMethod("set_PedidoFornecedor", new Type[] {typeof(string)}), System.Linq.Expressions.Expression.Property(entity0, typeof(Beltaro.POS9508.EDM.LOJA_COMPRA).GetMethod("get_PEDIDO_FORNECEDOR", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[] {}, null)))
                        // Entity: LojaCompra
                        , System.Linq.Expressions.Expression.Bind(typeof(Beltaro.ETL9004.BO.LorveRexLojaCompras.LojaCompra).GetMethod("set_QtdeEntregar", new Type[] {typeof(System.Nullable<decimal>)}), System.Linq.Expressions.Expression.Property(entity0, typeof(Beltaro.POS9508.EDM.LOJA_COMPRA).GetMethod("get_QTDE_ENTREGAR", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[] {}, null)))
                        // Entity: LojaCompra
                        , System.Linq.Expressions.Expression.Bind(typeof(Beltaro.ETL9004.BO.LorveRexLojaCompras.LojaCompra).GetMethod("set_QtdeEntregue", new Type[] {typeof(System.Nullable<decimal>)}), System.Linq.Expressions.Expression.Property(entity0, typeof(Beltaro.POS9508.EDM.LOJA_COMPRA).GetMethod("get_QTDE_ENTREGUE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[] {}, null)))
                        // Entity: LojaCompra
                        , System.Linq.Expressions.Expression.Bind(typeof(Beltaro.ETL9004.BO.LorveRexLojaCompras.LojaCompra).GetMethod("set_QtdeOriginal", new Type[] {typeof(System.Nullable<decimal>)}), System.Linq.Expressions.Expression.Property(entity0, typeof(Beltaro.POS9508.EDM.LOJA_COMPRA).GetMethod("get_QTDE_ORIGINAL", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[] {}, null)))
                        // Entity: LojaCompra
                        , System.Linq.Expressions.Expression.Bind(typeof(Beltaro.ETL9004.BO.LorveRexLojaCompras.LojaCompra).GetMethod("set_QtdeParcelas", new Type[] {typeof(System.Nullable<byte>)}), System.Linq.Expressions.Expression.Property(entity0, typeof(Beltaro.POS9508.EDM.LOJA_COMPRA).GetMethod("get_QTDE_PARCELAS", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[] {}, null)))
                        // Entity: LojaCompra
                        , System.Linq.Expressions.Expression.Bind(typeof(Beltaro.ETL9004.BO.LorveRexLojaCompras.LojaCompra).GetMethod("set_StatusCompra", new Type[] {typeof(string)}), System.Linq.Expressions.Expression.Property(entity0, typeof(Beltaro.POS9508.EDM.LOJA_COMPRA).GetMethod("get_STATUS_COMPRA", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[] {}, null)))
                        // Entity: LojaCompra
                        , System.Linq.Expressions.Expression.Bind(typeof(Beltaro.ETL9004.BO.LorveRexLojaCompras.LojaCompra).GetMethod("set_ValorEntregar", new Type[] {typeof(System.Nullable<decimal>)}), System.Linq.Expressions.Expression.Property(entity0, typeof(Beltaro.POS9508.EDM.LOJA_COMPRA).GetMethod("get_VALOR_ENTREGAR", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[] {}, null)))
                        // Entity: LojaCompra
                        , System.Linq.Expressions.Expression.Bind(typeof(Beltaro.ETL9004.BO.LorveRexLojaCompras.LojaCompra).GetMethod("set_ValorEntregue", new Type[] {typeof(System.Nullable<decimal>)}), System.Linq.Expressions.Expression.Property(entity0, typeof(Beltaro.POS9508.EDM.LOJA_COMPRA).GetMethod("get_VALOR_ENTREGUE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[] {}, null)))
                        // Entity: LojaCompra
                        , System.Linq.Expressions.Expression.Bind(typeof(Beltaro.ETL9004.BO.LorveRexLojaCompras.LojaCompra).GetMethod("set_ValorOriginal", new Type[] {typeof(System.Nullable<decimal>)}), System.Linq.Expressions.Expression.Property(entity0, typeof(Beltaro.POS9508.EDM.LOJA_COMPRA).GetMethod("get_VALOR_ORIGINAL", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[] {}, null)))});
            // Because the projection is an expression tree rather than a compiled delegate, Entity
            // Framework translates it into a column selection in SQL instead of materializing
            // LOJA_COMPRA rows first.
            qrField = System.Linq.Queryable.Select(query, System.Linq.Expressions.Expression.Lambda<System.Func<Beltaro.POS9508.EDM.LOJA_COMPRA, Beltaro.ETL9004.BO.LorveRexLojaCompras.LojaCompra>>(memberInit, entity0));
            // The caller receives a composable, unexecuted query, so paging or sorting added by
            // the framework still runs in the database.
            return qrField;
        }
        
        /// <summary>
        /// Same pattern as the LojaCompra pair above, but for LojaCompraProduto: a GET-capable
        /// entry guarded by the LojaCompraProduto authorization attributes.
        /// </summary>
        [Query(HasSideEffects=false)]
        [LojaCompraProdutoQueryCustomAuthorization()]
        [LojaCompraProdutoQueryCustomAuthorizationAuto()]
        public IQueryable<LojaCompraProduto> GetJsonLojaCompraProdutoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Forwards the serialized criteria unchanged, so any checks and filtering the target
            // method performs apply equally to this entry.
            return this.GetLojaCompraProdutoByEntitySearchNoAssociations(serializedEntitySearch);
        }
    }
}
