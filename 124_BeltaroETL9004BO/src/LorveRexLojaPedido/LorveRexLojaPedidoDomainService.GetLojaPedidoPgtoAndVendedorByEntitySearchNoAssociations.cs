/*
 * Exposes query operations that turn a serialized search into a filtered, projected query over
 * order payment rows and order vendor rows, plus Json entry points that forward to the plain
 * operations. Each plain query first runs its auto-authorization attribute by hand, unless the
 * invoked operation is itself or its Json counterpart, and then sets the shared IsSecure flag. The
 * search string is deserialized into EntitySearch items and turned into an Entity SQL predicate
 * with parameters. That predicate filters the entity set, and an expression tree maps each row,
 * column by column, into a DTO. The returned IQueryable is deferred, so the database runs it only
 * when it is enumerated.
 */
using System;
using System.Data.Objects;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Web;
using System.Data;
using System.Reflection;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Transactions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using SolsaDex.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.POS9502.EDM;
using Beltaro.POS9508.EDM;
using Beltaro.POS9531.EDM;
using Beltaro.Data;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.ETL9004.BO.LorveRexLojaPedido
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
    public partial class LorveRexLojaPedidoDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        /// <summary>
        /// The query is marked as having side effects, which RIA Services uses to send calls to it
        /// by POST rather than GET.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaPedidoPgtoQueryCustomAuthorization]
        [LojaPedidoPgtoQueryCustomAuthorizationAuto]
        public IQueryable<LojaPedidoPgto> GetLojaPedidoPgtoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            if (!IsSecure)
            {
                // The operation list is wrapped in commas and the name is tested as ",Name,", so
                // only whole names match. For example, ",GetX," does not match inside ",GetXY,".
                // This check is skipped only when this method is the entry operation or its Json
                // counterpart, whose attributes have run. When it is reached through some other
                // operation or without a context, it runs.
                if ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || !",GetLojaPedidoPgtoByEntitySearchNoAssociations,GetJsonLojaPedidoPgtoByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    // A fresh instance of the same auto attribute that decorates this method is
                    // run by hand, with the whole service instance passed in as what it checks.
                    LojaPedidoPgtoQueryCustomAuthorizationAutoAttribute authorizeAttribute = new LojaPedidoPgtoQueryCustomAuthorizationAutoAttribute();
                    System.ComponentModel.DataAnnotations.AuthorizationResult result = authorizeAttribute.Authorize(this);

                    // Any result other than Allowed stops the query before any search is parsed or
                    // any filter is built. The attribute's error message is carried back in a
                    // DomainException.
                    if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    // IsSecure is instance state, not per method. Once it is set here, every later
                    // query on this same service instance skips its inline check, including the
                    // vendor query below. When the check was skipped because the entry operation
                    // matched, the flag stays false.
                    IsSecure = true;  
                }
            }
            IQueryable<LojaPedidoPgto> result3;
            // A null or empty string gives an empty search list rather than a deserialization
            // call. Any other string must deserialize as a List<EntitySearch>.
            List<EntitySearch> result4 = (((((object)serializedEntitySearch)).IsNullOrEmpty() == false) ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>());
            string result2 = string.Empty;
            List<ObjectParameter> result5 = new List<ObjectParameter>();
            // The list is rewritten against the DTO type LojaPedidoPgto, not the EDM type, and the
            // returned list replaces the original. Later steps see only the rewritten one.
            result4 = EntitySearch.ReplaceFieldToFilterDataKey(result4, typeof(LojaPedidoPgto), true);
            // The predicate text comes back through the ref string, and the parameters it refers
            // to are added to result5. "it" is the default alias that ObjectQuery gives the
            // current row, so the generated text can refer to LOJA_PEDIDO_PGTO columns through it.
            ObjectContextExtensions.GetEntityQueryExpression(result4, ref result2, result5, "", "it", 0);
            // Where does not accept an empty predicate. For example, a null search gives an empty
            // list, and if the builder then leaves the text empty, it becomes the literal "true"
            // and every payment row is returned.
            if (((object)result2).IsNullOrEmpty())
            {
                result2 = "true";
            }
            // This is the Entity SQL overload of Where. The parameter names in result5 must match
            // the placeholders written into result2, or the query fails when it is executed.
            ObjectQuery<Beltaro.POS9508.EDM.LOJA_PEDIDO_PGTO> qr = ObjectContext.LOJA_PEDIDO_PGTO.Where(result2, result5.ToArray());
            // entity0 is the row variable of the projection lambda built below, and it is typed as
            // the EDM entity.
            ParameterExpression transformParam0 = System.Linq.Expressions.Expression.Parameter(typeof(Beltaro.POS9508.EDM.LOJA_PEDIDO_PGTO), "entity0");
            // This builds the equivalent of new LojaPedidoPgto { Agencia = entity0.AGENCIA, … }
            // for each scalar column, with no navigation properties, so no related rows are
            // loaded. Accessors are looked up by name and exact type at run time. If a property is
            // renamed, or a setter's type changes (for example, set_Cotacao no longer takes
            // Nullable<decimal>), GetMethod returns null or the types mismatch, and Bind throws
            // when this method runs, not at compile time.
            MemberInitExpression tmp0 = System.Linq.Expressions.Expression.MemberInit(System.Linq.Expressions.Expression.New(typeof(LojaPedidoPgto).GetConstructor(new Type[0]), new Expression[0]), new MemberBinding[]{System.Linq.Expressions.Expression.Bind(typeof(LojaPedidoPgto).GetMethod("set_Agencia", new Type[]{typeof(string)}), System.Linq.Expressions.Expression.Property(transformParam0, typeof(Beltaro.POS9508.EDM.LOJA_PEDIDO_PGTO).GetMethod("get_AGENCIA", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[0], null))), System.Linq.Expressions.Expression.Bind(typeof(LojaPedidoPgto).GetMethod("set_Banco", new Type[]{typeof(string)}), System.Linq.Expressions.Expression.Property(transformParam0, typeof(Beltaro.POS9508.EDM.LOJA_PEDIDO_PGTO).GetMethod("get_BANCO", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[0], null))), System.Linq.Expressions.Expression.Bind(typeof(LojaPedidoPgto).GetMethod("set_ChequeCartao", new Type[]{typeof(string)}), System.Linq.Expressions.Expression.Property(transformParam0, typeof(Beltaro.POS9508.EDM.LOJA_PEDIDO_PGTO).GetMethod("get_CHEQUE_CARTAO", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[0], null))), System.Linq.Expressions.Expression.Bind(typeof(LojaPedidoPgto).GetMethod("set_ChequeDigito", new Type[]{typeof(string)}), System.Linq.Expressions.Expression.Property(transformParam0, typeof(Beltaro.POS9508.EDM.LOJA_PEDIDO_PGTO).GetMethod("get_CHEQUE_DIGITO", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[0], null))), System.Linq.Expressions.Expression.Bind(typeof(LojaPedidoPgto).GetMethod("set_CodigoAdministradora", new Type[]{typeof(string)}), System.Linq.Expressions.Expression.Property(transformParam0, typeof(Beltaro.POS9508.EDM.LOJA_PEDIDO_PGTO).GetMethod("get_CODIGO_ADMINISTRADORA", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[0], null))), System.Linq.Expressions.Expression.Bind(typeof(LojaPedidoPgto).GetMethod("set_CodigoFilialOrigem", new Type[]{typeof(string)}), System.Linq.Expressions.Expression.Property(transformParam0, typeof(Beltaro.POS9508.EDM.LOJA_PEDIDO_PGTO).GetMethod("get_CODIGO_FILIAL_ORIGEM", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[0], null))), System.Linq.Expressions.Expression.Bind(typeof(LojaPedidoPgto).GetMethod("set_ContaCorrente", new Type[]{typeof(string)}), System.Linq.Expressions.Expression.Property(transformParam0, typeof(Beltaro.POS9508.EDM.LOJA_PEDIDO_PGTO).GetMethod("get_CONTA_CORRENTE", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[0], null))), System.Linq.Expressions.Expression.Bind(typeof(LojaPedidoPgto).GetMethod("set_Cotacao", new Type[]{typeof(Nullable<decimal>)}), System.Linq.Expressions.Expression.Property(transformParam0, typeof(Beltaro.POS9508.EDM.LOJA_PEDIDO_PGTO).GetMethod("get_COTACAO", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[0], null))), System.Linq.Expressions.Expression.Bind(typeof(LojaPedidoPgto).GetMethod("set_DataHoraTef", new Type[]{typeof(Nullable<DateTime>)}), System.Linq.Expressions.Expression.Property(transformParam0, typeof(Beltaro.POS9508.EDM.LOJA_PEDIDO_PGTO).GetMethod("get_DATA_HORA_TEF", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[0], null))), System.Linq.Expressions.Expression.Bind(typeof(LojaPedidoPgto).GetMethod("set_DataParaTransferencia", new Type[]{typeof(Nullable<DateTime>)}), System.Linq.Expressions.Expression.Property(transformParam0, typeof(Beltaro.POS9508.EDM.LOJA_PEDIDO_PGTO).GetMethod("get_DATA_PARA_TRANSFERENCIA", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[0], null))), System.Linq.Expressions.Expression.Bind(typeof(LojaPedidoPgto).GetMethod("set_IdPlanoFinanciamento", new Type[]{typeof(Nullable<short>)}), System.Linq.Expressions.Expression.Property(transformParam0, typeof(Beltaro.POS9508.EDM.LOJA_PEDIDO_PGTO).GetMethod("get_ID_PLANO_FINANCIAMENTO", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[0], null))), System.Linq.Expressions.Expression.Bind(typeof(LojaPedidoPgto).GetMethod("set_Moeda", new Type[]{typeof(string)}), System.Linq.Expressions.Expression.Property(transformParam0, typeof(Beltaro.POS9508.EDM.LOJA_PEDIDO_PGTO).GetMethod("get_MOEDA", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[0], null))), System.Linq.Expressions.Expression.Bind(typeof(LojaPedidoPgto).GetMethod("set_NumeroAprovacaoCartao", new Type[]{typeof(string)}), System.Linq.Expressions.Expression.Property(transformParam0, typeof(Beltaro.POS9508.EDM.LOJA_PEDIDO_PGTO).GetMethod("get_NUMERO_APROVACAO_CARTAO", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[0], null))), System.Linq.Expressions.Expression.Bind(typeof(LojaPedidoPgto).GetMethod("set_NumeroTitulo", new Type[]{typeof(string)}), System.Linq.Expressions.Expression.Property(transformParam0, typeof(Beltaro.POS9508.EDM.LOJA_PEDIDO_PGTO).GetMethod("get_NUMERO_TITULO", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[0], null))), System.Linq.Expressions.Expression.Bind(typeof(LojaPedidoPgto).GetMethod("set_Parcela", new Type[]{typeof(string)}), System.Linq.Expressions.Expression.Property(transformParam0, typeof(Beltaro.POS9508.EDM.LOJA_PEDIDO_PGTO).GetMethod("get_PARCELA", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[0], null))), System.Linq.Expressions.Expression.Bind(typeof(LojaPedidoPgto).GetMethod("set_ParcelasCartao", new Type[]{typeof(Nullable<int>)}), System.Linq.Expressions.Expression.Property(transformParam0, typeof(Beltaro.POS9508.EDM.LOJA_PEDIDO_PGTO).GetMethod("get_PARCELAS_CARTAO", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[0], null))), System.Linq.Expressions.Expression.Bind(typeof(LojaPedidoPgto).GetMethod("set_Pedido", new Type[]{typeof(int)}), System.Linq.Expressions.Expression.Property(transformParam0, typeof(Beltaro.POS9508.EDM.LOJA_PEDIDO_PGTO).GetMethod("get_PEDIDO", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[0], null))), System.Linq.Expressions.Expression.Bind(typeof(LojaPedidoPgto).GetMethod("set_TipoPgto", new Type[]{typeof(string)}), System.Linq.Expressions.Expression.Property(transformParam0, typeof(Beltaro.POS9508.EDM.LOJA_PEDIDO_PGTO).GetMethod("get_TIPO_PGTO", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[0], null))), System.Linq.Expressions.Expression.Bind(typeof(LojaPedidoPgto).GetMethod("set_Troco", new Type[]{typeof(Nullable<decimal>)}), System.Linq.Expressions.Expression.Property(transformParam0, typeof(Beltaro.POS9508.EDM.LOJA_PEDIDO_PGTO).GetMethod("get_TROCO", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[0], null))), System.Linq.Expressions.Expression.Bind(typeof(LojaPedidoPgto).GetMethod("set_Valor", new Type[]{typeof(decimal)}), System.Linq.Expressions.Expression.Property(transformParam0, typeof(Beltaro.POS9508.EDM.LOJA_PEDIDO_PGTO).GetMethod("get_VALOR", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[0], null))), System.Linq.Expressions.Expression.Bind(typeof(LojaPedidoPgto).GetMethod("set_ValorCancelado", new Type[]{typeof(Nullable<decimal>)}), System.Linq.Expressions.Expression.Property(transformParam0, typeof(Beltaro.POS9508.EDM.LOJA_PEDIDO_PGTO).GetMethod("get_VALOR_CANCELADO", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[0], null))), System.Linq.Expressions.Expression.Bind(typeof(LojaPedidoPgto).GetMethod("set_ValorMoeda", new Type[]{typeof(Nullable<decimal>)}), System.Linq.Expressions.Expression.Property(transformParam0, typeof(Beltaro.POS9508.EDM.LOJA_PEDIDO_PGTO).GetMethod("get_VALOR_MOEDA", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[0], null))), System.Linq.Expressions.Expression.Bind(typeof(LojaPedidoPgto).GetMethod("set_ValorParcelaFinanc", new Type[]{typeof(Nullable<decimal>)}), System.Linq.Expressions.Expression.Property(transformParam0, typeof(Beltaro.POS9508.EDM.LOJA_PEDIDO_PGTO).GetMethod("get_VALOR_PARCELA_FINANC", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[0], null))), System.Linq.Expressions.Expression.Bind(typeof(LojaPedidoPgto).GetMethod("set_ValorTac", new Type[]{typeof(Nullable<decimal>)}), System.Linq.Expressions.Expression.Property(transformParam0, typeof(Beltaro.POS9508.EDM.LOJA_PEDIDO_PGTO).GetMethod("get_VALOR_TAC", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[0], null))), System.Linq.Expressions.Expression.Bind(typeof(LojaPedidoPgto).GetMethod("set_Vencimento", new Type[]{typeof(DateTime)}), System.Linq.Expressions.Expression.Property(transformParam0, typeof(Beltaro.POS9508.EDM.LOJA_PEDIDO_PGTO).GetMethod("get_VENCIMENTO", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[0], null)))});
            // Select is composed onto the ObjectQuery, so the filter and the projection are
            // translated into one SQL statement that reads only the bound columns. Nothing runs
            // against the database until the result is enumerated.
            result3 = System.Linq.Queryable.Select<Beltaro.POS9508.EDM.LOJA_PEDIDO_PGTO, LojaPedidoPgto>(qr, System.Linq.Expressions.Expression.Lambda<Func<Beltaro.POS9508.EDM.LOJA_PEDIDO_PGTO, LojaPedidoPgto>>(tmp0, new ParameterExpression[]{transformParam0}));
            return result3;
        }

		/// <summary>
		/// This is the Json entry point for vendor rows. Its attributes are applied when it is the
		/// invoked operation, and it is marked free of side effects, unlike the plain vendor query.
		/// </summary>
		[Query(HasSideEffects = false)]
		[LojaPedidoVendedorQueryCustomAuthorizationAuto]
		[LojaPedidoVendedorQueryCustomAuthorization]
		public IQueryable<LojaPedidoVendedor> GetJsonLojaPedidoVendedorByEntitySearchNoAssociations(string serializedEntitySearch)
        {
			// The invoked operation's name is now the Json name, which the vendor method lists.
			// Its inline authorization is therefore skipped, and the check is not repeated.
			return this.GetLojaPedidoVendedorByEntitySearchNoAssociations(serializedEntitySearch);
        }
        /// <summary>
        /// This is the plain vendor query. It works like the payment query but reads the
        /// LOJA_PEDIDO_VENDEDOR set and uses vendor-specific authorization attributes.
        /// </summary>
        [Query(HasSideEffects = true)]
		[LojaPedidoVendedorQueryCustomAuthorizationAuto]
		[LojaPedidoVendedorQueryCustomAuthorization]
        public IQueryable<LojaPedidoVendedor> GetLojaPedidoVendedorByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // The IsSecure flag here is the same one the payment query sets. A payment check that
            // passed earlier on this instance also lets this method skip its own check.
            if (!IsSecure)
            {
                // This is the same whole-name match as for payments. Both vendor operation names
                // must be listed, or calls arriving through the Json entry point would be checked
                // a second time.
                if ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || !",GetLojaPedidoVendedorByEntitySearchNoAssociations,GetJsonLojaPedidoVendedorByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    // The vendor auto attribute is run directly, with the service instance passed
                    // in, just as in the payment query.
                    LojaPedidoVendedorQueryCustomAuthorizationAutoAttribute authorizeAttribute = new LojaPedidoVendedorQueryCustomAuthorizationAutoAttribute();
                    System.ComponentModel.DataAnnotations.AuthorizationResult result = authorizeAttribute.Authorize(this);

                    // A denied result stops the query before the search string is touched, and the
                    // attribute's message is carried back in a DomainException.
                    if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    // This marks the whole service instance as checked, so later queries on it
                    // skip their inline authorization.
                    IsSecure = true;  
                }
            }
            IQueryable<LojaPedidoVendedor> result3;
            // A null or empty search string gives an empty list, which leads to an unfiltered
            // query.
            List<EntitySearch> result4 = (((((object)serializedEntitySearch)).IsNullOrEmpty() == false) ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>());
            string result2 = string.Empty;
            List<ObjectParameter> result5 = new List<ObjectParameter>();
            // The field rewrite is keyed to LojaPedidoVendedor, so the search must name fields
            // that this rewrite handles for the vendor DTO.
            result4 = EntitySearch.ReplaceFieldToFilterDataKey(result4, typeof(LojaPedidoVendedor), true);
            // The predicate text and its parameters are built in the same way as for payments. The
            // text refers to vendor columns through the "it" alias.
            ObjectContextExtensions.GetEntityQueryExpression(result4, ref result2, result5, "", "it", 0);
            // If no predicate text was produced, the literal "true" is used. Where does not accept
            // an empty predicate, so this returns all vendor rows instead.
            if (((object)result2).IsNullOrEmpty())
            {
                result2 = "true";
            }
            // The Entity SQL filter is applied to the vendor entity set with the collected
            // parameters.
            ObjectQuery<Beltaro.POS9508.EDM.LOJA_PEDIDO_VENDEDOR> qr = ObjectContext.LOJA_PEDIDO_VENDEDOR.Where(result2, result5.ToArray());
            ParameterExpression transformParam0 = System.Linq.Expressions.Expression.Parameter(typeof(Beltaro.POS9508.EDM.LOJA_PEDIDO_VENDEDOR), "entity0");
            // There are eight scalar bindings from EDM getters to DTO setters. Types must match
            // exactly. For example, set_IdVendedor takes short while set_TipoVendedor takes
            // Nullable<short>, each matching its column's getter, and a mismatch makes Bind throw
            // at run time.
            MemberInitExpression tmp0 = System.Linq.Expressions.Expression.MemberInit(System.Linq.Expressions.Expression.New(typeof(LojaPedidoVendedor).GetConstructor(new Type[0]), new Expression[0]), new MemberBinding[]{System.Linq.Expressions.Expression.Bind(typeof(LojaPedidoVendedor).GetMethod("set_Ausente", new Type[]{typeof(bool)}), System.Linq.Expressions.Expression.Property(transformParam0, typeof(Beltaro.POS9508.EDM.LOJA_PEDIDO_VENDEDOR).GetMethod("get_AUSENTE", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[0], null))), System.Linq.Expressions.Expression.Bind(typeof(LojaPedidoVendedor).GetMethod("set_CodigoCliente", new Type[]{typeof(string)}), System.Linq.Expressions.Expression.Property(transformParam0, typeof(Beltaro.POS9508.EDM.LOJA_PEDIDO_VENDEDOR).GetMethod("get_CODIGO_CLIENTE", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[0], null))), System.Linq.Expressions.Expression.Bind(typeof(LojaPedidoVendedor).GetMethod("set_CodigoFilialOrigem", new Type[]{typeof(string)}), System.Linq.Expressions.Expression.Property(transformParam0, typeof(Beltaro.POS9508.EDM.LOJA_PEDIDO_VENDEDOR).GetMethod("get_CODIGO_FILIAL_ORIGEM", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[0], null))), System.Linq.Expressions.Expression.Bind(typeof(LojaPedidoVendedor).GetMethod("set_DataParaTransferencia", new Type[]{typeof(Nullable<DateTime>)}), System.Linq.Expressions.Expression.Property(transformParam0, typeof(Beltaro.POS9508.EDM.LOJA_PEDIDO_VENDEDOR).GetMethod("get_DATA_PARA_TRANSFERENCIA", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[0], null))), System.Linq.Expressions.Expression.Bind(typeof(LojaPedidoVendedor).GetMethod("set_IdVendedor", new Type[]{typeof(short)}), System.Linq.Expressions.Expression.Property(transformParam0, typeof(Beltaro.POS9508.EDM.LOJA_PEDIDO_VENDEDOR).GetMethod("get_ID_VENDEDOR", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[0], null))), System.Linq.Expressions.Expression.Bind(typeof(LojaPedidoVendedor).GetMethod("set_Pedido", new Type[]{typeof(int)}), System.Linq.Expressions.Expression.Property(transformParam0, typeof(Beltaro.POS9508.EDM.LOJA_PEDIDO_VENDEDOR).GetMethod("get_PEDIDO", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[0], null))), System.Linq.Expressions.Expression.Bind(typeof(LojaPedidoVendedor).GetMethod("set_TipoVendedor", new Type[]{typeof(Nullable<short>)}), System.Linq.Expressions.Expression.Property(transformParam0, typeof(Beltaro.POS9508.EDM.LOJA_PEDIDO_VENDEDOR).GetMethod("get_TIPO_VENDEDOR", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[0], null))), System.Linq.Expressions.Expression.Bind(typeof(LojaPedidoVendedor).GetMethod("set_Vendedor", new Type[]{typeof(string)}), System.Linq.Expressions.Expression.Property(transformParam0, typeof(Beltaro.POS9508.EDM.LOJA_PEDIDO_VENDEDOR).GetMethod("get_VENDEDOR", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[0], null)))});
            // The filter and the projection compose into one deferred query. Only the eight bound
            // columns are read when it is enumerated.
            result3 = System.Linq.Queryable.Select<Beltaro.POS9508.EDM.LOJA_PEDIDO_VENDEDOR, LojaPedidoVendedor>(qr, System.Linq.Expressions.Expression.Lambda<Func<Beltaro.POS9508.EDM.LOJA_PEDIDO_VENDEDOR, LojaPedidoVendedor>>(tmp0, new ParameterExpression[]{transformParam0}));
            return result3;
        }

		/// <summary>
		/// This is the Json entry point for return rows. It has its own pair of authorization
		/// attributes and is marked free of side effects.
		/// </summary>
		[Query(HasSideEffects = false)]
		[LojaPedidoDevolucaoQueryCustomAuthorizationAuto]
		[LojaPedidoDevolucaoQueryCustomAuthorization]
		public IQueryable<LojaPedidoDevolucao> GetJsonLojaPedidoDevolucaoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
			// It forwards the unchanged search string to the non-Json operation of the same name,
			// which does the filtering and projection.
			return this.GetLojaPedidoDevolucaoByEntitySearchNoAssociations(serializedEntitySearch);
        }
    }
}
