/*
 * Serves read-only queries over the profile, user-profile and profile-module-rule tables as
 * projected entity queries, plus a saved-search store kept in the web cache. Each GetJson* method
 * returns its non-Json counterpart's query unchanged; the counterpart may run an authorization
 * check and then builds a deferred LINQ-to-Entities projection from ObjectContext. IsSecure is
 * state shared by all these methods: once a check passes, it is set to true and later calls on the
 * same service instance skip the check. Saved searches run in order: AddEntitySearchId stores a
 * definition string under a Guid, GetTcsUsuarioByEntitySearchId reads it back to build a query,
 * and RemoveEntitySearchId discards it.
 */
namespace Beltaro.MID6601.BO.TcsUsuario
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
	using Beltaro.Tools;
	using Beltaro.Data;

	// Implements application logic using the Beltaro.TCS0101.EDM entities.
	public partial class TcsUsuarioDomainService : LinqToEntitiesDomainService<Beltaro.TCS0101.EDM.TCS0101>, IDataServiceContext
	{
        /// <summary>
        /// Returns the query to be executed to return the process overview values and rules for the TCS_USUARIO_PERFIL
        /// </summary>
        /// <returns></returns>
		[Query(HasSideEffects = false)]
		[TcsUsuarioPerfilQueryCustomAuthorization]
		[TcsUsuarioPerfilQueryCustomAuthorizationAuto]
		public IQueryable<TcsUsuarioPerfil> GetJsonTcsUsuarioPerfilNoAssociations()
		{
			// Returns the same query as GetTcsUsuarioPerfilNoAssociations; only the Query
			// attribute differs, declaring this variant free of side effects.
			return this.GetTcsUsuarioPerfilNoAssociations();
		}
        /// <summary>
        /// Returns the query to be executed to return the process overview values and rules for the TCS_PERFIL
        /// </summary>
        /// <returns></returns>
		[Query(HasSideEffects = false)]
		[TcsPerfilQueryCustomAuthorization]
		[TcsPerfilQueryCustomAuthorizationAuto]
		public IQueryable<TcsPerfil> GetJsonTcsPerfil()
		{
			// Any authorization check inside GetTcsPerfil still applies, because that method
			// decides from the current operation name and IsSecure.
			return this.GetTcsPerfil();
		}
        /// <summary>
        /// Returns the query to be executed to return the process overview values and rules for the TCS_PERFIL
        /// </summary>
        /// <returns></returns>
		[Query(HasSideEffects = true)]
		[TcsPerfilQueryCustomAuthorization]
		[TcsPerfilQueryCustomAuthorizationAuto]
		public IQueryable<TcsPerfil> GetTcsPerfil()
		{
			// Authorization Attribute Patching
			if ((!this.IsSecure))
			{
				// The manual check runs only when AuthorizationContext, ServiceContext and its
				// Operation are all set and the operation is not one of this pair. For example,
				// Operation.Name "GetTcsPerfil" becomes ",GetTcsPerfil,", which is found at index
				// 0, so the check is skipped. A call made while serving another operation, such as
				// "GetTcsUsuario", gives -1, so the check runs. Wrapping the name in commas stops
				// a shorter name from matching inside a longer one.
				if (((this.AuthorizationContext != null)
							&& ((this.ServiceContext != null)
							&& ((this.ServiceContext.Operation != null)
							&& (-1 == (",GetTcsPerfil,GetJsonTcsPerfil,".IndexOf((("," + this.ServiceContext.Operation.Name) + ",")))))))) 
				{
					// If the authorization attribute is not excluded and is not the default of invoking nothing, 
					// Apply the authorization rule.
					AuthorizationResult authResult = null;
					// A new attribute instance is built on each call, and it is given this service
					// as the object to authorize.
					authResult = new TcsPerfilQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if ((authResult != AuthorizationResult.Allowed))
					{
						// Any result other than Allowed stops the method here with that result's
						// message, so no query is returned.
						throw new DomainException(authResult.ErrorMessage);
					}
					// Marks the instance as checked, so later query methods on the same instance
					// skip their own checks.
					this.IsSecure = true;
				}
			}
			// The query is deferred: nothing reaches the database until the caller enumerates it.
			// Only DESC_PERFIL and ID_PERFIL are copied into each TcsPerfil.
			return from entity0 in this.ObjectContext.TCS_PERFIL
			select new TcsPerfil
			{
				DescPerfil = entity0.DESC_PERFIL,
				IdPerfil = entity0.ID_PERFIL};
		}
        /// <summary>
        /// Returns the query to be executed to return the process overview values and rules for the TCS_PERFIL
        /// </summary>
        /// <returns></returns>
		[Query(HasSideEffects = false)]
		[TcsPerfilQueryCustomAuthorization]
		[TcsPerfilQueryCustomAuthorizationAuto]
		public IQueryable<TcsPerfil> GetJsonTcsPerfilNoAssociations()
		{
			// Returns the same query as GetTcsPerfilNoAssociations under an attribute that
			// declares no side effects.
			return this.GetTcsPerfilNoAssociations();
		}
        /// <summary>
        /// Returns the query to be executed to return the process overview values and rules for the TCS_PERFIL
        /// </summary>
        /// <returns></returns>
		[Query(HasSideEffects = true)]
		[TcsPerfilQueryCustomAuthorization]
		[TcsPerfilQueryCustomAuthorizationAuto]
		public IQueryable<TcsPerfil> GetTcsPerfilNoAssociations()
		{
			// Authorization Attribute Patching
			if ((!this.IsSecure))
			{
				// Same rule as GetTcsPerfil, but only the NoAssociations pair is excluded.
				// Reaching this method while serving "GetTcsPerfil" therefore runs the check,
				// unless IsSecure is already true.
				if (((this.AuthorizationContext != null)
							&& ((this.ServiceContext != null)
							&& ((this.ServiceContext.Operation != null)
							&& (-1 == (",GetTcsPerfilNoAssociations,GetJsonTcsPerfilNoAssociations,".IndexOf((("," + this.ServiceContext.Operation.Name) + ",")))))))) 
				{
					// If the authorization attribute is not excluded and is not the default of invoking nothing, 
					// Apply the authorization rule.
					AuthorizationResult authResult = null;
					// Uses the same TcsPerfil authorization attribute as GetTcsPerfil, so both
					// paths enforce one rule.
					authResult = new TcsPerfilQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if ((authResult != AuthorizationResult.Allowed))
					{
						throw new DomainException(authResult.ErrorMessage);
					}
					this.IsSecure = true;
				}
			}
			// Builds the same projection as GetTcsPerfil; this variant adds no filter or related
			// data.
			return from entity0 in this.ObjectContext.TCS_PERFIL
			select new TcsPerfil
			{
				DescPerfil = entity0.DESC_PERFIL,
				IdPerfil = entity0.ID_PERFIL};
		}
        /// <summary>
        /// Returns the query to be executed to return the process overview values and rules for the TCS_PERFIL_REGRA_MODULO
        /// </summary>
        /// <returns></returns>
		[Query(HasSideEffects = false)]
		[TcsPerfilRegraModuloQueryCustomAuthorization]
		[TcsPerfilRegraModuloQueryCustomAuthorizationAuto]
		public IQueryable<TcsPerfilRegraModulo> GetJsonTcsPerfilRegraModulo()
		{
			// Returns the GetTcsPerfilRegraModulo query unchanged, so its authorization and
			// projection apply here as well.
			return this.GetTcsPerfilRegraModulo();
		}
        /// <summary>
        /// Returns the query to be executed to return the process overview values and rules for the TCS_PERFIL_REGRA_MODULO
        /// </summary>
        /// <returns></returns>
		[Query(HasSideEffects = true)]
		[TcsPerfilRegraModuloQueryCustomAuthorization]
		[TcsPerfilRegraModuloQueryCustomAuthorizationAuto]
		public IQueryable<TcsPerfilRegraModulo> GetTcsPerfilRegraModulo()
		{
			// Authorization Attribute Patching
			if ((!this.IsSecure))
			{
				// The exclusion list names only this pair; any other current operation triggers
				// the profile-module-rule authorization.
				if (((this.AuthorizationContext != null)
							&& ((this.ServiceContext != null)
							&& ((this.ServiceContext.Operation != null)
							&& (-1 == (",GetTcsPerfilRegraModulo,GetJsonTcsPerfilRegraModulo,".IndexOf((("," + this.ServiceContext.Operation.Name) + ",")))))))) 
				{
					// If the authorization attribute is not excluded and is not the default of invoking nothing, 
					// Apply the authorization rule.
					AuthorizationResult authResult = null;
					// Uses the rule-specific attribute rather than the profile one, even though
					// the query reads the related profile.
					authResult = new TcsPerfilRegraModuloQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if ((authResult != AuthorizationResult.Allowed))
					{
						throw new DomainException(authResult.ErrorMessage);
					}
					// Once this is set, later query methods on the instance, including the profile
					// queries, skip their checks.
					this.IsSecure = true;
				}
			}
			// Each rule row is first paired with its TCS_PERFIL navigation in an intermediate
			// shape named regraComPerfil. This lets the final projection read columns from both
			// the rule and its profile.
			return from entity0 in this.ObjectContext.TCS_PERFIL_REGRA_MODULO
			select new{
				entity0,
				entity0Al1 = entity0.TCS_PERFIL}
			 into 
				regraComPerfil
			select new TcsPerfilRegraModulo
			{
				// IdPerfil is taken from the related profile, while IdPerfilFk is the rule's own
				// foreign-key column, so both values come from one row pairing.
				IdPerfil = regraComPerfil.entity0Al1.ID_PERFIL,
				IdPerfilFk = regraComPerfil.entity0.ID_PERFIL_FK,
				IdPerfilRegraModulo = regraComPerfil.entity0.ID_PERFIL_REGRA_MODULO,
				LxRegraAcessoModulo = regraComPerfil.entity0.LX_REGRA_ACESSO_MODULO,
				RegraTransacao = regraComPerfil.entity0.REGRA_TRANSACAO,
				UidModulo = regraComPerfil.entity0.UID_MODULO};
		}
        /// <summary>
        /// Returns the query to be executed to return the process overview values and rules for the TCS_PERFIL_REGRA_MODULO
        /// </summary>
        /// <returns></returns>
		[Query(HasSideEffects = false)]
		[TcsPerfilRegraModuloQueryCustomAuthorization]
		[TcsPerfilRegraModuloQueryCustomAuthorizationAuto]
		public IQueryable<TcsPerfilRegraModulo> GetJsonTcsPerfilRegraModuloNoAssociations()
		{
			// Returns the GetTcsPerfilRegraModuloNoAssociations query under an attribute that
			// declares no side effects.
			return this.GetTcsPerfilRegraModuloNoAssociations();
		}
        /// <summary>
        /// Returns the query to be executed to return the process overview values and rules for the TCS_PERFIL_REGRA_MODULO
        /// </summary>
        /// <returns></returns>
		[Query(HasSideEffects = true)]
		[TcsPerfilRegraModuloQueryCustomAuthorization]
		[TcsPerfilRegraModuloQueryCustomAuthorizationAuto]
		public IQueryable<TcsPerfilRegraModulo> GetTcsPerfilRegraModuloNoAssociations()
		{
			// Authorization Attribute Patching
			if ((!this.IsSecure))
			{
				// Excludes only the NoAssociations pair; "GetTcsPerfilRegraModulo" as the current
				// operation would still trigger the check here.
				if (((this.AuthorizationContext != null)
							&& ((this.ServiceContext != null)
							&& ((this.ServiceContext.Operation != null)
							&& (-1 == (",GetTcsPerfilRegraModuloNoAssociations,GetJsonTcsPerfilRegraModuloNoAssociations,".IndexOf((("," + this.ServiceContext.Operation.Name) + ",")))))))) 
				{
					// If the authorization attribute is not excluded and is not the default of invoking nothing, 
					// Apply the authorization rule.
					AuthorizationResult authResult = null;
					authResult = new TcsPerfilRegraModuloQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if ((authResult != AuthorizationResult.Allowed))
					{
						throw new DomainException(authResult.ErrorMessage);
					}
					this.IsSecure = true;
				}
			}
			// Despite the method's name, this query also reads the TCS_PERFIL navigation, with the
			// same projection as GetTcsPerfilRegraModulo.
			return from entity0 in this.ObjectContext.TCS_PERFIL_REGRA_MODULO
			select new{
				entity0,
				entity0Al1 = entity0.TCS_PERFIL}
			 into 
				regraComPerfil
			select new TcsPerfilRegraModulo
			{
				IdPerfil = regraComPerfil.entity0Al1.ID_PERFIL,
				IdPerfilFk = regraComPerfil.entity0.ID_PERFIL_FK,
				IdPerfilRegraModulo = regraComPerfil.entity0.ID_PERFIL_REGRA_MODULO,
				LxRegraAcessoModulo = regraComPerfil.entity0.LX_REGRA_ACESSO_MODULO,
				RegraTransacao = regraComPerfil.entity0.REGRA_TRANSACAO,
				UidModulo = regraComPerfil.entity0.UID_MODULO};
		}
        #region Generated code

        /// <summary>
        /// Persist a new value to the web cache, with the entitySearchId as the key for future retrieve
        /// </summary>
        /// <param name="entitySearchId">Key to use in the web cache</param>
        /// <param name="searchDefinition">Value to be persisted in the web cache</param>
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // The Guid's ToString form is the cache key, so RemoveEntitySearchId and
            // GetTcsUsuarioByEntitySearchId find the entry only by converting the same Guid the
            // same way.
            Tools.WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        /// <summary>
        /// Removes the value from the web cache where the key is the entitySearchId
        /// </summary>
        /// <param name="entitySearchId">Key to be removed from web cache</param>
        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // Pass the Guid used in AddEntitySearchId; after removal, a lookup with that Guid no
            // longer finds this definition.
            Tools.WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        /// <summary>
        /// Returns a query based on the definition stored in the web cache in the key entitySearchId
        /// </summary>
        /// <param name="entitySearchId">Search key used to retrieve the query</param>
        /// <returns>Query used to be executed to bring the data</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<TcsUsuario> GetTcsUsuarioByEntitySearchId(Guid entitySearchId)
        {
            // The as cast gives null when the key is absent or the cached value is not a string.
            // That null is passed on unchanged.
            string filtroSearch = Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // The cached string is the whole search definition; this method does no parsing
            // itself.
            return this.GetTcsUsuarioByEntitySearch(filtroSearch);
        }

        #endregion
	}
}
