//==============================================================================
// Framework - Domain Service - LorveRexLojaPedidoDomainService
//==============================================================================
namespace Beltaro.ETL9004.BO.LorveRexLojaPedido
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects;
    using System.Transactions;
    using Beltaro.Tools;
    using Beltaro.Data;

    /// <summary>
    /// Processador Geral
    /// </summary>
    [EnableClientAccess()]
    public partial class LorveRexLojaPedidoDomainService : LinqToEntitiesDomainService<POS9508.EDM.POS9508>, IDataServiceContext
    {
        /// <summary>
        /// Exposes query operations that turn a serialized list of search criteria into filtered,
        /// projected queries over the payment, seller and return rows of a store order. Each main
        /// query first decides whether to authorize itself, then deserializes the criteria and
        /// renames fields to the storage entity's column names. It then builds an Entity SQL where
        /// clause with parameters, applies it to the matching ObjectContext set, and projects each
        /// row into the client-facing type through an expression tree. The Json-prefixed operations
        /// only delegate to these queries. They share the instance's IsSecure flag: once any query
        /// has passed the manual authorization check, later queries on the same instance skip it.
        /// </summary>
        [LojaPedidoPgtoQueryCustomAuthorization]
        [LojaPedidoPgtoQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<LojaPedidoPgto> GetLojaPedidoPgtoByEntitySearch(String serializedEntitySearch)
        {
            // Não configurado regra de autorização
            if (!this.IsSecure)
            {
                // Se não possui contexto
                if (this.AuthorizationContext == null ||
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    !",GetLojaPedidoPgtoByEntitySearch,GetJsonLojaPedidoPgtoByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    // Holds the outcome of the manual check so that its error message can be used
                    // in the exception if access is refused.
                    AuthorizationResult authorizationResultError;
                    // Runs the automatic authorization attribute by hand, because the current
                    // operation is not one of this query's own entry points or there is no service
                    // context. This happens when the query is called from other code rather than
                    // as a service operation. The surrounding commas in the name list make the
                    // match exact: the name "LojaPedidoPgtoByEntitySearch" would not match inside
                    // ",GetLojaPedidoPgtoByEntitySearch,".
                    if ((authorizationResultError = new LojaPedidoPgtoQueryCustomAuthorizationAutoAttribute().Authorize(this)) != AuthorizationResult.Allowed)
                    {
                        // A refusal stops the query before any criteria are read, and the
                        // attribute's error message is passed back to the caller.
                        throw new DomainException(authorizationResultError.ErrorMessage);
                    }
                    else
                    {
                        // Marks the instance as already authorized, so this query and the other
                        // queries on the same instance skip the check on later calls.
                        this.IsSecure = true;
                    }
                }
            }

            // Obtém a lista de itens para pesquisa
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // Monta a expressão de pesquisa
            String whereExpression = String.Empty;
            // Filled by GetEntityQueryExpression with the parameters named in the where clause.
            // The clause and the list must be passed to Where together so that every placeholder
            // has a value.
            List<ObjectParameter> objectParameterList = new List<ObjectParameter>();
            /* --------------------------------------------------------------------------------------------------------------------------------------------
             * sobrepondo método de pesquisa para substituição de campos não acessíveis pelo CLR no método GetEntityQueryExpression
             * entidade LojaPedidoPgto substituído por LOJA_PEDIDO_PGTO [POS9508.EDM]
             * --------------------------------------------------------------------------------------------------------------------------------------------
             */
            entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaPedidoPgto), true); ;
            // Writes into whereExpression through the ref parameter and adds to
            // objectParameterList. Field references use "it", the default alias ObjectQuery gives
            // the current row in Entity SQL. An empty criteria list, including one from a null or
            // empty serialized string, leaves whereExpression empty.
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchList, ref whereExpression, objectParameterList, "", "it", 0);

            // Sem expressão, retorna tudo
            if (whereExpression.IsNullOrEmpty()) whereExpression = "true";

            // Obtém os dados e retorna para o cliente
            ObjectQuery<POS9508.EDM.LOJA_PEDIDO_PGTO> qr = this.ObjectContext.LOJA_PEDIDO_PGTO.Where(whereExpression, objectParameterList.ToArray());
            // The single lambda parameter that every property read in the projection below refers
            // to. Each binding must use this same instance, or the lambda will not compile.
            IQueryable<LojaPedidoPgto> res_qr; ParameterExpression entidade_pm = Expression.Parameter(typeof(POS9508.EDM.LOJA_PEDIDO_PGTO), "entity0");
            // Builds by hand the equivalent of "entity0 => new LojaPedidoPgto { Agencia =
            // entity0.AGENCIA, Banco = entity0.BANCO, ... }", pairing each set_ accessor with the
            // storage column's get_ accessor. Because it is an expression tree and not a delegate,
            // Entity Framework can translate it into the SQL column list. Each setter is looked up
            // by name and exact parameter type. If a property is renamed, or changes between
            // nullable and non-nullable, GetMethod returns null and building the binding fails at
            // run time. A new column needs its own Bind added here.
            res_qr = qr.Select(Expression.Lambda<Func<POS9508.EDM.LOJA_PEDIDO_PGTO, LojaPedidoPgto>>(Expression.MemberInit(Expression.New(typeof(LojaPedidoPgto).GetConstructor(new Type[] { })), Expression.Bind(typeof(LojaPedidoPgto).GetMethod("set_Agencia", new Type[] { typeof(String) }), Expression.Property(entidade_pm, typeof(POS9508.EDM.LOJA_PEDIDO_PGTO).GetMethod("get_AGENCIA"))), Expression.Bind(typeof(LojaPedidoPgto).GetMethod("set_Banco", new Type[] { typeof(String) }), Expression.Property(entidade_pm, typeof(POS9508.EDM.LOJA_PEDIDO_PGTO).GetMethod("get_BANCO"))), Expression.Bind(typeof(LojaPedidoPgto).GetMethod("set_ChequeCartao", new Type[] { typeof(String) }), Expression.Property(entidade_pm, typeof(POS9508.EDM.LOJA_PEDIDO_PGTO).GetMethod("get_CHEQUE_CARTAO"))), Expression.Bind(typeof(LojaPedidoPgto).GetMethod("set_ChequeDigito", new Type[] { typeof(String) }), Expression.Property(entidade_pm, typeof(POS9508.EDM.LOJA_PEDIDO_PGTO).GetMethod("get_CHEQUE_DIGITO"))), Expression.Bind(typeof(LojaPedidoPgto).GetMethod("set_CodigoAdministradora", new Type[] { typeof(String) }), Expression.Property(entidade_pm, typeof(POS9508.EDM.LOJA_PEDIDO_PGTO).GetMethod("get_CODIGO_ADMINISTRADORA"))), Expression.Bind(typeof(LojaPedidoPgto).GetMethod("set_CodigoFilialOrigem", new Type[] { typeof(String) }), Expression.Property(entidade_pm, typeof(POS9508.EDM.LOJA_PEDIDO_PGTO).GetMethod("get_CODIGO_FILIAL_ORIGEM"))), Expression.Bind(typeof(LojaPedidoPgto).GetMethod("set_ContaCorrente", new Type[] { typeof(String) }), Expression.Property(entidade_pm, typeof(POS9508.EDM.LOJA_PEDIDO_PGTO).GetMethod("get_CONTA_CORRENTE"))), Expression.Bind(typeof(LojaPedidoPgto).GetMethod("set_Cotacao", new Type[] { typeof(Nullable<Decimal>) }), Expression.Property(entidade_pm, typeof(POS9508.EDM.LOJA_PEDIDO_PGTO).GetMethod("get_COTACAO"))), Expression.Bind(typeof(LojaPedidoPgto).GetMethod("set_DataHoraTef", new Type[] { typeof(Nullable<DateTime>) }), Expression.Property(entidade_pm, typeof(POS9508.EDM.LOJA_PEDIDO_PGTO).GetMethod("get_DATA_HORA_TEF"))), Expression.Bind(typeof(LojaPedidoPgto).GetMethod("set_DataParaTransferencia", new Type[] { typeof(Nullable<DateTime>) }), Expression.Property(entidade_pm, typeof(POS9508.EDM.LOJA_PEDIDO_PGTO).GetMethod("get_DATA_PARA_TRANSFERENCIA"))), Expression.Bind(typeof(LojaPedidoPgto).GetMethod("set_IdPlanoFinanciamento", new Type[] { typeof(Nullable<Int16>) }), Expression.Property(entidade_pm, typeof(POS9508.EDM.LOJA_PEDIDO_PGTO).GetMethod("get_ID_PLANO_FINANCIAMENTO"))), Expression.Bind(typeof(LojaPedidoPgto).GetMethod("set_Moeda", new Type[] { typeof(String) }), Expression.Property(entidade_pm, typeof(POS9508.EDM.LOJA_PEDIDO_PGTO).GetMethod("get_MOEDA"))), Expression.Bind(typeof(LojaPedidoPgto).GetMethod("set_NumeroAprovacaoCartao", new Type[] { typeof(String) }), Expression.Property(entidade_pm, typeof(POS9508.EDM.LOJA_PEDIDO_PGTO).GetMethod("get_NUMERO_APROVACAO_CARTAO"))), Expression.Bind(typeof(LojaPedidoPgto).GetMethod("set_NumeroTitulo", new Type[] { typeof(String) }), Expression.Property(entidade_pm, typeof(POS9508.EDM.LOJA_PEDIDO_PGTO).GetMethod("get_NUMERO_TITULO"))), Expression.Bind(typeof(LojaPedidoPgto).GetMethod("set_Parcela", new Type[] { typeof(String) }), Expression.Property(entidade_pm, typeof(POS9508.EDM.LOJA_PEDIDO_PGTO).GetMethod("get_PARCELA"))), Expression.Bind(typeof(LojaPedidoPgto).GetMethod("set_ParcelasCartao", new Type[] { typeof(Nullable<Int32>) }), Expression.Property(entidade_pm, typeof(POS9508.EDM.LOJA_PEDIDO_PGTO).GetMethod("get_PARCELAS_CARTAO"))), Expression.Bind(typeof(LojaPedidoPgto).GetMethod("set_Pedido", new Type[] { typeof(Int32) }), Expression.Property(entidade_pm, typeof(POS9508.EDM.LOJA_PEDIDO_PGTO).GetMethod("get_PEDIDO"))), Expression.Bind(typeof(LojaPedidoPgto).GetMethod("set_TipoPgto", new Type[] { typeof(String) }), Expression.Property(entidade_pm, typeof(POS9508.EDM.LOJA_PEDIDO_PGTO).GetMethod("get_TIPO_PGTO"))), Expression.Bind(typeof(LojaPedidoPgto).GetMethod("set_Troco", new Type[] { typeof(Nullable<Decimal>) }), Expression.Property(entidade_pm, typeof(POS9508.EDM.LOJA_PEDIDO_PGTO).GetMethod("get_TROCO"))), Expression.Bind(typeof(LojaPedidoPgto).GetMethod("set_Valor", new Type[] { typeof(Decimal) }), Expression.Property(entidade_pm, typeof(POS9508.EDM.LOJA_PEDIDO_PGTO).GetMethod("get_VALOR"))), Expression.Bind(typeof(LojaPedidoPgto).GetMethod("set_ValorCancelado", new Type[] { typeof(Nullable<Decimal>) }), Expression.Property(entidade_pm, typeof(POS9508.EDM.LOJA_PEDIDO_PGTO).GetMethod("get_VALOR_CANCELADO"))), Expression.Bind(typeof(LojaPedidoPgto).GetMethod("set_ValorMoeda", new Type[] { typeof(Nullable<Decimal>) }), Expression.Property(entidade_pm, typeof(POS9508.EDM.LOJA_PEDIDO_PGTO).GetMethod("get_VALOR_MOEDA"))), Expression.Bind(typeof(LojaPedidoPgto).GetMethod("set_ValorParcelaFinanc", new Type[] { typeof(Nullable<Decimal>) }), Expression.Property(entidade_pm, typeof(POS9508.EDM.LOJA_PEDIDO_PGTO).GetMethod("get_VALOR_PARCELA_FINANC"))), Expression.Bind(typeof(LojaPedidoPgto).GetMethod("set_ValorTac", new Type[] { typeof(Nullable<Decimal>) }), Expression.Property(entidade_pm, typeof(POS9508.EDM.LOJA_PEDIDO_PGTO).GetMethod("get_VALOR_TAC"))), Expression.Bind(typeof(LojaPedidoPgto).GetMethod("set_Vencimento", new Type[] { typeof(DateTime) }), Expression.Property(entidade_pm, typeof(POS9508.EDM.LOJA_PEDIDO_PGTO).GetMethod("get_VENCIMENTO")))), entidade_pm));
            // The query is still deferred: nothing reaches the database until the caller, or the
            // service pipeline applying client paging and sorting, enumerates it.
            return res_qr;
        }

		/// <summary>
		/// Json entry point for the seller query. It carries HasSideEffects false, while the main
		/// query has true, so each can be exposed with a different HTTP verb. Its name is in the
		/// main query's list, so a call through here skips the manual authorization check there.
		/// </summary>
		[LojaPedidoVendedorQueryCustomAuthorization]
        [QueryAttribute(HasSideEffects = false)]
		[LojaPedidoVendedorQueryCustomAuthorizationAuto]
        public IQueryable<LojaPedidoVendedor> GetJsonLojaPedidoVendedorByEntitySearch(String serializedEntitySearch) { return this.GetLojaPedidoVendedorByEntitySearch(serializedEntitySearch); }

        /// <summary>
        /// Same flow as the payment query, applied to the order's seller rows: conditional
        /// authorization, criteria deserialization, field renaming, where clause, then projection
        /// into LojaPedidoVendedor.
        /// </summary>
        [LojaPedidoVendedorQueryCustomAuthorization]
        [QueryAttribute(HasSideEffects = true)]
        [LojaPedidoVendedorQueryCustomAuthorizationAuto]
        public IQueryable<LojaPedidoVendedor> GetLojaPedidoVendedorByEntitySearch(String serializedEntitySearch)
        {
            // Não configurado regra de autorização
            if (!this.IsSecure)
            {
                // Se não possui contexto
                if (this.AuthorizationContext == null ||
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    !",GetLojaPedidoVendedorByEntitySearch,GetJsonLojaPedidoVendedorByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    // Keeps the failed result so that its message can be used in the exception
                    // below.
                    AuthorizationResult authorizationResultError;
                    // Runs only when the current operation is not this query or its Json wrapper,
                    // or when the context is missing, so that calls from other code are still
                    // checked against the seller authorization rule.
                    if ((authorizationResultError = new LojaPedidoVendedorQueryCustomAuthorizationAutoAttribute().Authorize(this)) != AuthorizationResult.Allowed)
                    {
                        // No rows are queried when access is refused; the caller gets a
                        // DomainException with the attribute's message.
                        throw new DomainException(authorizationResultError.ErrorMessage);
                    }
                    else
                    {
                        // Shares the same flag as the payment query, so passing here also lets a
                        // later payment query on this instance skip its own manual check.
                        this.IsSecure = true;
                    }
                }
            }

            // Obtém a lista de itens para pesquisa
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // Monta a expressão de pesquisa
            String whereExpression = String.Empty;
            // Collects the parameter values that the generated where clause refers to by name. It
            // starts empty, so an empty criteria list adds no parameters.
            List<ObjectParameter> objectParameterList = new List<ObjectParameter>();
            /* --------------------------------------------------------------------------------------------------------------------------------------------
             * sobrepondo método de pesquisa para substituição de campos não acessíveis pelo CLR no método GetEntityQueryExpression
             * entidade LojaPedidoVendedor substituído por LOJA_PEDIDO_VENDEDOR [POS9508.EDM]
             * --------------------------------------------------------------------------------------------------------------------------------------------
             */
            entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaPedidoVendedor), true); ;
            // Criteria are already renamed to LOJA_PEDIDO_VENDEDOR column names, so the clause
            // they produce is valid against the storage set queried below. With no criteria,
            // whereExpression stays empty and the next step replaces it with "true", which returns
            // every seller row.
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchList, ref whereExpression, objectParameterList, "", "it", 0);

            // Sem expressão, retorna tudo
            if (whereExpression.IsNullOrEmpty()) whereExpression = "true";

            // Obtém os dados e retorna para o cliente
            ObjectQuery<POS9508.EDM.LOJA_PEDIDO_VENDEDOR> qr = this.ObjectContext.LOJA_PEDIDO_VENDEDOR.Where(whereExpression, objectParameterList.ToArray());
            // Parameter named entity0 of the storage row type. It is used both by the property
            // reads and as the lambda's parameter list.
            IQueryable<LojaPedidoVendedor> res_qr; ParameterExpression entidade_pm = Expression.Parameter(typeof(POS9508.EDM.LOJA_PEDIDO_VENDEDOR), "entity0");
            // Projects each storage row into a new LojaPedidoVendedor, binding eight properties
            // from their matching columns, for example IdVendedor from ID_VENDEDOR as Int16 and
            // TipoVendedor from TIPO_VENDEDOR as Nullable<Int16>. Setter and getter types must
            // match exactly, or the lookup returns null and the expression cannot be built.
            res_qr = qr.Select(Expression.Lambda<Func<POS9508.EDM.LOJA_PEDIDO_VENDEDOR, LojaPedidoVendedor>>(Expression.MemberInit(Expression.New(typeof(LojaPedidoVendedor).GetConstructor(new Type[] { })), Expression.Bind(typeof(LojaPedidoVendedor).GetMethod("set_Ausente", new Type[] { typeof(Boolean) }), Expression.Property(entidade_pm, typeof(POS9508.EDM.LOJA_PEDIDO_VENDEDOR).GetMethod("get_AUSENTE"))), Expression.Bind(typeof(LojaPedidoVendedor).GetMethod("set_CodigoCliente", new Type[] { typeof(String) }), Expression.Property(entidade_pm, typeof(POS9508.EDM.LOJA_PEDIDO_VENDEDOR).GetMethod("get_CODIGO_CLIENTE"))), Expression.Bind(typeof(LojaPedidoVendedor).GetMethod("set_CodigoFilialOrigem", new Type[] { typeof(String) }), Expression.Property(entidade_pm, typeof(POS9508.EDM.LOJA_PEDIDO_VENDEDOR).GetMethod("get_CODIGO_FILIAL_ORIGEM"))), Expression.Bind(typeof(LojaPedidoVendedor).GetMethod("set_DataParaTransferencia", new Type[] { typeof(Nullable<DateTime>) }), Expression.Property(entidade_pm, typeof(POS9508.EDM.LOJA_PEDIDO_VENDEDOR).GetMethod("get_DATA_PARA_TRANSFERENCIA"))), Expression.Bind(typeof(LojaPedidoVendedor).GetMethod("set_IdVendedor", new Type[] { typeof(Int16) }), Expression.Property(entidade_pm, typeof(POS9508.EDM.LOJA_PEDIDO_VENDEDOR).GetMethod("get_ID_VENDEDOR"))), Expression.Bind(typeof(LojaPedidoVendedor).GetMethod("set_Pedido", new Type[] { typeof(Int32) }), Expression.Property(entidade_pm, typeof(POS9508.EDM.LOJA_PEDIDO_VENDEDOR).GetMethod("get_PEDIDO"))), Expression.Bind(typeof(LojaPedidoVendedor).GetMethod("set_TipoVendedor", new Type[] { typeof(Nullable<Int16>) }), Expression.Property(entidade_pm, typeof(POS9508.EDM.LOJA_PEDIDO_VENDEDOR).GetMethod("get_TIPO_VENDEDOR"))), Expression.Bind(typeof(LojaPedidoVendedor).GetMethod("set_Vendedor", new Type[] { typeof(String) }), Expression.Property(entidade_pm, typeof(POS9508.EDM.LOJA_PEDIDO_VENDEDOR).GetMethod("get_VENDEDOR")))), entidade_pm));
            // Returned unexecuted, so further operators the caller adds are translated into the
            // same SQL statement.
            return res_qr;
        }

        /// <summary>
        /// Json entry point for the return query. It passes the serialized criteria unchanged to
        /// the main return query and so shares its filtering, projection and authorization flow.
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
		[LojaPedidoDevolucaoQueryCustomAuthorization]
		[LojaPedidoDevolucaoQueryCustomAuthorizationAuto]
        public IQueryable<LojaPedidoDevolucao> GetJsonLojaPedidoDevolucaoByEntitySearch(String serializedEntitySearch) { return this.GetLojaPedidoDevolucaoByEntitySearch(serializedEntitySearch); }
    }
}
