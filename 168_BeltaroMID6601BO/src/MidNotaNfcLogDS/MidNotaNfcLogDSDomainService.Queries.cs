using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidNotaNfcLogDS
{
    /// <summary>
    /// The service's queries of the NFC-e processing log (MID_NOTA_NFC_LOG, with the service detail, the
    /// correction and the token read alongside) and of its service-detail lookup, which its Json,
    /// search-id, by-example and paged operations hand on to.
    /// </summary>
    public partial class MidNotaNfcLogDSDomainService
    {
        /// <summary>
        /// Checks the query rule once per instance unless the operation the client called is one of
        /// names (whose attributes the framework already ran).
        /// </summary>
        void AuthorizeMidNotaNfcLogQuery(string names)
        {
            if (this.IsSecure)
                return;
            if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null
                && ("," + names + ",").Contains("," + this.ServiceContext.Operation.Name + ","))
                return;
            AuthorizationResult result = new MidNotaNfcLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
            if (result != AuthorizationResult.Allowed)
                throw new DomainException(result.ErrorMessage);
            this.IsSecure = true;
        }

        /// <summary>
        /// The rows matching the serialized search (fields by their FilterDataKey), within the economic
        /// groups the caller may see through the emitter.
        /// </summary>
        IQueryable<MidNotaNfcLog> QueryMidNotaNfcLog(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ?
                new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            ObjectContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(MidNotaNfcLog), true), ref filter, parameters);
            string economicGroupFilter = BeltaroAuthorizationSearch.GetEconomicGroupFilter(this.ObjectContext, "MID_NOTA_NFC_LOG", "it.MNOTA_NFC.TBC_GRUPO_ECONOMICO", entitySearch.Count > 0 ? entitySearch.First().EconomicGroups : "");
            if (economicGroupFilter != "true")
                filter = (filter.IsNullOrEmpty() ? string.Empty : "(" + filter + ") And ") + economicGroupFilter;
            if (filter.IsNullOrEmpty())
                filter = "true";

            return from entity0 in this.ObjectContext.MID_NOTA_NFC_LOG.Where(filter, parameters.ToArray())
                   let detalhe = entity0.MSERVICO_DETALHE
                   select new MidNotaNfcLog()
                   {
                       CodStatus = entity0.COD_STATUS,
                       CodStatusNota = entity0.COD_STATUS_NOTA,
                       Correcao = entity0.MNOTA_CC.CORRECAO,
                       DataEnvioEmail = entity0.DATA_ENVIO_EMAIL,
                       DataEnvioMov = entity0.DATA_ENVIO_MOV,
                       DataLote = entity0.DATA_LOTE,
                       DataRetornoEmail = entity0.DATA_RETORNO_EMAIL,
                       DataRetornoMov = entity0.DATA_RETORNO_MOV,
                       DescrServico = detalhe.MSERVICO.DESCR_SERVICO,
                       DescrServicoTipo = detalhe.MSERVICO_TIPO.DESCR_SERVICO_TIPO,
                       DescrStatus = entity0.DESCR_STATUS,
                       DescrStatusNota = entity0.DESCR_STATUS_NOTA,
                       EmailEnvio = entity0.EMAIL_ENVIO,
                       IdNota = entity0.ID_NOTA_FK,
                       IdNotaCc = entity0.ID_NOTA_CC_FK,
                       IdNotaNfcLog = entity0.ID_NOTA_NFC_LOG,
                       IdServicoDetalhe = entity0.ID_SERVICO_DETALHE_FK,
                       IdServicoTipo = detalhe.ID_SERVICO_TIPO_FK,
                       IdToken = entity0.ID_TOKEN_FK,
                       LxGrupoServico = detalhe.MSERVICO_TIPO.LX_GRUPO_SERVICO,
                       NrRecibo = entity0.NR_RECIBO,
                       QtdeEnvio = entity0.QTDE_ENVIO,
                       Token = entity0.MTOKEN.TOKEN,
                       VersaoSchema = detalhe.VERSAO_SCHEMA,
                       XmlLote = entity0.XML_LOTE,
                       XmlRetorno = entity0.XML_RETORNO
                   };
        }

        [Query(HasSideEffects = true)]
        [MidNotaNfcLogQueryCustomAuthorization()]
        [MidNotaNfcLogQueryCustomAuthorizationAuto()]
        public IQueryable<MidNotaNfcLog> GetMidNotaNfcLog()
        {
            this.AuthorizeMidNotaNfcLogQuery("GetMidNotaNfcLog,GetJsonMidNotaNfcLog");
            return this.QueryMidNotaNfcLog(null);
        }

        [Query(HasSideEffects = true)]
        [MidNotaNfcLogQueryCustomAuthorization()]
        [MidNotaNfcLogQueryCustomAuthorizationAuto()]
        public IQueryable<MidNotaNfcLog> GetMidNotaNfcLogNoAssociations()
        {
            this.AuthorizeMidNotaNfcLogQuery("GetMidNotaNfcLogNoAssociations,GetJsonMidNotaNfcLogNoAssociations");
            return this.QueryMidNotaNfcLog(null);
        }

        [Query(HasSideEffects = true)]
        [MidNotaNfcLogQueryCustomAuthorization()]
        [MidNotaNfcLogQueryCustomAuthorizationAuto()]
        public IQueryable<MidNotaNfcLog> GetMidNotaNfcLogByEntitySearch(string serializedEntitySearch)
        {
            this.AuthorizeMidNotaNfcLogQuery("GetMidNotaNfcLogByEntitySearch,GetJsonMidNotaNfcLogByEntitySearch");
            return this.QueryMidNotaNfcLog(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        [MidNotaNfcLogQueryCustomAuthorization()]
        [MidNotaNfcLogQueryCustomAuthorizationAuto()]
        public IQueryable<MidNotaNfcLog> GetMidNotaNfcLogByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            this.AuthorizeMidNotaNfcLogQuery("GetMidNotaNfcLogByEntitySearchNoAssociations,GetJsonMidNotaNfcLogByEntitySearchNoAssociations");
            return this.QueryMidNotaNfcLog(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        [MidNotaNfcLogQueryCustomAuthorization()]
        [MidNotaNfcLogQueryCustomAuthorizationAuto()]
        public IQueryable<MidNotaNfcLog> GetPagedMidNotaNfcLog(string serializedEntitySearch, int skip, int take)
        {
            this.AuthorizeMidNotaNfcLogQuery("GetPagedMidNotaNfcLog,GetJsonPagedMidNotaNfcLog");
            return this.QueryMidNotaNfcLog(serializedEntitySearch).OrderBy(e => e.IdNotaNfcLog).Skip(skip).Take(take);
        }

        /// <summary>
        /// The service details for the log's lookup: those matching the search, or the one whose
        /// propertyName has the serialized value (a value with "%" is matched with Like).
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMservicoDetalhe> GetLookUpMservicoDetalhe(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "MID_SERVICO_DETALHE" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpMservicoDetalhe";
            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            string lookupFilter = string.Empty;
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
                ObjectContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { entitySearch }, typeof(LookUpMservicoDetalhe), true), ref lookupFilter, objectParameters, "", "it", 0);
            if (lookupFilter.IsNullOrEmpty())
                lookupFilter = "true";

            return from entity in this.ObjectContext.MID_SERVICO_DETALHE.Where(lookupFilter, objectParameters.ToArray())
                   select new LookUpMservicoDetalhe
                   {
                       DescrServico = entity.MSERVICO.DESCR_SERVICO,
                       DescrServicoTipo = entity.MSERVICO_TIPO.DESCR_SERVICO_TIPO,
                       IdServicoDetalhe = entity.ID_SERVICO_DETALHE,
                       IdServicoTipo = entity.ID_SERVICO_TIPO_FK,
                       LxGrupoServico = entity.MSERVICO_TIPO.LX_GRUPO_SERVICO,
                       VersaoSchema = entity.VERSAO_SCHEMA
                   };
        }
    }
}
