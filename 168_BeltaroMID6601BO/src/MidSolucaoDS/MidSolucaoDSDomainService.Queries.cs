namespace Beltaro.MID6601.BO.MidSolucaoDS {
    // The service's core queries on MID_SOLUCAO and MID_URL_SOLUCAO, which its other queries
    // (MidSolucaoDS.svc.cs: the Json, EntitySearchId and ByExample forms) and MidSolucao.FillDetails
    // call and the tree lacks: the rows filtered by the entity search (fields written as their
    // FilterDataKey), projected as the service's own NoAssociations and Paged queries project them.

    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;
    using Beltaro.Data;
    using Beltaro.MID6601.EDM;
    using MID6601 = Beltaro.MID6601.EDM.MID6601;

    public partial class MidSolucaoDSDomainService : LinqToEntitiesDomainService<MID6601>, IDataServiceContext {

        [Query(HasSideEffects = true)]
        [MidSolucaoQueryCustomAuthorizationAuto]
        [MidSolucaoQueryCustomAuthorization]
        public IQueryable<MidSolucao> GetMidSolucao() {
            this.CheckQueryMidSolucao(",GetMidSolucao,GetJsonMidSolucao,");
            return this.QueryMidSolucao(null);
        }

        [Query(HasSideEffects = true)]
        [MidSolucaoQueryCustomAuthorizationAuto]
        [MidSolucaoQueryCustomAuthorization]
        public IQueryable<MidSolucao> GetMidSolucaoByEntitySearch(String serializedEntitySearch) {
            this.CheckQueryMidSolucao(",GetMidSolucaoByEntitySearch,GetJsonMidSolucaoByEntitySearch,");
            return this.QueryMidSolucao(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        [MidUrlSolucaoQueryCustomAuthorizationAuto]
        [MidUrlSolucaoQueryCustomAuthorization]
        public IQueryable<MidUrlSolucao> GetMidUrlSolucao() {
            this.CheckQueryMidUrlSolucao(",GetMidUrlSolucao,GetJsonMidUrlSolucao,");
            return this.QueryMidUrlSolucao(null);
        }

        [Query(HasSideEffects = true)]
        [MidUrlSolucaoQueryCustomAuthorizationAuto]
        [MidUrlSolucaoQueryCustomAuthorization]
        public IQueryable<MidUrlSolucao> GetMidUrlSolucaoNoAssociations() {
            this.CheckQueryMidUrlSolucao(",GetMidUrlSolucaoNoAssociations,GetJsonMidUrlSolucaoNoAssociations,");
            return this.QueryMidUrlSolucao(null);
        }

        [Query(HasSideEffects = true)]
        [MidUrlSolucaoQueryCustomAuthorizationAuto]
        [MidUrlSolucaoQueryCustomAuthorization]
        public IQueryable<MidUrlSolucao> GetMidUrlSolucaoByEntitySearch(String serializedEntitySearch) {
            this.CheckQueryMidUrlSolucao(",GetMidUrlSolucaoByEntitySearch,GetJsonMidUrlSolucaoByEntitySearch,");
            return this.QueryMidUrlSolucao(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        [MidUrlSolucaoQueryCustomAuthorizationAuto]
        [MidUrlSolucaoQueryCustomAuthorization]
        public IQueryable<MidUrlSolucao> GetMidUrlSolucaoByEntitySearchNoAssociations(String serializedEntitySearch) {
            this.CheckQueryMidUrlSolucao(",GetMidUrlSolucaoByEntitySearchNoAssociations,GetJsonMidUrlSolucaoByEntitySearchNoAssociations,");
            return this.QueryMidUrlSolucao(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        [MidUrlSolucaoQueryCustomAuthorizationAuto]
        [MidUrlSolucaoQueryCustomAuthorization]
        public IQueryable<MidUrlSolucao> GetPagedMidUrlSolucao(String serializedEntitySearch, int skip, int take) {
            this.CheckQueryMidUrlSolucao(",GetPagedMidUrlSolucao,GetJsonPagedMidUrlSolucao,");
            return this.QueryMidUrlSolucao(serializedEntitySearch).OrderBy(e => e.IdUrlSolucao).Skip(skip).Take(take);
        }

        /// <summary>
        /// The automatic query check, as the service's other queries run it: skipped once the
        /// instance is secure, or when the operation called is one of the names listed (its
        /// attributes ran before entry).
        /// </summary>
        void CheckQueryMidSolucao(string operations) {
            if (!this.IsSecure) {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !operations.Contains("," + this.ServiceContext.Operation.Name + ",")) {
                    AuthorizationResult authorizationResult = new MidSolucaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }
        }

        void CheckQueryMidUrlSolucao(string operations) {
            if (!this.IsSecure) {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !operations.Contains("," + this.ServiceContext.Operation.Name + ",")) {
                    AuthorizationResult authorizationResult = new MidUrlSolucaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }
        }

        ObjectQuery<T> SearchMidSolucaoDS<T>(ObjectQuery<T> store, Type entityType, string serializedEntitySearch) {
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string queryExpression = string.Empty;
            List<ObjectParameter> queryParameters = new List<ObjectParameter>();
            List<EntitySearch> entitySearchListFinal = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, entityType);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchListFinal, ref queryExpression, queryParameters);
            if (queryExpression.IsNullOrEmpty()) queryExpression = "true";
            return store.Where(queryExpression, queryParameters.ToArray());
        }

        IQueryable<MidSolucao> QueryMidSolucao(string serializedEntitySearch) {
            return this.SearchMidSolucaoDS(this.ObjectContext.MID_SOLUCAO, typeof(MidSolucao), serializedEntitySearch)
                .Select(entity => new MidSolucao() { Email = entity.EMAIL, EmailPd = entity.EMAIL_PD, IdSolucao = entity.ID_SOLUCAO, Solucao = entity.SOLUCAO, Vertical = entity.VERTICAL });
        }

        IQueryable<MidUrlSolucao> QueryMidUrlSolucao(string serializedEntitySearch) {
            return this.SearchMidSolucaoDS(this.ObjectContext.MID_URL_SOLUCAO, typeof(MidUrlSolucao), serializedEntitySearch)
                .Select(entity => new MidUrlSolucao() {
                    IdSolucao = entity.ID_SOLUCAO,
                    IdUrl = entity.ID_URL,
                    IdUrlSolucao = entity.ID_URL_SOLUCAO,
                    IndicaPde = entity.MID_URL.INDICA_PDE,
                    Ordem = entity.ORDEM,
                    ServidorAtual = entity.MID_URL.SERVIDOR_ATUAL,
                    TipoProcessamentoUrl = entity.MID_URL.TIPO_PROCESSAMENTO_URL,
                    TipoServidor = entity.MID_URL.TIPO_SERVIDOR,
                    Url = entity.MID_URL.URL
                });
        }
    }
}
