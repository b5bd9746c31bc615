/*
 * Builds the read query for product price rows, each carrying its matching price log rows, after
 * an authorization check run inline on this service instance. The check runs only while the shared
 * IsSecure flag is false and the current operation is not one of the two names listed below; on
 * success it sets IsSecure, so later calls through the same instance skip it. The query projects
 * PRODUTOS_PRECOS rows into ProdutosPrecos objects and each matching PRODUTOS_PRECO_LOG row into a
 * ProdutosPrecoLog object. It then passes through ProdutosPrecos.OnSearching before it is returned
 * without being run.
 */
namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecosOn
{
    using System;
	using System.ComponentModel.DataAnnotations;
	using System.Linq;
	using System.ServiceModel.DomainServices;
	using System.ServiceModel.DomainServices.EntityFramework;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;
	
	using Beltaro.POS9531.EDM; // Context Namespace


    // Implements application logic using the POS9531 context.
    public partial class LjEtlProdutosPrecosOnDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
        #region Queries

        /// <summary>
        /// The two custom authorization attributes are applied by the hosting framework; the second
        /// one's type is also created and run by hand in the body, for calls that reach here
        /// without the framework's check.
        /// </summary>
        [ProdutosPrecosQueryCustomAuthorization()]
        [ProdutosPrecosQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=true)]
        public IQueryable<ProdutosPrecos> GetProdutosPrecos()
        {
            // When IsSecure is already true, the whole check is skipped and the query is built
            // straight away.
            if (!IsSecure)
            {
                // The operation name is wrapped in commas before the lookup so that only a whole
                // name in the list matches, never a fragment of a longer name. Calls made as
                // GetProdutosPrecos or GetJsonProdutosPrecos skip this inline check; calls with no
                // authorization or service context do not.
                if (!((AuthorizationContext != null) && (ServiceContext != null) && (ServiceContext.Operation != null) && (",GetProdutosPrecos,GetJsonProdutosPrecos,".Contains(String.Concat(",", ServiceContext.Operation.Name, ",")))))
                {
                    // A new instance of the same attribute type used on this method is created,
                    // and the service itself is passed to Authorize, so the rule sees this
                    // instance's contexts and state.
                    System.ComponentModel.DataAnnotations.AuthorizationResult vResultDomainOperation = new Beltaro.ETL9001.BO.LjEtlProdutosPrecosOn.ProdutosPrecosQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // Any result other than the shared Allowed instance counts as a denial.
                    if (vResultDomainOperation != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        // A denial ends the call with the result's message, so no query object is
                        // built or returned.
                        throw new System.ServiceModel.DomainServices.Server.DomainException(vResultDomainOperation.ErrorMessage);
                    }
                    // The flag is set only after a successful check.
                    IsSecure = true;
                }
            }
            // Declaring the query runs nothing against the database; it executes only when
            // enumerated, after the caller or framework has composed any further operators onto
            // it.
            IQueryable<ProdutosPrecos> query = from entity0 in this.ObjectContext.PRODUTOS_PRECOS
                                               select new ProdutosPrecos()
                                               {
                                                   // Each column is copied under a renamed property,
                                                   // and two fixed values are added: TabelaRep is the
                                                   // source table's name, and FiltroRep joins both
                                                   // keys, so a row with table code 01 and product ABC
                                                   // gets "CODIGO_TAB_PRECO=01{#}PRODUTO=ABC".
                                                   CodigoTabPreco = entity0.CODIGO_TAB_PRECO,
                                                   DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                                                   FimPromocao = entity0.FIM_PROMOCAO,
                                                   InicioPromocao = entity0.INICIO_PROMOCAO,
                                                   LimiteDesconto = entity0.LIMITE_DESCONTO,
                                                   LxHash = entity0.LX_HASH,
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
                                                   UltAtualizacao = entity0.ULT_ATUALIZACAO,
                                                   FiltroRep = (("CODIGO_TAB_PRECO=" + entity0.CODIGO_TAB_PRECO) + "{#}PRODUTO=") + entity0.PRODUTO,
                                                   TabelaRep = "PRODUTOS_PRECOS",
                                                   ProdutosPrecoLogList = from entity1 in this.ObjectContext.PRODUTOS_PRECO_LOG
                                                                          where ((entity1.CODIGO_TAB_PRECO == entity0.CODIGO_TAB_PRECO) && (entity1.PRODUTO == entity0.PRODUTO))
                                                                          select new ProdutosPrecoLog()
                                                                          {
                                                                              // This nested projection is a correlated subquery
                                                                              // matched on both the price table code and the
                                                                              // product, so each price row gets only its own log
                                                                              // rows; a row without logs gets an empty collection,
                                                                              // not null.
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
                                                                              PromocaoDesconto = entity1.PROMOCAO_DESCONTO
                                                                          }
                                               };
            // The query is passed by ref, so OnSearching can replace it with a filtered or
            // reshaped query, and whatever it leaves in the variable is what gets returned; here
            // it is given false and an empty search list.
            ProdutosPrecos.OnSearching(ref query, false, new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>());
            
            // The returned query is still unexecuted, so any sorting, filtering or paging the
            // caller adds is folded into the single query sent to the database.
            return query;
        }

        #endregion

        #region Insert

        #endregion

        #region Update

        #endregion

        #region Delete

        #endregion

        #region CUD Customization code

        #endregion
    }
}
