/*
 * Exposes a composable query that projects every row of the W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS
 * view into a wLojaTransitoEntradasProdutos object, field for field. Before the query is built, an
 * authorization check may run by hand. Its pass is cached in IsSecure, which is shared across the
 * service instance. The returned IQueryable is not executed here. Any filtering, sorting or paging
 * the caller adds is composed onto it before Entity Framework turns it into SQL.
 */
using System;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Objects;
using Beltaro.POS9508.EDM;
using Beltaro.Tools;
using Beltaro.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.Common;
using Beltaro.Business.Tools;
using System.ComponentModel.DataAnnotations;
using SolsaDex.EDM;
using Beltaro.POS9502.EDM;
using Beltaro.POS9503.EDM;

namespace Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas
{
    public partial class LorveRexLojaTransitoEntradasDomainService : LinqToEntitiesDomainService<POS9508.EDM.POS9508>, IDataServiceContext
    {

        /// <summary>
        /// HasSideEffects marks this query so that RIA Services clients call it with POST rather
        /// than GET.
        /// </summary>
        [Query(HasSideEffects = true)]
        [wLojaTransitoEntradasProdutosQueryCustomAuthorization]
        [wLojaTransitoEntradasProdutosQueryCustomAuthorizationAuto]
        public IQueryable<wLojaTransitoEntradasProdutos> GetwLojaTransitoEntradasProdutos()
        {
            // Once IsSecure is true, later calls on the same service instance skip the whole
            // check.
            if (!this.IsSecure)
            {
                // The manual check runs when the context pieces are missing or the current
                // operation is not one of the two listed names. Wrapping the name in commas forces
                // a whole-name match. For example, an operation named GetwLojaTransitoEntradas
                // becomes ",GetwLojaTransitoEntradas,", which is not a substring of the list, so
                // the check still runs.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetwLojaTransitoEntradasProdutos,GetJsonwLojaTransitoEntradasProdutos,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    // The attribute is created directly so that its Authorize logic can be invoked
                    // outside the framework's attribute pipeline.
                    wLojaTransitoEntradasProdutosQueryCustomAuthorizationAutoAttribute _authAutoAttribute = new wLojaTransitoEntradasProdutosQueryCustomAuthorizationAutoAttribute();
                    // The domain service itself is passed as the object being authorized.
                    AuthorizationResult authResult = _authAutoAttribute.Authorize(this);
                    // Any result other than Allowed aborts the query with that result's message
                    // before any data access is set up.
                    if (authResult != AuthorizationResult.Allowed)
                        throw new DomainException(authResult.ErrorMessage);
                    // This is set only after a successful check, so a failed call leaves the next
                    // call to repeat it.
                    IsSecure = true;
                }
            }
            // This builds a deferred LINQ to Entities projection, so no database call happens
            // until the caller enumerates the result.
            return from entity0 in this.ObjectContext.W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS
                   select new wLojaTransitoEntradasProdutos()
                   {
                       // Each property copies the same-named column. The order of assignments in
                       // the initializer has no effect on the result.
                       CorProduto = entity0.COR_PRODUTO,
                       DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                       En1 = entity0.EN1,
                       En10 = entity0.EN10,
                       En11 = entity0.EN11,
                       En12 = entity0.EN12,
                       En13 = entity0.EN13,
                       En14 = entity0.EN14,
                       En15 = entity0.EN15,
                       En16 = entity0.EN16,
                       En17 = entity0.EN17,
                       En18 = entity0.EN18,
                       En19 = entity0.EN19,
                       En2 = entity0.EN2,
                       En20 = entity0.EN20,
                       En21 = entity0.EN21,
                       En22 = entity0.EN22,
                       En23 = entity0.EN23,
                       En24 = entity0.EN24,
                       En25 = entity0.EN25,
                       En26 = entity0.EN26,
                       En27 = entity0.EN27,
                       En28 = entity0.EN28,
                       En29 = entity0.EN29,
                       En3 = entity0.EN3,
                       En30 = entity0.EN30,
                       En31 = entity0.EN31,
                       En32 = entity0.EN32,
                       En33 = entity0.EN33,
                       En34 = entity0.EN34,
                       En35 = entity0.EN35,
                       En36 = entity0.EN36,
                       En37 = entity0.EN37,
                       En38 = entity0.EN38,
                       En39 = entity0.EN39,
                       En4 = entity0.EN4,
                       En40 = entity0.EN40,
                       En41 = entity0.EN41,
                       En42 = entity0.EN42,
                       En43 = entity0.EN43,
                       En44 = entity0.EN44,
                       En45 = entity0.EN45,
                       En46 = entity0.EN46,
                       En47 = entity0.EN47,
                       En48 = entity0.EN48,
                       En5 = entity0.EN5,
                       En6 = entity0.EN6,
                       En7 = entity0.EN7,
                       En8 = entity0.EN8,
                       En9 = entity0.EN9,
                       EntregaPedido = entity0.ENTREGA_PEDIDO,
                       Filial = entity0.FILIAL,
                       PedidoCompra = entity0.PEDIDO_COMPRA,
                       Preco1 = entity0.PRECO1,
                       Preco2 = entity0.PRECO2,
                       Preco3 = entity0.PRECO3,
                       Preco4 = entity0.PRECO4,
                       Produto = entity0.PRODUTO,
                       QtdeSaida = entity0.QTDE_SAIDA,
                       RomaneioProduto = entity0.ROMANEIO_PRODUTO,
                       Valor = entity0.VALOR
                   };
        }
    }
}
