/*
 * Two query methods on the domain service turn a serialized list of search criteria, plus an
 * optional second filter expression, into one Entity SQL predicate and project the matching rows
 * into result types. Each first runs its authorization attribute by hand unless the instance is
 * already marked secure or the call arrives as the service operation of the same name. Passing the
 * check sets IsSecure, which later calls on the same instance also read. After that, both methods
 * follow the same path: deserialize, adjust, rewrite keys, build the predicate, append the extra
 * filter, then query.
 */
namespace SolsaDex.BV.LjvEtlEcf {
    #region Usings
    using System.Linq;
    using Beltaro.Data;
    using SolsaDex.BM;
    using Beltaro.Tools;
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Data.Entity.ModelConfiguration.Configuration;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.LinqExtensions.Dynamic;
    #endregion Usings

    public partial class LjvEtlEcfDomainService : DomainService, IDataServiceContext {

        /// <summary>
        /// Returns config rows joined with their parent LJV_ECF row, flattened into one composition
        /// object per config row.
        /// </summary>
        [LjvEcfConfigQueryCustomAuthorizationAuto()]
        [Ignore()]
        public System.Linq.IQueryable<LjvEcfConfigParentComposition> GetLjvEcfConfigParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") {
            // The check runs only when IsSecure is false and there is no authorization context,
            // service context or operation, or the current operation has a different name.
            if ((this.IsSecure == false)
                        && ((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null)
                        || ((this.ServiceContext.Operation == null)
                        || (this.ServiceContext.Operation.Name != "GetLjvEcfConfigParentCompositionByEntitySearchNoAssociations"))))) {
                System.ComponentModel.DataAnnotations.AuthorizationResult result = new LjvEcfConfigQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if ((result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)) {
                    // A result other than Allowed stops the query here with the attribute's error
                    // message.
                    throw new DomainException(result.ErrorMessage);
                }
                // Marks the instance as checked, so later calls on the same instance skip this
                // block.
                this.IsSecure = true;
            }
            // A null or empty string yields an empty list, which adds no filter.
            var entitySearchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var stringQuery = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearchs, GetExcludedFilters());
            // Rewrites the criteria keys using the two table names and the composition type before
            // they are turned into Entity SQL.
            var replacedevEntitySearchs = EntitySearch.ReplaceParentCompositionDataKey(entitySearchs, "LJV_ECF", "LJV_ECF_CONFIG", "LJV_ECF",
                typeof(LjvEcfConfigParentComposition));
            // Fills stringQuery through ref and appends its parameters to queryParameters, using
            // "it" as the row alias.
            DbContextExtensions.GetEntityQueryExpression(replacedevEntitySearchs, ref stringQuery, queryParameters, "", "it", 0);
            if ((!jEntitySearch.IsNullOrEmpty())) {
                // The shared parameter list is passed on, so parameters from both filter parts end
                // up in the one array given to Where.
                var whereEntitySql = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParameters);
                if ((!whereEntitySql.IsNullOrEmpty())) {
                    // With "A" from the criteria and "B" from the expression, the predicate
                    // becomes "A And B"; if there were no criteria it is just "B".
                    stringQuery = (stringQuery + ((stringQuery.IsNullOrEmpty() ? "" : " And ") + whereEntitySql));
                }
            }
            // Gives Where a predicate even when nothing filtered; "true" matches every row.
            if (stringQuery.IsNullOrEmpty())
                stringQuery = "true";
            // Parent fields are read through the LJV_ECF navigation, so each config row yields one
            // composition carrying its parent's columns.
            return this.DbContext.LJV_ECF_CONFIG.Where(stringQuery, queryParameters.ToArray()).Select(entity0 => new {
                    entity0,
                    entity0Al1 = entity0.LJV_ECF
                }).Select(joined => new LjvEcfConfigParentComposition {
                    CroUsuario = joined.entity0.CRO_USUARIO,
                    DataHoraSb = joined.entity0.DATA_HORA_SB,
                    DataHoraUsuario = joined.entity0.DATA_HORA_USUARIO,
                    EstadoOperacao = joined.entity0.ESTADO_OPERACAO,
                    GtUsuario = joined.entity0.GT_USUARIO,
                    IdEcf = joined.entity0Al1.ID_ECF,
                    IdEcfConfig = joined.entity0.ID_ECF_CONFIG,
                    NumeroUsuario = joined.entity0.NUMERO_USUARIO,
                    VersaoBiblioteca = joined.entity0.VERSAO_BIBLIOTECA,
                    VersaoSb = joined.entity0.VERSAO_SB,
                    CodigoLoja = joined.entity0.LJV_ECF.ID_LOJA,
                    IdFilialPfj = joined.entity0.LJV_ECF.ID_FILIAL_PFJ,
                    Inativo = joined.entity0.LJV_ECF.INATIVO,
                    LxStatusRegistro = joined.entity0.LJV_ECF.LX_STATUS_REGISTRO,
                    MfAdicional = joined.entity0.LJV_ECF.MF_ADICIONAL,
                    Modelo = joined.entity0.LJV_ECF.MODELO,
                    NumeroSerie = joined.entity0.LJV_ECF.NUMERO_SERIE
                });
        }

        /// <summary>
        /// Returns one page of LJV_ECF rows that match the filters, ordered by ID_ECF.
        /// </summary>
        [LjvEcfQueryCustomAuthorizationAuto()]
        [Ignore()]
        public System.Linq.IQueryable<LjvEcf> GetPagedLjvEcf(string serializedEntitySearch, int skip, int take, string jEntitySearch = "") {
            if ((this.IsSecure == false)
                        && ((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null)
                        || ((this.ServiceContext.Operation == null)
                        || (this.ServiceContext.Operation.Name != "GetPagedLjvEcf"))))) {
                System.ComponentModel.DataAnnotations.AuthorizationResult result = new LjvEcfQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if ((result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)) {
                    throw new DomainException(result.ErrorMessage);
                }
                this.IsSecure = true;
            }
            var entitySearchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var stringQuery = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearchs, GetExcludedFilters());
            // Rewrites criteria field keys for the LjvEcf type before the predicate is built.
            var replacedevEntitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LjvEcf), true);
            DbContextExtensions.GetEntityQueryExpression(replacedevEntitySearchs, ref stringQuery, queryParameters, "", "it", 0);
            if ((!jEntitySearch.IsNullOrEmpty())) {
                var whereEntitySql = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParameters);
                if ((!whereEntitySql.IsNullOrEmpty())) {
                    stringQuery = (stringQuery + ((stringQuery.IsNullOrEmpty() ? "" : " And ") + whereEntitySql));
                }
            }
            // With no criteria and no expression, "true" lets every row through before paging.
            if (stringQuery.IsNullOrEmpty())
                stringQuery = "true";
            // LINQ to Entities needs an ordering before Skip, and ordering by ID_ECF keeps pages
            // stable; with skip 20 and take 10 the query returns the 21st to 30th rows by ID_ECF.
            return this.DbContext.LJV_ECF.Where(stringQuery, queryParameters.ToArray()).OrderBy(entity0 => entity0.ID_ECF).Select(entity0 => new LjvEcf {
                        CodigoLoja = entity0.ID_LOJA,
                        IdEcf = entity0.ID_ECF,
                        IdFilialPfj = entity0.ID_FILIAL_PFJ,
                        Inativo = entity0.INATIVO,
                        LxStatusRegistro = entity0.LX_STATUS_REGISTRO,
                        MfAdicional = entity0.MF_ADICIONAL,
                        Modelo = entity0.MODELO,
                        NumeroSerie = entity0.NUMERO_SERIE
                    }).Skip(skip).Take(take);
        }
    }
}
