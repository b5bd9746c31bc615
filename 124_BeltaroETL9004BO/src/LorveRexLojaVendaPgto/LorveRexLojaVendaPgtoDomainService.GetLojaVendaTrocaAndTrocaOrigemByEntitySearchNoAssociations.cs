/*
 * Exposes two filtered, projected queries from a WCF RIA Services domain service over the POS9508
 * entity context, plus JSON-named operations that forward to query methods by plain delegation.
 * Each query method first makes sure the caller is authorized. It then turns a serialized list of
 * EntitySearch criteria into an Entity SQL predicate with its parameters, filters the matching
 * table with it, and projects each row into a flat data object through a reflection-built
 * expression tree. The IsSecure flag is shared by both query methods and records that an inline
 * authorization check already passed on this service instance. No method here reads the database:
 * each returns a deferred IQueryable that runs only when enumerated.
 */
namespace Beltaro.ETL9004.BO.LorveRexLojaVendaPgto {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Objects.DataClasses;
    using System.Data.Objects;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.Hosting;
    using System.Linq;
    using Beltaro.Tools;
    using Beltaro.Data;
    using Beltaro.Business.Tools;
    using Beltaro.POS9508.EDM;
    using Beltaro.POS9502.EDM;
    using Beltaro.POS9503.EDM;
    using SolsaDex.EDM;
    using Beltaro.POS9531.EDM;
    
    
    public partial class LorveRexLojaVendaPgtoDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext {
        
        /// <summary>
        /// Returns LOJA_VENDA_TROCA rows that match the serialized criteria, projected into
        /// LojaVendaTroca objects with scalar columns only and no associations loaded.
        /// HasSideEffects set to true makes RIA Services expose the query for POST rather than GET
        /// invocation.
        /// </summary>
        [Query(HasSideEffects=true)]
        [LojaVendaTrocaQueryCustomAuthorizationAuto()]
        [LojaVendaTrocaQueryCustomAuthorization()]
        public IQueryable<LojaVendaTroca> GetLojaVendaTrocaByEntitySearchNoAssociations(string serializedEntitySearch) {
            
            // Once IsSecure is true, the inline check and its flag update are both skipped, so a
            // caller that already passed on this service instance is not checked again.
            if (!this.IsSecure) {
                // The inline check runs when there is no request context or when the current
                // operation is neither of the two listed names. When one of those two is the
                // invoked operation, the check here is skipped and the authorization attributes
                // declared on that operation govern the call. The null tests come first so that
                // short-circuiting avoids reading Operation.Name on a missing context. Wrapping
                // the name in commas matches whole names only: for an operation named
                // GetLojaVendaTroca, the probe ",GetLojaVendaTroca," is not found, although the
                // bare text would be.
                if ((base.AuthorizationContext == null)
                     || (base.ServiceContext == null)
                     || (base.ServiceContext.Operation == null)
                     || (",GetLojaVendaTrocaByEntitySearchNoAssociations,GetJsonLojaVendaTrocaByEntitySearchNoAssociations,".Contains(string.Concat(",", base.ServiceContext.Operation.Name, ",")) == false)) {
                    System.ComponentModel.DataAnnotations.AuthorizationResult _authorizationResult1;
                    // The Auto attribute that decorates this method is instantiated and run
                    // directly against this service, since a plain method call does not pass
                    // through the attribute evaluation of the RIA pipeline. Only the Auto
                    // attribute is run on this path; the other authorization attribute on the
                    // method is not evaluated here.
                    _authorizationResult1 = new LojaVendaTrocaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((_authorizationResult1 != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)) {
                        // Any result other than Allowed aborts the query with a DomainException
                        // carrying the denial message, before any criteria are read.
                        throw new System.ServiceModel.DomainServices.Server.DomainException(_authorizationResult1.ErrorMessage);
                    }
                    // Recording success lets later calls on this instance, to either query method,
                    // skip the inline check.
                    this.IsSecure = true;
                }
            }
            List<Beltaro.Tools.EntitySearch> _entitySearches1;
            // A null or empty search string yields an empty criteria list instead of a
            // deserialization attempt.
            if (serializedEntitySearch.IsNullOrEmpty()) {
                _entitySearches1 = new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>();
            }
            else {
                // Otherwise the string must be in the form SerializationManager reads for a list
                // of EntitySearch.
                _entitySearches1 = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            }
            // The predicate text starts empty and is filled through the ref argument of the
            // builder call below.
            string _whereQuery4 = string.Empty;
            // The parameters collected here belong with the predicate text built by the same call,
            // so both must reach Where together.
            List<ObjectParameter> _queryParameters1 = new System.Collections.Generic.List<System.Data.Objects.ObjectParameter>();
            // The criteria are rewritten with the projected LojaVendaTroca type and a true flag.
            // The rewritten list, not the deserialized one, is what feeds the predicate builder.
            List<Beltaro.Tools.EntitySearch> _entitySearches3 = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(_entitySearches1, typeof(LojaVendaTroca), true);
            // The builder receives an empty prefix, the alias "it" and a starting value of 0. "it"
            // is the alias Entity SQL gives the current row in an ObjectQuery by default, so the
            // generated text must qualify names with it.
            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(_entitySearches3, ref _whereQuery4, _queryParameters1, "", "it", 0);
            // When the criteria produce no predicate, the literal "true" gives Where a valid
            // Entity SQL condition that keeps every row. An empty search therefore returns the
            // whole table.
            if (_whereQuery4.IsNullOrEmpty()) {
                _whereQuery4 = "true";
            }
            // The Entity SQL string overload of Where only composes the filter onto the entity
            // set; no rows are read here.
            ObjectQuery<Beltaro.POS9508.EDM.LOJA_VENDA_TROCA> _query3 = base.ObjectContext.LOJA_VENDA_TROCA.Where(_whereQuery4, _queryParameters1.ToArray());
            IQueryable<LojaVendaTroca> _returnValue1;
            // Lambda parameter for the projection; its name only labels the expression.
            System.Linq.Expressions.ParameterExpression _selectorParameter1 = System.Linq.Expressions.Expression.Parameter(typeof(Beltaro.POS9508.EDM.LOJA_VENDA_TROCA), "entity0");
            // Builds new LojaVendaTroca { CodigoBarra = entity0.CODIGO_BARRA, ... } as an
            // expression tree, binding each of the 21 setters to the matching getter of the table
            // entity. Each property type must match its column type exactly, such as
            // Nullable<decimal> for Custo and DateTime for DataVenda, or Expression.Bind rejects
            // the pair. A renamed property makes GetMethod return null, and building the tree then
            // fails at call time. The NonPublic flag lets the getter lookup also find non-public
            // accessors.
            System.Linq.Expressions.MemberInitExpression _selectorConstructor1 = System.Linq.Expressions.Expression.MemberInit(System.Linq.Expressions.Expression.New(typeof(LojaVendaTroca).GetConstructor(new System.Type[] {})), new System.Linq.Expressions.MemberBinding[] {
                        System.Linq.Expressions.Expression.Bind(typeof(LojaVendaTroca).GetMethod("set_CodigoBarra", new System.Type[] {
                                    typeof(string)}), System.Linq.Expressions.Expression.Property(_selectorParameter1, typeof(Beltaro.POS9508.EDM.LOJA_VENDA_TROCA).GetMethod("get_CODIGO_BARRA", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] {}, null))),
                        System.Linq.Expressions.Expression.Bind(typeof(LojaVendaTroca).GetMethod("set_CodigoFilial", new System.Type[] {
                                    typeof(string)}), System.Linq.Expressions.Expression.Property(_selectorParameter1, typeof(Beltaro.POS9508.EDM.LOJA_VENDA_TROCA).GetMethod("get_CODIGO_FILIAL", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] {}, null))),
                        System.Linq.Expressions.Expression.Bind(typeof(LojaVendaTroca).GetMethod("set_CorProduto", new System.Type[] {
                                    typeof(string)}), System.Linq.Expressions.Expression.Property(_selectorParameter1, typeof(Beltaro.POS9508.EDM.LOJA_VENDA_TROCA).GetMethod("get_COR_PRODUTO", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] {}, null))),
                        System.Linq.Expressions.Expression.Bind(typeof(LojaVendaTroca).GetMethod("set_Custo", new System.Type[] {
                                    typeof(System.Nullable<decimal>)}), System.Linq.Expressions.Expression.Property(_selectorParameter1, typeof(Beltaro.POS9508.EDM.LOJA_VENDA_TROCA).GetMethod("get_CUSTO", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] {}, null))),
                        System.Linq.Expressions.Expression.Bind(typeof(LojaVendaTroca).GetMethod("set_DataParaTransferencia", new System.Type[] {
                                    typeof(System.Nullable<System.DateTime>)}), System.Linq.Expressions.Expression.Property(_selectorParameter1, typeof(Beltaro.POS9508.EDM.LOJA_VENDA_TROCA).GetMethod("get_DATA_PARA_TRANSFERENCIA", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] {}, null))),
                        System.Linq.Expressions.Expression.Bind(typeof(LojaVendaTroca).GetMethod("set_DataVenda", new System.Type[] {
                                    typeof(System.DateTime)}), System.Linq.Expressions.Expression.Property(_selectorParameter1, typeof(Beltaro.POS9508.EDM.LOJA_VENDA_TROCA).GetMethod("get_DATA_VENDA", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] {}, null))),
                        System.Linq.Expressions.Expression.Bind(typeof(LojaVendaTroca).GetMethod("set_DescontoItem", new System.Type[] {
                                    typeof(System.Nullable<decimal>)}), System.Linq.Expressions.Expression.Property(_selectorParameter1, typeof(Beltaro.POS9508.EDM.LOJA_VENDA_TROCA).GetMethod("get_DESCONTO_ITEM", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] {}, null))),
                        System.Linq.Expressions.Expression.Bind(typeof(LojaVendaTroca).GetMethod("set_FatorDescontoVenda", new System.Type[] {
                                    typeof(System.Nullable<decimal>)}), System.Linq.Expressions.Expression.Property(_selectorParameter1, typeof(Beltaro.POS9508.EDM.LOJA_VENDA_TROCA).GetMethod("get_FATOR_DESCONTO_VENDA", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] {}, null))),
                        System.Linq.Expressions.Expression.Bind(typeof(LojaVendaTroca).GetMethod("set_IdVendedor", new System.Type[] {
                                    typeof(System.Nullable<short>)}), System.Linq.Expressions.Expression.Property(_selectorParameter1, typeof(Beltaro.POS9508.EDM.LOJA_VENDA_TROCA).GetMethod("get_ID_VENDEDOR", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] {}, null))),
                        System.Linq.Expressions.Expression.Bind(typeof(LojaVendaTroca).GetMethod("set_IndicaEntregaFutura", new System.Type[] {
                                    typeof(bool)}), System.Linq.Expressions.Expression.Property(_selectorParameter1, typeof(Beltaro.POS9508.EDM.LOJA_VENDA_TROCA).GetMethod("get_INDICA_ENTREGA_FUTURA", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] {}, null))),
                        System.Linq.Expressions.Expression.Bind(typeof(LojaVendaTroca).GetMethod("set_Ipi", new System.Type[] {
                                    typeof(System.Nullable<decimal>)}), System.Linq.Expressions.Expression.Property(_selectorParameter1, typeof(Beltaro.POS9508.EDM.LOJA_VENDA_TROCA).GetMethod("get_IPI", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] {}, null))),
                        System.Linq.Expressions.Expression.Bind(typeof(LojaVendaTroca).GetMethod("set_Item", new System.Type[] {
                                    typeof(string)}), System.Linq.Expressions.Expression.Property(_selectorParameter1, typeof(Beltaro.POS9508.EDM.LOJA_VENDA_TROCA).GetMethod("get_ITEM", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] {}, null))),
                        System.Linq.Expressions.Expression.Bind(typeof(LojaVendaTroca).GetMethod("set_ItemExcluido", new System.Type[] {
                                    typeof(bool)}), System.Linq.Expressions.Expression.Property(_selectorParameter1, typeof(Beltaro.POS9508.EDM.LOJA_VENDA_TROCA).GetMethod("get_ITEM_EXCLUIDO", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] {}, null))),
                        System.Linq.Expressions.Expression.Bind(typeof(LojaVendaTroca).GetMethod("set_NaoMovimentaEstoque", new System.Type[] {
                                    typeof(bool)}), System.Linq.Expressions.Expression.Property(_selectorParameter1, typeof(Beltaro.POS9508.EDM.LOJA_VENDA_TROCA).GetMethod("get_NAO_MOVIMENTA_ESTOQUE", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] {}, null))),
                        System.Linq.Expressions.Expression.Bind(typeof(LojaVendaTroca).GetMethod("set_OrigemOms", new System.Type[] {
                                    typeof(System.Nullable<bool>)}), System.Linq.Expressions.Expression.Property(_selectorParameter1, typeof(Beltaro.POS9508.EDM.LOJA_VENDA_TROCA).GetMethod("get_ORIGEM_OMS", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] {}, null))),
                        System.Linq.Expressions.Expression.Bind(typeof(LojaVendaTroca).GetMethod("set_PrecoLiquido", new System.Type[] {
                                    typeof(System.Nullable<decimal>)}), System.Linq.Expressions.Expression.Property(_selectorParameter1, typeof(Beltaro.POS9508.EDM.LOJA_VENDA_TROCA).GetMethod("get_PRECO_LIQUIDO", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] {}, null))),
                        System.Linq.Expressions.Expression.Bind(typeof(LojaVendaTroca).GetMethod("set_Produto", new System.Type[] {
                                    typeof(string)}), System.Linq.Expressions.Expression.Property(_selectorParameter1, typeof(Beltaro.POS9508.EDM.LOJA_VENDA_TROCA).GetMethod("get_PRODUTO", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] {}, null))),
                        System.Linq.Expressions.Expression.Bind(typeof(LojaVendaTroca).GetMethod("set_Qtde", new System.Type[] {
                                    typeof(System.Nullable<decimal>)}), System.Linq.Expressions.Expression.Property(_selectorParameter1, typeof(Beltaro.POS9508.EDM.LOJA_VENDA_TROCA).GetMethod("get_QTDE", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] {}, null))),
                        System.Linq.Expressions.Expression.Bind(typeof(LojaVendaTroca).GetMethod("set_QtdeCancelada", new System.Type[] {
                                    typeof(System.Nullable<decimal>)}), System.Linq.Expressions.Expression.Property(_selectorParameter1, typeof(Beltaro.POS9508.EDM.LOJA_VENDA_TROCA).GetMethod("get_QTDE_CANCELADA", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] {}, null))),
                        System.Linq.Expressions.Expression.Bind(typeof(LojaVendaTroca).GetMethod("set_Tamanho", new System.Type[] {
                                    typeof(System.Nullable<short>)}), System.Linq.Expressions.Expression.Property(_selectorParameter1, typeof(Beltaro.POS9508.EDM.LOJA_VENDA_TROCA).GetMethod("get_TAMANHO", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] {}, null))),
                        System.Linq.Expressions.Expression.Bind(typeof(LojaVendaTroca).GetMethod("set_Ticket", new System.Type[] {
                                    typeof(string)}), System.Linq.Expressions.Expression.Property(_selectorParameter1, typeof(Beltaro.POS9508.EDM.LOJA_VENDA_TROCA).GetMethod("get_TICKET", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] {}, null)))});
            // Applying the tree through Queryable.Select keeps the projection inside the query, so
            // LINQ to Entities translates it into the selected SQL columns instead of
            // materializing full entities.
            _returnValue1 = System.Linq.Queryable.Select(_query3, System.Linq.Expressions.Expression.Lambda<System.Func<Beltaro.POS9508.EDM.LOJA_VENDA_TROCA, LojaVendaTroca>>(_selectorConstructor1, _selectorParameter1));
            // The query is still deferred; RIA Services composes any client query options onto it
            // before it runs.
            return _returnValue1;
        }
        
        /// <summary>
        /// Exposes the origin query under a Json-prefixed name with side effects off, so it can be
        /// invoked by GET; it adds no logic of its own.
        /// </summary>
        [Query(HasSideEffects=false)]
        [LojaVendaTrocaOrigemQueryCustomAuthorizationAuto()]
        [LojaVendaTrocaOrigemQueryCustomAuthorization()]
        public IQueryable<LojaVendaTrocaOrigem> GetJsonLojaVendaTrocaOrigemByEntitySearchNoAssociations(string serializedEntitySearch) {
            // When this operation is the one invoked, its name appears in the list the target
            // checks. The target then skips its inline check and relies on the attributes declared
            // on this wrapper.
            return this.GetLojaVendaTrocaOrigemByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        /// <summary>
        /// Same pipeline as the LojaVendaTroca query, applied to LOJA_VENDA_TROCA_ORIGEM and
        /// projected into LojaVendaTrocaOrigem, copying each key column together with its _ORIGEM
        /// counterpart.
        /// </summary>
        [LojaVendaTrocaOrigemQueryCustomAuthorization()]
        [Query(HasSideEffects=true)]
        [LojaVendaTrocaOrigemQueryCustomAuthorizationAuto()]
        public IQueryable<LojaVendaTrocaOrigem> GetLojaVendaTrocaOrigemByEntitySearchNoAssociations(string serializedEntitySearch) {
            
            // A check that passed in the LojaVendaTroca query on the same instance also skips this
            // one, because both methods read and set the single IsSecure flag.
            if (!this.IsSecure) {
                // Only the origin query and its Json-named operation are listed here. A call from
                // the LojaVendaTroca operation or any other operation still runs the inline check
                // unless IsSecure is already set.
                if ((base.AuthorizationContext == null)
                     || (base.ServiceContext == null)
                     || (base.ServiceContext.Operation == null)
                     || (",GetLojaVendaTrocaOrigemByEntitySearchNoAssociations,GetJsonLojaVendaTrocaOrigemByEntitySearchNoAssociations,".Contains(string.Concat(",", base.ServiceContext.Operation.Name, ",")) == false)) {
                    System.ComponentModel.DataAnnotations.AuthorizationResult _authorizationResult2;
                    // Runs the origin's Auto authorization attribute directly against this
                    // service; its result is the only condition checked before the flag is set.
                    _authorizationResult2 = new LojaVendaTrocaOrigemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((_authorizationResult2 != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)) {
                        // A denial stops the call here with the attribute's message, so no
                        // criteria are deserialized.
                        throw new System.ServiceModel.DomainServices.Server.DomainException(_authorizationResult2.ErrorMessage);
                    }
                    // Set only after an Allowed result, so a denied call leaves the flag unchanged
                    // for later calls.
                    this.IsSecure = true;
                }
            }
            List<Beltaro.Tools.EntitySearch> _entitySearches4;
            // As in the first query, missing criteria give an empty list instead of a
            // deserialization attempt.
            if (serializedEntitySearch.IsNullOrEmpty()) {
                _entitySearches4 = new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>();
            }
            else {
                _entitySearches4 = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            }
            string _whereQuery7 = string.Empty;
            List<ObjectParameter> _queryParameters2 = new System.Collections.Generic.List<System.Data.Objects.ObjectParameter>();
            // The rewrite is keyed to LojaVendaTrocaOrigem, so the criteria are handled in terms
            // of this projected type rather than LojaVendaTroca.
            List<Beltaro.Tools.EntitySearch> _entitySearches6 = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(_entitySearches4, typeof(LojaVendaTrocaOrigem), true);
            // The predicate text and its parameters come out of one call and must stay paired;
            // "it" again matches the default ObjectQuery row alias.
            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(_entitySearches6, ref _whereQuery7, _queryParameters2, "", "it", 0);
            // An empty predicate becomes "true", so a search without usable criteria keeps every
            // origin row.
            if (_whereQuery7.IsNullOrEmpty()) {
                _whereQuery7 = "true";
            }
            // Composes the filter onto the origin entity set; execution waits until enumeration.
            ObjectQuery<Beltaro.POS9508.EDM.LOJA_VENDA_TROCA_ORIGEM> _query5 = base.ObjectContext.LOJA_VENDA_TROCA_ORIGEM.Where(_whereQuery7, _queryParameters2.ToArray());
            IQueryable<LojaVendaTrocaOrigem> _returnValue2;
            System.Linq.Expressions.ParameterExpression _selectorParameter2 = System.Linq.Expressions.Expression.Parameter(typeof(Beltaro.POS9508.EDM.LOJA_VENDA_TROCA_ORIGEM), "entity0");
            // Same reflection-built member initialization with nine bindings. DataVenda and
            // DataVendaOrigem bind non-nullable DateTime, and DataParaTransferencia binds
            // Nullable<DateTime>, so each property type must keep matching its column.
            System.Linq.Expressions.MemberInitExpression _selectorConstructor2 = System.Linq.Expressions.Expression.MemberInit(System.Linq.Expressions.Expression.New(typeof(LojaVendaTrocaOrigem).GetConstructor(new System.Type[] {})), new System.Linq.Expressions.MemberBinding[] {
                        System.Linq.Expressions.Expression.Bind(typeof(LojaVendaTrocaOrigem).GetMethod("set_CodigoFilial", new System.Type[] {
                                    typeof(string)}), System.Linq.Expressions.Expression.Property(_selectorParameter2, typeof(Beltaro.POS9508.EDM.LOJA_VENDA_TROCA_ORIGEM).GetMethod("get_CODIGO_FILIAL", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] {}, null))),
                        System.Linq.Expressions.Expression.Bind(typeof(LojaVendaTrocaOrigem).GetMethod("set_CodigoFilialOrigem", new System.Type[] {
                                    typeof(string)}), System.Linq.Expressions.Expression.Property(_selectorParameter2, typeof(Beltaro.POS9508.EDM.LOJA_VENDA_TROCA_ORIGEM).GetMethod("get_CODIGO_FILIAL_ORIGEM", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] {}, null))),
                        System.Linq.Expressions.Expression.Bind(typeof(LojaVendaTrocaOrigem).GetMethod("set_DataParaTransferencia", new System.Type[] {
                                    typeof(System.Nullable<System.DateTime>)}), System.Linq.Expressions.Expression.Property(_selectorParameter2, typeof(Beltaro.POS9508.EDM.LOJA_VENDA_TROCA_ORIGEM).GetMethod("get_DATA_PARA_TRANSFERENCIA", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] {}, null))),
                        System.Linq.Expressions.Expression.Bind(typeof(LojaVendaTrocaOrigem).GetMethod("set_DataVenda", new System.Type[] {
                                    typeof(System.DateTime)}), System.Linq.Expressions.Expression.Property(_selectorParameter2, typeof(Beltaro.POS9508.EDM.LOJA_VENDA_TROCA_ORIGEM).GetMethod("get_DATA_VENDA", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] {}, null))),
                        System.Linq.Expressions.Expression.Bind(typeof(LojaVendaTrocaOrigem).GetMethod("set_DataVendaOrigem", new System.Type[] {
                                    typeof(System.DateTime)}), System.Linq.Expressions.Expression.Property(_selectorParameter2, typeof(Beltaro.POS9508.EDM.LOJA_VENDA_TROCA_ORIGEM).GetMethod("get_DATA_VENDA_ORIGEM", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] {}, null))),
                        System.Linq.Expressions.Expression.Bind(typeof(LojaVendaTrocaOrigem).GetMethod("set_Item", new System.Type[] {
                                    typeof(string)}), System.Linq.Expressions.Expression.Property(_selectorParameter2, typeof(Beltaro.POS9508.EDM.LOJA_VENDA_TROCA_ORIGEM).GetMethod("get_ITEM", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] {}, null))),
                        System.Linq.Expressions.Expression.Bind(typeof(LojaVendaTrocaOrigem).GetMethod("set_ItemOrigem", new System.Type[] {
                                    typeof(string)}), System.Linq.Expressions.Expression.Property(_selectorParameter2, typeof(Beltaro.POS9508.EDM.LOJA_VENDA_TROCA_ORIGEM).GetMethod("get_ITEM_ORIGEM", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] {}, null))),
                        System.Linq.Expressions.Expression.Bind(typeof(LojaVendaTrocaOrigem).GetMethod("set_Ticket", new System.Type[] {
                                    typeof(string)}), System.Linq.Expressions.Expression.Property(_selectorParameter2, typeof(Beltaro.POS9508.EDM.LOJA_VENDA_TROCA_ORIGEM).GetMethod("get_TICKET", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] {}, null))),
                        System.Linq.Expressions.Expression.Bind(typeof(LojaVendaTrocaOrigem).GetMethod("set_TicketOrigem", new System.Type[] {
                                    typeof(string)}), System.Linq.Expressions.Expression.Property(_selectorParameter2, typeof(Beltaro.POS9508.EDM.LOJA_VENDA_TROCA_ORIGEM).GetMethod("get_TICKET_ORIGEM", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] {}, null)))});
            // Select translates the projection into SQL. The results are LojaVendaTrocaOrigem
            // objects rather than entities tracked by the ObjectContext.
            _returnValue2 = System.Linq.Queryable.Select(_query5, System.Linq.Expressions.Expression.Lambda<System.Func<Beltaro.POS9508.EDM.LOJA_VENDA_TROCA_ORIGEM, LojaVendaTrocaOrigem>>(_selectorConstructor2, _selectorParameter2));
            // Returned deferred, like the first query, so client query options compose onto it
            // before execution.
            return _returnValue2;
        }
        
        /// <summary>
        /// Json-named entry point for the Oms query with side effects off, allowing GET invocation
        /// and adding no logic of its own.
        /// </summary>
        [Query(HasSideEffects=false)]
        [LojaVendaTrocaOmsQueryCustomAuthorization()]
        [LojaVendaTrocaOmsQueryCustomAuthorizationAuto()]
        public IQueryable<LojaVendaTrocaOms> GetJsonLojaVendaTrocaOmsByEntitySearchNoAssociations(string serializedEntitySearch) {
            // Forwards the serialized criteria unchanged to
            // GetLojaVendaTrocaOmsByEntitySearchNoAssociations and returns that query as it is.
            return this.GetLojaVendaTrocaOmsByEntitySearchNoAssociations(serializedEntitySearch);
        }
    }
}
