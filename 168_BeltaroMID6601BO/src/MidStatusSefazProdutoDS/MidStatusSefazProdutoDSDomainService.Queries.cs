namespace Beltaro.MID6601.BO.MidStatusSefazProdutoDS {
    // The service's queries on MID_STATUS_SEFAZ_PRODUTO, which its other parts and
    // MidStatusSefazDS's service call and the tree lacks: the rows filtered by the entity search
    // (fields written as their FilterDataKey), projected to MidStatusSefazProduto, as the
    // MID6601 event services write theirs.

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
    using Beltaro.MID6601.BO.MidStatusSefazDS;

    public partial class MidStatusSefazProdutoDSDomainService : LinqToEntitiesDomainService<MID6601>, Beltaro.Data.IDataServiceContext {

        [MidStatusSefazProdutoQueryCustomAuthorizationAuto]
        [MidStatusSefazProdutoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidStatusSefazProduto> GetMidStatusSefazProduto() {
            this.CheckQueryMidStatusSefazProduto(",GetMidStatusSefazProduto,GetJsonMidStatusSefazProduto,");
            return this.QueryMidStatusSefazProduto(null);
        }

        [MidStatusSefazProdutoQueryCustomAuthorizationAuto]
        [MidStatusSefazProdutoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidStatusSefazProduto> GetMidStatusSefazProdutoNoAssociations() {
            this.CheckQueryMidStatusSefazProduto(",GetMidStatusSefazProdutoNoAssociations,GetJsonMidStatusSefazProdutoNoAssociations,");
            return this.QueryMidStatusSefazProduto(null);
        }

        [MidStatusSefazProdutoQueryCustomAuthorizationAuto]
        [MidStatusSefazProdutoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidStatusSefazProduto> GetMidStatusSefazProdutoByEntitySearch(string serializedEntitySearch) {
            this.CheckQueryMidStatusSefazProduto(",GetMidStatusSefazProdutoByEntitySearch,GetJsonMidStatusSefazProdutoByEntitySearch,");
            return this.QueryMidStatusSefazProduto(serializedEntitySearch);
        }

        [MidStatusSefazProdutoQueryCustomAuthorizationAuto]
        [MidStatusSefazProdutoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidStatusSefazProduto> GetMidStatusSefazProdutoByEntitySearchNoAssociations(string serializedEntitySearch) {
            this.CheckQueryMidStatusSefazProduto(",GetMidStatusSefazProdutoByEntitySearchNoAssociations,GetJsonMidStatusSefazProdutoByEntitySearchNoAssociations,");
            return this.QueryMidStatusSefazProduto(serializedEntitySearch);
        }

        [MidStatusSefazProdutoQueryCustomAuthorizationAuto]
        [MidStatusSefazProdutoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidStatusSefazProduto> GetPagedMidStatusSefazProduto(string serializedEntitySearch, int skip, int take) {
            this.CheckQueryMidStatusSefazProduto(",GetPagedMidStatusSefazProduto,GetJsonPagedMidStatusSefazProduto,");
            return this.QueryMidStatusSefazProduto(serializedEntitySearch).OrderBy(e => e.IdStatusSefaz).ThenBy(e => e.IdProduto).Skip(skip).Take(take);
        }

        /// <summary>
        /// The automatic query check, as the service's other operations run it: skipped once the
        /// instance is secure, or when the operation called is one of the names listed (its
        /// attributes ran before entry).
        /// </summary>
        void CheckQueryMidStatusSefazProduto(string operations) {
            if (!this.IsSecure) {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !operations.Contains("," + this.ServiceContext.Operation.Name + ",")) {
                    AuthorizationResult authorizationResult = new MidStatusSefazProdutoQueryCustomAuthorizationAutoAttribute().Authorize();
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }
        }

        IQueryable<MidStatusSefazProduto> QueryMidStatusSefazProduto(string serializedEntitySearch) {
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string queryExpression = string.Empty;
            List<ObjectParameter> queryParameters = new List<ObjectParameter>();
            List<EntitySearch> entitySearchListFinal = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(MidStatusSefazProduto), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchListFinal, ref queryExpression, queryParameters);
            if (queryExpression.IsNullOrEmpty()) queryExpression = "true";

            return this.ObjectContext.MID_STATUS_SEFAZ_PRODUTO.Where(queryExpression, queryParameters.ToArray())
                .Select(entity0 => new MidStatusSefazProduto {
                    DescrProduto = entity0.MPRODUTO.DESCR_PRODUTO,
                    DescrStatusSefaz = entity0.MSTATUS_SEFAZ.DESCR_STATUS_SEFAZ,
                    IdProduto = entity0.MPRODUTO.ID_PRODUTO,
                    IdStatusSefaz = entity0.MSTATUS_SEFAZ.ID_STATUS_SEFAZ
                });
        }
    }
}
