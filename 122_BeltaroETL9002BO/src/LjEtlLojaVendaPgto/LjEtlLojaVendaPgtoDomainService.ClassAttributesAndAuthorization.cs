/*
 * Declares the client-accessible domain service over the POS9502 Entity Framework model, plus
 * authorization attributes: an Update, Insert, Delete and Query variant for each of thirteen
 * sale-related entity names. The service part adds no members here. Its attributes mark it for
 * client access, give it a domain identifier handled by MethodPatchingCodeProcessor, and attach a
 * custom authorization attribute. The POS9502 alias inside the namespace selects the type
 * Beltaro.POS9502.EDM.POS9502. Every attribute class below overrides IsAuthorized to return
 * AuthorizationResult.Allowed without reading its arguments. No class shares state with another or
 * depends on one.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using SolsaDex.EDM;
using Beltaro.POS9502.EDM;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.POS9503.EDM;
using Beltaro.POS9522.EDM;
using Beltaro.POS9531.EDM;
using Beltaro.POS9508.EDM;

namespace Beltaro.ETL9002.BO.LjEtlLojaVendaPgto {
    using POS9502 = Beltaro.POS9502.EDM.POS9502;
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewLjEtlLojaVendaPgtoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [LjEtlLojaVendaPgtoDomainServiceCustomAuthorization()]
    public partial class LjEtlLojaVendaPgtoDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext {
    }
    /// <summary>
    /// RIA Services calls IsAuthorized through the attribute's public Authorize method before it
    /// runs an operation this attribute decorates. Returning Allowed lets the operation proceed.
    /// Returning a new AuthorizationResult that carries an error message would make the framework
    /// refuse the call.
    /// </summary>
    public class LojaEventosLogUpdateCustomAuthorizationAttribute : AuthorizationAttribute {
        /// <summary>
        /// Both principal and authorizationContext go unused. Anonymous and authenticated callers
        /// get the same result, and neither argument is dereferenced, so a null here cannot throw.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            // AuthorizationResult.Allowed is the shared static success value. To deny access,
            // return new AuthorizationResult(message) instead.
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Same body as the Update check. The word Insert in the class name has no effect on the
    /// result, because the code never looks at which operation is running.
    /// </summary>
    public class LojaEventosLogInsertCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Also grants unconditionally. A change here would affect only the operations that carry this
    /// particular attribute, not the other LojaEventosLog checks.
    /// </summary>
    public class LojaEventosLogDeleteCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// This Query check does not filter rows. It only decides whether the decorated query may run
    /// at all, and it always allows it.
    /// </summary>
    public class LojaEventosLogQueryCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// First of the LojaVenda checks. Like every class in this file, it returns Allowed without
    /// inspecting the principal's identity or roles.
    /// </summary>
    public class LojaVendaUpdateCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Insert variant for LojaVenda. The result does not depend on the contents of
    /// authorizationContext.
    /// </summary>
    public class LojaVendaInsertCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Delete variant for LojaVenda, with the same unconditional Allowed result.
    /// </summary>
    public class LojaVendaDeleteCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Query variant for LojaVenda. Every caller passes this check.
    /// </summary>
    public class LojaVendaQueryCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// The LojaVendaDadosCartao checks begin here. All four ignore the principal, so a request
    /// without an authenticated identity still receives Allowed.
    /// </summary>
    public class LojaVendaDadosCartaoUpdateCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Insert check for LojaVendaDadosCartao. It returns Allowed on every call.
    /// </summary>
    public class LojaVendaDadosCartaoInsertCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Delete check for LojaVendaDadosCartao. No condition guards its Allowed result.
    /// </summary>
    public class LojaVendaDadosCartaoDeleteCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Query check for LojaVendaDadosCartao, which permits the query for any caller.
    /// </summary>
    public class LojaVendaDadosCartaoQueryCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// The LojaVendaParcelas checks start here. Each is a separate class, so tightening one leaves
    /// the other three unchanged.
    /// </summary>
    public class LojaVendaParcelasUpdateCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Insert check for LojaVendaParcelas. It always yields Allowed.
    /// </summary>
    public class LojaVendaParcelasInsertCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Delete check for LojaVendaParcelas. The arguments are never read.
    /// </summary>
    public class LojaVendaParcelasDeleteCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Query check for LojaVendaParcelas, with the same fixed Allowed result.
    /// </summary>
    public class LojaVendaParcelasQueryCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// The LojaVendaParcelasMfe checks are distinct classes from the LojaVendaParcelas ones. Their
    /// bodies are nonetheless identical, and each returns Allowed.
    /// </summary>
    public class LojaVendaParcelasMfeUpdateCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Insert check for LojaVendaParcelasMfe, with an unconditional grant.
    /// </summary>
    public class LojaVendaParcelasMfeInsertCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Delete check for LojaVendaParcelasMfe, with an unconditional grant.
    /// </summary>
    public class LojaVendaParcelasMfeDeleteCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Query check for LojaVendaParcelasMfe. It returns Allowed whatever the context holds.
    /// </summary>
    public class LojaVendaParcelasMfeQueryCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// The LojaVendaPgto checks share their entity name with this service. Like the rest, they
    /// ignore the principal and context and return Allowed.
    /// </summary>
    public class LojaVendaPgtoUpdateCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Insert check for LojaVendaPgto. Allowed is returned with no precondition.
    /// </summary>
    public class LojaVendaPgtoInsertCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Delete check for LojaVendaPgto, which grants every request.
    /// </summary>
    public class LojaVendaPgtoDeleteCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Query check for LojaVendaPgto, which grants every request.
    /// </summary>
    public class LojaVendaPgtoQueryCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// The LojaVendaProduto checks start here. The outcome depends on neither the caller nor the
    /// entity, because neither is read.
    /// </summary>
    public class LojaVendaProdutoUpdateCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Insert check for LojaVendaProduto, with a fixed Allowed result.
    /// </summary>
    public class LojaVendaProdutoInsertCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Delete check for LojaVendaProduto, with a fixed Allowed result.
    /// </summary>
    public class LojaVendaProdutoDeleteCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Query check for LojaVendaProduto, which always permits the query.
    /// </summary>
    public class LojaVendaProdutoQueryCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// The LojaVendaPromocao checks. Their form matches the other twelve groups, so a policy change
    /// must be made in each group separately.
    /// </summary>
    public class LojaVendaPromocaoUpdateCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Insert check for LojaVendaPromocao. It returns Allowed.
    /// </summary>
    public class LojaVendaPromocaoInsertCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Delete check for LojaVendaPromocao. It returns Allowed.
    /// </summary>
    public class LojaVendaPromocaoDeleteCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Query check for LojaVendaPromocao. The query is allowed for any principal.
    /// </summary>
    public class LojaVendaPromocaoQueryCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// The LojaVendaPromocaoCupom checks are separate from the LojaVendaPromocao ones despite the
    /// shared prefix. Each returns Allowed.
    /// </summary>
    public class LojaVendaPromocaoCupomUpdateCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Insert check for LojaVendaPromocaoCupom. No argument is examined.
    /// </summary>
    public class LojaVendaPromocaoCupomInsertCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Delete check for LojaVendaPromocaoCupom, with an unconditional Allowed.
    /// </summary>
    public class LojaVendaPromocaoCupomDeleteCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Query check for LojaVendaPromocaoCupom, with an unconditional Allowed.
    /// </summary>
    public class LojaVendaPromocaoCupomQueryCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// The LojaVendaTroca checks begin here. Like every other check in this file, they never
    /// produce a denial.
    /// </summary>
    public class LojaVendaTrocaUpdateCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Insert check for LojaVendaTroca. It returns Allowed.
    /// </summary>
    public class LojaVendaTrocaInsertCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Delete check for LojaVendaTroca. It returns Allowed regardless of the caller.
    /// </summary>
    public class LojaVendaTrocaDeleteCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Query check for LojaVendaTroca. It permits the query.
    /// </summary>
    public class LojaVendaTrocaQueryCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// The LojaVendaTrocaOms checks are distinct classes from the LojaVendaTroca ones, with the
    /// same always-Allowed body.
    /// </summary>
    public class LojaVendaTrocaOmsUpdateCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Insert check for LojaVendaTrocaOms, which grants every request.
    /// </summary>
    public class LojaVendaTrocaOmsInsertCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Delete check for LojaVendaTrocaOms, which grants every request.
    /// </summary>
    public class LojaVendaTrocaOmsDeleteCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Query check for LojaVendaTrocaOms, which grants every request.
    /// </summary>
    public class LojaVendaTrocaOmsQueryCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// The LojaVendaTrocaOrigem checks also ignore the principal and context and return Allowed.
    /// </summary>
    public class LojaVendaTrocaOrigemUpdateCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Insert check for LojaVendaTrocaOrigem, with a fixed Allowed result.
    /// </summary>
    public class LojaVendaTrocaOrigemInsertCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Delete check for LojaVendaTrocaOrigem, with a fixed Allowed result.
    /// </summary>
    public class LojaVendaTrocaOrigemDeleteCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Query check for LojaVendaTrocaOrigem. Every caller passes.
    /// </summary>
    public class LojaVendaTrocaOrigemQueryCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// The LojaVendaVendedores checks are the last group. They have the same body as every other
    /// check, so any caller receives Allowed.
    /// </summary>
    public class LojaVendaVendedoresUpdateCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Insert check for LojaVendaVendedores. It returns Allowed.
    /// </summary>
    public class LojaVendaVendedoresInsertCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Delete check for LojaVendaVendedores. It returns Allowed.
    /// </summary>
    public class LojaVendaVendedoresDeleteCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Query check for LojaVendaVendedores, and the final class in the file. It permits the query
    /// for any principal.
    /// </summary>
    public class LojaVendaVendedoresQueryCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
}
