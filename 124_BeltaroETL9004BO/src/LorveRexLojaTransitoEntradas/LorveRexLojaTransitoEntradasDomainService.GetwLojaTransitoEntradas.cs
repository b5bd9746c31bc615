/*
 * Builds a deferred Entity Framework query that turns rows of W_ETL_LOJA_TRANSITO_ENTRADAS into
 * wLojaTransitoEntradas objects, each with a nested list of its matching product rows. An
 * authorization check runs first unless the service instance is already marked secure. The
 * projected query is then passed by reference to wLojaTransitoEntradas.OnSearching, which may
 * change it, and whatever it leaves is returned. No database work happens here; the SQL runs only
 * when the caller enumerates the result.
 */
namespace Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas
{
    using Beltaro.ETL9004.BO;
    using Beltaro.POS9508.EDM;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Data;
    using System.Data.Odbc;
    using System.Data.Common;
    using System.Data.OleDb;
    using System;
    using Beltaro.Data;
    using System.Linq.Expressions;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;


    public partial class LorveRexLojaTransitoEntradasDomainService : LinqToEntitiesDomainService<Beltaro.POS9508.EDM.POS9508>, IDataServiceContext
    {

        /// <summary>
        /// Marked as having side effects, so the call can set IsSecure on this service instance.
        /// </summary>
        [Query(HasSideEffects = true)]
        [wLojaTransitoEntradasQueryCustomAuthorizationAuto]
        [wLojaTransitoEntradasQueryCustomAuthorization]
        public IQueryable<wLojaTransitoEntradas> GetwLojaTransitoEntradas()
        {
            // Once IsSecure is true, later calls on the same instance skip the whole check.
            if ((this.IsSecure != true))
            {
                // The manual check runs when a context is missing or the current operation is not
                // one of the two listed names. Wrapping the name in commas forces an exact match:
                // "GetwLojaTransitoEntradas" becomes ",GetwLojaTransitoEntradas,", which is found,
                // while a partial name such as "wLojaTransito" becomes ",wLojaTransito,", which is
                // not.
                if ((((this.AuthorizationContext == null) 
                            || (this.ServiceContext == null)) 
                            || ((this.ServiceContext.Operation == null) 
                            || ",GetwLojaTransitoEntradas,GetJsonwLojaTransitoEntradas,".Contains(("," 
                                + (this.ServiceContext.Operation.Name + ","))) != true)))
                {
                    // A new instance of the auto-authorization attribute is created and evaluated
                    // against this service directly.
                    System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas.wLojaTransitoEntradasQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                    {
                        // Any result other than Allowed aborts the query, and the attribute's
                        // error message goes to the client.
                        throw new System.ServiceModel.DomainServices.Server.DomainException(authorizationResult.ErrorMessage);
                    }
                    // Set only after a successful check, so a failed check leaves the flag
                    // unchanged and the next call checks again.
                    this.IsSecure = true;
                }
            }
            // ObjectSet for the header table, used as the source of the projection below.
            System.Data.Objects.ObjectSet<W_ETL_LOJA_TRANSITO_ENTRADAS> wLojaTransitoEntradasSet = this.ObjectContext.W_ETL_LOJA_TRANSITO_ENTRADAS;
            // The projection maps columns one-to-one with these exceptions. LancadoLoja is always
            // false and is not read from the table. TabelaRep is the constant table name.
            // FiltroRep pads FILIAL to exactly 25 characters by appending 25 spaces and taking the
            // left 25. For example, FILIAL "LOJA1" becomes "LOJA1" plus 20 spaces, followed by
            // "{#}ROMANEIO_PRODUTO=" and the romaneio value. A longer FILIAL is cut to 25
            // characters. The product list is a correlated subquery matching both ROMANEIO_PRODUTO
            // and FILIAL, so products from another branch with the same romaneio number are
            // excluded.
            System.Linq.IQueryable<Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas.wLojaTransitoEntradas> query = System.Linq.Queryable.Select(wLojaTransitoEntradasSet, ((System.Linq.Expressions.Expression<System.Func<W_ETL_LOJA_TRANSITO_ENTRADAS, Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas.wLojaTransitoEntradas>>)(entity0 => new Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas.wLojaTransitoEntradas() {
                    CgcFornecedor = entity0.CGC_FORNECEDOR, 
                    ChaveNfe = entity0.CHAVE_NFE, 
                    CodigoFilial = entity0.CODIGO_FILIAL, 
                    CodigoTabPreco = entity0.CODIGO_TAB_PRECO, 
                    DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
                    Emissao = entity0.EMISSAO, 
                    EntradaPor = entity0.ENTRADA_POR, 
                    FatorPreco = entity0.FATOR_PRECO, 
                    Filial = entity0.FILIAL, 
                    FilialOrigem = entity0.FILIAL_ORIGEM, 
                    Fornecedor = entity0.FORNECEDOR, 
                    LancadoLoja = false, 
                    NumeroNfTransferencia = entity0.NUMERO_NF_TRANSFERENCIA, 
                    Obs = entity0.OBS, 
                    QtdeTotal = entity0.QTDE_TOTAL, 
                    Responsavel = entity0.RESPONSAVEL, 
                    RomaneioNfSaida = entity0.ROMANEIO_NF_SAIDA, 
                    RomaneioProduto = entity0.ROMANEIO_PRODUTO, 
                    SerieNf = entity0.SERIE_NF, 
                    SerieNfEntrada = entity0.SERIE_NF_ENTRADA, 
                    TipoEntradaSaida = entity0.TIPO_ENTRADA_SAIDA, 
                    ValorTotal = entity0.VALOR_TOTAL, 
                    FiltroRep = (((("FILIAL=" 
                                + EntityFunctions.Left((entity0.FILIAL + "                         "), ((long?)(25))))
                                + "{#}ROMANEIO_PRODUTO=") 
                                + entity0.ROMANEIO_PRODUTO)), 
                    TabelaRep = "W_ETL_LOJA_TRANSITO_ENTRADAS", 
                    wLojaTransitoEntradasProdutosList = System.Linq.Queryable.Select(System.Linq.Queryable.Where(this.ObjectContext.W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS, ((System.Linq.Expressions.Expression<System.Func<W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS, bool>>)(entity1 => ((entity1.ROMANEIO_PRODUTO == entity0.ROMANEIO_PRODUTO) 
                                    && (entity1.FILIAL == entity0.FILIAL))))), ((System.Linq.Expressions.Expression<System.Func<W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS, Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas.wLojaTransitoEntradasProdutos>>)(entity1 => new Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas.wLojaTransitoEntradasProdutos() {
                        CorProduto = entity1.COR_PRODUTO, 
                        DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA, 
                        En1 = entity1.EN1, 
                        En10 = entity1.EN10, 
                        En11 = entity1.EN11, 
                        En12 = entity1.EN12, 
                        En13 = entity1.EN13, 
                        En14 = entity1.EN14, 
                        En15 = entity1.EN15, 
                        En16 = entity1.EN16, 
                        En17 = entity1.EN17, 
                        En18 = entity1.EN18, 
                        En19 = entity1.EN19, 
                        En2 = entity1.EN2, 
                        En20 = entity1.EN20, 
                        En21 = entity1.EN21, 
                        En22 = entity1.EN22, 
                        En23 = entity1.EN23, 
                        En24 = entity1.EN24, 
                        En25 = entity1.EN25, 
                        En26 = entity1.EN26, 
                        En27 = entity1.EN27, 
                        En28 = entity1.EN28, 
                        En29 = entity1.EN29, 
                        En3 = entity1.EN3, 
                        En30 = entity1.EN30, 
                        En31 = entity1.EN31, 
                        En32 = entity1.EN32, 
                        En33 = entity1.EN33, 
                        En34 = entity1.EN34, 
                        En35 = entity1.EN35, 
                        En36 = entity1.EN36, 
                        En37 = entity1.EN37, 
                        En38 = entity1.EN38, 
                        En39 = entity1.EN39, 
                        En4 = entity1.EN4, 
                        En40 = entity1.EN40, 
                        En41 = entity1.EN41, 
                        En42 = entity1.EN42, 
                        En43 = entity1.EN43, 
                        En44 = entity1.EN44, 
                        En45 = entity1.EN45, 
                        En46 = entity1.EN46, 
                        En47 = entity1.EN47, 
                        En48 = entity1.EN48, 
                        En5 = entity1.EN5, 
                        En6 = entity1.EN6, 
                        En7 = entity1.EN7, 
                        En8 = entity1.EN8, 
                        En9 = entity1.EN9, 
                        EntregaPedido = entity1.ENTREGA_PEDIDO, 
                        Filial = entity1.FILIAL, 
                        PedidoCompra = entity1.PEDIDO_COMPRA, 
                        Preco1 = entity1.PRECO1, 
                        Preco2 = entity1.PRECO2, 
                        Preco3 = entity1.PRECO3, 
                        Preco4 = entity1.PRECO4, 
                        Produto = entity1.PRODUTO, 
                        QtdeSaida = entity1.QTDE_SAIDA, 
                        RomaneioProduto = entity1.ROMANEIO_PRODUTO, 
                        Valor = entity1.VALOR})))})));
            // Because query is passed by ref, OnSearching can replace or extend it before it is
            // returned.
            wLojaTransitoEntradas.OnSearching(ref query, false, null);
            // Still unexecuted, so a caller can add filters, ordering or paging, and the database
            // applies them.
            return query;
        }
        
    }
}
