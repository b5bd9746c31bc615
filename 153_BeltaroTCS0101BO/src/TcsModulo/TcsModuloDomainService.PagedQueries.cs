/*
 * Serves paged, filtered, read-only projections of module, module-menu and transaction-menu rows
 * to domain-service clients. Each paged query turns a serialized search list into an Entity SQL
 * where clause with parameters and applies it to the entity set. It then projects rows into the
 * client type in a fixed order and applies skip and take. The Json variants pass their arguments
 * straight to the paged method for the same entity; on the methods shown, they differ only in
 * setting HasSideEffects to false. The queries are returned without being executed, so the
 * domain-service framework composes and runs them.
 */
namespace Beltaro.TCS0101.BO.TcsModulo {
    using Beltaro.TCS0101.EDM;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Security.Principal;
    using System.Security.Authentication;
    using Beltaro.Tools;
    using Beltaro.Data;
    using System.Data.Objects;
    
    
    public partial class TcsModuloDomainService : LinqToEntitiesDomainService<TCS0101>, IDataServiceContext
    {
        
        /// <summary>
        /// HasSideEffects set to true makes the RIA Services client send this query by POST rather
        /// than GET, which suits a search string that may be long.
        /// </summary>
        [TcsModuloQueryCustomAuthorization()]
        [Query(HasSideEffects=true)]
        public IQueryable<TcsModulo> GetPagedTcsModulo(string serializedEntitySearch, int skip, int take)
        {
            // A null or empty search string yields an empty list, which leaves the where clause
            // empty and so matches every row.
            List<EntitySearch> ent = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereClauseEntity0 = string.Empty;
            List<ObjectParameter> whereParameters = new List<ObjectParameter>();
            // The list returned for the TcsModulo type replaces the original, and only that list
            // feeds the where clause.
            ent = EntitySearch.ReplaceFieldToFilterDataKey(ent, typeof(TcsModulo), true);
            // Fills whereClauseEntity0 through ref and adds its values to whereParameters; "it" is
            // the default Entity SQL alias that ObjectQuery.Where uses for the current row.
            ObjectContextExtensions.GetEntityQueryExpression(ent, ref whereClauseEntity0, whereParameters, "", "it", 0);
            // ObjectQuery.Where needs a predicate, so an empty clause becomes the always-true
            // expression.
            if (whereClauseEntity0.IsNullOrEmpty()) whereClauseEntity0 = "true";
            ObjectQuery<TCS_MODULO> entity0 = ObjectContext.TCS_MODULO.Where(whereClauseEntity0, whereParameters.ToArray());
            // The anonymous pair carries the related TCS_USUARIO row, so the user name and user id
            // come from that row. The OrderBy must come before Skip, because LINQ to Entities
            // rejects Skip on an unordered query. With skip 20 and take 10, this returns rows 21
            // to 30 by UID_MODULO.
            IQueryable<TcsModulo> result = entity0.Select(
                entity0Al1 => 
                    new { 
                        entity0 = entity0Al1, 
                        entity0Al1 = entity0Al1.TCS_USUARIO}).OrderBy(item => item.entity0.UID_MODULO).Select(item => new TcsModulo() {
                    DescModulo = item.entity0.DESC_MODULO, 
                    Inativo = item.entity0.INATIVO, 
                    NomeUsuario = item.entity0Al1.NOME_USUARIO, 
                    UidModulo = item.entity0.UID_MODULO, 
                    UidUsuario = item.entity0Al1.UID_USUARIO}).Skip(skip).Take(take);
            
            // Nothing has run against the database yet; the framework may add further operators
            // before it runs the query.
            return result;
        }
        
        [Query(HasSideEffects=false)]
        [TcsModuloMenuQueryCustomAuthorization()]
        public IQueryable<TcsModuloMenu> GetJsonPagedTcsModuloMenu(string serializedEntitySearch, int skip, int take)
        {
            // Same query, same filter and same page; only the attribute flags differ.
            return this.GetPagedTcsModuloMenu(serializedEntitySearch, skip, take);
        }
        
        [Query(HasSideEffects=true)]
        [TcsModuloMenuQueryCustomAuthorization()]
        public IQueryable<TcsModuloMenu> GetPagedTcsModuloMenu(string serializedEntitySearch, int skip, int take)
        {
            List<EntitySearch> ent = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereClauseEntity0 = string.Empty;
            List<ObjectParameter> whereParameters = new List<ObjectParameter>();
            // The rewrite is done against TcsModuloMenu, the projection type, rather than the
            // TCS_MODULO_MENU entity.
            ent = EntitySearch.ReplaceFieldToFilterDataKey(ent, typeof(TcsModuloMenu), true);
            ObjectContextExtensions.GetEntityQueryExpression(ent, ref whereClauseEntity0, whereParameters, "", "it", 0);
            if (whereClauseEntity0.IsNullOrEmpty()) whereClauseEntity0 = "true";
            ObjectQuery<TCS_MODULO_MENU> entity0 = ObjectContext.TCS_MODULO_MENU.Where(whereClauseEntity0, whereParameters.ToArray());
            // The parent menu's description and id are read through MODULO_MENU_SUPERIOR. Rows are
            // ordered by UID_MODULO_MENU so that pages stay stable.
            IQueryable<TcsModuloMenu> result = entity0.Select(
                entity0Al1 => 
                    new { 
                        entity0 = entity0Al1, 
                        entity0Al1 = entity0Al1.MODULO_MENU_SUPERIOR}).OrderBy(item => item.entity0.UID_MODULO_MENU).Select(item => new TcsModuloMenu() {
                    DescModuloMenu = item.entity0.DESC_MODULO_MENU, 
                    DescModuloMenuSuperior = item.entity0Al1.DESC_MODULO_MENU, 
                    OrdemNavegacao = item.entity0.ORDEM_NAVEGACAO, 
                    UidModulo = item.entity0.UID_MODULO, 
                    UidModuloMenu = item.entity0.UID_MODULO_MENU, 
                    UidModuloMenuSuperior = item.entity0Al1.UID_MODULO_MENU}).Skip(skip).Take(take);
            
            return result;
        }
        
        [Query(HasSideEffects=false)]
        [TcsTransacaoMenuQueryCustomAuthorization()]
        public IQueryable<TcsTransacaoMenu> GetJsonPagedTcsTransacaoMenu(string serializedEntitySearch, int skip, int take)
        {
            return this.GetPagedTcsTransacaoMenu(serializedEntitySearch, skip, take);
        }
        
        [Query(HasSideEffects=true)]
        [TcsTransacaoMenuQueryCustomAuthorization()]
        public IQueryable<TcsTransacaoMenu> GetPagedTcsTransacaoMenu(string serializedEntitySearch, int skip, int take)
        {
            List<EntitySearch> ent = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereClauseEntity0 = string.Empty;
            List<ObjectParameter> whereParameters = new List<ObjectParameter>();
            // Unlike the other queries, the rewritten list is kept separate, so ent still holds
            // the search exactly as the client sent it.
            List<EntitySearch> filterEnt = EntitySearch.ReplaceFieldToFilterDataKey(ent, typeof(TcsTransacaoMenu), true);
            ObjectContextExtensions.GetEntityQueryExpression(filterEnt, ref whereClauseEntity0, whereParameters, "", "it", 0);
            if (whereClauseEntity0.IsNullOrEmpty()) whereClauseEntity0 = "true";
            ObjectQuery<TCS_TRANSACAO_MENU> entity0Query = ObjectContext.TCS_TRANSACAO_MENU.Where(whereClauseEntity0, whereParameters.ToArray());
            // The two-key order makes paging deterministic: rows with the same menu are ordered by
            // transaction id. DescTransacao is always set to an empty string here.
            IQueryable<TcsTransacaoMenu> result = entity0Query.OrderBy(entity0 => entity0.UID_MODULO_MENU).ThenBy(entity0 => entity0.UID_TRANSACAO).Select(entity0 => new TcsTransacaoMenu() {
                        Inativo = entity0.INATIVO, 
                        OrdemNavegacao = entity0.ORDEM_NAVEGACAO, 
                        SugestaoBeltaro = entity0.SUGESTAO_BELTARO, 
                        UidModuloMenu = entity0.UID_MODULO_MENU, 
                        UidTransacao = entity0.UID_TRANSACAO, 
                        DescTransacao = ""});
            // The business filter gets the original search list, not filterEnt, and runs on the
            // query before it is paged. Anything it adds therefore narrows the rows before the
            // page is taken.
            SetTcsTransacaoMenuBusinessFilter(ref result, ent);
            // Paging comes last, so the page count reflects both the search filter and the
            // business filter.
            result = result.Skip(skip).Take(take);
            
            return result;
        }
        
        [Query(HasSideEffects=false)]
        [TcsModuloDoGrupoQueryCustomAuthorization()]
        public IQueryable<TcsModuloDoGrupo> GetJsonPagedTcsModuloDoGrupo(string serializedEntitySearch, int skip, int take)
        {
            // Passes the search and page arguments on unchanged.
            return this.GetPagedTcsModuloDoGrupo(serializedEntitySearch, skip, take);
        }
    }
}
