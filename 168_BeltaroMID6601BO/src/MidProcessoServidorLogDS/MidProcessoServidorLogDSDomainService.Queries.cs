using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidProcessoServidorLogDS
{
    /// <summary>
    /// The main queries of the process-server log and its process lookup, which the service's Json, search-id,
    /// by-example and paged operations call and the tree lacks, written in the shape of its GetLookUpMnota: the
    /// automatic query check when called from another operation, the entity search on the FilterDataKeys, the
    /// projection of the model's rows (the process, product and server read through the log's process).
    /// </summary>
    public partial class MidProcessoServidorLogDSDomainService
    {
        void AuthorizeQuery(Func<AuthorizationResult> authorize, string operations)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null
                || !operations.Contains("," + ServiceContext.Operation.Name + ",")))
            {
                AuthorizationResult result = authorize();
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
        }

        /// <summary>The log rows the entity search selects on the log's FilterDataKeys.</summary>
        ObjectQuery<Beltaro.MID6601.EDM.MID_PROCESSO_SERVIDOR_LOG> SearchMidProcessoServidorLog(string serializedEntitySearch)
        {
            List<EntitySearch> searches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityQuery = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            EntitySearch.ReplaceFieldToFilterDataKey(searches, typeof(MidProcessoServidorLog), true).GetEntityQueryExpression(ref entityQuery, parameters);
            if (entityQuery.IsNullOrEmpty())
                entityQuery = "true";
            return this.ObjectContext.MID_PROCESSO_SERVIDOR_LOG.Where(entityQuery, parameters.ToArray());
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMprocessoServidor> GetLookUpMprocessoServidor(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "MID_PROCESSO_SERVIDOR" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpMprocessoServidor";
            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            string entityQuery = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
                EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { entitySearch }, typeof(LookUpMprocessoServidor), true).GetEntityQueryExpression(ref entityQuery, parameters);
            if (entityQuery.IsNullOrEmpty())
                entityQuery = "true";
            return this.ObjectContext.MID_PROCESSO_SERVIDOR.Where(entityQuery, parameters.ToArray()).Select(entity => new LookUpMprocessoServidor { DescrProcesso = entity.MPROCESSO.DESCR_PROCESSO, DescrProcessoServidor = entity.DESCR_PROCESSO_SERVIDOR, DescrProduto = entity.MPRODUTO.DESCR_PRODUTO, IdProcesso = (int?)entity.MPROCESSO.ID_PROCESSO, IdProcessoServidor = entity.ID_PROCESSO_SERVIDOR, IdProduto = (int?)entity.MPRODUTO.ID_PRODUTO, IdServidor = (int?)entity.MSERVIDOR.ID_SERVIDOR, Servidor = entity.MSERVIDOR.SERVIDOR });
        }

        [Query(HasSideEffects = true)]
        [MidProcessoServidorLogQueryCustomAuthorization()]
        [MidProcessoServidorLogQueryCustomAuthorizationAuto()]
        public IQueryable<MidProcessoServidorLog> GetMidProcessoServidorLog()
        {
            this.AuthorizeQuery(() => new MidProcessoServidorLogQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidProcessoServidorLog,GetJsonMidProcessoServidorLog,");
            return this.ObjectContext.MID_PROCESSO_SERVIDOR_LOG.Select(e => new MidProcessoServidorLog { DataLog = e.DATA_LOG, DescrProcesso = e.MPROCESSO_SERVIDOR.MPROCESSO.DESCR_PROCESSO, DescrProcessoServidor = e.MPROCESSO_SERVIDOR.DESCR_PROCESSO_SERVIDOR, DescrProduto = e.MPROCESSO_SERVIDOR.MPRODUTO.DESCR_PRODUTO, IdNota = (int?)e.MNOTA.ID_NOTA, IdProcesso = (int?)e.MPROCESSO_SERVIDOR.MPROCESSO.ID_PROCESSO, IdProcessoServidor = (int?)e.MPROCESSO_SERVIDOR.ID_PROCESSO_SERVIDOR, IdProcessoServidorLog = e.ID_PROCESSO_SERVIDOR_LOG, IdProduto = (int?)e.MPROCESSO_SERVIDOR.MPRODUTO.ID_PRODUTO, IdServidor = (int?)e.MPROCESSO_SERVIDOR.MSERVIDOR.ID_SERVIDOR, Log = e.LOG, LogDetalhe = e.LOG_DETALHE, LxTipoProcessoServidorLog = e.LX_TIPO_PROCESSO_SERVIDOR_LOG, NfSerie = e.MNOTA.NF_SERIE, Servidor = e.MPROCESSO_SERVIDOR.MSERVIDOR.SERVIDOR });
        }

        [Query(HasSideEffects = true)]
        [MidProcessoServidorLogQueryCustomAuthorization()]
        [MidProcessoServidorLogQueryCustomAuthorizationAuto()]
        public IQueryable<MidProcessoServidorLog> GetMidProcessoServidorLogNoAssociations()
        {
            this.AuthorizeQuery(() => new MidProcessoServidorLogQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidProcessoServidorLogNoAssociations,GetJsonMidProcessoServidorLogNoAssociations,");
            return this.ObjectContext.MID_PROCESSO_SERVIDOR_LOG.Select(e => new MidProcessoServidorLog { DataLog = e.DATA_LOG, DescrProcesso = e.MPROCESSO_SERVIDOR.MPROCESSO.DESCR_PROCESSO, DescrProcessoServidor = e.MPROCESSO_SERVIDOR.DESCR_PROCESSO_SERVIDOR, DescrProduto = e.MPROCESSO_SERVIDOR.MPRODUTO.DESCR_PRODUTO, IdNota = (int?)e.MNOTA.ID_NOTA, IdProcesso = (int?)e.MPROCESSO_SERVIDOR.MPROCESSO.ID_PROCESSO, IdProcessoServidor = (int?)e.MPROCESSO_SERVIDOR.ID_PROCESSO_SERVIDOR, IdProcessoServidorLog = e.ID_PROCESSO_SERVIDOR_LOG, IdProduto = (int?)e.MPROCESSO_SERVIDOR.MPRODUTO.ID_PRODUTO, IdServidor = (int?)e.MPROCESSO_SERVIDOR.MSERVIDOR.ID_SERVIDOR, Log = e.LOG, LogDetalhe = e.LOG_DETALHE, LxTipoProcessoServidorLog = e.LX_TIPO_PROCESSO_SERVIDOR_LOG, NfSerie = e.MNOTA.NF_SERIE, Servidor = e.MPROCESSO_SERVIDOR.MSERVIDOR.SERVIDOR });
        }

        [Query(HasSideEffects = true)]
        [MidProcessoServidorLogQueryCustomAuthorization()]
        [MidProcessoServidorLogQueryCustomAuthorizationAuto()]
        public IQueryable<MidProcessoServidorLog> GetMidProcessoServidorLogByEntitySearch(string serializedEntitySearch)
        {
            this.AuthorizeQuery(() => new MidProcessoServidorLogQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidProcessoServidorLogByEntitySearch,GetJsonMidProcessoServidorLogByEntitySearch,");
            return this.SearchMidProcessoServidorLog(serializedEntitySearch).Select(e => new MidProcessoServidorLog { DataLog = e.DATA_LOG, DescrProcesso = e.MPROCESSO_SERVIDOR.MPROCESSO.DESCR_PROCESSO, DescrProcessoServidor = e.MPROCESSO_SERVIDOR.DESCR_PROCESSO_SERVIDOR, DescrProduto = e.MPROCESSO_SERVIDOR.MPRODUTO.DESCR_PRODUTO, IdNota = (int?)e.MNOTA.ID_NOTA, IdProcesso = (int?)e.MPROCESSO_SERVIDOR.MPROCESSO.ID_PROCESSO, IdProcessoServidor = (int?)e.MPROCESSO_SERVIDOR.ID_PROCESSO_SERVIDOR, IdProcessoServidorLog = e.ID_PROCESSO_SERVIDOR_LOG, IdProduto = (int?)e.MPROCESSO_SERVIDOR.MPRODUTO.ID_PRODUTO, IdServidor = (int?)e.MPROCESSO_SERVIDOR.MSERVIDOR.ID_SERVIDOR, Log = e.LOG, LogDetalhe = e.LOG_DETALHE, LxTipoProcessoServidorLog = e.LX_TIPO_PROCESSO_SERVIDOR_LOG, NfSerie = e.MNOTA.NF_SERIE, Servidor = e.MPROCESSO_SERVIDOR.MSERVIDOR.SERVIDOR });
        }

        [Query(HasSideEffects = true)]
        [MidProcessoServidorLogQueryCustomAuthorization()]
        [MidProcessoServidorLogQueryCustomAuthorizationAuto()]
        public IQueryable<MidProcessoServidorLog> GetMidProcessoServidorLogByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            this.AuthorizeQuery(() => new MidProcessoServidorLogQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidProcessoServidorLogByEntitySearchNoAssociations,GetJsonMidProcessoServidorLogByEntitySearchNoAssociations,");
            return this.SearchMidProcessoServidorLog(serializedEntitySearch).Select(e => new MidProcessoServidorLog { DataLog = e.DATA_LOG, DescrProcesso = e.MPROCESSO_SERVIDOR.MPROCESSO.DESCR_PROCESSO, DescrProcessoServidor = e.MPROCESSO_SERVIDOR.DESCR_PROCESSO_SERVIDOR, DescrProduto = e.MPROCESSO_SERVIDOR.MPRODUTO.DESCR_PRODUTO, IdNota = (int?)e.MNOTA.ID_NOTA, IdProcesso = (int?)e.MPROCESSO_SERVIDOR.MPROCESSO.ID_PROCESSO, IdProcessoServidor = (int?)e.MPROCESSO_SERVIDOR.ID_PROCESSO_SERVIDOR, IdProcessoServidorLog = e.ID_PROCESSO_SERVIDOR_LOG, IdProduto = (int?)e.MPROCESSO_SERVIDOR.MPRODUTO.ID_PRODUTO, IdServidor = (int?)e.MPROCESSO_SERVIDOR.MSERVIDOR.ID_SERVIDOR, Log = e.LOG, LogDetalhe = e.LOG_DETALHE, LxTipoProcessoServidorLog = e.LX_TIPO_PROCESSO_SERVIDOR_LOG, NfSerie = e.MNOTA.NF_SERIE, Servidor = e.MPROCESSO_SERVIDOR.MSERVIDOR.SERVIDOR });
        }

        [Query(HasSideEffects = true)]
        [MidProcessoServidorLogQueryCustomAuthorization()]
        [MidProcessoServidorLogQueryCustomAuthorizationAuto()]
        public IQueryable<MidProcessoServidorLog> GetPagedMidProcessoServidorLog(string serializedEntitySearch, int skip, int take)
        {
            this.AuthorizeQuery(() => new MidProcessoServidorLogQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetPagedMidProcessoServidorLog,GetJsonPagedMidProcessoServidorLog,");
            return this.SearchMidProcessoServidorLog(serializedEntitySearch).OrderBy(e => e.ID_PROCESSO_SERVIDOR_LOG).Skip(skip).Take(take).Select(e => new MidProcessoServidorLog { DataLog = e.DATA_LOG, DescrProcesso = e.MPROCESSO_SERVIDOR.MPROCESSO.DESCR_PROCESSO, DescrProcessoServidor = e.MPROCESSO_SERVIDOR.DESCR_PROCESSO_SERVIDOR, DescrProduto = e.MPROCESSO_SERVIDOR.MPRODUTO.DESCR_PRODUTO, IdNota = (int?)e.MNOTA.ID_NOTA, IdProcesso = (int?)e.MPROCESSO_SERVIDOR.MPROCESSO.ID_PROCESSO, IdProcessoServidor = (int?)e.MPROCESSO_SERVIDOR.ID_PROCESSO_SERVIDOR, IdProcessoServidorLog = e.ID_PROCESSO_SERVIDOR_LOG, IdProduto = (int?)e.MPROCESSO_SERVIDOR.MPRODUTO.ID_PRODUTO, IdServidor = (int?)e.MPROCESSO_SERVIDOR.MSERVIDOR.ID_SERVIDOR, Log = e.LOG, LogDetalhe = e.LOG_DETALHE, LxTipoProcessoServidorLog = e.LX_TIPO_PROCESSO_SERVIDOR_LOG, NfSerie = e.MNOTA.NF_SERIE, Servidor = e.MPROCESSO_SERVIDOR.MSERVIDOR.SERVIDOR });
        }
    }
}
