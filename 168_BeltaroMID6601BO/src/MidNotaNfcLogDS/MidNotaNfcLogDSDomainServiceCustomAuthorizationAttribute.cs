using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Security;
using System.Security.Permissions;
using System.Security.Principal;
using Beltaro.Data.Attributes;
using BeltaroCS = Beltaro.Tools.BeltaroCriptografiaService;
using System.Security.AccessControl;
using Beltaro.Tools;
using Beltaro.Tools.General;
using Beltaro.Tools.Exceptions;
using Beltaro.Tools.Message;
using Beltaro.Tools.Validation;
using Beltaro.Data.Common;
using System.Web;
using System.Data.Entity;
using Beltaro.Data.Core;
using Beltaro.Data.General;
using Beltaro.Tools.Logging;
using Beltaro.Tools.PortableExecutable;
using Newtonsoft.Json;



namespace Beltaro.MID6601.BO.MidNotaNfcLogDS
{
    public class MidNotaNfcLogDSDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
        	
            #region Authorizator
            return AuthorizationResult.Allowed;
            #endregion

        }
    }
}
