/*
 * Two paged query operations on this partial domain service turn a serialized search list, plus an
 * optional expression string, into an Entity SQL filter, then return one page of projected rows.
 * Both run the same steps in the same order: authorize, deserialize, drop excluded filters, map
 * field names, build the filter text and parameters, append the extra expression with "And", and
 * default to "true". They then filter by IdGpecon when HasGpeconControl is set, order, project and
 * apply Skip/Take. IsSecure is instance state: once set, later calls on the same instance skip the
 * manual authorization. Results are deferred IQueryables that run only when enumerated.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core;
using System.Data.Entity.Core.Objects;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using SolsaDex.BM;
using SolsaDex.BV;
using Beltaro.Tools;
using Beltaro.LinqExtensions;
using Beltaro.LinqExtensions.Dynamic;

namespace SolsaDex.BV.LjvEtlCtrl {
    public partial class LjvEtlCtrlDomainService : System.ServiceModel.DomainServices.Server.DomainService, IDataServiceContext {

        [LjvCtrlQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<LjvCtrl> GetPagedLjvCtrl(string serializedEntitySearch, int skip, int take, string jEntitySearch = "") {
            // The manual check is skipped only when IsSecure is already set, or when the current
            // operation context names this exact method. Any other caller, such as another
            // operation calling this method in-process, has the attribute's Authorize run
            // explicitly.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext?.Operation == null || this.ServiceContext.Operation.Name != "GetPagedLjvCtrl")) {
                //cria e usa a instância do atributo setada com alguns parâmetros pelo usuário
                AuthorizationResult authorized = new LjvCtrlQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorized != AuthorizationResult.Allowed) {
                    // A denied result surfaces as a DomainException carrying the attribute's
                    // message, and IsSecure stays false.
                    throw new DomainException(authorized.ErrorMessage);
                }
                this.IsSecure = true;
            }

            // A null or empty string yields an empty list, so no field conditions are generated.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityFilter = string.Empty;
            var entityParams = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());

            var processedEntitySearchLjvCtrl = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvCtrl), true);
            // This writes condition text using the alias "it" into entityFilter and fills
            // entityParams. The same list is handed to the expression converter below, so both
            // filters share one parameter array.
            DbContextExtensions.GetEntityQueryExpression(processedEntitySearchLjvCtrl, ref entityFilter, entityParams, "", "it", 0);

            if (!jEntitySearch.IsNullOrEmpty()) {
                string serializedFilter = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)this.GetEDM(), jEntitySearch, entityParams);

                if (!serializedFilter.IsNullOrEmpty()) {
                    // For example, "it.A = @p0" and "it.B > @p1" become "it.A = @p0 And it.B >
                    // @p1". When the first filter is empty, no leading "And" is added.
                    entityFilter += (entityFilter.IsNullOrEmpty() ? "" : " And ") + serializedFilter;
                }
            }

            if (entityFilter.IsNullOrEmpty()) {
                // The string-based Where needs a predicate, and "true" keeps every row when no
                // condition was built.
                entityFilter = "true";
            }

            // When HasGpeconControl is false, the lambda passes every row. Ordering by ID_CONTROLE
            // before Skip/Take keeps pages stable; for example, skip 40 and take 20 yields the
            // 41st to 60th rows in ID order.
            var pagedLjvCtrl = DbContext.LJV_CTRL.Where(entityFilter, entityParams.ToArray()).Where(entity0 => !this.HasGpeconControl || entity0.ID_GPECON == DbContext.IdGpecon).OrderBy(entity0 => entity0.ID_CONTROLE).Select(entity0 => new LjvCtrl(){CodigoLoja = entity0.ID_LOJA, DataCtrl = entity0.DATA_CTRL, IdControle = entity0.ID_CONTROLE, IdFilialPfj = entity0.ID_FILIAL_PFJ, IdGerenteLoja = entity0.ID_GERENTE_LOJA, IdGpecon = entity0.ID_GPECON, LxStatusOperacao = entity0.LX_STATUS_OPERACAO, LxStatusRegistro = entity0.LX_STATUS_REGISTRO}).Skip(skip).Take(take);

            var result = pagedLjvCtrl;
            return result;
        }

        [LjvCtrlLogQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<LjvCtrlLog> GetPagedLjvCtrlLog(string serializedEntitySearch, int skip, int take, string jEntitySearch = "") {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext?.Operation == null || this.ServiceContext.Operation.Name != "GetPagedLjvCtrlLog")) {
                //cria e usa a instância do atributo setada com alguns parâmetros pelo usuário
                AuthorizationResult authorized = new LjvCtrlLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorized != AuthorizationResult.Allowed) {
                    throw new DomainException(authorized.ErrorMessage);
                }
                this.IsSecure = true;
            }

            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityFilter = string.Empty;
            var entityParams = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());

            var processedEntitySearchLjvCtrlLog = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvCtrlLog), true);
            DbContextExtensions.GetEntityQueryExpression(processedEntitySearchLjvCtrlLog, ref entityFilter, entityParams, "", "it", 0);

            if (!jEntitySearch.IsNullOrEmpty()) {
                string serializedFilter = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)this.GetEDM(), jEntitySearch, entityParams);

                if (!serializedFilter.IsNullOrEmpty()) {
                    entityFilter += (entityFilter.IsNullOrEmpty() ? "" : " And ") + serializedFilter;
                }
            }

            if (entityFilter.IsNullOrEmpty()) {
                entityFilter = "true";
            }

            // Each log row is paired with its parent LJV_CTRL through the navigation property,
            // because the group restriction and IdControle below are read from the parent.
            var entity0sUnFiltered = DbContext.LJV_CTRL_LOG.Where(entityFilter, entityParams.ToArray())
                .Select(entity0 => new { entity0 = entity0, entity0Al1 = entity0.LJV_CTRL })
                .OrderBy(row => row.entity0.ID_CONTROLE_LOG);

            // The IdGpecon restriction compares the parent control's ID_GPECON, not a column on
            // the log row.
            var entity0s = entity0sUnFiltered.Where(row => !this.HasGpeconControl || row.entity0Al1.ID_GPECON == DbContext.IdGpecon);

            // IdControle is taken from the parent row. Paging happens after the ID_CONTROLE_LOG
            // ordering has been applied.
            var pagedLjvCtrlLog = entity0s.Select(row => new LjvCtrlLog(){DataHoraLog = row.entity0.DATA_HORA_LOG, IdControle = row.entity0Al1.ID_CONTROLE, IdControleLog = row.entity0.ID_CONTROLE_LOG, IdOperadorCaixa = row.entity0.ID_OPERADOR_CAIXA, LxStatusOperacao = row.entity0.LX_STATUS_OPERACAO}).Skip(skip).Take(take);

            var result = pagedLjvCtrlLog;
            return result;
        }
    }
}
