/*
 * Answers three entity-search queries (MidNotaLoteMov, MidNotaLoteMovEmail and MidNotaLoteAux),
 * each taking a serialized search string and returning a deferred IQueryable that the caller
 * enumerates. Each full query runs the same authorization guard against the shared IsSecure flag
 * before doing any work. The Mov and MovEmail queries rewrite the search string and hand it to a
 * sibling domain service built on the same EDM and Headers, then order by DataRetorno and copy a
 * subset of columns into new objects. The Aux query instead turns the search into an Entity SQL
 * predicate run directly against MID_NOTA_LOTE. The GetJson variants only forward to their
 * counterparts.
 */
namespace Beltaro.MID6601.BO.MidNotaLoteDS
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.MID6601.BO.MidNotaLoteMovDS;
    using Beltaro.MID6601.BO.MidNotaLoteMovEmailDS;
    using Beltaro.MID6601.EDM;
    using Beltaro.Tools;
    using System;

    
    
    public partial class MidNotaLoteDSDomainService : LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, Beltaro.Data.IDataServiceContext
    {
        #region Queries
        /// <summary>
        /// Query based on the SearchArgument argument that searches objects hierarchy.
        /// </summary>
        [Query(HasSideEffects = true)]
        [MidNotaLoteMovQueryCustomAuthorization]
        [MidNotaLoteMovQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaLoteMov> GetMidNotaLoteMovByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult;
            // IsSecure acts as a per-instance latch: once one check passes, later queries on this
            // instance and on services that copy the flag skip authorization entirely.
            if (!this.IsSecure)
            {
                // Wrapping both the list and the operation name in commas forces an exact entry
                // match, so ",GetJsonMidNotaLoteMovByEntitySearchNoAssociations," is found while
                // ",GetMidNotaLoteMov," is not. When the running operation is one of these two,
                // the empty branch leaves IsSecure unchanged and runs no check here.
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null 
                    && string.Concat(",", @"GetMidNotaLoteMovByEntitySearchNoAssociations,GetJsonMidNotaLoteMovByEntitySearchNoAssociations", 
                        ",").Contains(
                            string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
                }
                else
                {
                    // Reached for any other operation name or when no authorization or service
                    // context exists, for example when another method of this class calls this
                    // query directly.
                    authorizationResult = new MidNotaLoteMovQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    // Only set after an Allowed result; a denied result throws first, so the flag
                    // never records a failed check.
                    this.IsSecure = true;
                }
            }
            
	        string expression0 = serializedEntitySearch;
	        // Returns the search string rewritten against the listed MidNotaLoteMov fields. Each
	        // entry pairs the name before '#' with the one after, identical here. The list
	        // includes columns such as DataLote and NrRecibo that the projection below does not
	        // copy, so a search may filter on fields absent from the result.
	        expression0 = Beltaro.Tools.EntitySearch.FilterExpressionFields(expression0, "MidNotaLoteMov", "MidNotaLoteMov", 0, new string[]{
				"CodStatus#CodStatus"
				, "CodStatusNota#CodStatusNota"
				, "DataEnvio#DataEnvio"
				, "DataRetorno#DataRetorno"
				, "DescrStatus#DescrStatus"
				, "DescrStatusNota#DescrStatusNota"
				, "IdGpecon#IdGpecon"
				, "IdNotaLote#IdNotaLote"
				, "IdNotaLoteMov#IdNotaLoteMov"
				, "IdProduto#IdProduto"
				, "LxStatusLoteMov#LxStatusLoteMov"
				, "QtdeEnvio#QtdeEnvio"
				, "XmlRetorno#XmlRetorno"
				, "DataLote#DataLote"
				, "DescGrupoEconomico#DescGrupoEconomico"
				, "DescrProduto#DescrProduto"
				, "DescrServico#DescrServico"
				, "IdNotaFk#IdNotaFk"
				, "IdServico#IdServico"
				, "IdServicoDetalhe#IdServicoDetalhe"
				, "LxGrupoServico#LxGrupoServico"
				, "LxStatusLote#LxStatusLote"
				, "NrRecibo#NrRecibo"
			});
	        // A second pass over the already rewritten string, this time for terms aimed at the
	        // MidNotaLoteMovEmail entity. It runs after the first pass, so it sees that pass's
	        // output rather than the raw input.
	        expression0 = Beltaro.Tools.EntitySearch.FilterExpressionFields(expression0, "MidNotaLoteMovEmail", "MidNotaLoteMovEmail", 0, new string[]{
				"DataEnvio#DataEnvio"
				, "DataRetorno#DataRetorno"
				, "EmailEnvio#EmailEnvio"
				, "IdGpecon#IdGpecon"
				, "IdNota#IdNota"
				, "IdNotaLoteMov#IdNotaLoteMov"
				, "IdNotaLoteMovEmail#IdNotaLoteMovEmail"
				, "IdServicoDetalhe#IdServicoDetalhe"
				, "LxStatusEmail#LxStatusEmail"
				, "Obs#Obs"
				, "DataEnvioNota#DataEnvioNota"
				, "DataLote#DataLote"
				, "DataRetornoNota#DataRetornoNota"
				, "DescGrupoEconomico#DescGrupoEconomico"
				, "IdNotaLote#IdNotaLote"
				, "LxStatusLote#LxStatusLote"
			});
			
			// The sibling service shares this service's EDM and Headers and inherits IsSecure. If
			// the guard above already succeeded, the sibling therefore skips its own check.
			// Otherwise it decides for itself.
			MidNotaLoteMovDS.MidNotaLoteMovDSDomainService midNotaLoteMovDomainService = new MidNotaLoteMovDS.MidNotaLoteMovDSDomainService(GetEDM(), Headers) { IsSecure = IsSecure };
            // Nothing executes here; ordering and projection are composed onto the sibling's
            // IQueryable and run when the caller enumerates the result.
            return
                from MidNotaLoteMov_Rep1 in midNotaLoteMovDomainService.GetMidNotaLoteMovByEntitySearchNoAssociations(expression0).OrderBy(MidNotaLoteMov_Rep1 => MidNotaLoteMov_Rep1.DataRetorno)
                select new MidNotaLoteMov()
                {
					// Copies 13 columns into fresh MidNotaLoteMov instances, so the objects
					// returned are detached projections carrying no related entities.
					CodStatus = MidNotaLoteMov_Rep1.CodStatus, 
					CodStatusNota = MidNotaLoteMov_Rep1.CodStatusNota, 
					DataEnvio = MidNotaLoteMov_Rep1.DataEnvio, 
					DataRetorno = MidNotaLoteMov_Rep1.DataRetorno, 
					DescrStatus = MidNotaLoteMov_Rep1.DescrStatus, 
					DescrStatusNota = MidNotaLoteMov_Rep1.DescrStatusNota, 
					IdGpecon = MidNotaLoteMov_Rep1.IdGpecon, 
					IdNotaLote = MidNotaLoteMov_Rep1.IdNotaLote, 
					IdNotaLoteMov = MidNotaLoteMov_Rep1.IdNotaLoteMov, 
					IdProduto = MidNotaLoteMov_Rep1.IdProduto, 
					LxStatusLoteMov = MidNotaLoteMov_Rep1.LxStatusLoteMov, 
					QtdeEnvio = MidNotaLoteMov_Rep1.QtdeEnvio, 
					XmlRetorno = MidNotaLoteMov_Rep1.XmlRetorno
                };
        }
        #endregion

        #region Queries
        /// <summary>
        /// Query based on the SearchArgument argument that searches objects hierarchy.
        /// </summary>
        [Query(HasSideEffects = false)]
        [MidNotaLoteMovEmailQueryCustomAuthorization]
        [MidNotaLoteMovEmailQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaLoteMovEmail> GetJsonMidNotaLoteMovEmailByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Query(HasSideEffects = false) lets the framework expose this wrapper over GET, while
            // the wrapped query, with side effects, is issued as POST. Both names pass the
            // operation-name test in the target method.
            return this.GetMidNotaLoteMovEmailByEntitySearchNoAssociations(serializedEntitySearch);
        }
        #endregion


        #region Queries
        /// <summary>
        /// Query based on the SearchArgument argument that searches objects hierarchy.
        /// </summary>
        [Query(HasSideEffects = true)]
        [MidNotaLoteMovEmailQueryCustomAuthorization]
        [MidNotaLoteMovEmailQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaLoteMovEmail> GetMidNotaLoteMovEmailByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult;
            // Same guard as the MidNotaLoteMov query, keyed on the MidNotaLoteMovEmail operation
            // names and its own Auto authorization attribute.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null 
                    && string.Concat(",", @"GetMidNotaLoteMovEmailByEntitySearchNoAssociations,GetJsonMidNotaLoteMovEmailByEntitySearchNoAssociations", 
                        ",").Contains(
                            string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
                }
                else
                {
                    authorizationResult = new MidNotaLoteMovEmailQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            
	        string expression0 = serializedEntitySearch;
	        // Only one rewrite pass is needed because this query targets a single entity. The
	        // field list matches the email pass used by the MidNotaLoteMov query.
	        expression0 = Beltaro.Tools.EntitySearch.FilterExpressionFields(expression0, "MidNotaLoteMovEmail", "MidNotaLoteMovEmail", 0, new string[]{
				"DataEnvio#DataEnvio"
				, "DataRetorno#DataRetorno"
				, "EmailEnvio#EmailEnvio"
				, "IdGpecon#IdGpecon"
				, "IdNota#IdNota"
				, "IdNotaLoteMov#IdNotaLoteMov"
				, "IdNotaLoteMovEmail#IdNotaLoteMovEmail"
				, "IdServicoDetalhe#IdServicoDetalhe"
				, "LxStatusEmail#LxStatusEmail"
				, "Obs#Obs"
				, "DataEnvioNota#DataEnvioNota"
				, "DataLote#DataLote"
				, "DataRetornoNota#DataRetornoNota"
				, "DescGrupoEconomico#DescGrupoEconomico"
				, "IdNotaLote#IdNotaLote"
				, "LxStatusLote#LxStatusLote"
			});
			
			// Inherits IsSecure for the same reason as the MidNotaLoteMov sibling above, so a
			// passed check is not repeated.
			MidNotaLoteMovEmailDS.MidNotaLoteMovEmailDSDomainService midNotaLoteMovEmailDomainService = new MidNotaLoteMovEmailDS.MidNotaLoteMovEmailDSDomainService(GetEDM(), Headers) { IsSecure = IsSecure };
            // Ordered by DataRetorno before projection; the query stays deferred until enumerated.
            return
                from MidNotaLoteMovEmail_Rep1 in midNotaLoteMovEmailDomainService.GetMidNotaLoteMovEmailByEntitySearchNoAssociations(expression0).OrderBy(MidNotaLoteMovEmail_Rep1 => MidNotaLoteMovEmail_Rep1.DataRetorno)
                select new MidNotaLoteMovEmail()
                {
					// Copies 10 of the 16 searchable fields; filters on DataLote or LxStatusLote,
					// for example, still apply but those values are not returned.
					DataEnvio = MidNotaLoteMovEmail_Rep1.DataEnvio, 
					DataRetorno = MidNotaLoteMovEmail_Rep1.DataRetorno, 
					EmailEnvio = MidNotaLoteMovEmail_Rep1.EmailEnvio, 
					IdGpecon = MidNotaLoteMovEmail_Rep1.IdGpecon, 
					IdNota = MidNotaLoteMovEmail_Rep1.IdNota, 
					IdNotaLoteMov = MidNotaLoteMovEmail_Rep1.IdNotaLoteMov, 
					IdNotaLoteMovEmail = MidNotaLoteMovEmail_Rep1.IdNotaLoteMovEmail, 
					IdServicoDetalhe = MidNotaLoteMovEmail_Rep1.IdServicoDetalhe, 
					LxStatusEmail = MidNotaLoteMovEmail_Rep1.LxStatusEmail, 
					Obs = MidNotaLoteMovEmail_Rep1.Obs
                };
        }
        #endregion

        #region Queries
        /// <summary>
        /// Query based on the SearchArgument argument that searches objects hierarchy.
        /// </summary>
        [Query(HasSideEffects = false)]
        [MidNotaLoteAuxQueryCustomAuthorization]
        [MidNotaLoteAuxQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaLoteAux> GetJsonMidNotaLoteAuxByEntitySearch(string serializedEntitySearch)
        {
            // GET-friendly entry that forwards to the side-effecting query, which recognizes this
            // operation name in its guard.
            return this.GetMidNotaLoteAuxByEntitySearch(serializedEntitySearch);
        }
        #endregion


        #region Queries
        /// <summary>
        /// Query based on the SearchArgument argument that searches objects hierarchy.
        /// </summary>
        [Query(HasSideEffects = true)]
        [MidNotaLoteAuxQueryCustomAuthorization]
        [MidNotaLoteAuxQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaLoteAux> GetMidNotaLoteAuxByEntitySearch(string serializedEntitySearch)
        {
            System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult;
            // Same authorization guard, keyed on the MidNotaLoteAux operation names.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null 
                    && string.Concat(",", @"GetMidNotaLoteAuxByEntitySearch,GetJsonMidNotaLoteAuxByEntitySearch", 
                        ",").Contains(
                            string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
                }
                else
                {
                    authorizationResult = new MidNotaLoteAuxQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            
	        // A null or empty search becomes an empty list instead of being passed to the
	        // deserializer, which leads to an empty expression and the unfiltered case below.
	        var entityArgsJsonObject = serializedEntitySearch.IsNullOrEmpty() ?
	                new List<EntitySearch>() : SerializationManager<List<EntitySearch>>
		            .StringToObject(serializedEntitySearch);
	        string expression0 = string.Empty;
	        List<ObjectParameter> parameters0 = new List<ObjectParameter>();
	        // Maps the searched field names onto MidNotaLoteAux data keys before any expression is
	        // built, so the generated predicate refers to the mapped names.
	        List<EntitySearch> filteredEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entityArgsJsonObject, typeof(MidNotaLoteAux), true);
	        // Fills expression0 through the ref parameter and appends matching ObjectParameter
	        // values to parameters0. The alias "it" is the name Entity SQL gives the current row
	        // in ObjectQuery.Where.
	        Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(filteredEntitySearch, ref expression0, parameters0, "", "it", 0);
			// The Entity SQL literal true keeps Where valid when no search terms were given,
			// returning every MID_NOTA_LOTE row.
			if (expression0.IsNullOrEmpty()) { expression0 = "true"; }
			
            // Unlike the other queries, this reads the table directly through this service's
            // ObjectContext, applies no ordering, and maps the FK columns onto the Aux property
            // names.
            return
                base.ObjectContext.MID_NOTA_LOTE.Where(expression0, parameters0.ToArray()).Select<MID_NOTA_LOTE, MidNotaLoteAux>((entity0) => new MidNotaLoteAux()
                {
                    DataLote = entity0.DATA_LOTE, 
                    IdCadastroEmissor = entity0.ID_CADASTRO_EMISSOR_FK, 
                    IdNota = entity0.ID_NOTA_FK, 
                    IdNotaLote = entity0.ID_NOTA_LOTE, 
                    IdProduto = entity0.ID_PRODUTO_FK, 
                    IdServicoDetalhe = entity0.ID_SERVICO_DETALHE_FK, 
                    LxStatusLote = entity0.LX_STATUS_LOTE, 
                    NfEmissao = entity0.NF_EMISSAO, 
                    XmlLote = entity0.XML_LOTE
                });
        }
        #endregion

        #region Queries
        /// <summary>
        /// Query based on the SearchArgument argument that searches objects hierarchy.
        /// </summary>
        [Query(HasSideEffects = false)]
        [MidNotaLoteAuxQueryCustomAuthorization]
        [MidNotaLoteAuxQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaLoteAux> GetJsonMidNotaLoteAuxByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Forwards to GetMidNotaLoteAuxByEntitySearchNoAssociations, the side-effecting query
            // for the no-associations search.
            return this.GetMidNotaLoteAuxByEntitySearchNoAssociations(serializedEntitySearch);
        }
        #endregion
    }
}
