/*
 * Serves a read-only query that hands out purchase-order product rows (LOJA_COMPRA_PRODUTO) as
 * LojaCompraProduto objects with only their scalar columns filled. Before building the query, it
 * may run an explicit authorization check and then set the shared IsSecure flag, so later calls
 * that see the flag skip the check. The rows are then mapped column by column into the outgoing
 * type as a deferred query, and no database work happens until the caller enumerates it. Because
 * the Query attribute sets HasSideEffects to true, RIA Services clients invoke this operation with
 * POST rather than GET.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using SolsaDex.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    // Implements application logic using the POS9503 context.
    [EnableClientAccess()]
    [LjEtlLojaComprasDomainServiceCustomAuthorization]
    public partial class LjEtlLojaComprasDomainService
    {
        #region << CRUD BusinessObject >>

        /// <summary>
        /// Returns LojaCompraProduto instances with no associations
        /// </summary>
        [LojaCompraProdutoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        [LojaCompraProdutoQueryCustomAuthorizationAuto]
        public IQueryable<LojaCompraProduto> GetLojaCompraProdutoNoAssociations()
        {
            // Once IsSecure is true, no further check runs on any call that sees the flag. A
            // failed check throws before the flag is set, so a denied call leaves it false.
            if (!IsSecure)
            {
                // The explicit check runs when any context object is missing, or when the current
                // operation name is neither of the two listed. For example,
                // "GetJsonLojaCompraProdutoNoAssociations" becomes
                // ",GetJsonLojaCompraProdutoNoAssociations," and is found, so the check is
                // skipped. A partial name such as "GetLojaCompra" becomes ",GetLojaCompra," and is
                // not found, because the commas on both sides force a whole-name match. When the
                // name does match, this block leaves authorization to the attributes on the
                // method.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null
                    || !",GetLojaCompraProdutoNoAssociations,GetJsonLojaCompraProdutoNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    // Runs the same authorization attribute that decorates this method, passing
                    // this service instance so the attribute can read its contexts.
                    var authorization = new LojaCompraProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // Any result other than Allowed becomes a DomainException that carries the
                    // attribute's message, so the query is never built for a denied caller.
                    if (authorization != AuthorizationResult.Allowed)
                        throw new DomainException(authorization.ErrorMessage);
                    // Marks the service as checked, so later calls that see this flag skip the
                    // check.
                    IsSecure = true;
                }
            }

            // The projection is translated by Entity Framework into the SQL select list. CE1, CO1
            // and the three QTDE columns are cast to int? to fit the nullable int properties,
            // while the other columns are copied as they are. Only the properties listed here are
            // assigned, so no related entities are loaded through this query.
            var setResult = this.ObjectContext.LOJA_COMPRA_PRODUTO.Select(entity => new LojaCompraProduto
            {
                Ce1 = (int?)entity.CE1,
                Ce10 = entity.CE10,
                Ce11 = entity.CE11,
                Ce12 = entity.CE12,
                Ce13 = entity.CE13,
                Ce14 = entity.CE14,
                Ce15 = entity.CE15,
                Ce16 = entity.CE16,
                Ce17 = entity.CE17,
                Ce18 = entity.CE18,
                Ce19 = entity.CE19,
                Ce2 = entity.CE2,
                Ce20 = entity.CE20,
                Ce21 = entity.CE21,
                Ce22 = entity.CE22,
                Ce23 = entity.CE23,
                Ce24 = entity.CE24,
                Ce25 = entity.CE25,
                Ce26 = entity.CE26,
                Ce27 = entity.CE27,
                Ce28 = entity.CE28,
                Ce29 = entity.CE29,
                Ce3 = entity.CE3,
                Ce30 = entity.CE30,
                Ce31 = entity.CE31,
                Ce32 = entity.CE32,
                Ce33 = entity.CE33,
                Ce34 = entity.CE34,
                Ce35 = entity.CE35,
                Ce36 = entity.CE36,
                Ce37 = entity.CE37,
                Ce38 = entity.CE38,
                Ce39 = entity.CE39,
                Ce4 = entity.CE4,
                Ce40 = entity.CE40,
                Ce41 = entity.CE41,
                Ce42 = entity.CE42,
                Ce43 = entity.CE43,
                Ce44 = entity.CE44,
                Ce45 = entity.CE45,
                Ce46 = entity.CE46,
                Ce47 = entity.CE47,
                Ce48 = entity.CE48,
                Ce5 = entity.CE5,
                Ce6 = entity.CE6,
                Ce7 = entity.CE7,
                Ce8 = entity.CE8,
                Ce9 = entity.CE9,
                Co1 = (int?)entity.CO1,
                Co10 = entity.CO10,
                Co11 = entity.CO11,
                Co12 = entity.CO12,
                Co13 = entity.CO13,
                Co14 = entity.CO14,
                Co15 = entity.CO15,
                Co16 = entity.CO16,
                Co17 = entity.CO17,
                Co18 = entity.CO18,
                Co19 = entity.CO19,
                Co2 = entity.CO2,
                Co20 = entity.CO20,
                Co21 = entity.CO21,
                Co22 = entity.CO22,
                Co23 = entity.CO23,
                Co24 = entity.CO24,
                Co25 = entity.CO25,
                Co26 = entity.CO26,
                Co27 = entity.CO27,
                Co28 = entity.CO28,
                Co29 = entity.CO29,
                Co3 = entity.CO3,
                Co30 = entity.CO30,
                Co31 = entity.CO31,
                Co32 = entity.CO32,
                Co33 = entity.CO33,
                Co34 = entity.CO34,
                Co35 = entity.CO35,
                Co36 = entity.CO36,
                Co37 = entity.CO37,
                Co38 = entity.CO38,
                Co39 = entity.CO39,
                Co4 = entity.CO4,
                Co40 = entity.CO40,
                Co41 = entity.CO41,
                Co42 = entity.CO42,
                Co43 = entity.CO43,
                Co44 = entity.CO44,
                Co45 = entity.CO45,
                Co46 = entity.CO46,
                Co47 = entity.CO47,
                Co48 = entity.CO48,
                Co5 = entity.CO5,
                Co6 = entity.CO6,
                Co7 = entity.CO7,
                Co8 = entity.CO8,
                Co9 = entity.CO9,
                CorProduto = entity.COR_PRODUTO,
                Custo1 = entity.CUSTO1,
                Custo2 = entity.CUSTO2,
                Custo3 = entity.CUSTO3,
                Custo4 = entity.CUSTO4,
                DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA,
                DescontoItem = entity.DESCONTO_ITEM,
                Entrega = entity.ENTREGA,
                ItemPedido = entity.ITEM_PEDIDO,
                Pedido = entity.PEDIDO,
                Produto = entity.PRODUTO,
                QtdeEntregar = (int?)entity.QTDE_ENTREGAR,
                QtdeEntregue = (int?)entity.QTDE_ENTREGUE,
                QtdeOriginal = (int?)entity.QTDE_ORIGINAL,
                ValorEntregar = entity.VALOR_ENTREGAR,
                ValorEntregue = entity.VALOR_ENTREGUE,
                ValorOriginal = entity.VALOR_ORIGINAL
            });
            // Returns the query without running it. Callers or the framework can still add
            // filters, sorting or paging, and database errors only appear when the results are
            // enumerated.
            return setResult;
        }

        #endregion
    }
}
