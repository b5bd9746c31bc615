/*
 * Runs a side-effecting query that turns a serialized list of search filters into an Entity SQL
 * where clause over PRODUTOS_PRECOS rows. It projects each matching row into a ProdutosPrecos
 * object that carries its related price log rows. The method first checks authorization unless the
 * service instance is already marked secure. It then deserializes the filters, maps them onto the
 * entity's keys, builds the expression and its parameters, and runs the projection. Last, it hands
 * the still-unexecuted query through a business filter and a searching hook. IsSecure is shared
 * instance state: once set, later calls on the same instance skip the authorization block.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.Tools;
using Beltaro.Data;
using System.Data.Objects;
using System.ComponentModel.DataAnnotations;
using System.Data.EntityClient;
using System.Data.SqlClient;
using System.Transactions;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Data.Objects.DataClasses;
using System.Linq.Expressions;
using Beltaro.POS9531.EDM;

using Beltaro.ETL9001.BO.LjEtlProdutosPrecosOn;


namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecosOn 
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
    public partial class LjEtlProdutosPrecosOnDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
        /// <summary>
        /// In RIA Services, HasSideEffects makes the client invoke this query with POST instead of
        /// GET.
        /// </summary>
        [Query(HasSideEffects = true)]
        [ProdutosPrecosQueryCustomAuthorization()]
        [ProdutosPrecosQueryCustomAuthorizationAuto()]
        public System.Linq.IQueryable<ProdutosPrecos> GetProdutosPrecosByEntitySearch(string serializedEntitySearch)
        {
            // The explicit check runs only when the contexts are missing or the current operation
            // is not one of the two listed names. Wrapping the list and the name in commas forces
            // a whole-name match, so a name that is only part of a listed name does not match.
            if (!this.IsSecure)
            {
                // Verificar se a Autorização é diferente de Centralizada ou Padrão
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetProdutosPrecosByEntitySearch,GetJsonProdutosPrecosByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    // Verificar se o contexto de serviço de dados está relacionado à esquemas seguros de autorização
                    // A identificação do serviço de dados pode ser feita através da marcação de interfaces (ProdutosPrecosQueryCustomAuthorization) no namespace
                    //  ou pela associação com o atributo de autorização específico (ProdutosPrecosQueryCustomAuthorizationAuto)
                    AuthorizationResult authorizationResult = new ProdutosPrecosQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // Any result other than Allowed stops the call before any database work.
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        // Throwing here leaves IsSecure false, so the next call checks again.
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // Null or empty input gives an empty filter list, which produces no where clause
            // below.
            var entityFilters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // The rewritten filters are used only to build the expression. The original
            // entityFilters are what the business filter and the OnSearching hook receive at the
            // end.
            List<EntitySearch> adjustedEntityFilters = EntitySearch.ReplaceFieldToFilterDataKey(entityFilters, typeof(ProdutosPrecos),true);
            // Fills whereExpression by reference and appends the matching ObjectParameter values
            // to parameters.
            adjustedEntityFilters.GetEntityQueryExpression(ref whereExpression, parameters);
            if (whereExpression.IsNullOrEmpty())
            {
                // Entity SQL needs a predicate, so "true" matches every row when no filters apply.
                whereExpression = "true";
            }
            // This only builds an ObjectQuery, and nothing is sent to the database yet.
            ObjectQuery<Beltaro.POS9531.EDM.PRODUTOS_PRECOS> filteredResults = ObjectContext.PRODUTOS_PRECOS.Where(whereExpression, parameters.ToArray());
            // Use a projection to build the DTOs
            var result = from entity in filteredResults
                         select new ProdutosPrecos
                         {
                            // Besides the copied columns, each object gets FiltroRep and
                            // TabelaRep. For table code T1 and product P9, FiltroRep becomes
                            // "CODIGO_TAB_PRECO=T1{#}PRODUTO=P9", and TabelaRep names the source
                            // table.
                            CodigoTabPreco = entity.CODIGO_TAB_PRECO,
                            DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA,
                            FimPromocao = entity.FIM_PROMOCAO,
                            InicioPromocao = entity.INICIO_PROMOCAO,
                            LimiteDesconto = entity.LIMITE_DESCONTO,
                            LxHash = entity.LX_HASH,
                            Preco1 = entity.PRECO1,
                            Preco2 = entity.PRECO2,
                            Preco3 = entity.PRECO3,
                            Preco4 = entity.PRECO4,
                            PrecoLiquido1 = entity.PRECO_LIQUIDO1,
                            PrecoLiquido2 = entity.PRECO_LIQUIDO2,
                            PrecoLiquido3 = entity.PRECO_LIQUIDO3,
                            PrecoLiquido4 = entity.PRECO_LIQUIDO4,
                            Produto = entity.PRODUTO,
                            PromocaoDesconto = entity.PROMOCAO_DESCONTO,
                            UltAtualizacao = entity.ULT_ATUALIZACAO,
                            FiltroRep = 
                                "CODIGO_TAB_PRECO=" + entity.CODIGO_TAB_PRECO +
                                "{#}PRODUTO=" + entity.PRODUTO,
                            TabelaRep = "PRODUTOS_PRECOS",
                            ProdutosPrecoLogList = (
                                from entity1 in this.ObjectContext.PRODUTOS_PRECO_LOG
                                where entity1.CODIGO_TAB_PRECO == entity.CODIGO_TAB_PRECO && entity1.PRODUTO == entity.PRODUTO
                                select new ProdutosPrecoLog
                                {
                                    // Log rows are matched on both CODIGO_TAB_PRECO and PRODUTO,
                                    // the same key pair used in FiltroRep.
                                    CodigoTabPreco = entity1.CODIGO_TAB_PRECO,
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
                                    PromocaoDesconto = entity1.PROMOCAO_DESCONTO,
                                })
                         };
            // Passed by reference, so the business filter may replace the query with a narrowed
            // one.
            SetProdutosPrecosBusinessFilter(ref result, entityFilters);
            // This hook also receives the query by reference and can change it before it is
            // returned.
            ProdutosPrecos.OnSearching(ref result, false, entityFilters);
            // The query is still deferred, and it runs only when the caller or the framework
            // enumerates it.
            return result;
        }
    }
}
