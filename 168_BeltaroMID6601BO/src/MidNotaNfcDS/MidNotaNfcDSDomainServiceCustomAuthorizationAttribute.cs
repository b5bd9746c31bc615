using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using System.Web.Hosting;
using System.Web.Management;
using System.Web.Security;
using Beltaro.Tools;
using Beltaro.Tools.Collections;
using Beltaro.Tools.Configuration;
using Beltaro.Tools.CustomExceptions;
using Beltaro.Tools.Data;
using Beltaro.Tools.Data.DataDictionary;
using Beltaro.Tools.Data.UnitOfWork;
using Beltaro.Tools.Errors;
using Beltaro.Tools.Exceptions;
using Beltaro.Tools.Linq;
using Beltaro.Tools.Precompilation;
using Beltaro.Tools.Reflection;
using Beltaro.Tools.Security;
using Beltaro.Tools.Security.Common;
using Beltaro.Tools.Security.Data;
using Beltaro.Tools.Serialization;
using Beltaro.Tools.Serialization.DataContract;
using Beltaro.Tools.Validation;
using Beltaro.Tools.Wcf;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Objects;
using System.Data.SqlClient;
using System.Linq.Expressions;
using System.ServiceModel;
using System.Xml.Serialization;
using Beltaro.MID6601.EDM;
using Beltaro.MID6601.EDM.Entities;
using Beltaro.Tools.Extensions.String;
using Beltaro.Tools.Data.Linq;
using Beltaro.Tools.Color;
using Beltaro.MID6601.EDM.Context;
using Beltaro.MID6601.BO;
using Beltaro.MID6601.Business.Services.ConsultasGenericas.Entidades;
using Beltaro.MID6601.Business.Services.ConsultasGenericas.Filtros;
using Beltaro.MID6601.Business.Services.Exceptions;
using Beltaro.MID6601.Library.Base.Constants;

namespace Beltaro.MID6601.BO.MidNotaNfcDS
{
    #region CustomAuthorization Attributes
    public class MidNotaNfcDSDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    #endregion CustomAuthorization Attributes

}
