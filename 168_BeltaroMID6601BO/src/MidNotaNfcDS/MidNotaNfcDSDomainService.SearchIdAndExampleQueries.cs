/*
 * Exposes query and invoke operations that read note, batch and event records through nested
 * domain services, and that search them with serialized search definitions. The query methods
 * without the Json prefix run an explicit authorization check unless the running operation is one
 * of the names they list. They then build a nested domain service that shares this EDM and these
 * headers, and copy selected fields into new objects. A search definition comes either from a
 * string cached under a Guid by AddEntitySearchId, which must be called before any
 * ByEntitySearchId query, or from an example entity; both paths end in the same ByEntitySearch
 * methods. IsSecure is shared state: once set, later checks on this instance and in the nested
 * services are skipped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using Beltaro.MID6601.EDM;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data;
using System.Linq.Expressions;
using Beltaro.Data;
using System.Data.Linq;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidNotaNfcDS
{
    public partial class MidNotaNfcDSDomainService : LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, IDataServiceContext
    {
		#region SearchEntity

		/// <summary>
		/// Get data from MidNotaNfcEvento
		/// </summary>
		[Query(HasSideEffects = true), MidNotaNfcEventoQueryCustomAuthorization, MidNotaNfcEventoQueryCustomAuthorizationAuto]
		public IQueryable<MidNotaNfcEvento> GetMidNotaNfcEventoNoAssociations() {
            // IsSecure is set once authorization passes, so repeated or nested calls on the same
            // instance skip the check below.
            if (!this.IsSecure) {
                // The manual check runs when there is no authorization or service context, or when
                // the current operation is neither of the two listed names. Wrapping both the list
                // and the name in commas makes the match whole-name: for an operation named
                // GetMidNotaNfcEvento the search text is ",GetMidNotaNfcEvento,", which is not in
                // the list, so the check runs. When the method is called as one of the listed
                // operations, authorization is left to the attributes on the method.
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (!",GetMidNotaNfcEventoNoAssociations,GetJsonMidNotaNfcEventoNoAssociations,".Contains(string.Format("{0}{1}{0}", ",", this.ServiceContext.Operation.Name)))) {
                    // The auto attribute is instantiated and applied to this service directly,
                    // outside the framework's own attribute evaluation.
                    AuthorizationResult __authorization = new MidNotaNfcEventoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // A denied result aborts the call with the attribute's message before any
                    // query is built.
                    if (__authorization != AuthorizationResult.Allowed) throw new DomainException(__authorization.ErrorMessage);
                    this.IsSecure = true;
                }
            }
			// The nested service receives this service's EDM and headers and inherits IsSecure, so
			// a caller that has already passed authorization is not checked again inside it.
			return (from MidNotaNfcEvento_Rep in new MidNotaNfcEventoDS.MidNotaNfcEventoDSDomainService(this.GetEDM(), this.Headers) { IsSecure = this.IsSecure }.GetMidNotaNfcEventoNoAssociations()
			select new MidNotaNfcEvento() {
				// Only these six properties are copied into the new objects; any other members
				// keep their defaults.
				DescrServicoTipo = MidNotaNfcEvento_Rep.DescrServicoTipo,
                IdNota = MidNotaNfcEvento_Rep.IdNota,
                IdServicoDetalhe = MidNotaNfcEvento_Rep.IdServicoDetalhe,
                LxGrupoServico = MidNotaNfcEvento_Rep.LxGrupoServico,
                ProtocoloEvento = MidNotaNfcEvento_Rep.ProtocoloEvento,
                XmlEventoDistribuicao = MidNotaNfcEvento_Rep.XmlEventoDistribuicao
			});
		}

		/// <summary>
		/// Get data from MidNotaLote
		/// </summary>
		[Query(HasSideEffects = false), MidNotaLoteQueryCustomAuthorization, MidNotaLoteQueryCustomAuthorizationAuto]
		public IQueryable<MidNotaLote> GetJsonMidNotaLoteNoAssociations() {
            // Returns the same query as GetMidNotaLoteNoAssociations; because this name is in that
            // method's list, the manual check there is skipped when this is the running operation.
            return this.GetMidNotaLoteNoAssociations();
		}

		/// <summary>
		/// Get data from MidNotaLote
		/// </summary>
		[Query(HasSideEffects = true), MidNotaLoteQueryCustomAuthorization, MidNotaLoteQueryCustomAuthorizationAuto]
		public IQueryable<MidNotaLote> GetMidNotaLoteNoAssociations() {
            if (!this.IsSecure) {
                // Same whole-name comma match as for events, using the two lote operation names.
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (!",GetMidNotaLoteNoAssociations,GetJsonMidNotaLoteNoAssociations,".Contains(string.Format("{0}{1}{0}", ",", this.ServiceContext.Operation.Name)))) {
                    AuthorizationResult __authorization = new MidNotaLoteQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (__authorization != AuthorizationResult.Allowed) throw new DomainException(__authorization.ErrorMessage);
                    this.IsSecure = true;
                }
            }
			// Sorting happens before the projection, so rows come by IdNotaLote from highest to
			// lowest: ids 3, 7 and 5 are returned as 7, 5, 3.
			return (from MidNotaLote_Rep in new MidNotaLoteDS.MidNotaLoteDSDomainService(this.GetEDM(), this.Headers) { IsSecure = this.IsSecure }.GetMidNotaLoteNoAssociations().OrderByDescending(MidNotaLote_Rep2 => MidNotaLote_Rep2.IdNotaLote)
			select new MidNotaLote() {
				// Eight properties are copied into the new objects; the others stay at their
				// defaults.
				DataLote = MidNotaLote_Rep.DataLote,
				DescrServicoTipo = MidNotaLote_Rep.DescrServicoTipo,
                IdNota = MidNotaLote_Rep.IdNota,
                IdNotaLote = MidNotaLote_Rep.IdNotaLote,
                IdServicoDetalhe = MidNotaLote_Rep.IdServicoDetalhe,
                LxGrupoServico = MidNotaLote_Rep.LxGrupoServico,
                LxStatusLote = MidNotaLote_Rep.LxStatusLote,
                NrRecibo = MidNotaLote_Rep.NrRecibo
			});
		}

		/// <summary>
		/// Get data from MidNotaNfc
		/// </summary>
		[Query(HasSideEffects = false), MidNotaNfcQueryCustomAuthorization, MidNotaNfcQueryCustomAuthorizationAuto]
		public IQueryable<MidNotaNfc> GetJsonMidNotaNfc() {
            // Delegates to GetMidNotaNfc under the same authorization attributes, but with
            // HasSideEffects false, which in RIA Services lets the query be sent as GET.
            return this.GetMidNotaNfc();
		}

		/// <summary>
		/// Get data from MidNotaNfc
		/// </summary>
		[Query(HasSideEffects = false), MidNotaNfcQueryCustomAuthorization, MidNotaNfcQueryCustomAuthorizationAuto]
		public IQueryable<MidNotaNfc> GetJsonMidNotaNfcNoAssociations() {
            // Same delegation for the variant without associations.
            return this.GetMidNotaNfcNoAssociations();
		}

        /// <summary>
        /// Stores the serialized search definition in the web cache under the Guid's string form,
        /// passing 8 as the third argument. The ByEntitySearchId queries read it back with the same
        /// key, so this call must come first.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // Removes the cached definition, so later lookups with this id find no string.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        /// <summary>
        /// HasSideEffects true makes RIA Services send this query as POST.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<MidNotaNfcAux> GetMidNotaNfcAuxByEntitySearchId(Guid entitySearchId)
        {
            // The as-cast yields null when the key is absent or holds a value that is not a
            // string, and that null is passed on unchanged to the search method.
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetMidNotaNfcAuxByEntitySearch(entitySearch);
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<MidNotaNfcLog> GetMidNotaNfcLogByEntitySearchId(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetMidNotaNfcLogByEntitySearch(entitySearch);
        }

        /// <summary>
        /// Same lookup-and-delegate pattern for events; the returned query keeps the search
        /// method's IQueryable type.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaNfcEvento> GetMidNotaNfcEventoByEntitySearchId(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetMidNotaNfcEventoByEntitySearch(entitySearch);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaLote> GetMidNotaLoteByEntitySearchId(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetMidNotaLoteByEntitySearch(entitySearch);
        }

        /// <summary>
        /// The NoAssociations variants read the same cached string but delegate to the matching
        /// NoAssociations search.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<MidNotaNfcAux> GetMidNotaNfcAuxByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetMidNotaNfcAuxByEntitySearchNoAssociations(entitySearch);
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<MidNotaNfcLog> GetMidNotaNfcLogByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetMidNotaNfcLogByEntitySearchNoAssociations(entitySearch);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaNfcEvento> GetMidNotaNfcEventoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetMidNotaNfcEventoByEntitySearchNoAssociations(entitySearch);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaLote> GetMidNotaLoteByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetMidNotaLoteByEntitySearchNoAssociations(entitySearch);
        }

        /// <summary>
        /// The same cache key serves every entity type, so one stored definition can be run against
        /// any of these searches.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaNfc> GetMidNotaNfcByEntitySearchId(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetMidNotaNfcByEntitySearch(entitySearch);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaNfc> GetMidNotaNfcByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetMidNotaNfcByEntitySearchNoAssociations(entitySearch);
        }

        /// <summary>
        /// Ignore keeps this method out of the exposed domain operations, so it can only be called
        /// from server code.
        /// </summary>
        [Ignore()]
        public IEnumerable<MidNotaNfcAux> GetMidNotaNfcAuxByExample(MidNotaNfcAux entity)
        {
            // The example entity is read into a list of EntitySearch conditions. That list is then
            // serialized into the same string form the cached definitions use, so both paths share
            // one search method.
            List<Beltaro.Tools.EntitySearch> query = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(query);
            return GetMidNotaNfcAuxByEntitySearch(serializedEntitySearch);
        }

        [Ignore()]
        public IEnumerable<MidNotaNfcLog> GetMidNotaNfcLogByExample(MidNotaNfcLog entity)
        {
            List<Beltaro.Tools.EntitySearch> query = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(query);
            return GetMidNotaNfcLogByEntitySearch(serializedEntitySearch);
        }

        [Ignore()]
        public IEnumerable<MidNotaNfcEvento> GetMidNotaNfcEventoByExample(MidNotaNfcEvento entity)
        {
            List<Beltaro.Tools.EntitySearch> query = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(query);
            // The IQueryable from the search method is returned as IEnumerable.
            return GetMidNotaNfcEventoByEntitySearch(serializedEntitySearch);
        }

        [Ignore()]
        public IEnumerable<MidNotaLote> GetMidNotaLoteByExample(MidNotaLote entity)
        {
            List<Beltaro.Tools.EntitySearch> query = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(query);
            return GetMidNotaLoteByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Same example-to-string conversion, routed to the search without associations.
        /// </summary>
        [Ignore()]
        public IEnumerable<MidNotaNfcAux> GetMidNotaNfcAuxByExampleNoAssociations(MidNotaNfcAux entity)
        {
            List<Beltaro.Tools.EntitySearch> query = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(query);
            return GetMidNotaNfcAuxByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Ignore()]
        public IEnumerable<MidNotaNfcLog> GetMidNotaNfcLogByExampleNoAssociations(MidNotaNfcLog entity)
        {
            List<Beltaro.Tools.EntitySearch> query = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(query);
            return GetMidNotaNfcLogByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Ignore()]
        public IEnumerable<MidNotaNfcEvento> GetMidNotaNfcEventoByExampleNoAssociations(MidNotaNfcEvento entity)
        {
            List<Beltaro.Tools.EntitySearch> query = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(query);
            return GetMidNotaNfcEventoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Ignore()]
        public IEnumerable<MidNotaLote> GetMidNotaLoteByExampleNoAssociations(MidNotaLote entity)
        {
            List<Beltaro.Tools.EntitySearch> query = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(query);
            return GetMidNotaLoteByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Same conversion for MidNotaNfc, delegating to its full search.
        /// </summary>
        [Ignore()]
        public IEnumerable<MidNotaNfc> GetMidNotaNfcByExample(MidNotaNfc entity)
        {
            List<Beltaro.Tools.EntitySearch> query = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(query);
            return GetMidNotaNfcByEntitySearch(serializedEntitySearch);
        }

        [Ignore()]
        public IEnumerable<MidNotaNfc> GetMidNotaNfcByExampleNoAssociations(MidNotaNfc entity)
        {
            List<Beltaro.Tools.EntitySearch> query = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(query);
            return GetMidNotaNfcByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Exposes the aux search directly by serialized string, under its authorization attributes
        /// and with HasSideEffects false, with no cache step in between.
        /// </summary>
        [Query(HasSideEffects = false), MidNotaNfcAuxQueryCustomAuthorization, MidNotaNfcAuxQueryCustomAuthorizationAuto]
        public IEnumerable<MidNotaNfcAux> GetJsonMidNotaNfcAuxByEntitySearch(string serializedEntitySearch)
        {
            return GetMidNotaNfcAuxByEntitySearch(serializedEntitySearch);
        }
		#endregion

	}
}
