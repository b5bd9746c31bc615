namespace Beltaro.MID6601.BO.MidStatusSefazSolucaoDS {
    // The service's queries on MID_STATUS_SEFAZ_SOLUCAO, which its other parts call and the tree lacks: the rows
    // filtered by the entity search (fields written as their FilterDataKey), projected to MidStatusSefazSolucao.

    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;
    using Beltaro.Data;
    using MID6601 = Beltaro.MID6601.EDM.MID6601;

    public partial class MidStatusSefazSolucaoDSDomainService : LinqToEntitiesDomainService<MID6601>, Beltaro.Data.IDataServiceContext {

        [MidStatusSefazSolucaoQueryCustomAuthorizationAuto]
        [MidStatusSefazSolucaoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidStatusSefazSolucao> GetMidStatusSefazSolucao() {
            this.CheckQueryMidStatusSefazSolucao(",GetMidStatusSefazSolucao,GetJsonMidStatusSefazSolucao,");
            return this.QueryMidStatusSefazSolucao(null);
        }

        [MidStatusSefazSolucaoQueryCustomAuthorizationAuto]
        [MidStatusSefazSolucaoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidStatusSefazSolucao> GetMidStatusSefazSolucaoNoAssociations() {
            this.CheckQueryMidStatusSefazSolucao(",GetMidStatusSefazSolucaoNoAssociations,GetJsonMidStatusSefazSolucaoNoAssociations,");
            return this.QueryMidStatusSefazSolucao(null);
        }

        [MidStatusSefazSolucaoQueryCustomAuthorizationAuto]
        [MidStatusSefazSolucaoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidStatusSefazSolucao> GetMidStatusSefazSolucaoByEntitySearch(string serializedEntitySearch) {
            this.CheckQueryMidStatusSefazSolucao(",GetMidStatusSefazSolucaoByEntitySearch,GetJsonMidStatusSefazSolucaoByEntitySearch,");
            return this.QueryMidStatusSefazSolucao(serializedEntitySearch);
        }

        [MidStatusSefazSolucaoQueryCustomAuthorizationAuto]
        [MidStatusSefazSolucaoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidStatusSefazSolucao> GetMidStatusSefazSolucaoByEntitySearchNoAssociations(string serializedEntitySearch) {
            this.CheckQueryMidStatusSefazSolucao(",GetMidStatusSefazSolucaoByEntitySearchNoAssociations,GetJsonMidStatusSefazSolucaoByEntitySearchNoAssociations,");
            return this.QueryMidStatusSefazSolucao(serializedEntitySearch);
        }

        [MidStatusSefazSolucaoQueryCustomAuthorizationAuto]
        [MidStatusSefazSolucaoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidStatusSefazSolucao> GetPagedMidStatusSefazSolucao(string serializedEntitySearch, int skip, int take) {
            this.CheckQueryMidStatusSefazSolucao(",GetPagedMidStatusSefazSolucao,GetJsonPagedMidStatusSefazSolucao,");
            return this.QueryMidStatusSefazSolucao(serializedEntitySearch).OrderBy(e => e.CodStatusSefaz).Skip(skip).Take(take);
        }

        /// <summary>
        /// The automatic query check, as the service's other operations run it: skipped once the
        /// instance is secure, or when the operation called is one of the names listed (its attributes
        /// ran before entry).
        /// </summary>
        void CheckQueryMidStatusSefazSolucao(string operations) {
            if (!this.IsSecure) {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !operations.Contains("," + this.ServiceContext.Operation.Name + ",")) {
                    AuthorizationResult authorizationResult = new MidStatusSefazSolucaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }
        }

        IQueryable<MidStatusSefazSolucao> QueryMidStatusSefazSolucao(string serializedEntitySearch) {
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string queryExpression = string.Empty;
            List<ObjectParameter> queryParameters = new List<ObjectParameter>();
            List<EntitySearch> entitySearchListFinal = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(MidStatusSefazSolucao), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchListFinal, ref queryExpression, queryParameters);
            if (queryExpression.IsNullOrEmpty()) queryExpression = "true";

            return this.ObjectContext.MID_STATUS_SEFAZ_SOLUCAO.Where(queryExpression, queryParameters.ToArray())
                .Select(entity0 => new MidStatusSefazSolucao {
                    CodStatusSefaz = entity0.MID_STATUS_SEFAZ.COD_STATUS_SEFAZ,
                    DescrStatusSefaz = entity0.MID_STATUS_SEFAZ.DESCR_STATUS_SEFAZ,
                    IdSolucao = entity0.MID_SOLUCAO.ID_SOLUCAO,
                    IdStatusSefaz = entity0.MID_STATUS_SEFAZ.ID_STATUS_SEFAZ,
                    IdStatusSefazSolucao = entity0.ID_STATUS_SEFAZ_SOLUCAO,
                    Mensagem = entity0.MENSAGEM,
                    Solucao = entity0.MID_SOLUCAO.SOLUCAO
                });
        }
    }
}
