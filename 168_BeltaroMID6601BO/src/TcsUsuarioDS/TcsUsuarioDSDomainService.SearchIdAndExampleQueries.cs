/*
 * Exposes read queries over the TCS_APLICACAO table, plus entry points that run saved or
 * example-based searches for application, user authentication, access, external identity and
 * profile records. The direct queries project entity rows into TcsAplicacao objects. Unless the
 * service instance is already marked secure, they rerun the automatic authorization check
 * themselves when the current operation is not one of their own public names. A client can store a
 * serialized search definition in the web cache under a GUID with AddEntitySearchId, pass that
 * GUID to any ByEntitySearchId query, and drop it with RemoveEntitySearchId. The ByExample methods
 * build the same serialized form from a filled-in entity, so every search path here ends in a
 * ByEntitySearch method that takes a string.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;

using Beltaro.Tools;
using Beltaro.Business.Tools;
using System.Security.Cryptography;
using System.Net.Mail;
using System.Net.Mime;
using System.Security;
using System.Web;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Web.ApplicationServices;
using Beltaro.Resources.Localization;
using Beltaro.Data;

namespace Beltaro.MID6601.BO.TcsUsuarioDS
{
[EnableClientAccess()]
[DomainIdentifier("ProcessorOverviewTcsUsuarioDSDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
[TcsUsuarioDSDomainServiceCustomAuthorization]
public partial class TcsUsuarioDSDomainService : LinqToEntitiesDomainService<TCS0101_AUTORIZACAO.EDM.TCS0101_AUTORIZACAO>, IDataServiceContext
{

    /// <summary>
    /// Carries both authorization attributes, and HasSideEffects = true, which in RIA Services
    /// makes the client send this query as an HTTP POST rather than a GET.
    /// </summary>
    [TcsAplicacaoQueryCustomAuthorization]
    [TcsAplicacaoQueryCustomAuthorizationAuto]
    [Query(HasSideEffects = true)]
    public IQueryable<TcsAplicacao> GetTcsAplicacao()
    {   
        // The manual check is skipped once IsSecure is set. Otherwise it runs when any context is
        // missing or the running operation is another one, such as GetTcsAplicacaoByEntitySearchId
        // reaching this query. Both names are wrapped in commas so only whole names match: without
        // them, an operation named "Aplicacao" would be found inside the list.
        if (!this.IsSecure
                    &&
                    (this.AuthorizationContext == null
                    ||
                    this.ServiceContext == null
                    ||
                    this.ServiceContext.Operation == null
                    ||
                    !(",GetTcsAplicacao,GetJsonTcsAplicacao,").Contains("," + this.ServiceContext.Operation.Name + ",")))
        {    
            // A fresh instance of the automatic attribute is applied to this service by hand,
            // giving the same verdict the framework would reach for the attribute.
            var auth = new TcsAplicacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
            // Any result other than Allowed aborts the query with the attribute's own message,
            // before any data source is touched.
            if (auth != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                throw new DomainException(auth.ErrorMessage);
            // Marks the whole service instance as checked, so later queries in the same instance
            // skip this block.
            this.IsSecure = true;
        }
        // Only the five listed columns are copied into each TcsAplicacao. The query is deferred,
        // so client filters, sorting and paging compose onto it and run as one database query.
        IQueryable<TcsAplicacao> query = this.ObjectContext.TCS_APLICACAO.Select(entity0 => (TcsAplicacao)(new TcsAplicacao{DescricaoAplicacao = entity0.DESCRICAO_APLICACAO, EmDesenvolvimento = entity0.EM_DESENVOLVIMENTO, IdAplicativo = entity0.ID_APLICATIVO, UidAplicacao = entity0.UID_APLICACAO, Url = entity0.URL}));
            return query;
        
    }
    
    /// <summary>
    /// A GET-capable alias. Its name is in the allow list of the method it calls, so entering
    /// through it relies on the attributes here and skips the manual check.
    /// </summary>
    [Query(HasSideEffects = false)]
    [TcsAplicacaoQueryCustomAuthorization]
    [TcsAplicacaoQueryCustomAuthorizationAuto]
    public IQueryable<TcsAplicacao> GetJsonTcsAplicacaoNoAssociations()
    {        return this.GetTcsAplicacaoNoAssociations();
    }
    
    /// <summary>
    /// Same checks and projection as GetTcsAplicacao; only the operation names accepted without a
    /// manual check differ.
    /// </summary>
    [TcsAplicacaoQueryCustomAuthorization]
    [TcsAplicacaoQueryCustomAuthorizationAuto]
    [Query(HasSideEffects = true)]
    public IQueryable<TcsAplicacao> GetTcsAplicacaoNoAssociations()
    {   
        // Accepts only this method's name and its Json alias; any other running operation forces
        // the manual authorization below.
        if (!this.IsSecure
                    &&
                    (this.AuthorizationContext == null
                    ||
                    this.ServiceContext == null
                    ||
                    this.ServiceContext.Operation == null
                    ||
                    !(",GetTcsAplicacaoNoAssociations,GetJsonTcsAplicacaoNoAssociations,").Contains("," + this.ServiceContext.Operation.Name + ",")))
        {    
            var auth = new TcsAplicacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
            if (auth != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                throw new DomainException(auth.ErrorMessage);
            this.IsSecure = true;
        }
        // The projection is identical to GetTcsAplicacao, so changes to the mapped columns must be
        // made in both places.
        IQueryable<TcsAplicacao> query = this.ObjectContext.TCS_APLICACAO.Select(entity0 => (TcsAplicacao)(new TcsAplicacao{DescricaoAplicacao = entity0.DESCRICAO_APLICACAO, EmDesenvolvimento = entity0.EM_DESENVOLVIMENTO, IdAplicativo = entity0.ID_APLICATIVO, UidAplicacao = entity0.UID_APLICACAO, Url = entity0.URL}));
            return query;
        
    }

    /// <summary>
    /// Saves a serialized search definition under the GUID's string form, which is the key every
    /// ByEntitySearchId query reads. Call this before those queries.
    /// </summary>
    [Invoke(HasSideEffects = true)]
    public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
    {
        WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
    }

    /// <summary>
    /// Deletes the cached definition. After this, ById queries for the GUID find nothing under that
    /// key.
    /// </summary>
    [Invoke(HasSideEffects = true)]
    public void RemoveEntitySearchId(Guid entitySearchId)
    {
        WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
    }

    [Query(HasSideEffects = true)]
    public IQueryable<TcsUsuarioAutenticacao> GetTcsUsuarioAutenticacaoByEntitySearchId(Guid entitySearchId)
    {
        // The "as string" cast yields null when the key is absent or holds a non-string. That null
        // is passed on unchanged, so the result for a missing or removed search depends on the
        // ByEntitySearch method.
        string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
        return GetTcsUsuarioAutenticacaoByEntitySearch(serializedEntitySearch);
    }

    [Query(HasSideEffects = true)]
    public IQueryable<TcsUsuarioAcesso> GetTcsUsuarioAcessoByEntitySearchId(Guid entitySearchId)
    {
        // Same cache lookup as the other ById queries: the GUID's string form is the key, and the
        // string is forwarded as is.
        string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
        return GetTcsUsuarioAcessoByEntitySearch(serializedEntitySearch);
    }

    [Query(HasSideEffects = true)]
    public IQueryable<TcsIdentidadeExterna> GetTcsIdentidadeExternaByEntitySearchId(Guid entitySearchId)
    {
        string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
        return GetTcsIdentidadeExternaByEntitySearch(serializedEntitySearch);
    }

    [Query(HasSideEffects = true)]
    public IQueryable<TcsUsuarioPerfil> GetTcsUsuarioPerfilByEntitySearchId(Guid entitySearchId)
    {
        string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
        return GetTcsUsuarioPerfilByEntitySearch(serializedEntitySearch);
    }

    [Query(HasSideEffects = true)]
    public IQueryable<TcsUsuarioAutenticacao> GetTcsUsuarioAutenticacaoByEntitySearchIdNoAssociations(Guid entitySearchId)
    {
        string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
        // The NoAssociations variants read the same cache key and differ only in which
        // ByEntitySearch method they call.
        return GetTcsUsuarioAutenticacaoByEntitySearchNoAssociations(serializedEntitySearch);
    }

    [Query(HasSideEffects = true)]
    public IQueryable<TcsUsuarioAcesso> GetTcsUsuarioAcessoByEntitySearchIdNoAssociations(Guid entitySearchId)
    {
        string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
        return GetTcsUsuarioAcessoByEntitySearchNoAssociations(serializedEntitySearch);
    }

    [Query(HasSideEffects = true)]
    public IQueryable<TcsIdentidadeExterna> GetTcsIdentidadeExternaByEntitySearchIdNoAssociations(Guid entitySearchId)
    {
        string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
        return GetTcsIdentidadeExternaByEntitySearchNoAssociations(serializedEntitySearch);
    }

    [Query(HasSideEffects = true)]
    public IQueryable<TcsUsuarioPerfil> GetTcsUsuarioPerfilByEntitySearchIdNoAssociations(Guid entitySearchId)
    {
        string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
        return GetTcsUsuarioPerfilByEntitySearchNoAssociations(serializedEntitySearch);
    }

    [Query(HasSideEffects = true)]
    public IQueryable<TcsAplicacao> GetTcsAplicacaoByEntitySearchId(Guid entitySearchId)
    {
        string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
        return GetTcsAplicacaoByEntitySearch(serializedEntitySearch);
    }

    [Query(HasSideEffects = true)]
    public IQueryable<TcsAplicacao> GetTcsAplicacaoByEntitySearchIdNoAssociations(Guid entitySearchId)
    {
        string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
        return GetTcsAplicacaoByEntitySearchNoAssociations(serializedEntitySearch);
    }

   
    
    /// <summary>
    /// Ignore keeps this method from being exposed as a domain operation, so it is only callable
    /// from server code. The entity's values are turned into a list of EntitySearch criteria and
    /// then serialized, so the search runs through the same string-based path a client would use.
    /// </summary>
    [Ignore]
    public IEnumerable<TcsUsuarioAutenticacao> GetTcsUsuarioAutenticacaoByExample(TcsUsuarioAutenticacao entity)
    {
        List<EntitySearch> lstSearch = EntitySearch.ReadQueryFromEntityObject(entity);
        // Serializing to a string lets the ByEntitySearch methods accept one input format for
        // example searches, cached searches and Json calls alike.
        string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(lstSearch);
        return GetTcsUsuarioAutenticacaoByEntitySearch(serializedEntitySearch);
    }
    
    [Ignore]
    public IEnumerable<TcsUsuarioAcesso> GetTcsUsuarioAcessoByExample(TcsUsuarioAcesso entity)
    {
        List<EntitySearch> lstSearch = EntitySearch.ReadQueryFromEntityObject(entity);
        string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(lstSearch);
        return GetTcsUsuarioAcessoByEntitySearch(serializedEntitySearch);
    }
    
    [Ignore]
    public IEnumerable<TcsIdentidadeExterna> GetTcsIdentidadeExternaByExample(TcsIdentidadeExterna entity)
    {
        List<EntitySearch> lstSearch = EntitySearch.ReadQueryFromEntityObject(entity);
        string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(lstSearch);
        return GetTcsIdentidadeExternaByEntitySearch(serializedEntitySearch);
    }
    
    [Ignore]
    public IEnumerable<TcsUsuarioPerfil> GetTcsUsuarioPerfilByExample(TcsUsuarioPerfil entity)
    {
        List<EntitySearch> lstSearch = EntitySearch.ReadQueryFromEntityObject(entity);
        string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(lstSearch);
        return GetTcsUsuarioPerfilByEntitySearch(serializedEntitySearch);
    }
    
    [Ignore]
    public IEnumerable<TcsUsuarioAutenticacao> GetTcsUsuarioAutenticacaoByExampleNoAssociations(TcsUsuarioAutenticacao entity)
    {
        // Same conversion as GetTcsUsuarioAutenticacaoByExample, but the result comes from the
        // NoAssociations search.
        List<EntitySearch> lstSearch = EntitySearch.ReadQueryFromEntityObject(entity);
        string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(lstSearch);
        return GetTcsUsuarioAutenticacaoByEntitySearchNoAssociations(serializedEntitySearch);
    }
    
    [Ignore]
    public IEnumerable<TcsUsuarioAcesso> GetTcsUsuarioAcessoByExampleNoAssociations(TcsUsuarioAcesso entity)
    {
        List<EntitySearch> lstSearch = EntitySearch.ReadQueryFromEntityObject(entity);
        string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(lstSearch);
        return GetTcsUsuarioAcessoByEntitySearchNoAssociations(serializedEntitySearch);
    }
    
    [Ignore]
    public IEnumerable<TcsIdentidadeExterna> GetTcsIdentidadeExternaByExampleNoAssociations(TcsIdentidadeExterna entity)
    {
        List<EntitySearch> lstSearch = EntitySearch.ReadQueryFromEntityObject(entity);
        string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(lstSearch);
        return GetTcsIdentidadeExternaByEntitySearchNoAssociations(serializedEntitySearch);
    }
    
    [Ignore]
    public IEnumerable<TcsUsuarioPerfil> GetTcsUsuarioPerfilByExampleNoAssociations(TcsUsuarioPerfil entity)
    {
        List<EntitySearch> lstSearch = EntitySearch.ReadQueryFromEntityObject(entity);
        string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(lstSearch);
        return GetTcsUsuarioPerfilByEntitySearchNoAssociations(serializedEntitySearch);
    }
    
    [Ignore]
    public IEnumerable<TcsAplicacao> GetTcsAplicacaoByExample(TcsAplicacao entity)
    {
        // Builds the application search the same way as the user examples; the returned query is
        // exposed only as IEnumerable.
        List<EntitySearch> lstSearch = EntitySearch.ReadQueryFromEntityObject(entity);
        string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(lstSearch);
        return GetTcsAplicacaoByEntitySearch(serializedEntitySearch);
    }
    
    [Ignore]
    public IEnumerable<TcsAplicacao> GetTcsAplicacaoByExampleNoAssociations(TcsAplicacao entity)
    {
        List<EntitySearch> lstSearch = EntitySearch.ReadQueryFromEntityObject(entity);
        string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(lstSearch);
        return GetTcsAplicacaoByEntitySearchNoAssociations(serializedEntitySearch);
    }

    /// <summary>
    /// Json entry point that takes the serialized search string straight from the client. It is
    /// guarded by the entity's two authorization attributes and allows GET requests.
    /// </summary>
    [Query(HasSideEffects = false)]
    [TcsUsuarioAutenticacaoQueryCustomAuthorization]
    [TcsUsuarioAutenticacaoQueryCustomAuthorizationAuto]
    public IQueryable<TcsUsuarioAutenticacao> GetJsonTcsUsuarioAutenticacaoByEntitySearch(string serializedEntitySearch)
    {
        return GetTcsUsuarioAutenticacaoByEntitySearch(serializedEntitySearch);
    }

    /// <summary>
    /// Same pattern for access records, with the access-specific authorization attributes.
    /// </summary>
    [Query(HasSideEffects = false)]
    [TcsUsuarioAcessoQueryCustomAuthorization]
    [TcsUsuarioAcessoQueryCustomAuthorizationAuto]
    public IQueryable<TcsUsuarioAcesso> GetJsonTcsUsuarioAcessoByEntitySearch(string serializedEntitySearch)
    {
        return GetTcsUsuarioAcessoByEntitySearch(serializedEntitySearch);
    }

    /// <summary>
    /// Same pattern for external identities, with their own authorization attributes.
    /// </summary>
    [Query(HasSideEffects = false)]
    [TcsIdentidadeExternaQueryCustomAuthorization]
    [TcsIdentidadeExternaQueryCustomAuthorizationAuto]
    public IQueryable<TcsIdentidadeExterna> GetJsonTcsIdentidadeExternaByEntitySearch(string serializedEntitySearch)
    {
        return GetTcsIdentidadeExternaByEntitySearch(serializedEntitySearch);
    }

}
}
