/*
 * Exposes the query side of the ETL domain service for log status items, post objects, query
 * results and their files and types, entity filters, load parameters and three LJ_ETL tables. Most
 * entity types get a pair of operations: a Json-prefixed one marked HasSideEffects=false that only
 * calls its partner marked HasSideEffects=true. WCF RIA Services lets the first be invoked by HTTP
 * GET and requires POST for the second, so the same rows are reachable both ways. NoAssociations
 * variants repeat the pattern. Table-backed operations project ObjectContext sets into DTOs as
 * deferred IQueryables; the others build and return a new empty list.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using SolsaDex.EDM;
using Beltaro.Tools;

namespace Beltaro.POS9502.BO.LjEtlApi
{
    /// <summary>
    ///     <see cref="LinqToEntitiesDomainService" /> para a entidade ETL.EDM.ETL
    /// </summary>
    public partial class LjEtlApiDomainService : LinqToEntitiesDomainService<SolsaDex.EDM.ETL>, IDataServiceContext
    {
        /// <summary>
        /// Unlike most types here, this operation has no Json-prefixed GET counterpart, so it can
        /// only be invoked as a POST query.
        /// </summary>
        [Query(HasSideEffects = true), LjEtlLogStatusItemQueryCustomAuthorization]
        public IEnumerable<LjEtlLogStatusItem> GetLjEtlLogStatusItemNoAssociations()
        {
            // A new List is built on each call, so callers always get zero items and never share
            // one instance that another caller could change.
            IEnumerable<LjEtlLogStatusItem> result = new List<LjEtlLogStatusItem>();

            return result;
        }
        /// <summary>
        /// Delegates to GetPostObject, so both the GET and POST entry points always return the same
        /// result.
        /// </summary>
        [PostObjectQueryCustomAuthorization, Query(HasSideEffects = false)]
        public IEnumerable<PostObject> GetJsonPostObject()
        {
            return GetPostObject();
        }
        [Query(HasSideEffects = true), PostObjectQueryCustomAuthorization]
        public IEnumerable<PostObject> GetPostObject()
        {
            // Nothing is read from ObjectContext; the result is always empty.
            IEnumerable<PostObject> result = new List<PostObject>();

            return result;
        }
        /// <summary>
        /// Same GET-to-POST delegation as GetJsonPostObject, under the same authorization attribute
        /// as its partner.
        /// </summary>
        [PostObjectQueryCustomAuthorization, Query(HasSideEffects = false)]
        public IEnumerable<PostObject> GetJsonPostObjectNoAssociations()
        {
            return GetPostObjectNoAssociations();
        }
        [PostObjectQueryCustomAuthorization, Query(HasSideEffects = true)]
        public IEnumerable<PostObject> GetPostObjectNoAssociations()
        {
            // Returns an empty list on every call.
            IEnumerable<PostObject> result = new List<PostObject>();

            return result;
        }
        /// <summary>
        /// The PostObject GET-to-POST delegation repeated for QueryResult, with its own
        /// authorization attribute on both members.
        /// </summary>
        [Query(HasSideEffects = false), QueryResultQueryCustomAuthorization]
        public IEnumerable<QueryResult> GetJsonQueryResult()
        {
            return GetQueryResult();
        }
        [Query(HasSideEffects = true), QueryResultQueryCustomAuthorization]
        public IEnumerable<QueryResult> GetQueryResult()
        {
            // Always empty; no data source is consulted.
            IEnumerable<QueryResult> result = new List<QueryResult>();

            return result;
        }
        /// <summary>
        /// Calls GetQueryResultFiles, whose empty list is returned as is.
        /// </summary>
        [QueryResultFilesQueryCustomAuthorization, Query(HasSideEffects = false)]
        public IEnumerable<QueryResultFiles> GetJsonQueryResultFiles()
        {
            return GetQueryResultFiles();
        }
        [Query(HasSideEffects = true), QueryResultFilesQueryCustomAuthorization]
        public IEnumerable<QueryResultFiles> GetQueryResultFiles()
        {
            // Always yields zero QueryResultFiles.
            IEnumerable<QueryResultFiles> result = new List<QueryResultFiles>();

            return result;
        }
        /// <summary>
        /// GET entry point that forwards to GetQueryResultTypes.
        /// </summary>
        [QueryResultTypesQueryCustomAuthorization, Query(HasSideEffects = false)]
        public IEnumerable<QueryResultTypes> GetJsonQueryResultTypes()
        {
            return GetQueryResultTypes();
        }
        [Query(HasSideEffects = true), QueryResultTypesQueryCustomAuthorization]
        public IEnumerable<QueryResultTypes> GetQueryResultTypes()
        {
            // A fresh empty list per call.
            IEnumerable<QueryResultTypes> result = new List<QueryResultTypes>();

            return result;
        }
        /// <summary>
        /// NoAssociations pair for QueryResult; its body matches GetQueryResult's.
        /// </summary>
        [QueryResultQueryCustomAuthorization, Query(HasSideEffects = false)]
        public IEnumerable<QueryResult> GetJsonQueryResultNoAssociations()
        {
            return GetQueryResultNoAssociations();
        }
        [QueryResultQueryCustomAuthorization, Query(HasSideEffects = true)]
        public IEnumerable<QueryResult> GetQueryResultNoAssociations()
        {
            IEnumerable<QueryResult> result = new List<QueryResult>();

            return result;
        }
        /// <summary>
        /// Forwards to GetQueryResultFilesNoAssociations, so the result is likewise empty.
        /// </summary>
        [Query(HasSideEffects = false), QueryResultFilesQueryCustomAuthorization]
        public IEnumerable<QueryResultFiles> GetJsonQueryResultFilesNoAssociations()
        {
            return GetQueryResultFilesNoAssociations();
        }
        [QueryResultFilesQueryCustomAuthorization, Query(HasSideEffects = true)]
        public IEnumerable<QueryResultFiles> GetQueryResultFilesNoAssociations()
        {
            IEnumerable<QueryResultFiles> result = new List<QueryResultFiles>();

            return result;
        }
        /// <summary>
        /// GET entry point for the NoAssociations QueryResultTypes query.
        /// </summary>
        [Query(HasSideEffects = false), QueryResultTypesQueryCustomAuthorization]
        public IEnumerable<QueryResultTypes> GetJsonQueryResultTypesNoAssociations()
        {
            return GetQueryResultTypesNoAssociations();
        }
        [Query(HasSideEffects = true), QueryResultTypesQueryCustomAuthorization]
        public IEnumerable<QueryResultTypes> GetQueryResultTypesNoAssociations()
        {
            IEnumerable<QueryResultTypes> result = new List<QueryResultTypes>();

            return result;
        }
        /// <summary>
        /// Returns the IQueryable from GetLjEtlTipoComponente as is, so any filter, sort or paging
        /// the client sends still runs in the database.
        /// </summary>
        [LjEtlTipoComponenteQueryCustomAuthorization, Query(HasSideEffects = false)]
        public IQueryable<LjEtlTipoComponente> GetJsonLjEtlTipoComponente()
        {
            return GetLjEtlTipoComponente();
        }
        /// <summary>
        /// Builds the query lazily; nothing is read until RIA Services enumerates it after adding
        /// the client's query operators.
        /// </summary>
        [LjEtlTipoComponenteQueryCustomAuthorization, Query(HasSideEffects = true)]
        public IQueryable<LjEtlTipoComponente> GetLjEtlTipoComponente()
        {
            // ObjectSet is queryable, so the Select below becomes part of the generated SQL and
            // does not run over rows in memory.
            ObjectSet<LJ_ETL_TIPO_COMPONENTE> query = this.ObjectContext.LJ_ETL_TIPO_COMPONENTE;

            IQueryable<LjEtlTipoComponente> result;
            // Copies six columns into the DTO. A row with ID_ETL_TIPO_COMPONENTE 7 and INATIVO set
            // yields IdEtlTipoComponente 7 with Inativo carried over unchanged. A column left out
            // here is never sent to the client.
            result = query.Select(entity0 => new LjEtlTipoComponente
            {
                DescEad = entity0.DESC_EAD,
                DescEadDestino = entity0.DESC_EAD_DESTINO,
                IdEtlTipo = entity0.ID_ETL_TIPO,
                IdEtlTipoComponente = entity0.ID_ETL_TIPO_COMPONENTE,
                Inativo = entity0.INATIVO,
                Versao = entity0.VERSAO,
            });
            // Deferred: a client filter such as Inativo == false is appended here and becomes part
            // of the same SQL statement.
            return result;
        }
        [Query(HasSideEffects = false), LjEtlTipoComponenteQueryCustomAuthorization]
        public IQueryable<LjEtlTipoComponente> GetJsonLjEtlTipoComponenteNoAssociations()
        {
            return GetLjEtlTipoComponenteNoAssociations();
        }
        /// <summary>
        /// Its projection matches GetLjEtlTipoComponente's, so both pairs return the same shape and
        /// rows. A change to one mapping has to be repeated in the other to keep them the same.
        /// </summary>
        [LjEtlTipoComponenteQueryCustomAuthorization, Query(HasSideEffects = true)]
        public IQueryable<LjEtlTipoComponente> GetLjEtlTipoComponenteNoAssociations()
        {
            ObjectSet<LJ_ETL_TIPO_COMPONENTE> query = this.ObjectContext.LJ_ETL_TIPO_COMPONENTE;

            IQueryable<LjEtlTipoComponente> result;
            result = query.Select(entity0 => new LjEtlTipoComponente
            {
                DescEad = entity0.DESC_EAD,
                DescEadDestino = entity0.DESC_EAD_DESTINO,
                IdEtlTipo = entity0.ID_ETL_TIPO,
                IdEtlTipoComponente = entity0.ID_ETL_TIPO_COMPONENTE,
                Inativo = entity0.INATIVO,
                Versao = entity0.VERSAO,
            });
            return result;
        }
        /// <summary>
        /// Entity filters follow the empty-list pattern in both the plain and NoAssociations pairs.
        /// </summary>
        [Query(HasSideEffects = false), EntityFilterQueryCustomAuthorization]
        public IEnumerable<EntityFilter> GetJsonEntityFilter()
        {
            return GetEntityFilter();
        }
        [EntityFilterQueryCustomAuthorization, Query(HasSideEffects = true)]
        public IEnumerable<EntityFilter> GetEntityFilter()
        {
            // Always empty.
            IEnumerable<EntityFilter> result = new List<EntityFilter>();

            return result;
        }
        [EntityFilterQueryCustomAuthorization, Query(HasSideEffects = false)]
        public IEnumerable<EntityFilter> GetJsonEntityFilterNoAssociations()
        {
            return GetEntityFilterNoAssociations();
        }
        [Query(HasSideEffects = true), EntityFilterQueryCustomAuthorization]
        public IEnumerable<EntityFilter> GetEntityFilterNoAssociations()
        {
            IEnumerable<EntityFilter> result = new List<EntityFilter>();

            return result;
        }
        /// <summary>
        /// GET entry point for load parameters; it forwards to GetParametrosCarga.
        /// </summary>
        [ParametrosCargaQueryCustomAuthorization, Query(HasSideEffects = false)]
        public IEnumerable<ParametrosCarga> GetJsonParametrosCarga()
        {
            return GetParametrosCarga();
        }
        [Query(HasSideEffects = true), ParametrosCargaQueryCustomAuthorization]
        public IEnumerable<ParametrosCarga> GetParametrosCarga()
        {
            // Returns zero ParametrosCarga items on every call.
            IEnumerable<ParametrosCarga> result = new List<ParametrosCarga>();

            return result;
        }
        [Query(HasSideEffects = false), ParametrosCargaQueryCustomAuthorization]
        public IEnumerable<ParametrosCarga> GetJsonParametrosCargaNoAssociations()
        {
            return GetParametrosCargaNoAssociations();
        }
        [ParametrosCargaQueryCustomAuthorization, Query(HasSideEffects = true)]
        public IEnumerable<ParametrosCarga> GetParametrosCargaNoAssociations()
        {
            // Always an empty list, as in the plain variant.
            IEnumerable<ParametrosCarga> result = new List<ParametrosCarga>();

            return result;
        }
        /// <summary>
        /// Forwards the deferred query, so client-side composition reaches
        /// LJ_ETL_ARQUIVO_PROCESSADO in the database.
        /// </summary>
        [LjEtlArquivoProcessadoQueryCustomAuthorization, Query(HasSideEffects = false)]
        public IQueryable<LjEtlArquivoProcessado> GetJsonLjEtlArquivoProcessado()
        {
            return GetLjEtlArquivoProcessado();
        }
        [LjEtlArquivoProcessadoQueryCustomAuthorization, Query(HasSideEffects = true)]
        public IQueryable<LjEtlArquivoProcessado> GetLjEtlArquivoProcessado()
        {
            ObjectSet<LJ_ETL_ARQUIVO_PROCESSADO> query = this.ObjectContext.LJ_ETL_ARQUIVO_PROCESSADO;

            IQueryable<LjEtlArquivoProcessado> result;
            // Only ID_ETL_ARQUIVO is projected; the DTO's other members keep their default values.
            result = query.Select(entity0 => new LjEtlArquivoProcessado
            {
                IdEtlArquivo = entity0.ID_ETL_ARQUIVO,
            });
            return result;
        }
        /// <summary>
        /// NoAssociations pair for processed files, with the same single-column projection as the
        /// plain query.
        /// </summary>
        [LjEtlArquivoProcessadoQueryCustomAuthorization, Query(HasSideEffects = false)]
        public IQueryable<LjEtlArquivoProcessado> GetJsonLjEtlArquivoProcessadoNoAssociations()
        {
            return GetLjEtlArquivoProcessadoNoAssociations();
        }
        [LjEtlArquivoProcessadoQueryCustomAuthorization, Query(HasSideEffects = true)]
        public IQueryable<LjEtlArquivoProcessado> GetLjEtlArquivoProcessadoNoAssociations()
        {
            ObjectSet<LJ_ETL_ARQUIVO_PROCESSADO> query = this.ObjectContext.LJ_ETL_ARQUIVO_PROCESSADO;

            IQueryable<LjEtlArquivoProcessado> result;
            // Same projection as GetLjEtlArquivoProcessado; a change to one should be matched in
            // the other.
            result = query.Select(entity0 => new LjEtlArquivoProcessado
            {
                IdEtlArquivo = entity0.ID_ETL_ARQUIVO,
            });
            return result;
        }
        /// <summary>
        /// GET entry point for the URL/version configuration rows, delegating to the POST query
        /// below.
        /// </summary>
        [Query(HasSideEffects = false), LjEtlUrlConfigVersaoQueryCustomAuthorization]
        public IQueryable<LjEtlUrlConfigVersao> GetJsonLjEtlUrlConfigVersao()
        {
            return GetLjEtlUrlConfigVersao();
        }
        [Query(HasSideEffects = true), LjEtlUrlConfigVersaoQueryCustomAuthorization]
        public IQueryable<LjEtlUrlConfigVersao> GetLjEtlUrlConfigVersao()
        {
            // Rows come from LJ_ETL_URL_CONFIG_VERSAO through the shared ObjectContext of the
            // domain service.
            ObjectSet<LJ_ETL_URL_CONFIG_VERSAO> query = this.ObjectContext.LJ_ETL_URL_CONFIG_VERSAO;

            IQueryable<LjEtlUrlConfigVersao> result;
            // Maps five columns. A row with PORTA_ETL 8080 yields PortaEtl 8080, with the URL and
            // both version fields copied as stored.
            result = query.Select(entity0 => new LjEtlUrlConfigVersao
            {
                IdUrlConfigVersao = entity0.ID_URL_CONFIG_VERSAO,
                PortaEtl = entity0.PORTA_ETL,
                UrlEtl = entity0.URL_ETL,
                Versao = entity0.VERSAO,
                Versaobuild = entity0.VERSAOBUILD,
            });
            return result;
        }
        /// <summary>
        /// Forwards to GetLjEtlUrlConfigVersaoNoAssociations under the same authorization
        /// attribute, keeping GET and POST results equal.
        /// </summary>
        [Query(HasSideEffects = false), LjEtlUrlConfigVersaoQueryCustomAuthorization]
        public IQueryable<LjEtlUrlConfigVersao> GetJsonLjEtlUrlConfigVersaoNoAssociations()
        {
            return GetLjEtlUrlConfigVersaoNoAssociations();
        }
    }
}
