/*
 * Exposes queries that turn a serialized list of EntitySearch filters into an Entity SQL where
 * clause, apply it to an entity set and project the matching rows into TcsModuloMenu or
 * TcsTransacaoMenu objects. Each Json-prefixed query is marked free of side effects and only calls
 * its counterpart marked HasSideEffects = true, so both entry points share the same filtering and
 * projection. The shared steps run in this order: deserialize the filters, remap field names,
 * build the condition text and parameters, then call Where.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Web.Configuration;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.TCS0101.BO.TcsModulo
{
    public partial class TcsModuloDomainService : LinqToEntitiesDomainService<TCS0101.EDM.TCS0101>, IDataServiceContext
    {
       
        /// <summary>
        /// Passes the string through unchanged, so this query and GetTcsModuloMenuByEntitySearch
        /// differ only in their Query attribute.
        /// </summary>
        [Query(HasSideEffects = false)]
        [TcsModuloMenuQueryCustomAuthorization]
        public IQueryable<TcsModuloMenu> GetJsonTcsModuloMenuByEntitySearch(string serializedEntitySearch)
        {
            return this.GetTcsModuloMenuByEntitySearch(serializedEntitySearch);
        }
        
              [Query(HasSideEffects = true)]
        [TcsModuloMenuQueryCustomAuthorization]
        public IQueryable<TcsModuloMenu> GetTcsModuloMenuByEntitySearch(string serializedEntitySearch)
        {
            // A null or empty string becomes an empty filter list, which produces no condition and
            // ends with every row selected.
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
        

            var whereCondition = String.Empty;
            var parameters = new List<System.Data.Objects.ObjectParameter>();

            // Replaces Name->DataKeyText for each of the query's field returning a data key converted to string value.
            List<EntitySearch> fieldToFilterDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(TcsModuloMenu), true);
            // Fills whereCondition and parameters by reference, and "it" is the Entity SQL alias
            // that ObjectQuery builder methods use for the current row, so the generated text must
            // refer to fields through it.
            ObjectContextExtensions.GetEntityQueryExpression(fieldToFilterDataKey, ref whereCondition, parameters, "", "it", 0);

            // With no filters the condition is replaced by the literal true, so Where still gets a
            // predicate and no rows are excluded.
            if (whereCondition.IsNullOrEmpty()) whereCondition = "true";
            var entityList = this.ObjectContext.TCS_MODULO_MENU.Where(whereCondition, parameters.ToArray());

            // The let clause reaches the parent menu through MODULO_MENU_SUPERIOR, and the
            // parent's UID and description come from that related row.
            var test = from entity0 in entityList
                       let entity0Al1 = entity0.MODULO_MENU_SUPERIOR
                       select new TcsModuloMenu
                       {
                           DescModuloMenu = entity0.DESC_MODULO_MENU,
                           OrdemNavegacao = entity0.ORDEM_NAVEGACAO,
                           UidModulo = entity0.UID_MODULO,
                           UidModuloMenu = entity0.UID_MODULO_MENU,
                           UidModuloMenuSuperior = entity0Al1.UID_MODULO_MENU,
                           DescModuloMenuSuperior = entity0Al1.DESC_MODULO_MENU,
                           TcsTransacaoMenuList = this.ObjectContext.TCS_TRANSACAO_MENU.Where(entity1 => entity1.UID_MODULO_MENU == entity0.UID_MODULO_MENU).Select(entity1 => new TcsTransacaoMenu
                           {
                               Inativo = entity1.INATIVO,
                               OrdemNavegacao = entity1.ORDEM_NAVEGACAO,
                               SugestaoBeltaro = entity1.SUGESTAO_BELTARO,
                               UidModuloMenu = entity1.UID_MODULO_MENU,
                               UidTransacao = entity1.UID_TRANSACAO,
                               DescTransacao = ""
                           }),
                       };
            // The query is returned unexecuted, so the caller can still add sorting or paging
            // before it reaches the database.
            return test;
        }

        /// <summary>
        /// Passes the string through unchanged, so all filtering happens in
        /// GetTcsTransacaoMenuByEntitySearch.
        /// </summary>
        [Query(HasSideEffects = false)]
        [TcsTransacaoMenuQueryCustomAuthorization]
        public IQueryable<TcsTransacaoMenu> GetJsonTcsTransacaoMenuByEntitySearch(string serializedEntitySearch)
        {
            return this.GetTcsTransacaoMenuByEntitySearch(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        [TcsTransacaoMenuQueryCustomAuthorization]
        public IQueryable<TcsTransacaoMenu> GetTcsTransacaoMenuByEntitySearch(string serializedEntitySearch)
        {
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            var whereCondition = String.Empty;
            var parameters = new List<System.Data.Objects.ObjectParameter>();

            // Replaces Name->DataKeyText for each of the query's field returning a data key converted to string value.
            List<EntitySearch> fieldToFilterDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(TcsTransacaoMenu), true);
            ObjectContextExtensions.GetEntityQueryExpression(fieldToFilterDataKey, ref whereCondition, parameters, "", "it", 0);
            if (whereCondition.IsNullOrEmpty()) whereCondition = "true";

            // The filtered rows are projected to TcsTransacaoMenu before any business filter runs,
            // so later filtering acts on the projected type.
            var entityList = this.ObjectContext.TCS_TRANSACAO_MENU.Where(whereCondition, parameters.ToArray()).Select(entity0 => new TcsTransacaoMenu
            {
                Inativo = entity0.INATIVO,
                OrdemNavegacao = entity0.ORDEM_NAVEGACAO,
                SugestaoBeltaro = entity0.SUGESTAO_BELTARO,
                UidModuloMenu = entity0.UID_MODULO_MENU,
                UidTransacao = entity0.UID_TRANSACAO,
                DescTransacao = ""
            });

            // Receives the original deserialized list rather than the remapped one, and can
            // replace entityList through ref.
            this.SetTcsTransacaoMenuBusinessFilter(ref entityList, entitySearchList);

            return entityList;
        }

        /// <summary>
        /// Passes the string through unchanged to GetTcsModuloDoGrupoByEntitySearch under the
        /// TcsModuloDoGrupo authorization attribute.
        /// </summary>
        [TcsModuloDoGrupoQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<TcsModuloDoGrupo> GetJsonTcsModuloDoGrupoByEntitySearch(string serializedEntitySearch)
        {
            return this.GetTcsModuloDoGrupoByEntitySearch(serializedEntitySearch);
        }
    }
}
