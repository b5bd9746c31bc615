/*
 * Exposes the LOJA_TRANSITO_PRODUTO table as a query that returns each row as a
 * LojaTransitoProduto, copying the columns one to one. Before building the query, it may run an
 * authorization check in code. The IsSecure flag lets that check pass once and then be skipped on
 * later calls in the same service instance.
 */
#pragma warning disable 1591

namespace Beltaro.ETL9004.BO.LorveRexLojaTransito
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;

    public partial class LorveRexLojaTransitoDomainService : LinqToEntitiesDomainService<Beltaro.POS9508.EDM.POS9508>, IDataServiceContext
    {
        /// <summary>
        /// HasSideEffects = true makes RIA Services send this query by POST instead of GET.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaTransitoProdutoQueryCustomAuthorization()]
        [LojaTransitoProdutoQueryCustomAuthorizationAutoAttribute()]
        public IQueryable<LojaTransitoProduto> GetLojaTransitoProduto()
        {
            // Once a check has passed, IsSecure is true and every later call goes straight to the
            // query.
            if (!IsSecure)
            {
                // Wrapping the list and the operation name in commas forces a whole-name match:
                // "GetLojaTransitoProduto" finds ",GetLojaTransitoProduto,", but "GetLojaTransito"
                // does not and still gets the check. Only the two listed operations, with full
                // context present, skip it, and on that path IsSecure stays unchanged.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null
                    || !",GetLojaTransitoProduto,GetJsonLojaTransitoProduto,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    // Calls the attribute's Authorize directly with this service as context,
                    // rather than waiting for the framework to apply it.
                    AuthorizationResult result = new LojaTransitoProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    // Set only after Allowed, so a failed check throws and is run again on the
                    // next call.
                    IsSecure = true;
                }
            }

            // Returns a deferred IQueryable, so filters, sorting and paging composed on it run in
            // the database query.
            return this.ObjectContext.LOJA_TRANSITO_PRODUTO.Select(entity => new LojaTransitoProduto
            {
                CorProduto = entity.COR_PRODUTO,
                DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA,
                En1 = entity.EN1,
                En10 = entity.EN10,
                En11 = entity.EN11,
                En12 = entity.EN12,
                En13 = entity.EN13,
                En14 = entity.EN14,
                En15 = entity.EN15,
                En16 = entity.EN16,
                En17 = entity.EN17,
                En18 = entity.EN18,
                En19 = entity.EN19,
                En2 = entity.EN2,
                En20 = entity.EN20,
                En21 = entity.EN21,
                En22 = entity.EN22,
                En23 = entity.EN23,
                En24 = entity.EN24,
                En25 = entity.EN25,
                En26 = entity.EN26,
                En27 = entity.EN27,
                En28 = entity.EN28,
                En29 = entity.EN29,
                En3 = entity.EN3,
                En30 = entity.EN30,
                En31 = entity.EN31,
                En32 = entity.EN32,
                En33 = entity.EN33,
                En34 = entity.EN34,
                En35 = entity.EN35,
                En36 = entity.EN36,
                En37 = entity.EN37,
                En38 = entity.EN38,
                En39 = entity.EN39,
                En4 = entity.EN4,
                En40 = entity.EN40,
                En41 = entity.EN41,
                En42 = entity.EN42,
                En43 = entity.EN43,
                En44 = entity.EN44,
                En45 = entity.EN45,
                En46 = entity.EN46,
                En47 = entity.EN47,
                En48 = entity.EN48,
                En5 = entity.EN5,
                En6 = entity.EN6,
                En7 = entity.EN7,
                En8 = entity.EN8,
                En9 = entity.EN9,
                EntregaPedido = entity.ENTREGA_PEDIDO,
                Filial = entity.FILIAL,
                PedidoCompra = entity.PEDIDO_COMPRA,
                Preco1 = entity.PRECO1,
                Preco2 = entity.PRECO2,
                Preco3 = entity.PRECO3,
                Preco4 = entity.PRECO4,
                Produto = entity.PRODUTO,
                QtdeSaida = entity.QTDE_SAIDA,
                RomaneioProduto = entity.ROMANEIO_PRODUTO,
                Valor = entity.VALOR
            });
        }
    }
}
