/*
 * Exposes monitoring queries as operations of an Entity Framework-backed RIA Services domain
 * service. Most queries come as a pair: a GetJson method marked side-effect free that only
 * forwards, and a Get method that does the authorization work and builds the result. The Get
 * method applies its type's auto authorization attribute by hand unless the current operation is
 * one of its own pair. It records success in the instance's IsSecure flag, so later calls on the
 * same instance skip every check. A failed check surfaces as a DomainException, and each checked
 * Get method returns a new empty list except GetMidMonitorNoAssociations.
 */
namespace Beltaro.MID6601.BO.MidMonitorDS
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Web;
    using Beltaro.Data;
    using Beltaro.MID6601.EDM;

    public partial class MidMonitorDSDomainService : LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, IDataServiceContext
    {
        /// <summary>
        /// HasSideEffects = true makes RIA Services send this query by POST rather than GET, so it
        /// is not answered from an HTTP cache. The GetJson partners below use false and can be
        /// fetched by GET.
        /// </summary>
        [QtdeNotasPorStatusQueryCustomAuthorization()]
        [QtdeNotasPorStatusQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IEnumerable<QtdeNotasPorStatus> GetQtdeNotasPorStatus()
        {
            // IsSecure short-circuits the whole check. Once any earlier call on this instance
            // passed an auto attribute, later calls skip authorization here, including nested
            // calls and GetJson wrappers forwarding to this method.
            if (!this.IsSecure)
            {
                // The manual check runs when there is no request context, meaning
                // AuthorizationContext, ServiceContext or its Operation is null. It also runs when
                // the operation being served is neither of this pair. Names are wrapped in commas
                // so only whole names match. For example, serving
                // GetQtdeNotasPorStatusNoAssociations builds the probe
                // ",GetQtdeNotasPorStatusNoAssociations,", which is not found in this list, so the
                // check runs even though the name starts the same way.
                if ((base.AuthorizationContext == null) || (base.ServiceContext == null) || (base.ServiceContext.Operation == null)
                     || !",GetQtdeNotasPorStatus,GetJsonQtdeNotasPorStatus,".Contains("," + base.ServiceContext.Operation.Name + ","))
                {
                    // Attributes on a method have no effect on a plain C# call. When this method
                    // is reached from another operation, or with no request context, the auto
                    // attribute is therefore created and applied by hand. Only the Auto attribute
                    // is applied here; the other attribute on the method is not instantiated.
                    QtdeNotasPorStatusQueryCustomAuthorizationAutoAttribute _authorizationAttributeInstanceGetQtdeNotasPorStatusCustomAutoMethod = new QtdeNotasPorStatusQueryCustomAuthorizationAutoAttribute();
                    
                    // The attribute's Authorize overload is given this service instance as its
                    // only argument.
                    System.ComponentModel.DataAnnotations.AuthorizationResult _authorizationResultInstanceGetQtdeNotasPorStatusCustomAutoMethod = _authorizationAttributeInstanceGetQtdeNotasPorStatusCustomAutoMethod.Authorize(this);
                    
                    // Any result other than AuthorizationResult.Allowed leads to the throw below.
                    if (_authorizationResultInstanceGetQtdeNotasPorStatusCustomAutoMethod != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        // The DomainException carries the attribute's message to the caller.
                        // IsSecure stays false, so the next call on this instance repeats the
                        // check.
                        throw new DomainException(_authorizationResultInstanceGetQtdeNotasPorStatusCustomAutoMethod.ErrorMessage);
                    }
                    // Recording success here lets GetJson wrappers and further Get calls on this
                    // same instance skip their checks from now on, whatever query type they belong
                    // to.
                    this.IsSecure = true;
                }
            }
            // The result is a new, empty List whether or not the check ran, so callers receive
            // zero QtdeNotasPorStatus rows.
            IEnumerable<QtdeNotasPorStatus> result = new List<QtdeNotasPorStatus>();
            return result;
        }

        /// <summary>
        /// JSON-facing entry for CertificadosExpirar. It is marked side-effect free so it can be
        /// requested by GET, and it carries the same attribute pair as GetCertificadosExpirar.
        /// </summary>
        [CertificadosExpirarQueryCustomAuthorization()]
        [CertificadosExpirarQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IEnumerable<CertificadosExpirar> GetJsonCertificadosExpirar()
        {
            // Forwarding keeps the check in one method. When the operation being served is
            // GetJsonCertificadosExpirar, that name is in the partner's list, so the partner skips
            // its manual check.
            return this.GetCertificadosExpirar();
        }

        [CertificadosExpirarQueryCustomAuthorization()]
        [CertificadosExpirarQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IEnumerable<CertificadosExpirar> GetCertificadosExpirar()
        {
            // Trace on a fresh instance while serving GetServidores, with GetCertificadosExpirar
            // called from it. IsSecure is false and "GetServidores" is not in this list, so the
            // CertificadosExpirar auto attribute is applied. If it allows, IsSecure becomes true,
            // and a later GetProduto call on the same instance then skips its own check entirely.
            if (!this.IsSecure)
            {
                // String.Contains compares ordinally and case-sensitively. An operation name
                // reported as getcertificadosexpirar would not match, and the check would run.
                if ((base.AuthorizationContext == null) || (base.ServiceContext == null) || (base.ServiceContext.Operation == null)
                     || !",GetCertificadosExpirar,GetJsonCertificadosExpirar,".Contains("," + base.ServiceContext.Operation.Name + ","))
                {
                    CertificadosExpirarQueryCustomAuthorizationAutoAttribute _authorizationAttributeInstanceGetCertificadosExpirarCustomAutoMethod = new CertificadosExpirarQueryCustomAuthorizationAutoAttribute();
                    
                    // The same attribute class guards both the plain and the JSON form, so a
                    // change to its Authorize rules affects both operations.
                    System.ComponentModel.DataAnnotations.AuthorizationResult _authorizationResultInstanceGetCertificadosExpirarCustomAutoMethod = _authorizationAttributeInstanceGetCertificadosExpirarCustomAutoMethod.Authorize(this);
                    
                    if (_authorizationResultInstanceGetCertificadosExpirarCustomAutoMethod != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        // Nothing in GetJsonCertificadosExpirar catches this exception, so a
                        // failure here also ends that wrapper operation.
                        throw new DomainException(_authorizationResultInstanceGetCertificadosExpirarCustomAutoMethod.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // A separate empty list is built on each call, so no two results share an instance.
            IEnumerable<CertificadosExpirar> result = new List<CertificadosExpirar>();
            return result;
        }

        /// <summary>
        /// JSON-facing form of the TokensExpirar query, guarded by the TokensExpirar attribute
        /// pair.
        /// </summary>
        [TokensExpirarQueryCustomAuthorization()]
        [TokensExpirarQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IEnumerable<TokensExpirar> GetJsonTokensExpirar()
        {
            // Pure delegation: no check of its own and no change to the sequence GetTokensExpirar
            // returns.
            return this.GetTokensExpirar();
        }

        [TokensExpirarQueryCustomAuthorization()]
        [TokensExpirarQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IEnumerable<TokensExpirar> GetTokensExpirar()
        {
            // The flag is tested first; the operation-name test below is reached only while no
            // earlier authorization on this instance has succeeded.
            if (!this.IsSecure)
            {
                // Before the hosting pipeline initializes the service, ServiceContext is null. The
                // left operands then short-circuit to true, and the auto attribute runs without
                // Operation.Name being read, which avoids a null dereference.
                if ((base.AuthorizationContext == null) || (base.ServiceContext == null) || (base.ServiceContext.Operation == null)
                     || !",GetTokensExpirar,GetJsonTokensExpirar,".Contains("," + base.ServiceContext.Operation.Name + ","))
                {
                    // TokensExpirarQueryCustomAuthorizationAutoAttribute is created with its
                    // parameterless constructor, matching how it is declared on the method.
                    TokensExpirarQueryCustomAuthorizationAutoAttribute _authorizationAttributeInstanceGetTokensExpirarCustomAutoMethod = new TokensExpirarQueryCustomAuthorizationAutoAttribute();
                    
                    System.ComponentModel.DataAnnotations.AuthorizationResult _authorizationResultInstanceGetTokensExpirarCustomAutoMethod = _authorizationAttributeInstanceGetTokensExpirarCustomAutoMethod.Authorize(this);
                    
                    if (_authorizationResultInstanceGetTokensExpirarCustomAutoMethod != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        // A denial stops execution before IsSecure is set and before any result is
                        // built.
                        throw new DomainException(_authorizationResultInstanceGetTokensExpirarCustomAutoMethod.ErrorMessage);
                    }
                    // After this point the instance counts as authorized for every later query it
                    // serves.
                    this.IsSecure = true;
                }
            }
            // The TokensExpirar result is empty: a new List with no entries.
            IEnumerable<TokensExpirar> result = new List<TokensExpirar>();
            return result;
        }

        /// <summary>
        /// JSON-facing form of FiliaisSemCertificado, guarded by the same attribute pair as its
        /// partner.
        /// </summary>
        [FiliaisSemCertificadoQueryCustomAuthorization()]
        [FiliaisSemCertificadoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IEnumerable<FiliaisSemCertificado> GetJsonFiliaisSemCertificado()
        {
            // Returns exactly what GetFiliaisSemCertificado returns, including any DomainException
            // it throws.
            return this.GetFiliaisSemCertificado();
        }

        [FiliaisSemCertificadoQueryCustomAuthorization()]
        [FiliaisSemCertificadoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IEnumerable<FiliaisSemCertificado> GetFiliaisSemCertificado()
        {
            // If an earlier query on this instance already passed, the method goes straight to
            // building the result.
            if (!this.IsSecure)
            {
                // Whole-name matching: serving GetJsonFiliaisSemCertificado yields the probe
                // ",GetJsonFiliaisSemCertificado,", which is found. Serving GetFiliaisSemToken
                // yields ",GetFiliaisSemToken,", which is not found, so the FiliaisSemCertificado
                // auto attribute is applied.
                if ((base.AuthorizationContext == null) || (base.ServiceContext == null) || (base.ServiceContext.Operation == null)
                     || !",GetFiliaisSemCertificado,GetJsonFiliaisSemCertificado,".Contains("," + base.ServiceContext.Operation.Name + ","))
                {
                    FiliaisSemCertificadoQueryCustomAuthorizationAutoAttribute _authorizationAttributeInstanceGetFiliaisSemCertificadoCustomAutoMethod = new FiliaisSemCertificadoQueryCustomAuthorizationAutoAttribute();
                    
                    System.ComponentModel.DataAnnotations.AuthorizationResult _authorizationResultInstanceGetFiliaisSemCertificadoCustomAutoMethod = _authorizationAttributeInstanceGetFiliaisSemCertificadoCustomAutoMethod.Authorize(this);
                    
                    if (_authorizationResultInstanceGetFiliaisSemCertificadoCustomAutoMethod != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        // The error text comes from the attribute's AuthorizationResult; this
                        // method adds nothing to it.
                        throw new DomainException(_authorizationResultInstanceGetFiliaisSemCertificadoCustomAutoMethod.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // The result is an empty FiliaisSemCertificado list.
            IEnumerable<FiliaisSemCertificado> result = new List<FiliaisSemCertificado>();
            return result;
        }

        /// <summary>
        /// JSON-facing form of FiliaisSemToken, guarded by the FiliaisSemToken attribute pair.
        /// </summary>
        [FiliaisSemTokenQueryCustomAuthorization()]
        [FiliaisSemTokenQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IEnumerable<FiliaisSemToken> GetJsonFiliaisSemToken()
        {
            // Delegates so that both operation names share one authorization path.
            return this.GetFiliaisSemToken();
        }

        [FiliaisSemTokenQueryCustomAuthorization()]
        [FiliaisSemTokenQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IEnumerable<FiliaisSemToken> GetFiliaisSemToken()
        {
            // The IsSecure check is per instance: a new service instance starts the check again.
            if (!this.IsSecure)
            {
                // Only GetFiliaisSemToken and GetJsonFiliaisSemToken skip the manual check while a
                // request context exists; any other operation reaching this method triggers it.
                if ((base.AuthorizationContext == null) || (base.ServiceContext == null) || (base.ServiceContext.Operation == null)
                     || !",GetFiliaisSemToken,GetJsonFiliaisSemToken,".Contains("," + base.ServiceContext.Operation.Name + ","))
                {
                    FiliaisSemTokenQueryCustomAuthorizationAutoAttribute _authorizationAttributeInstanceGetFiliaisSemTokenCustomAutoMethod = new FiliaisSemTokenQueryCustomAuthorizationAutoAttribute();
                    
                    System.ComponentModel.DataAnnotations.AuthorizationResult _authorizationResultInstanceGetFiliaisSemTokenCustomAutoMethod = _authorizationAttributeInstanceGetFiliaisSemTokenCustomAutoMethod.Authorize(this);
                    
                    if (_authorizationResultInstanceGetFiliaisSemTokenCustomAutoMethod != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        // The exception type is DomainException, which RIA Services passes back to
                        // the client with its message.
                        throw new DomainException(_authorizationResultInstanceGetFiliaisSemTokenCustomAutoMethod.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // No rows are produced; the list is empty.
            IEnumerable<FiliaisSemToken> result = new List<FiliaisSemToken>();
            return result;
        }

        /// <summary>
        /// JSON-facing form of TempoMedioAutorizacaoUF, guarded by the TempoMedioAutorizacaoUF
        /// attribute pair.
        /// </summary>
        [TempoMedioAutorizacaoUFQueryCustomAuthorization()]
        [TempoMedioAutorizacaoUFQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IEnumerable<TempoMedioAutorizacaoUF> GetJsonTempoMedioAutorizacaoUF()
        {
            // Forwarding means the side-effect-free GetJson operation ends up running code from a
            // method marked with side effects; only the transport differs.
            return this.GetTempoMedioAutorizacaoUF();
        }

        [TempoMedioAutorizacaoUFQueryCustomAuthorization()]
        [TempoMedioAutorizacaoUFQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IEnumerable<TempoMedioAutorizacaoUF> GetTempoMedioAutorizacaoUF()
        {
            // Skips authorization entirely once IsSecure is true.
            if (!this.IsSecure)
            {
                // The list holds exactly two names. A probe matches only when the operation name
                // equals one of them in full, including case.
                if ((base.AuthorizationContext == null) || (base.ServiceContext == null) || (base.ServiceContext.Operation == null)
                     || !",GetTempoMedioAutorizacaoUF,GetJsonTempoMedioAutorizacaoUF,".Contains("," + base.ServiceContext.Operation.Name + ","))
                {
                    TempoMedioAutorizacaoUFQueryCustomAuthorizationAutoAttribute _authorizationAttributeInstanceGetTempoMedioAutorizacaoUFCustomAutoMethod = new TempoMedioAutorizacaoUFQueryCustomAuthorizationAutoAttribute();
                    
                    System.ComponentModel.DataAnnotations.AuthorizationResult _authorizationResultInstanceGetTempoMedioAutorizacaoUFCustomAutoMethod = _authorizationAttributeInstanceGetTempoMedioAutorizacaoUFCustomAutoMethod.Authorize(this);
                    
                    if (_authorizationResultInstanceGetTempoMedioAutorizacaoUFCustomAutoMethod != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        // Leaves the service unauthorized; no partial result is returned.
                        throw new DomainException(_authorizationResultInstanceGetTempoMedioAutorizacaoUFCustomAutoMethod.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // An empty TempoMedioAutorizacaoUF list is returned.
            IEnumerable<TempoMedioAutorizacaoUF> result = new List<TempoMedioAutorizacaoUF>();
            return result;
        }

        /// <summary>
        /// JSON-facing form of ContingenciaOFFLine, guarded by the ContingenciaOFFLine attribute
        /// pair.
        /// </summary>
        [ContingenciaOFFLineQueryCustomAuthorization()]
        [ContingenciaOFFLineQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IEnumerable<ContingenciaOFFLine> GetJsonContingenciaOFFLine()
        {
            // Returns the partner's result unchanged.
            return this.GetContingenciaOFFLine();
        }

        [ContingenciaOFFLineQueryCustomAuthorization()]
        [ContingenciaOFFLineQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IEnumerable<ContingenciaOFFLine> GetContingenciaOFFLine()
        {
            if (!this.IsSecure)
            {
                // Case matters in the probe. "GetContingenciaOFFLine" matches, while
                // "GetContingenciaOffLine" would not, and that call would be authorized by hand.
                if ((base.AuthorizationContext == null) || (base.ServiceContext == null) || (base.ServiceContext.Operation == null)
                     || !",GetContingenciaOFFLine,GetJsonContingenciaOFFLine,".Contains("," + base.ServiceContext.Operation.Name + ","))
                {
                    ContingenciaOFFLineQueryCustomAuthorizationAutoAttribute _authorizationAttributeInstanceGetContingenciaOFFLineCustomAutoMethod = new ContingenciaOFFLineQueryCustomAuthorizationAutoAttribute();
                    
                    System.ComponentModel.DataAnnotations.AuthorizationResult _authorizationResultInstanceGetContingenciaOFFLineCustomAutoMethod = _authorizationAttributeInstanceGetContingenciaOFFLineCustomAutoMethod.Authorize(this);
                    
                    if (_authorizationResultInstanceGetContingenciaOFFLineCustomAutoMethod != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(_authorizationResultInstanceGetContingenciaOFFLineCustomAutoMethod.ErrorMessage);
                    }
                    // Success is stored on the instance, not per query type, so later queries of
                    // other types are treated as authorized too.
                    this.IsSecure = true;
                }
            }
            // The result is an empty ContingenciaOFFLine list.
            IEnumerable<ContingenciaOFFLine> result = new List<ContingenciaOFFLine>();
            return result;
        }

        /// <summary>
        /// JSON-facing form of ClientesContingencia, guarded by the ClientesContingencia attribute
        /// pair.
        /// </summary>
        [ClientesContingenciaQueryCustomAuthorization()]
        [ClientesContingenciaQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IEnumerable<ClientesContingencia> GetJsonClientesContingencia()
        {
            // Delegation only.
            return this.GetClientesContingencia();
        }

        [ClientesContingenciaQueryCustomAuthorization()]
        [ClientesContingenciaQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IEnumerable<ClientesContingencia> GetClientesContingencia()
        {
            // The same guard sequence applies: flag, then context and name, then the auto
            // attribute.
            if (!this.IsSecure)
            {
                // A null AuthorizationContext alone is enough to force the manual check, even when
                // the operation name would match.
                if ((base.AuthorizationContext == null) || (base.ServiceContext == null) || (base.ServiceContext.Operation == null)
                     || !",GetClientesContingencia,GetJsonClientesContingencia,".Contains("," + base.ServiceContext.Operation.Name + ","))
                {
                    ClientesContingenciaQueryCustomAuthorizationAutoAttribute _authorizationAttributeInstanceGetClientesContingenciaCustomAutoMethod = new ClientesContingenciaQueryCustomAuthorizationAutoAttribute();
                    
                    System.ComponentModel.DataAnnotations.AuthorizationResult _authorizationResultInstanceGetClientesContingenciaCustomAutoMethod = _authorizationAttributeInstanceGetClientesContingenciaCustomAutoMethod.Authorize(this);
                    
                    if (_authorizationResultInstanceGetClientesContingenciaCustomAutoMethod != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        // Throws with the ClientesContingencia attribute's message.
                        throw new DomainException(_authorizationResultInstanceGetClientesContingenciaCustomAutoMethod.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // The ClientesContingencia result is empty.
            IEnumerable<ClientesContingencia> result = new List<ClientesContingencia>();
            return result;
        }

        /// <summary>
        /// JSON-facing form of ErrosPorProcesso, guarded by the ErrosPorProcesso attribute pair.
        /// </summary>
        [ErrosPorProcessoQueryCustomAuthorization()]
        [ErrosPorProcessoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IEnumerable<ErrosPorProcesso> GetJsonErrosPorProcesso()
        {
            // Forwards to GetErrosPorProcesso.
            return this.GetErrosPorProcesso();
        }

        [ErrosPorProcessoQueryCustomAuthorization()]
        [ErrosPorProcessoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IEnumerable<ErrosPorProcesso> GetErrosPorProcesso()
        {
            if (!this.IsSecure)
            {
                // Serving GetJsonErrosPorProcesso yields the probe ",GetJsonErrosPorProcesso,",
                // which is found in this list, so the manual check is skipped.
                if ((base.AuthorizationContext == null) || (base.ServiceContext == null) || (base.ServiceContext.Operation == null)
                     || !",GetErrosPorProcesso,GetJsonErrosPorProcesso,".Contains("," + base.ServiceContext.Operation.Name + ","))
                {
                    ErrosPorProcessoQueryCustomAuthorizationAutoAttribute _authorizationAttributeInstanceGetErrosPorProcessoCustomAutoMethod = new ErrosPorProcessoQueryCustomAuthorizationAutoAttribute();
                    
                    System.ComponentModel.DataAnnotations.AuthorizationResult _authorizationResultInstanceGetErrosPorProcessoCustomAutoMethod = _authorizationAttributeInstanceGetErrosPorProcessoCustomAutoMethod.Authorize(this);
                    
                    if (_authorizationResultInstanceGetErrosPorProcessoCustomAutoMethod != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        // Failure ends the call with DomainException.
                        throw new DomainException(_authorizationResultInstanceGetErrosPorProcessoCustomAutoMethod.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // The ErrosPorProcesso result is an empty list.
            IEnumerable<ErrosPorProcesso> result = new List<ErrosPorProcesso>();
            return result;
        }

        /// <summary>
        /// JSON-facing form of Rejeicoes, guarded by the Rejeicoes attribute pair.
        /// </summary>
        [RejeicoesQueryCustomAuthorization()]
        [RejeicoesQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IEnumerable<Rejeicoes> GetJsonRejeicoes()
        {
            // Forwards to GetRejeicoes.
            return this.GetRejeicoes();
        }

        [RejeicoesQueryCustomAuthorization()]
        [RejeicoesQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IEnumerable<Rejeicoes> GetRejeicoes()
        {
            if (!this.IsSecure)
            {
                // When the operation is neither GetRejeicoes nor GetJsonRejeicoes, the Rejeicoes
                // auto attribute decides, not the attribute of the operation actually being
                // served.
                if ((base.AuthorizationContext == null) || (base.ServiceContext == null) || (base.ServiceContext.Operation == null)
                     || !",GetRejeicoes,GetJsonRejeicoes,".Contains("," + base.ServiceContext.Operation.Name + ","))
                {
                    RejeicoesQueryCustomAuthorizationAutoAttribute _authorizationAttributeInstanceGetRejeicoesCustomAutoMethod = new RejeicoesQueryCustomAuthorizationAutoAttribute();
                    
                    System.ComponentModel.DataAnnotations.AuthorizationResult _authorizationResultInstanceGetRejeicoesCustomAutoMethod = _authorizationAttributeInstanceGetRejeicoesCustomAutoMethod.Authorize(this);
                    
                    if (_authorizationResultInstanceGetRejeicoesCustomAutoMethod != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(_authorizationResultInstanceGetRejeicoesCustomAutoMethod.ErrorMessage);
                    }
                    // Marks the instance authorized after a Rejeicoes check passes.
                    this.IsSecure = true;
                }
            }
            // The Rejeicoes result is an empty list.
            IEnumerable<Rejeicoes> result = new List<Rejeicoes>();
            return result;
        }

        /// <summary>
        /// JSON-facing form of Servidores, guarded by the Servidores attribute pair.
        /// </summary>
        [ServidoresQueryCustomAuthorization()]
        [ServidoresQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IEnumerable<Servidores> GetJsonServidores()
        {
            // Forwards to GetServidores.
            return this.GetServidores();
        }

        [ServidoresQueryCustomAuthorization()]
        [ServidoresQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IEnumerable<Servidores> GetServidores()
        {
            if (!this.IsSecure)
            {
                // The comma-delimited list plays the role of a set of the two operation names that
                // have this method's attributes declared on them.
                if ((base.AuthorizationContext == null) || (base.ServiceContext == null) || (base.ServiceContext.Operation == null)
                     || !",GetServidores,GetJsonServidores,".Contains("," + base.ServiceContext.Operation.Name + ","))
                {
                    ServidoresQueryCustomAuthorizationAutoAttribute _authorizationAttributeInstanceGetServidoresCustomAutoMethod = new ServidoresQueryCustomAuthorizationAutoAttribute();
                    
                    System.ComponentModel.DataAnnotations.AuthorizationResult _authorizationResultInstanceGetServidoresCustomAutoMethod = _authorizationAttributeInstanceGetServidoresCustomAutoMethod.Authorize(this);
                    
                    if (_authorizationResultInstanceGetServidoresCustomAutoMethod != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        // Failure surfaces as DomainException.
                        throw new DomainException(_authorizationResultInstanceGetServidoresCustomAutoMethod.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // The Servidores result is an empty list.
            IEnumerable<Servidores> result = new List<Servidores>();
            return result;
        }

        /// <summary>
        /// JSON-facing form of StatusProdutoEmissor, guarded by the StatusProdutoEmissor attribute
        /// pair.
        /// </summary>
        [StatusProdutoEmissorQueryCustomAuthorization()]
        [StatusProdutoEmissorQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IEnumerable<StatusProdutoEmissor> GetJsonStatusProdutoEmissor()
        {
            // Forwards to GetStatusProdutoEmissor.
            return this.GetStatusProdutoEmissor();
        }

        [StatusProdutoEmissorQueryCustomAuthorization()]
        [StatusProdutoEmissorQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IEnumerable<StatusProdutoEmissor> GetStatusProdutoEmissor()
        {
            if (!this.IsSecure)
            {
                // Serving GetProduto and calling this method yields the probe ",GetProduto,",
                // which is absent here, so the StatusProdutoEmissor auto attribute runs unless
                // IsSecure is already set.
                if ((base.AuthorizationContext == null) || (base.ServiceContext == null) || (base.ServiceContext.Operation == null)
                     || !",GetStatusProdutoEmissor,GetJsonStatusProdutoEmissor,".Contains("," + base.ServiceContext.Operation.Name + ","))
                {
                    StatusProdutoEmissorQueryCustomAuthorizationAutoAttribute _authorizationAttributeInstanceGetStatusProdutoEmissorCustomAutoMethod = new StatusProdutoEmissorQueryCustomAuthorizationAutoAttribute();
                    
                    System.ComponentModel.DataAnnotations.AuthorizationResult _authorizationResultInstanceGetStatusProdutoEmissorCustomAutoMethod = _authorizationAttributeInstanceGetStatusProdutoEmissorCustomAutoMethod.Authorize(this);
                    
                    if (_authorizationResultInstanceGetStatusProdutoEmissorCustomAutoMethod != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(_authorizationResultInstanceGetStatusProdutoEmissorCustomAutoMethod.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // The StatusProdutoEmissor result is an empty list.
            IEnumerable<StatusProdutoEmissor> result = new List<StatusProdutoEmissor>();
            return result;
        }

        /// <summary>
        /// JSON-facing form of Produto, guarded by the Produto attribute pair.
        /// </summary>
        [ProdutoQueryCustomAuthorization()]
        [ProdutoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IEnumerable<Produto> GetJsonProduto()
        {
            // Forwards to GetProduto.
            return this.GetProduto();
        }

        [ProdutoQueryCustomAuthorization()]
        [ProdutoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IEnumerable<Produto> GetProduto()
        {
            if (!this.IsSecure)
            {
                // The comma on each side keeps GetProduto from matching inside longer names such
                // as GetStatusProdutoEmissor: ",GetStatusProdutoEmissor," does not occur in
                // ",GetProduto,GetJsonProduto,".
                if ((base.AuthorizationContext == null) || (base.ServiceContext == null) || (base.ServiceContext.Operation == null)
                     || !",GetProduto,GetJsonProduto,".Contains("," + base.ServiceContext.Operation.Name + ","))
                {
                    ProdutoQueryCustomAuthorizationAutoAttribute _authorizationAttributeInstanceGetProdutoCustomAutoMethod = new ProdutoQueryCustomAuthorizationAutoAttribute();
                    
                    System.ComponentModel.DataAnnotations.AuthorizationResult _authorizationResultInstanceGetProdutoCustomAutoMethod = _authorizationAttributeInstanceGetProdutoCustomAutoMethod.Authorize(this);
                    
                    if (_authorizationResultInstanceGetProdutoCustomAutoMethod != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(_authorizationResultInstanceGetProdutoCustomAutoMethod.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // The Produto result is an empty list.
            IEnumerable<Produto> result = new List<Produto>();
            return result;
        }

        /// <summary>
        /// JSON-facing form of UltimaConexaoEmissor, guarded by the UltimaConexaoEmissor attribute
        /// pair.
        /// </summary>
        [UltimaConexaoEmissorQueryCustomAuthorization()]
        [UltimaConexaoEmissorQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IEnumerable<UltimaConexaoEmissor> GetJsonUltimaConexaoEmissor()
        {
            // Forwards to GetUltimaConexaoEmissor.
            return this.GetUltimaConexaoEmissor();
        }

        [UltimaConexaoEmissorQueryCustomAuthorization()]
        [UltimaConexaoEmissorQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IEnumerable<UltimaConexaoEmissor> GetUltimaConexaoEmissor()
        {
            if (!this.IsSecure)
            {
                // The manual check is skipped only for this pair of names while a request context
                // exists.
                if ((base.AuthorizationContext == null) || (base.ServiceContext == null) || (base.ServiceContext.Operation == null)
                     || !",GetUltimaConexaoEmissor,GetJsonUltimaConexaoEmissor,".Contains("," + base.ServiceContext.Operation.Name + ","))
                {
                    UltimaConexaoEmissorQueryCustomAuthorizationAutoAttribute _authorizationAttributeInstanceGetUltimaConexaoEmissorCustomAutoMethod = new UltimaConexaoEmissorQueryCustomAuthorizationAutoAttribute();
                    
                    System.ComponentModel.DataAnnotations.AuthorizationResult _authorizationResultInstanceGetUltimaConexaoEmissorCustomAutoMethod = _authorizationAttributeInstanceGetUltimaConexaoEmissorCustomAutoMethod.Authorize(this);
                    
                    if (_authorizationResultInstanceGetUltimaConexaoEmissorCustomAutoMethod != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(_authorizationResultInstanceGetUltimaConexaoEmissorCustomAutoMethod.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // The UltimaConexaoEmissor result is an empty list.
            IEnumerable<UltimaConexaoEmissor> result = new List<UltimaConexaoEmissor>();
            return result;
        }

        /// <summary>
        /// JSON-facing form of SituacaoClientProduto, guarded by the SituacaoClientProduto
        /// attribute pair.
        /// </summary>
        [SituacaoClientProdutoQueryCustomAuthorization()]
        [SituacaoClientProdutoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IEnumerable<SituacaoClientProduto> GetJsonSituacaoClientProduto()
        {
            // Forwards to GetSituacaoClientProduto.
            return this.GetSituacaoClientProduto();
        }

        [SituacaoClientProdutoQueryCustomAuthorization()]
        [SituacaoClientProdutoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IEnumerable<SituacaoClientProduto> GetSituacaoClientProduto()
        {
            if (!this.IsSecure)
            {
                // Names are matched exactly as spelled, including "Client" without a trailing "e".
                if ((base.AuthorizationContext == null) || (base.ServiceContext == null) || (base.ServiceContext.Operation == null)
                     || !",GetSituacaoClientProduto,GetJsonSituacaoClientProduto,".Contains("," + base.ServiceContext.Operation.Name + ","))
                {
                    SituacaoClientProdutoQueryCustomAuthorizationAutoAttribute _authorizationAttributeInstanceGetSituacaoClientProdutoCustomAutoMethod = new SituacaoClientProdutoQueryCustomAuthorizationAutoAttribute();
                    
                    System.ComponentModel.DataAnnotations.AuthorizationResult _authorizationResultInstanceGetSituacaoClientProdutoCustomAutoMethod = _authorizationAttributeInstanceGetSituacaoClientProdutoCustomAutoMethod.Authorize(this);
                    
                    if (_authorizationResultInstanceGetSituacaoClientProdutoCustomAutoMethod != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(_authorizationResultInstanceGetSituacaoClientProdutoCustomAutoMethod.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // The SituacaoClientProduto result is an empty list.
            IEnumerable<SituacaoClientProduto> result = new List<SituacaoClientProduto>();
            return result;
        }

        /// <summary>
        /// JSON-facing form of Emissores, guarded by the Emissores attribute pair.
        /// </summary>
        [EmissoresQueryCustomAuthorization()]
        [EmissoresQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IEnumerable<Emissores> GetJsonEmissores()
        {
            // Forwards to GetEmissores.
            return this.GetEmissores();
        }

        [EmissoresQueryCustomAuthorization()]
        [EmissoresQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IEnumerable<Emissores> GetEmissores()
        {
            if (!this.IsSecure)
            {
                // ",GetEmissores," cannot match inside ",GetUltimaConexaoEmissor," or other longer
                // names, because the probe must begin with a comma right before "GetEmissores".
                if ((base.AuthorizationContext == null) || (base.ServiceContext == null) || (base.ServiceContext.Operation == null)
                     || !",GetEmissores,GetJsonEmissores,".Contains("," + base.ServiceContext.Operation.Name + ","))
                {
                    EmissoresQueryCustomAuthorizationAutoAttribute _authorizationAttributeInstanceGetEmissoresCustomAutoMethod = new EmissoresQueryCustomAuthorizationAutoAttribute();
                    
                    System.ComponentModel.DataAnnotations.AuthorizationResult _authorizationResultInstanceGetEmissoresCustomAutoMethod = _authorizationAttributeInstanceGetEmissoresCustomAutoMethod.Authorize(this);
                    
                    if (_authorizationResultInstanceGetEmissoresCustomAutoMethod != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(_authorizationResultInstanceGetEmissoresCustomAutoMethod.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // The Emissores result is an empty list.
            IEnumerable<Emissores> result = new List<Emissores>();
            return result;
        }

        /// <summary>
        /// JSON-facing form of QtdeProdOffDpec, guarded by the QtdeProdOffDpec attribute pair.
        /// </summary>
        [QtdeProdOffDpecQueryCustomAuthorization()]
        [QtdeProdOffDpecQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IEnumerable<QtdeProdOffDpec> GetJsonQtdeProdOffDpec()
        {
            // Forwards to GetQtdeProdOffDpec.
            return this.GetQtdeProdOffDpec();
        }

        [QtdeProdOffDpecQueryCustomAuthorization()]
        [QtdeProdOffDpecQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IEnumerable<QtdeProdOffDpec> GetQtdeProdOffDpec()
        {
            if (!this.IsSecure)
            {
                // The same context and name test as the other queries, here with the
                // QtdeProdOffDpec names.
                if ((base.AuthorizationContext == null) || (base.ServiceContext == null) || (base.ServiceContext.Operation == null)
                     || !",GetQtdeProdOffDpec,GetJsonQtdeProdOffDpec,".Contains("," + base.ServiceContext.Operation.Name + ","))
                {
                    QtdeProdOffDpecQueryCustomAuthorizationAutoAttribute _authorizationAttributeInstanceGetQtdeProdOffDpecCustomAutoMethod = new QtdeProdOffDpecQueryCustomAuthorizationAutoAttribute();
                    
                    System.ComponentModel.DataAnnotations.AuthorizationResult _authorizationResultInstanceGetQtdeProdOffDpecCustomAutoMethod = _authorizationAttributeInstanceGetQtdeProdOffDpecCustomAutoMethod.Authorize(this);
                    
                    if (_authorizationResultInstanceGetQtdeProdOffDpecCustomAutoMethod != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(_authorizationResultInstanceGetQtdeProdOffDpecCustomAutoMethod.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // The QtdeProdOffDpec result is an empty list.
            IEnumerable<QtdeProdOffDpec> result = new List<QtdeProdOffDpec>();
            return result;
        }

        /// <summary>
        /// JSON-facing form of the MidMonitor query without associations, guarded by the MidMonitor
        /// attribute pair.
        /// </summary>
        [MidMonitorQueryCustomAuthorization()]
        [MidMonitorQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IEnumerable<MidMonitor> GetJsonMidMonitorNoAssociations()
        {
            // Forwards to GetMidMonitorNoAssociations and returns its sequence unchanged, still
            // unevaluated.
            return this.GetMidMonitorNoAssociations();
        }

        [MidMonitorQueryCustomAuthorization()]
        [MidMonitorQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IEnumerable<MidMonitor> GetMidMonitorNoAssociations()
        {
            if (!this.IsSecure)
            {
                // The list names the NoAssociations operations, so the operation names themselves
                // carry the suffix, not only the entity name.
                if ((base.AuthorizationContext == null) || (base.ServiceContext == null) || (base.ServiceContext.Operation == null)
                     || !",GetMidMonitorNoAssociations,GetJsonMidMonitorNoAssociations,".Contains("," + base.ServiceContext.Operation.Name + ","))
                {
                    // Uses the MidMonitor auto attribute; the NoAssociations suffix has no
                    // attribute class of its own.
                    MidMonitorQueryCustomAuthorizationAutoAttribute _authorizationAttributeInstanceGetMidMonitorNoAssociationsCustomAutoMethod = new MidMonitorQueryCustomAuthorizationAutoAttribute();
                    
                    System.ComponentModel.DataAnnotations.AuthorizationResult _authorizationResultInstanceGetMidMonitorNoAssociationsCustomAutoMethod = _authorizationAttributeInstanceGetMidMonitorNoAssociationsCustomAutoMethod.Authorize(this);
                    
                    if (_authorizationResultInstanceGetMidMonitorNoAssociationsCustomAutoMethod != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(_authorizationResultInstanceGetMidMonitorNoAssociationsCustomAutoMethod.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // Unlike the other queries, this builds a real sequence.
            // MidMonitor.OnSearchingReplacement is called with null, and each element is passed
            // through an identity Select. Select is deferred, so elements are produced only when
            // the caller or the framework enumerates the result, and any exception from the source
            // also appears at that point.
            IEnumerable<MidMonitor> result = MidMonitor.OnSearchingReplacement(null).Select(entity0 => entity0);
            return result;
        }

        /// <summary>
        /// JSON-facing form of the QtdeNotasPorStatus query without associations. It reuses the
        /// QtdeNotasPorStatus attribute pair.
        /// </summary>
        [QtdeNotasPorStatusQueryCustomAuthorization()]
        [QtdeNotasPorStatusQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IEnumerable<QtdeNotasPorStatus> GetJsonQtdeNotasPorStatusNoAssociations()
        {
            // Forwards to GetQtdeNotasPorStatusNoAssociations.
            return this.GetQtdeNotasPorStatusNoAssociations();
        }

        [QtdeNotasPorStatusQueryCustomAuthorization()]
        [QtdeNotasPorStatusQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IEnumerable<QtdeNotasPorStatus> GetQtdeNotasPorStatusNoAssociations()
        {
            if (!this.IsSecure)
            {
                // Serving GetQtdeNotasPorStatus yields the probe ",GetQtdeNotasPorStatus,", which
                // is not in this list. A call from the plain query into this one therefore runs
                // the auto attribute unless IsSecure is already true.
                if ((base.AuthorizationContext == null) || (base.ServiceContext == null) || (base.ServiceContext.Operation == null)
                     || !",GetQtdeNotasPorStatusNoAssociations,GetJsonQtdeNotasPorStatusNoAssociations,".Contains("," + base.ServiceContext.Operation.Name + ","))
                {
                    QtdeNotasPorStatusQueryCustomAuthorizationAutoAttribute _authorizationAttributeInstanceGetQtdeNotasPorStatusNoAssociationsCustomAutoMethod = new QtdeNotasPorStatusQueryCustomAuthorizationAutoAttribute();
                    
                    System.ComponentModel.DataAnnotations.AuthorizationResult _authorizationResultInstanceGetQtdeNotasPorStatusNoAssociationsCustomAutoMethod = _authorizationAttributeInstanceGetQtdeNotasPorStatusNoAssociationsCustomAutoMethod.Authorize(this);
                    
                    if (_authorizationResultInstanceGetQtdeNotasPorStatusNoAssociationsCustomAutoMethod != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(_authorizationResultInstanceGetQtdeNotasPorStatusNoAssociationsCustomAutoMethod.ErrorMessage);
                    }
                    // Marks the instance authorized for the rest of its use.
                    this.IsSecure = true;
                }
            }
            // The result is an empty QtdeNotasPorStatus list, the same as the query with
            // associations.
            IEnumerable<QtdeNotasPorStatus> result = new List<QtdeNotasPorStatus>();
            return result;
        }

        /// <summary>
        /// JSON-facing form of the CertificadosExpirar query without associations, guarded by the
        /// CertificadosExpirar attribute pair.
        /// </summary>
        [CertificadosExpirarQueryCustomAuthorization()]
        [CertificadosExpirarQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IEnumerable<CertificadosExpirar> GetJsonCertificadosExpirarNoAssociations()
        {
            // Forwards to GetCertificadosExpirarNoAssociations, so any authorization check happens
            // in that method, not here.
            return this.GetCertificadosExpirarNoAssociations();
        }

    }
}
