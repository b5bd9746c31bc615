namespace Beltaro.TCS0101.BO.TcsModulo
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data.Objects;
    using System.Linq;
    using Beltaro.Data;
    using Beltaro.TCS0101.EDM;
    using Beltaro.Tools;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    
    
    // Implements application logic using the TCS0101 context.
    // Código gerado automaticamente. NÃO ALTERE.
    [TcsModuloDomainServiceCustomAuthorization()]
    [EnableClientAccess()]
    public partial class TcsModuloDomainService : LinqToEntitiesDomainService<Beltaro.TCS0101.EDM.TCS0101>, IDataServiceContext
    {
        [Query(HasSideEffects=true)]
        [TcsTransacaoMenuQueryCustomAuthorization()]
        public IQueryable<TcsTransacaoMenu> GetTcsTransacaoMenuNoAssociations()
        {
            return this.ObjectContext.TCS_TRANSACAO_MENU.Select(entity0 => new TcsTransacaoMenu() {
                    DescTransacao = "", 
                    Inativo = entity0.INATIVO, 
                    OrdemNavegacao = entity0.ORDEM_NAVEGACAO, 
                    SugestaoBeltaro = entity0.SUGESTAO_BELTARO, 
                    UidModuloMenu = entity0.UID_MODULO_MENU, 
                    UidTransacao = entity0.UID_TRANSACAO
                });
        }
    
        /// <summary>
        /// Recupera dados apenas de Fato.
        /// </summary>
        [Query(HasSideEffects=false)]
        [TcsModuloDoGrupoQueryCustomAuthorization()]
        public IQueryable<TcsModuloDoGrupo> GetJsonTcsModuloDoGrupoNoAssociations()
        {
            return this.GetTcsModuloDoGrupoNoAssociations();
        }
        
        [Query(HasSideEffects=true)]
        [TcsModuloDoGrupoQueryCustomAuthorization()]
        public IQueryable<TcsModuloDoGrupo> GetTcsModuloDoGrupoNoAssociations()
        {
            return from entity0 in this.ObjectContext.TCS_MODULO_DO_GRUPO
                   let entity0Al1 = entity0.TCS_MODULO_GRUPO
                   select new TcsModuloDoGrupo() {
                       DescGrupoModulo = entity0Al1.DESC_GRUPO_MODULO, 
                       IdGrupoModulo = entity0Al1.ID_GRUPO_MODULO, 
                       UidModulo = entity0.UID_MODULO
                   };
        }
    
        [Invoke(HasSideEffects=true)]
        public void AddEntitySearchId(System.Guid entitySearchId, string searchDefinition)
        {
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }
        
        [Invoke(HasSideEffects=true)]
        public void RemoveEntitySearchId(System.Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }
        
        [Query(HasSideEffects=true)]
        public IQueryable<TcsModulo> GetTcsModuloByEntitySearchId(System.Guid entitySearchId)
        {
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetTcsModuloByEntitySearch(serializedEntitySearch);
        }
        
        [Query(HasSideEffects=true)]
        public IQueryable<TcsModuloMenu> GetTcsModuloMenuByEntitySearchId(System.Guid entitySearchId)
        {
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetTcsModuloMenuByEntitySearch(serializedEntitySearch);
        }
        
        [Query(HasSideEffects=true)]
        public IQueryable<TcsTransacaoMenu> GetTcsTransacaoMenuByEntitySearchId(System.Guid entitySearchId)
        {
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetTcsTransacaoMenuByEntitySearch(serializedEntitySearch);
        }
        
        [Query(HasSideEffects=true)]
        public IQueryable<TcsModuloDoGrupo> GetTcsModuloDoGrupoByEntitySearchId(System.Guid entitySearchId)
        {
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetTcsModuloDoGrupoByEntitySearch(serializedEntitySearch);
        }
        
        [Query(HasSideEffects=true)]
        public IQueryable<TcsModulo> GetTcsModuloByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetTcsModuloByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        [Query(HasSideEffects=true)]
        public IQueryable<TcsModuloMenu> GetTcsModuloMenuByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetTcsModuloMenuByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        [Query(HasSideEffects=true)]
        public IQueryable<TcsTransacaoMenu> GetTcsTransacaoMenuByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetTcsTransacaoMenuByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        [Query(HasSideEffects=true)]
        public IQueryable<TcsModuloDoGrupo> GetTcsModuloDoGrupoByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetTcsModuloDoGrupoByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        [Ignore()]
        public IEnumerable<TcsModulo> GetTcsModuloByExample(TcsModulo entity)
        {
            var readedDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearchJsonValue = SerializationManager<List<EntitySearch>>.ObjectToString(readedDefinition);
            return this.GetTcsModuloByEntitySearch(entitySearchJsonValue);
        }
        
        [Ignore()]
        public IEnumerable<TcsModuloMenu> GetTcsModuloMenuByExample(TcsModuloMenu entity)
        {
            var readedDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearchJsonValue = SerializationManager<List<EntitySearch>>.ObjectToString(readedDefinition);
            return this.GetTcsModuloMenuByEntitySearch(entitySearchJsonValue);
        }
        
        [Ignore()]
        public IEnumerable<TcsTransacaoMenu> GetTcsTransacaoMenuByExample(TcsTransacaoMenu entity)
        {
            var readedDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearchJsonValue = SerializationManager<List<EntitySearch>>.ObjectToString(readedDefinition);
            return this.GetTcsTransacaoMenuByEntitySearch(entitySearchJsonValue);
        }
        
        [Ignore()]
        public IEnumerable<TcsModuloDoGrupo> GetTcsModuloDoGrupoByExample(TcsModuloDoGrupo entity)
        {
            var readedDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearchJsonValue = SerializationManager<List<EntitySearch>>.ObjectToString(readedDefinition);
            return this.GetTcsModuloDoGrupoByEntitySearch(entitySearchJsonValue);
        }
        
        [Ignore()]
        public IEnumerable<TcsModulo> GetTcsModuloByExampleNoAssociations(TcsModulo entity)
        {
            var readedDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearchJsonValue = SerializationManager<List<EntitySearch>>.ObjectToString(readedDefinition);
            return this.GetTcsModuloByEntitySearchNoAssociations(entitySearchJsonValue);
        }
        
        [Ignore()]
        public IEnumerable<TcsModuloMenu> GetTcsModuloMenuByExampleNoAssociations(TcsModuloMenu entity)
        {
            var readedDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearchJsonValue = SerializationManager<List<EntitySearch>>.ObjectToString(readedDefinition);
            return this.GetTcsModuloMenuByEntitySearchNoAssociations(entitySearchJsonValue);
        }
        
        [Ignore()]
        public IEnumerable<TcsTransacaoMenu> GetTcsTransacaoMenuByExampleNoAssociations(TcsTransacaoMenu entity)
        {
            var readedDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearchJsonValue = SerializationManager<List<EntitySearch>>.ObjectToString(readedDefinition);
            return this.GetTcsTransacaoMenuByEntitySearchNoAssociations(entitySearchJsonValue);
        }
        
        [Ignore()]
        public IEnumerable<TcsModuloDoGrupo> GetTcsModuloDoGrupoByExampleNoAssociations(TcsModuloDoGrupo entity)
        {
            var readedDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearchJsonValue = SerializationManager<List<EntitySearch>>.ObjectToString(readedDefinition);
            return this.GetTcsModuloDoGrupoByEntitySearchNoAssociations(entitySearchJsonValue);
        }
        
        /// <summary>
        /// Recupera dados apenas de Fato.
        /// </summary>
        [Query(HasSideEffects=false)]
        [TcsModuloQueryCustomAuthorization()]
        public IQueryable<TcsModulo> GetJsonTcsModuloByEntitySearch(string serializedEntitySearch)
        {
            return this.GetTcsModuloByEntitySearch(serializedEntitySearch);
        }
    }
}
