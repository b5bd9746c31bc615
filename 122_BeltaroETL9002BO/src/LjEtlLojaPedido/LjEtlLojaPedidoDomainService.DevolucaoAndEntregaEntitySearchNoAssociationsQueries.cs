/*
 * Exposes two server-side queries that filter and project order-return and order-delivery records,
 * plus a second entry point that passes straight through to the delivery query. Each query
 * deserializes a list of EntitySearch criteria and remaps its fields for the target DTO type. It
 * then turns the criteria into an Entity SQL where text with ObjectParameter values and applies
 * that text to the matching ObjectContext set. The filtered set is projected into a DTO through an
 * expression tree built at run time, so the result is still an unexecuted IQueryable that the
 * caller composes and enumerates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Data;
using System.Transactions;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Data.Entity;
using System.Xml.Serialization;
using Beltaro.ETL9002.BO.LjEtlLojaPedido;

namespace Beltaro.ETL9002.BO.LjEtlLojaPedido
{
    public partial class LjEtlLojaPedidoDomainService : LinqToEntitiesDomainService<Beltaro.POS9502.EDM.POS9502> , IDataServiceContext
    {
        /// <summary>
        /// Returns the return rows that match the serialized criteria as LojaPedidoDevolucao
        /// objects. No SQL runs inside this method, because both Where and Select are deferred.
        /// HasSideEffects=true marks the query so that RIA Services clients invoke it with POST
        /// rather than GET.
        /// </summary>
        [LojaPedidoDevolucaoQueryCustomAuthorization]
        [QueryAttribute(HasSideEffects=true)]
        public IQueryable<LojaPedidoDevolucao> GetLojaPedidoDevolucaoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // desserializar
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // declarar where clausule e parametros
            string where = string.Empty;
            // The generator fills this list and writes into where through ref, and
            // ObjectQuery.Where binds each @name in the text to a parameter of the same name, so
            // both must come from the same call. The alias "it" passed here is the name Entity
            // Framework's ObjectQuery gives the current row in Entity SQL, so the generated
            // conditions can be handed straight to Where.
            List<System.Data.Objects.ObjectParameter> parameters = new List<System.Data.Objects.ObjectParameter>();
            // substitui fields por fields filter
            List<EntitySearch> entitySearchListReplace = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaPedidoDevolucao), true);
            // declarar expressao e passar por todos os fields e gerar a condição where
            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(entitySearchListReplace, ref where, parameters, "", "it", 0);
            // se o where nao foi preenchido, preencher para a consulta executar corretamente
            if (where.IsNullOrEmpty())
                where = "true";
            // expressao que ira fornecer as informações para a consulta
            System.Data.Objects.ObjectQuery<Beltaro.POS9502.EDM.LOJA_PEDIDO_DEVOLUCAO> query = this.ObjectContext.LOJA_PEDIDO_DEVOLUCAO.Where(where, parameters.ToArray());

			// The projection below builds the equivalent of entity0 => new LojaPedidoDevolucao {
			// CodigoFilialOrigem = entity0.CODIGO_FILIAL_ORIGEM, DataVenda = entity0.DATA_VENDA,
			// ... }. Because it is an expression tree, LINQ to Entities translates it into SQL
			// that selects only the six mapped columns.
			IQueryable<LojaPedidoDevolucao> retorno;
					
			// Projetando dados
			var parameter = System.Linq.Expressions.Expression.Parameter(typeof(Beltaro.POS9502.EDM.LOJA_PEDIDO_DEVOLUCAO), "entity0");
			// Each Bind pairs a DTO setter with an EDM getter, both found by name through
			// reflection. If a name does not match, GetMethod returns null and Expression.Bind
			// throws. If the types differ, for example PEDIDO becoming int? while set_Pedido takes
			// int, Bind throws ArgumentException. Either failure shows up on every call of this
			// method, not at compile time.
			var body = System.Linq.Expressions.Expression.MemberInit(
				System.Linq.Expressions.Expression.New(
					typeof(LojaPedidoDevolucao).GetConstructor(new Type[] {}), 
					new System.Linq.Expressions.Expression[] {}), 
				new System.Linq.Expressions.MemberBinding[] {System.Linq.Expressions.Expression.Bind(typeof(LojaPedidoDevolucao).GetMethod("set_CodigoFilialOrigem", new Type[] { typeof(string) }), System.Linq.Expressions.Expression.Property(parameter, typeof(Beltaro.POS9502.EDM.LOJA_PEDIDO_DEVOLUCAO).GetMethod("get_CODIGO_FILIAL_ORIGEM", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new Type[] {}, null)))
, System.Linq.Expressions.Expression.Bind(typeof(LojaPedidoDevolucao).GetMethod("set_DataVenda", new Type[] { typeof(DateTime?) }), System.Linq.Expressions.Expression.Property(parameter, typeof(Beltaro.POS9502.EDM.LOJA_PEDIDO_DEVOLUCAO).GetMethod("get_DATA_VENDA", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new Type[] {}, null)))
, System.Linq.Expressions.Expression.Bind(typeof(LojaPedidoDevolucao).GetMethod("set_NfNumero", new Type[] { typeof(string) }), System.Linq.Expressions.Expression.Property(parameter, typeof(Beltaro.POS9502.EDM.LOJA_PEDIDO_DEVOLUCAO).GetMethod("get_NF_NUMERO", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new Type[] {}, null)))
, System.Linq.Expressions.Expression.Bind(typeof(LojaPedidoDevolucao).GetMethod("set_Pedido", new Type[] { typeof(int) }), System.Linq.Expressions.Expression.Property(parameter, typeof(Beltaro.POS9502.EDM.LOJA_PEDIDO_DEVOLUCAO).GetMethod("get_PEDIDO", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new Type[] {}, null)))
, System.Linq.Expressions.Expression.Bind(typeof(LojaPedidoDevolucao).GetMethod("set_SerieNf", new Type[] { typeof(string) }), System.Linq.Expressions.Expression.Property(parameter, typeof(Beltaro.POS9502.EDM.LOJA_PEDIDO_DEVOLUCAO).GetMethod("get_SERIE_NF", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new Type[] {}, null)))
, System.Linq.Expressions.Expression.Bind(typeof(LojaPedidoDevolucao).GetMethod("set_Ticket", new Type[] { typeof(string) }), System.Linq.Expressions.Expression.Property(parameter, typeof(Beltaro.POS9502.EDM.LOJA_PEDIDO_DEVOLUCAO).GetMethod("get_TICKET", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new Type[] {}, null)))

					});

			// Example: a row with PEDIDO 1234 and TICKET "A1" comes back as a LojaPedidoDevolucao
			// with Pedido 1234 and Ticket "A1", and the other four bound properties are filled
			// from their columns in the same way.
			retorno = query.Select(System.Linq.Expressions.Expression.Lambda<Func<Beltaro.POS9502.EDM.LOJA_PEDIDO_DEVOLUCAO, LojaPedidoDevolucao>>(body, new System.Linq.Expressions.ParameterExpression[] {parameter}));

                // The returned IQueryable is still tied to this service's ObjectContext, so it has
                // to be enumerated before that context is disposed.
                return retorno;

        }

        /// <summary>
        /// Exposes the delivery query under a second operation name with HasSideEffects=false, so
        /// RIA Services clients may call it with GET. It adds no filtering or projection of its
        /// own.
        /// </summary>
        [LojaPedidoEntregaQueryCustomAuthorization]
        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<LojaPedidoEntrega> GetJsonLojaPedidoEntregaByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // This is a plain C# call, so the attributes on the target method are not applied
            // again. Only the authorization declared on this wrapper governs callers who come in
            // through this name.
            return GetLojaPedidoEntregaByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Follows the same pipeline as the return query, but runs over LOJA_PEDIDO_ENTREGA and
        /// projects into LojaPedidoEntrega with ten bound columns. The criteria are remapped
        /// against typeof(LojaPedidoEntrega).
        /// </summary>
        [QueryAttribute(HasSideEffects=true)]
        [LojaPedidoEntregaQueryCustomAuthorization]
        public IQueryable<LojaPedidoEntrega> GetLojaPedidoEntregaByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // desserializar
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // declarar where clausule e parametros
            string where = string.Empty;
            // If the generator leaves where empty, for example because no criteria produced a
            // condition, "true" is put in its place. ObjectQuery.Where needs a non-empty Entity
            // SQL predicate, and "true" matches every row, so an empty search returns the whole
            // set.
            List<System.Data.Objects.ObjectParameter> parameters = new List<System.Data.Objects.ObjectParameter>();
            // substitui fields por fields filter
            List<EntitySearch> entitySearchListReplace = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaPedidoEntrega), true);
            // declarar expressao e passar por todos os fields e gerar a condição where
            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(entitySearchListReplace, ref where, parameters, "", "it", 0);
            // se o where nao foi preenchido, preencher para a consulta executar corretamente
            if (where.IsNullOrEmpty())
                where = "true";
            // expressao que ira fornecer as informações para a consulta
            System.Data.Objects.ObjectQuery<Beltaro.POS9502.EDM.LOJA_PEDIDO_ENTREGA> query = this.ObjectContext.LOJA_PEDIDO_ENTREGA.Where(where, parameters.ToArray());

			// The result is built the same way as the return query, and the single parameter
			// expression below is the lambda parameter that every getter call reads from.
			IQueryable<LojaPedidoEntrega> retorno;
					
			// Projetando dados
			var parameter = System.Linq.Expressions.Expression.Parameter(typeof(Beltaro.POS9502.EDM.LOJA_PEDIDO_ENTREGA), "entity0");
			// The bindings include nullable decimals (Frete, ValorTotal) and a byte (SeqEntrega).
			// Each setter is looked up with its exact parameter type, so changing a DTO property
			// type without updating the lookup makes GetMethod return null and the projection fail
			// when this method runs. Any DTO property that is not bound here keeps its default
			// value.
			var body = System.Linq.Expressions.Expression.MemberInit(
				System.Linq.Expressions.Expression.New(
					typeof(LojaPedidoEntrega).GetConstructor(new Type[] {}), 
					new System.Linq.Expressions.Expression[] {}), 
				new System.Linq.Expressions.MemberBinding[] {System.Linq.Expressions.Expression.Bind(typeof(LojaPedidoEntrega).GetMethod("set_CodigoFilialOrigem", new Type[] { typeof(string) }), System.Linq.Expressions.Expression.Property(parameter, typeof(Beltaro.POS9502.EDM.LOJA_PEDIDO_ENTREGA).GetMethod("get_CODIGO_FILIAL_ORIGEM", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new Type[] {}, null)))
, System.Linq.Expressions.Expression.Bind(typeof(LojaPedidoEntrega).GetMethod("set_DadosConsulta", new Type[] { typeof(string) }), System.Linq.Expressions.Expression.Property(parameter, typeof(Beltaro.POS9502.EDM.LOJA_PEDIDO_ENTREGA).GetMethod("get_DADOS_CONSULTA", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new Type[] {}, null)))
, System.Linq.Expressions.Expression.Bind(typeof(LojaPedidoEntrega).GetMethod("set_DadosReserva", new Type[] { typeof(string) }), System.Linq.Expressions.Expression.Property(parameter, typeof(Beltaro.POS9502.EDM.LOJA_PEDIDO_ENTREGA).GetMethod("get_DADOS_RESERVA", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new Type[] {}, null)))
, System.Linq.Expressions.Expression.Bind(typeof(LojaPedidoEntrega).GetMethod("set_Frete", new Type[] { typeof(decimal?) }), System.Linq.Expressions.Expression.Property(parameter, typeof(Beltaro.POS9502.EDM.LOJA_PEDIDO_ENTREGA).GetMethod("get_FRETE", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new Type[] {}, null)))
, System.Linq.Expressions.Expression.Bind(typeof(LojaPedidoEntrega).GetMethod("set_IdPedidoOrigem", new Type[] { typeof(string) }), System.Linq.Expressions.Expression.Property(parameter, typeof(Beltaro.POS9502.EDM.LOJA_PEDIDO_ENTREGA).GetMethod("get_ID_PEDIDO_ORIGEM", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new Type[] {}, null)))
, System.Linq.Expressions.Expression.Bind(typeof(LojaPedidoEntrega).GetMethod("set_ItemEndereco", new Type[] { typeof(string) }), System.Linq.Expressions.Expression.Property(parameter, typeof(Beltaro.POS9502.EDM.LOJA_PEDIDO_ENTREGA).GetMethod("get_ITEM_ENDERECO", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new Type[] {}, null)))
, System.Linq.Expressions.Expression.Bind(typeof(LojaPedidoEntrega).GetMethod("set_OpcaoEntrega", new Type[] { typeof(string) }), System.Linq.Expressions.Expression.Property(parameter, typeof(Beltaro.POS9502.EDM.LOJA_PEDIDO_ENTREGA).GetMethod("get_OPCAO_ENTREGA", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new Type[] {}, null)))
, System.Linq.Expressions.Expression.Bind(typeof(LojaPedidoEntrega).GetMethod("set_Pedido", new Type[] { typeof(int) }), System.Linq.Expressions.Expression.Property(parameter, typeof(Beltaro.POS9502.EDM.LOJA_PEDIDO_ENTREGA).GetMethod("get_PEDIDO", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new Type[] {}, null)))
, System.Linq.Expressions.Expression.Bind(typeof(LojaPedidoEntrega).GetMethod("set_SeqEntrega", new Type[] { typeof(byte) }), System.Linq.Expressions.Expression.Property(parameter, typeof(Beltaro.POS9502.EDM.LOJA_PEDIDO_ENTREGA).GetMethod("get_SEQ_ENTREGA", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new Type[] {}, null)))
, System.Linq.Expressions.Expression.Bind(typeof(LojaPedidoEntrega).GetMethod("set_ValorTotal", new Type[] { typeof(decimal?) }), System.Linq.Expressions.Expression.Property(parameter, typeof(Beltaro.POS9502.EDM.LOJA_PEDIDO_ENTREGA).GetMethod("get_VALOR_TOTAL", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new Type[] {}, null)))

					});

			// Example: a row with PEDIDO 50, SEQ_ENTREGA 2 and FRETE null becomes a
			// LojaPedidoEntrega with Pedido 50, SeqEntrega 2 and Frete null. The remaining seven
			// bound properties are filled from their columns in the same way.
			retorno = query.Select(System.Linq.Expressions.Expression.Lambda<Func<Beltaro.POS9502.EDM.LOJA_PEDIDO_ENTREGA, LojaPedidoEntrega>>(body, new System.Linq.Expressions.ParameterExpression[] {parameter}));

                // As with the return query, the SQL runs only when the caller enumerates this
                // result, and it must be enumerated while the ObjectContext is alive.
                return retorno;
        }
    }
}
