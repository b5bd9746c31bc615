#pragma warning disable 1591

namespace SolsaDex.BV.LjvEtlEcf
{
    using System.ServiceModel.DomainServices.Hosting;
    using System.Linq;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using SolsaDex.BM;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using System.Data.Entity;
    using Beltaro.Tools;
    using System.Data.Entity.Core.Objects;
    using Beltaro.LinqExtensions.Dynamic;
    using System.ComponentModel.DataAnnotations;
    
    
    public partial class LjvEtlEcfDomainService : DomainService, IDataServiceContext
    {
        #region GetLjvEcfConfigByEntitySearch

        [LjvEcfConfigQueryCustomAuthorizationAuto]
        [IgnoreAttribute()]
        public IQueryable<LjvEcfConfig> GetLjvEcfConfigByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The check is skipped only when IsSecure is set, or when both contexts exist and the
            // current operation is named exactly this method. Otherwise, for example with no
            // operation info, the attribute's Authorize runs here.
            if (!IsSecure
                && (AuthorizationContext == null
                || (ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name != "GetLjvEcfConfigByEntitySearch")
                || ServiceContext == null || ServiceContext.Operation == null))
            {
                var result = new LjvEcfConfigQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) 
                    throw new DomainException(result.ErrorMessage);
                // A denied result throws with the attribute's message. On success the flag makes
                // later calls on this instance skip the check.
                IsSecure = true;
            }
            // A null or empty string gives an empty criteria list, which ends up matching every
            // row.
            var lEntitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            var sqlFilter = string.Empty;
            var parameters = new List<ObjectParameter>();            EntitySearch.AdjustExcludedFilters(lEntitySearch, GetExcludedFilters());
            // The criteria are mapped against the LjvEcfConfig type. The next call then writes the
            // clause into sqlFilter by ref and appends its values to parameters.
            var tfilters = EntitySearch.ReplaceFieldToFilterDataKey(lEntitySearch, typeof(LjvEcfConfig), true);
            ((SolsaDex)GetEDM()).GetEntityQueryExpression(tfilters, ref sqlFilter, parameters, "");
            if (!jEntitySearch.IsNullOrEmpty())
            {

                // The same parameters list is passed in, so this expression's values follow the
                // ones already added.
                var jExpression = ((SolsaDex)GetEDM()).JExpressionToEntitySql(jEntitySearch, parameters);
                // With sqlFilter "A = @p0" and jExpression "B = @p1", the result is "A = @p0 And B
                // = @p1". If there were no criteria, only jExpression is kept.
                if (!jExpression.IsNullOrEmpty())
                    sqlFilter = sqlFilter + (sqlFilter.IsNullOrEmpty() ? "" : " And ") + jExpression;
            }
            // An empty clause becomes "true", so Where receives valid text and returns all rows.
            if (sqlFilter.IsNullOrEmpty())
                sqlFilter = "true";

            // The parameter array must hold every placeholder used in sqlFilter, or the query
            // fails when it runs.
            var config = DbContext.LJV_ECF_CONFIG.Where(sqlFilter, parameters.ToArray());
            // IdEcf is read through the LJV_ECF navigation, so it comes from the related row
            // rather than a column of this table.
            var ljvEcfConfig = config.Select(u0 => new
            {
                LjvEcfConfig = new LjvEcfConfig
                {
                    CroUsuario = (u0.CRO_USUARIO),
                    DataHoraSb = (u0.DATA_HORA_SB),
                    DataHoraUsuario = (u0.DATA_HORA_USUARIO),
                    EstadoOperacao = (u0.ESTADO_OPERACAO),
                    GtUsuario = (u0.GT_USUARIO),
                    IdEcf = (u0.LJV_ECF.ID_ECF),
                    IdEcfConfig = (u0.ID_ECF_CONFIG),
                    NumeroUsuario = (u0.NUMERO_USUARIO),
                    VersaoBiblioteca = (u0.VERSAO_BIBLIOTECA),
                    VersaoSb = (u0.VERSAO_SB),
                }
            });
            
            // Unwrapping keeps the result an IQueryable, so nothing runs until the caller
            // enumerates it.
            return ljvEcfConfig.Select(read => read.LjvEcfConfig);
        }
        #endregion

        #region GetLjvEcfByEntitySearchNoAssociations

        [LjvEcfQueryCustomAuthorizationAuto]
        [IgnoreAttribute()]
        public IQueryable<LjvEcf> GetLjvEcfByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // This applies the same rule as the config query, keyed by this method's own name.
            if (!IsSecure
                && (AuthorizationContext == null
                || (ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name != "GetLjvEcfByEntitySearchNoAssociations")
                || ServiceContext == null || ServiceContext.Operation == null))
            {
                var result = new LjvEcfQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) 
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            var lEntitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            var sqlFilter = string.Empty;
            var parameters = new List<ObjectParameter>();            EntitySearch.AdjustExcludedFilters(lEntitySearch, GetExcludedFilters());
            var tfilters = EntitySearch.ReplaceFieldToFilterDataKey(lEntitySearch, typeof(LjvEcf), true);
            ((SolsaDex)GetEDM()).GetEntityQueryExpression(tfilters, ref sqlFilter, parameters, "");
            if (!jEntitySearch.IsNullOrEmpty())
            {

                var jExpression = ((SolsaDex)GetEDM()).JExpressionToEntitySql(jEntitySearch, parameters);
                if (!jExpression.IsNullOrEmpty())
                    sqlFilter = sqlFilter + (sqlFilter.IsNullOrEmpty() ? "" : " And ") + jExpression;
            }
            if (sqlFilter.IsNullOrEmpty())
                sqlFilter = "true";

            // The clause is built the same way as above, but the fields are mapped against LjvEcf.
            var config = DbContext.LJV_ECF.Where(sqlFilter, parameters.ToArray());
            // CodigoLoja takes the ID_LOJA column. No navigation property is read, so each value
            // comes from this table.
            var ljvEcf = config.Select(u0 => new
            {
                LjvEcf = new LjvEcf
                {
                    CodigoLoja = (u0.ID_LOJA),
                    IdEcf = (u0.ID_ECF),
                    IdFilialPfj = (u0.ID_FILIAL_PFJ),
                    Inativo = (u0.INATIVO),
                    LxStatusRegistro = (u0.LX_STATUS_REGISTRO),
                    MfAdicional = (u0.MF_ADICIONAL),
                    Modelo = (u0.MODELO),
                    NumeroSerie = (u0.NUMERO_SERIE),
                }
            });
            
            // This is still a deferred query, like the config query.
            return ljvEcf.Select(read => read.LjvEcf);
        }
        #endregion
    }
}
#pragma warning restore 1591
