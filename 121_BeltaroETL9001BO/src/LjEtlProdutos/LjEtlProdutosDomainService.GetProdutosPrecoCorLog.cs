/*
 * Exposes the PRODUTOS_PRECO_COR_LOG table as a queryable entity set, with the JSON-named query
 * delegating to the main query method. The main query runs its own authorization check when it is
 * reached outside its expected operations and records success in IsSecure. It then projects each
 * row, column by column, into ProdutosPrecoCorLog.
 */
namespace Beltaro.ETL9001.BO.LjEtlProdutos
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
    using System;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using SolsaDex.EDM; 
    using Beltaro.POS9531.EDM;


    [DomainIdentifier("ProcessorOverviewLjEtlProdutosDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    [EnableClientAccess()]
    [LjEtlProdutosDomainServiceCustomAuthorization()]
    public partial class LjEtlProdutosDomainService : LinqToEntitiesDomainService<POS9531>, Beltaro.Data.IDataServiceContext
    {
        // Query - custom for:  entity ProdutosPrecoCorLog      
        [ProdutosPrecoCorLogQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        [ProdutosPrecoCorLogQueryCustomAuthorization()]
        public IQueryable<ProdutosPrecoCorLog> GetJsonProdutosPrecoCorLog()
        {
            // Reuses the main query, so this method gets the same authorization check and
            // projection.
            return this.GetProdutosPrecoCorLog();
        }

        /// <summary>
        /// Marked with side effects, unlike the JSON variant, even though both return the same
        /// query.
        /// </summary>
        [ProdutosPrecoCorLogQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        [ProdutosPrecoCorLogQueryCustomAuthorization()]
        public IQueryable<ProdutosPrecoCorLog> GetProdutosPrecoCorLog()
        {
            //preventing virtual inheritance calls
            if (!this.IsSecure)
            {
                // Runs the explicit check when there is no operation context, or when the
                // operation is not one of the two listed. For example, operation
                // "GetProdutosPrecoCorLog" becomes ",GetProdutosPrecoCorLog,", which is found in
                // the list, so the check is skipped. The surrounding commas stop a longer name
                // such as "GetProdutosPrecoCorLogX" from matching.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null
                    || !",GetProdutosPrecoCorLog,GetJsonProdutosPrecoCorLog,".Contains(String.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
                    System.ComponentModel.DataAnnotations.AuthorizationResult authResult = new ProdutosPrecoCorLogQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        // A denied result stops the query before any database access is built.
                        throw new DomainException(authResult.ErrorMessage);
                    }
                    // Stored on the instance, so later calls on this service skip the check
                    // entirely.
                    this.IsSecure = true;
                }
            }

            // Only builds the query; LINQ to Entities runs it, with any filters the caller adds,
            // when it is enumerated.
            return (from entity0 in this.ObjectContext.PRODUTOS_PRECO_COR_LOG
                    select new ProdutosPrecoCorLog
                    {
                        CodigoTabPreco = entity0.CODIGO_TAB_PRECO,
                        CorProduto = entity0.COR_PRODUTO,
                        DataAtivacao = entity0.DATA_ATIVACAO,
                        DataDigitacao = entity0.DATA_DIGITACAO,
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
                        Processado = entity0.PROCESSADO,
                        Produto = entity0.PRODUTO,
                        PromocaoDesconto = entity0.PROMOCAO_DESCONTO
                    });
        }

        // Query - custom for:  entity Etl01ProdutosPrecos      
        [Query(HasSideEffects = false)]
        [Etl01ProdutosPrecosQueryCustomAuthorizationAuto()]
        [Etl01ProdutosPrecosQueryCustomAuthorization()]
        public IQueryable<Etl01ProdutosPrecos> GetJsonEtl01ProdutosPrecos()
        {
            // Delegates to GetEtl01ProdutosPrecos, which is defined on another part of this
            // partial class.
            return this.GetEtl01ProdutosPrecos();
        }
    }
}
