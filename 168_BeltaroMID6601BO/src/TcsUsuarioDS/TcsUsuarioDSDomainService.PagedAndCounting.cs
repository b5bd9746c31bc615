/*
 * Serves paged and counted reads for several authorization entities. Each query takes a serialized
 * list of EntitySearch filters, where a null or empty string means no filter. The
 * TcsIdentidadeExterna and TcsUsuarioAutenticacao methods turn that list into an Entity SQL
 * predicate plus ObjectParameters and query the ObjectContext directly. The TcsUsuarioPerfil
 * methods rewrite the filter and hand it to a separate TcsUsuarioDomainService built from the same
 * Headers, copying IsSecure to it. Paged methods filter, sort by key, project to the DTO and then
 * apply Skip/Take, while counting methods run the same filter and return a row count.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.TCS0101_AUTORIZACAO.EDM;

namespace Beltaro.MID6601.BO.TcsUsuarioDS
{
    using TCS0101_AUTORIZACAO = Beltaro.TCS0101_AUTORIZACAO.EDM.TCS0101_AUTORIZACAO;
    public partial class TcsUsuarioDSDomainService : LinqToEntitiesDomainService<TCS0101_AUTORIZACAO>, IDataServiceContext
    {
        #region TcsIdentidadeExterna
        /// <summary>
        /// pagination support for GetTcsIdentidadeExternaBy...
        /// </summary>
        /// <param name="serializedEntitySearch">search expression for filter</param>
        /// <param name="skip">Number of lines to skip</param>
        /// <param name="take">Number of lines retrieves</param>
        /// <returns>All tcsIdentidadeExterna</returns>
        [Query(HasSideEffects = true)]
        [TcsIdentidadeExternaQueryCustomAuthorization]
        [TcsIdentidadeExternaQueryCustomAuthorizationAuto]
        public IQueryable<TcsIdentidadeExterna> GetPagedTcsIdentidadeExterna(string serializedEntitySearch, int skip, int take)
        {		
		    // IsSecure is shared state: once any check has passed, later calls on this instance
		    // skip the explicit authorization below.
		    if (!this.IsSecure)
		    {
			    // The explicit check runs only when there is no authorization or service context,
			    // or when the running operation is neither of the two listed names, for example
			    // when this method is called from another operation. When one of these two
			    // operations is running, this block does nothing and relies on the attributes on
			    // the method.
			    if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null
				    || !new string[] { "GetPagedTcsIdentidadeExterna", "GetJsonPagedTcsIdentidadeExterna" }.Contains(this.ServiceContext.Operation.Name))
			    {
				    // Any result other than Allowed becomes a DomainException carrying the
				    // result's message.
				    AuthorizationResult authorizationResult = new TcsIdentidadeExternaQueryCustomAuthorizationAutoAttribute().Authorize(this);
			        if (authorizationResult != AuthorizationResult.Allowed)
			        {
			            throw new DomainException(authorizationResult.ErrorMessage);
			        }
				    // The flag is set only after a successful check, so a failed check leaves it
				    // false and the next call checks again.
				    this.IsSecure = true;
			    }
		    }
		
            // A null or empty search string becomes an empty list, which yields no predicate and
            // therefore matches all rows.
            List<EntitySearch> listEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filterExpressionByCsharpExpression = string.Empty;
            List<ObjectParameter> entityCommand = new List<ObjectParameter>();
            // The search fields are rewritten against the TcsIdentidadeExterna type before the
            // expression is built.
            List<EntitySearch> listEntitySearchFilterDataKey = EntitySearch.ReplaceFieldToFilterDataKey(listEntitySearch, typeof(TcsIdentidadeExterna), true);
            // Fills the predicate string by ref and appends its parameter values to entityCommand.
            // Both must be passed together to Where, or the named parameters in the string go
            // unbound.
            listEntitySearchFilterDataKey.GetEntityQueryExpression(ref filterExpressionByCsharpExpression, entityCommand);
            if (filterExpressionByCsharpExpression.IsNullOrEmpty())
            {
                // An empty predicate becomes "true" so that Where receives a valid expression that
                // keeps every row.
                filterExpressionByCsharpExpression = "true";
            }
            // This builds an ObjectQuery only; nothing is sent to the database until the caller
            // enumerates the result.
            ObjectQuery<TCS_IDENTIDADE_EXTERNA> entitiesFiltered = this.ObjectContext.TCS_IDENTIDADE_EXTERNA.Where(filterExpressionByCsharpExpression, entityCommand.ToArray<ObjectParameter>());
            // Pairs each row with its related TCS_USUARIO_AUTENTICACAO so that UidUsuario can be
            // read from that related entity in the projection.
            var entitiesProjected = from entity in entitiesFiltered
                                    select new
                                    {
                                        entity0 = entity,
                                        entity0Al1 = entity.TCS_USUARIO_AUTENTICACAO
                                    };
            // Sorting by UID_IDENTIDADE_EXTERNA comes before Skip because LINQ to Entities accepts
            // Skip only on sorted input. The sort also keeps pages stable between calls.
            var entitiesWithSort = entitiesProjected.OrderBy(h__TransparentIdentifier56 => h__TransparentIdentifier56.entity0.UID_IDENTIDADE_EXTERNA);
            var entitiesWithProjection = from h__TransparentIdentifier56 in entitiesWithSort
                                         select new TcsIdentidadeExterna()
                                         {
                                             // Maps the storage columns to DTO properties.
                                             // UidUsuario comes from the related authentication
                                             // row, not from the identity row itself.
                                             IdentidadeExterna = h__TransparentIdentifier56.entity0.IDENTIDADE_EXTERNA,
                                             UidIdentidadeExterna = h__TransparentIdentifier56.entity0.UID_IDENTIDADE_EXTERNA,
                                             UidUsuario = h__TransparentIdentifier56.entity0Al1.UID_USUARIO
                                         };
            // With skip=20 and take=10, the query returns rows 21 to 30 of the sorted result. It
            // stays deferred, so it can still be composed further.
            var entitiesPaginated = entitiesWithProjection
                    .Skip(skip)
                    .Take(take);
            return entitiesPaginated;
        }

        #endregion TcsIdentidadeExterna

        #region TcsUsuarioPerfil
        /// <summary>
        /// pagination support for GetTcsUsuarioPerfilBy...
        /// </summary>
        /// <param name="serializedEntitySearch">search expression for filter</param>
        /// <param name="skip">Number of lines to skip</param>
        /// <param name="take">Number of lines retrieves</param>
        /// <returns>All tcsUsuarioPerfil</returns>
		[Query(HasSideEffects = false)]
        [TcsUsuarioPerfilQueryCustomAuthorization]
        [TcsUsuarioPerfilQueryCustomAuthorizationAuto]
        public IQueryable<TcsUsuarioPerfil> GetJsonPagedTcsUsuarioPerfil(string serializedEntitySearch, int skip, int take)
        {
            // The JSON operation reuses the paged method unchanged. Its name is in that method's
            // allowed list, so the explicit check there is skipped during this operation.
            return this.GetPagedTcsUsuarioPerfil(serializedEntitySearch, skip, take);
        }


		[Query(HasSideEffects = true)]	
        [TcsUsuarioPerfilQueryCustomAuthorization]
        [TcsUsuarioPerfilQueryCustomAuthorizationAuto]
        public IQueryable<TcsUsuarioPerfil> GetPagedTcsUsuarioPerfil(string serializedEntitySearch, int skip, int take)
        {
		    // This is the same IsSecure guard as in the TcsIdentidadeExterna paged query, here for
		    // the TcsUsuarioPerfil operation names.
		    if (!this.IsSecure)
		    {
			    if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null
				    || !new string[] { "GetPagedTcsUsuarioPerfil", "GetJsonPagedTcsUsuarioPerfil" }.Contains(this.ServiceContext.Operation.Name))
			    {
				    AuthorizationResult authorizationResult = new TcsUsuarioPerfilQueryCustomAuthorizationAutoAttribute().Authorize(this);
			        if (authorizationResult != AuthorizationResult.Allowed)
			        {
			            throw new DomainException(authorizationResult.ErrorMessage);
			        }
				    this.IsSecure = true;
			    }
		    }

            string serializedEntitySearchMaped = serializedEntitySearch;

             // Rewrites the serialized filter for TcsUsuarioPerfil using "name#name" field pairs.
             // Each pair given here has the same name on both sides of the '#'.
             serializedEntitySearchMaped = EntitySearch.FilterExpressionFields(serializedEntitySearchMaped, "TcsUsuarioPerfil", "TcsUsuarioPerfil", 0, "DescPerfil#DescPerfil", "IdPerfil#IdPerfil", "UidUsuario#UidUsuario", "IdPerfilFk#IdPerfilFk", "UidUsuarioFk#UidUsuarioFk");
            // A new TcsUsuarioDomainService is built from this service's Headers, and copying
            // IsSecure carries this service's authorization state over to it.
            var phomCrmBO = new Beltaro.MID6601.BO.TcsUsuario.TcsUsuarioDomainService(this.Headers);
            /* Always define 'IsSecure' */
            phomCrmBO.IsSecure = this.IsSecure;
            // The order is IdPerfil, then UidUsuario. Skip needs a sorted sequence, and using both
            // columns keeps rows with the same IdPerfil in a fixed order across pages.
            var entitiesWithSort = phomCrmBO.GetTcsUsuarioPerfilByEntitySearchNoAssociations(serializedEntitySearchMaped).OrderBy(TcsUsuarioPerfil_Rep => TcsUsuarioPerfil_Rep.IdPerfil).ThenBy(TcsUsuarioPerfil_Rep => TcsUsuarioPerfil_Rep.UidUsuario);
            // The projection keeps only DescPerfil, IdPerfil and UidUsuario, so the Fk fields
            // named in the filter mapping are not returned.
            var entitiesWithProjection = from TcsUsuarioPerfil_Rep in entitiesWithSort
                                         select new TcsUsuarioPerfil()
                                         {
                                             DescPerfil = TcsUsuarioPerfil_Rep.DescPerfil,
                                             IdPerfil = TcsUsuarioPerfil_Rep.IdPerfil,
                                             UidUsuario = TcsUsuarioPerfil_Rep.UidUsuario
                                         };
            // Paging is applied last, after filtering and sorting, exactly as in the
            // TcsIdentidadeExterna query.
            var entitiesPaginated = entitiesWithProjection
                    .Skip(skip)
                    .Take(take);
            return entitiesPaginated;
        }
        #endregion TcsUsuarioPerfil
        #region TcsUsuarioAutenticacao Counting
        /// <summary>
        /// Count Method TcsUsuarioAutenticacao
        /// </summary>
        /// <returns>Number of records</returns>
        [Invoke(HasSideEffects = true)]
        [TcsUsuarioAutenticacaoQueryCustomAuthorization()]
        [TcsUsuarioAutenticacaoQueryCustomAuthorizationAuto()]
        public int GetTcsUsuarioAutenticacaoCounting(string serializedEntitySearch)
        {
            // Builds the filter exactly like the paged queries, here against the
            // TcsUsuarioAutenticacao type. An empty search string counts every row.
            List<EntitySearch> listEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filterExpressionByCsharpExpression = string.Empty;
            List<ObjectParameter> entityCommand = new List<ObjectParameter>();
            List<EntitySearch> listEntitySearchFilterDataKey = EntitySearch.ReplaceFieldToFilterDataKey(listEntitySearch, typeof(TcsUsuarioAutenticacao), true);
            listEntitySearchFilterDataKey.GetEntityQueryExpression(ref filterExpressionByCsharpExpression, entityCommand);
            if (filterExpressionByCsharpExpression.IsNullOrEmpty())
            {
                filterExpressionByCsharpExpression = "true";
            }
            // Selecting the constant 1 and calling Count runs the query right away and returns
            // only the number of matching rows.
            ObjectQuery<TCS_USUARIO_AUTENTICACAO> entitiesFiltered = this.ObjectContext.TCS_USUARIO_AUTENTICACAO.Where(filterExpressionByCsharpExpression, entityCommand.ToArray<ObjectParameter>()); return (from entity in entitiesFiltered
         select 1).Count();
        }
        #endregion

		#region TcsIdentidadeExterna Counting
        /// <summary>
        /// Count Method TcsIdentidadeExterna
        /// </summary>
        /// <returns>Number of records</returns>
        [Invoke(HasSideEffects = true)]
        [TcsIdentidadeExternaQueryCustomAuthorization]
        [TcsIdentidadeExternaQueryCustomAuthorizationAuto]
        public int GetTcsIdentidadeExternaCounting(string serializedEntitySearch)
        {
            List<EntitySearch> listEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filterExpressionByCsharpExpression = string.Empty;
            List<ObjectParameter> entityCommand = new List<ObjectParameter>();
            List<EntitySearch> listEntitySearchFilterDataKey = EntitySearch.ReplaceFieldToFilterDataKey(listEntitySearch, typeof(TcsIdentidadeExterna), true);
            listEntitySearchFilterDataKey.GetEntityQueryExpression(ref filterExpressionByCsharpExpression, entityCommand);
            if (filterExpressionByCsharpExpression.IsNullOrEmpty())
            {
                filterExpressionByCsharpExpression = "true";
            }
            ObjectQuery<TCS_IDENTIDADE_EXTERNA> entitiesFiltered = this.ObjectContext.TCS_IDENTIDADE_EXTERNA.Where(filterExpressionByCsharpExpression, entityCommand.ToArray<ObjectParameter>());
            // Uses the same filter and related-entity projection as the paged TcsIdentidadeExterna
            // query, so the count is taken over the same query shape that is paged. No sort is
            // applied because order does not change a count.
            var entitiesProjected = from entity in entitiesFiltered
         select new { entity0 = entity, entity0Al1 =  entity.TCS_USUARIO_AUTENTICACAO };
            return (from h__TransparentIdentifier5c in entitiesProjected
         select 1).Count();
         }
        #endregion
		
		#region TcsUsuarioPerfil Counting
        /// <summary>
        /// Count Method TcsUsuarioPerfil
        /// </summary>
        /// <returns>Number of records</returns>
        [Invoke(HasSideEffects = true)]
        [TcsUsuarioPerfilQueryCustomAuthorization]
        [TcsUsuarioPerfilQueryCustomAuthorizationAuto]
        public int GetTcsUsuarioPerfilCounting(string serializedEntitySearch)
        {
		
            string serializedEntitySearchMaped = serializedEntitySearch;
             // Applies the same field mapping and service delegation as GetPagedTcsUsuarioPerfil,
             // so the count matches the rows that method pages through.
             serializedEntitySearchMaped = EntitySearch.FilterExpressionFields(serializedEntitySearchMaped, "TcsUsuarioPerfil", "TcsUsuarioPerfil", 0, "DescPerfil#DescPerfil", "IdPerfil#IdPerfil", "UidUsuario#UidUsuario", "IdPerfilFk#IdPerfilFk", "UidUsuarioFk#UidUsuarioFk");            var phomCrmBO = new Beltaro.MID6601.BO.TcsUsuario.TcsUsuarioDomainService(this.Headers);
            /* Always define 'IsSecure' */
            phomCrmBO.IsSecure = this.IsSecure;
            // Count runs the delegated query immediately. No sort or projection is needed before
            // counting.
            var entitiesWithProjection = phomCrmBO.GetTcsUsuarioPerfilByEntitySearchNoAssociations(serializedEntitySearchMaped);            return (from TcsUsuarioPerfil_Rep in entitiesWithProjection
         select 1).Count();
         }
        #region TcsAplicacao Authorization

        /// <summary>
        /// pagination support for GetTcsAplicacaoBy...
        /// </summary>
        /// <param name="serializedEntitySearch">search expression for filter</param>
        /// <param name="skip">Number of lines to skip</param>
        /// <param name="take">Number of lines retrieves</param>
        /// <returns>All tcsAplicacao</returns>
		[Query(HasSideEffects = false)]
        [TcsAplicacaoQueryCustomAuthorization]
        [TcsAplicacaoQueryCustomAuthorizationAuto]
        public IQueryable<TcsAplicacao> GetJsonPagedTcsAplicacao(string serializedEntitySearch, int skip, int take)
        {
            // Passes the same filter, skip and take on to GetPagedTcsAplicacao and returns its
            // query as is.
            return this.GetPagedTcsAplicacao(serializedEntitySearch, skip, take);
        }

        #endregion
		#endregion

	}
}
