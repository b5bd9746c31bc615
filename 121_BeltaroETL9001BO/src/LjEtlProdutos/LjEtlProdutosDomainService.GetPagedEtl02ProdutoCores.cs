/*
 * Serves one page of product-color rows from the PRODUTO_CORES set as Etl02ProdutoCores objects,
 * after an authorization check for calls that bypass the service operation pipeline. The
 * serialized search criteria become a Where text plus ObjectParameters, the rows are sorted,
 * projected and paged, and the query is returned without being run. The IsSecure flag ties the
 * steps together: once a check passes, it skips later ones. A second query method hands its
 * arguments straight to GetPagedProdutosPrecoCor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.POS9531.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlProdutos
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
    public partial class LjEtlProdutosDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
        /// <summary>
        /// In WCF RIA Services, HasSideEffects = true makes clients send this query as a POST
        /// rather than a GET.
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        [Etl02ProdutoCoresQueryCustomAuthorizationAuto()]
        [Etl02ProdutoCoresQueryCustomAuthorization()]
        public IQueryable<Etl02ProdutoCores> GetPagedEtl02ProdutoCores(
            String serializedEntitySearch, int skip, int take)
        {
            #region Codigo de autorização

            // Skipped once IsSecure is true, so at most one manual check runs per service
            // instance.
            if (!this.IsSecure)
            {
                // Commas around both the list and the name force a whole-name match: for example,
                // an operation named "GetPaged" yields ",GetPaged,", which is not in the list, so
                // the manual check still runs.
                if (this.AuthorizationContext == null || // Consulta diretamente com o metodo (sem usar a infraestrutura do framework)
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    !(",GetPagedEtl02ProdutoCores,GetJsonPagedEtl02ProdutoCores,".Contains(string.Format(",{0},", this.ServiceContext.Operation.Name))))
                {
                    AuthorizationResult authorizationResult = new Etl02ProdutoCoresQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    // Set only after a successful check; a failed check throws first and leaves
                    // the flag false.
                    this.IsSecure = true;
                }
            }

            #endregion

            // With an empty search string there are no criteria, so the list is empty.
            var entitySearchs = !serializedEntitySearch.IsNullOrEmpty() ?
                                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) :
                                new List<EntitySearch>();

            String queryWhere = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // The rewritten list, not the deserialized one, is what feeds the Where text built
            // below.
            var newEntitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(Etl02ProdutoCores), true);
            // Fills queryWhere through ref and adds the parameter values to the parameters list,
            // which must match the names used in that text.
            this.ObjectContext.GetEntityQueryExpression(newEntitySearchs, ref queryWhere, parameters);
            if (queryWhere.IsNullOrEmpty())
            {
                // With no criteria, a literal true predicate keeps the string-based Where valid
                // and lets every row through.
                queryWhere = "true";
            }
            // Entity Framework requires an ordered query before Skip; sorting by COR_PRODUTO then
            // PRODUTO also keeps pages stable between calls.
            var q = this.ObjectContext.PRODUTO_CORES.Where(queryWhere, parameters.ToArray()).
                                    OrderBy(entity0 => entity0.COR_PRODUTO).
                                    ThenBy(entity0 => entity0.PRODUTO);
            // Paging happens after projection, so skip = 20 and take = 10 return rows 21 to 30 in
            // that order, run as SQL only when the caller enumerates.
            var result = q.Select(entity0 => new Etl02ProdutoCores()
            {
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
            }).Skip(skip).Take(take);
            return result;
        }
        [QueryAttribute(HasSideEffects = false)]
        [ProdutosPrecoCorQueryCustomAuthorizationAuto()]
        [ProdutosPrecoCorQueryCustomAuthorization()]
        public IQueryable<ProdutosPrecoCor> GetJsonPagedProdutosPrecoCor(
           String serializedEntitySearch, int skip, int take)
        {
            // Only the signature and authorization attributes differ here; the query comes from
            // GetPagedProdutosPrecoCor with the same arguments.
            return GetPagedProdutosPrecoCor(serializedEntitySearch, skip, take);
        }
    }
}
