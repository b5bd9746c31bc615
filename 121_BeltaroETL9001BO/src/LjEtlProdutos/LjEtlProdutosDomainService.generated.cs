/*
 * Exposes two read-only queries over the POS9531 entity model through a LINQ to Entities domain
 * service. GetEtl02ProdutoCoresNoAssociations may first run an explicit authorization check that
 * sets the shared IsSecure flag. It then maps each PRODUTO_CORES row, column for column, into an
 * Etl02ProdutoCores object as a deferred IQueryable. The JSON ProdutosPrecoCor query only forwards
 * to GetProdutosPrecoCorNoAssociations.
 */
#pragma warning disable 1591 // Disable XML comment warnings

namespace Beltaro.ETL9001.BO.LjEtlProdutos
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
    public partial class LjEtlProdutosDomainService : System.ServiceModel.DomainServices.EntityFramework.LinqToEntitiesDomainService<POS9531>, Beltaro.Data.IDataServiceContext
    {
        [Etl02ProdutoCoresQueryCustomAuthorization()]
        [Etl02ProdutoCoresQueryCustomAuthorizationAuto()]
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=true)]
        public System.Linq.IQueryable<Etl02ProdutoCores> GetEtl02ProdutoCoresNoAssociations()
        {
            // The explicit check runs only until one call passes, because IsSecure stays true
            // afterwards. It also runs without an authorization context or a current
            // operation.
            if ((this.IsSecure == false))
            {
                // The explicit check is skipped when the current operation is one of the two names
                // listed. The list is wrapped in commas and the name is tested as "," + name +
                // ",", so only whole names match. For example, "GetEtl02ProdutoCores" becomes
                // ",GetEtl02ProdutoCores,", which is not a substring of the list, so the check
                // still runs for it.
                if (!((this.AuthorizationContext != null) 
                            && ((this.ServiceContext != null) 
                            && ((this.ServiceContext.Operation != null) 
                            && (",GetEtl02ProdutoCoresNoAssociations,GetJsonEtl02ProdutoCoresNoAssociations,".Contains(("," + (this.ServiceContext.Operation.Name + ","))))))))
                {
                    // The attribute is created directly and given this service instance, so it can
                    // read the service's own context while deciding.
                    System.ComponentModel.DataAnnotations.AuthorizationResult result = new Etl02ProdutoCoresQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // Any result other than Allowed stops the query before the database is
                    // touched. The result's message is passed on through a DomainException.
                    if ((result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                    {
                        throw new System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // Reading the ObjectSet here runs nothing yet. The Select below only builds an
            // expression, which is translated into one store query when the caller enumerates it.
            System.Data.Objects.ObjectSet<Beltaro.POS9531.EDM.PRODUTO_CORES> objectContextQuery = this.ObjectContext.PRODUTO_CORES;
            // Apply query shaping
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
                    VarianteTamanho = entity0.VARIANTE_TAMANHO}));
            // The query is returned unexecuted, so any filtering, sorting or paging added later
            // becomes part of the same database query.
            return query;
        }

        /// <summary>
        /// Unlike the query above, this one is marked as having no side effects.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=false)]
        [ProdutosPrecoCorQueryCustomAuthorization()]
        [ProdutosPrecoCorQueryCustomAuthorizationAuto()]
        public System.Linq.IQueryable<ProdutosPrecoCor> GetJsonProdutosPrecoCorNoAssociations()
        {
            // No logic is added here, so this returns exactly what
            // GetProdutosPrecoCorNoAssociations returns under a second operation name.
            return this.GetProdutosPrecoCorNoAssociations();
        }
    }
}

#pragma warning restore 1591
