/*
 * Handles the cleanup after an LjEtlArquivo is deleted and supplies the authorization attributes
 * for LjEtlArquivo, LjEtlEstatistica and LjEtlProcesso operations. OnDeletedChanges takes a file
 * id, loads its LjEtlProcesso rows, deletes each one, then lowers the processed or error counter
 * of the LjEtlEstatistica row that matches the file's branch, its type and the process timestamp.
 * The plain attributes return Allowed for every operation. The Auto variants pass the operation
 * kind, a fixed module name and request headers to BeltaroAutorization.ValidateAuthorization, and
 * their Authorize method stores a domain service before running IsAuthorized with null arguments.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using SolsaDex.EDM;
using Beltaro.POS9502.EDM;
using Beltaro.POS9502.BO.LjEtlArquivos;
using System.Data.Entity;
using Beltaro.Data;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.EntityFramework;

namespace Beltaro.POS9502.BO.LjEtlArquivos
{
    public partial class LjEtlArquivosDomainService : LinqToEntitiesDomainService<SolsaDex.EDM.ETL>, IDataServiceContext
    {
        #region Invokes

        /// <summary>
        /// Atualiza a quantidade de registros processados na tabela LJ_ETL_ESTATISTIC, após o delete do arquivo.
        /// </summary>
        /// <param name="idEtlArquivo"></param>
        [Invoke(HasSideEffects = true)]
        public void OnDeletedChanges(long idEtlArquivo)
        {
            // Every failure in the lookups, deletes or saves lands in the catch below, so callers
            // never see the original exception type, only its text wrapped in a DomainException.
            try
            {
                // All queries and saves below go through this separately constructed
                // LjEtlArquivosDomainService instance rather than through the instance serving the
                // invoke.
                LjEtlArquivosDomainService svc = new LjEtlArquivosDomainService();
                // FirstOrDefault yields null when no LjEtlArquivo has this id. The IsNullOrEmpty
                // check then decides whether anything happens; when it treats the result as empty,
                // the method returns without touching processes or statistics and without raising
                // an error.
                LjEtlArquivo getLjEtlArquivo = svc.GetLjEtlArquivoNoAssociations().Where(it => it.IdEtlArquivo == idEtlArquivo).FirstOrDefault();
                if (!getLjEtlArquivo.IsNullOrEmpty())
                {
                    // ToList loads every LjEtlProcesso of the file before the loop starts, so the
                    // deletes issued inside the loop work through a fixed list rather than a live
                    // query.
                    List<LjEtlProcesso> getLjEtlProcesso = svc.GetLjEtlProcessoNoAssociations().Where(it => it.IdEtlArquivo == idEtlArquivo).ToList();
                    foreach (var item in getLjEtlProcesso)
                    {
                        #region Deleta LJ_ETL_PROCESSO
                        // Each process row is deleted and saved on its own before its statistic is
                        // adjusted, with one SaveCustomChanges call per change instead of a single
                        // save after the loop.
                        svc.AddCustomChanges(item, null, ChangeOperation.Delete);
                        svc.SaveCustomChanges();
                        #endregion
                        #region Update no LJ_ETL_ESTATISTIC
                        // The statistic row is matched on the file's CodigoFilial and IdEtlTipo,
                        // plus exact equality between DataEstatistica and the process's
                        // DataHoraProcesso. The query runs again for every process, so processes
                        // that share a timestamp each look up and decrement that same row.
                        LjEtlEstatistica getLjEtlEstatistica = svc.GetLjEtlEstatistica().Where(it => it.CodigoFilial == getLjEtlArquivo.CodigoFilial
                                                                                                && it.IdEtlTipo == getLjEtlArquivo.IdEtlTipo
                                                                                                && it.DataEstatistica == item.DataHoraProcesso).FirstOrDefault();
                        // When no statistic matches, only the delete above takes effect for this
                        // process.
                        if (!getLjEtlEstatistica.IsNullOrEmpty())
                        {
                            // CodRetorno 0 and -2 both count as processed, -1 counts as an error,
                            // and any other code leaves both counters as they are while the row is
                            // still sent as an update. For example, with QtdeProcessada 10 and
                            // QtdeErro 3, a process with code -2 gives 9 and 3, one with -1 gives
                            // 10 and 2, and one with 5 gives 10 and 3.
                            if (item.CodRetorno == 0 || item.CodRetorno == -2)
                                getLjEtlEstatistica.QtdeProcessada = getLjEtlEstatistica.QtdeProcessada - 1;
                            if (item.CodRetorno == -1)
                                getLjEtlEstatistica.QtdeErro = getLjEtlEstatistica.QtdeErro - 1;

                            // The changed counters are queued as an Update and saved immediately,
                            // before the next process row is deleted.
                            svc.AddCustomChanges(getLjEtlEstatistica, null, ChangeOperation.Update);
                            svc.SaveCustomChanges();
                        }
                        #endregion
                    }
                }
            }
            catch (Exception e)
            {
                // The message joins the caught exception's Message and its InnerException with no
                // separator. A null InnerException adds nothing, because string concatenation
                // treats null as empty.
                throw new DomainException("Não foi possível atualizar a quantidade de registros processados devido ao seguinte erro:" + e.Message + e.InnerException);
            }
        }
        #endregion
    }

    /// <summary>
    /// Unconditional attribute for LjEtlArquivo updates: IsAuthorized ignores both the principal
    /// and the context and returns Allowed.
    /// </summary>
    public class LjEtlArquivoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Same unconditional Allowed result, for LjEtlArquivo inserts.
    /// </summary>
    public class LjEtlArquivoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Same unconditional Allowed result, for LjEtlArquivo deletes.
    /// </summary>
    public class LjEtlArquivoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Same unconditional Allowed result, for LjEtlArquivo queries.
    /// </summary>
    public class LjEtlArquivoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// // Serviço de autorização que pode ser chamada de outros métodos que realizam o update e verifica as permissões de usu3ario utilizando o método ValidateAuthorization
    /// </summary>
    public class LjEtlArquivoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set only by Authorize and kept on the attribute instance afterwards, so a later
        /// IsAuthorized call on the same instance reuses this service even when the framework
        /// passes its own context.
        /// </summary>
        private LjEtlArquivosDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Headers are taken first from the stored service, then from a
            // LjEtlArquivosDomainService obtained through the context's GetService, and when
            // neither exists, from ServiceHelper.GetHttpHeaders. A null context, which Authorize
            // always supplies, skips the GetService step.
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlArquivosDomainService)) as LjEtlArquivosDomainService;
            // The check is handed to ValidateAuthorization with AuthorizationType.Update and the
            // fixed module string, and its result is returned unchanged.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.POS9502.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// Entry point for callers outside the attribute pipeline. It stores the given service, or
        /// null when called without one, and runs IsAuthorized with a null principal and context,
        /// so headers can come only from the stored service or from the HTTP request.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlArquivosDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// // Serviço de autorização que pode ser chamada de outros métodos que realizam o insert e verifica as permissões de usu3ario utilizando o método ValidateAuthorization
    /// </summary>
    public class LjEtlArquivoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Insert counterpart of the Auto attribute above for LjEtlArquivo; the field and the
        /// header fallback behave the same way.
        /// </summary>
        private LjEtlArquivosDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlArquivosDomainService)) as LjEtlArquivosDomainService;
            // Passes AuthorizationType.Insert, so the insert permission is the one checked.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.POS9502.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(LjEtlArquivosDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// // Serviço de autorização que pode ser chamada de outros métodos que realizam o delete e verifica as permissões de usu3ario utilizando o método ValidateAuthorization
    /// </summary>
    public class LjEtlArquivoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Delete counterpart for LjEtlArquivo, with the same chain of stored service, context
        /// service and HTTP headers.
        /// </summary>
        private LjEtlArquivosDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlArquivosDomainService)) as LjEtlArquivosDomainService;
            // AuthorizationType.Delete is the only argument that differs from the update variant.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.POS9502.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(LjEtlArquivosDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// // Serviço de autorização que pode ser chamada de outros métodos que realizam o query e verifica as permissões de usu3ario utilizando o método ValidateAuthorization
    /// </summary>
    public class LjEtlArquivoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Query counterpart for LjEtlArquivo; Authorize again overwrites the stored service on
        /// every call.
        /// </summary>
        private LjEtlArquivosDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlArquivosDomainService)) as LjEtlArquivosDomainService;
            // Uses AuthorizationType.Query with the same module string as the other LjEtlArquivo
            // checks.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.POS9502.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(LjEtlArquivosDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// LjEtlEstatistica attributes follow the same two patterns; this unconditional one returns
    /// Allowed for updates without reading the principal or the context.
    /// </summary>
    public class LjEtlEstatisticaUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Unconditional Allowed for LjEtlEstatistica inserts.
    /// </summary>
    public class LjEtlEstatisticaInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Unconditional Allowed for LjEtlEstatistica deletes.
    /// </summary>
    public class LjEtlEstatisticaDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Unconditional Allowed for LjEtlEstatistica queries.
    /// </summary>
    public class LjEtlEstatisticaQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// // Serviço de autorização que pode ser chamada de outros métodos que realizam o update e verifica as permissões de usu3ario utilizando o método ValidateAuthorization
    /// </summary>
    public class LjEtlEstatisticaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Although it guards LjEtlEstatistica updates, it still resolves a
        /// LjEtlArquivosDomainService, both from its field and from the context.
        /// </summary>
        private LjEtlArquivosDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlArquivosDomainService)) as LjEtlArquivosDomainService;
            // Same module string and AuthorizationType.Update as the LjEtlArquivo update check, so
            // for the same headers both checks receive identical arguments.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.POS9502.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// Calling without a service clears any service stored by an earlier call, so the headers
        /// then come from ServiceHelper.GetHttpHeaders.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlArquivosDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// // Serviço de autorização que pode ser chamada de outros métodos que realizam o insert e verifica as permissões de usu3ario utilizando o método ValidateAuthorization
    /// </summary>
    public class LjEtlEstatisticaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Insert variant for LjEtlEstatistica, built the same way as the update one.
        /// </summary>
        private LjEtlArquivosDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlArquivosDomainService)) as LjEtlArquivosDomainService;
            // Receives the same arguments as the LjEtlArquivo insert check.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.POS9502.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(LjEtlArquivosDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// // Serviço de autorização que pode ser chamada de outros métodos que realizam o delete e verifica as permissões de usu3ario utilizando o método ValidateAuthorization
    /// </summary>
    public class LjEtlEstatisticaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Delete variant for LjEtlEstatistica.
        /// </summary>
        private LjEtlArquivosDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlArquivosDomainService)) as LjEtlArquivosDomainService;
            // Receives the same arguments as the LjEtlArquivo delete check.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.POS9502.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(LjEtlArquivosDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// // Serviço de autorização que pode ser chamada de outros métodos que realizam o query e verifica as permissões de usu3ario utilizando o método ValidateAuthorization
    /// </summary>
    public class LjEtlEstatisticaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Query variant for LjEtlEstatistica.
        /// </summary>
        private LjEtlArquivosDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlArquivosDomainService)) as LjEtlArquivosDomainService;
            // Receives the same arguments as the LjEtlArquivo query check.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.POS9502.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(LjEtlArquivosDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// LjEtlProcesso attributes repeat the pattern; this one returns Allowed for updates
    /// unconditionally.
    /// </summary>
    public class LjEtlProcessoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Unconditional Allowed for LjEtlProcesso inserts.
    /// </summary>
    public class LjEtlProcessoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Unconditional Allowed for LjEtlProcesso deletes.
    /// </summary>
    public class LjEtlProcessoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Unconditional Allowed for LjEtlProcesso queries.
    /// </summary>
    public class LjEtlProcessoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// // Serviço de autorização que pode ser chamada de outros métodos que realizam o update e verifica as permissões de usu3ario utilizando o método ValidateAuthorization
    /// </summary>
    public class LjEtlProcessoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Update variant for LjEtlProcesso, again resolving a LjEtlArquivosDomainService for its
        /// headers.
        /// </summary>
        private LjEtlArquivosDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlArquivosDomainService)) as LjEtlArquivosDomainService;
            // Passes AuthorizationType.Update and the shared module string.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.POS9502.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(LjEtlArquivosDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// // Serviço de autorização que pode ser chamada de outros métodos que realizam o insert e verifica as permissões de usu3ario utilizando o método ValidateAuthorization
    /// </summary>
    public class LjEtlProcessoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Insert variant for LjEtlProcesso.
        /// </summary>
        private LjEtlArquivosDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlArquivosDomainService)) as LjEtlArquivosDomainService;
            // Passes AuthorizationType.Insert and the shared module string.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.POS9502.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(LjEtlArquivosDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// // Serviço de autorização que pode ser chamada de outros métodos que realizam o delete e verifica as permissões de usu3ario utilizando o método ValidateAuthorization
    /// </summary>
    public class LjEtlProcessoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Delete variant for LjEtlProcesso.
        /// </summary>
        private LjEtlArquivosDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlArquivosDomainService)) as LjEtlArquivosDomainService;
            // Passes AuthorizationType.Delete and the shared module string.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.POS9502.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(LjEtlArquivosDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// // Serviço de autorização que pode ser chamada de outros métodos que realizam o query e verifica as permissões de usu3ario utilizando o método ValidateAuthorization
    /// </summary>
    public class LjEtlProcessoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Query variant for LjEtlProcesso.
        /// </summary>
        private LjEtlArquivosDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlArquivosDomainService)) as LjEtlArquivosDomainService;
            // Passes AuthorizationType.Query and the shared module string.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.POS9502.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// Stores the argument, even a null one, then checks with a null principal and context.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlArquivosDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
