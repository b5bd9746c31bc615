/*
 * Serves one page of purchase-product rows as wLojaCompraProduto objects, read through a second
 * instance of the same domain service. The request first passes an authorization check, unless the
 * IsSecure flag is already set or the current operation is one of the two paged operations named
 * in the method. The serialized search is then rewritten by EntitySearch.FilterExpressionFields
 * before it reaches GetComprasProdutoByEntitySearchNoAssociations. Rows are ordered by Ce1,
 * projected field by field into wLojaCompraProduto, and cut to the requested page. The result is
 * returned as an unexecuted query.
 */
namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using Beltaro.POS9503.EDM;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;


    // Implements application logic using the POS9503 context.
    [EnableClientAccess()]
    [LjEtlLojaComprasDomainServiceCustomAuthorization]
    public partial class LjEtlLojaComprasDomainService
    {
		/// <summary>
        /// QUERY
        /// Esta query substitui a criada pelo WCF RIA Services
        /// </summary>
        [Query(HasSideEffects = true), wLojaCompraProdutoQueryCustomAuthorization, wLojaCompraProdutoQueryCustomAuthorizationAuto()]
        public IQueryable<wLojaCompraProduto> GetPagedwLojaCompraProduto(string serializedEntitySearch, int skip, int take)
        {
            // The check runs only while IsSecure is false. Once a call passes it, IsSecure stays
            // true on this instance, so later calls on the same instance skip it.
            if (!this.IsSecure) {
                // The local alias refers to this instance. The null tests below read the service
                // context through it.
                LjEtlLojaComprasDomainService CurrentService = this;
                // The manual check runs when any context is missing or when the operation name is
                // not in the list. Wrapping the name in commas forces a whole-name match:
                // "GetPaged" becomes ",GetPaged,", which is not found, so it is checked.
                // ",GetPagedwLojaCompraProduto," is found, so the check is skipped and IsSecure is
                // left unchanged.
                if (((this.AuthorizationContext == null)
                            || ((CurrentService == null) || ((CurrentService.ServiceContext == null) || ((CurrentService.ServiceContext.Operation == null) || (",GetPagedwLojaCompraProduto,GetJsonPagedwLojaCompraProduto,".Contains(string.Format(",{0},", CurrentService.ServiceContext.Operation.Name)) == false)))))) {
                    // The attribute's Authorize is called directly with this service, so the same
                    // rule applies when the method is reached without that attribute being run for
                    // the operation.
                    AuthorizationResult result = new wLojaCompraProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Every result other than Allowed is a refusal. It is turned into a
                // DomainException carrying the result's error message, and no query is built.
                if ((result != AuthorizationResult.Allowed)) {
                    throw new DomainException(result.ErrorMessage);
                }
                // IsSecure is set only after the check returns Allowed. It is not set on the path
                // where the check was skipped.
                IsSecure = true;
            }
            }
            // The caller's search text is kept in its own variable. The filtered version replaces
            // it before it is used.
            string serializedEntitySearchNoExceptionFields = serializedEntitySearch;
            // The call receives the search, the names wLojaCompraProduto and ComprasProduto, a
            // zero, and a list of field pairs joined by '#'. In each pair, both sides are the same
            // name. ItemPedido is not in the list, and some listed fields, such as Ipi or Packs,
            // are not copied in the projection below. Only the returned string is passed on.
            serializedEntitySearchNoExceptionFields = Beltaro.Tools.EntitySearch.FilterExpressionFields(serializedEntitySearchNoExceptionFields, "wLojaCompraProduto", "ComprasProduto", 0, new[] {"Ce1#Ce1", "Ce10#Ce10", "Ce11#Ce11", "Ce12#Ce12", "Ce13#Ce13", "Ce14#Ce14", "Ce15#Ce15", "Ce16#Ce16", "Ce17#Ce17", "Ce18#Ce18", "Ce19#Ce19", "Ce2#Ce2", "Ce20#Ce20", "Ce21#Ce21", "Ce22#Ce22", "Ce23#Ce23", "Ce24#Ce24", "Ce25#Ce25", "Ce26#Ce26", "Ce27#Ce27", "Ce28#Ce28", "Ce29#Ce29", "Ce3#Ce3", "Ce30#Ce30", "Ce31#Ce31", "Ce32#Ce32", "Ce33#Ce33", "Ce34#Ce34", "Ce35#Ce35", "Ce36#Ce36", "Ce37#Ce37", "Ce38#Ce38", "Ce39#Ce39", "Ce4#Ce4", "Ce40#Ce40", "Ce41#Ce41", "Ce42#Ce42", "Ce43#Ce43", "Ce44#Ce44", "Ce45#Ce45", "Ce46#Ce46", "Ce47#Ce47", "Ce48#Ce48", "Ce5#Ce5", "Ce6#Ce6", "Ce7#Ce7", "Ce8#Ce8", "Ce9#Ce9", "Co1#Co1", "Co10#Co10", "Co11#Co11", "Co12#Co12", "Co13#Co13", "Co14#Co14", "Co15#Co15", "Co16#Co16", "Co17#Co17", "Co18#Co18", "Co19#Co19", "Co2#Co2", "Co20#Co20", "Co21#Co21", "Co22#Co22", "Co23#Co23", "Co24#Co24", "Co25#Co25", "Co26#Co26", "Co27#Co27", "Co28#Co28", "Co29#Co29", "Co3#Co3", "Co30#Co30", "Co31#Co31", "Co32#Co32", "Co33#Co33", "Co34#Co34", "Co35#Co35", "Co36#Co36", "Co37#Co37", "Co38#Co38", "Co39#Co39", "Co4#Co4", "Co40#Co40", "Co41#Co41", "Co42#Co42", "Co43#Co43", "Co44#Co44", "Co45#Co45", "Co46#Co46", "Co47#Co47", "Co48#Co48", "Co5#Co5", "Co6#Co6", "Co7#Co7", "Co8#Co8", "Co9#Co9", "CorProduto#CorProduto", "Custo1#Custo1", "Custo2#Custo2", "Custo3#Custo3", "Custo4#Custo4", "DataParaTransferencia#DataParaTransferencia", "DescontoItem#DescontoItem", "Entrega#Entrega", "Pedido#Pedido", "Produto#Produto", "QtdeEntregar#QtdeEntregar", "QtdeEntregue#QtdeEntregue", "QtdeOriginal#QtdeOriginal", "ValorEntregar#ValorEntregar", "ValorEntregue#ValorEntregue", "ValorOriginal#ValorOriginal", "ChegadaPrevista#ChegadaPrevista", "CodAlocacao#CodAlocacao", "CustoMoeda1#CustoMoeda1", "CustoMoeda2#CustoMoeda2", "CustoMoeda3#CustoMoeda3", "CustoMoeda4#CustoMoeda4", "DataConfirmacao#DataConfirmacao", "EntregueMoedaPadrao#EntregueMoedaPadrao", "Ipi#Ipi", "LimiteEntrega#LimiteEntrega", "MultiplicadorAlocacao#MultiplicadorAlocacao", "ObsItem#ObsItem", "Packs#Packs", "QtdeCancelada#QtdeCancelada", "QtdeCompraRateio#QtdeCompraRateio", "QtdeLiquida#QtdeLiquida", "Requisicao#Requisicao", "Timestamp#Timestamp", "ValorCompraRateio#ValorCompraRateio"});
            // A new service instance is built over the same EDM and request headers. The query is
            // composed against that instance instead of this one.
            LjEtlLojaComprasDomainService lcs_destination = new LjEtlLojaComprasDomainService(this.GetEDM(), this.Headers);
            // The flag is copied so that the inner instance starts with the same security state
            // that this method reached above.
            lcs_destination.IsSecure = this.IsSecure;
            // The order by Ce1 comes before Skip and Take because Entity Framework requires a
            // sorted source to skip rows. It also gives each page a defined position. For example,
            // skip 20 and take 10 yield the 21st to 30th rows in Ce1 order. Each row is built with
            // ItemPedido fixed at 0 rather than read from the source. With take 0 the page is
            // empty.
            IQueryable<wLojaCompraProduto> query = lcs_destination.GetComprasProdutoByEntitySearchNoAssociations(serializedEntitySearchNoExceptionFields).OrderBy(ComprasProduto_Rep2 => ComprasProduto_Rep2.Ce1)
                .Select(ComprasProduto_Rep2 => new wLojaCompraProduto {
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
                }).Skip(skip).Take(take);
            // Nothing has run against the database yet. The filter, order, projection and paging
            // are executed together when the caller enumerates the query.
            return query;
        }
    }
}
