/*
 * Serves a query for wLojaCompraProduto records built from ComprasProduto rows. Each call first
 * passes an authorization gate, which is skipped once IsSecure is true on this service instance.
 * It then rewrites the serialized search against a fixed list of field names and hands it to a
 * second LjEtlLojaComprasDomainService built over the same EDM and headers. Each ComprasProduto
 * that this returns is projected into a wLojaCompraProduto by copying the properties of the same
 * name. Nothing here enumerates the result, so the caller gets a composable IQueryable with the
 * projection added on top of the source query.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.ComponentModel.DataAnnotations;
using Beltaro.POS9503.EDM;
using Beltaro.Data;
using Beltaro.Tools;




namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    public partial class LjEtlLojaComprasDomainService
    {
        /// <summary>
        /// HasSideEffects = true tells WCF RIA Services that this query is not a pure read, so
        /// clients invoke it with POST rather than a cacheable GET. The two authorization
        /// attributes below are the declarative counterparts of the manual check in the security
        /// region.
        /// </summary>
        [Query(HasSideEffects = true)]
        [wLojaCompraProdutoQueryCustomAuthorizationAuto()]
[wLojaCompraProdutoQueryCustomAuthorization()]
 public IQueryable<wLojaCompraProduto> GetwLojaCompraProdutoByEntitySearchNoAssociations(string serializedEntitySearch)
		        {
            #region Automatic security code

                        // The check runs only while IsSecure is false. Once it succeeds, IsSecure
                        // is set, and later calls on this instance, as well as the inner service
                        // created further down, skip the whole region.
                        if (!this.IsSecure)
            {
                // The operation name is wrapped in commas before the substring test, so only a
                // whole entry in the comma-delimited list matches. For example,
                // ",GetJsonwLojaCompraProdutoByEntitySearchNoAssociations," is found, but a bare
                // "wLojaCompraProduto" becomes ",wLojaCompraProduto," and is not. When this
                // service is the operation actually being invoked, nothing happens here and
                // IsSecure stays false. If any of the contexts is null, the code falls through to
                // the explicit authorization in the else branch.
                if (base.AuthorizationContext != null && base.ServiceContext != null && base.ServiceContext.Operation != null && (",GetwLojaCompraProdutoByEntitySearchNoAssociations,GetJsonwLojaCompraProdutoByEntitySearchNoAssociations,".Contains(String.Concat(",", base.ServiceContext.Operation.Name, ","))))
                {
                    
                }
                else
                {
                    // This branch covers calls that arrive through some other operation or without
                    // a service context. It evaluates the same automatic authorization attribute
                    // directly against this service instance rather than relying on the framework
                    // to apply it.
                    System.ComponentModel.DataAnnotations.AuthorizationResult authResult = new wLojaCompraProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // Any result other than Allowed stops the query before the search is touched
                    // or the inner service is created.
                    if (authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authResult.ErrorMessage); // DomainException works nicer over the wire than SecurityException
                    }

                    // This is set only after a successful Authorize. It is copied into the inner
                    // service below, so the check is not repeated there.
                    this.IsSecure = true;
                }
            }

            #endregion
            


// The rewrite works on a local copy, so serializedEntitySearch itself keeps the caller's original
// text.
string modSearch = serializedEntitySearch;
            
            // The search is passed with the outward entity name "wLojaCompraProduto", the source
            // entity name "ComprasProduto", the value 0 and an array of "Name#Name" pairs. In
            // every pair here, both sides of the '#' are the same name. ItemPedido does not appear
            // in the list, and the projection below sets it to a constant. The list also includes
            // ComprasProduto names such as Timestamp, Requisicao and CustoMoeda1 that the
            // projection does not copy into the result. If a field is added to or removed from
            // wLojaCompraProduto, this array and the projection have to be edited together.
            modSearch = EntitySearch.FilterExpressionFields(
               modSearch,
               "wLojaCompraProduto",
               "ComprasProduto",
               0,
               //campos que podem ser consultados
               new string[] {
"Ce1#Ce1",
"Ce10#Ce10",
"Ce11#Ce11",
"Ce12#Ce12",
"Ce13#Ce13",
"Ce14#Ce14",
"Ce15#Ce15",
"Ce16#Ce16",
"Ce17#Ce17",
"Ce18#Ce18",
"Ce19#Ce19",
"Ce2#Ce2",
"Ce20#Ce20",
"Ce21#Ce21",
"Ce22#Ce22",
"Ce23#Ce23",
"Ce24#Ce24",
"Ce25#Ce25",
"Ce26#Ce26",
"Ce27#Ce27",
"Ce28#Ce28",
"Ce29#Ce29",
"Ce3#Ce3",
"Ce30#Ce30",
"Ce31#Ce31",
"Ce32#Ce32",
"Ce33#Ce33",
"Ce34#Ce34",
"Ce35#Ce35",
"Ce36#Ce36",
"Ce37#Ce37",
"Ce38#Ce38",
"Ce39#Ce39",
"Ce4#Ce4",
"Ce40#Ce40",
"Ce41#Ce41",
"Ce42#Ce42",
"Ce43#Ce43",
"Ce44#Ce44",
"Ce45#Ce45",
"Ce46#Ce46",
"Ce47#Ce47",
"Ce48#Ce48",
"Ce5#Ce5",
"Ce6#Ce6",
"Ce7#Ce7",
"Ce8#Ce8",
"Ce9#Ce9",
"Co1#Co1",
"Co10#Co10",
"Co11#Co11",
"Co12#Co12",
"Co13#Co13",
"Co14#Co14",
"Co15#Co15",
"Co16#Co16",
"Co17#Co17",
"Co18#Co18",
"Co19#Co19",
"Co2#Co2",
"Co20#Co20",
"Co21#Co21",
"Co22#Co22",
"Co23#Co23",
"Co24#Co24",
"Co25#Co25",
"Co26#Co26",
"Co27#Co27",
"Co28#Co28",
"Co29#Co29",
"Co3#Co3",
"Co30#Co30",
"Co31#Co31",
"Co32#Co32",
"Co33#Co33",
"Co34#Co34",
"Co35#Co35",
"Co36#Co36",
"Co37#Co37",
"Co38#Co38",
"Co39#Co39",
"Co4#Co4",
"Co40#Co40",
"Co41#Co41",
"Co42#Co42",
"Co43#Co43",
"Co44#Co44",
"Co45#Co45",
"Co46#Co46",
"Co47#Co47",
"Co48#Co48",
"Co5#Co5",
"Co6#Co6",
"Co7#Co7",
"Co8#Co8",
"Co9#Co9",
"CorProduto#CorProduto",
"Custo1#Custo1",
"Custo2#Custo2",
"Custo3#Custo3",
"Custo4#Custo4",
"DataParaTransferencia#DataParaTransferencia",
"DescontoItem#DescontoItem",
"Entrega#Entrega",
"Pedido#Pedido",
"Produto#Produto",
"QtdeEntregar#QtdeEntregar",
"QtdeEntregue#QtdeEntregue",
"QtdeOriginal#QtdeOriginal",
"ValorEntregar#ValorEntregar",
"ValorEntregue#ValorEntregue",
"ValorOriginal#ValorOriginal",
"ChegadaPrevista#ChegadaPrevista",
"CodAlocacao#CodAlocacao",
"CustoMoeda1#CustoMoeda1",
"CustoMoeda2#CustoMoeda2",
"CustoMoeda3#CustoMoeda3",
"CustoMoeda4#CustoMoeda4",
"DataConfirmacao#DataConfirmacao",
"EntregueMoedaPadrao#EntregueMoedaPadrao",
"Ipi#Ipi",
"LimiteEntrega#LimiteEntrega",
"MultiplicadorAlocacao#MultiplicadorAlocacao",
"ObsItem#ObsItem",
"Packs#Packs",
"QtdeCancelada#QtdeCancelada",
"QtdeCompraRateio#QtdeCompraRateio",
"QtdeLiquida#QtdeLiquida",
"Requisicao#Requisicao",
"Timestamp#Timestamp",
"ValorCompraRateio#ValorCompraRateio"});

            // A fresh service instance is built over GetEDM() and the current Headers, so the
            // inner query reads the same model with the same request headers. Copying IsSecure
            // passes the outcome of the gate above into the second instance.
            LjEtlLojaComprasDomainService domServ = new LjEtlLojaComprasDomainService(GetEDM(), Headers)
                                                        {IsSecure = this.IsSecure};

            // The filtered search, not the caller's original string, drives the source query. Its
            // rows are ComprasProduto entities without associations, which is why the projection
            // only reads scalar columns.
            var srcQry = domServ
                            .GetComprasProdutoByEntitySearchNoAssociations(modSearch);
            
            // The projection is built with query syntax over the IQueryable, so it becomes part of
            // the query expression instead of running in memory here. Each source row yields
            // exactly one wLojaCompraProduto, so the row count and order are those of srcQry.
            return from ComprasProduto_Rep2 in srcQry
                            select new wLojaCompraProduto
                                    {
                                        // Every property is copied unchanged from the column of
                                        // the same name, so a source row with Ce3 = 5 gives a
                                        // result with Ce3 = 5. The Ce1–Ce48 and Co1–Co48 groups
                                        // follow the same string-sorted order as the field list
                                        // above (Ce1, Ce10 … Ce19, Ce2, Ce20 …), which makes the
                                        // two lists easy to compare line by line. ItemPedido is
                                        // the one member not taken from the source and is always 0
                                        // in the results.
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
                                    };

		}
    }
}
