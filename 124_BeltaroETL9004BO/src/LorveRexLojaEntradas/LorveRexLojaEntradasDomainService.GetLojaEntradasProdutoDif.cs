/*
 * Exposes rows of the LOJA_ENTRADAS_PRODUTO_DIF view as LojaEntradasProdutoDif objects through a
 * domain service query. Before building the query, the method checks the service's IsSecure flag.
 * Unless the current operation is one of two named queries, it runs the custom authorization
 * attribute itself and fails with a DomainException if access is refused. A successful check sets
 * IsSecure, state shared with the rest of this partial class, so later calls on the same service
 * instance skip the check. The projection is returned as a deferred IQueryable, so no database
 * work happens until the caller enumerates it.
 */
namespace Beltaro.ETL9004.BO.LorveRexLojaEntradas
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Data.Objects;
    using SolsaDex.EDM;
    using Beltaro.POS9508.EDM;
    using Beltaro.Data;

    /// <summary>
    /// DomainService LorveRexLojaEntradas
    /// </summary>
    public partial class LorveRexLojaEntradasDomainService : LinqToEntitiesDomainService<Beltaro.POS9508.EDM.POS9508>, IDataServiceContext
    {
        /// <summary>
        /// Retorna a entidade LojaEntradasProdutoDif
        /// </summary>
        /// <returns>Retorna a entidade LojaEntradasProdutoDif</returns>
        [Query(HasSideEffects = true)]
        [LojaEntradasProdutoDifQueryCustomAuthorization]
        [LojaEntradasProdutoDifQueryCustomAuthorizationAuto]
        public IQueryable<LojaEntradasProdutoDif> GetLojaEntradasProdutoDif()
        {
            if (!this.IsSecure)
            {
                // The operation name is wrapped in commas before the lookup so only whole names
                // match. For example, "GetJsonLojaEntradasProdutoDif" becomes
                // ",GetJsonLojaEntradasProdutoDif," and is found, while "LojaEntradasProdutoDif"
                // becomes ",LojaEntradasProdutoDif," and is not. For the two listed operations
                // this branch does nothing and IsSecure stays false. If any context value is null,
                // the explicit check below runs.
                if ((this.AuthorizationContext != null) && (this.ServiceContext != null) && (this.ServiceContext.Operation != null) && (",GetLojaEntradasProdutoDif,GetJsonLojaEntradasProdutoDif,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ","))))
                {
                }
                else
                {
                // The attribute is constructed and called directly with this service, so the same
                // rule named on the method declaration is evaluated here as well.
                AuthorizationResult auth = new LojaEntradasProdutoDifQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (auth != AuthorizationResult.Allowed)
                {
                    // Any result other than Allowed stops the call with that result's error
                    // message, before any query is built.
                    throw new DomainException(auth.ErrorMessage);
                }

                // Only reached after an Allowed result, so the flag never marks an unchecked call
                // as authorized.
                this.IsSecure = true;
                }
            }

            // Get View LOJA_ENTRADAS_PRODUTO_DIF.
            ObjectSet<Beltaro.POS9508.EDM.LOJA_ENTRADAS_PRODUTO_DIF> LOJA_ENTRADAS_PRODUTO_DIFSet = ObjectContext.LOJA_ENTRADAS_PRODUTO_DIF;
            // Each view row yields one object with its columns copied unchanged. Because the
            // select stays an IQueryable, Entity Framework translates it to SQL, and filtering or
            // paging added later by the caller also runs in the database.
            return from entity0 in LOJA_ENTRADAS_PRODUTO_DIFSet
            select new LojaEntradasProdutoDif()
            {
                CorProduto = entity0.COR_PRODUTO, 
                CorSortidaTrocada = entity0.COR_SORTIDA_TROCADA, 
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
                LjItemPedido = entity0.LJ_ITEM_PEDIDO, 
                Pedido = entity0.PEDIDO, 
                PedidoCompra = entity0.PEDIDO_COMPRA, 
                Preco1 = entity0.PRECO1, 
                Preco2 = entity0.PRECO2, 
                Preco3 = entity0.PRECO3, 
                Preco4 = entity0.PRECO4, 
                Produto = entity0.PRODUTO, 
                QtdeEntrada = entity0.QTDE_ENTRADA, 
                RomaneioProduto = entity0.ROMANEIO_PRODUTO, 
                Valor = entity0.VALOR
            };
        }
    }
}
