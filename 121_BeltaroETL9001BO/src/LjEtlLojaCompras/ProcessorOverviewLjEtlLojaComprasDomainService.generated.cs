/*
 * Exposes a client-callable query that returns purchase-product rows as wLojaCompraProduto
 * objects. The method first decides whether to run its custom authorization attribute by hand,
 * based on the IsSecure flag and the name of the current service operation, and throws when that
 * check fails. It then builds a second LjEtlLojaComprasDomainService over the same GetEDM() and
 * Headers and carries the IsSecure flag over. Finally it projects that service's
 * GetComprasProdutoNoAssociations query, field by field, into the output type. The returned
 * IQueryable is composed here but not executed.
 */
namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.Server.ApplicationServices;
    using System.Transactions;
    using Beltaro.POS9503.EDM;


    // Implements application logic using the POS9503 context.
    [EnableClientAccess()]
    [LjEtlLojaComprasDomainServiceCustomAuthorization]
    public partial class LjEtlLojaComprasDomainService
    {
        /// <summary>
        /// HasSideEffects=true makes WCF RIA Services clients send this query as a POST instead of
        /// a GET. The two authorization attributes are also applied declaratively, alongside the
        /// explicit check below.
        /// </summary>
        [wLojaCompraProdutoQueryCustomAuthorization]
        [wLojaCompraProdutoQueryCustomAuthorizationAuto]
        [global::System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=true)]
        public IQueryable<wLojaCompraProduto> GetwLojaCompraProdutoNoAssociations()
        {
            // The explicit check runs only while IsSecure is false, so once this instance is
            // marked, later calls skip it entirely.
            if (!this.IsSecure)
            {
                // The name list and the operation name are both wrapped in commas so that only
                // whole names match. For example, "GetwLojaCompraProdutoNoAssociations" becomes
                // ",GetwLojaCompraProdutoNoAssociations," and is found, while a fragment such as
                // "NoAssociations" becomes ",NoAssociations," and is not. The manual check is
                // skipped when the request is one of the two listed operations. It runs when there
                // is no authorization or service context, no operation, or any other operation
                // name.
                if (((base.AuthorizationContext == null) || (base.ServiceContext == null)) || ((base.ServiceContext.Operation == null) || !",GetwLojaCompraProdutoNoAssociations,GetJsonwLojaCompraProdutoNoAssociations,".Contains(string.Concat(",", base.ServiceContext.Operation.Name, ","))))
                {
                    // Calls the Auto attribute directly against this service instance; it is the
                    // same attribute that is declared on the method.
                    AuthorizationResult result = new wLojaCompraProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        // Any result other than Allowed stops the query before anything is built
                        // and passes the attribute's error message to the caller as a
                        // DomainException.
                        throw new DomainException(result.ErrorMessage);
                    }
                    // Marks this instance as checked, so repeated calls and the nested service
                    // below skip the manual check.
                    this.IsSecure = true;
                }
            }
            // The nested service uses the model returned by GetEDM() and the same Headers, and it
            // inherits IsSecure so that its own query runs under the authorization state reached
            // here.
            LjEtlLojaComprasDomainService service = new LjEtlLojaComprasDomainService(this.GetEDM(), this.Headers) {
                IsSecure = this.IsSecure
            };
            // Each source row maps to one output row, with every property copied from the
            // like-named source property except ItemPedido, which is always 0. Because this is a
            // Select on an IQueryable, the mapping becomes part of the query expression, and
            // nothing is read until the caller enumerates the result. An empty source yields an
            // empty result.
            return service.GetComprasProdutoNoAssociations().Select(ComprasProduto_Rep2 => new wLojaCompraProduto { 
                Ce1 = ComprasProduto_Rep2.Ce1, 
                Ce10 = ComprasProduto_Rep2.Ce10, 
                Ce11 = ComprasProduto_Rep2.Ce11, 
                Ce12 = ComprasProduto_Rep2.Ce12, 
                Ce13 = ComprasProduto_Rep2.Ce13, 
                Ce14 = ComprasProduto_Rep2.Ce14, 
                Ce15 = ComprasProduto_Rep2.Ce15, 
                Ce16 = ComprasProduto_Rep2.Ce16, 
                Ce17 = ComprasProduto_Rep2.Ce17, 
                Ce18 = ComprasProduto_Rep2.Ce18, 
                Ce19 = ComprasProduto_Rep2.Ce19, 
                Ce2 = ComprasProduto_Rep2.Ce2, 
                Ce20 = ComprasProduto_Rep2.Ce20, 
                Ce21 = ComprasProduto_Rep2.Ce21, 
                Ce22 = ComprasProduto_Rep2.Ce22, 
                Ce23 = ComprasProduto_Rep2.Ce23, 
                Ce24 = ComprasProduto_Rep2.Ce24, 
                Ce25 = ComprasProduto_Rep2.Ce25, 
                Ce26 = ComprasProduto_Rep2.Ce26, 
                Ce27 = ComprasProduto_Rep2.Ce27, 
                Ce28 = ComprasProduto_Rep2.Ce28, 
                Ce29 = ComprasProduto_Rep2.Ce29, 
                Ce3 = ComprasProduto_Rep2.Ce3, 
                Ce30 = ComprasProduto_Rep2.Ce30, 
                Ce31 = ComprasProduto_Rep2.Ce31, 
                Ce32 = ComprasProduto_Rep2.Ce32, 
                Ce33 = ComprasProduto_Rep2.Ce33, 
                Ce34 = ComprasProduto_Rep2.Ce34, 
                Ce35 = ComprasProduto_Rep2.Ce35, 
                Ce36 = ComprasProduto_Rep2.Ce36, 
                Ce37 = ComprasProduto_Rep2.Ce37, 
                Ce38 = ComprasProduto_Rep2.Ce38, 
                Ce39 = ComprasProduto_Rep2.Ce39, 
                Ce4 = ComprasProduto_Rep2.Ce4, 
                Ce40 = ComprasProduto_Rep2.Ce40, 
                Ce41 = ComprasProduto_Rep2.Ce41, 
                Ce42 = ComprasProduto_Rep2.Ce42, 
                Ce43 = ComprasProduto_Rep2.Ce43, 
                Ce44 = ComprasProduto_Rep2.Ce44, 
                Ce45 = ComprasProduto_Rep2.Ce45, 
                Ce46 = ComprasProduto_Rep2.Ce46, 
                Ce47 = ComprasProduto_Rep2.Ce47, 
                Ce48 = ComprasProduto_Rep2.Ce48, 
                Ce5 = ComprasProduto_Rep2.Ce5, 
                Ce6 = ComprasProduto_Rep2.Ce6, 
                Ce7 = ComprasProduto_Rep2.Ce7, 
                Ce8 = ComprasProduto_Rep2.Ce8, 
                Ce9 = ComprasProduto_Rep2.Ce9, 
                Co1 = ComprasProduto_Rep2.Co1, 
                Co10 = ComprasProduto_Rep2.Co10, 
                Co11 = ComprasProduto_Rep2.Co11, 
                Co12 = ComprasProduto_Rep2.Co12, 
                Co13 = ComprasProduto_Rep2.Co13, 
                Co14 = ComprasProduto_Rep2.Co14, 
                Co15 = ComprasProduto_Rep2.Co15, 
                Co16 = ComprasProduto_Rep2.Co16, 
                Co17 = ComprasProduto_Rep2.Co17, 
                Co18 = ComprasProduto_Rep2.Co18, 
                Co19 = ComprasProduto_Rep2.Co19, 
                Co2 = ComprasProduto_Rep2.Co2, 
                Co20 = ComprasProduto_Rep2.Co20, 
                Co21 = ComprasProduto_Rep2.Co21, 
                Co22 = ComprasProduto_Rep2.Co22, 
                Co23 = ComprasProduto_Rep2.Co23, 
                Co24 = ComprasProduto_Rep2.Co24, 
                Co25 = ComprasProduto_Rep2.Co25, 
                Co26 = ComprasProduto_Rep2.Co26, 
                Co27 = ComprasProduto_Rep2.Co27, 
                Co28 = ComprasProduto_Rep2.Co28, 
                Co29 = ComprasProduto_Rep2.Co29, 
                Co3 = ComprasProduto_Rep2.Co3, 
                Co30 = ComprasProduto_Rep2.Co30, 
                Co31 = ComprasProduto_Rep2.Co31, 
                Co32 = ComprasProduto_Rep2.Co32, 
                Co33 = ComprasProduto_Rep2.Co33, 
                Co34 = ComprasProduto_Rep2.Co34, 
                Co35 = ComprasProduto_Rep2.Co35, 
                Co36 = ComprasProduto_Rep2.Co36, 
                Co37 = ComprasProduto_Rep2.Co37, 
                Co38 = ComprasProduto_Rep2.Co38, 
                Co39 = ComprasProduto_Rep2.Co39, 
                Co4 = ComprasProduto_Rep2.Co4, 
                Co40 = ComprasProduto_Rep2.Co40, 
                Co41 = ComprasProduto_Rep2.Co41, 
                Co42 = ComprasProduto_Rep2.Co42, 
                Co43 = ComprasProduto_Rep2.Co43, 
                Co44 = ComprasProduto_Rep2.Co44, 
                Co45 = ComprasProduto_Rep2.Co45, 
                Co46 = ComprasProduto_Rep2.Co46, 
                Co47 = ComprasProduto_Rep2.Co47, 
                Co48 = ComprasProduto_Rep2.Co48, 
                Co5 = ComprasProduto_Rep2.Co5, 
                Co6 = ComprasProduto_Rep2.Co6, 
                Co7 = ComprasProduto_Rep2.Co7, 
                Co8 = ComprasProduto_Rep2.Co8, 
                Co9 = ComprasProduto_Rep2.Co9, 
                CorProduto = ComprasProduto_Rep2.CorProduto, 
                Custo1 = ComprasProduto_Rep2.Custo1, 
                Custo2 = ComprasProduto_Rep2.Custo2, 
                Custo3 = ComprasProduto_Rep2.Custo3, 
                Custo4 = ComprasProduto_Rep2.Custo4, 
                DataParaTransferencia = ComprasProduto_Rep2.DataParaTransferencia, 
                DescontoItem = ComprasProduto_Rep2.DescontoItem, 
                Entrega = ComprasProduto_Rep2.Entrega, 
                ItemPedido = 0, 
                Pedido = ComprasProduto_Rep2.Pedido, 
                Produto = ComprasProduto_Rep2.Produto, 
                QtdeEntregar = ComprasProduto_Rep2.QtdeEntregar, 
                QtdeEntregue = ComprasProduto_Rep2.QtdeEntregue, 
                QtdeOriginal = ComprasProduto_Rep2.QtdeOriginal, 
                ValorEntregar = ComprasProduto_Rep2.ValorEntregar, 
                ValorEntregue = ComprasProduto_Rep2.ValorEntregue, 
                ValorOriginal = ComprasProduto_Rep2.ValorOriginal
            });
        }
    }
}
