/*
 * Query operations here turn a serialized list of EntitySearch filters into filtered queries and
 * project the rows into the service's presentation types. Each Json-prefixed method only delegates
 * to its non-Json counterpart. Each non-Json method first runs its Auto authorization attribute by
 * hand, unless IsSecure is already set or the current operation is one of its own pair. It then
 * deserializes the filters and maps field names to data keys. Next it builds an Entity SQL where
 * clause with parameters, applies it to the ObjectContext table, and projects the result. The
 * user-profile query instead passes a rewritten filter string to a separate TcsUsuario domain
 * service, sharing Headers and the IsSecure flag.
 */
namespace Beltaro.MID6601.BO.TcsUsuarioDS
{
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Linq;
    using System.Collections.Generic;
    using System.Data.Objects;
    using Beltaro.TCS0101_AUTORIZACAO.EDM;
    using Beltaro.Tools;
    using Beltaro.Data;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.Data.Objects.DataClasses;
    using System.Data.Common;
    using System.Data;
    using System.Linq.Expressions;
    using System.Data.Linq;
    using System;
    using System.Transactions;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// A DomainService is the server - side implementation of a request endpoint. A DomainClient is the generated client -side proxy.
    /// </summary>
	public partial class TcsUsuarioDSDomainService : LinqToEntitiesDomainService<TCS0101_AUTORIZACAO>, IDataServiceContext
	{
		/// <summary>
		/// Marked as having side effects, so the framework treats the call like a POST; the query
		/// stays deferred until the caller enumerates it.
		/// </summary>
		[Query(HasSideEffects=true)]
        [TcsIdentidadeExternaQueryCustomAuthorization()]
        [TcsIdentidadeExternaQueryCustomAuthorizationAuto()]
        public IQueryable<TcsIdentidadeExterna> GetTcsIdentidadeExternaByEntitySearch(string serializedEntitySearch) 
		{ 
            if (!IsSecure) 
            { 
				// The explicit check runs only when there is no authorization or service context,
				// or when another operation called this method. Commas on both sides force a
				// whole-name match: an operation named GetTcsIdentidadeExterna builds
				// ",GetTcsIdentidadeExterna,", which is not a substring of the list, so the check
				// still runs.
				if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetTcsIdentidadeExternaByEntitySearch,GetJsonTcsIdentidadeExternaByEntitySearch,".Contains("," + ServiceContext.Operation.Name + ","))
				{
					AuthorizationResult result = new TcsIdentidadeExternaQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (result != AuthorizationResult.Allowed) 
					{
						// A denied result stops the method before any filter is parsed or any
						// query is built.
						throw new DomainException(result.ErrorMessage);
					}
					// Once set, IsSecure makes every later call on this instance skip the whole
					// block, including calls to other entity queries.
					IsSecure = true;
				}
            } 
            // A null or empty string yields an empty filter list rather than a deserialization
            // attempt.
            List<EntitySearch> lstSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() :  SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch); 
            string whereClause = string.Empty; 
            List<ObjectParameter> parameters = new List<ObjectParameter>(); 
            // Field names in the filters are rewritten against the TcsIdentidadeExterna type
            // before the where clause is built from the corrected list.
            List<EntitySearch> lstCorrect = EntitySearch.ReplaceFieldToFilterDataKey(lstSearch, typeof(TcsIdentidadeExterna), true);
            // Fills whereClause through ref and appends one ObjectParameter per value; "it" is the
            // Entity SQL alias that ObjectQuery.Where uses for the current row.
            ObjectContextExtensions.GetEntityQueryExpression(lstCorrect, ref whereClause, parameters, "", "it", 0); 


            if (whereClause.IsNullOrEmpty()) 
            {
                // With no filters, the literal predicate true lets every row match, instead of
                // passing an empty predicate to Where.
                whereClause = "true"; ; 
            }
            ObjectQuery<TCS_IDENTIDADE_EXTERNA> Beltaro_TCS_IDENTIDADE_EXTERNA_MID6601_OBJ = this.ObjectContext.TCS_IDENTIDADE_EXTERNA; 
            // Parameters travel separately from the clause text, so filter values are not spliced
            // into the Entity SQL string.
            Beltaro_TCS_IDENTIDADE_EXTERNA_MID6601_OBJ = Beltaro_TCS_IDENTIDADE_EXTERNA_MID6601_OBJ.Where(whereClause, parameters.ToArray()); 
            return from TCS_IDENTIDADE_EXTERNA_Search in Beltaro_TCS_IDENTIDADE_EXTERNA_MID6601_OBJ 
                   select new TcsIdentidadeExterna() 
                   { 
                       IdentidadeExterna = TCS_IDENTIDADE_EXTERNA_Search.IDENTIDADE_EXTERNA,
                       UidIdentidadeExterna = TCS_IDENTIDADE_EXTERNA_Search.UID_IDENTIDADE_EXTERNA,
                       UidUsuario = TCS_IDENTIDADE_EXTERNA_Search.TCS_USUARIO_AUTENTICACAO.UID_USUARIO
                   }; 

		}
		
		[Query(HasSideEffects = false)]
        [TcsUsuarioPerfilQueryCustomAuthorization()]
        [TcsUsuarioPerfilQueryCustomAuthorizationAuto()]
        public IQueryable<TcsUsuarioPerfil> GetJsonTcsUsuarioPerfilByEntitySearch(string serializedEntitySearch) 
        { 
            // The callee's check is skipped for this call, because this operation's name is in the
            // callee's list.
            return GetTcsUsuarioPerfilByEntitySearch(serializedEntitySearch); 
        } 

        [Query(HasSideEffects=true)]
        [TcsUsuarioPerfilQueryCustomAuthorization()]
        [TcsUsuarioPerfilQueryCustomAuthorizationAuto()]
        public IQueryable<TcsUsuarioPerfil> GetTcsUsuarioPerfilByEntitySearch(string serializedEntitySearch) 
		{ 
            if (!IsSecure) 
            { 
				if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetTcsUsuarioPerfilByEntitySearch,GetJsonTcsUsuarioPerfilByEntitySearch,".Contains("," + ServiceContext.Operation.Name + ","))
				{
					AuthorizationResult result = new TcsUsuarioPerfilQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (result != AuthorizationResult.Allowed) 
					{
						throw new DomainException(result.ErrorMessage);
					}
					IsSecure = true;
				}
            } 
			string filters = serializedEntitySearch;
			// Rewrites the serialized filters into the form the TcsUsuario service expects, using
			// name#name pairs that here map each field to itself.
			filters = EntitySearch.FilterExpressionFields(filters, "TcsUsuarioPerfil", "TcsUsuarioPerfil", 0, new string[]{"DescPerfil#DescPerfil","IdPerfil#IdPerfil","UidUsuario#UidUsuario","IdPerfilFk#IdPerfilFk","UidUsuarioFk#UidUsuarioFk",});
			var TcsUsuarioDomainService_MID6601 = new Beltaro.MID6601.BO.TcsUsuario.TcsUsuarioDomainService(Headers);
			// Passes the current flag to the new service, so authorization already granted here
			// carries over to it.
			TcsUsuarioDomainService_MID6601.IsSecure = IsSecure;
		
            // All filtering happens in the other service; only three fields are copied back, so
            // the Fk fields named in the filter list can be filtered on but are not returned.
            var TcsUsuarioPerfil_Query = TcsUsuarioDomainService_MID6601.GetTcsUsuarioPerfilByEntitySearchNoAssociations(filters); 
            return from TcsUsuarioPerfil_Rep in TcsUsuarioPerfil_Query 
                   select new TcsUsuarioPerfil() 
                   { 
                        DescPerfil = TcsUsuarioPerfil_Rep.DescPerfil,
                        IdPerfil = TcsUsuarioPerfil_Rep.IdPerfil,
                        UidUsuario = TcsUsuarioPerfil_Rep.UidUsuario
                   }; 
		}

		[Query(HasSideEffects=false)]
        [TcsUsuarioAutenticacaoQueryCustomAuthorization()]
        [TcsUsuarioAutenticacaoQueryCustomAuthorizationAuto()]
        public IQueryable<TcsUsuarioAutenticacao> GetJsonTcsUsuarioAutenticacaoByEntitySearchNoAssociations(string serializedEntitySearch) 
        { 
            // Same delegation as the other Json wrappers; the callee's own operation-name list
            // covers this method.
            return GetTcsUsuarioAutenticacaoByEntitySearchNoAssociations(serializedEntitySearch); 
        } 
        [Query(HasSideEffects=true)]
        [TcsUsuarioAutenticacaoQueryCustomAuthorization()]
        [TcsUsuarioAutenticacaoQueryCustomAuthorizationAuto()]
        public IQueryable<TcsUsuarioAutenticacao> GetTcsUsuarioAutenticacaoByEntitySearchNoAssociations(string serializedEntitySearch) 
		{ 
            if (!IsSecure) 
            { 
				// Same whole-name membership test as in the other queries, with this method's own
				// pair of operation names.
				if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetTcsUsuarioAutenticacaoByEntitySearchNoAssociations,GetJsonTcsUsuarioAutenticacaoByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))
				{
					AuthorizationResult authorizationResult = new TcsUsuarioAutenticacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizationResult != AuthorizationResult.Allowed) 
					{
						throw new DomainException(authorizationResult.ErrorMessage);
					}
					IsSecure = true;
				}
            } 
            // Both later hooks receive this original list, not the key-corrected list built next.
            List<EntitySearch> lstSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() :  SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch); 
            string whereClause = string.Empty; 
            List<ObjectParameter> parameters = new List<ObjectParameter>(); 
            List<EntitySearch> lstCorrect = EntitySearch.ReplaceFieldToFilterDataKey(lstSearch, typeof(TcsUsuarioAutenticacao), true);
            ObjectContextExtensions.GetEntityQueryExpression(lstCorrect, ref whereClause, parameters, "", "it", 0); 


            if (whereClause.IsNullOrEmpty()) 
            {
                // An empty clause becomes true, so an unfiltered search returns every user row.
                whereClause = "true"; ; 
            }
            ObjectQuery<TCS_USUARIO_AUTENTICACAO> Beltaro_TCS_USUARIO_AUTENTICACAO_MID6601_OBJ = this.ObjectContext.TCS_USUARIO_AUTENTICACAO; 
            Beltaro_TCS_USUARIO_AUTENTICACAO_MID6601_OBJ = Beltaro_TCS_USUARIO_AUTENTICACAO_MID6601_OBJ.Where(whereClause, parameters.ToArray()); 
            // Sorting by NOME_USUARIO and then UID_USUARIO gives rows that share a name a fixed
            // order.
            IOrderedQueryable<TCS_USUARIO_AUTENTICACAO> Beltaro_TCS_USUARIO_AUTENTICACAO_MID6601_ORDERED = Beltaro_TCS_USUARIO_AUTENTICACAO_MID6601_OBJ.OrderBy(entity0 => entity0.NOME_USUARIO).ThenBy(entity0 => entity0.UID_USUARIO);
            IQueryable<TcsUsuarioAutenticacao> result = from TCS_USUARIO_AUTENTICACAO_Search in Beltaro_TCS_USUARIO_AUTENTICACAO_MID6601_ORDERED 
                   select new TcsUsuarioAutenticacao() 
                   { 
                       // ConfirmacaoUsuario, CriaUsuario, QtdeCopias and IdGpecon are constants,
                       // not columns, and DataCriacao is set when the query runs rather than read
                       // from the row.
                       ConfirmacaoUsuario = "",
                       CriaUsuario = false,
                       DataExpiracaoSenha = TCS_USUARIO_AUTENTICACAO_Search.DATA_EXPIRACAO_SENHA,
                       Email = TCS_USUARIO_AUTENTICACAO_Search.EMAIL,
                       Inativo = TCS_USUARIO_AUTENTICACAO_Search.INATIVO,
                       NomeAutenticacao = TCS_USUARIO_AUTENTICACAO_Search.NOME_AUTENTICACAO,
                       NomeCurtoUsuario = TCS_USUARIO_AUTENTICACAO_Search.NOME_CURTO_USUARIO,
                       NomeUsuario = TCS_USUARIO_AUTENTICACAO_Search.NOME_USUARIO,
                       QtdeCopias = 0,
                       UidUsuario = TCS_USUARIO_AUTENTICACAO_Search.UID_USUARIO,
                       VigenciaFinal = TCS_USUARIO_AUTENTICACAO_Search.VIGENCIA_FINAL,
                       VigenciaInicial = TCS_USUARIO_AUTENTICACAO_Search.VIGENCIA_INICIAL,
                       IdGpecon = 0,
                       DataCriacao = DateTime.Now
                   }; 
            // The business filter runs on the projected query before OnSearching, and either may
            // replace the query through ref.
            this.SetTcsUsuarioAutenticacaoBusinessFilter(ref result, lstSearch);
            // OnSearching is the last hook before return, so whatever query it leaves in result is
            // what the caller enumerates.
            TcsUsuarioAutenticacao.OnSearching(ref result, true, lstSearch);
            return result; 

		}
		
		/// <summary>
		/// Plain delegation; authorization and filtering happen in the non-Json method.
		/// </summary>
		[Query(HasSideEffects=false)]
        [TcsUsuarioAcessoQueryCustomAuthorization()]
        [TcsUsuarioAcessoQueryCustomAuthorizationAuto()]
        public IQueryable<TcsUsuarioAcesso> GetJsonTcsUsuarioAcessoByEntitySearchNoAssociations(string serializedEntitySearch) 
        { 
            return GetTcsUsuarioAcessoByEntitySearchNoAssociations(serializedEntitySearch); 
        } 

        /// <summary>
        /// Plain delegation to the non-Json identity query without associations, which returns its
        /// result unchanged.
        /// </summary>
        [Query(HasSideEffects = false)]
        [TcsIdentidadeExternaQueryCustomAuthorization()]
        [TcsIdentidadeExternaQueryCustomAuthorizationAuto()]
        public IQueryable<TcsIdentidadeExterna> GetJsonTcsIdentidadeExternaByEntitySearchNoAssociations(string serializedEntitySearch) 
        { 
            return GetTcsIdentidadeExternaByEntitySearchNoAssociations(serializedEntitySearch); 
        } 
	}
}
