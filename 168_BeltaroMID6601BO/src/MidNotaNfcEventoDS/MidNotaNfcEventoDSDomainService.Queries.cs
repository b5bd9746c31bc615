using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidNotaNfcEventoDS
{
    /// <summary>
    /// The service's queries of the NFC-e events (MID_NOTA_NFC_EVENTO, with the event's service type read
    /// alongside), which its Json, search-id, by-example and paged operations hand on to.
    /// </summary>
    public partial class MidNotaNfcEventoDSDomainService
    {
        /// <summary>
        /// Checks the query rule once per instance unless the operation the client called is one of
        /// names (whose attributes the framework already ran).
        /// </summary>
        void AuthorizeMidNotaNfcEventoQuery(string names)
        {
            if (this.IsSecure)
                return;
            if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null
                && ("," + names + ",").Contains("," + this.ServiceContext.Operation.Name + ","))
                return;
            AuthorizationResult result = new MidNotaNfcEventoQueryCustomAuthorizationAutoAttribute().Authorize();
            if (result != AuthorizationResult.Allowed)
                throw new DomainException(result.ErrorMessage);
            this.IsSecure = true;
        }

        /// <summary>
        /// The rows matching the serialized search (fields by their FilterDataKey), within the economic
        /// groups the caller may see through the emitter.
        /// </summary>
        IQueryable<MidNotaNfcEvento> QueryMidNotaNfcEvento(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ?
                new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            ObjectContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(MidNotaNfcEvento), true), ref filter, parameters);
            string economicGroupFilter = BeltaroAuthorizationSearch.GetEconomicGroupFilter(this.ObjectContext, "MID_NOTA_NFC_EVENTO", "it.MNOTA_NFC.CADASTRO_EMISSOR.TBC_GRUPO_ECONOMICO", entitySearch.Count > 0 ? entitySearch.First().EconomicGroups : "");
            if (economicGroupFilter != "true")
                filter = (filter.IsNullOrEmpty() ? string.Empty : "(" + filter + ") And ") + economicGroupFilter;
            if (filter.IsNullOrEmpty())
                filter = "true";

            return from entity0 in this.ObjectContext.MID_NOTA_NFC_EVENTO.Where(filter, parameters.ToArray())
                   let tipo = entity0.MSERVICO_DETALHE.MSERVICO_TIPO
                   select new MidNotaNfcEvento()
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
        [MidNotaNfcEventoQueryCustomAuthorization()]
        [MidNotaNfcEventoQueryCustomAuthorizationAuto()]
        public IQueryable<MidNotaNfcEvento> GetMidNotaNfcEvento()
        {
            this.AuthorizeMidNotaNfcEventoQuery("GetMidNotaNfcEvento,GetJsonMidNotaNfcEvento");
            return this.QueryMidNotaNfcEvento(null);
        }

        [Query(HasSideEffects = true)]
        [MidNotaNfcEventoQueryCustomAuthorization()]
        [MidNotaNfcEventoQueryCustomAuthorizationAuto()]
        public IQueryable<MidNotaNfcEvento> GetMidNotaNfcEventoNoAssociations()
        {
            this.AuthorizeMidNotaNfcEventoQuery("GetMidNotaNfcEventoNoAssociations,GetJsonMidNotaNfcEventoNoAssociations");
            return this.QueryMidNotaNfcEvento(null);
        }

        [Query(HasSideEffects = true)]
        [MidNotaNfcEventoQueryCustomAuthorization()]
        [MidNotaNfcEventoQueryCustomAuthorizationAuto()]
        public IQueryable<MidNotaNfcEvento> GetMidNotaNfcEventoByEntitySearch(string serializedEntitySearch)
        {
            this.AuthorizeMidNotaNfcEventoQuery("GetMidNotaNfcEventoByEntitySearch,GetJsonMidNotaNfcEventoByEntitySearch");
            return this.QueryMidNotaNfcEvento(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        [MidNotaNfcEventoQueryCustomAuthorization()]
        [MidNotaNfcEventoQueryCustomAuthorizationAuto()]
        public IQueryable<MidNotaNfcEvento> GetMidNotaNfcEventoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            this.AuthorizeMidNotaNfcEventoQuery("GetMidNotaNfcEventoByEntitySearchNoAssociations,GetJsonMidNotaNfcEventoByEntitySearchNoAssociations");
            return this.QueryMidNotaNfcEvento(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        [MidNotaNfcEventoQueryCustomAuthorization()]
        [MidNotaNfcEventoQueryCustomAuthorizationAuto()]
        public IQueryable<MidNotaNfcEvento> GetPagedMidNotaNfcEvento(string serializedEntitySearch, int skip, int take)
        {
            this.AuthorizeMidNotaNfcEventoQuery("GetPagedMidNotaNfcEvento,GetJsonPagedMidNotaNfcEvento");
            return this.QueryMidNotaNfcEvento(serializedEntitySearch).OrderBy(e => e.IdNota).ThenBy(e => e.IdServicoDetalhe).Skip(skip).Take(take);
        }
    }
}
