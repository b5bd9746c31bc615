/*
 * Serves the dashboard's query operations and a Guid-keyed search lookup for a RIA Services domain
 * service built on the MID6601 Entity Framework model. Most dashboard entities get a pair of
 * queries: the Json-prefixed one only forwards to the plain one, and the plain one runs an
 * authorization gate and then returns a new empty list. The gate calls the entity's automatic
 * authorization attribute by hand unless the instance flag IsSecure is already set or the running
 * service operation is one of the pair. Passing the gate sets IsSecure, so later gated calls on
 * the same instance skip it. The search operations store a search definition string under a Guid,
 * read it back by that Guid's string form and pass it to the matching ByEntitySearch query.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using Beltaro.MID6601.EDM;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.MID6601.BO.MidMonitorDS
{
    public partial class MidMonitorDSDomainService : LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, IDataServiceContext
    {
        #region Método do Dashboard

        #region Método do Dashboard - CertificadosExpirar

        /// <summary>
        /// HasSideEffects = true on this query means RIA Services clients send it as an HTTP POST
        /// rather than a GET. Both authorization attributes stay on the method, and the body also
        /// applies the Auto one manually when the gate condition holds.
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        [CertificadosExpirarQueryCustomAuthorization]
        [CertificadosExpirarQueryCustomAuthorizationAuto]
        public IEnumerable<CertificadosExpirar> GetCertificadosExpirarNoAssociations()
        {
            // The gate runs only when IsSecure is false and the call cannot be matched to its own
            // operation: a null authorization context, service context or operation, or an
            // operation name outside the comma list. The list is wrapped in commas and the name is
            // searched as ",Name," so only whole names match. For example,
            // "GetJsonCertificadosExpirarNoAssociations" becomes
            // ",GetJsonCertificadosExpirarNoAssociations,", which is found, so the gate is
            // skipped. A shorter name such as "GetCertificadosExpirar" becomes
            // ",GetCertificadosExpirar,", which is not found because "NoAssociations" follows it
            // in the list, so the gate runs.
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetCertificadosExpirarNoAssociations,GetJsonCertificadosExpirarNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                // A fresh Auto attribute instance is built and asked to authorize this service
                // instance. Only the Auto attribute is consulted here; the other custom attribute
                // on the method is not called from the body.
                AuthorizationResult authorizationResult = new CertificadosExpirarQueryCustomAuthorizationAutoAttribute().Authorize(this);

                // Any outcome other than Allowed stops the query before the list is built.
                if (authorizationResult != AuthorizationResult.Allowed)
                {
                    // The result's ErrorMessage becomes the exception message. Because the throw
                    // happens before the assignment below, IsSecure stays false and the next gated
                    // call checks again.
                    throw new DomainException(authorizationResult.ErrorMessage);
                }

                // IsSecure is set only after a successful check. It is never reset in this code,
                // so every later gated query on this instance skips authorization, whatever entity
                // it serves.
                IsSecure = true;
            }
            // The list is created on each call and nothing is added to it, so every caller that
            // gets past the gate receives zero rows and its own instance.
            IEnumerable<CertificadosExpirar> fluxoVendasDetalheEventoLite = new List<CertificadosExpirar>();
            return fluxoVendasDetalheEventoLite;
        }

        #endregion

        #region Método do Dashboard - TokensExpirar

        /// <summary>
        /// Declared with HasSideEffects = false, so clients can call it as a GET. The POST variant
        /// below does the work, which keeps the gate and the result in one method.
        /// </summary>
        [TokensExpirarQueryCustomAuthorizationAutoAttribute]
        [TokensExpirarQueryCustomAuthorizationAttribute]
        [QueryAttribute(HasSideEffects = false)]
        public IEnumerable<TokensExpirar> GetJsonTokensExpirarNoAssociations()
        {
            // A direct call to this operation leaves ServiceContext.Operation.Name as
            // "GetJsonTokensExpirarNoAssociations". That name is in the inner method's list, so
            // with the contexts set the manual gate is skipped and the attributes on the operation
            // are the only check.
            return GetTokensExpirarNoAssociations();
        }

        /// <summary>
        /// Same attribute set as the Json wrapper, but HasSideEffects = true, so this entry point
        /// is sent by POST.
        /// </summary>
        [TokensExpirarQueryCustomAuthorizationAutoAttribute]
        [TokensExpirarQueryCustomAuthorizationAttribute]
        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<TokensExpirar> GetTokensExpirarNoAssociations()
        {
            // Traced for a call that reaches this method from a different operation, say
            // "GetRejeicoesNoAssociations": ",GetRejeicoesNoAssociations," is not in the Tokens
            // list, so the gate runs unless IsSecure was already set by the Rejeicoes query.
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetTokensExpirarNoAssociations,GetJsonTokensExpirarNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                // The Tokens Auto attribute decides here. The Tokens rule applies even when
                // another entity's operation is running.
                AuthorizationResult authorizationResult = new TokensExpirarQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (authorizationResult != AuthorizationResult.Allowed)
                {
                    // Throwing aborts the whole operation, so no partial or empty result reaches
                    // the client on a denial.
                    throw new DomainException(authorizationResult.ErrorMessage);
                }

                // Once this is set, any later call on the same instance also skips the gate for
                // other entities, such as FiliaisSemToken.
                IsSecure = true;
            }

            // No query against the model runs here. The result is always an empty TokensExpirar
            // list, and a new list is made on each call.
            IEnumerable<TokensExpirar> fluxoVendasDetalheEventoLite = new List<TokensExpirar>();
            return fluxoVendasDetalheEventoLite;
        }

        #endregion

        #region Método do Dashboard - FiliaisSemCertificado

        /// <summary>
        /// This GET-callable wrapper inherits its result and checks entirely from the method it
        /// forwards to.
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
        [FiliaisSemCertificadoQueryCustomAuthorization]
        [FiliaisSemCertificadoQueryCustomAuthorizationAuto]
        public IEnumerable<FiliaisSemCertificado> GetJsonFiliaisSemCertificadoNoAssociations()
        {
            // Runs inside the caller's operation context. For a direct call the operation name is
            // the Json one, which is listed in the inner method's list.
            return GetFiliaisSemCertificadoNoAssociations();
        }

        /// <summary>
        /// Authorization attributes on this method are evaluated for the operation, and the body
        /// repeats the Auto check when the operation name does not match.
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        [FiliaisSemCertificadoQueryCustomAuthorization]
        [FiliaisSemCertificadoQueryCustomAuthorizationAuto]
        public IEnumerable<FiliaisSemCertificado> GetFiliaisSemCertificadoNoAssociations()
        {
            // With a null AuthorizationContext the condition is true regardless of the operation
            // name, so the manual check runs even for a direct call of this exact method.
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetFiliaisSemCertificadoNoAssociations,GetJsonFiliaisSemCertificadoNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                // Passing this service instance lets the attribute read the same contexts the
                // condition above inspected.
                AuthorizationResult authorizationResult = new FiliaisSemCertificadoQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (authorizationResult != AuthorizationResult.Allowed)
                {
                    // A denied check ends the call here. The caller sees a DomainException, not an
                    // empty list.
                    throw new DomainException(authorizationResult.ErrorMessage);
                }

                // The flag is shared by every gated method of this partial class, not by this one
                // alone.
                IsSecure = true;
            }

            // The returned sequence is empty whether the gate ran or was skipped.
            IEnumerable<FiliaisSemCertificado> fluxoVendasDetalheEventoLite = new List<FiliaisSemCertificado>();
            return fluxoVendasDetalheEventoLite;
        }

        #endregion

        #region Método do Dashboard - FiliaisSemToken

        /// <summary>
        /// Forwards to the plain FiliaisSemToken query so the list membership check sees this
        /// operation's name.
        /// </summary>
        [FiliaisSemTokenQueryCustomAuthorizationAutoAttribute]
        [FiliaisSemTokenQueryCustomAuthorizationAttribute]
        [QueryAttribute(HasSideEffects = false)]
        public IEnumerable<FiliaisSemToken> GetJsonFiliaisSemTokenNoAssociations()
        {
            // No extra work happens here: an exception from the gate propagates unchanged to the
            // caller.
            return GetFiliaisSemTokenNoAssociations();
        }

        [FiliaisSemTokenQueryCustomAuthorizationAutoAttribute]
        [FiliaisSemTokenQueryCustomAuthorizationAttribute]
        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<FiliaisSemToken> GetFiliaisSemTokenNoAssociations()
        {
            // If the ServiceContext exists but its Operation is null, the name is never read. The
            // || ends the evaluation first, so no null reference occurs.
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetFiliaisSemTokenNoAssociations,GetJsonFiliaisSemTokenNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                // Always the FiliaisSemToken Auto attribute, independent of which entity triggered
                // the call chain.
                AuthorizationResult authorizationResult = new FiliaisSemTokenQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (authorizationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }

                // Later calls reuse this result only through IsSecure; the AuthorizationResult
                // itself is not kept.
                IsSecure = true;
            }

            // An empty FiliaisSemToken list is built on each call, so callers never share an
            // instance.
            IEnumerable<FiliaisSemToken> fluxoVendasDetalheEventoLite = new List<FiliaisSemToken>();
            return fluxoVendasDetalheEventoLite;
        }

        #endregion

        #region Método do Dashboard - TempoMedioAutorizacaoUF

        /// <summary>
        /// The GET variant for TempoMedioAutorizacaoUF. The name carries the "UF" suffix and must
        /// stay identical to the entry in the inner list for the skip to work.
        /// </summary>
        [TempoMedioAutorizacaoUFQueryCustomAuthorizationAutoAttribute]
        [TempoMedioAutorizacaoUFQueryCustomAuthorizationAttribute]
        [QueryAttribute(HasSideEffects = false)]
        public IEnumerable<TempoMedioAutorizacaoUF> GetJsonTempoMedioAutorizacaoUFNoAssociations()
        {
            // Renaming either method without updating the comma list below would make the gate run
            // on direct calls.
            return GetTempoMedioAutorizacaoUFNoAssociations();
        }

        [TempoMedioAutorizacaoUFQueryCustomAuthorizationAutoAttribute]
        [TempoMedioAutorizacaoUFQueryCustomAuthorizationAttribute]
        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<TempoMedioAutorizacaoUF> GetTempoMedioAutorizacaoUFNoAssociations()
        {
            // Matching is case-sensitive ordinal string containment. An operation name that
            // differs only in case, like "gettempomedioautorizacaoufnoassociations", does not
            // match, so the gate runs.
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetTempoMedioAutorizacaoUFNoAssociations,GetJsonTempoMedioAutorizacaoUFNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                // The TempoMedioAutorizacaoUF Auto attribute makes the decision when the gate
                // runs.
                AuthorizationResult authorizationResult = new TempoMedioAutorizacaoUFQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (authorizationResult != AuthorizationResult.Allowed)
                {
                    // The message shown to the client comes from the attribute's result, not from
                    // this method.
                    throw new DomainException(authorizationResult.ErrorMessage);
                }

                // Marks this instance as checked, so the TempoMedioAutorizacaoUF query does not
                // run the Auto attribute again for the instance.
                IsSecure = true;
            }

            // The result is an empty list regardless of the authorization outcome, as long as the
            // call was allowed.
            IEnumerable<TempoMedioAutorizacaoUF> fluxoVendasDetalheEventoLite = new List<TempoMedioAutorizacaoUF>();
            return fluxoVendasDetalheEventoLite;
        }

        #endregion

        #region Método do Dashboard - ContingenciaOFFLine

        /// <summary>
        /// The GET entry for ContingenciaOFFLine; its body is only the call below.
        /// </summary>
        [ContingenciaOFFLineQueryCustomAuthorizationAutoAttribute]
        [ContingenciaOFFLineQueryCustomAuthorizationAttribute]
        [QueryAttribute(HasSideEffects = false)]
        public IEnumerable<ContingenciaOFFLine> GetJsonContingenciaOFFLineNoAssociations()
        {
            // The mixed case "OFFLine" must match exactly in the inner list for the operation-name
            // skip to apply.
            return GetContingenciaOFFLineNoAssociations();
        }

        /// <summary>
        /// This method lists QueryAttribute first while the wrapper lists it last. Both carry the
        /// same two authorization attributes.
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        [ContingenciaOFFLineQueryCustomAuthorization]
        [ContingenciaOFFLineQueryCustomAuthorizationAuto]
        public IEnumerable<ContingenciaOFFLine> GetContingenciaOFFLineNoAssociations()
        {
            // Example: with the operation "GetContingenciaOFFLineNoAssociations" and all contexts
            // present, Contains returns true, so the negation is false and, with IsSecure false,
            // the whole condition is false and no manual check runs.
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetContingenciaOFFLineNoAssociations,GetJsonContingenciaOFFLineNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                // Only reached when that name match fails or a context is missing.
                AuthorizationResult authorizationResult = new ContingenciaOFFLineQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (authorizationResult != AuthorizationResult.Allowed)
                {
                    // On denial the exception is thrown and IsSecure is not touched.
                    throw new DomainException(authorizationResult.ErrorMessage);
                }

                // After this, ClientesContingencia and other gated queries on the instance skip
                // their own checks.
                IsSecure = true;
            }

            // Returns a new empty ContingenciaOFFLine list.
            IEnumerable<ContingenciaOFFLine> fluxoVendasDetalheEventoLite = new List<ContingenciaOFFLine>();
            return fluxoVendasDetalheEventoLite;
        }

        #endregion

        #region Método do Dashboard - ClientesContingencia

        /// <summary>
        /// Forwards to the ClientesContingencia query; the Json name is in that method's list.
        /// </summary>
        [ClientesContingenciaQueryCustomAuthorizationAutoAttribute]
        [ClientesContingenciaQueryCustomAuthorizationAttribute]
        [QueryAttribute(HasSideEffects = false)]
        public IEnumerable<ClientesContingencia> GetJsonClientesContingenciaNoAssociations()
        {
            // The result and any DomainException come straight from the inner query.
            return GetClientesContingenciaNoAssociations();
        }

        [ClientesContingenciaQueryCustomAuthorizationAutoAttribute]
        [ClientesContingenciaQueryCustomAuthorizationAttribute]
        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<ClientesContingencia> GetClientesContingenciaNoAssociations()
        {
            // The comma list names exactly this pair, so a call made while another operation runs
            // must pass the ClientesContingencia Auto check unless IsSecure is already true.
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetClientesContingenciaNoAssociations,GetJsonClientesContingenciaNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                // The attribute instance is discarded after this call; only its result is used.
                AuthorizationResult authorizationResult = new ClientesContingenciaQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (authorizationResult != AuthorizationResult.Allowed)
                {
                    // A denial message from the attribute is passed through unchanged.
                    throw new DomainException(authorizationResult.ErrorMessage);
                }

                // The flag is not limited to the current operation in this code.
                IsSecure = true;
            }

            // The query yields no rows.
            IEnumerable<ClientesContingencia> fluxoVendasDetalheEventoLite = new List<ClientesContingencia>();
            return fluxoVendasDetalheEventoLite;
        }

        #endregion

        #region Método do Dashboard - ErrosPorProcesso

        /// <summary>
        /// A GET-capable wrapper for ErrosPorProcesso, with the same two authorization attributes
        /// as the inner query.
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
        [ErrosPorProcessoQueryCustomAuthorization]
        [ErrosPorProcessoQueryCustomAuthorizationAuto]
        public IEnumerable<ErrosPorProcesso> GetJsonErrosPorProcessoNoAssociations()
        {
            // The inner method sees this wrapper's operation name, which it accepts when the
            // contexts are set.
            return GetErrosPorProcessoNoAssociations();
        }

        [ErrosPorProcessoQueryCustomAuthorization]
        [ErrosPorProcessoQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<ErrosPorProcesso> GetErrosPorProcessoNoAssociations()
        {
            // Surrounding commas matter. Without them, a name like "GetErrosPorProcesso" would be
            // found inside the list and skip the check. With them, ",GetErrosPorProcesso," is not
            // found and the check runs.
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetErrosPorProcessoNoAssociations,GetJsonErrosPorProcessoNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                // The ErrosPorProcesso Auto attribute is the one consulted.
                AuthorizationResult authorizationResult = new ErrosPorProcessoQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (authorizationResult != AuthorizationResult.Allowed)
                {
                    // Ends the request with the attribute's error text.
                    throw new DomainException(authorizationResult.ErrorMessage);
                }

                // Marks the instance as authorized for every gated query that follows.
                IsSecure = true;
            }

            // An empty ErrosPorProcesso list is returned.
            IEnumerable<ErrosPorProcesso> fluxoVendasDetalheEventoLite = new List<ErrosPorProcesso>();
            return fluxoVendasDetalheEventoLite;
        }

        #endregion

        #region Método do Dashboard - Rejeicoes
        /// <summary>
        /// The GET variant for Rejeicoes; it delegates so both names share one gate.
        /// </summary>
        [RejeicoesQueryCustomAuthorizationAutoAttribute]
        [RejeicoesQueryCustomAuthorizationAttribute]
        [QueryAttribute(HasSideEffects = false)]
        public IEnumerable<Rejeicoes> GetJsonRejeicoesNoAssociations()
        {
            // Any exception raised by the gate reaches the client through this wrapper.
            return GetRejeicoesNoAssociations();
        }

        [QueryAttribute(HasSideEffects = true)]
        [RejeicoesQueryCustomAuthorization]
        [RejeicoesQueryCustomAuthorizationAuto]
        public IEnumerable<Rejeicoes> GetRejeicoesNoAssociations()
        {
            // A direct call to either Rejeicoes operation with intact contexts skips the manual
            // check, leaving authorization to the attributes on the operation.
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetRejeicoesNoAssociations,GetJsonRejeicoesNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                // Builds the Rejeicoes Auto attribute and evaluates it against this service.
                AuthorizationResult authorizationResult = new RejeicoesQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (authorizationResult != AuthorizationResult.Allowed)
                {
                    // Control leaves the method here; the list is never created.
                    throw new DomainException(authorizationResult.ErrorMessage);
                }

                // Set only on the allowed path.
                IsSecure = true;
            }

            // The caller always receives an empty Rejeicoes sequence.
            IEnumerable<Rejeicoes> fluxoVendasDetalheEventoLite = new List<Rejeicoes>();
            return fluxoVendasDetalheEventoLite;
        }

        #endregion

        #region Método do Dashboard - Servidores

        /// <summary>
        /// The GET variant for Servidores.
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
        [ServidoresQueryCustomAuthorization]
        [ServidoresQueryCustomAuthorizationAuto]
        public IEnumerable<Servidores> GetJsonServidoresNoAssociations()
        {
            // Passes through the inner result unchanged.
            return GetServidoresNoAssociations();
        }

        [ServidoresQueryCustomAuthorization]
        [ServidoresQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<Servidores> GetServidoresNoAssociations()
        {
            // Same gate as the other queries, keyed to the two Servidores operation names.
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetServidoresNoAssociations,GetJsonServidoresNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                // The Servidores Auto attribute decides when the gate runs.
                AuthorizationResult authorizationResult = new ServidoresQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (authorizationResult != AuthorizationResult.Allowed)
                {
                    // A denied result raises a DomainException with the attribute's message.
                    throw new DomainException(authorizationResult.ErrorMessage);
                }

                // Later gated calls on this instance bypass their checks.
                IsSecure = true;
            }

            // Returns a new, empty Servidores list.
            IEnumerable<Servidores> fluxoVendasDetalheEventoLite = new List<Servidores>();
            return fluxoVendasDetalheEventoLite;
        }

        #endregion

        #region Método do Dashboard - StatusProdutoEmissor

        /// <summary>
        /// The GET variant for StatusProdutoEmissor; it shares the inner query's gate and empty
        /// result.
        /// </summary>
        [StatusProdutoEmissorQueryCustomAuthorizationAutoAttribute]
        [StatusProdutoEmissorQueryCustomAuthorizationAttribute]
        [QueryAttribute(HasSideEffects = false)]
        public IEnumerable<StatusProdutoEmissor> GetJsonStatusProdutoEmissorNoAssociations()
        {
            // Delegates so the operation-name match uses the Json name.
            return GetStatusProdutoEmissorNoAssociations();
        }

        [StatusProdutoEmissorQueryCustomAuthorizationAutoAttribute]
        [StatusProdutoEmissorQueryCustomAuthorizationAttribute]
        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<StatusProdutoEmissor> GetStatusProdutoEmissorNoAssociations()
        {
            // The match is against the whole-name pair for StatusProdutoEmissor only.
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetStatusProdutoEmissorNoAssociations,GetJsonStatusProdutoEmissorNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                // Evaluates the StatusProdutoEmissor Auto attribute.
                AuthorizationResult authorizationResult = new StatusProdutoEmissorQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (authorizationResult != AuthorizationResult.Allowed)
                {
                    // On failure nothing after this line runs.
                    throw new DomainException(authorizationResult.ErrorMessage);
                }

                // Set after success; it is never cleared here.
                IsSecure = true;
            }

            // An empty list of StatusProdutoEmissor is the result.
            IEnumerable<StatusProdutoEmissor> fluxoVendasDetalheEventoLite = new List<StatusProdutoEmissor>();
            return fluxoVendasDetalheEventoLite;
        }

        #endregion

        #region Método do Dashboard - Produto

        /// <summary>
        /// The GET variant for Produto.
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
        [ProdutoQueryCustomAuthorization]
        [ProdutoQueryCustomAuthorizationAuto]
        public IEnumerable<Produto> GetJsonProdutoNoAssociations()
        {
            // Returns whatever the Produto query returns, which is empty.
            return GetProdutoNoAssociations();
        }

        [ProdutoQueryCustomAuthorization]
        [ProdutoQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<Produto> GetProdutoNoAssociations()
        {
            // A name like "GetProdutoNoAssociationsX" would not match, because
            // ",GetProdutoNoAssociationsX," is absent from the list, so the gate would run.
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetProdutoNoAssociations,GetJsonProdutoNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                // The Produto Auto attribute is checked against this instance.
                AuthorizationResult authorizationResult = new ProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (authorizationResult != AuthorizationResult.Allowed)
                {
                    // A denial throws a DomainException and stops the query.
                    throw new DomainException(authorizationResult.ErrorMessage);
                }

                // Skips later checks on this instance.
                IsSecure = true;
            }

            // A new empty Produto list is returned.
            IEnumerable<Produto> fluxoVendasDetalheEventoLite = new List<Produto>();
            return fluxoVendasDetalheEventoLite;
        }

        #endregion

        #region Método do Dashboard - UltimaConexaoEmissor

        /// <summary>
        /// The GET variant for UltimaConexaoEmissor.
        /// </summary>
        [UltimaConexaoEmissorQueryCustomAuthorizationAutoAttribute]
        [UltimaConexaoEmissorQueryCustomAuthorizationAttribute]
        [QueryAttribute(HasSideEffects = false)]
        public IEnumerable<UltimaConexaoEmissor> GetJsonUltimaConexaoEmissorNoAssociations()
        {
            // Delegates so the operation name stays inside the accepted pair.
            return GetUltimaConexaoEmissorNoAssociations();
        }

        [UltimaConexaoEmissorQueryCustomAuthorizationAutoAttribute]
        [UltimaConexaoEmissorQueryCustomAuthorizationAttribute]
        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<UltimaConexaoEmissor> GetUltimaConexaoEmissorNoAssociations()
        {
            // The gate runs when the flag is clear and the operation cannot be matched to the
            // UltimaConexaoEmissor pair.
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetUltimaConexaoEmissorNoAssociations,GetJsonUltimaConexaoEmissorNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                // The UltimaConexaoEmissor Auto attribute is evaluated.
                AuthorizationResult authorizationResult = new UltimaConexaoEmissorQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (authorizationResult != AuthorizationResult.Allowed)
                {
                    // A denied request ends here with a DomainException.
                    throw new DomainException(authorizationResult.ErrorMessage);
                }

                // The flag is shared across the whole service instance.
                IsSecure = true;
            }

            // No rows are produced.
            IEnumerable<UltimaConexaoEmissor> fluxoVendasDetalheEventoLite = new List<UltimaConexaoEmissor>();
            return fluxoVendasDetalheEventoLite;
        }

        #endregion

        #region Método do Dashboard - SituacaoClientProduto

        /// <summary>
        /// The GET variant for SituacaoClientProduto; the name uses "Client", not "Cliente", and
        /// the list below spells it the same way.
        /// </summary>
        [SituacaoClientProdutoQueryCustomAuthorizationAutoAttribute]
        [SituacaoClientProdutoQueryCustomAuthorizationAttribute]
        [QueryAttribute(HasSideEffects = false)]
        public IEnumerable<SituacaoClientProduto> GetJsonSituacaoClientProdutoNoAssociations()
        {
            // Returns the inner query's empty result.
            return GetSituacaoClientProdutoNoAssociations();
        }

        [QueryAttribute(HasSideEffects = true)]
        [SituacaoClientProdutoQueryCustomAuthorization]
        [SituacaoClientProdutoQueryCustomAuthorizationAuto]
        public IEnumerable<SituacaoClientProduto> GetSituacaoClientProdutoNoAssociations()
        {
            // Whole-name matching against the SituacaoClientProduto pair.
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetSituacaoClientProdutoNoAssociations,GetJsonSituacaoClientProdutoNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                // The SituacaoClientProduto Auto attribute decides when the gate runs.
                AuthorizationResult authorizationResult = new SituacaoClientProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (authorizationResult != AuthorizationResult.Allowed)
                {
                    // Throws with the attribute's message on denial.
                    throw new DomainException(authorizationResult.ErrorMessage);
                }

                // Set only after a successful check.
                IsSecure = true;
            }

            // An empty SituacaoClientProduto list is returned.
            IEnumerable<SituacaoClientProduto> fluxoVendasDetalheEventoLite = new List<SituacaoClientProduto>();
            return fluxoVendasDetalheEventoLite;
        }

        #endregion
  
        #region Método do Dashboard - Emissores

        /// <summary>
        /// The GET variant for Emissores.
        /// </summary>
        [EmissoresQueryCustomAuthorizationAutoAttribute]
        [EmissoresQueryCustomAuthorizationAttribute]
        [QueryAttribute(HasSideEffects = false)]
        public IEnumerable<Emissores> GetJsonEmissoresNoAssociations()
        {
            // Delegates to the gated query.
            return GetEmissoresNoAssociations();
        }

        [EmissoresQueryCustomAuthorizationAutoAttribute]
        [EmissoresQueryCustomAuthorizationAttribute]
        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<Emissores> GetEmissoresNoAssociations()
        {
            // Note that "GetEmissoresNoAssociations" does not occur inside other lists such as the
            // StatusProdutoEmissor one, because matching uses comma-delimited whole names.
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetEmissoresNoAssociations,GetJsonEmissoresNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                // Evaluates the Emissores Auto attribute.
                AuthorizationResult authorizationResult = new EmissoresQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (authorizationResult != AuthorizationResult.Allowed)
                {
                    // A failure raises a DomainException and leaves IsSecure false.
                    throw new DomainException(authorizationResult.ErrorMessage);
                }

                // Marks the instance as authorized.
                IsSecure = true;
            }

            // Returns a new empty Emissores list.
            IEnumerable<Emissores> fluxoVendasDetalheEventoLite = new List<Emissores>();
            return fluxoVendasDetalheEventoLite;
        }

        #endregion
        
        #region Método do Dashboard - QtdeProdOffDpec

        /// <summary>
        /// The GET variant for QtdeProdOffDpec.
        /// </summary>
        [QtdeProdOffDpecQueryCustomAuthorizationAutoAttribute]
        [QtdeProdOffDpecQueryCustomAuthorizationAttribute]
        [QueryAttribute(HasSideEffects = false)]
        public IEnumerable<QtdeProdOffDpec> GetJsonQtdeProdOffDpecNoAssociations()
        {
            // Delegates to the gated query below.
            return GetQtdeProdOffDpecNoAssociations();
        }

        [QtdeProdOffDpecQueryCustomAuthorizationAutoAttribute]
        [QtdeProdOffDpecQueryCustomAuthorizationAttribute]
        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<QtdeProdOffDpec> GetQtdeProdOffDpecNoAssociations()
        {
            // The same gate as the other queries, keyed to the QtdeProdOffDpec pair.
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetQtdeProdOffDpecNoAssociations,GetJsonQtdeProdOffDpecNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                // The QtdeProdOffDpec Auto attribute decides when the gate runs.
                AuthorizationResult authorizationResult = new QtdeProdOffDpecQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (authorizationResult != AuthorizationResult.Allowed)
                {
                    // A denial ends the request with the attribute's message.
                    throw new DomainException(authorizationResult.ErrorMessage);
                }

                // Later gated calls on this instance skip their checks.
                IsSecure = true;
            }

            IEnumerable<QtdeProdOffDpec> fluxoVendasDetalheEventoLite = new List<QtdeProdOffDpec>();
            // Always an empty QtdeProdOffDpec list.
            return fluxoVendasDetalheEventoLite;
        }

        #endregion

        #region Dinamic Search

        #region Search

        /// <summary>
        /// An invoke operation that stores a search definition so later queries can refer to it by
        /// Guid alone instead of resending the definition. It has no authorization gate or
        /// attributes of its own in this code.
        /// </summary>
        [InvokeAttribute(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // The key is the Guid's default string form, 36 lowercase characters with hyphens, so
            // every ById query must derive its key the same way to find this entry. The third
            // argument is passed through to the cache helper as is.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        [InvokeAttribute(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // Uses the same ToString key as the add. After removal, ById queries for this Guid get
            // whatever the cache helper returns for an absent key.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<MidMonitor> GetMidMonitorByEntitySearchId(Guid entitySearchId)
        {
            // "as string" yields null instead of throwing when the entry is absent or not a
            // string, so a missing or expired definition reaches the search method as null.
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            // The ById form only resolves the key; filtering is done by the ByEntitySearch method.
            return GetMidMonitorByEntitySearch(searchDefinition);
        }

        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<QtdeNotasPorStatus> GetQtdeNotasPorStatusByEntitySearchId(Guid entitySearchId)
        {
            // The lookup uses the same key format as AddEntitySearchId. For Guid
            // 00000000-0000-0000-0000-000000000001 the key is
            // "00000000-0000-0000-0000-000000000001".
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            // The resolved definition, possibly null, is passed to the QtdeNotasPorStatus search
            // unchanged.
            return GetQtdeNotasPorStatusByEntitySearch(searchDefinition);
        }

        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<CertificadosExpirar> GetCertificadosExpirarByEntitySearchId(Guid entitySearchId)
        {
            // This ById lookup does not run the CertificadosExpirar authorization gate itself.
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            // Whatever the CertificadosExpirar search returns goes straight back to the client.
            return GetCertificadosExpirarByEntitySearch(searchDefinition);
        }

        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<TokensExpirar> GetTokensExpirarByEntitySearchId(Guid entitySearchId)
        {
            // A string stored under the Guid is returned as is; any other object type becomes
            // null.
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            // Forwards to the TokensExpirar search.
            return GetTokensExpirarByEntitySearch(searchDefinition);
        }

        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<FiliaisSemCertificado> GetFiliaisSemCertificadoByEntitySearchId(Guid entitySearchId)
        {
            // The same Guid can serve every ById query, because all of them read the same key.
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            // Forwards to the FiliaisSemCertificado search.
            return GetFiliaisSemCertificadoByEntitySearch(searchDefinition);
        }

        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<FiliaisSemToken> GetFiliaisSemTokenByEntitySearchId(Guid entitySearchId)
        {
            // Reading does not remove the entry, so repeated ById calls see the same definition
            // until RemoveEntitySearchId runs.
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            // Forwards to the FiliaisSemToken search.
            return GetFiliaisSemTokenByEntitySearch(searchDefinition);
        }

        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<TempoMedioAutorizacaoUF> GetTempoMedioAutorizacaoUFByEntitySearchId(Guid entitySearchId)
        {
            // Resolves the stored definition by Guid string.
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            // Forwards to the TempoMedioAutorizacaoUF search.
            return GetTempoMedioAutorizacaoUFByEntitySearch(searchDefinition);
        }

        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<ContingenciaOFFLine> GetContingenciaOFFLineByEntitySearchId(Guid entitySearchId)
        {
            // Resolves the stored definition, or null when none is stored.
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            // Forwards to the ContingenciaOFFLine search.
            return GetContingenciaOFFLineByEntitySearch(searchDefinition);
        }

        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<ClientesContingencia> GetClientesContingenciaByEntitySearchId(Guid entitySearchId)
        {
            // Resolves the stored definition by the same key.
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            // Forwards to the ClientesContingencia search.
            return GetClientesContingenciaByEntitySearch(searchDefinition);
        }

        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<ErrosPorProcesso> GetErrosPorProcessoByEntitySearchId(Guid entitySearchId)
        {
            // Resolves the stored definition by Guid string.
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            // Forwards to the ErrosPorProcesso search.
            return GetErrosPorProcessoByEntitySearch(searchDefinition);
        }

        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<Rejeicoes> GetRejeicoesByEntitySearchId(Guid entitySearchId)
        {
            // Resolves the stored definition; a non-string entry becomes null.
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            // Forwards to the Rejeicoes search and returns its result unchanged.
            return GetRejeicoesByEntitySearch(searchDefinition);
        }

        #endregion

        #endregion

        #endregion
    }
}
