/*
 * Serves read-only queries over the order tables for returns, sales and deliveries. Each query
 * copies columns into flat objects and loads no related entities. It also answers saved searches:
 * AddEntitySearchId stores a serialized search definition in the web cache under a Guid, and each
 * ByEntitySearchId query reads it back and hands it to the matching ByEntitySearch method. The
 * three NoAssociations queries share one guard built on the IsSecure flag. Unless the current
 * operation is one of that query's own names, the guard runs the auto authorization attribute,
 * throws on refusal and sets IsSecure on success. The Json variants and the ByExample helpers
 * reach the same query paths without going through the cache.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.EntityFramework;
using Beltaro.POS9508.EDM;
using Beltaro.Data;
using System.Data.Objects;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.ETL9004.BO.LorveRexLojaPedido
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
    /// <summary>
    /// This domain service exposes read methods for entity type LORVEREX_LOJA_PEDIDO.
    /// </summary>
    public partial class LorveRexLojaPedidoDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        /// <summary>
        /// Obtém LorveRexLojaPedido sem relacionamentos
        /// </summary>
        [LojaPedidoDevolucaoQueryCustomAuthorization]
        [LojaPedidoDevolucaoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaPedidoDevolucao> GetLojaPedidoDevolucaoNoAssociations()
        {
            #region Security

            // Once IsSecure is true, the whole guard is skipped, so later calls on the same
            // service instance run no further check here.
            if (!IsSecure)
            {
                // The operation name is wrapped in commas before Contains, so only a whole listed
                // name matches. For example, "GetLojaPedidoDevolucaoNoAssociations" becomes
                // ",GetLojaPedidoDevolucaoNoAssociations," and is found, while "GetLojaPedido"
                // becomes ",GetLojaPedido," and is not. On a match this branch runs no check and
                // leaves IsSecure unchanged.
                if (AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ",GetLojaPedidoDevolucaoNoAssociations,GetJsonLojaPedidoDevolucaoNoAssociations,".Contains(string.Concat(",", ServiceContext.Operation.Name, ",")))
                {
                }
                else
                {
                    // This branch is reached when any context value is null or the current
                    // operation is not one of this query's names. The auto attribute is then
                    // applied directly to this service instance.
                    var securityResult = new LojaPedidoDevolucaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (securityResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        // Any result other than Allowed stops the query, and the attribute's error
                        // message is returned to the caller.
                        throw new DomainException(securityResult.ErrorMessage);
                    }

                    // Set only after a successful check, so the next guarded query on this
                    // instance skips authorization entirely.
                    IsSecure = true;
                }
            }

            #endregion

            // The query is deferred, so no database call happens here. Each LOJA_PEDIDO_DEVOLUCAO
            // row is projected into a new LojaPedidoDevolucao with six copied columns. Filters or
            // paging added by the caller compose onto this query before it runs.
            var query = from entity0 in this.ObjectContext.LOJA_PEDIDO_DEVOLUCAO
                        select new LojaPedidoDevolucao
                                   {
                                       CodigoFilialOrigem = entity0.CODIGO_FILIAL_ORIGEM,
                                       DataVenda = entity0.DATA_VENDA,
                                       NfNumero = entity0.NF_NUMERO,
                                       Pedido = entity0.PEDIDO,
                                       SerieNf = entity0.SERIE_NF,
                                       Ticket = entity0.TICKET
                                   };

            // Returned as IQueryable, so enumeration, and any database error, happens later in the
            // caller or the hosting pipeline.
            return query;
        }

        /// <summary>
        /// Obtém LorveRexLojaPedido sem relacionamentos
        /// </summary>
        [Query(HasSideEffects = false)]
        [LojaPedidoVendaQueryCustomAuthorizationAuto]
        [LojaPedidoVendaQueryCustomAuthorization]
        public IQueryable<LojaPedidoVenda> GetJsonLojaPedidoVendaNoAssociations()
        {
            // Delegates to the guarded query. When the running operation is
            // GetJsonLojaPedidoVendaNoAssociations, its name is in the inner guard's list, so the
            // auto check is not run from there.
            return GetLojaPedidoVendaNoAssociations();
        }

        /// <summary>
        /// Obtém LorveRexLojaPedido sem relacionamentos
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaPedidoVendaQueryCustomAuthorization]
        [LojaPedidoVendaQueryCustomAuthorizationAuto]
        public IQueryable<LojaPedidoVenda> GetLojaPedidoVendaNoAssociations()
        {
            #region Security

            // Same guard as the return query, keyed to the sales operation names.
            if (!IsSecure)
            {
                // Only the two sales operation names match, after the same comma wrapping used
                // above.
                if (AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ",GetLojaPedidoVendaNoAssociations,GetJsonLojaPedidoVendaNoAssociations,".Contains(string.Concat(",", ServiceContext.Operation.Name, ",")))
                {
                }
                else
                {
                    // Runs the sales auto attribute against this instance when the operation name
                    // did not match.
                    var securityResult = new LojaPedidoVendaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (securityResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        // A refused sales check ends the call before any query is built.
                        throw new DomainException(securityResult.ErrorMessage);
                    }

                    // Marks the instance as checked for all later guarded queries, not only sales.
                    IsSecure = true;
                }
            }

            #endregion

            // Deferred projection of LOJA_PEDIDO_VENDA into LojaPedidoVenda, copying eight
            // columns, including both branch codes and the item numbers.
            var query = from entity0 in this.ObjectContext.LOJA_PEDIDO_VENDA
                        select new LojaPedidoVenda
                                   {
                                       CodigoFilial = entity0.CODIGO_FILIAL,
                                       CodigoFilialOrigem = entity0.CODIGO_FILIAL_ORIGEM,
                                       DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                                       DataVenda = entity0.DATA_VENDA,
                                       Item = entity0.ITEM,
                                       ItemVenda = entity0.ITEM_VENDA,
                                       Pedido = entity0.PEDIDO,
                                       Ticket = entity0.TICKET
                                   };

            // Not executed until enumerated.
            return query;
        }

        /// <summary>
        /// Obtém LorveRexLojaPedido sem relacionamentos
        /// </summary>
        [Query(HasSideEffects = false)]
        [LojaPedidoEntregaQueryCustomAuthorization]
        [LojaPedidoEntregaQueryCustomAuthorizationAuto]
        public IQueryable<LojaPedidoEntrega> GetJsonLojaPedidoEntregaNoAssociations()
        {
            // Goes through the delivery query's guard, where this operation's name is listed.
            return GetLojaPedidoEntregaNoAssociations();
        }

        /// <summary>
        /// Obtém LorveRexLojaPedido sem relacionamentos
        /// </summary>
        [LojaPedidoEntregaQueryCustomAuthorization]
        [LojaPedidoEntregaQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaPedidoEntrega> GetLojaPedidoEntregaNoAssociations()
        {
            #region Security

            // Same guard pattern, keyed to the delivery operation names.
            if (!IsSecure)
            {
                // Whole-name match after comma wrapping, limited to the two delivery operations.
                if (AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ",GetLojaPedidoEntregaNoAssociations,GetJsonLojaPedidoEntregaNoAssociations,".Contains(string.Concat(",", ServiceContext.Operation.Name, ",")))
                {
                }
                else
                {
                    // Delivery auto attribute, applied to this instance when the operation is not
                    // a delivery one.
                    var securityResult = new LojaPedidoEntregaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (securityResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        // A refused delivery check ends the call with the attribute's message.
                        throw new DomainException(securityResult.ErrorMessage);
                    }

                    // Set after success, so the remaining guarded queries on this instance skip
                    // their checks.
                    IsSecure = true;
                }
            }

            #endregion

            // Deferred projection of LOJA_PEDIDO_ENTREGA into LojaPedidoEntrega, copying ten
            // columns, including freight, delivery sequence and total value.
            var query = from entity0 in this.ObjectContext.LOJA_PEDIDO_ENTREGA
                        select new LojaPedidoEntrega
                                   {
                                       CodigoFilialOrigem = entity0.CODIGO_FILIAL_ORIGEM,
                                       DadosConsulta = entity0.DADOS_CONSULTA,
                                       DadosReserva = entity0.DADOS_RESERVA,
                                       Frete = entity0.FRETE,
                                       IdPedidoOrigem = entity0.ID_PEDIDO_ORIGEM,
                                       ItemEndereco = entity0.ITEM_ENDERECO,
                                       OpcaoEntrega = entity0.OPCAO_ENTREGA,
                                       Pedido = entity0.PEDIDO,
                                       SeqEntrega = entity0.SEQ_ENTREGA,
                                       ValorTotal = entity0.VALOR_TOTAL
                                   };

            // Returned unexecuted, like the other projections.
            return query;
        }

        #region Queries

        /// <summary>
        /// Must be called before any ByEntitySearchId query, so that the Guid has a stored
        /// definition to read back.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // The key is the Guid's default string form, which is the same conversion used by the
            // lookup and removal methods, so the keys line up. The value 8 is passed through
            // unchanged.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // Drops the stored definition; lookups with this Guid afterwards read back whatever
            // the cache returns for a missing key.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LojaPedido> GetLojaPedidoByEntitySearchId(Guid entitySearchId)
        {
            // The "as string" cast yields null when the cached value is missing or is not a
            // string, and that null is passed on unchanged.
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // The actual filtering happens in GetLojaPedidoByEntitySearch, which receives the
            // cached definition text.
            return GetLojaPedidoByEntitySearch(searchDefinition);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LojaPedidoProduto> GetLojaPedidoProdutoByEntitySearchId(Guid entitySearchId)
        {
            // Same cache lookup and null handling, for product lines.
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaPedidoProdutoByEntitySearch(searchDefinition);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LojaPedidoPgto> GetLojaPedidoPgtoByEntitySearchId(Guid entitySearchId)
        {
            // Same cache lookup, for payments.
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaPedidoPgtoByEntitySearch(searchDefinition);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LojaPedidoVendedor> GetLojaPedidoVendedorByEntitySearchId(Guid entitySearchId)
        {
            // Same cache lookup, for salespeople.
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaPedidoVendedorByEntitySearch(searchDefinition);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LojaPedidoDevolucao> GetLojaPedidoDevolucaoByEntitySearchId(Guid entitySearchId)
        {
            // Same cache lookup, for returns.
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaPedidoDevolucaoByEntitySearch(searchDefinition);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LojaPedidoVenda> GetLojaPedidoVendaByEntitySearchId(Guid entitySearchId)
        {
            // Same cache lookup, for sales.
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaPedidoVendaByEntitySearch(searchDefinition);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LojaPedidoEntrega> GetLojaPedidoEntregaByEntitySearchId(Guid entitySearchId)
        {
            // Same cache lookup, for deliveries.
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaPedidoEntregaByEntitySearch(searchDefinition);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LojaPedido> GetLojaPedidoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // The NoAssociations variants read the same cached definition but hand it to the
            // NoAssociations search methods.
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaPedidoByEntitySearchNoAssociations(searchDefinition);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LojaPedidoProduto> GetLojaPedidoProdutoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same as above, for product lines without related entities.
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaPedidoProdutoByEntitySearchNoAssociations(searchDefinition);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LojaPedidoPgto> GetLojaPedidoPgtoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same as above, for payments without related entities.
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaPedidoPgtoByEntitySearchNoAssociations(searchDefinition);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LojaPedidoVendedor> GetLojaPedidoVendedorByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same as above, for salespeople without related entities.
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaPedidoVendedorByEntitySearchNoAssociations(searchDefinition);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LojaPedidoDevolucao> GetLojaPedidoDevolucaoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same as above, for returns without related entities.
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaPedidoDevolucaoByEntitySearchNoAssociations(searchDefinition);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LojaPedidoVenda> GetLojaPedidoVendaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same as above, for sales without related entities.
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaPedidoVendaByEntitySearchNoAssociations(searchDefinition);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LojaPedidoEntrega> GetLojaPedidoEntregaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same as above, for deliveries without related entities.
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaPedidoEntregaByEntitySearchNoAssociations(searchDefinition);
        }

        /// <summary>
        /// Ignore keeps this helper out of the exposed domain operations, so it is callable only
        /// from server code.
        /// </summary>
        [Ignore]
        public IEnumerable<LojaPedido> GetLojaPedidoByExample(LojaPedido entity)
        {
            // Builds the search criteria from the values set on the example entity.
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            // Serializes the criteria to the same string form that the cache holds, so the
            // ByEntitySearch method receives the same input either way.
            var searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            // Skips the web cache entirely, so no Guid or prior AddEntitySearchId call is needed.
            return GetLojaPedidoByEntitySearch(searchDefinition);
        }

        [Ignore]
        public IEnumerable<LojaPedidoProduto> GetLojaPedidoProdutoByExample(LojaPedidoProduto entity)
        {
            // Criteria come from the example product line's values.
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            // Same serialization step as the LojaPedido example.
            var searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetLojaPedidoProdutoByEntitySearch(searchDefinition);
        }

        [Ignore]
        public IEnumerable<LojaPedidoPgto> GetLojaPedidoPgtoByExample(LojaPedidoPgto entity)
        {
            // Criteria come from the example payment's values.
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            // Serialized like the other examples and passed straight to the payment search.
            return GetLojaPedidoPgtoByEntitySearch(searchDefinition);
        }

        #endregion Queries
    }
}
