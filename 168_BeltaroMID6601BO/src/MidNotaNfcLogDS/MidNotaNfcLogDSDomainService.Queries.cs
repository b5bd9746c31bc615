namespace Beltaro.MID6601.BO.MidNotaNfcLogDS {
    // The service's queries on MID_NOTA_NFC_LOG and its service-detail lookup, which its other parts
    // call and the tree lacks: the rows filtered by the entity search (fields written as their
    // FilterDataKey), projected to MidNotaNfcLog / LookUpMservicoDetalhe.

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

    public partial class MidNotaNfcLogDSDomainService : LinqToEntitiesDomainService<MID6601>, Beltaro.Data.IDataServiceContext {

        [MidNotaNfcLogQueryCustomAuthorizationAuto]
        [MidNotaNfcLogQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaNfcLog> GetMidNotaNfcLog() {
            this.CheckQueryMidNotaNfcLog(",GetMidNotaNfcLog,GetJsonMidNotaNfcLog,");
            return this.QueryMidNotaNfcLog(null);
        }

        [MidNotaNfcLogQueryCustomAuthorizationAuto]
        [MidNotaNfcLogQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaNfcLog> GetMidNotaNfcLogNoAssociations() {
            this.CheckQueryMidNotaNfcLog(",GetMidNotaNfcLogNoAssociations,GetJsonMidNotaNfcLogNoAssociations,");
            return this.QueryMidNotaNfcLog(null);
        }

        [MidNotaNfcLogQueryCustomAuthorizationAuto]
        [MidNotaNfcLogQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaNfcLog> GetMidNotaNfcLogByEntitySearch(string serializedEntitySearch) {
            this.CheckQueryMidNotaNfcLog(",GetMidNotaNfcLogByEntitySearch,GetJsonMidNotaNfcLogByEntitySearch,");
            return this.QueryMidNotaNfcLog(serializedEntitySearch);
        }

        [MidNotaNfcLogQueryCustomAuthorizationAuto]
        [MidNotaNfcLogQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaNfcLog> GetMidNotaNfcLogByEntitySearchNoAssociations(string serializedEntitySearch) {
            this.CheckQueryMidNotaNfcLog(",GetMidNotaNfcLogByEntitySearchNoAssociations,GetJsonMidNotaNfcLogByEntitySearchNoAssociations,");
            return this.QueryMidNotaNfcLog(serializedEntitySearch);
        }

        [MidNotaNfcLogQueryCustomAuthorizationAuto]
        [MidNotaNfcLogQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaNfcLog> GetPagedMidNotaNfcLog(string serializedEntitySearch, int skip, int take) {
            this.CheckQueryMidNotaNfcLog(",GetPagedMidNotaNfcLog,GetJsonPagedMidNotaNfcLog,");
            return this.QueryMidNotaNfcLog(serializedEntitySearch).OrderBy(e => e.IdNotaNfcLog).Skip(skip).Take(take);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMservicoDetalhe> GetLookUpMservicoDetalhe(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            EntitySearch entitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "MID_SERVICO_DETALHE" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch));
            entitySearch.EntityName = "LookUpMservicoDetalhe";

            object propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue));
            if (!propertyValue.IsNullOrEmpty()) {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string entityQueryExpression = string.Empty;
            var valueParameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
                EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { entitySearch }, typeof(LookUpMservicoDetalhe), true).GetEntityQueryExpression(ref entityQueryExpression, valueParameters, "", "it", 0);
            if (entityQueryExpression.IsNullOrEmpty()) entityQueryExpression = "true";

            return this.ObjectContext.MID_SERVICO_DETALHE.Where(entityQueryExpression, valueParameters.ToArray())
                .Select(entity => new LookUpMservicoDetalhe {
                    DescrServico = entity.MSERVICO.DESCR_SERVICO,
                    DescrServicoTipo = entity.MSERVICO_TIPO.DESCR_SERVICO_TIPO,
                    IdServicoDetalhe = entity.ID_SERVICO_DETALHE,
                    IdServicoTipo = entity.MSERVICO_TIPO.ID_SERVICO_TIPO,
                    LxGrupoServico = entity.MSERVICO_TIPO.LX_GRUPO_SERVICO,
                    VersaoSchema = entity.VERSAO_SCHEMA
                });
        }

        /// <summary>
        /// The automatic query check, as the service's other operations run it: skipped once the
        /// instance is secure, or when the operation called is one of the names listed (its attributes
        /// ran before entry).
        /// </summary>
        void CheckQueryMidNotaNfcLog(string operations) {
            if (!this.IsSecure) {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !operations.Contains("," + this.ServiceContext.Operation.Name + ",")) {
                    AuthorizationResult authorizationResult = new MidNotaNfcLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }
        }

        IQueryable<MidNotaNfcLog> QueryMidNotaNfcLog(string serializedEntitySearch) {
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string queryExpression = string.Empty;
            List<ObjectParameter> queryParameters = new List<ObjectParameter>();
            List<EntitySearch> entitySearchListFinal = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(MidNotaNfcLog), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchListFinal, ref queryExpression, queryParameters);
            if (queryExpression.IsNullOrEmpty()) queryExpression = "true";

            return this.ObjectContext.MID_NOTA_NFC_LOG.Where(queryExpression, queryParameters.ToArray())
                .Select(entity0 => new MidNotaNfcLog {
                    CodStatus = entity0.COD_STATUS,
                    CodStatusNota = entity0.COD_STATUS_NOTA,
                    Correcao = entity0.MNOTA_CC.CORRECAO,
                    DataEnvioEmail = entity0.DATA_ENVIO_EMAIL,
                    DataEnvioMov = entity0.DATA_ENVIO_MOV,
                    DataLote = entity0.DATA_LOTE,
                    DataRetornoEmail = entity0.DATA_RETORNO_EMAIL,
                    DataRetornoMov = entity0.DATA_RETORNO_MOV,
                    DescrServico = entity0.MSERVICO_DETALHE.MSERVICO.DESCR_SERVICO,
                    DescrServicoTipo = entity0.MSERVICO_DETALHE.MSERVICO_TIPO.DESCR_SERVICO_TIPO,
                    DescrStatus = entity0.DESCR_STATUS,
                    DescrStatusNota = entity0.DESCR_STATUS_NOTA,
                    EmailEnvio = entity0.EMAIL_ENVIO,
                    IdNota = entity0.ID_NOTA_FK,
                    IdNotaCc = entity0.ID_NOTA_CC_FK,
                    IdNotaNfcLog = entity0.ID_NOTA_NFC_LOG,
                    IdServicoDetalhe = entity0.ID_SERVICO_DETALHE_FK,
                    IdServicoTipo = entity0.MSERVICO_DETALHE.MSERVICO_TIPO.ID_SERVICO_TIPO,
                    IdToken = entity0.ID_TOKEN_FK,
                    LxGrupoServico = entity0.MSERVICO_DETALHE.MSERVICO_TIPO.LX_GRUPO_SERVICO,
                    NrRecibo = entity0.NR_RECIBO,
                    QtdeEnvio = entity0.QTDE_ENVIO,
                    Token = entity0.MTOKEN.TOKEN,
                    VersaoSchema = entity0.MSERVICO_DETALHE.VERSAO_SCHEMA,
                    XmlLote = entity0.XML_LOTE,
                    XmlRetorno = entity0.XML_RETORNO
                });
        }
    }
}
