/*
 * Serves filtered, read-only views of the LOJA_PEDIDO_DEVOLUCAO and LOJA_PEDIDO_ENTREGA tables to
 * RIA Services clients. Each main query turns a serialized list of EntitySearch filters into an
 * Entity SQL where clause plus ObjectParameters, applies it to the object set, and projects each
 * row into a DTO through an expression tree built by reflection. The result stays an unexecuted
 * IQueryable, so the client's paging and sorting compose onto the same SQL. The GetJson methods
 * are GET-style entry points that forward to a matching query method.
 */
using System;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9502.EDM;

namespace Beltaro.ETL9002.BO.LjEtlLojaPedido
{
    using POS9502 = Beltaro.POS9502.EDM.POS9502;
    [LjEtlLojaPedidoDomainServiceCustomAuthorization]
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewLjEtlLojaPedidoDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class LjEtlLojaPedidoDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
    {
        #region Methods
        #region LojaPedidoDevolucao
        
        /// <summary>
        /// HasSideEffects = true makes RIA clients call this query with POST rather than GET, so
        /// the serialized search travels in the request body instead of the URL.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaPedidoDevolucaoQueryCustomAuthorization]
        public IQueryable<LojaPedidoDevolucao> GetLojaPedidoDevolucaoByEntitySearch(string serializedEntitySearch)
        {
            // A null or empty string yields an empty filter list, which later produces no where
            // clause and so returns every row.
            var entitySearch = (serializedEntitySearch.IsNullOrEmpty())
                ? new System.Collections.Generic.List<EntitySearch>()
                : SerializationManager<System.Collections.Generic.List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var strWhere = string.Empty;
            var arrParams = new System.Collections.Generic.List<ObjectParameter>();
            // The filter is built from the list ReplaceFieldToFilterDataKey returns for the DTO
            // type, not from the deserialized input directly.
            var newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaPedidoDevolucao));
            // Fills strWhere by ref and appends ObjectParameters to arrParams; the clause refers
            // to those parameters by name, so the two must be passed to Where together.
            ObjectContextExtensions.GetEntityQueryExpression(newEntitySearch, ref strWhere, arrParams);
            if (strWhere.IsNullOrEmpty())
            {
                // ObjectQuery.Where rejects an empty predicate, so the Entity SQL literal true
                // stands in and matches all rows.
                strWhere = "true";
            }
            // This only composes an ObjectQuery; nothing reaches the database until the caller
            // enumerates the result.
            var query = this.ObjectContext.LOJA_PEDIDO_DEVOLUCAO.Where(strWhere, arrParams.ToArray());
            IQueryable<LojaPedidoDevolucao> result;

            // entity0 is the lambda parameter that every property read in the projection below
            // refers to.
            var parameterExpression = Expression.Parameter(typeof(Beltaro.POS9502.EDM.LOJA_PEDIDO_DEVOLUCAO), "entity0");
            // Equivalent to entity0 => new LojaPedidoDevolucao { CodigoFilialOrigem =
            // entity0.CODIGO_FILIAL_ORIGEM, ... } for six columns. Setters are looked up by exact
            // parameter type, so DataVenda must stay DateTime? to match DATA_VENDA. If a property
            // is renamed or retyped, GetMethod returns null and Expression.Bind throws when the
            // query runs.
            var expression = Expression.MemberInit(Expression.New(typeof(LojaPedidoDevolucao).GetConstructor(new Type[0]), new Expression[0]), new MemberBinding[] { 
                Expression.Bind(typeof(LojaPedidoDevolucao).GetMethod("set_CodigoFilialOrigem", new Type[] { typeof(string) }), Expression.Property(parameterExpression, typeof(Beltaro.POS9502.EDM.LOJA_PEDIDO_DEVOLUCAO).GetMethod("get_CODIGO_FILIAL_ORIGEM", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new Type[0], null))), 
                Expression.Bind(typeof(LojaPedidoDevolucao).GetMethod("set_DataVenda", new Type[] { typeof(DateTime?) }), Expression.Property(parameterExpression, typeof(Beltaro.POS9502.EDM.LOJA_PEDIDO_DEVOLUCAO).GetMethod("get_DATA_VENDA", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new Type[0], null))), 
                Expression.Bind(typeof(LojaPedidoDevolucao).GetMethod("set_NfNumero", new Type[] { typeof(string) }), Expression.Property(parameterExpression, typeof(Beltaro.POS9502.EDM.LOJA_PEDIDO_DEVOLUCAO).GetMethod("get_NF_NUMERO", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new Type[0], null))), 
                Expression.Bind(typeof(LojaPedidoDevolucao).GetMethod("set_Pedido", new Type[] { typeof(int) }), Expression.Property(parameterExpression, typeof(Beltaro.POS9502.EDM.LOJA_PEDIDO_DEVOLUCAO).GetMethod("get_PEDIDO", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new Type[0], null))), 
                Expression.Bind(typeof(LojaPedidoDevolucao).GetMethod("set_SerieNf", new Type[] { typeof(string) }), Expression.Property(parameterExpression, typeof(Beltaro.POS9502.EDM.LOJA_PEDIDO_DEVOLUCAO).GetMethod("get_SERIE_NF", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new Type[0], null))), 
                Expression.Bind(typeof(LojaPedidoDevolucao).GetMethod("set_Ticket", new Type[] { typeof(string) }), Expression.Property(parameterExpression, typeof(Beltaro.POS9502.EDM.LOJA_PEDIDO_DEVOLUCAO).GetMethod("get_TICKET", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new Type[0], null)))});

            // LINQ to Entities turns the member-init projection into a SQL column list, so only
            // these six columns are read. Any other DTO property keeps its default value.
            result = query.Select(Expression.Lambda<Func<Beltaro.POS9502.EDM.LOJA_PEDIDO_DEVOLUCAO, LojaPedidoDevolucao>>(expression, new ParameterExpression[] { parameterExpression }));

            return result;
        }

        #endregion

        #region LojaPedidoEntrega

        /// <summary>
        /// Same result as GetLojaPedidoEntregaByEntitySearch, but HasSideEffects = false lets
        /// clients issue it as a GET.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LojaPedidoEntregaQueryCustomAuthorization]
        public IQueryable<LojaPedidoEntrega> GetJsonLojaPedidoEntregaByEntitySearch(string serializedEntitySearch)
        {
            // A direct call does not evaluate the target's attributes, so this method's own
            // authorization attribute is the check that applies here.
            return this.GetLojaPedidoEntregaByEntitySearch(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        [LojaPedidoEntregaQueryCustomAuthorization]
        public IQueryable<LojaPedidoEntrega> GetLojaPedidoEntregaByEntitySearch(string serializedEntitySearch)
        {
            // Same pipeline as the devolucao query. For example, passing null gives an empty list,
            // then an empty strWhere, then "true", and so returns the whole table.
            var entitySearch = (serializedEntitySearch.IsNullOrEmpty())
                ? new System.Collections.Generic.List<EntitySearch>()
                : SerializationManager<System.Collections.Generic.List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // The where clause starts empty and is filled by GetEntityQueryExpression only when
            // the filter list has usable entries.
            var strWhere = string.Empty;
            var arrParams = new System.Collections.Generic.List<ObjectParameter>();
            // The keys are mapped against LojaPedidoEntrega, so filter field names are resolved
            // for this DTO type, not the devolucao one.
            var newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaPedidoEntrega));
            // Fills strWhere and arrParams together; a clause without its parameters would fail
            // when the query executes.
            ObjectContextExtensions.GetEntityQueryExpression(newEntitySearch, ref strWhere, arrParams);
            if (strWhere.IsNullOrEmpty())
            {
                // Prevents the empty-predicate error from ObjectQuery.Where.
                strWhere = "true";
            }
            // Deferred query over LOJA_PEDIDO_ENTREGA; the filter becomes part of the SQL WHERE
            // clause and does not run in memory.
            var query = this.ObjectContext.LOJA_PEDIDO_ENTREGA.Where(strWhere, arrParams.ToArray());
            IQueryable<LojaPedidoEntrega> result;

            var parameterExpression = Expression.Parameter(typeof(Beltaro.POS9502.EDM.LOJA_PEDIDO_ENTREGA), "entity0");
            // Maps ten columns. SeqEntrega is byte, Pedido is int, and Frete and ValorTotal are
            // decimal?, and each must match its entity getter's type exactly or Bind throws.
            var expression = Expression.MemberInit(Expression.New(typeof(LojaPedidoEntrega).GetConstructor(new Type[0]), new Expression[0]), new MemberBinding[] { 
                Expression.Bind(typeof(LojaPedidoEntrega).GetMethod("set_CodigoFilialOrigem", new Type[] { typeof(string) }), Expression.Property(parameterExpression, typeof(Beltaro.POS9502.EDM.LOJA_PEDIDO_ENTREGA).GetMethod("get_CODIGO_FILIAL_ORIGEM", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new Type[0], null))), 
                Expression.Bind(typeof(LojaPedidoEntrega).GetMethod("set_DadosConsulta", new Type[] { typeof(string) }), Expression.Property(parameterExpression, typeof(Beltaro.POS9502.EDM.LOJA_PEDIDO_ENTREGA).GetMethod("get_DADOS_CONSULTA", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new Type[0], null))), 
                Expression.Bind(typeof(LojaPedidoEntrega).GetMethod("set_DadosReserva", new Type[] { typeof(string) }), Expression.Property(parameterExpression, typeof(Beltaro.POS9502.EDM.LOJA_PEDIDO_ENTREGA).GetMethod("get_DADOS_RESERVA", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new Type[0], null))), 
                Expression.Bind(typeof(LojaPedidoEntrega).GetMethod("set_Frete", new Type[] { typeof(decimal?) }), Expression.Property(parameterExpression, typeof(Beltaro.POS9502.EDM.LOJA_PEDIDO_ENTREGA).GetMethod("get_FRETE", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new Type[0], null))), 
                Expression.Bind(typeof(LojaPedidoEntrega).GetMethod("set_IdPedidoOrigem", new Type[] { typeof(string) }), Expression.Property(parameterExpression, typeof(Beltaro.POS9502.EDM.LOJA_PEDIDO_ENTREGA).GetMethod("get_ID_PEDIDO_ORIGEM", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new Type[0], null))), 
                Expression.Bind(typeof(LojaPedidoEntrega).GetMethod("set_ItemEndereco", new Type[] { typeof(string) }), Expression.Property(parameterExpression, typeof(Beltaro.POS9502.EDM.LOJA_PEDIDO_ENTREGA).GetMethod("get_ITEM_ENDERECO", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new Type[0], null))), 
                Expression.Bind(typeof(LojaPedidoEntrega).GetMethod("set_OpcaoEntrega", new Type[] { typeof(string) }), Expression.Property(parameterExpression, typeof(Beltaro.POS9502.EDM.LOJA_PEDIDO_ENTREGA).GetMethod("get_OPCAO_ENTREGA", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new Type[0], null))), 
                Expression.Bind(typeof(LojaPedidoEntrega).GetMethod("set_Pedido", new Type[] { typeof(int) }), Expression.Property(parameterExpression, typeof(Beltaro.POS9502.EDM.LOJA_PEDIDO_ENTREGA).GetMethod("get_PEDIDO", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new Type[0], null))), 
                Expression.Bind(typeof(LojaPedidoEntrega).GetMethod("set_SeqEntrega", new Type[] { typeof(byte) }), Expression.Property(parameterExpression, typeof(Beltaro.POS9502.EDM.LOJA_PEDIDO_ENTREGA).GetMethod("get_SEQ_ENTREGA", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new Type[0], null))), 
                Expression.Bind(typeof(LojaPedidoEntrega).GetMethod("set_ValorTotal", new Type[] { typeof(decimal?) }), Expression.Property(parameterExpression, typeof(Beltaro.POS9502.EDM.LOJA_PEDIDO_ENTREGA).GetMethod("get_VALOR_TOTAL", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new Type[0], null)))});

            // Wraps the bindings in a typed lambda so Select stays translatable to SQL instead of
            // running in memory.
            result = query.Select(Expression.Lambda<Func<Beltaro.POS9502.EDM.LOJA_PEDIDO_ENTREGA, LojaPedidoEntrega>>(expression, new ParameterExpression[] { parameterExpression }));

            return result;
        }

        #endregion

        #region LojaPedido

        /// <summary>
        /// GET-callable entry point with the same authorization check as the side-effect query it
        /// forwards to.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LojaPedidoQueryCustomAuthorization]
        public IQueryable<LojaPedido> GetJsonLojaPedidoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Returns the IQueryable from GetLojaPedidoByEntitySearchNoAssociations unchanged, so
            // filtering and any client paging are applied exactly as they are there.
            return this.GetLojaPedidoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        #endregion
        #endregion
    }
}
