/*
 * Two unrelated pieces share this file. The first is a StringWriter whose reported Encoding is
 * chosen by the caller; an XmlWriter or XmlSerializer writing to it puts that encoding in the XML
 * declaration. The second is four group-link authorization attributes, for update, insert, delete
 * and query, which return Allowed for every principal and context.
 */
using System.IO;
using System.Text;
using System.Xml.XPath;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Web.Security;
using System.Web;
using System.Security.Principal;
using System.Security.AccessControl;
using System.Xml.Serialization;
using System.Linq.Expressions;
using Beltaro.TCS0101.BO.TcsLayoutArquivo;

namespace Beltaro.TCS0101.BO.TcsLayoutArquivo
{
    /// <summary>
    /// A plain StringWriter reports UTF-16. With Encoding.UTF8 passed in, XmlSerializer output to
    /// this writer starts with encoding="utf-8" in its declaration, while the text is still held as
    /// a .NET string.
    /// </summary>
    public class StringWriterWithEncoding : StringWriter
    {
        #region Fields	
		private readonly Encoding encoding;
		#endregion

		#region Public Constructors	
		/// <summary>
		/// The encoding is stored as given and is read-only afterwards; passing null makes the
		/// Encoding property return null.
		/// </summary>
		public StringWriterWithEncoding(Encoding encoding)
        {
            this.encoding = encoding;
        }
		#endregion

        #region Public Properties	
		public override Encoding Encoding
        {
            get { return encoding; }
        }
		#endregion
	}

	/// <summary>
	/// Like its three siblings below, it ignores the principal and the context and always reports
	/// Allowed.
	/// </summary>
	public class TcsArquivoGrupoVinculoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		override protected AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	public class TcsArquivoGrupoVinculoInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		override protected AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	public class TcsArquivoGrupoVinculoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		override protected AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	public class TcsArquivoGrupoVinculoQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		override protected AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
}
