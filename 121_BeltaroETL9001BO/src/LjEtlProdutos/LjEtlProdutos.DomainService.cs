/*
 * Builds a filtered, read-only query over product colour rows for client callers of this domain
 * service, with each row's colour price entries and their logs attached. The single query method
 * runs a custom authorization check, but only when the shared IsSecure flag is not already set and
 * the call does not arrive as one of its own named operations. It then turns a serialized list of
 * EntitySearch filters into an Entity SQL predicate with parameters. It returns a deferred
 * projection that nests correlated price and price-log sub-queries.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Objects;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using System.Security.Cryptography;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9502.EDM;
using Beltaro.POS9531.EDM;
using Beltaro.Business.Tools;

namespace Beltaro.ETL9001.BO.LjEtlProdutos
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
    [DomainIdentifier("ProcessorOverviewLjEtlProdutosDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [EnableClientAccess]
    [LjEtlProdutosDomainServiceCustomAuthorization]
    public partial class LjEtlProdutosDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
        #region Instance Methods
        #region Instance Methods - GetEtl02ProdutoCoresByEntitySearch
        /// <summary>
        /// Marked as a query with side effects, it can set the instance-wide IsSecure flag. Any
        /// later call on the same service instance then skips the manual authorization block.
        /// </summary>
        [Etl02ProdutoCoresQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        [Etl02ProdutoCoresQueryCustomAuthorization]
        public IQueryable<Etl02ProdutoCores> GetEtl02ProdutoCoresByEntitySearch(String serializedEntitySearch)
        {
            // Verifica autorização da chamada personalizada se ainda não foi verificada.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !String.Format(",{0},", "GetEtl02ProdutoCoresByEntitySearch,GetJsonEtl02ProdutoCoresByEntitySearch").Contains("," + ServiceContext.Operation.Name + ",")))
            {
                // The attribute's check runs by hand here. The guard sends control here when
                // context is missing or the operation name is not listed. For example, an
                // operation named "GetEtl02ProdutoCoresByEntitySearch" becomes
                // ",GetEtl02ProdutoCoresByEntitySearch,", which is found in the comma-wrapped
                // list, so this block is skipped. The wrapping commas stop a partial name from
                // matching.
                AuthorizationResult authorize = new Etl02ProdutoCoresQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed ends the call before any query is built.
                if (authorize != AuthorizationResult.Allowed)
                {
                    // The caller gets the authorization result's own message as a DomainException.
                    throw new DomainException(authorize.ErrorMessage);
                }

                // Set only after a successful check, so a denied call leaves the flag unchanged.
                IsSecure = true;
            }

            // A null or empty serialized string yields an empty filter list instead of a
            // deserialization call.
            List<EntitySearch> listEntitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            String query = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Filter field names are mapped against the Etl02ProdutoCores type before the
            // predicate text is built.
            List<EntitySearch> newListEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(listEntitySearch, typeof (Etl02ProdutoCores), true);
            // Fills query with predicate text and adds the matching ObjectParameter values to
            // parameters; the empty string is passed as the third argument.
            newListEntitySearch.GetEntityQueryExpression(ref query, parameters, String.Empty);
            // With no predicate text, the Entity SQL literal true is used, so Where keeps every
            // PRODUTO_CORES row instead of failing on an empty expression.
            if (query.IsNullOrEmpty())
                query = "true";
            // The query string and parameter array go to the Entity SQL overload of Where. Each
            // parameter name used in the text must exist in the array.
            var result = from entity0 in ObjectContext.PRODUTO_CORES.Where(query, parameters.ToArray())
            select new Etl02ProdutoCores
            {
                // Each column maps one-to-one onto a property of the projected object. The nested
                // lists are sub-queries: price entries match on PRODUTO and COR_PRODUTO, and their
                // logs match on PRODUTO, CODIGO_TAB_PRECO and COR_PRODUTO.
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
                ProdutosPrecoCorList = ObjectContext.PRODUTOS_PRECO_COR.Where(entity1 => entity1.COR_PRODUTO == entity0.COR_PRODUTO && entity1.PRODUTO == entity0.PRODUTO).Select(entity1 => new ProdutosPrecoCor
                {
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
                    PromocaoDesconto = (decimal?)entity1.PROMOCAO_DESCONTO,
                    ProdutosPrecoCorLogList = ObjectContext.PRODUTOS_PRECO_COR_LOG.Where(entity2 => entity2.PRODUTO == entity1.PRODUTO && entity2.CODIGO_TAB_PRECO == entity1.CODIGO_TAB_PRECO && entity2.COR_PRODUTO == entity1.COR_PRODUTO).Select(entity2 => new ProdutosPrecoCorLog
                    {
                        CodigoTabPreco = entity2.CODIGO_TAB_PRECO,
                        CorProduto = entity2.COR_PRODUTO,
                        DataAtivacao = entity2.DATA_ATIVACAO,
                        DataDigitacao = entity2.DATA_DIGITACAO,
                        DataParaTransferencia = entity2.DATA_PARA_TRANSFERENCIA,
                        FimPromocao = entity2.FIM_PROMOCAO,
                        InicioPromocao = entity2.INICIO_PROMOCAO,
                        Preco1 = entity2.PRECO1,
                        Preco2 = entity2.PRECO2,
                        Preco3 = entity2.PRECO3,
                        Preco4 = entity2.PRECO4,
                        PrecoLiquido1 = entity2.PRECO_LIQUIDO1,
                        PrecoLiquido2 = entity2.PRECO_LIQUIDO2,
                        PrecoLiquido3 = entity2.PRECO_LIQUIDO3,
                        PrecoLiquido4 = entity2.PRECO_LIQUIDO4,
                        Processado = entity2.PROCESSADO,
                        Produto = entity2.PRODUTO,
                        PromocaoDesconto = entity2.PROMOCAO_DESCONTO
                    })
                })
            };

            // Nothing has run against the database yet. The query executes when the framework or
            // the caller enumerates it, so further operators can still be composed onto it.
            return result;
        }
        #endregion Instance Methods - GetEtl02ProdutoCoresByEntitySearch
        #endregion Instance Methods
    }
}
