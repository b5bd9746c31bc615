/*
 * Declares one authorization attribute for the MidNotaNfcDS domain service that grants every
 * request without inspecting the principal or the authorization context.
 */
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using System.Web.Hosting;
using System.Web.Management;
using System.Web.Security;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Objects;
using System.Data.Objects;
using System.Data.SqlClient;
using System.Linq.Expressions;
using System.ServiceModel;
using System.Xml.Serialization;
using Beltaro.MID6601.EDM;
using Beltaro.MID6601.BO;

namespace Beltaro.MID6601.BO.MidNotaNfcDS
{
    #region CustomAuthorization Attributes
    public class MidNotaNfcDSDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Both arguments are ignored, so the result is AuthorizationResult.Allowed even when the
        /// principal or the context is null.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    #endregion CustomAuthorization Attributes

}
