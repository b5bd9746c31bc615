/*
 * Serves paged, filtered reads and row counts over three ETL monitoring tables, and routes change
 * operations for four entity types. Each read or count method builds its filter the same way: it
 * deserializes a list of search criteria, rewrites it against the target entity type, turns it
 * into an Entity SQL predicate with parameters, and applies that predicate to an entity set of the
 * ObjectContext. Paged queries then order the rows, project them into the client entity types and
 * apply Skip and Take. The counting methods run the same predicate and return a row count, so a
 * client can size its pages. Of the change handlers, only the conference handlers pass the entity
 * on to ApplyChanges; the others have empty bodies.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects.DataClasses;
using System.Linq;
using Beltaro.Data;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Data.Objects;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Linq.Expressions;
using Beltaro.POS9502.EDM;

namespace Beltaro.POS9502.BO.LjEtlMonitor
{
    public partial class LjEtlMonitorDomainService : LinqToEntitiesDomainService<Beltaro.POS9502.EDM.POS9502>, IDataServiceContext
    {
        #region Queries
        #region LjEtlMonitorDetalhesQuery
        /// <summary>
        /// With HasSideEffects set to true, RIA Services sends this query as an HTTP POST rather
        /// than a GET, so the serialized search string goes in the request body.
        /// </summary>
        [Query(HasSideEffects = true), LjEtlMonitorDetalhesQueryCustomAuthorization]
        public IQueryable<LjEtlMonitorDetalhes> GetPagedLjEtlMonitorDetalhes(string serializedEntitySearch, int skip, int take)
        {
            #region Converter entidades de busca
            // A null or empty search string yields an empty criteria list, which leads to the
            // "true" predicate below and returns every row.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ?
                new List<EntitySearch>() :
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            #endregion
            #region Construir query a partir dos parametros de busca
            string queryXX = string.Empty;
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();
            // The criteria are rewritten against the LjEtlMonitorDetalhes type before they are
            // turned into an Entity SQL text. GetEntityQueryExpression appends that text to
            // queryXX and its values to objectParameters, using "it", the default alias of
            // ObjectQuery.
            List<EntitySearch> entityXX = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjEtlMonitorDetalhes), true);
            ObjectContextExtensions.GetEntityQueryExpression(entityXX,
                                                                        ref queryXX,
                                                                        objectParameters,
                                                                        string.Empty,
                                                                        "it");
            // ObjectQuery.Where rejects an empty predicate string, so "true" stands in when no
            // criteria produced any text, and every row matches.
            if (queryXX.IsNullOrEmpty())
            {
                queryXX = "true";
            }
            #endregion

            // The string predicate and its parameters are combined in Entity SQL, and execution is
            // deferred until the result is enumerated.
            var query = this.ObjectContext.LJ_ETL_MONITOR_DETALHES.Where(queryXX, objectParameters.ToArray());
            // LINQ to Entities needs an ordering before Skip can be translated. Sorting on every
            // key column gives a repeatable order, so consecutive pages neither repeat nor skip
            // rows.
            var queryX = query.OrderBy(entity0 => entity0.ANO)
            .ThenBy(entity0 => entity0.CODIGO_FILIAL)
            .ThenBy(entity0 => entity0.DIA)
            .ThenBy(entity0 => entity0.FILIAL)
            .ThenBy(entity0 => entity0.ID)
            .ThenBy(entity0 => entity0.MES);


            // The projection runs inside the query, so only the mapped columns are read. The
            // fields with no source column are filled with constants: empty strings for
            // DataHoraUltimoPing, DescEtlTipo and Uf, and zero for DiaId and Empresa.
            IQueryable<LjEtlMonitorDetalhes> result = queryX.Select(entity0 => new LjEtlMonitorDetalhes()
            {
                Ano = entity0.ANO,
                CodigoFilial = entity0.CODIGO_FILIAL,
                DataHoraUltimoPing = "",
                DataProcesso = entity0.DATA_PROCESSO,
                DescEtlTipo = "",
                Dia = entity0.DIA,
                DiaId = 0,
                Empresa = 0,
                Filial = entity0.FILIAL,
                Id = entity0.ID,
                IdEtlArquivo = entity0.ID_ETL_ARQUIVO,
                IdEtlProcesso = entity0.ID_ETL_PROCESSO,
                LancamentoCaixa = entity0.LANCAMENTO_CAIXA,
                Mensagem = entity0.MENSAGEM,
                Mes = entity0.MES,
                Origem = entity0.ORIGEM,
                StatusMovimento = entity0.STATUS_MOVIMENTO,
                Terminal = entity0.TERMINAL,
                Ticket = entity0.TICKET,
                Uf = "",

            });

            // The business filter runs before Skip and Take, so it narrows the rows before the
            // page is taken. The counting methods never apply this filter, so the total they
            // report can exceed what the pages show.
            SetLjEtlMonitorDetalhesBusinessFilter(ref result, entitySearch);
            // For example, skip 40 and take 20 return rows 41 through 60 of the filtered, ordered
            // set. A take of 0 returns no rows.
            result = result.Skip(skip).Take(take);
            return result as IQueryable<LjEtlMonitorDetalhes>;
        }
        #endregion LjEtlMonitorDetalhesQuery
        #endregion Queries
        #region Metodos Invoke
        [Invoke(HasSideEffects = true)]
        public int GetLjEtlFilterCounting(string serializedEntitySearch)
        {
            return 1;
        }

        /// <summary>
        /// Counts rows of the LJ_ETL_MONITOR set that match the search, with no ordering or paging.
        /// Unlike the paged queries, Count runs at once against the database.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public int GetLjEtlMonitorCounting(string serializedEntitySearch)
        {
            #region Converter entidades de busca
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ?
                new List<EntitySearch>() :
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            #endregion
            #region Construir query a partir dos parametros de busca
            string queryXX = string.Empty;
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();
            // The criteria are resolved against LjEtlMonitor here, not LjEtlMonitorDetalhes,
            // because the predicate targets the LJ_ETL_MONITOR set.
            List<EntitySearch> entityXX = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjEtlMonitor), true);
            ObjectContextExtensions.GetEntityQueryExpression(entityXX,
                                                                        ref queryXX,
                                                                        objectParameters,
                                                                        string.Empty,
                                                                        "it");
            if (queryXX.IsNullOrEmpty())
            {
                queryXX = "true";
            }
            #endregion

            var query = this.ObjectContext.LJ_ETL_MONITOR.Where(queryXX, objectParameters.ToArray());
            // Projecting to a constant keeps the count from reading any column. The provider
            // translates it into a single COUNT over the filtered rows.
            return query.Select(entity => 1).Count();
        }

        /// <summary>
        /// Repeats the search conversion and predicate of GetPagedLjEtlMonitorDetalhes, then counts
        /// the matches. For example, with 95 matches and a take of 20, a client would need five
        /// pages.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public int GetLjEtlMonitorDetalhesCounting(string serializedEntitySearch)
        {
            #region Converter entidades de busca
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ?
                new List<EntitySearch>() :
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            #endregion
            #region Construir query a partir dos parametros de busca
            string queryXX = string.Empty;
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();
            List<EntitySearch> entityXX = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjEtlMonitorDetalhes), true);
            ObjectContextExtensions.GetEntityQueryExpression(entityXX,
                                                                        ref queryXX,
                                                                        objectParameters,
                                                                        string.Empty,
                                                                        "it");
            if (queryXX.IsNullOrEmpty())
            {
                queryXX = "true";
            }
            #endregion

            var query = this.ObjectContext.LJ_ETL_MONITOR_DETALHES.Where(queryXX, objectParameters.ToArray());
            return query.Select(entity => 1).Count();
        }

        #endregion
        #region Queries
        #region LjEtlConferenciaQuery
        /// <summary>
        /// Returns exactly what GetPagedLjEtlConferencia returns. Because it is declared without
        /// side effects, RIA Services can expose it as a GET request.
        /// </summary>
        [Query(HasSideEffects = false), LjEtlConferenciaQueryCustomAuthorization]
        public IQueryable<LjEtlConferencia> GetJsonPagedLjEtlConferencia(string serializedEntitySearch, int skip, int take)
        {
            return GetPagedLjEtlConferencia(serializedEntitySearch, skip, take);
        }
        /// <summary>
        /// This paged query has no business-filter step, so the rows it pages are exactly the rows
        /// that GetLjEtlConferenciaCounting counts.
        /// </summary>
        [Query(HasSideEffects = true), LjEtlConferenciaQueryCustomAuthorization]
        public IQueryable<LjEtlConferencia> GetPagedLjEtlConferencia(string serializedEntitySearch, int skip, int take)
        {
            #region Converter entidades de busca
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ?
                new List<EntitySearch>() :
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            #endregion
            #region Construir query a partir dos parametros de busca
            string queryXX = string.Empty;
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();
            List<EntitySearch> entityXX = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjEtlConferencia), true);
            ObjectContextExtensions.GetEntityQueryExpression(entityXX,
                                                                        ref queryXX,
                                                                        objectParameters,
                                                                        string.Empty,
                                                                        "it");
            if (queryXX.IsNullOrEmpty())
            {
                queryXX = "true";
            }
            #endregion

            var query = this.ObjectContext.LJ_ETL_CONFERENCIA.Where(queryXX, objectParameters.ToArray());
            // ID alone orders the rows, which gives Skip and Take the stable order they need
            // across page requests.
            var queryX = query.OrderBy(entity0 => entity0.ID);

            // Skip and Take come after the projection and are still translated into the same
            // database query. Only CodigoFilial, DataMovimento, Filial and Id are filled.
            IQueryable<LjEtlConferencia> result = queryX.Select(entity0 => new LjEtlConferencia()
            {
                CodigoFilial = entity0.CODIGO_FILIAL,
                DataMovimento = entity0.DATA_MOVIMENTO,
                Filial = entity0.FILIAL,
                Id = entity0.ID,

            }).Skip(skip).Take(take);

            return result as IQueryable<LjEtlConferencia>;
        }
        #endregion LjEtlConferenciaQuery
        #endregion Queries
        #region Metodos Invoke
        /// <summary>
        /// Counts the LJ_ETL_CONFERENCIA rows that match the same predicate the paged conference
        /// query builds. A null or empty search string counts the whole table.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public int GetLjEtlConferenciaCounting(string serializedEntitySearch)
        {
            #region Converter entidades de busca
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ?
                new List<EntitySearch>() :
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            #endregion
            #region Construir query a partir dos parametros de busca
            string queryXX = string.Empty;
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();
            List<EntitySearch> entityXX = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjEtlConferencia), true);
            ObjectContextExtensions.GetEntityQueryExpression(entityXX,
                                                                        ref queryXX,
                                                                        objectParameters,
                                                                        string.Empty,
                                                                        "it");
            if (queryXX.IsNullOrEmpty())
            {
                queryXX = "true";
            }
            #endregion

            var query = this.ObjectContext.LJ_ETL_CONFERENCIA.Where(queryXX, objectParameters.ToArray());
            return query.Select(entity => 1).Count();
        }

        #endregion

        #region Metodos Update e Insert e Delete
        #region LjEtlFilter
        /// <summary>
        /// Declaring update, insert and delete operations lets RIA Services accept submitted
        /// changes of this entity type. The empty bodies pass none of those changes on to the
        /// ObjectContext.
        /// </summary>
        [Update, LjEtlFilterUpdateCustomAuthorization]
        public void UpdateLjEtlFilter(LjEtlFilter entity)
        {
        }
        [Insert, LjEtlFilterInsertCustomAuthorization]
        public void InsertLjEtlFilter(LjEtlFilter entity)
        {
        }
        [Delete, LjEtlFilterDeleteCustomAuthorization]
        public void DeleteLjEtlFilter(LjEtlFilter entity)
        {
        }
        #endregion LjEtlFilter
        #region LjEtlMonitor
        /// <summary>
        /// As with the filter entity, these declarations let changes to LjEtlMonitor be submitted,
        /// but the bodies make no ObjectContext call.
        /// </summary>
        [Update, LjEtlMonitorUpdateCustomAuthorization]
        public void UpdateLjEtlMonitor(LjEtlMonitor entity)
        {
        }
        [Insert, LjEtlMonitorInsertCustomAuthorization]
        public void InsertLjEtlMonitor(LjEtlMonitor entity)
        {
        }
        [Delete, LjEtlMonitorDeleteCustomAuthorization]
        public void DeleteLjEtlMonitor(LjEtlMonitor entity)
        {
        }
        #endregion LjEtlMonitor
        #region LjEtlMonitorDetalhes
        /// <summary>
        /// The detail entity has the same empty handlers, so submitted detail changes are accepted
        /// without reaching the ObjectContext.
        /// </summary>
        [Update, LjEtlMonitorDetalhesUpdateCustomAuthorization]
        public void UpdateLjEtlMonitorDetalhes(LjEtlMonitorDetalhes entity)
        {
        }
        [Insert, LjEtlMonitorDetalhesInsertCustomAuthorization]
        public void InsertLjEtlMonitorDetalhes(LjEtlMonitorDetalhes entity)
        {
        }
        [Delete, LjEtlMonitorDetalhesDeleteCustomAuthorization]
        public void DeleteLjEtlMonitorDetalhes(LjEtlMonitorDetalhes entity)
        {
        }
        #endregion LjEtlMonitorDetalhes
        #region LjEtlConferencia
        /// <summary>
        /// Conference changes are the only ones in this class passed to ApplyChanges. Each handler
        /// gives it the shared ObjectContext and the matching ChangeOperation, with null for the
        /// other two arguments.
        /// </summary>
        [Update, LjEtlConferenciaUpdateCustomAuthorization]
        public void UpdateLjEtlConferencia(LjEtlConferencia entity)
        {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
        }
        /// <summary>
        /// Identical to the update handler except for ChangeOperation.Insert. The pending change is
        /// saved when the domain service persists its changes.
        /// </summary>
        [Insert, LjEtlConferenciaInsertCustomAuthorization]
        public void InsertLjEtlConferencia(LjEtlConferencia entity)
        {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }
        /// <summary>
        /// Marks the entity for deletion through ApplyChanges with ChangeOperation.Delete, using
        /// the same shared ObjectContext as the other two handlers.
        /// </summary>
        [Delete, LjEtlConferenciaDeleteCustomAuthorization]
        public void DeleteLjEtlConferencia(LjEtlConferencia entity)
        {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }
        #endregion LjEtlConferencia
        #endregion Metodos Update e Insert e Delete
    }
}
