using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidNotaNfeEventoDS
{
    /// <summary>
    /// The service's queries of the NF-e events (MID_NOTA_NFE_EVENTO, with the event's service type read
    /// alongside), which its Json, search-id, by-example and paged operations hand on to.
    /// </summary>
    public partial class MidNotaNfeEventoDSDomainService
    {
        /// <summary>
        /// Checks the query rule once per instance unless the operation the client called is one of
        /// names (whose attributes the framework already ran).
        /// </summary>
        void AuthorizeMidNotaNfeEventoQuery(string names)
        {
            if (this.IsSecure)
                return;
            if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null
                && ("," + names + ",").Contains("," + this.ServiceContext.Operation.Name + ","))
                return;
            AuthorizationResult result = new MidNotaNfeEventoQueryCustomAuthorizationAutoAttribute().Authorize();
            if (result != AuthorizationResult.Allowed)
                throw new DomainException(result.ErrorMessage);
            this.IsSecure = true;
        }

        /// <summary>
        /// The rows matching the serialized search (fields by their FilterDataKey), within the economic
        /// groups the caller may see through the emitter.
        /// </summary>
        IQueryable<MidNotaNfeEvento> QueryMidNotaNfeEvento(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ?
                new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            ObjectContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(MidNotaNfeEvento), true), ref filter, parameters);
            string economicGroupFilter = BeltaroAuthorizationSearch.GetEconomicGroupFilter(this.ObjectContext, "MID_NOTA_NFE_EVENTO", "it.MNOTA_NFE.CADASTRO_EMISSOR.TBC_GRUPO_ECONOMICO", entitySearch.Count > 0 ? entitySearch.First().EconomicGroups : "");
            if (economicGroupFilter != "true")
                filter = (filter.IsNullOrEmpty() ? string.Empty : "(" + filter + ") And ") + economicGroupFilter;
            if (filter.IsNullOrEmpty())
                filter = "true";

            return from entity0 in this.ObjectContext.MID_NOTA_NFE_EVENTO.Where(filter, parameters.ToArray())
                   let tipo = entity0.MSERVICO_DETALHE.MSERVICO_TIPO
                   select new MidNotaNfeEvento()
                   {
                       DescrServicoTipo = tipo.DESCR_SERVICO_TIPO,
                       IdNota = entity0.ID_NOTA,
                       IdServicoDetalhe = entity0.ID_SERVICO_DETALHE,
                       LxGrupoServico = tipo.LX_GRUPO_SERVICO,
                       ProtocoloEvento = entity0.PROTOCOLO_EVENTO,
                       XmlEventoDistribuicao = entity0.XML_EVENTO_DISTRIBUICAO
                   };
        }

        [Query(HasSideEffects = true)]
        [MidNotaNfeEventoQueryCustomAuthorization()]
        [MidNotaNfeEventoQueryCustomAuthorizationAuto()]
        public IQueryable<MidNotaNfeEvento> GetMidNotaNfeEvento()
        {
            this.AuthorizeMidNotaNfeEventoQuery("GetMidNotaNfeEvento,GetJsonMidNotaNfeEvento");
            return this.QueryMidNotaNfeEvento(null);
        }

        [Query(HasSideEffects = true)]
        [MidNotaNfeEventoQueryCustomAuthorization()]
        [MidNotaNfeEventoQueryCustomAuthorizationAuto()]
        public IQueryable<MidNotaNfeEvento> GetMidNotaNfeEventoNoAssociations()
        {
            this.AuthorizeMidNotaNfeEventoQuery("GetMidNotaNfeEventoNoAssociations,GetJsonMidNotaNfeEventoNoAssociations");
            return this.QueryMidNotaNfeEvento(null);
        }

        [Query(HasSideEffects = true)]
        [MidNotaNfeEventoQueryCustomAuthorization()]
        [MidNotaNfeEventoQueryCustomAuthorizationAuto()]
        public IQueryable<MidNotaNfeEvento> GetMidNotaNfeEventoByEntitySearch(string serializedEntitySearch)
        {
            this.AuthorizeMidNotaNfeEventoQuery("GetMidNotaNfeEventoByEntitySearch,GetJsonMidNotaNfeEventoByEntitySearch");
            return this.QueryMidNotaNfeEvento(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        [MidNotaNfeEventoQueryCustomAuthorization()]
        [MidNotaNfeEventoQueryCustomAuthorizationAuto()]
        public IQueryable<MidNotaNfeEvento> GetMidNotaNfeEventoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            this.AuthorizeMidNotaNfeEventoQuery("GetMidNotaNfeEventoByEntitySearchNoAssociations,GetJsonMidNotaNfeEventoByEntitySearchNoAssociations");
            return this.QueryMidNotaNfeEvento(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        [MidNotaNfeEventoQueryCustomAuthorization()]
        [MidNotaNfeEventoQueryCustomAuthorizationAuto()]
        public IQueryable<MidNotaNfeEvento> GetPagedMidNotaNfeEvento(string serializedEntitySearch, int skip, int take)
        {
            this.AuthorizeMidNotaNfeEventoQuery("GetPagedMidNotaNfeEvento,GetJsonPagedMidNotaNfeEvento");
            return this.QueryMidNotaNfeEvento(serializedEntitySearch).OrderBy(e => e.IdNota).ThenBy(e => e.IdServicoDetalhe).Skip(skip).Take(take);
        }
    }
}
