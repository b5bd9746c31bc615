using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidStatusSefazSolucaoDS
{
    /// <summary>
    /// The service's queries of the solutions of the SEFAZ statuses (MID_STATUS_SEFAZ_SOLUCAO, with the
    /// status and the solution read alongside), which its Json, search-id, by-example and paged operations
    /// and its rules hand on to.
    /// </summary>
    public partial class MidStatusSefazSolucaoDSDomainService
    {
        /// <summary>
        /// Checks the query rule once per instance unless the operation the client called is one of
        /// names (whose attributes the framework already ran).
        /// </summary>
        void AuthorizeMidStatusSefazSolucaoQuery(string names)
        {
            if (this.IsSecure)
                return;
            if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null
                && ("," + names + ",").Contains("," + this.ServiceContext.Operation.Name + ","))
                return;
            AuthorizationResult result = new MidStatusSefazSolucaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
            if (result != AuthorizationResult.Allowed)
                throw new DomainException(result.ErrorMessage);
            this.IsSecure = true;
        }

        /// <summary>
        /// The rows matching the serialized search (fields by their FilterDataKey).
        /// </summary>
        IQueryable<MidStatusSefazSolucao> QueryMidStatusSefazSolucao(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ?
                new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            ObjectContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(MidStatusSefazSolucao), true), ref filter, parameters);
            if (filter.IsNullOrEmpty())
                filter = "true";

            return from entity0 in this.ObjectContext.MID_STATUS_SEFAZ_SOLUCAO.Where(filter, parameters.ToArray())
                   let entity0Al1 = entity0.MID_STATUS_SEFAZ
                   let entity0Al2 = entity0.MID_SOLUCAO
                   select new MidStatusSefazSolucao()
                   {
                       CodStatusSefaz = entity0Al1.COD_STATUS_SEFAZ,
                       DescrStatusSefaz = entity0Al1.DESCR_STATUS_SEFAZ,
                       IdSolucao = entity0Al2.ID_SOLUCAO,
                       IdStatusSefaz = entity0Al1.ID_STATUS_SEFAZ,
                       IdStatusSefazSolucao = entity0.ID_STATUS_SEFAZ_SOLUCAO,
                       Mensagem = entity0.MENSAGEM,
                       Solucao = entity0Al2.SOLUCAO
                   };
        }

        [Query(HasSideEffects = true)]
        [MidStatusSefazSolucaoQueryCustomAuthorization()]
        [MidStatusSefazSolucaoQueryCustomAuthorizationAuto()]
        public IQueryable<MidStatusSefazSolucao> GetMidStatusSefazSolucao()
        {
            this.AuthorizeMidStatusSefazSolucaoQuery("GetMidStatusSefazSolucao,GetJsonMidStatusSefazSolucao");
            return this.QueryMidStatusSefazSolucao(null);
        }

        [Query(HasSideEffects = true)]
        [MidStatusSefazSolucaoQueryCustomAuthorization()]
        [MidStatusSefazSolucaoQueryCustomAuthorizationAuto()]
        public IQueryable<MidStatusSefazSolucao> GetMidStatusSefazSolucaoNoAssociations()
        {
            this.AuthorizeMidStatusSefazSolucaoQuery("GetMidStatusSefazSolucaoNoAssociations,GetJsonMidStatusSefazSolucaoNoAssociations");
            return this.QueryMidStatusSefazSolucao(null);
        }

        [Query(HasSideEffects = true)]
        [MidStatusSefazSolucaoQueryCustomAuthorization()]
        [MidStatusSefazSolucaoQueryCustomAuthorizationAuto()]
        public IQueryable<MidStatusSefazSolucao> GetMidStatusSefazSolucaoByEntitySearch(string serializedEntitySearch)
        {
            this.AuthorizeMidStatusSefazSolucaoQuery("GetMidStatusSefazSolucaoByEntitySearch,GetJsonMidStatusSefazSolucaoByEntitySearch");
            return this.QueryMidStatusSefazSolucao(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        [MidStatusSefazSolucaoQueryCustomAuthorization()]
        [MidStatusSefazSolucaoQueryCustomAuthorizationAuto()]
        public IQueryable<MidStatusSefazSolucao> GetMidStatusSefazSolucaoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            this.AuthorizeMidStatusSefazSolucaoQuery("GetMidStatusSefazSolucaoByEntitySearchNoAssociations,GetJsonMidStatusSefazSolucaoByEntitySearchNoAssociations");
            return this.QueryMidStatusSefazSolucao(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        [MidStatusSefazSolucaoQueryCustomAuthorization()]
        [MidStatusSefazSolucaoQueryCustomAuthorizationAuto()]
        public IQueryable<MidStatusSefazSolucao> GetPagedMidStatusSefazSolucao(string serializedEntitySearch, int skip, int take)
        {
            this.AuthorizeMidStatusSefazSolucaoQuery("GetPagedMidStatusSefazSolucao,GetJsonPagedMidStatusSefazSolucao");
            return this.QueryMidStatusSefazSolucao(serializedEntitySearch).OrderBy(e => e.IdStatusSefazSolucao).Skip(skip).Take(take);
        }
    }
}
