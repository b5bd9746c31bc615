/*
 * Exposes LOJA_PEDIDO_PRODUTO rows from the POS9508 Entity Framework context as a query of
 * LojaPedidoProduto objects, and does the same for LojaPedidoPgto through a wrapper.
 * GetJsonLojaPedidoProduto and GetLojaPedidoProduto return the same query, so both reach one
 * projection and one authorization path. When the instance is not yet marked secure and the call
 * does not come from one of those two operations, the Auto authorization attribute is run by hand
 * before any query is built. The projection is assembled as an expression tree, so Entity
 * Framework can translate it. Nothing is read from the database until the returned query is
 * enumerated.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.POS9508.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9004.BO.LorveRexLojaPedido
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
    // Implements application logic using the POS9508 context.
    [EnableClientAccess()]
    public partial class LorveRexLojaPedidoDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        /// <summary>
        /// This variant is declared with HasSideEffects = false, while GetLojaPedidoProduto is
        /// declared with true. In WCF RIA Services that flag decides whether the client may send
        /// the query as a GET or must send it as a POST. Both methods carry the same two
        /// authorization attributes.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LojaPedidoProdutoQueryCustomAuthorization]
        [LojaPedidoProdutoQueryCustomAuthorizationAuto]
        public IQueryable<LojaPedidoProduto> GetJsonLojaPedidoProduto()
        {
            // Delegating keeps the projection and the fallback authorization in one place. A
            // change made inside GetLojaPedidoProduto applies to both operations.
            return GetLojaPedidoProduto();
        }

        /// <summary>
        /// Builds and returns a deferred query that maps each LOJA_PEDIDO_PRODUTO entity to a new
        /// LojaPedidoProduto. It may first authorize the caller itself, and throws DomainException
        /// if that check fails. IsSecure is shared instance state: once it is true, later calls on
        /// the same service instance skip the manual check.
        /// </summary>
        [LojaPedidoProdutoQueryCustomAuthorization]
        [LojaPedidoProdutoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaPedidoProduto> GetLojaPedidoProduto()
        {
            // Valida acesso antes do inicio do contexto Web (quando existe).
            if (this.IsSecure == false)
            {
                // The manual check runs when there is no authorization or service context, or when
                // the current operation is not one of the two listed names. Wrapping both the list
                // and the name in commas makes Contains match whole names only. For example, the
                // operation "GetLojaPedidoProduto" becomes ",GetLojaPedidoProduto,", which is
                // found, so the check is skipped. A call from "GetLojaPedidoPgto" becomes
                // ",GetLojaPedidoPgto,", which is not found, so the check runs. The comparison is
                // case-sensitive.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
                    !",GetLojaPedidoProduto,GetJsonLojaPedidoProduto,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    // The attribute is instantiated directly and given this service as the object
                    // to authorize. The result is only accepted if it is the
                    // AuthorizationResult.Allowed instance.
                    var lAuthorizeResult = new LojaPedidoProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this); // Mesmo código Auto-Generated. Criado para ser executado fora do contexto Web.
                    if (lAuthorizeResult != AuthorizationResult.Allowed)
                    {
                        // A denied result stops the method here with the result's error message,
                        // before any expression or query is created.
                        throw new DomainException(lAuthorizeResult.ErrorMessage);
                    }

                    // Marking the instance secure only after a successful check means later calls
                    // on this instance skip the whole block. A failed check leaves IsSecure
                    // unchanged, so the next call is checked again.
                    this.IsSecure = true;
                }
            }

            IQueryable<LojaPedidoProduto> lBeltaroQuery;
            // The converter is kept as an Expression rather than a compiled Func. This lets LINQ
            // to Entities read the member bindings and turn them into a column projection, instead
            // of loading whole entities and converting them in memory.
            Expression<Func<LOJA_PEDIDO_PRODUTO, LojaPedidoProduto>> lBeltaroConverter;

            {
                // The single lambda parameter stands for one LOJA_PEDIDO_PRODUTO row. Every getter
                // below is read from this same parameter.
                var lBeltaroParam = Expression.Parameter(typeof(LOJA_PEDIDO_PRODUTO), "entity0");
                // GetConstructor with an empty type array finds the public parameterless
                // constructor. LojaPedidoProduto must keep one, or building the expression fails
                // at runtime rather than at compile time.
                var lBeltaroNewExpr = Expression.New(typeof(LojaPedidoProduto).GetConstructor(new Type[] { }), new Expression[] {});
                // Each binding pairs a LojaPedidoProduto setter with the matching entity getter,
                // and both are found by name through reflection. Setters are matched on their
                // exact parameter type. Getters are looked up among public and non-public instance
                // methods. For example, set_Aliquota(Decimal) receives get_ALIQUOTA, and
                // set_Conferido(Nullable<Boolean>) receives get_CONFERIDO. The two types in a pair
                // must be identical, because no conversion is inserted. Renaming a property, or
                // changing its type on either class, makes the lookup return null and the build
                // throw when this method runs. Adding a property to LojaPedidoProduto leaves it
                // unset unless a binding is added here. Reflection and tree construction are
                // repeated on every call.
                var lBeltaroMemberInit = Expression.MemberInit(lBeltaroNewExpr, new[] {
				Expression.Bind(typeof(LojaPedidoProduto).GetMethod("set_Aliquota", new Type[] { typeof(System.Decimal) }), Expression.Property(lBeltaroParam, typeof(LOJA_PEDIDO_PRODUTO).GetMethod("get_ALIQUOTA", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, (Binder)null, new Type[] { }, (ParameterModifier[])null))),
				Expression.Bind(typeof(LojaPedidoProduto).GetMethod("set_Cancelado", new Type[] { typeof(System.Boolean) }), Expression.Property(lBeltaroParam, typeof(LOJA_PEDIDO_PRODUTO).GetMethod("get_CANCELADO", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, (Binder)null, new Type[] { }, (ParameterModifier[])null))),
				Expression.Bind(typeof(LojaPedidoProduto).GetMethod("set_CodigoBarra", new Type[] { typeof(System.String) }), Expression.Property(lBeltaroParam, typeof(LOJA_PEDIDO_PRODUTO).GetMethod("get_CODIGO_BARRA", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, (Binder)null, new Type[] { }, (ParameterModifier[])null))),
				Expression.Bind(typeof(LojaPedidoProduto).GetMethod("set_CodigoFilialOrigem", new Type[] { typeof(System.String) }), Expression.Property(lBeltaroParam, typeof(LOJA_PEDIDO_PRODUTO).GetMethod("get_CODIGO_FILIAL_ORIGEM", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, (Binder)null, new Type[] { }, (ParameterModifier[])null))),
				Expression.Bind(typeof(LojaPedidoProduto).GetMethod("set_Conferido", new Type[] { typeof(Nullable<System.Boolean>) }), Expression.Property(lBeltaroParam, typeof(LOJA_PEDIDO_PRODUTO).GetMethod("get_CONFERIDO", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, (Binder)null, new Type[] { }, (ParameterModifier[])null))),
				Expression.Bind(typeof(LojaPedidoProduto).GetMethod("set_CorProduto", new Type[] { typeof(System.String) }), Expression.Property(lBeltaroParam, typeof(LOJA_PEDIDO_PRODUTO).GetMethod("get_COR_PRODUTO", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, (Binder)null, new Type[] { }, (ParameterModifier[])null))),
				Expression.Bind(typeof(LojaPedidoProduto).GetMethod("set_DadosAdicionais", new Type[] { typeof(System.String) }), Expression.Property(lBeltaroParam, typeof(LOJA_PEDIDO_PRODUTO).GetMethod("get_DADOS_ADICIONAIS", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, (Binder)null, new Type[] { }, (ParameterModifier[])null))),
				Expression.Bind(typeof(LojaPedidoProduto).GetMethod("set_DataEntrega", new Type[] { typeof(Nullable<System.DateTime>) }), Expression.Property(lBeltaroParam, typeof(LOJA_PEDIDO_PRODUTO).GetMethod("get_DATA_ENTREGA", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, (Binder)null, new Type[] { }, (ParameterModifier[])null))),
				Expression.Bind(typeof(LojaPedidoProduto).GetMethod("set_DataInclusao", new Type[] { typeof(Nullable<System.DateTime>) }), Expression.Property(lBeltaroParam, typeof(LOJA_PEDIDO_PRODUTO).GetMethod("get_DATA_INCLUSAO", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, (Binder)null, new Type[] { }, (ParameterModifier[])null))),
				Expression.Bind(typeof(LojaPedidoProduto).GetMethod("set_DataParaTransferencia", new Type[] { typeof(Nullable<System.DateTime>) }), Expression.Property(lBeltaroParam, typeof(LOJA_PEDIDO_PRODUTO).GetMethod("get_DATA_PARA_TRANSFERENCIA", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, (Binder)null, new Type[] { }, (ParameterModifier[])null))),
				Expression.Bind(typeof(LojaPedidoProduto).GetMethod("set_DecimaisPrecUnit", new Type[] { typeof(Nullable<System.Byte>) }), Expression.Property(lBeltaroParam, typeof(LOJA_PEDIDO_PRODUTO).GetMethod("get_DECIMAIS_PREC_UNIT", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, (Binder)null, new Type[] { }, (ParameterModifier[])null))),
				Expression.Bind(typeof(LojaPedidoProduto).GetMethod("set_DecimaisQtde", new Type[] { typeof(Nullable<System.Byte>) }), Expression.Property(lBeltaroParam, typeof(LOJA_PEDIDO_PRODUTO).GetMethod("get_DECIMAIS_QTDE", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, (Binder)null, new Type[] { }, (ParameterModifier[])null))),
				Expression.Bind(typeof(LojaPedidoProduto).GetMethod("set_DescontoItem", new Type[] { typeof(Nullable<System.Decimal>) }), Expression.Property(lBeltaroParam, typeof(LOJA_PEDIDO_PRODUTO).GetMethod("get_DESCONTO_ITEM", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, (Binder)null, new Type[] { }, (ParameterModifier[])null))),
				Expression.Bind(typeof(LojaPedidoProduto).GetMethod("set_DescrProduto", new Type[] { typeof(System.String) }), Expression.Property(lBeltaroParam, typeof(LOJA_PEDIDO_PRODUTO).GetMethod("get_DESCR_PRODUTO", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, (Binder)null, new Type[] { }, (ParameterModifier[])null))),
				Expression.Bind(typeof(LojaPedidoProduto).GetMethod("set_EmbrulhaPresente", new Type[] { typeof(Nullable<System.Boolean>) }), Expression.Property(lBeltaroParam, typeof(LOJA_PEDIDO_PRODUTO).GetMethod("get_EMBRULHA_PRESENTE", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, (Binder)null, new Type[] { }, (ParameterModifier[])null))),
				Expression.Bind(typeof(LojaPedidoProduto).GetMethod("set_IdVendedor", new Type[] { typeof(System.Int16) }), Expression.Property(lBeltaroParam, typeof(LOJA_PEDIDO_PRODUTO).GetMethod("get_ID_VENDEDOR", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, (Binder)null, new Type[] { }, (ParameterModifier[])null))),
				Expression.Bind(typeof(LojaPedidoProduto).GetMethod("set_IndicaEntregaFutura", new Type[] { typeof(System.Boolean) }), Expression.Property(lBeltaroParam, typeof(LOJA_PEDIDO_PRODUTO).GetMethod("get_INDICA_ENTREGA_FUTURA", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, (Binder)null, new Type[] { }, (ParameterModifier[])null))),
				Expression.Bind(typeof(LojaPedidoProduto).GetMethod("set_IndicaItemEcommerce", new Type[] { typeof(System.Boolean) }), Expression.Property(lBeltaroParam, typeof(LOJA_PEDIDO_PRODUTO).GetMethod("get_INDICA_ITEM_ECOMMERCE", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, (Binder)null, new Type[] { }, (ParameterModifier[])null))),
				Expression.Bind(typeof(LojaPedidoProduto).GetMethod("set_Item", new Type[] { typeof(System.Int32) }), Expression.Property(lBeltaroParam, typeof(LOJA_PEDIDO_PRODUTO).GetMethod("get_ITEM", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, (Binder)null, new Type[] { }, (ParameterModifier[])null))),
				Expression.Bind(typeof(LojaPedidoProduto).GetMethod("set_LxHash", new Type[] { typeof(System.Byte[]) }), Expression.Property(lBeltaroParam, typeof(LOJA_PEDIDO_PRODUTO).GetMethod("get_LX_HASH", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, (Binder)null, new Type[] { }, (ParameterModifier[])null))),
				Expression.Bind(typeof(LojaPedidoProduto).GetMethod("set_MotivoCancelamento", new Type[] { typeof(System.String) }), Expression.Property(lBeltaroParam, typeof(LOJA_PEDIDO_PRODUTO).GetMethod("get_MOTIVO_CANCELAMENTO", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, (Binder)null, new Type[] { }, (ParameterModifier[])null))),
				Expression.Bind(typeof(LojaPedidoProduto).GetMethod("set_OutrasDespesas", new Type[] { typeof(Nullable<System.Decimal>) }), Expression.Property(lBeltaroParam, typeof(LOJA_PEDIDO_PRODUTO).GetMethod("get_OUTRAS_DESPESAS", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, (Binder)null, new Type[] { }, (ParameterModifier[])null))),
				Expression.Bind(typeof(LojaPedidoProduto).GetMethod("set_Pedido", new Type[] { typeof(System.Int32) }), Expression.Property(lBeltaroParam, typeof(LOJA_PEDIDO_PRODUTO).GetMethod("get_PEDIDO", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, (Binder)null, new Type[] { }, (ParameterModifier[])null))),
				Expression.Bind(typeof(LojaPedidoProduto).GetMethod("set_PrecoLiquido", new Type[] { typeof(Nullable<System.Decimal>) }), Expression.Property(lBeltaroParam, typeof(LOJA_PEDIDO_PRODUTO).GetMethod("get_PRECO_LIQUIDO", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, (Binder)null, new Type[] { }, (ParameterModifier[])null))),
				Expression.Bind(typeof(LojaPedidoProduto).GetMethod("set_Produto", new Type[] { typeof(System.String) }), Expression.Property(lBeltaroParam, typeof(LOJA_PEDIDO_PRODUTO).GetMethod("get_PRODUTO", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, (Binder)null, new Type[] { }, (ParameterModifier[])null))),
				Expression.Bind(typeof(LojaPedidoProduto).GetMethod("set_Qtde", new Type[] { typeof(Nullable<System.Decimal>) }), Expression.Property(lBeltaroParam, typeof(LOJA_PEDIDO_PRODUTO).GetMethod("get_QTDE", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, (Binder)null, new Type[] { }, (ParameterModifier[])null))),
				Expression.Bind(typeof(LojaPedidoProduto).GetMethod("set_QtdeCancelada", new Type[] { typeof(Nullable<System.Decimal>) }), Expression.Property(lBeltaroParam, typeof(LOJA_PEDIDO_PRODUTO).GetMethod("get_QTDE_CANCELADA", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, (Binder)null, new Type[] { }, (ParameterModifier[])null))),
				Expression.Bind(typeof(LojaPedidoProduto).GetMethod("set_QtdeConferida", new Type[] { typeof(Nullable<System.Decimal>) }), Expression.Property(lBeltaroParam, typeof(LOJA_PEDIDO_PRODUTO).GetMethod("get_QTDE_CONFERIDA", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, (Binder)null, new Type[] { }, (ParameterModifier[])null))),
				Expression.Bind(typeof(LojaPedidoProduto).GetMethod("set_QtdeDevolvida", new Type[] { typeof(Nullable<System.Decimal>) }), Expression.Property(lBeltaroParam, typeof(LOJA_PEDIDO_PRODUTO).GetMethod("get_QTDE_DEVOLVIDA", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, (Binder)null, new Type[] { }, (ParameterModifier[])null))),
				Expression.Bind(typeof(LojaPedidoProduto).GetMethod("set_QtdeEntregue", new Type[] { typeof(Nullable<System.Decimal>) }), Expression.Property(lBeltaroParam, typeof(LOJA_PEDIDO_PRODUTO).GetMethod("get_QTDE_ENTREGUE", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, (Binder)null, new Type[] { }, (ParameterModifier[])null))),
				Expression.Bind(typeof(LojaPedidoProduto).GetMethod("set_QtdePendenteDeRemessa", new Type[] { typeof(Nullable<System.Decimal>) }), Expression.Property(lBeltaroParam, typeof(LOJA_PEDIDO_PRODUTO).GetMethod("get_QTDE_PENDENTE_DE_REMESSA", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, (Binder)null, new Type[] { }, (ParameterModifier[])null))),
				Expression.Bind(typeof(LojaPedidoProduto).GetMethod("set_QtdeTerceiro", new Type[] { typeof(Nullable<System.Decimal>) }), Expression.Property(lBeltaroParam, typeof(LOJA_PEDIDO_PRODUTO).GetMethod("get_QTDE_TERCEIRO", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, (Binder)null, new Type[] { }, (ParameterModifier[])null))),
				Expression.Bind(typeof(LojaPedidoProduto).GetMethod("set_QtdeVenda", new Type[] { typeof(Nullable<System.Decimal>) }), Expression.Property(lBeltaroParam, typeof(LOJA_PEDIDO_PRODUTO).GetMethod("get_QTDE_VENDA", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, (Binder)null, new Type[] { }, (ParameterModifier[])null))),
				Expression.Bind(typeof(LojaPedidoProduto).GetMethod("set_SeqEntrega", new Type[] { typeof(Nullable<System.Byte>) }), Expression.Property(lBeltaroParam, typeof(LOJA_PEDIDO_PRODUTO).GetMethod("get_SEQ_ENTREGA", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, (Binder)null, new Type[] { }, (ParameterModifier[])null))),
				Expression.Bind(typeof(LojaPedidoProduto).GetMethod("set_SituacaoTributaria", new Type[] { typeof(System.String) }), Expression.Property(lBeltaroParam, typeof(LOJA_PEDIDO_PRODUTO).GetMethod("get_SITUACAO_TRIBUTARIA", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, (Binder)null, new Type[] { }, (ParameterModifier[])null))),
				Expression.Bind(typeof(LojaPedidoProduto).GetMethod("set_Tamanho", new Type[] { typeof(Nullable<System.Int16>) }), Expression.Property(lBeltaroParam, typeof(LOJA_PEDIDO_PRODUTO).GetMethod("get_TAMANHO", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, (Binder)null, new Type[] { }, (ParameterModifier[])null))),
				Expression.Bind(typeof(LojaPedidoProduto).GetMethod("set_Unidade", new Type[] { typeof(System.String) }), Expression.Property(lBeltaroParam, typeof(LOJA_PEDIDO_PRODUTO).GetMethod("get_UNIDADE", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, (Binder)null, new Type[] { }, (ParameterModifier[])null)))
			});
                // The result is equivalent to entity0 => new LojaPedidoProduto { Aliquota =
                // entity0.ALIQUOTA, Cancelado = entity0.CANCELADO, ... }, covering every binding
                // listed above.
                lBeltaroConverter = Expression.Lambda<Func<LOJA_PEDIDO_PRODUTO, LojaPedidoProduto>>(lBeltaroMemberInit, new[] { lBeltaroParam });
            }

            // Select composes the projection onto the entity set without running it. Filters,
            // sorting or paging added later by callers or by the domain service framework are
            // applied on top and reach the database in the same translated query. If the table is
            // empty, the query simply yields no items.
            lBeltaroQuery = this.ObjectContext.LOJA_PEDIDO_PRODUTO.AsQueryable().Select(lBeltaroConverter);
            return lBeltaroQuery;
        }

        /// <summary>
        /// The JSON counterpart for LojaPedidoPgto uses the same pattern as the product query:
        /// HasSideEffects = false, plus the Pgto authorization attributes.
        /// </summary>
        [LojaPedidoPgtoQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        [LojaPedidoPgtoQueryCustomAuthorizationAuto]
        public IQueryable<LojaPedidoPgto> GetJsonLojaPedidoPgto()
        {
            // All of the work, including any projection or authorization, is done by
            // GetLojaPedidoPgto, so this method behaves exactly as that method does.
            return GetLojaPedidoPgto();
        }
    }
}
