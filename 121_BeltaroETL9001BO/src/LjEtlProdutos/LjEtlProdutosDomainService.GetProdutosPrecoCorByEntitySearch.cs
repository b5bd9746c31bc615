/*
 * Turns a serialized list of search criteria into a filtered, projected query over price-by-color
 * rows, each carrying its matching log rows. It first runs a class-level authorization check
 * unless the service instance is already marked secure. It then deserializes the criteria, maps
 * their field names to data keys, builds an Entity SQL where string with parameters, and applies
 * it before projecting the rows into ProdutosPrecoCor objects. A static OnSearching hook receives
 * the query by reference and may replace it before it is returned. IsSecure is state shared across
 * calls: once set, later calls on the same instance skip the check.
 */
#pragma warning disable 1591

namespace Beltaro.ETL9001.BO.LjEtlProdutos
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.POS9531.EDM;
    using Beltaro.Tools;


    public partial class LjEtlProdutosDomainService : Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// This Query method supports the ProdutosPrecoCor entity.
        /// </summary>
        [global::Beltaro.ETL9001.BO.LjEtlProdutos.ProdutosPrecoCorQueryCustomAuthorizationAttribute()]
        [global::Beltaro.ETL9001.BO.LjEtlProdutos.ProdutosPrecoCorQueryCustomAuthorizationAutoAttribute()]
        [Query(HasSideEffects = true)]
        public IQueryable<ProdutosPrecoCor> GetProdutosPrecoCorByEntitySearch(string serializedEntitySearch)
        {
            #region Query Secure
            // The check runs only while IsSecure is false, and a successful check sets it true, so
            // the same service instance does not repeat it.
            if (!this.IsSecure)
            {
                System.ComponentModel.DataAnnotations.AuthorizationResult authorResult;
                // The check is skipped only when the authorization and service contexts exist and
                // the current operation name is exactly one of the two listed names. Wrapping both
                // the list and the name in commas makes Contains a whole-name match:
                // ",GetProdutosPrecoCorByEntitySearch," matches, but a partial name such as
                // ",Get," does not. If any context piece is null, the check always runs.
                if ((this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || (",GetProdutosPrecoCorByEntitySearch,GetJsonProdutosPrecoCorByEntitySearch,".Contains(("," + this.ServiceContext.Operation.Name + ","))) == false))
                {
                    // A fresh instance of the attribute is asked directly, with this service
                    // passed as the object to authorize.
                    System.ComponentModel.DataAnnotations.AuthorizationResult classAuthorResult = new ProdutosPrecoCorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (classAuthorResult != AuthorizationResult.Allowed)
                    {
                        // Any result other than Allowed aborts the query with that result's
                        // message before any data is touched.
                        throw new DomainException(classAuthorResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            #endregion

            // Null or empty input yields an empty criteria list, which leads to an empty where
            // string below.
            List<EntitySearch> entitySearch = (((serializedEntitySearch == null) || serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string entitySearchWhereString = string.Empty;
            List<System.Data.Objects.ObjectParameter> entitySearchWhereParameters = new List<System.Data.Objects.ObjectParameter>();

            // Rewrites the criteria's field references into data keys for the ProdutosPrecoCor
            // type, so that the generated filter can target the underlying table columns.
            entitySearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(global::Beltaro.ETL9001.BO.LjEtlProdutos.ProdutosPrecoCor), true);
            // Fills the where string by reference and appends its ObjectParameter values to the
            // list. "it" is the Entity SQL alias for the current row in string-based ObjectQuery
            // filters.
            entitySearch.GetEntityQueryExpression(ref entitySearchWhereString, entitySearchWhereParameters, "", "it", 0);
            if (entitySearchWhereString.IsNullOrEmpty())
            {
                // The string-based Where needs a predicate, so with no criteria the literal "true"
                // is used, which keeps every row.
                entitySearchWhereString = "true";
            }

            // The filter is applied to the raw PRODUTOS_PRECO_COR rows, so its expressions use
            // column names rather than the projected property names. PromocaoDesconto is cast to
            // decimal? to fit the target property. ProdutosPrecoCorLogList is a correlated
            // subquery that takes log rows equal on all three keys: product, price table code and
            // color.
            IQueryable<ProdutosPrecoCor> _EntityQueryResult = ObjectContext.PRODUTOS_PRECO_COR
                .Where(entitySearchWhereString, entitySearchWhereParameters.ToArray())    // poder pesquisar sem o Select.
                .Select(entity0 => new ProdutosPrecoCor()
                                {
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
                                    PromocaoDesconto = (decimal?)entity0.PROMOCAO_DESCONTO,
                                    ProdutosPrecoCorLogList = ObjectContext.PRODUTOS_PRECO_COR_LOG.Where(entity1 => ((entity0.PRODUTO == entity1.PRODUTO) && (entity0.CODIGO_TAB_PRECO == entity1.CODIGO_TAB_PRECO) && (entity0.COR_PRODUTO == entity1.COR_PRODUTO))).Select(entity1 => new ProdutosPrecoCorLog()
                                                                                                                                                 {
                                                                                                                                                     CodigoTabPreco = entity1.CODIGO_TAB_PRECO,
                                                                                                                                                     CorProduto = entity1.COR_PRODUTO,
                                                                                                                                                     DataAtivacao = entity1.DATA_ATIVACAO,
                                                                                                                                                     DataDigitacao = entity1.DATA_DIGITACAO,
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
                                                                                                                                                     Processado = entity1.PROCESSADO,
                                                                                                                                                     Produto = entity1.PRODUTO,
                                                                                                                                                     PromocaoDesconto = entity1.PROMOCAO_DESCONTO
                                                                                                                                                 }
                            )
                                });

            // The hook receives the query by reference and may wrap or replace it. It is given the
            // same criteria list that produced the filter.
            ProdutosPrecoCor.OnSearching(ref _EntityQueryResult, false, entitySearch);

            // Because the result is an IQueryable, nothing runs against the database here;
            // execution happens when the caller or the framework enumerates it.
            return _EntityQueryResult;
        }
    }
}
#pragma warning restore 1591
