using System;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

namespace Beltaro.TCS0101.BO.TcsModulo
{
	/// <summary>
	/// This class represents a custom AuthorizationAttribute that you can use with your domain service class
	/// to enable authorization on the server.
	/// </summary>
	public class TcsModuloUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}


	/// <summary>
	/// This class represents a custom AuthorizationAttribute that you can use with your domain service class
	/// to enable authorization on the server.
	/// </summary>
	public class TcsModuloInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}


	/// <summary>
	/// This class represents a custom AuthorizationAttribute that you can use with your domain service class
	/// to enable authorization on the server.
	/// </summary>
	public class TcsModuloDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}


	/// <summary>
	/// This class represents a custom AuthorizationAttribute that you can use with your domain service class
	/// to enable authorization on the server.
	/// </summary>
	public class TcsModuloQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

    /// <summary>
    /// This class represents a custom AuthorizationAttribute that you can use with your domain service class
    /// to enable authorization on the server.
    /// </summary>
    public class TcsModuloDoGrupoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }


    /// <summary>
    /// This class represents a custom AuthorizationAttribute that you can use with your domain service class
    /// to enable authorization on the server.
    /// </summary>
    public class TcsModuloDoGrupoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// This class represents a custom AuthorizationAttribute that you can use with your domain service class
    /// to enable authorization on the server.
    /// </summary>
    public class TcsModuloDoGrupoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// This class represents a custom AuthorizationAttribute that you can use with your domain service class
    /// to enable authorization on the server.
    /// </summary>
    public class TcsModuloDoGrupoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// This class represents a custom AuthorizationAttribute that you can use with your domain service class
    /// to enable authorization on the server.
    /// </summary>
    public class TcsModuloMenuUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }


    /// <summary>
    /// This class represents a custom AuthorizationAttribute that you can use with your domain service class
    /// to enable authorization on the server.
    /// </summary>
    public class TcsModuloMenuInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// This class represents a custom AuthorizationAttribute that you can use with your domain service class
    /// to enable authorization on the server.
    /// </summary>
    public class TcsModuloMenuDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// This class represents a custom AuthorizationAttribute that you can use with your domain service class
    /// to enable authorization on the server.
    /// </summary>
    public class TcsModuloMenuQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

	public class TcsModuloAccess
	{
		public TcsModuloAccess()
		{

		}
		public TcsModuloAccess(Guid uidModulo, int regraAcesso, int origem)
		{
			this.UidModulo = uidModulo;
			this.RegraAcesso = regraAcesso;
			this.Origem = origem;
		}

		/// <summary>
		/// Campo UidModulo da tabela TcsModulo
		/// </summary>
		[Key()]
		public Guid UidModulo { get; set; }

		/// <summary>
		/// Campo RegraAcesso da tabela TcsModulo
		/// </summary>
		public int RegraAcesso { get; set; }

		/// <summary>
		/// Campo Origem da tabela TcsModulo
		/// </summary>
		public int Origem { get; set; }

	}

}
