namespace Beltaro.MID6601.BO.MidNotaLoteDS
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Web.ApplicationServices;
    using EntityServices = Beltaro.MID6601.EDM;
    using BeltaroData = Beltaro.Data;
    using BeltaroTools = Beltaro.Tools;


    /// <summary>
    /// Contexto de serviço de dados da tabela [MID6601.dbo.MID_NOTA_LOTE]
    /// </summary>
    public partial class MidNotaLoteDSDomainService : LinqToEntitiesDomainService<EntityServices.MID6601>, BeltaroData.IDataServiceContext
    {
        /// <summary>
        /// Obtém consultas MidNotaLoteMovEmail
        /// </summary>
        /// <returns>Consulta MidNotaLoteMovEmail</returns>
        [Query(HasSideEffects=true)]
        [MidNotaLoteMovEmailQueryCustomAuthorizationAuto()]
        [MidNotaLoteMovEmailQueryCustomAuthorization()]
        public IQueryable<MidNotaLoteMovEmail> GetMidNotaLoteMovEmailNoAssociations()
        {
            // Pega CustomAuthorization
            if (!IsSecure)
            {
                // The check runs only once per service instance: IsSecure stays true afterwards,
                // so later queries on this instance and the nested service at the return skip it.
                // The Auto attribute is evaluated here only when the current operation is not one
                // of the two names in the comma list (this method or its Json wrapper), or when
                // the context or operation is missing. Both ends of the list and the operation
                // name are wrapped in commas so one name cannot match inside another name.
                if (this.AuthorizationContext == null
                    || this.ServiceContext == null
                    || this.ServiceContext.Operation == null
                    || !",GetMidNotaLoteMovEmailNoAssociations,GetJsonMidNotaLoteMovEmailNoAssociations,".Contains(
                        "," + this.ServiceContext.Operation.Name + ","))
                {
                    // Only the Auto attribute is called explicitly. The plain CustomAuthorization
                    // attribute on the method is left to the hosting pipeline.
                    AuthorizationResult authorizationResult = new MidNotaLoteMovEmailQueryCustomAuthorizationAutoAttribute().Authorize(this);
                
                    // Any result other than Allowed stops the query with a DomainException that
                    // carries the attribute's message.
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    // This is set only after a successful check, so a denied call leaves the
                    // instance unsecured and checks again on the next query.
                    IsSecure = true;
                }
            }
            // The email rows come from a separate domain service that shares this service's EDM
            // and Headers. Passing IsSecure forward lets it skip its own authorization once this
            // instance has passed. The rows are ordered by DataRetorno and then copied field by
            // field into this service's MidNotaLoteMovEmail type, so any new column must be added
            // to this projection.
            return from MidNotaLoteMovEmail_Rep1_Linq in new Beltaro.MID6601.BO.MidNotaLoteMovEmailDS.MidNotaLoteMovEmailDSDomainService(GetEDM(), Headers) { IsSecure = IsSecure }.GetMidNotaLoteMovEmailNoAssociations().OrderBy(MidNotaLoteMovEmail_Rep1 => MidNotaLoteMovEmail_Rep1.DataRetorno)
                   select new MidNotaLoteMovEmail { DataEnvio = MidNotaLoteMovEmail_Rep1_Linq.DataEnvio, DataRetorno = MidNotaLoteMovEmail_Rep1_Linq.DataRetorno, EmailEnvio = MidNotaLoteMovEmail_Rep1_Linq.EmailEnvio, IdGpecon = MidNotaLoteMovEmail_Rep1_Linq.IdGpecon, IdNota = MidNotaLoteMovEmail_Rep1_Linq.IdNota, IdNotaLoteMov = MidNotaLoteMovEmail_Rep1_Linq.IdNotaLoteMov, IdNotaLoteMovEmail = MidNotaLoteMovEmail_Rep1_Linq.IdNotaLoteMovEmail, IdServicoDetalhe = MidNotaLoteMovEmail_Rep1_Linq.IdServicoDetalhe, LxStatusEmail = MidNotaLoteMovEmail_Rep1_Linq.LxStatusEmail, Obs = MidNotaLoteMovEmail_Rep1_Linq.Obs };
        }

        /// <summary>
        /// Obtém consultas MidNotaLoteAux
        /// </summary>
        /// <returns>Consulta MidNotaLoteAux</returns>
        [Query(HasSideEffects=false)]
        [MidNotaLoteAuxQueryCustomAuthorization()]
        [MidNotaLoteAuxQueryCustomAuthorizationAuto()]
        public IQueryable<MidNotaLoteAux> GetJsonMidNotaLoteAux()
        {
            // This has no guard of its own. The Json name is in GetMidNotaLoteAux's skip list, so
            // a direct Json call relies on the attributes on this method.
            return this.GetMidNotaLoteAux();
        }
        
        /// <summary>
        /// Obtém consultas MidNotaLoteAux
        /// </summary>
        /// <returns>Consulta MidNotaLoteAux</returns>
        [Query(HasSideEffects=true)]
        [MidNotaLoteAuxQueryCustomAuthorization()]
        [MidNotaLoteAuxQueryCustomAuthorizationAuto()]
        public IQueryable<MidNotaLoteAux> GetMidNotaLoteAux()
        {
            // Pega CustomAuthorization
            if (!IsSecure)
            {
                // The same once-per-instance rule applies as in the email query. The skip list
                // covers GetMidNotaLoteAux and its Json wrapper.
                if (this.AuthorizationContext == null
                    || this.ServiceContext == null
                    || this.ServiceContext.Operation == null
                    || !",GetMidNotaLoteAux,GetJsonMidNotaLoteAux,".Contains(
                        "," + this.ServiceContext.Operation.Name + ","))
                {
                    // A deny is thrown before the query is built, so no query is returned to the
                    // caller.
                    AuthorizationResult authorizationResult = new MidNotaLoteAuxQueryCustomAuthorizationAutoAttribute().Authorize(this);
                
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    // Setting this also lets the ByEntitySearch paths on this instance skip the
                    // check.
                    IsSecure = true;
                }
            }
            // This is a plain projection of MID_NOTA_LOTE with no filter and no ordering. XmlLote
            // is included, so every row carries the full batch XML.
            return from entity0 in this.ObjectContext.MID_NOTA_LOTE
                   select new MidNotaLoteAux { DataLote = entity0.DATA_LOTE, IdCadastroEmissor = entity0.ID_CADASTRO_EMISSOR_FK, IdNota = entity0.ID_NOTA_FK, IdNotaLote = entity0.ID_NOTA_LOTE, IdProduto = entity0.ID_PRODUTO_FK, IdServicoDetalhe = entity0.ID_SERVICO_DETALHE_FK, LxStatusLote = entity0.LX_STATUS_LOTE, NfEmissao = entity0.NF_EMISSAO, XmlLote = entity0.XML_LOTE };
        }

        /// <summary>
        /// Obtém consultas MidNotaLoteAux
        /// </summary>
        /// <returns>Consulta MidNotaLoteAux</returns>
        [Query(HasSideEffects=false)]
        [MidNotaLoteAuxQueryCustomAuthorization()]
        [MidNotaLoteAuxQueryCustomAuthorizationAuto()]
        public IQueryable<MidNotaLoteAux> GetJsonMidNotaLoteAuxNoAssociations()
        {
            // Like the other Json wrapper, this delegates to the method whose skip list contains
            // this name.
            return this.GetMidNotaLoteAuxNoAssociations();
        }
        
        /// <summary>
        /// Obtém consultas MidNotaLoteAux
        /// </summary>
        /// <returns>Consulta MidNotaLoteAux</returns>
        [Query(HasSideEffects=true)]
        [MidNotaLoteAuxQueryCustomAuthorizationAuto()]
        [MidNotaLoteAuxQueryCustomAuthorization()]
        public IQueryable<MidNotaLoteAux> GetMidNotaLoteAuxNoAssociations()
        {
            // Pega CustomAuthorization
            if (!IsSecure)
            {
                // The skip list here names only the NoAssociations pair. A call to
                // GetMidNotaLoteAux does not exempt this method.
                if (this.AuthorizationContext == null
                    || this.ServiceContext == null
                    || this.ServiceContext.Operation == null
                    || !",GetMidNotaLoteAuxNoAssociations,GetJsonMidNotaLoteAuxNoAssociations,".Contains(
                        "," + this.ServiceContext.Operation.Name + ","))
                {
                    // The Auto attribute is the only one invoked in code, for the same reason as
                    // in the other queries.
                    AuthorizationResult authorizationResult = new MidNotaLoteAuxQueryCustomAuthorizationAutoAttribute().Authorize(this);
                
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    // The flag is shared across the instance. After any query passes, every other
                    // query on the same instance skips its check.
                    IsSecure = true;
                }
            }
            // The projection is the same as in GetMidNotaLoteAux. Both must be kept in step when
            // columns change.
            return from entity0 in this.ObjectContext.MID_NOTA_LOTE
                   select new MidNotaLoteAux { DataLote = entity0.DATA_LOTE, IdCadastroEmissor = entity0.ID_CADASTRO_EMISSOR_FK, IdNota = entity0.ID_NOTA_FK, IdNotaLote = entity0.ID_NOTA_LOTE, IdProduto = entity0.ID_PRODUTO_FK, IdServicoDetalhe = entity0.ID_SERVICO_DETALHE_FK, LxStatusLote = entity0.LX_STATUS_LOTE, NfEmissao = entity0.NF_EMISSAO, XmlLote = entity0.XML_LOTE };
        }

        /// <summary>
        /// Adiciona uma busca salva
        /// </summary>
        /// <param name="entitySearchId">Id da busca salva</param>
        /// <param name="searchDefinition">Definição da busca (JSON)</param>
        [Invoke(HasSideEffects=true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // The search definition is stored under the Guid's string form with an argument of 8,
            // whose unit is set by WebCacheHelper. Adding the same id again replaces or keeps the
            // entry according to that helper.
            BeltaroTools.WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        /// <summary>
        /// Remove um busca salva específica
        /// </summary>
        /// <param name="entitySearchId">Id da busca salva</param>
        [Invoke(HasSideEffects=true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // Removing an id that was never added, or that has already expired, is passed straight
            // to the helper.
            BeltaroTools.WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        /// <summary>
        /// Obtém consultas MidNotaLote LINQ através do cache
        /// </summary>
        /// <param name="entitySearchId">Id da busca salva</param>
        /// <returns>Consulta MidNotaLote LINQ</returns>
        [Query(HasSideEffects=true)]
        public IQueryable<MidNotaLote> GetMidNotaLoteByEntitySearchId(Guid entitySearchId)
        {
            // An id that is missing or expired, or an entry that is not a string, gives null
            // through the as cast. That null is forwarded unchanged to the search method.
            string searchDefinition = BeltaroTools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetMidNotaLoteByEntitySearch(searchDefinition);
        }

        /// <summary>
        /// Obtém consultas MidNotaLoteMov LINQ através do cache
        /// </summary>
        /// <param name="entitySearchId">Id da busca salva</param>
        /// <returns>Consulta MidNotaLoteMov LINQ</returns>
        [Query(HasSideEffects=true)]
        public IQueryable<MidNotaLoteMov> GetMidNotaLoteMovByEntitySearchId(Guid entitySearchId)
        {
            // A missing or expired id gives null here, just as in the MidNotaLote lookup.
            string searchDefinition = BeltaroTools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetMidNotaLoteMovByEntitySearch(searchDefinition);
        }

        /// <summary>
        /// Obtém consultas MidNotaLoteMovEmail LINQ através do cache
        /// </summary>
        /// <param name="entitySearchId">Id da busca salva</param>
        /// <returns>Consulta MidNotaLoteMovEmail LINQ</returns>
        [Query(HasSideEffects=true)]
        public IQueryable<MidNotaLoteMovEmail> GetMidNotaLoteMovEmailByEntitySearchId(Guid entitySearchId)
        {
            // Here too, a missing or expired id yields null and that null is forwarded.
            string searchDefinition = BeltaroTools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetMidNotaLoteMovEmailByEntitySearch(searchDefinition);
        }

        /// <summary>
        /// Obtém consultas MidNotaLote LINQ através do cache
        /// </summary>
        /// <param name="entitySearchId">Id da busca salva</param>
        /// <returns>Consulta MidNotaLote LINQ</returns>
        [Query(HasSideEffects=true)]
        public IQueryable<MidNotaLote> GetMidNotaLoteByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // The same null-on-miss rule applies. This path uses the NoAssociations search.
            string searchDefinition = BeltaroTools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetMidNotaLoteByEntitySearchNoAssociations(searchDefinition);
        }

        /// <summary>
        /// Obtém consultas MidNotaLoteMov LINQ através do cache
        /// </summary>
        /// <param name="entitySearchId">Id da busca salva</param>
        /// <returns>Consulta MidNotaLoteMov LINQ</returns>
        [Query(HasSideEffects=true)]
        public IQueryable<MidNotaLoteMov> GetMidNotaLoteMovByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // The same cache lookup is used, and the NoAssociations search receives a possible
            // null.
            string searchDefinition = BeltaroTools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetMidNotaLoteMovByEntitySearchNoAssociations(searchDefinition);
        }

        /// <summary>
        /// Obtém consultas MidNotaLoteMovEmail LINQ através do cache
        /// </summary>
        /// <param name="entitySearchId">Id da busca salva</param>
        /// <returns>Consulta MidNotaLoteMovEmail LINQ</returns>
        [Query(HasSideEffects=true)]
        public IQueryable<MidNotaLoteMovEmail> GetMidNotaLoteMovEmailByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // A missing entry again reaches the search as null.
            string searchDefinition = BeltaroTools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetMidNotaLoteMovEmailByEntitySearchNoAssociations(searchDefinition);
        }

        /// <summary>
        /// Obtém consultas MidNotaLoteAux LINQ através do cache
        /// </summary>
        /// <param name="entitySearchId">Id da busca salva</param>
        /// <returns>Consulta MidNotaLoteAux LINQ</returns>
        [Query(HasSideEffects=true)]
        public IQueryable<MidNotaLoteAux> GetMidNotaLoteAuxByEntitySearchId(Guid entitySearchId)
        {
            // The lookup is the same. Authorization depends on whatever
            // GetMidNotaLoteAuxByEntitySearch does with this instance's IsSecure.
            string searchDefinition = BeltaroTools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetMidNotaLoteAuxByEntitySearch(searchDefinition);
        }

        /// <summary>
        /// Obtém consultas MidNotaLoteAux LINQ através do cache
        /// </summary>
        /// <param name="entitySearchId">Id da busca salva</param>
        /// <returns>Consulta MidNotaLoteAux LINQ</returns>
        [Query(HasSideEffects=true)]
        public IQueryable<MidNotaLoteAux> GetMidNotaLoteAuxByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // The same cached lookup runs, using the NoAssociations Aux search.
            string searchDefinition = BeltaroTools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetMidNotaLoteAuxByEntitySearchNoAssociations(searchDefinition);
        }

        /// <summary>
        /// Obtém registros MidNotaLote por exemplo
        /// </summary>
        /// <param name="entity">Entidade como exemplo</param>
        /// <returns>Registros da entidade de acordo com o exemplo especificado</returns>
        [Ignore()]
        public IEnumerable<MidNotaLote> GetMidNotaLoteByExample(MidNotaLote entity)
        {
            // The example entity is turned into search criteria and serialized to the same string
            // format that AddEntitySearchId caches. Because of this, example searches and cached
            // searches share one code path. The method is marked Ignore, so it is callable only
            // from server code.
            List<BeltaroTools.EntitySearch> entitySearches = global::Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject((object)entity);
            string searchDefinition = global::Beltaro.Tools.SerializationManager<List<BeltaroTools.EntitySearch>>.ObjectToString(entitySearches);
            return this.GetMidNotaLoteByEntitySearch(searchDefinition);
        }

        /// <summary>
        /// Obtém registros MidNotaLoteMov por exemplo
        /// </summary>
        /// <param name="entity">Entidade como exemplo</param>
        /// <returns>Registros da entidade de acordo com o exemplo especificado</returns>
        [Ignore()]
        public IEnumerable<MidNotaLoteMov> GetMidNotaLoteMovByExample(MidNotaLoteMov entity)
        {
            // This builds criteria from the example exactly as GetMidNotaLoteByExample does.
            List<BeltaroTools.EntitySearch> entitySearches = global::Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject((object)entity);
            string searchDefinition = global::Beltaro.Tools.SerializationManager<List<BeltaroTools.EntitySearch>>.ObjectToString(entitySearches);
            return this.GetMidNotaLoteMovByEntitySearch(searchDefinition);
        }

        /// <summary>
        /// Obtém registros MidNotaLoteMovEmail por exemplo
        /// </summary>
        /// <param name="entity">Entidade como exemplo</param>
        /// <returns>Registros da entidade de acordo com o exemplo especificado</returns>
        [Ignore()]
        public IEnumerable<MidNotaLoteMovEmail> GetMidNotaLoteMovEmailByExample(MidNotaLoteMovEmail entity)
        {
            // This follows the same criteria path as the other example searches.
            List<BeltaroTools.EntitySearch> entitySearches = global::Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject((object)entity);
            string searchDefinition = global::Beltaro.Tools.SerializationManager<List<BeltaroTools.EntitySearch>>.ObjectToString(entitySearches);
            return this.GetMidNotaLoteMovEmailByEntitySearch(searchDefinition);
        }

        /// <summary>
        /// Obtém registros MidNotaLote por exemplo sem associações de Foreign Keys
        /// </summary>
        /// <param name="entity">Entidade como exemplo</param>
        /// <returns>Registros da entidade de acordo com o exemplo especificado</returns>
        [Ignore()]
        public IEnumerable<MidNotaLote> GetMidNotaLoteByExampleNoAssociations(MidNotaLote entity)
        {
            // The criteria are the same as in GetMidNotaLoteByExample. Only the target search
            // changes, to the NoAssociations variant.
            List<BeltaroTools.EntitySearch> entitySearches = global::Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject((object)entity);
            string searchDefinition = global::Beltaro.Tools.SerializationManager<List<BeltaroTools.EntitySearch>>.ObjectToString(entitySearches);
            return this.GetMidNotaLoteByEntitySearchNoAssociations(searchDefinition);
        }

        /// <summary>
        /// Obtém registros MidNotaLoteMov por exemplo sem associações de Foreign Keys
        /// </summary>
        /// <param name="entity">Entidade como exemplo</param>
        /// <returns>Registros da entidade de acordo com o exemplo especificado</returns>
        [Ignore()]
        public IEnumerable<MidNotaLoteMov> GetMidNotaLoteMovByExampleNoAssociations(MidNotaLoteMov entity)
        {
            // These are the same criteria, sent to the MidNotaLoteMov NoAssociations search.
            List<BeltaroTools.EntitySearch> entitySearches = global::Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject((object)entity);
            string searchDefinition = global::Beltaro.Tools.SerializationManager<List<BeltaroTools.EntitySearch>>.ObjectToString(entitySearches);
            return this.GetMidNotaLoteMovByEntitySearchNoAssociations(searchDefinition);
        }
    }
}
