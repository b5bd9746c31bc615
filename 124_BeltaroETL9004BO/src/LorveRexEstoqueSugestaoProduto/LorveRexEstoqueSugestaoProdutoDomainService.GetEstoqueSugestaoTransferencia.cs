/*
 * Exposes stock transfer suggestions as queryable results of a RIA domain service over the POS9508
 * entity context. Each Json-named query forwards to a companion query and returns its result. The
 * transfer query runs a manual authorization check when the service is not yet marked secure and
 * the current operation is not one of its own two names. It then returns a deferred projection of
 * ESTOQUE_SUGESTAO_TRANSFERENCIA rows.
 */
namespace Beltaro.ETL9004.BO.LorveRexEstoqueSugestaoProduto
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Data;
    using Beltaro.Business.Tools;
    using Beltaro.POS9508.EDM;
    using Beltaro.Tools;

    // Implements application logic using the POS9508 context.
    public partial class LorveRexEstoqueSugestaoProdutoDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        /// <summary>
        /// Returns the companion query's result unchanged, so the companion's authorization step
        /// and projection apply here too.
        /// </summary>
        [Query(HasSideEffects = false)]
        [EstoqueSugestaoTransferenciaQueryCustomAuthorization]
        [EstoqueSugestaoTransferenciaQueryCustomAuthorizationAuto]
        public IQueryable<EstoqueSugestaoTransferencia> GetJsonEstoqueSugestaoTransferencia()
        {
            return GetEstoqueSugestaoTransferencia();
        }

        [Query(HasSideEffects = true)]
        [EstoqueSugestaoTransferenciaQueryCustomAuthorizationAuto]
        [EstoqueSugestaoTransferenciaQueryCustomAuthorization]
        public IQueryable<EstoqueSugestaoTransferencia> GetEstoqueSugestaoTransferencia()
        {
            // Commas around the name make the match exact. The name "EstoqueSugestaoTransferencia"
            // becomes ",EstoqueSugestaoTransferencia,", which is not in the list, so the check
            // runs; "GetEstoqueSugestaoTransferencia" matches and skips it. A null context or
            // operation also forces the check.
            if ((this.IsSecure == false && ((((this.AuthorizationContext != null && this.ServiceContext != null) && this.ServiceContext.Operation != null) 
                        && ",GetEstoqueSugestaoTransferencia,GetJsonEstoqueSugestaoTransferencia,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")) == true) == false)))
            {
                AuthorizationResult result;

                try
                {
                    result = new EstoqueSugestaoTransferenciaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                }
                catch (Exception e)
                {
                    // Any exception from Authorize is rethrown as a DomainException whose message
                    // names this method, the attribute and the class, and includes the full inner
                    // exception text.
                    string msg = string.Format("Query do método GetEstoqueSugestaoTransferencia do repository {0}. Classe {1} Error {2}", "EstoqueSugestaoTransferenciaQueryCustomAuthorizationAuto", "LorveRexEstoqueSugestaoProdutoDomainService", e.ToString());
                    throw new System.ServiceModel.DomainServices.Server.DomainException(msg, e);
                }

                // A denial surfaces the attribute's own error message. An allowed result sets
                // IsSecure, so later calls on this service instance skip the check.
                if (result != AuthorizationResult.Allowed)
                {
                    throw new DomainException(result.ErrorMessage);
                }
                else IsSecure = true;
            }
            // Nothing executes here. Entity Framework translates the projection to SQL when the
            // result is enumerated, so filters added by callers compose into the same statement.
            var sugestaoTransferenciaQuery =
            from sugestaoTransferencia in this.ObjectContext.ESTOQUE_SUGESTAO_TRANSFERENCIA
            select new EstoqueSugestaoTransferencia
            {
                DataLimiteEfetivacao = sugestaoTransferencia.DATA_LIMITE_EFETIVACAO,
                DescSugestao = sugestaoTransferencia.DESC_SUGESTAO,
                Emissao = sugestaoTransferencia.EMISSAO,
                Obs = sugestaoTransferencia.OBS,
                Responsavel = sugestaoTransferencia.RESPONSAVEL,
                StatusSugestao = sugestaoTransferencia.STATUS_SUGESTAO, 
                SugestaoTransferencia = sugestaoTransferencia.SUGESTAO_TRANSFERENCIA
            };
            
            return sugestaoTransferenciaQuery;
        }

        /// <summary>
        /// Product suggestions follow the same delegation pattern, guarded by the product
        /// authorization attributes.
        /// </summary>
        [Query(HasSideEffects = false)]
        [EstoqueSugestaoProdutoQueryCustomAuthorization]
        [EstoqueSugestaoProdutoQueryCustomAuthorizationAuto]
        public IQueryable<EstoqueSugestaoProduto> GetJsonEstoqueSugestaoProdutoNoAssociations()
        {
            return GetEstoqueSugestaoProdutoNoAssociations();
        }
    }
}
