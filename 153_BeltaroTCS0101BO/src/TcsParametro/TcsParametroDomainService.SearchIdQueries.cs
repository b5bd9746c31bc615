/*
 * Adds read-only projection queries over selection-table and selection-key rows, plus a
 * search-by-id mechanism built on a shared web cache. AddEntitySearchId stores a search-definition
 * string under the GUID's string form, and every ...ByEntitySearchId query later reads that string
 * back and passes it to the matching ...ByEntitySearch method. So a caller must add the definition
 * before querying with its GUID. RemoveEntitySearchId drops the entry. The JSON-named queries
 * reuse the plain queries and differ from them only in their HasSideEffects flag.
 */
namespace Beltaro.TCS0101.BO.TcsParametro
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Security;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.TCS0101.EDM;
    using Beltaro.Resources.Localization;
    
    
    // Implements application logic using the TCS0101 context.
    [EnableClientAccess()]
    [TcsParametroDomainServiceCustomAuthorization()]
    public partial class TcsParametroDomainService : LinqToEntitiesDomainService<TCS0101>, IDataServiceContext
    {
        /// <summary>
        /// Each selection-table row is flattened into a TcsParametroTabelaSelecaoP. The parameter
        /// id is read through the TCS_PARAMETRO navigation, which Entity Framework turns into a
        /// join. The returned IQueryable is not run here, so any query operators the domain service
        /// framework adds are composed into the same store query.
        /// </summary>
        [TcsParametroTabelaSelecaoPQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<TcsParametroTabelaSelecaoP> GetTcsParametroTabelaSelecaoPNoAssociations() {
            var tcsParametroTabelaSelecaoPNoAssociations =
                from entity0 in base.ObjectContext.TCS_PARAMETRO_TABELA_SELECAO
                let entity0Al1 = entity0.TCS_PARAMETRO
                select new TcsParametroTabelaSelecaoP
                {
                    // The explicit Nullable<Guid> cast makes the UID_TABELA value match the
                    // nullable target type inside the projection.
                    IdParametro = entity0Al1.ID_PARAMETRO,
                    IdTabelaSelecao = entity0.ID_TABELA_SELECAO,
                    UidTabela = ((Nullable<Guid>)entity0.UID_TABELA)
                };
    
            return tcsParametroTabelaSelecaoPNoAssociations;
        }
        
        /// <summary>
        /// Calls the side-effect query below, so both shapes stay identical; only the
        /// HasSideEffects flag differs.
        /// </summary>
        [TcsParametroChaveSelecaoPQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<TcsParametroChaveSelecaoP> GetJsonTcsParametroChaveSelecaoP() {
            return GetTcsParametroChaveSelecaoP();
        }
    
        /// <summary>
        /// Projects selection-key rows and takes the value id through the TCS_PARAMETRO_VALOR
        /// navigation. GetTcsParametroChaveSelecaoPNoAssociations repeats this projection exactly,
        /// so a change here must be made there as well or the two will return different shapes.
        /// </summary>
        [Query(HasSideEffects = true)]
        [TcsParametroChaveSelecaoPQueryCustomAuthorization]
        public IQueryable<TcsParametroChaveSelecaoP> GetTcsParametroChaveSelecaoP() {
            var tcsParametroChaveSelecaoP =
                from entity0 in base.ObjectContext.TCS_PARAMETRO_CHAVE_SELECAO
                let entity0Al1 = entity0.TCS_PARAMETRO_VALOR
                select new TcsParametroChaveSelecaoP
                {
                    ChaveSelecao = entity0.CHAVE_SELECAO,
                    IdParametroChaveSelecao = entity0.ID_PARAMETRO_CHAVE_SELECAO,
                    IdParametroValor = entity0Al1.ID_PARAMETRO_VALOR,
                    UidTabela = entity0.UID_TABELA
                };
    
            return tcsParametroChaveSelecaoP;
        }
    
        /// <summary>
        /// Delegates in the same way as GetJsonTcsParametroChaveSelecaoP, but to the NoAssociations
        /// query.
        /// </summary>
        [Query(HasSideEffects = false)]
        [TcsParametroChaveSelecaoPQueryCustomAuthorization]
        public IQueryable<TcsParametroChaveSelecaoP> GetJsonTcsParametroChaveSelecaoPNoAssociations() {
            return GetTcsParametroChaveSelecaoPNoAssociations();
        }
    
        [TcsParametroChaveSelecaoPQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<TcsParametroChaveSelecaoP> GetTcsParametroChaveSelecaoPNoAssociations() {
            var tcsParametroChaveSelecaoPNoAssociations =
                from entity0 in base.ObjectContext.TCS_PARAMETRO_CHAVE_SELECAO
                let entity0Al1 = entity0.TCS_PARAMETRO_VALOR
                select new TcsParametroChaveSelecaoP
                {
                    ChaveSelecao = entity0.CHAVE_SELECAO,
                    IdParametroChaveSelecao = entity0.ID_PARAMETRO_CHAVE_SELECAO,
                    IdParametroValor = entity0Al1.ID_PARAMETRO_VALOR,
                    UidTabela = entity0.UID_TABELA
                };
    
            return tcsParametroChaveSelecaoPNoAssociations;
        }
        
        /// <summary>
        /// The key is Guid.ToString(), the 36-character hyphenated form such as
        /// "00000000-0000-0000-0000-000000000000". Every lookup below builds its key the same way,
        /// which is why they find this entry. The 8 is passed to the cache helper as it stands.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }
        
        /// <summary>
        /// After this runs, a ...ByEntitySearchId call with the same GUID gets no cached
        /// definition.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }
        
        /// <summary>
        /// Each ...ByEntitySearchId method follows the same two steps: fetch by the GUID string,
        /// then forward to the ...ByEntitySearch overload of the same entity and association mode.
        /// </summary>
        [Query(HasSideEffects=true)]
        public IQueryable<TcsParametro> GetTcsParametroByEntitySearchId(Guid entitySearchId)
        {
            // "as string" yields null when the entry is missing or holds a non-string, and that
            // null is passed on unchanged.
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetTcsParametroByEntitySearch(searchDefinition);
        }
        
        [Query(HasSideEffects=true)]
        public IQueryable<TcsParametroValor> GetTcsParametroValorByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetTcsParametroValorByEntitySearch(searchDefinition);
        }
        
        [Query(HasSideEffects=true)]
        public IQueryable<TcsParametroValorVariacao> GetTcsParametroValorVariacaoByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetTcsParametroValorVariacaoByEntitySearch(searchDefinition);
        }
        
        /// <summary>
        /// Returns IEnumerable rather than IQueryable, matching the method it forwards to, so
        /// callers receive a sequence instead of a composable store query.
        /// </summary>
        [Query(HasSideEffects=true)]
        public IEnumerable<TcsParametroChaveSelecao> GetTcsParametroChaveSelecaoByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetTcsParametroChaveSelecaoByEntitySearch(searchDefinition);
        }
        
        [Query(HasSideEffects=true)]
        public IEnumerable<TcsParametroTabelaSelecao> GetTcsParametroTabelaSelecaoByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetTcsParametroTabelaSelecaoByEntitySearch(searchDefinition);
        }
        
        /// <summary>
        /// The NoAssociations variants use the same cached definition as the methods above and only
        /// choose the NoAssociations search method.
        /// </summary>
        [Query(HasSideEffects=true)]
        public IQueryable<TcsParametro> GetTcsParametroByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetTcsParametroByEntitySearchNoAssociations(searchDefinition);
        }
        
        [Query(HasSideEffects=true)]
        public IQueryable<TcsParametroValor> GetTcsParametroValorByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetTcsParametroValorByEntitySearchNoAssociations(searchDefinition);
        }
        
        [Query(HasSideEffects=true)]
        public IQueryable<TcsParametroValorVariacao> GetTcsParametroValorVariacaoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetTcsParametroValorVariacaoByEntitySearchNoAssociations(searchDefinition);
        }
        
        /// <summary>
        /// Like the other variants, this one reads the cache on every call, so it sees whatever
        /// definition was most recently stored for the GUID.
        /// </summary>
        [Query(HasSideEffects=true)]
        public IEnumerable<TcsParametroChaveSelecao> GetTcsParametroChaveSelecaoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetTcsParametroChaveSelecaoByEntitySearchNoAssociations(searchDefinition);
        }
        
        [Query(HasSideEffects=true)]
        public IEnumerable<TcsParametroTabelaSelecao> GetTcsParametroTabelaSelecaoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetTcsParametroTabelaSelecaoByEntitySearchNoAssociations(searchDefinition);
        }
        
        /// <summary>
        /// Same lookup-and-forward pattern, here producing ParametroValor items from the cached
        /// definition.
        /// </summary>
        [Query(HasSideEffects=true)]
        public IEnumerable<ParametroValor> GetParametroValorByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetParametroValorByEntitySearch(searchDefinition);
        }
    }
}
