/*
 * Supplies the emissor lookup for the MidMonitorDS domain service and four access-control
 * attributes for Emissores operations. The static lookup hook replaces the caller's query through
 * its ref parameter. The new query reads from a fresh ExtendedMID6601 context, joins client rows
 * to their issuing PFJ record and projects the PFJ id and display name. BeforeGetLookUpMidPfjQuery
 * hands back a new EntitySearch for that lookup. Each authorization attribute overrides
 * IsAuthorized to return Allowed for every principal and context, so applying one never blocks an
 * update, insert, delete or query.
 */
using System.Linq;
using Beltaro.Tools;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Security.Principal;
using Beltaro.MID6601;
using Beltaro.Data;
using Beltaro.MID6601.EDM;

namespace Beltaro.MID6601.BO.MidMonitorDS
{
    public class Emissor
    {
        #region ETL methods

        public static void OnLookUpingLookUpMidPfj(ref IQueryable<LookUpMidPfj> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
            // The returned query is deferred and captures this context, so the context must stay
            // usable until the caller enumerates searchDefinition.
            var context = new ExtendedMID6601();

            // This is an inner join, so clients without a matching PFJ are dropped, and a PFJ
            // referenced by two clients yields two identical rows.
            searchDefinition = (from c in context.MID_CLIENT
                                join p in context.MID_PFJ on c.ID_CADASTRO_EMISSOR_FK equals p.ID_MID_PFJ
                                select new LookUpMidPfj()
                                {
                                    IdMidPfj = p.ID_MID_PFJ,
                                    Emissor = p.NOME_FANTASIA_APELIDO
                                });
        }

        public Beltaro.Tools.EntitySearch BeforeGetLookUpMidPfjQuery()
        {
            // No filters are set here, so the lookup runs with a default EntitySearch.
            var entitySearch = new EntitySearch();

            return entitySearch;
        }

        public void OnLookUpedLookUpMidPfj(object lookUpElement)
        {
        }
        #endregion
    }

    /// <summary>
    /// [CUSTOM]Classe para customizar Autorização de Acesso da Entidade 
    /// </summary>
    public class EmissoresUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// [CUSTOM]Classe para customizar Autorização de Acesso da Entidade 
    /// </summary>
    public class EmissoresInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// [CUSTOM]Classe para customizar Autorização de Acesso da Entidade 
    /// </summary>
    public class EmissoresDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// [CUSTOM]Classe para customizar Autorização de Acesso da Entidade 
    /// </summary>
    public class EmissoresQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
