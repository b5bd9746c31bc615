/*
 * Builds a query of WEtlProdutosPrecoFilial rows from a serialized list of search filters. Unless
 * the instance is already marked secure or the current operation is one of two named searches, it
 * first runs an authorization check. It then turns the filters into a parameterized dynamic where
 * clause and adds fixed conditions. Rows are projected into WEtlProdutosPrecoFilial objects, and
 * the query passes through a business-filter hook and the entity's OnSearching hook before it is
 * returned.
 */
#pragma warning disable 1591

namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecoFilial2
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.Server.ApplicationServices;
    using Beltaro.Tools;
    using System.Data.Objects;
    using Beltaro.Data;
    using Beltaro.Business.Tools;
    using Beltaro.POS9531.EDM;

    /// <summary>
    /// Implements application logic using the LJ_ETL_PRODUTOS_PRECO_FILIAL2 context.
    /// </summary>
    [EnableClientAccess()]
    [LjEtlProdutosPrecoFilial2DomainServiceCustomAuthorization()]
    [DomainIdentifierAttribute("ProcessorOverviewLjEtlProdutosPrecoFilial2DomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class LjEtlProdutosPrecoFilial2DomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
        #region Business Rules

        #region WEtlProdutosPrecoFilial

        [WEtlProdutosPrecoFilialQueryCustomAuthorizationAuto()]
        [WEtlProdutosPrecoFilialQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        public IQueryable<WEtlProdutosPrecoFilial> GetWEtlProdutosPrecoFilialByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            if (IsSecure == false)
            {
                // Both the list and the operation name are wrapped in commas, so only whole names
                // match: a name such as "GetWEtlProdutosPrecoFilial" would not match and would
                // still be checked. If the authorization context, service context or operation is
                // null, the check always runs.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || ",GetWEtlProdutosPrecoFilialByEntitySearchNoAssociations,GetJsonWEtlProdutosPrecoFilialByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",") == false)
                {
                    var attribute = new WEtlProdutosPrecoFilialQueryCustomAuthorizationAutoAttribute();
                    var result = attribute.Authorize(this);

                    // Any result other than Allowed stops the query with a DomainException that
                    // carries the result's message.
                    if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }

                    // After one successful check, later calls on the same instance skip it.
                    this.IsSecure = true;
                }
            }

            // A null or empty string gives an empty filter list, so nothing is deserialized.
            List<EntitySearch> EntitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string whereonly = string.Empty;
            List<ObjectParameter> wherelist = new List<ObjectParameter>();
            {
                // Only the list returned here feeds the where clause; the two hooks below still
                // receive the original EntitySearchList.
                List<EntitySearch> listNewFilters = EntitySearch.ReplaceFieldToFilterDataKey(EntitySearchList, typeof(WEtlProdutosPrecoFilial), true);

                // The clause text is written into whereonly by ref, and its parameters are
                // appended to wherelist in order.
                ObjectContextExtensions.GetEntityQueryExpression(listNewFilters, ref whereonly, wherelist, "");
                if (whereonly.IsNullOrEmpty())
                {
                    // With no filters, "true" keeps the dynamic Where valid and matches every row.
                    whereonly = "true";
                }
            }

            // These conditions apply whatever the search says. A row must have ENVIA_LOJA_VAREJO
            // set and either TIPO_STATUS_PRODUTO equal to 3 or INATIVO true. For example, a row
            // with status 1 and INATIVO false is always excluded.
            var queryData = ObjectContext.W_ETL_PRODUTOS_PRECO_FILIAL.Where(whereonly,
                                                                              wherelist.ToArray()).Where(entity0 => entity0.ENVIA_LOJA_VAREJO && (entity0.TIPO_STATUS_PRODUTO == 3 || entity0.INATIVO == true));

            // FiltroRep joins the four key columns as name=value pairs separated by "{#}", giving
            // for example CODIGO_TAB_PRECO=A{#}COR_PRODUTO=B{#}FILIAL=C{#}PRODUTO=D. TabelaRep is
            // the same constant on every row.
            var queryDataWEtlProdutosPrecoFilial = queryData.Select(entity0 => new WEtlProdutosPrecoFilial
            {
                CodigoTabPreco = entity0.CODIGO_TAB_PRECO,
                CorProduto = entity0.COR_PRODUTO,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                EnviaLojaVarejo = entity0.ENVIA_LOJA_VAREJO,
                FatorPrecoBase = entity0.FATOR_PRECO_BASE,
                Filial = entity0.FILIAL,
                FimPromocao = entity0.FIM_PROMOCAO,
                Inativo = entity0.INATIVO,
                InicioPromocao = entity0.INICIO_PROMOCAO,
                LxHash = entity0.LX_HASH,
                LxStatusRegistro = entity0.LX_STATUS_REGISTRO,
                MarkUpPrevisto = entity0.MARK_UP_PREVISTO,
                Preco1 = entity0.PRECO1,
                Preco2 = entity0.PRECO2,
                Preco3 = entity0.PRECO3,
                Preco4 = entity0.PRECO4,
                PrecoLiquido1 = entity0.PRECO_LIQUIDO1,
                PrecoLiquido2 = entity0.PRECO_LIQUIDO2,
                PrecoLiquido3 = entity0.PRECO_LIQUIDO3,
                PrecoLiquido4 = entity0.PRECO_LIQUIDO4,
                Produto = entity0.PRODUTO,
                PromocaoDesconto = entity0.PROMOCAO_DESCONTO,
                RedeLojas = entity0.REDE_LOJAS,
                TipoStatusProduto = entity0.TIPO_STATUS_PRODUTO,
                FiltroRep = "CODIGO_TAB_PRECO=" + entity0.CODIGO_TAB_PRECO + "{#}COR_PRODUTO=" + entity0.COR_PRODUTO + "{#}FILIAL=" + entity0.FILIAL + "{#}PRODUTO=" + entity0.PRODUTO,
                TabelaRep = "PRODUTOS_PRECO_FILIAL"
            });

            // The query is passed by ref, so the hook may replace it with a narrowed query.
            this.SetWEtlProdutosPrecoFilialBusinessFilter(ref queryDataWEtlProdutosPrecoFilial, EntitySearchList);

            // This runs after the business filter and also takes the query by ref, so whatever it
            // leaves in the variable is what is returned.
            WEtlProdutosPrecoFilial.OnSearching(ref queryDataWEtlProdutosPrecoFilial, true, EntitySearchList);

            return queryDataWEtlProdutosPrecoFilial;
        }
        #endregion

        #endregion
    }
}
#pragma warning restore 1591
