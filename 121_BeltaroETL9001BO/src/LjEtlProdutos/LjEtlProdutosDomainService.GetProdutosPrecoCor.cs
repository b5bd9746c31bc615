/*
 * Builds a domain-service query that turns price-by-color rows into ProdutosPrecoCor objects, each
 * carrying the log rows that share its key. An automatic authorization check runs first. It is
 * skipped when the service is already marked secure, or when the current operation is one of the
 * two names listed in the check, and a successful check sets IsSecure. The query is composed
 * lazily as an IQueryable. It is handed to ProdutosPrecoCor.OnSearching by reference, which lets
 * that method replace it, and is returned without being executed.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Objects;
using System.Linq.Expressions;
using System.Transactions;
using Beltaro.Data;
using Beltaro.POS9531.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlProdutos
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
    [DomainIdentifier("ProcessorOverviewLjEtlProdutosDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [EnableClientAccess()]
    [LjEtlProdutosDomainServiceCustomAuthorization()]
    public partial class LjEtlProdutosDomainService : LinqToEntitiesDomainService<POS9531>, Beltaro.Data.IDataServiceContext
    {
        #region Customized methods
        /// <summary>
        /// Implementar os filtros do dataSource correspondente como parâmetros do método abaixo.
        /// Ex.: para ConsultaPessoa, o método ficaria assim: public IQueryable&lt;Pessoa&gt; GetConsultaPessoa(string nome)
        /// Method tags: GetProdutosPrecoCor
        /// </summary>
        [ProdutosPrecoCorQueryCustomAuthorization()]
        [ProdutosPrecoCorQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=true)]
        public IQueryable<ProdutosPrecoCor> GetProdutosPrecoCor()
        {
            // realiza autorização automática caso método customizado não tenha sido chamado no cenário tratado da query
            if (!IsSecure)
            {
                // Both the name list and the operation name are wrapped in commas, so only whole
                // names match: ",GetProdutosPrecoCor," is found, but an operation
                // "GetProdutosPreco" becomes ",GetProdutosPreco," and is not. A missing
                // authorization context, service context or operation also forces the check.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null
                    || !("," + "GetProdutosPrecoCor" + "," + "GetJsonProdutosPrecoCor" + ",").Contains("," + ServiceContext.Operation.Name + ","))
                {
                    // The attribute is run directly with this service instance as the context it
                    // authorizes against.
                    AuthorizationResult result = new ProdutosPrecoCorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        // Any result other than Allowed aborts the call with that result's message
                        // before any query is built.
                        throw new DomainException(result.ErrorMessage);
                    }

                    // Later calls on this instance see IsSecure and skip the automatic check.
                    IsSecure = true;
                }
            }

        	// Nothing is read from the database here; the set is only the source for the
        	// projection below.
        	ObjectSet<PRODUTOS_PRECO_COR> query = this.ObjectContext.PRODUTOS_PRECO_COR;
                
            // The log list is a correlated subquery. A log row is attached to a price row only
            // when product, price table code and color all match, so the three key fields must
            // stay in step with the filter.
            IQueryable<ProdutosPrecoCor> resultQuery = (
                from p in query
                select new ProdutosPrecoCor{
                    CodigoTabPreco = p.CODIGO_TAB_PRECO,
                    CorProduto = p.COR_PRODUTO,
                    DataParaTransferencia = p.DATA_PARA_TRANSFERENCIA,
                    FimPromocao = p.FIM_PROMOCAO,
                    InicioPromocao = p.INICIO_PROMOCAO,
                    Preco1 = p.PRECO1,
                    Preco2 = p.PRECO2,
                    Preco3 = p.PRECO3,
                    Preco4 = p.PRECO4,
                    PrecoLiquido1 = p.PRECO_LIQUIDO1,
                    PrecoLiquido2 = p.PRECO_LIQUIDO2,
                    PrecoLiquido3 = p.PRECO_LIQUIDO3,
                    PrecoLiquido4 = p.PRECO_LIQUIDO4,
                    Produto = p.PRODUTO,
                    PromocaoDesconto = p.PROMOCAO_DESCONTO,
                    ProdutosPrecoCorLogList = this.ObjectContext.PRODUTOS_PRECO_COR_LOG.Where(entity => entity.PRODUTO == p.PRODUTO 
                                    && entity.CODIGO_TAB_PRECO == p.CODIGO_TAB_PRECO && entity.COR_PRODUTO == p.COR_PRODUTO).Select(entity => new ProdutosPrecoCorLog{
                        CodigoTabPreco = entity.CODIGO_TAB_PRECO,
                        CorProduto = entity.COR_PRODUTO,
                        DataAtivacao = entity.DATA_ATIVACAO,
                        DataDigitacao = entity.DATA_DIGITACAO,
                        DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA,
                        FimPromocao = entity.FIM_PROMOCAO,
                        InicioPromocao = entity.INICIO_PROMOCAO,
                        Preco1 = entity.PRECO1,
                        Preco2 = entity.PRECO2,
                        Preco3 = entity.PRECO3,
                        Preco4 = entity.PRECO4,
                        PrecoLiquido1 = entity.PRECO_LIQUIDO1,
                        PrecoLiquido2 = entity.PRECO_LIQUIDO2,
                        PrecoLiquido3 = entity.PRECO_LIQUIDO3,
                        PrecoLiquido4 = entity.PRECO_LIQUIDO4,
                        Processado = entity.PROCESSADO,
                        Produto = entity.PRODUTO,
                        PromocaoDesconto = entity.PROMOCAO_DESCONTO
                    })
                });
            // Because the query is passed by ref, OnSearching can swap in a different or extended
            // query, and that result is what is returned.
            ProdutosPrecoCor.OnSearching(ref resultQuery, false, null);
            // The query is still unexecuted, so the database is only hit when the caller
            // enumerates it.
            return resultQuery;
        }
        #endregion Customized methods
    }
}
