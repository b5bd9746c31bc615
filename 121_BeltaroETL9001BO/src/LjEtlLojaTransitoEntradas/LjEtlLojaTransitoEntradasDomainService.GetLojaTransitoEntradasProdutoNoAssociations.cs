/*
 * Exposes a domain service query that returns the rows of LOJA_TRANSITO_PRODUTO as
 * LojaTransitoEntradasProduto objects, copying only each row's own columns. Before the query is
 * built, an authorization check may run against the service instance. The check is skipped once
 * IsSecure is true, and also when the current operation is one of two listed names. The result is
 * a deferred LINQ to Entities query over ObjectContext, so nothing is read until a caller
 * enumerates it, and any filters or paging the caller adds become part of the same database query.
 */
namespace Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.Server.ApplicationServices;
    using Beltaro.POS9502.EDM;
    using Beltaro.POS9503.EDM;
    using Beltaro.POS9522.EDM;
    using Beltaro.Tools;
    
    
    [EnableClientAccessAttribute()]
    [LjEtlLojaTransitoEntradasDomainServiceCustomAuthorization()]
    public partial class LjEtlLojaTransitoEntradasDomainService
    {
        
        /// <summary>
        /// HasSideEffects=true makes RIA Services clients call this query with HTTP POST rather
        /// than GET. The two authorization attributes below are also applied by the framework when
        /// it invokes the operation.
        /// </summary>
        [QueryAttribute(HasSideEffects=true)]
        [LojaTransitoEntradasProdutoQueryCustomAuthorizationAuto()]
        [LojaTransitoEntradasProdutoQueryCustomAuthorization()]
        public IQueryable<LojaTransitoEntradasProduto> GetLojaTransitoEntradasProdutoNoAssociations()
        {
            // IsSecure acts as a per-instance flag. Once a check in this method has passed and set
            // it, later queries on the same service instance skip this whole block.
            if ((this.IsSecure != true))
            {
                // The manual check is skipped only when both contexts and the operation exist and
                // the operation name is one of the two listed. In every other case it runs,
                // including when any context is null. Wrapping the name in commas forces a
                // whole-name match. For example, "GetLojaTransitoEntradasProdutoNoAssociations"
                // becomes ",GetLojaTransitoEntradasProdutoNoAssociations,", which is found in the
                // list. A shorter name such as "NoAssociations" becomes ",NoAssociations,", which
                // is not found, even though the bare text appears inside the list.
                if ((((this.AuthorizationContext != null) 
                            && (this.ServiceContext != null)) 
                            && ((this.ServiceContext.Operation != null) 
                            && ",GetLojaTransitoEntradasProdutoNoAssociations,GetJsonLojaTransitoEntradasProdutoNoAssociations,".Contains(("," + (this.ServiceContext.Operation.Name + ","))))) == false)
                {
                    // Creates the same auto-authorization attribute that decorates this method and
                    // evaluates it directly against this service instance.
                    AuthorizationResult sec = new LojaTransitoEntradasProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // Any result other than Allowed stops the query before it is built. The
                    // result's ErrorMessage becomes the text of the DomainException.
                    if (sec != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(sec.ErrorMessage);
                    }
                    // The flag is set only after a successful check, so a failed check leaves the
                    // instance unmarked and the next call checks again.
                    this.IsSecure = true;
                }
            }
            // Builds a projection that creates one new LojaTransitoEntradasProduto for each table
            // row. Only scalar columns are copied, so no related entities are loaded along with
            // it.
            IQueryable<LojaTransitoEntradasProduto> result = from entity0 in this.ObjectContext.LOJA_TRANSITO_PRODUTO
                                                             select new LojaTransitoEntradasProduto
                                                             {
                                                                 // Each column maps one-to-one onto the property of
                                                                 // matching name. Only En1 and QtdeSaida are cast
                                                                 // explicitly to int?. Every other value is assigned
                                                                 // as it is, so its column type must already fit the
                                                                 // target property.
                                                                 CorProduto = entity0.COR_PRODUTO,
                                                                 DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                                                                 En1 = (int?)entity0.EN1,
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
                                                                 QtdeSaida = (int?)entity0.QTDE_SAIDA,
                                                                 RomaneioProduto = entity0.ROMANEIO_PRODUTO,
                                                                 Valor = entity0.VALOR
                                                             };
            // Returns the query unexecuted. Enumeration, and any errors from the database, happen
            // later wherever the caller consumes it, after the authorization step above has
            // already run.
            return result;
        }
    }
}
