/*
 * Declares an authorization attribute for the MidProcessoServidorDS domain service whose check
 * lets every call through, without reading the user or the context.
 */
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.Design.Serialization;
using Beltaro.MID6601.EDM;
using Beltaro.Data;
using System.Linq.Expressions;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using System.Security.Principal;
using System.Web;
using Beltaro.TCS0101.BO;
using Beltaro.TCS0101_AUTORIZACAO.EDM;
using Beltaro.TCS0101.EDM;

namespace Beltaro.MID6601.BO.MidProcessoServidorDS
{
	/// <summary>
	/// Função que efetua a proteção de usuário do pacote MID6601.BO (MidProcessoServidorDS.MidProcessoServidor)
	/// </summary>
	public class MidProcessoServidorDSDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Both parameters go unused, so a null principal or null context passes the same way as
		/// any other caller.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Returns Allowed directly; unlike the Auto attributes, it reads no domain-service
			// headers and does not call ValidateAuthorization.
			return AuthorizationResult.Allowed;
		}
	}
}
