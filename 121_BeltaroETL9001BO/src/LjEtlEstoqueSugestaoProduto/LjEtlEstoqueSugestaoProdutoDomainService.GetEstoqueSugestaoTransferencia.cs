/*
 * Exposes the stock transfer suggestion table as a query of EstoqueSugestaoTransferencia objects,
 * with a Json entry point that delegates to the main query. The main query runs an inline
 * authorization check once per service instance, recorded in IsSecure, except when an
 * authorization context exists and the current operation is one of these two queries. Another Json
 * method passes the product suggestion query through unchanged.
 */
namespace Beltaro.ETL9001.BO.LjEtlEstoqueSugestaoProduto
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// Implementaes de consulta para a entidade 'LjEtlEstoqueSugestaoProduto'.
    /// </summary>
    public partial class LjEtlEstoqueSugestaoProdutoDomainService : LinqToEntitiesDomainService<Beltaro.POS9531.EDM.POS9531>, IDataServiceContext
    {
        /// <summary>
        /// Métodos Json para EstoqueSugestaoTransferencia.
        /// </summary>
        [EstoqueSugestaoTransferenciaQueryCustomAuthorization]
        [EstoqueSugestaoTransferenciaQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<EstoqueSugestaoTransferencia> GetJsonEstoqueSugestaoTransferencia()
        {
            // Calling through the main method means its authorization logic also runs for this
            // operation.
            return this.GetEstoqueSugestaoTransferencia();
        }

        /// <summary>
        /// Métodos de consulta para EstoqueSugestaoTransferencia.
        /// </summary>
        [EstoqueSugestaoTransferenciaQueryCustomAuthorization]
        [EstoqueSugestaoTransferenciaQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<EstoqueSugestaoTransferencia> GetEstoqueSugestaoTransferencia()
        {
            if ((!this.IsSecure))
            {
                // The operation name is wrapped in commas before the search so only whole names
                // match: "GetJsonEstoqueSugestaoTransferencia" becomes
                // ",GetJsonEstoqueSugestaoTransferencia,", which is in the list, while a fragment
                // such as "EstoqueSugestao" wrapped in commas is not.
                if (((this.AuthorizationContext != null) 
                            && ((this.ServiceContext != null) 
                            && ((this.ServiceContext.Operation != null) 
                            && (",GetEstoqueSugestaoTransferencia,GetJsonEstoqueSugestaoTransferencia,".Contains(("," 
                        + (this.ServiceContext.Operation.Name + ","))))))))
                {
                }
                else
                {
                    // Aplica a autorização de segurança padrão da entidade
	                var result = new EstoqueSugestaoTransferenciaQueryCustomAuthorizationAutoAttribute().Authorize(this);
	                // Any result other than Allowed stops the query before it is built.
	                if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
	                {
	                    throw new System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
	                }
                    // Later calls on this instance skip the check entirely.
                    this.IsSecure = true;
                }
            }
            // The projection is composed into a deferred query, so nothing runs against the
            // database until the caller enumerates it.
            return from entity0 in ObjectContext.ESTOQUE_SUGESTAO_TRANSFERENCIA
                   select new EstoqueSugestaoTransferencia()
                   {
                       DataLimiteEfetivacao = entity0.DATA_LIMITE_EFETIVACAO, 
                       DescSugestao = entity0.DESC_SUGESTAO, 
                       Emissao = entity0.EMISSAO, 
                       Obs = entity0.OBS, 
                       Responsavel = entity0.RESPONSAVEL, 
                       StatusSugestao = entity0.STATUS_SUGESTAO, 
                       SugestaoTransferencia = entity0.SUGESTAO_TRANSFERENCIA, 
                   };
        }

        /// <summary>
        /// Métodos Json para EstoqueSugestaoProduto.
        /// </summary>
        [EstoqueSugestaoProdutoQueryCustomAuthorization]
        [EstoqueSugestaoProdutoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<EstoqueSugestaoProduto> GetJsonEstoqueSugestaoProdutoNoAssociations()
        {
            // The result of the no-associations query is returned unchanged, with no filtering
            // added here.
            return this.GetEstoqueSugestaoProdutoNoAssociations();
        }
    }
}
