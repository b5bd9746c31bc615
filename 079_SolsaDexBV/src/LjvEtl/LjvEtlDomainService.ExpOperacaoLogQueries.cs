/*
 * Exposes two entity sets, ETL export operations and ETL log entries, as queryable projections of
 * database tables. Each set has a plain method and a NoAssociations variant with the same code.
 * Every method first runs an authorization gate driven by the instance's IsSecure flag, its
 * AuthorizationContext and the name of the current service operation, then maps table columns onto
 * domain objects. IsSecure is shared state: once any check passes on an instance, later calls on
 * that instance skip every check, including the other entity set's attribute.
 */
#pragma warning disable 1591

namespace SolsaDex.BV.LjvEtl
{
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using SolsaDex.BM;

    public partial class LjvEtlDomainService : DomainService, IDataServiceContext
    {
        [LjEtlExpOperacaoQueryCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<LjEtlExpOperacao> GetLjEtlExpOperacao()
        {
            if ((this.IsSecure == false))
            {
                // The explicit check runs unless an AuthorizationContext exists and the running
                // operation is this very method. With a null AuthorizationContext it always runs,
                // and it also runs when the current operation has any other name, such as a call
                // from inside a different operation.
                if (((this.AuthorizationContext == null) 
                            || ((((this.ServiceContext != null) 
                            && (this.ServiceContext.Operation != null)) 
                            && (this.ServiceContext.Operation.Name == "GetLjEtlExpOperacao")) == false)))
                {
                    // A fresh attribute instance does the check. Any result other than Allowed
                    // aborts with that result's message before the query is built, so no database
                    // work happens.
                    AuthorizationResult result = new LjEtlExpOperacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((result != AuthorizationResult.Allowed))
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    // This is set only after a pass, so a failed check leaves the flag false and
                    // the next call on this instance checks again.
                    this.IsSecure = true;
                }
            }
            // Select only composes an IQueryable, so nothing is read until the caller enumerates
            // it, and callers can add filters or paging first.
            return this.DbContext.LJ_ETL_EXP_OPERACAO.Select(entity0 => new LjEtlExpOperacao() {
                    DescOperacao = entity0.DESC_OPERACAO, 
                    IdentificOperacao = entity0.IDENTIFIC_OPERACAO, 
                    IdEtlExpOperacao = entity0.ID_ETL_EXP_OPERACAO, 
                    SeqLote = entity0.SEQ_LOTE});
        }
        
        /// <summary>
        /// Same gate and projection as GetLjEtlExpOperacao; only the operation name compared in the
        /// gate differs.
        /// </summary>
        [LjEtlExpOperacaoQueryCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<LjEtlExpOperacao> GetLjEtlExpOperacaoNoAssociations()
        {
            if ((this.IsSecure == false))
            {
                if (((this.AuthorizationContext == null) 
                            || ((((this.ServiceContext != null) 
                            && (this.ServiceContext.Operation != null)) 
                            && (this.ServiceContext.Operation.Name == "GetLjEtlExpOperacaoNoAssociations")) == false)))
                {
                    AuthorizationResult result = new LjEtlExpOperacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((result != AuthorizationResult.Allowed))
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            return this.DbContext.LJ_ETL_EXP_OPERACAO.Select(entity0 => new LjEtlExpOperacao() {
                    DescOperacao = entity0.DESC_OPERACAO, 
                    IdentificOperacao = entity0.IDENTIFIC_OPERACAO, 
                    IdEtlExpOperacao = entity0.ID_ETL_EXP_OPERACAO, 
                    SeqLote = entity0.SEQ_LOTE});
        }
        
        /// <summary>
        /// Gated by the log-specific attribute, but because IsSecure is shared, an earlier passing
        /// export-operation check lets this run without it.
        /// </summary>
        [LjEtlLogQueryCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<LjEtlLog> GetLjEtlLog()
        {
            if ((this.IsSecure == false))
            {
                if (((this.AuthorizationContext == null) 
                            || ((((this.ServiceContext != null) 
                            && (this.ServiceContext.Operation != null)) 
                            && (this.ServiceContext.Operation.Name == "GetLjEtlLog")) == false)))
                {
                    AuthorizationResult result = new LjEtlLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((result != AuthorizationResult.Allowed))
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // Each LjEtlLog gets the four columns of one row; a row maps to exactly one object,
            // with no joins or filtering.
            return this.DbContext.LJ_ETL_LOG.Select(entity0 => new LjEtlLog() {
                    DataHoraLog = entity0.DATA_HORA_LOG, 
                    Erro = entity0.ERRO, 
                    IdEtlLog = entity0.ID_ETL_LOG, 
                    Metodo = entity0.METODO});
        }
        
        /// <summary>
        /// Identical to GetLjEtlLog apart from the operation name matched in the gate.
        /// </summary>
        [LjEtlLogQueryCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<LjEtlLog> GetLjEtlLogNoAssociations()
        {
            if ((this.IsSecure == false))
            {
                if (((this.AuthorizationContext == null) 
                            || ((((this.ServiceContext != null) 
                            && (this.ServiceContext.Operation != null)) 
                            && (this.ServiceContext.Operation.Name == "GetLjEtlLogNoAssociations")) == false)))
                {
                    AuthorizationResult result = new LjEtlLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((result != AuthorizationResult.Allowed))
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            return this.DbContext.LJ_ETL_LOG.Select(entity0 => new LjEtlLog() {
                    DataHoraLog = entity0.DATA_HORA_LOG, 
                    Erro = entity0.ERRO, 
                    IdEtlLog = entity0.ID_ETL_LOG, 
                    Metodo = entity0.METODO});
        }
    }
}

#pragma warning restore 1591
