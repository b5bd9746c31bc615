/*
 * Serves paged, filtered, counted reads and insert, update and delete handlers for ETL entities,
 * as a WCF RIA Services domain service over an Entity Framework ObjectContext. Each paged read
 * deserializes a list of EntitySearch filters, adjusts it for the target type, and turns it into a
 * parameterized predicate string for Dynamic LINQ. It then orders, projects into a transfer type
 * and applies Skip/Take. The matching Counting method rebuilds the same predicate, so a client can
 * pair a page with its total. Change handlers pass each entity to ApplyChanges with the
 * ObjectContext and the operation kind, and LjEtlProcesso handlers first check the change set for
 * its parent.
 */
using SolsaDex.EDM;
using Beltaro.Data;
using Beltaro.POS9502.BO.LjEtlApi;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Linq.Dynamic;
using System.Data;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Net.Http;

namespace Beltaro.POS9502.BO.LjEtlApi
{
    public partial class LjEtlApiDomainService : LinqToEntitiesDomainService<ETL>, Beltaro.Data.IDataServiceContext
    {

        #region

        /// <summary>
        /// Marked HasSideEffects = true, which makes RIA Services clients send this query by POST
        /// rather than GET; the filter string is parsed the same way as in the other paged queries.
        /// </summary>
        [EntityFilterQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IEnumerable<EntityFilter> GetPagedEntityFilter(String serializedEntitySearch, int skip, int take)
        {
            // A null or empty search string yields an empty filter list, so deserialization is
            // attempted only when text is present.
            List<Beltaro.Tools.EntitySearch> filters = string.IsNullOrEmpty(serializedEntitySearch) == true ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            return new List<EntityFilter>();
        }

        [Invoke()]
        public int GetEntityFilterCounting(String serializedEntitySearch)
        {
            return 1;
        }

        #endregion

        #region

        /// <summary>
        /// Shares the authorization attribute of GetPagedParametrosCarga and delegates to it; only
        /// the HasSideEffects flag differs, so this entry point may be reached by GET.
        /// </summary>
        [ParametrosCargaQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        public IEnumerable<ParametrosCarga> GetJsonPagedParametrosCarga(String serializedEntitySearch, int skip, int take)
        {
            return this.GetPagedParametrosCarga(serializedEntitySearch, skip, take);
        }

        [ParametrosCargaQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        public IEnumerable<ParametrosCarga> GetPagedParametrosCarga(String serializedEntitySearch, int skip, int take)
        {
            List<Beltaro.Tools.EntitySearch> filters = string.IsNullOrEmpty(serializedEntitySearch) == true ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            return new List<ParametrosCarga>();
        }

        [Invoke()]
        public int GetParametrosCargaCounting(String serializedEntitySearch)
        {
            return 1;
        }

        #endregion

        #region LJ_ETL_ARQUIVO_PROCESSADO

        /// <summary>
        /// Same result as GetPagedLjEtlArquivoProcessado, exposed with HasSideEffects = false so it
        /// can be called by GET; the returned query stays unexecuted.
        /// </summary>
        [LjEtlArquivoProcessadoQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        public IQueryable<LjEtlArquivoProcessado> GetJsonPagedLjEtlArquivoProcessado(String serializedEntitySearch, int skip, int take)
        {
            return GetPagedLjEtlArquivoProcessado(serializedEntitySearch, skip, take);
        }

        [LjEtlArquivoProcessadoQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        public IQueryable<LjEtlArquivoProcessado> GetPagedLjEtlArquivoProcessado(String serializedEntitySearch, int skip, int take)
        {
            // Null or empty input gives an empty filter list, which later produces an empty clause
            // and so the "true" fallback below.
            List<Beltaro.Tools.EntitySearch> filters = string.IsNullOrEmpty(serializedEntitySearch) == true ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            string filterClause = string.Empty;
            List<ObjectParameter> filterParameters = new List<ObjectParameter>();
            // The filters are passed with the LjEtlArquivoProcessado type, and only this returned
            // list, not the raw one, is used to build the clause.
            List<Beltaro.Tools.EntitySearch> filterttemp = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(filters, typeof(LjEtlArquivoProcessado), true);
            // filterClause is filled through ref and the values it refers to are appended to
            // filterParameters, so the string and the parameter array must be passed together to
            // Where.
            ObjectContextExtensions.GetEntityQueryExpression(filterttemp, ref filterClause, filterParameters, "");
            // With no filters the clause stays empty; substituting "true" gives Dynamic LINQ a
            // predicate that matches every row, so an unfiltered request returns all rows.
            if (filterClause.IsNullOrEmpty())
            {
                filterClause = "true";
            }

            // LINQ to Entities only supports Skip on sorted input, so OrderBy must come before
            // Skip/Take; ordering by ID_ETL_ARQUIVO also keeps pages consistent between calls.
            // Example: skip = 20 and take = 10 return the 21st to 30th matching rows by ascending
            // ID. Only IdEtlArquivo is copied into the transfer object.
            var iQueryable = this.ObjectContext.LJ_ETL_ARQUIVO_PROCESSADO.Where(filterClause, filterParameters.ToArray()).OrderBy(entity0 => entity0.ID_ETL_ARQUIVO).Select(entity0 => new LjEtlArquivoProcessado()
            {
                IdEtlArquivo = entity0.ID_ETL_ARQUIVO,
            }).Skip(skip).Take(take);

            // Nothing has run against the database yet; the query executes when the framework
            // enumerates it.
            return iQueryable;
        }

        [Invoke()]
        public int GetLjEtlArquivoProcessadoCounting(String serializedEntitySearch)
        {
            // Parses and adjusts the filters exactly like GetPagedLjEtlArquivoProcessado, so the
            // count matches the rows that method pages through.
            List<Beltaro.Tools.EntitySearch> filters = string.IsNullOrEmpty(serializedEntitySearch) == true ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            string filterClause = string.Empty;
            List<ObjectParameter> filterParameters = new List<ObjectParameter>();
            List<Beltaro.Tools.EntitySearch> filterttemp = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(filters, typeof(LjEtlArquivoProcessado), true);
            ObjectContextExtensions.GetEntityQueryExpression(filterttemp, ref filterClause, filterParameters, "");
            if (filterClause.IsNullOrEmpty())
            {
                filterClause = "true";
            }

            // No ordering, projection or paging here, so the count covers every matching row, not
            // one page.
            var query = this.ObjectContext.LJ_ETL_ARQUIVO_PROCESSADO.Where(filterClause, filterParameters.ToArray());

            // Projecting each row to the constant 1 counts matches without building
            // LjEtlArquivoProcessado objects.
            return query.Select(entity => 1).Count();
        }

        #endregion LJ_ETL_ARQUIVO_PROCESSADO

        #region LJ_ETL_URL_CONFIG_VERSAO

        /// <summary>
        /// GET-callable twin of GetPagedLjEtlUrlConfigVersao with the same authorization; it only
        /// forwards its arguments.
        /// </summary>
        [LjEtlUrlConfigVersaoQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        public IQueryable<LjEtlUrlConfigVersao> GetJsonPagedLjEtlUrlConfigVersao(String serializedEntitySearch, int skip, int take)
        {
            return GetPagedLjEtlUrlConfigVersao(serializedEntitySearch, skip, take);
        }

        [LjEtlUrlConfigVersaoQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        public IQueryable<LjEtlUrlConfigVersao> GetPagedLjEtlUrlConfigVersao(String serializedEntitySearch, int skip, int take)
        {
            // Empty or null search text means no filters; otherwise the text is deserialized into
            // EntitySearch items.
            List<Beltaro.Tools.EntitySearch> filters = string.IsNullOrEmpty(serializedEntitySearch) == true ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            string filterClause = string.Empty;
            List<ObjectParameter> filterParameters = new List<ObjectParameter>();
            // Adjusted against LjEtlUrlConfigVersao, so the clause is built for this entity's
            // filter definition rather than another type's.
            List<Beltaro.Tools.EntitySearch> filterttemp = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(filters, typeof(LjEtlUrlConfigVersao), true);
            ObjectContextExtensions.GetEntityQueryExpression(filterttemp, ref filterClause, filterParameters, "");
            // An empty clause becomes "true" so the Where call below still receives a valid
            // predicate and returns all rows.
            if (filterClause.IsNullOrEmpty())
            {
                filterClause = "true";
            }

            // Rows are ordered by ID_URL_CONFIG_VERSAO and then by VERSAO, so rows sharing an ID
            // keep a fixed order and Skip/Take never splits them differently across calls.
            // Example: two rows with ID 5 and versions 1 and 2 always come out version 1 first.
            // The five columns are copied into the transfer object before paging.
            var iQueryable = this.ObjectContext.LJ_ETL_URL_CONFIG_VERSAO.Where(filterClause, filterParameters.ToArray()).OrderBy(entity0 => entity0.ID_URL_CONFIG_VERSAO).ThenBy(entity0 => entity0.VERSAO).Select(entity0 => new LjEtlUrlConfigVersao()
            {
                IdUrlConfigVersao = entity0.ID_URL_CONFIG_VERSAO,
                PortaEtl = entity0.PORTA_ETL,
                UrlEtl = entity0.URL_ETL,
                Versao = entity0.VERSAO,
                Versaobuild = entity0.VERSAOBUILD,
            }).Skip(skip).Take(take);

            return iQueryable;
        }

        [Invoke()]
        public int GetLjEtlUrlConfigVersaoCounting(String serializedEntitySearch)
        {
            // Uses the same parsing and type adjustment as the paged query so both agree on which
            // rows match.
            List<Beltaro.Tools.EntitySearch> filters = string.IsNullOrEmpty(serializedEntitySearch) == true ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            string filterClause = string.Empty;
            List<ObjectParameter> filterParameters = new List<ObjectParameter>();
            List<Beltaro.Tools.EntitySearch> filterttemp = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(filters, typeof(LjEtlUrlConfigVersao), true);
            ObjectContextExtensions.GetEntityQueryExpression(filterttemp, ref filterClause, filterParameters, "");
            if (filterClause.IsNullOrEmpty())
            {
                filterClause = "true";
            }

            // Filter only; ordering and Skip/Take are left out because they do not change the
            // total.
            var query = this.ObjectContext.LJ_ETL_URL_CONFIG_VERSAO.Where(filterClause, filterParameters.ToArray());

            return query.Select(entity => 1).Count();
        }

        #endregion LJ_ETL_URL_CONFIG_VERSAO

        #region LjEtlArquivo

        /// <summary>
        /// Update, insert and delete for LjEtlArquivo all go through ApplyChanges, differing only
        /// in the ChangeOperation passed; none supplies a parent entity.
        /// </summary>
        [LjEtlArquivoUpdateCustomAuthorization()]
        [Update()]
        public void UpdateLjEtlArquivo(LjEtlArquivo entity)
        {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);
        }

        [LjEtlArquivoInsertCustomAuthorization()]
        [Insert()]
        public void InsertLjEtlArquivo(LjEtlArquivo entity)
        {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);
        }

        [LjEtlArquivoDeleteCustomAuthorization()]
        [Delete()]
        public void DeleteLjEtlArquivo(LjEtlArquivo entity)
        {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);
        }

        #endregion

        #region LjEtlProcesso

        /// <summary>
        /// Runs inside a RIA Services submit, where ChangeSet holds every entity sent in the same
        /// request.
        /// </summary>
        [LjEtlProcessoUpdateCustomAuthorization()]
        [Update()]
        public void UpdateLjEtlProcesso(LjEtlProcesso entity)
        {
            // If the parent LjEtlArquivo is being deleted in this same change set, the child is
            // left alone and ApplyChanges is not called for it. Example: a submit that deletes one
            // LjEtlArquivo and modifies two of its LjEtlProcesso rows makes both child handlers
            // return here. The IsNull checks keep this from dereferencing a missing parent or
            // change set.
            if (!ObjectExtension.IsNull(entity.LjEtlArquivo) && !ObjectExtension.IsNull(this.ChangeSet) && this.ChangeSet.GetChangeOperation(entity.LjEtlArquivo) == ChangeOperation.Delete)
            {
                return;
            }
            // The parent is passed as the last argument so ApplyChanges receives the child
            // together with its LjEtlArquivo.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.LjEtlArquivo);
        }

        [LjEtlProcessoInsertCustomAuthorization()]
        [Insert()]
        public void InsertLjEtlProcesso(LjEtlProcesso entity)
        {
            // An insert under a parent that is being deleted in the same submit is skipped, so the
            // new row is never applied.
            if (!ObjectExtension.IsNull(entity.LjEtlArquivo) && !ObjectExtension.IsNull(this.ChangeSet) && this.ChangeSet.GetChangeOperation(entity.LjEtlArquivo) == ChangeOperation.Delete)
            {
                return;
            }
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.LjEtlArquivo);
        }

        [LjEtlProcessoDeleteCustomAuthorization()]
        [Delete()]
        public void DeleteLjEtlProcesso(LjEtlProcesso entity)
        {
            // Deleting a child whose parent is also being deleted is skipped here; only the
            // parent's own delete handler calls ApplyChanges.
            if (!ObjectExtension.IsNull(entity.LjEtlArquivo) && !ObjectExtension.IsNull(this.ChangeSet) && this.ChangeSet.GetChangeOperation(entity.LjEtlArquivo) == ChangeOperation.Delete)
            {
                return;
            }
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.LjEtlArquivo);
        }
        #endregion

        #region LjLxEtlTipo

        /// <summary>
        /// Same pattern as LjEtlArquivo: the handler maps directly to one ApplyChanges call with no
        /// parent and no change set check.
        /// </summary>
        [LjLxEtlTipoUpdateCustomAuthorization()]
        [Update()]
        public void UpdateLjLxEtlTipo(LjLxEtlTipo entity)
        {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);
        }

        [LjLxEtlTipoInsertCustomAuthorization()]
        [Insert()]
        public void InsertLjLxEtlTipo(LjLxEtlTipo entity)
        {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);
        }

        [LjLxEtlTipoDeleteCustomAuthorization()]
        [Delete()]
        public void DeleteLjLxEtlTipo(LjLxEtlTipo entity)
        {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);
        }
        #endregion

        #region QueryParametros

        /// <summary>
        /// Declaring update, insert and delete handlers lets RIA Services clients submit
        /// QueryParametros changes; with empty bodies, such changes reach no ObjectContext call.
        /// </summary>
        [QueryParametrosUpdateCustomAuthorization()]
        [Update()]
        public void UpdateQueryParametros(QueryParametros entity)
        {
        }

        [QueryParametrosInsertCustomAuthorization()]
        [Insert()]
        public void InsertQueryParametros(QueryParametros entity)
        {
        }

        [QueryParametrosDeleteCustomAuthorization()]
        [Delete()]
        public void DeleteQueryParametros(QueryParametros entity)
        {
        }
        #endregion

        #region SubmitLjEtlArquivoParametros

        /// <summary>
        /// As with QueryParametros, these handlers accept SubmitLjEtlArquivoParametros changes in a
        /// submit without calling ApplyChanges.
        /// </summary>
        [SubmitLjEtlArquivoParametrosUpdateCustomAuthorization()]
        [Update()]
        public void UpdateSubmitLjEtlArquivoParametros(SubmitLjEtlArquivoParametros entity)
        {
        }

        [SubmitLjEtlArquivoParametrosInsertCustomAuthorization()]
        [Insert()]
        public void InsertSubmitLjEtlArquivoParametros(SubmitLjEtlArquivoParametros entity)
        {
        }

        [SubmitLjEtlArquivoParametrosDeleteCustomAuthorization()]
        [Delete()]
        public void DeleteSubmitLjEtlArquivoParametros(SubmitLjEtlArquivoParametros entity)
        {
        }
        #endregion

        #region LjEtlEstatistica

        /// <summary>
        /// LjEtlEstatistica changes go straight to ApplyChanges with the matching operation and no
        /// parent argument.
        /// </summary>
        [LjEtlEstatisticaUpdateCustomAuthorization()]
        [Update()]
        public void UpdateLjEtlEstatistica(LjEtlEstatistica entity)
        {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);
        }

        [LjEtlEstatisticaInsertCustomAuthorization()]
        [Insert()]
        public void InsertLjEtlEstatistica(LjEtlEstatistica entity)
        {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);
        }

        [LjEtlEstatisticaDeleteCustomAuthorization()]
        [Delete()]
        public void DeleteLjEtlEstatistica(LjEtlEstatistica entity)
        {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);
        }
        #endregion

        #region LjEtlArquivoLoja

        /// <summary>
        /// LjEtlArquivoLoja follows the same single-call pattern; none of its handlers consults the
        /// change set for a parent.
        /// </summary>
        [LjEtlArquivoLojaUpdateCustomAuthorization()]
        [Update()]
        public void UpdateLjEtlArquivoLoja(LjEtlArquivoLoja entity)
        {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);
        }

        [LjEtlArquivoLojaInsertCustomAuthorization()]
        [Insert()]
        public void InsertLjEtlArquivoLoja(LjEtlArquivoLoja entity)
        {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);
        }

        [LjEtlArquivoLojaDeleteCustomAuthorization()]
        [Delete()]
        public void DeleteLjEtlArquivoLoja(LjEtlArquivoLoja entity)
        {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);
        }
        #endregion

        #region SubmitParametros

        /// <summary>
        /// SubmitParametros is accepted in a change set by these handlers, and their bodies do not
        /// touch the ObjectContext.
        /// </summary>
        [SubmitParametrosUpdateCustomAuthorization()]
        [Update()]
        public void UpdateSubmitParametros(SubmitParametros entity)
        {
        }

        [SubmitParametrosInsertCustomAuthorization()]
        [Insert()]
        public void InsertSubmitParametros(SubmitParametros entity)
        {
        }

        [SubmitParametrosDeleteCustomAuthorization()]
        [Delete()]
        public void DeleteSubmitParametros(SubmitParametros entity)
        {
        }
        #endregion

        #region SubmitResult

        [SubmitResultUpdateCustomAuthorization()]
        [Update()]
        public void UpdateSubmitResult(SubmitResult entity)
        {
        }

        [SubmitResultInsertCustomAuthorization()]
        [Insert()]
        public void InsertSubmitResult(SubmitResult entity)
        {
        }

        [SubmitResultDeleteCustomAuthorization()]
        [Delete()]
        public void DeleteSubmitResult(SubmitResult entity)
        {
        }
        #endregion

        #region LjEtlLogStatus

        /// <summary>
        /// LjEtlLogStatus, LjEtlLogStatusItem, PostObject and QueryResult below use the same empty
        /// handler shape, so their submitted changes call nothing on the context.
        /// </summary>
        [LjEtlLogStatusUpdateCustomAuthorization()]
        [Update()]
        public void UpdateLjEtlLogStatus(LjEtlLogStatus entity)
        {
        }

        [LjEtlLogStatusInsertCustomAuthorization()]
        [Insert()]
        public void InsertLjEtlLogStatus(LjEtlLogStatus entity)
        {
        }

        [LjEtlLogStatusDeleteCustomAuthorization()]
        [Delete()]
        public void DeleteLjEtlLogStatus(LjEtlLogStatus entity)
        {
        }
        #endregion

        #region LjEtlLogStatusItem

        [LjEtlLogStatusItemUpdateCustomAuthorization()]
        [Update()]
        public void UpdateLjEtlLogStatusItem(LjEtlLogStatusItem entity)
        {
        }

        [LjEtlLogStatusItemInsertCustomAuthorization()]
        [Insert()]
        public void InsertLjEtlLogStatusItem(LjEtlLogStatusItem entity)
        {
        }

        [LjEtlLogStatusItemDeleteCustomAuthorization()]
        [Delete()]
        public void DeleteLjEtlLogStatusItem(LjEtlLogStatusItem entity)
        {
        }
        #endregion

        #region PostObject

        [PostObjectUpdateCustomAuthorization()]
        [Update()]
        public void UpdatePostObject(PostObject entity)
        {
        }

        [PostObjectInsertCustomAuthorization()]
        [Insert()]
        public void InsertPostObject(PostObject entity)
        {
        }

        [PostObjectDeleteCustomAuthorization()]
        [Delete()]
        public void DeletePostObject(PostObject entity)
        {
        }
        #endregion

        #region QueryResult

        [QueryResultUpdateCustomAuthorization()]
        [Update()]
        public void UpdateQueryResult(QueryResult entity)
        {
        }

        [QueryResultInsertCustomAuthorization()]
        [Insert()]
        public void InsertQueryResult(QueryResult entity)
        {
        }

        [QueryResultDeleteCustomAuthorization()]
        [Delete()]
        public void DeleteQueryResult(QueryResult entity)
        {
        }
        #endregion
    }
}
