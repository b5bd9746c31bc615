#pragma warning disable 1591 // Disable XML comment warnings

namespace Beltaro.ETL9001.BO.LjEtlProdutos
{
    using System.Collections.Generic;
    using System.Linq;
    using Beltaro.Tools;
    using POS9531 = Beltaro.POS9531.EDM.POS9531;

    /// <summary>
    /// The colours' and colour prices' main queries that the JSON queries call and no slice holds, in the generated
    /// shape of their siblings (GetEtl02ProdutoCoresNoAssociations, GetProdutosPrecoCor).
    /// </summary>
    public partial class LjEtlProdutosDomainService
    {
        [Etl02ProdutoCoresQueryCustomAuthorization()]
        [Etl02ProdutoCoresQueryCustomAuthorizationAuto()]
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=true)]
        public System.Linq.IQueryable<Etl02ProdutoCores> GetEtl02ProdutoCores()
        {
            if ((this.IsSecure == false))
            {
                if (((this.AuthorizationContext == null) 
                            || ((this.ServiceContext == null) 
                            || ((this.ServiceContext.Operation == null) 
                            || (",GetEtl02ProdutoCores,GetJsonEtl02ProdutoCores,".Contains(("," + (this.ServiceContext.Operation.Name + ","))) == false)))))
                {
                    System.ComponentModel.DataAnnotations.AuthorizationResult result = new Etl02ProdutoCoresQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                    {
                        throw new System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            System.Data.Objects.ObjectSet<Beltaro.POS9531.EDM.PRODUTO_CORES> objectContextQuery = this.ObjectContext.PRODUTO_CORES;
            System.Linq.IQueryable<Etl02ProdutoCores> query = System.Linq.Queryable.Select(objectContextQuery, entity0 => (new Etl02ProdutoCores() {
                    ClassifFiscal = entity0.CLASSIF_FISCAL,
                    Cor = entity0.COR,
                    CorFabricante = entity0.COR_FABRICANTE,
                    CorMaterial = entity0.COR_MATERIAL,
                    CorProduto = entity0.COR_PRODUTO,
                    CorSortida = entity0.COR_SORTIDA,
                    CustoReposicao1 = entity0.CUSTO_REPOSICAO1,
                    CustoReposicao2 = entity0.CUSTO_REPOSICAO2,
                    CustoReposicao3 = entity0.CUSTO_REPOSICAO3,
                    CustoReposicao4 = entity0.CUSTO_REPOSICAO4,
                    DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                    DescCorProduto = entity0.DESC_COR_PRODUTO,
                    Etiqueta = entity0.ETIQUETA,
                    FimVendas = entity0.FIM_VENDAS,
                    InicioVendas = entity0.INICIO_VENDAS,
                    Material = entity0.MATERIAL,
                    PrecoAVistaReposicao1 = entity0.PRECO_A_VISTA_REPOSICAO_1,
                    PrecoAVistaReposicao2 = entity0.PRECO_A_VISTA_REPOSICAO_2,
                    PrecoAVistaReposicao3 = entity0.PRECO_A_VISTA_REPOSICAO_3,
                    PrecoAVistaReposicao4 = entity0.PRECO_A_VISTA_REPOSICAO_4,
                    PrecoReposicao1 = entity0.PRECO_REPOSICAO_1,
                    PrecoReposicao2 = entity0.PRECO_REPOSICAO_2,
                    PrecoReposicao3 = entity0.PRECO_REPOSICAO_3,
                    PrecoReposicao4 = entity0.PRECO_REPOSICAO_4,
                    Produto = entity0.PRODUTO,
                    Similar = entity0.SIMILAR,
                    SortimentoCor = entity0.SORTIMENTO_COR,
                    StatusVendaAtual = entity0.STATUS_VENDA_ATUAL,
                    TinturariaLavagem = entity0.TINTURARIA_LAVAGEM,
                    TipoLavagemTinturaria = entity0.TIPO_LAVAGEM_TINTURARIA,
                    TributOrigem = entity0.TRIBUT_ORIGEM,
                    VarianteTamanho = entity0.VARIANTE_TAMANHO,
                    ProdutosPrecoCorList = this.ObjectContext.PRODUTOS_PRECO_COR.Where(entity1 => entity1.PRODUTO == entity0.PRODUTO && entity1.COR_PRODUTO == entity0.COR_PRODUTO).Select(entity1 => new ProdutosPrecoCor {
                        // Each price row carries the log rows matching all three keys (product, price,
                        // table, color); a row with no history gets an empty list.,
                        CodigoTabPreco = entity1.CODIGO_TAB_PRECO,
                        CorProduto = entity1.COR_PRODUTO,
                        DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA,
                        FimPromocao = entity1.FIM_PROMOCAO,
                        InicioPromocao = entity1.INICIO_PROMOCAO,
                        Preco1 = entity1.PRECO1,
                        Preco2 = entity1.PRECO2,
                        Preco3 = entity1.PRECO3,
                        Preco4 = entity1.PRECO4,
                        PrecoLiquido1 = entity1.PRECO_LIQUIDO1,
                        PrecoLiquido2 = entity1.PRECO_LIQUIDO2,
                        PrecoLiquido3 = entity1.PRECO_LIQUIDO3,
                        PrecoLiquido4 = entity1.PRECO_LIQUIDO4,
                        Produto = entity1.PRODUTO,
                        PromocaoDesconto = entity1.PROMOCAO_DESCONTO
                    })}));
            return query;
        }

        [ProdutosPrecoCorQueryCustomAuthorization()]
        [ProdutosPrecoCorQueryCustomAuthorizationAuto()]
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=true)]
        public System.Linq.IQueryable<ProdutosPrecoCor> GetProdutosPrecoCorNoAssociations()
        {
            if ((this.IsSecure == false))
            {
                if (((this.AuthorizationContext == null) 
                            || ((this.ServiceContext == null) 
                            || ((this.ServiceContext.Operation == null) 
                            || (",GetProdutosPrecoCorNoAssociations,GetJsonProdutosPrecoCorNoAssociations,".Contains(("," + (this.ServiceContext.Operation.Name + ","))) == false)))))
                {
                    System.ComponentModel.DataAnnotations.AuthorizationResult result = new ProdutosPrecoCorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                    {
                        throw new System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            System.Data.Objects.ObjectSet<Beltaro.POS9531.EDM.PRODUTOS_PRECO_COR> objectContextQuery = this.ObjectContext.PRODUTOS_PRECO_COR;
            System.Linq.IQueryable<ProdutosPrecoCor> query = System.Linq.Queryable.Select(objectContextQuery, entity0 => (new ProdutosPrecoCor() {
                    // Each price row carries the log rows matching all three keys (product, price,
                    // table, color); a row with no history gets an empty list.,
                    CodigoTabPreco = entity0.CODIGO_TAB_PRECO,
                    CorProduto = entity0.COR_PRODUTO,
                    DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                    FimPromocao = entity0.FIM_PROMOCAO,
                    InicioPromocao = entity0.INICIO_PROMOCAO,
                    Preco1 = entity0.PRECO1,
                    Preco2 = entity0.PRECO2,
                    Preco3 = entity0.PRECO3,
                    Preco4 = entity0.PRECO4,
                    PrecoLiquido1 = entity0.PRECO_LIQUIDO1,
                    PrecoLiquido2 = entity0.PRECO_LIQUIDO2,
                    PrecoLiquido3 = entity0.PRECO_LIQUIDO3,
                    PrecoLiquido4 = entity0.PRECO_LIQUIDO4,
                    Produto = entity0.PRODUTO,
                    PromocaoDesconto = entity0.PROMOCAO_DESCONTO}));
            ProdutosPrecoCor.OnSearching(ref query, true, new List<EntitySearch>());
            return query;
        }
    }
}
