/*
 * Provides read operations for nota NFe data in this domain service, split into three paths. Two
 * projection queries borrow the log and lote queries of sibling domain services, which share this
 * instance's EDM, headers and IsSecure flag, and copy each row into this service's own entity
 * types. Search-by-id methods look up a serialized search definition in the web cache, where
 * AddEntitySearchId stored it under a Guid, and pass it to the matching ByEntitySearch query.
 * By-example methods build the same kind of definition from a filled-in entity instead.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Web.Security;
using Beltaro.MID6601.EDM;
using Beltaro.Tools;
using System.Linq.Expressions;

namespace Beltaro.MID6601.BO.MidNotaNfeDS
{
    using MID6601 = Beltaro.MID6601.EDM.MID6601;
	/// <summary>
	/// Serviço relacionado à entidade MidNotaNfe
	/// </summary>
    public partial class MidNotaNfeDSDomainService : LinqToEntitiesDomainService<MID6601>, Beltaro.Data.IDataServiceContext
    {
		#region MidNotaNfeLog_nullable
        /// <summary>
        /// Returns MidNotaNfeLog rows projected from the log domain service. While IsSecure is
        /// false, the explicit authorization check runs only when the current operation is not one
        /// of the names in the comma list. Each side is wrapped in commas so only whole names
        /// match: an operation named GetMidNotaNfeLog gives ",GetMidNotaNfeLog,", which is not a
        /// substring, so the check runs. A failed result throws DomainException with its message. A
        /// successful one sets IsSecure, so later calls on this instance skip the check.
        /// </summary>
        [Query(HasSideEffects = true)]
        [MidNotaNfeLogQueryCustomAuthorization()]
        [MidNotaNfeLogQueryCustomAuthorizationAuto()]
        public IQueryable<MidNotaNfeLog> GetMidNotaNfeLogNoAssociations()
        {
			if (!this.IsSecure)
            {
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidNotaNfeLogNoAssociations,GetJsonMidNotaNfeLogNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult tmpAuthorizationResult = new MidNotaNfeLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (tmpAuthorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(tmpAuthorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
			IQueryable<MidNotaNfeLog> returnValue;
            {
                // The inner service reuses this context's EDM and headers and inherits IsSecure,
                // so an already authorized caller is not checked again by it. The query is only
                // composed here; nothing runs against the database until the caller enumerates it.
                var rep1New = from MidNotaNfeLog_Rep1 in new Beltaro.MID6601.BO.MidNotaNfeLogDS.MidNotaNfeLogDSDomainService(this.GetEDM(), this.Headers) { IsSecure=IsSecure}.GetMidNotaNfeLogNoAssociations()
                    select new MidNotaNfeLog
                    {
                        // Two source fields are renamed in the projection: CodStatus becomes
                        // CodStatusLog and DescrStatus becomes DescrStatusLog. Every other
                        // property keeps its name.
                        CodStatusLog = MidNotaNfeLog_Rep1.CodStatus ,
                        CodStatusNota = MidNotaNfeLog_Rep1.CodStatusNota ,
                        DataEnvioEmail = MidNotaNfeLog_Rep1.DataEnvioEmail ,
                        DataEnvioMov = MidNotaNfeLog_Rep1.DataEnvioMov ,
                        DataLote = MidNotaNfeLog_Rep1.DataLote ,
                        DataRetornoEmail = MidNotaNfeLog_Rep1.DataRetornoEmail ,
                        DataRetornoMov = MidNotaNfeLog_Rep1.DataRetornoMov ,
                        DescrServico = MidNotaNfeLog_Rep1.DescrServico ,
                        DescrServicoTipo = MidNotaNfeLog_Rep1.DescrServicoTipo ,
                        DescrStatusLog = MidNotaNfeLog_Rep1.DescrStatus ,
                        DescrStatusNota = MidNotaNfeLog_Rep1.DescrStatusNota ,
                        Email = MidNotaNfeLog_Rep1.Email ,
                        IdNota = MidNotaNfeLog_Rep1.IdNota ,
                        IdNotaCc = MidNotaNfeLog_Rep1.IdNotaCc ,
                        IdNotaNfeLog = MidNotaNfeLog_Rep1.IdNotaNfeLog ,
                        IdServicoDetalhe = MidNotaNfeLog_Rep1.IdServicoDetalhe ,
                        IdServicoTipo = MidNotaNfeLog_Rep1.IdServicoTipo ,
                        LxGrupoServico = MidNotaNfeLog_Rep1.LxGrupoServico ,
                        NrRecibo = MidNotaNfeLog_Rep1.NrRecibo ,
                        Obs = MidNotaNfeLog_Rep1.Obs ,
                        QtdeEnvio = MidNotaNfeLog_Rep1.QtdeEnvio ,
                        XmlLote = MidNotaNfeLog_Rep1.XmlLote ,
                        XmlRetorno = MidNotaNfeLog_Rep1.XmlRetorno 
                    };
                returnValue = rep1New;
                return returnValue;
            }
        }
		#endregion MidNotaNfeLog_nullable

		#region MidNotaLote_nullable
        /// <summary>
        /// JSON entry point with HasSideEffects set to false. Its name is in the list inside
        /// GetMidNotaLoteNoAssociations, so when it is the current operation the explicit check
        /// there is skipped.
        /// </summary>
        [MidNotaLoteQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        [MidNotaLoteQueryCustomAuthorizationAuto()]
        public IQueryable<MidNotaLote> GetJsonMidNotaLoteNoAssociations()
        {
			return this.GetMidNotaLoteNoAssociations();
        }

		/// <summary>
		/// Método que realiza a consulta esquematizada na entidade MidNotaLote de acordo com os parâmetros informados no objeto de consulta, sem recuperar associações da entidade
		/// </summary>
		/// <returns>Retorna a entidade MidNotaLote que atende aos filtros informados</returns>
        [Query(HasSideEffects = true)]
        [MidNotaLoteQueryCustomAuthorization()]
        [MidNotaLoteQueryCustomAuthorizationAuto()]
        public IQueryable<MidNotaLote> GetMidNotaLoteNoAssociations()
        {
			// Same authorization gate as the log query. Only these two lote operation names bypass
			// the explicit Authorize call, and success marks the instance secure.
			if (!this.IsSecure)
            {
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidNotaLoteNoAssociations,GetJsonMidNotaLoteNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult tmpAuthorizationResult = new MidNotaLoteQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (tmpAuthorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(tmpAuthorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
			IQueryable<MidNotaLote> returnValue;
            {
                // Sorting happens before the projection, by IdNotaLote descending, so ids 7, 12
                // and 10 come back as 12, 10, 7. Callers that page these results get the highest
                // ids first.
                var rep2New = from MidNotaLote_Rep2 in new Beltaro.MID6601.BO.MidNotaLoteDS.MidNotaLoteDSDomainService(this.GetEDM(), this.Headers) { IsSecure=IsSecure}.GetMidNotaLoteNoAssociations().OrderByDescending<Beltaro.MID6601.BO.MidNotaLoteDS.MidNotaLote, int>(MidNotaLote_Rep2 => MidNotaLote_Rep2.IdNotaLote)
                    select new MidNotaLote
                    {
                        DataLote = MidNotaLote_Rep2.DataLote ,
                        DescrServicoTipo = MidNotaLote_Rep2.DescrServicoTipo ,
                        IdNota = MidNotaLote_Rep2.IdNota ,
                        IdNotaLote = MidNotaLote_Rep2.IdNotaLote ,
                        IdServicoDetalhe = MidNotaLote_Rep2.IdServicoDetalhe ,
                        LxGrupoServico = MidNotaLote_Rep2.LxGrupoServico ,
                        LxStatusLote = MidNotaLote_Rep2.LxStatusLote ,
                        NrRecibo = MidNotaLote_Rep2.NrRecibo 
                    };
                returnValue = rep2New;
                return returnValue;
            }
        }
		#endregion MidNotaLote_nullable

		#region EntitySearch
        /// <summary>
        /// Stores the serialized search definition in the web cache, keyed by the Guid's string
        /// form. The Get...ByEntitySearchId methods can then read it back by id alone.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        /// <summary>
        /// Drops the cached definition for this id. Later lookups by the same id receive null from
        /// the cast below.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }
	
        /// <summary>
        /// The "as string" cast yields null when the entry is absent or is not a string. That null
        /// is passed on unchanged to GetMidNotaNfeByEntitySearch.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaNfe> GetMidNotaNfeByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return this.GetMidNotaNfeByEntitySearch(searchDefinition);
        }
        /// <summary>
        /// Same cache lookup as above, forwarded to the variant that does not load associations.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaNfe> GetMidNotaNfeByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return this.GetMidNotaNfeByEntitySearchNoAssociations(searchDefinition);
        }

        /// <summary>
        /// Returns IEnumerable rather than IQueryable because the Aux search it forwards to has
        /// that return type.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<MidNotaNfeAux> GetMidNotaNfeAuxByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return this.GetMidNotaNfeAuxByEntitySearch(searchDefinition);
        }
	
        /// <summary>
        /// Cache lookup by Guid, forwarded to the evento search. A missing entry passes null along.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaNfeEvento> GetMidNotaNfeEventoByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return this.GetMidNotaNfeEventoByEntitySearch(searchDefinition);
        }
	
        /// <summary>
        /// Cache lookup by Guid, forwarded to the log search. A missing entry passes null along.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaNfeLog> GetMidNotaNfeLogByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return this.GetMidNotaNfeLogByEntitySearch(searchDefinition);
        }
	
        /// <summary>
        /// Cache lookup by Guid, forwarded to the lote search. A missing entry passes null along.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaLote> GetMidNotaLoteByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return this.GetMidNotaLoteByEntitySearch(searchDefinition);
        }
        /// <summary>
        /// Aux variant without associations. Like the other Aux method it exposes IEnumerable.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<MidNotaNfeAux> GetMidNotaNfeAuxByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return this.GetMidNotaNfeAuxByEntitySearchNoAssociations(searchDefinition);
        }
	
        /// <summary>
        /// Evento variant without associations, fed by the same cached definition.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaNfeEvento> GetMidNotaNfeEventoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return this.GetMidNotaNfeEventoByEntitySearchNoAssociations(searchDefinition);
        }
	
        /// <summary>
        /// Log variant without associations. Its lookup works exactly like the cached log search
        /// above.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaNfeLog> GetMidNotaNfeLogByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return this.GetMidNotaNfeLogByEntitySearchNoAssociations(searchDefinition);
        }
	
        /// <summary>
        /// Lote variant without associations. Its lookup works exactly like the cached lote search
        /// above.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaLote> GetMidNotaLoteByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return this.GetMidNotaLoteByEntitySearchNoAssociations(searchDefinition);
        }
	
        /// <summary>
        /// Ignore keeps this method out of the exposed domain operations, so only server code can
        /// call it. The entity's values are read into an EntitySearch list and serialized with the
        /// same manager type. The result therefore travels the same string path as a cached or JSON
        /// search definition.
        /// </summary>
        [Ignore]
        public IEnumerable<MidNotaNfe> GetMidNotaNfeByExample(MidNotaNfe entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);

            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

            return this.GetMidNotaNfeByEntitySearch(serializedEntitySearch);
        }
        /// <summary>
        /// Same example-to-definition conversion, routed to the search without associations.
        /// </summary>
        [Ignore]
        public IEnumerable<MidNotaNfe> GetMidNotaNfeByExampleNoAssociations(MidNotaNfe entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);

            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

            return this.GetMidNotaNfeByEntitySearchNoAssociations(serializedEntitySearch);
        }
        /// <summary>
        /// Builds the definition from an Aux entity. The result stays an IEnumerable, matching the
        /// Aux search it calls.
        /// </summary>
        [Ignore]
        public IEnumerable<MidNotaNfeAux> GetMidNotaNfeAuxByExample(MidNotaNfeAux entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);

            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

            return this.GetMidNotaNfeAuxByEntitySearch(serializedEntitySearch);
        }
        /// <summary>
        /// Converts an evento entity into a serialized definition and forwards it to the evento
        /// search.
        /// </summary>
        [Ignore]
        public IEnumerable<MidNotaNfeEvento> GetMidNotaNfeEventoByExample(MidNotaNfeEvento entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);

            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

            return this.GetMidNotaNfeEventoByEntitySearch(serializedEntitySearch);
        }
        /// <summary>
        /// Converts a log entity into a serialized definition and forwards it to the log search.
        /// </summary>
        [Ignore]
        public IEnumerable<MidNotaNfeLog> GetMidNotaNfeLogByExample(MidNotaNfeLog entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);

            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

            return this.GetMidNotaNfeLogByEntitySearch(serializedEntitySearch);
        }
        /// <summary>
        /// Converts a lote entity into a serialized definition and forwards it to the lote search.
        /// </summary>
        [Ignore]
        public IEnumerable<MidNotaLote> GetMidNotaLoteByExample(MidNotaLote entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);

            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

            return this.GetMidNotaLoteByEntitySearch(serializedEntitySearch);
        }
        /// <summary>
        /// Aux example search without associations. The conversion steps match the other by-example
        /// methods.
        /// </summary>
        [Ignore]
        public IEnumerable<MidNotaNfeAux> GetMidNotaNfeAuxByExampleNoAssociations(MidNotaNfeAux entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);

            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

            return this.GetMidNotaNfeAuxByEntitySearchNoAssociations(serializedEntitySearch);
        }
        /// <summary>
        /// Evento example search without associations. The conversion steps match the other
        /// by-example methods.
        /// </summary>
        [Ignore]
        public IEnumerable<MidNotaNfeEvento> GetMidNotaNfeEventoByExampleNoAssociations(MidNotaNfeEvento entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);

            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

            return this.GetMidNotaNfeEventoByEntitySearchNoAssociations(serializedEntitySearch);
        }
        /// <summary>
        /// Log example search without associations. The conversion steps match the other by-example
        /// methods.
        /// </summary>
        [Ignore]
        public IEnumerable<MidNotaNfeLog> GetMidNotaNfeLogByExampleNoAssociations(MidNotaNfeLog entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);

            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

            return this.GetMidNotaNfeLogByEntitySearchNoAssociations(serializedEntitySearch);
        }
        /// <summary>
        /// Lote example search without associations. The conversion steps match the other
        /// by-example methods.
        /// </summary>
        [Ignore]
        public IEnumerable<MidNotaLote> GetMidNotaLoteByExampleNoAssociations(MidNotaLote entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);

            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

            return this.GetMidNotaLoteByEntitySearchNoAssociations(serializedEntitySearch);
        }
		#endregion EntitySearch

		#region JSON
        /// <summary>
        /// JSON-facing query with HasSideEffects set to false, carrying the nota query
        /// authorization attributes. It takes the serialized definition directly as a parameter and
        /// delegates to GetMidNotaNfeByEntitySearch.
        /// </summary>
        [MidNotaNfeQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        [MidNotaNfeQueryCustomAuthorizationAuto()]
        public IQueryable<MidNotaNfe> GetJsonMidNotaNfeByEntitySearch(string serializedEntitySearch)
        {
            return this.GetMidNotaNfeByEntitySearch(serializedEntitySearch);
        }
		#endregion JSON
	}
}
