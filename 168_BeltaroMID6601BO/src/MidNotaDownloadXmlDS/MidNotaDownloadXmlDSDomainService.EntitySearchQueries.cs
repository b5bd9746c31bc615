/*
 * Runs filtered queries over download records and over product-note ids for domain-service
 * clients. Each query comes as a pair: the Json-prefixed method is marked side-effect free and
 * forwards to its plain counterpart, which does the work. The plain method first runs a manual
 * authorization check unless the shared IsSecure flag is already set. It then deserializes the
 * caller's search criteria. Download queries turn those criteria into an Entity SQL where clause
 * with parameters and return a deferred projection into MidDownload. Product-note-id queries
 * return an empty list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Data.Objects;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;

namespace Beltaro.MID6601.BO.MidNotaDownloadXmlDS
{
    public partial class MidNotaDownloadXmlDSDomainService
    {
        #region Métodos Genéricos
		
		/// <summary>
		/// Declared without side effects, so RIA Services clients can send it as a GET. The body
		/// forwards to the plain method, so both share one authorization and filtering path.
		/// </summary>
		[MidDownloadQueryCustomAuthorization]
		[MidDownloadQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = false)]
		public System.Linq.IQueryable<MidDownload> GetJsonMidDownloadByEntitySearch(string serializedEntitySearch) { return GetMidDownloadByEntitySearch(serializedEntitySearch); }
		/// <summary>
		/// HasSideEffects = true makes RIA Services clients send this query as a POST rather than a
		/// GET.
		/// </summary>
		[MidDownloadQueryCustomAuthorization]
		[MidDownloadQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = true)]
		public System.Linq.IQueryable<MidDownload> GetMidDownloadByEntitySearch(string serializedEntitySearch) { 
            // When IsSecure is false, the guard checks whether the current operation is one of
            // this method pair. Names are wrapped in commas so only whole names match:
            // ",GetMidDownloadByEntitySearch," is not found in the NoAssociations list, because
            // "NoAssociations" follows "Search" there, not a comma. A matching name skips the
            // manual check and leaves IsSecure unchanged. Any other caller, or a missing context,
            // runs the auto attribute's Authorize. Unless the result is Allowed it throws
            // DomainException with that message; otherwise it sets IsSecure, so later calls on
            // this instance skip the check.
            if (!this.IsSecure) { if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetMidDownloadByEntitySearch,GetJsonMidDownloadByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ",")) { } else { var authorizationResult = new MidDownloadQueryCustomAuthorizationAutoAttribute().Authorize(this); if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) { throw new DomainException(authorizationResult.ErrorMessage); } this.IsSecure = true; } }
			
			// A null or empty string yields an empty criteria list, which leads to the match-all
			// clause below.
			var entitySearchs = (((Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch)) ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch)));
			var whereClause = string.Empty;
			var objectParameters = new List<ObjectParameter>();
			// Maps the criteria's field names onto MidDownload's filter data keys before the
			// expression is built.
			var searchFieldDataKeyReplaceds = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(MidDownload), true);
			// Appends the filter text to whereClause and its values to objectParameters. It uses
			// "it" as the row alias that ObjectQuery.Where expects and starts parameter numbering
			// at 0.
			searchFieldDataKeyReplaceds.GetEntityQueryExpression(ref whereClause, objectParameters, string.Empty, "it", 0);
			// ObjectQuery.Where needs a non-empty predicate, so having no criteria becomes "true",
			// which returns every row.
			if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(whereClause)) { whereClause = "true"; }
			// Applies the Entity SQL filter to the MID_DOWNLOAD set; nothing runs against the
			// database yet.
			var objSet = this.ObjectContext.MID_DOWNLOAD.Where(whereClause, objectParameters.ToArray()); 
// Projects each row into a MidDownload by copying columns one to one. The result is still an
// unexecuted query, so callers can compose paging or sorting on it before it runs.
IQueryable<MidDownload> result = from entity0 in objSet select new MidDownload { Cnpj = entity0.CNPJ, DataMov = entity0.DATA_MOV, EmailSolicitante = entity0.EMAIL_SOLICITANTE, EmissaoFinal = entity0.EMISSAO_FINAL, EmissaoInicial = entity0.EMISSAO_INICIAL, IdCadastroEmissorFk = entity0.ID_CADASTRO_EMISSOR_FK, IdDownload = entity0.ID_DOWNLOAD, IdGpeconFk = entity0.ID_GPECON_FK, IndicaNfc = entity0.INDICA_NFC, IndicaNfe = entity0.INDICA_NFE, IndicaNfeEntrada = entity0.INDICA_NFE_ENTRADA, LxStatusDownload = entity0.LX_STATUS_DOWNLOAD, LxStatusNota = entity0.LX_STATUS_NOTA, NrNotaFinal = entity0.NR_NOTA_FINAL, NrNotaInicial = entity0.NR_NOTA_INICIAL, Obs = entity0.OBS, UltimoIdNota = entity0.ULTIMO_ID_NOTA }; 
            return result;
		}
		[MidDownloadQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = false)]
		[MidDownloadQueryCustomAuthorization]
		public System.Linq.IQueryable<MidDownload> GetJsonMidDownloadByEntitySearchNoAssociations(string serializedEntitySearch) { return GetMidDownloadByEntitySearchNoAssociations(serializedEntitySearch); }
		[Query(HasSideEffects = true)]
		[MidDownloadQueryCustomAuthorization]
		[MidDownloadQueryCustomAuthorizationAuto]
		public System.Linq.IQueryable<MidDownload> GetMidDownloadByEntitySearchNoAssociations(string serializedEntitySearch) { 
            // Same guard as the plain download query but with this pair's names, so a call that
            // arrives as the other pair's operation runs the manual authorization.
            if (!this.IsSecure) { if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetMidDownloadByEntitySearchNoAssociations,GetJsonMidDownloadByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")) { } else { var authorizationResult = new MidDownloadQueryCustomAuthorizationAutoAttribute().Authorize(this); if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) { throw new DomainException(authorizationResult.ErrorMessage); } this.IsSecure = true; } }
			
			var entitySearchs = (((Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch)) ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch)));
			var whereClause = string.Empty;
			var objectParameters = new List<ObjectParameter>();
			var searchFieldDataKeyReplaceds = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(MidDownload), true);
			searchFieldDataKeyReplaceds.GetEntityQueryExpression(ref whereClause, objectParameters, string.Empty, "it", 0);
			if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(whereClause)) { whereClause = "true"; }
			var objSet = this.ObjectContext.MID_DOWNLOAD.Where(whereClause, objectParameters.ToArray()); 
// Field for field, this projection matches the plain download query; keeping the two in step keeps
// both queries returning the same shape.
IQueryable<MidDownload> result = from entity0 in objSet select new MidDownload { Cnpj = entity0.CNPJ, DataMov = entity0.DATA_MOV, EmailSolicitante = entity0.EMAIL_SOLICITANTE, EmissaoFinal = entity0.EMISSAO_FINAL, EmissaoInicial = entity0.EMISSAO_INICIAL, IdCadastroEmissorFk = entity0.ID_CADASTRO_EMISSOR_FK, IdDownload = entity0.ID_DOWNLOAD, IdGpeconFk = entity0.ID_GPECON_FK, IndicaNfc = entity0.INDICA_NFC, IndicaNfe = entity0.INDICA_NFE, IndicaNfeEntrada = entity0.INDICA_NFE_ENTRADA, LxStatusDownload = entity0.LX_STATUS_DOWNLOAD, LxStatusNota = entity0.LX_STATUS_NOTA, NrNotaFinal = entity0.NR_NOTA_FINAL, NrNotaInicial = entity0.NR_NOTA_INICIAL, Obs = entity0.OBS, UltimoIdNota = entity0.ULTIMO_ID_NOTA }; 
            return result;
		}
		/// <summary>
		/// Returns IEnumerable rather than IQueryable, so nothing further is composed on the
		/// database side.
		/// </summary>
		[Query(HasSideEffects = false)]
		[ProdutoNotasIdsQueryCustomAuthorization]
		[ProdutoNotasIdsQueryCustomAuthorizationAuto]
		public IEnumerable<ProdutoNotasIds> GetJsonProdutoNotasIdsByEntitySearch(string serializedEntitySearch) { return GetProdutoNotasIdsByEntitySearch(serializedEntitySearch); }
		[Query(HasSideEffects = true)]
		[ProdutoNotasIdsQueryCustomAuthorization]
		[ProdutoNotasIdsQueryCustomAuthorizationAuto]
		public IEnumerable<ProdutoNotasIds> GetProdutoNotasIdsByEntitySearch(string serializedEntitySearch) { 
            if (!this.IsSecure) { if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetProdutoNotasIdsByEntitySearch,GetJsonProdutoNotasIdsByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ",")) { } else { var authorizationResult = new ProdutoNotasIdsQueryCustomAuthorizationAutoAttribute().Authorize(this); if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) { throw new DomainException(authorizationResult.ErrorMessage); } this.IsSecure = true; } }
			
			// The criteria are deserialized after authorization, but the result below does not
			// depend on them.
			var entitySearchs = (((Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch)) ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch)));
			// Each call returns a new empty list whatever the filter.
			IEnumerable<ProdutoNotasIds> result = new List<ProdutoNotasIds>();
            return result;
		}
		[Query(HasSideEffects = false)]
		[ProdutoNotasIdsQueryCustomAuthorizationAuto]
		[ProdutoNotasIdsQueryCustomAuthorization]
		public IEnumerable<ProdutoNotasIds> GetJsonProdutoNotasIdsByEntitySearchNoAssociations(string serializedEntitySearch) { return GetProdutoNotasIdsByEntitySearchNoAssociations(serializedEntitySearch); }
		[Query(HasSideEffects = true)]
		[ProdutoNotasIdsQueryCustomAuthorization]
		[ProdutoNotasIdsQueryCustomAuthorizationAuto]
		public IEnumerable<ProdutoNotasIds> GetProdutoNotasIdsByEntitySearchNoAssociations(string serializedEntitySearch) { 
            if (!this.IsSecure) { if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetProdutoNotasIdsByEntitySearchNoAssociations,GetJsonProdutoNotasIdsByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")) { } else { var authorizationResult = new ProdutoNotasIdsQueryCustomAuthorizationAutoAttribute().Authorize(this); if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) { throw new DomainException(authorizationResult.ErrorMessage); } this.IsSecure = true; } }
			
			// As in the plain product-note-id query, the criteria do not affect the result, and
			// the method yields an empty list once authorization passes.
			var entitySearchs = (((Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch)) ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch)));
			IEnumerable<ProdutoNotasIds> result = new List<ProdutoNotasIds>();
            return result;
		}
#endregion
    }
}
