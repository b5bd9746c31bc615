/*
 * Three query methods of the domain service each return a deferred IQueryable that maps a table of
 * DbContext into a flat object. Before building its query, each method may run an authorization
 * check, and all three share the service's IsSecure flag. The check runs only while IsSecure is
 * false and the call is not the service's own current operation, or no authorization or service
 * context exists. A passed check sets IsSecure, so later calls on the same service instance skip
 * it. The two lot-processing queries build the same projection and differ only in the operation
 * name they compare.
 */
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
using Beltaro.Tools;
using SolsaDex.BM;

// Implements application logic using the SolsaDex context.
namespace SolsaDex.BV.LjvEtl
{
    public partial class LjvEtlDomainService : DomainService, IDataServiceContext
    {
        [LjEtlExpLoteProcessamentoQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<LjEtlExpLoteProcessamento> GetLjEtlExpLoteProcessamento()
        {
            AuthorizationResult authorizationResult;
            // Worked case: IsSecure is false, AuthorizationContext is set, and the current
            // operation is "GetLjEtlExpProcessoNoAssociations". The name differs, so the check
            // runs. Had the operation been this method itself, with both contexts present, no
            // check would run here.
            if (((this.IsSecure == false) 
                        && ((this.AuthorizationContext == null) 
                            || ((this.ServiceContext == null) 
                                || ((this.ServiceContext.Operation == null) 
                                    || (this.ServiceContext.Operation.Name != "GetLjEtlExpLoteProcessamento"))))))
            {
                // A new instance of the same attribute type that decorates this method is asked to
                // authorize the service itself.
                authorizationResult = new LjEtlExpLoteProcessamentoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed stops the query with the result's message, before
                // IsSecure is touched.
                if ((authorizationResult != AuthorizationResult.Allowed))
                    throw new DomainException(authorizationResult.ErrorMessage);
                // After this, every method here that reads IsSecure on this instance skips its
                // check.
                this.IsSecure = true;
            }
            // Each lot row is first paired with its related process row, and IdEtlExpProcesso is
            // read from that related row. The query is composed here but executes only when the
            // caller enumerates it.
            return this.DbContext.LJ_ETL_EXP_LOTE_PROCESSAMENTO.Select(entity0 => new {
                    entity0, 
                    entity0Al1 = entity0.LJ_ETL_EXP_PROCESSO}).Select(entity0 => new LjEtlExpLoteProcessamento {
                    DataProcessamento = entity0.entity0.DATA_PROCESSAMENTO, 
                    IdEtlExpLoteProcessamento = entity0.entity0.ID_ETL_EXP_LOTE_PROCESSAMENTO, 
                    IdEtlExpProcesso = entity0.entity0Al1.ID_ETL_EXP_PROCESSO, 
                    LogErro = entity0.entity0.LOG_ERRO, 
                    NumeroLote = entity0.entity0.NUMERO_LOTE, 
                    Processado = entity0.entity0.PROCESSADO, 
                    ValorCampoTabela = entity0.entity0.VALOR_CAMPO_TABELA});
        }
        
        [LjEtlExpProcessoQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<LjEtlExpProcesso> GetLjEtlExpProcessoNoAssociations()
        {
            AuthorizationResult authorizationResult;
            if (((this.IsSecure == false) 
                        && ((this.AuthorizationContext == null) 
                            || ((this.ServiceContext == null) 
                                || ((this.ServiceContext.Operation == null) 
                                    || (this.ServiceContext.Operation.Name != "GetLjEtlExpProcessoNoAssociations"))))))
            {
                // The authorization attribute here is the one for process queries, matching the
                // method's own attribute.
                authorizationResult = new LjEtlExpProcessoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if ((authorizationResult != AuthorizationResult.Allowed))
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
            // Only the five scalar process columns are copied, and no related rows are read.
            return this.DbContext.LJ_ETL_EXP_PROCESSO.Select(entity0 => new LjEtlExpProcesso {
                    CampoTabela = entity0.CAMPO_TABELA, 
                    DescProcesso = entity0.DESC_PROCESSO, 
                    IdentificService = entity0.IDENTIFIC_SERVICE, 
                    IdEtlExpProcesso = entity0.ID_ETL_EXP_PROCESSO, 
                    Tabela = entity0.TABELA});
        }
        
        [LjEtlExpLoteProcessamentoQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<LjEtlExpLoteProcessamento> GetLjEtlExpLoteProcessamentoNoAssociations()
        {
            AuthorizationResult authorizationResult;
            // Same rule as the first method, compared against this method's own name.
            if (((this.IsSecure == false) 
                        && ((this.AuthorizationContext == null) 
                            || ((this.ServiceContext == null) 
                                || ((this.ServiceContext.Operation == null) 
                                    || (this.ServiceContext.Operation.Name != "GetLjEtlExpLoteProcessamentoNoAssociations"))))))
            {
                authorizationResult = new LjEtlExpLoteProcessamentoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if ((authorizationResult != AuthorizationResult.Allowed))
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
            // The projection is identical to GetLjEtlExpLoteProcessamento, so both methods return
            // the same rows and fields.
            return this.DbContext.LJ_ETL_EXP_LOTE_PROCESSAMENTO.Select(entity0 => new {
                    entity0, 
                    entity0Al1 = entity0.LJ_ETL_EXP_PROCESSO}).Select(entity0 => new LjEtlExpLoteProcessamento {
                    DataProcessamento = entity0.entity0.DATA_PROCESSAMENTO, 
                    IdEtlExpLoteProcessamento = entity0.entity0.ID_ETL_EXP_LOTE_PROCESSAMENTO, 
                    IdEtlExpProcesso = entity0.entity0Al1.ID_ETL_EXP_PROCESSO, 
                    LogErro = entity0.entity0.LOG_ERRO, 
                    NumeroLote = entity0.entity0.NUMERO_LOTE, 
                    Processado = entity0.entity0.PROCESSADO, 
                    ValorCampoTabela = entity0.entity0.VALOR_CAMPO_TABELA});
        }
    }
}
