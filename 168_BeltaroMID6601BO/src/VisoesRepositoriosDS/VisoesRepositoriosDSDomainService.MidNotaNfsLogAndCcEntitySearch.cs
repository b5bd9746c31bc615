/*
 * Serves filtered, read-only queries over three note tables (events, logs and corrections) as
 * domain service query operations. Each main query first runs an explicit authorization check when
 * needed, then turns a serialized list of search criteria into an Entity SQL filter with
 * parameters, applies it to its table and projects the rows into flat result objects. The
 * instance's IsSecure flag is shared by all three: once one check passes, later calls on the same
 * service instance skip the explicit check. The Json variants for logs and corrections return the
 * same result as their main query.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Linq;
using System.Transactions;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using System.Data;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.MID6601.EDM;

namespace Beltaro.MID6601.BO.VisoesRepositoriosDS
{
    public partial class VisoesRepositoriosDSDomainService : LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, IDataServiceContext
    {
        #region Definições da Classe MidNotaNfsEvento

        /// <summary>
        /// Returns note events that match the serialized criteria; a null or empty string returns
        /// every row.
        /// </summary>
        [MidNotaNfsEventoQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        [MidNotaNfsEventoQueryCustomAuthorizationAuto()]
        public IQueryable<MidNotaNfsEvento> GetMidNotaNfsEventoByEntitySearch(string serializedEntitySearch)
        {

            if (!this.IsSecure)
            {

                // The comma-wrapped list matches only whole operation names: an operation named
                // "GetMidNotaNfsEvento" builds ",GetMidNotaNfsEvento,", which is not in the list,
                // so the explicit check runs. The check is skipped when the current operation is
                // one of the listed names, whose own attributes are evaluated by the domain
                // service before it is invoked.
                if (this.AuthorizationContext == null
                    || this.ServiceContext == null
                    || this.ServiceContext.Operation == null
                    || !",GetMidNotaNfsEventoByEntitySearch,GetJsonMidNotaNfsEventoByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    // Authorizes by calling the same attribute that decorates this method against
                    // this service instance.
                    AuthorizationResult authorizationResult = new MidNotaNfsEventoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                            {
                                // Throwing here stops the call before any criteria are parsed or
                                // any query is built.
                                throw new DomainException(authorizationResult.ErrorMessage);
                            }

                    // IsSecure is set only after a successful explicit check. When the operation
                    // name is in the list, the flag stays false.
                    this.IsSecure = true;

                }
            }



            // A null or empty string gives an empty list rather than a deserialization call.
            List<EntitySearch> benfsEventoEntitySearchList = String.IsNullOrEmpty(serializedEntitySearch) ?
                new List<EntitySearch>() :
                SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);

            string queryFilter = string.Empty;
            List<ObjectParameter> objectParameterList = new List<ObjectParameter>();
            // The criteria are adjusted against the result type before the filter is built, so the
            // filter text is produced from the adjusted list.
            List<EntitySearch> entitySearchNFS = EntitySearch.ReplaceFieldToFilterDataKey(benfsEventoEntitySearchList, typeof(MidNotaNfsEvento), true);
            // Fills queryFilter by reference and adds its parameters to objectParameterList. "it"
            // is the Entity SQL alias for the current row in ObjectQuery builder methods.
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchNFS, ref queryFilter, objectParameterList, "", "it");
            // With no criteria, the filter stays empty. "true" keeps it a valid predicate that
            // matches all rows.
            if (string.IsNullOrEmpty(queryFilter)) queryFilter = "true";

            // This only builds the query. Nothing reaches the database until the returned
            // IQueryable is enumerated, so callers can still add to it.
            ObjectQuery<MID6601.EDM.MID_NOTA_NFS_EVENTO> query = this.ObjectContext.MID_NOTA_NFS_EVENTO.Where(queryFilter, objectParameterList.ToArray());

            // Projects each row into the result type inside the query, so only the mapped columns
            // are selected.
            return query.Select(entity => new MidNotaNfsEvento()
                 {
                     IdNota = entity.ID_NOTA,
                     IdServicoDetalhe = entity.ID_SERVICO_DETALHE,
                     ProtocoloEvento = entity.PROTOCOLO_EVENTO,
                     XmlEventoDistribuicao = entity.XML_EVENTO_DISTRIBUICAO,
                 });
        }

        #endregion Definições da Classe MidNotaNfsEvento

        #region Definições da Classe MidNotaNfsLog

        /// <summary>
        /// Shares the filtering, projection and authorization path of the main log query, but is
        /// declared without side effects.
        /// </summary>
        [Query(HasSideEffects = false)]
        [MidNotaNfsLogQueryCustomAuthorization()]
        [MidNotaNfsLogQueryCustomAuthorizationAuto()]
        public IQueryable<MidNotaNfsLog> GetJsonMidNotaNfsLogByEntitySearch(string serializedEntitySearch)
        {
            return this.GetMidNotaNfsLogByEntitySearch(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        [MidNotaNfsLogQueryCustomAuthorization()]
        [MidNotaNfsLogQueryCustomAuthorizationAuto()]
        public IQueryable<MidNotaNfsLog> GetMidNotaNfsLogByEntitySearch(string serializedEntitySearch)
        {

            // The explicit check works as in the event query, but uses the log operation pair and
            // the log authorization attribute.
            if (!this.IsSecure)
            {

                if (this.AuthorizationContext == null
                    || this.ServiceContext == null
                    || this.ServiceContext.Operation == null
                    || !",GetMidNotaNfsLogByEntitySearch,GetJsonMidNotaNfsLogByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult authorizationResult = new MidNotaNfsLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    this.IsSecure = true;

                }
            }


            // A null or empty string gives an empty list, so the filter falls back to matching all
            // log rows.
            List<EntitySearch> bnfsLogEntitySearchList = String.IsNullOrEmpty(serializedEntitySearch) ?
                new List<EntitySearch>() :
                SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);

            string queryFilter = string.Empty;
            List<ObjectParameter> objectParameterList = new List<ObjectParameter>();
            List<EntitySearch> entitySearchNota = EntitySearch.ReplaceFieldToFilterDataKey(bnfsLogEntitySearchList, typeof(MidNotaNfsLog), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchNota, ref queryFilter, objectParameterList, "", "it");
            if (string.IsNullOrEmpty(queryFilter)) queryFilter = "true";

            // The filter and parameters come from the same call above and must be passed together.
            // The placeholders in the text refer to names in objectParameterList.
            ObjectQuery<MID6601.EDM.MID_NOTA_NFS_LOG> query = this.ObjectContext.MID_NOTA_NFS_LOG.Where(queryFilter, objectParameterList.ToArray());

            // Copies the log's dates, identifiers, counters and XML columns one-to-one into the
            // result.
            return query.Select(entity => new MidNotaNfsLog()
            {
                DataEnvioEmail = entity.DATA_ENVIO_EMAIL,
                DataEnvioMov = entity.DATA_ENVIO_MOV,
                DataLote = entity.DATA_LOTE,
                DataRetornoEmail = entity.DATA_RETORNO_EMAIL,
                DataRetornoMov = entity.DATA_RETORNO_MOV,
                IdNotaFk = entity.ID_NOTA_FK,
                IdNotaNfsLog = entity.ID_NOTA_NFS_LOG,
                IdServicoDetalheFk = entity.ID_SERVICO_DETALHE_FK,
                NrRecibo = entity.NR_RECIBO,
                Obs = entity.OBS,
                QtdeEnvio = entity.QTDE_ENVIO,
                XmlLote = entity.XML_LOTE,
                XmlRetorno = entity.XML_RETORNO,
            });
        }

        #endregion Definições da Classe MidNotaNfsLog

        #region Definições da Classe MidNotaCc

        /// <summary>
        /// Shares the filtering, projection and authorization path of the main correction query,
        /// but is declared without side effects.
        /// </summary>
        [MidNotaCcQueryCustomAuthorizationAuto()]
        [MidNotaCcQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        public IQueryable<MidNotaCc> GetJsonMidNotaCcByEntitySearch(string serializedEntitySearch)
        {
            return this.GetMidNotaCcByEntitySearch(serializedEntitySearch);
        }

        [MidNotaCcQueryCustomAuthorization()]
        [MidNotaCcQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaCc> GetMidNotaCcByEntitySearch(string serializedEntitySearch)
        {

            // The explicit check works as in the other two queries, but uses the correction
            // operation pair and attribute.
            if (!this.IsSecure)
            {

                if (this.AuthorizationContext == null
                    || this.ServiceContext == null
                    || this.ServiceContext.Operation == null
                    || !",GetMidNotaCcByEntitySearch,GetJsonMidNotaCcByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult authorizationResult = new MidNotaCcQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }


            // A null or empty string gives an empty list, so no criteria are applied to correction
            // rows.
            List<EntitySearch> bncEntitySearchList = String.IsNullOrEmpty(serializedEntitySearch) ?
                new List<EntitySearch>() :
                SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);

            string queryFilter = string.Empty;
            List<ObjectParameter> objectParameterList = new List<ObjectParameter>();
            List<EntitySearch> entitySearchNota = EntitySearch.ReplaceFieldToFilterDataKey(bncEntitySearchList, typeof(MidNotaCc), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchNota, ref queryFilter, objectParameterList, "", "it");
            // Empty criteria again become the match-all predicate "true".
            if (string.IsNullOrEmpty(queryFilter)) queryFilter = "true";

            ObjectQuery<MID6601.EDM.MID_NOTA_CC> query = this.ObjectContext.MID_NOTA_CC.Where(queryFilter, objectParameterList.ToArray());

            // Pairs each correction row with its related MNOTA entity inside the same query, so
            // the projection below can read columns from both.
            var q = query.Select(entity => new { entity0 = entity, entity0Al1 = entity.MNOTA });

            // IdNota is read from the related note rather than from the correction row. IdNotaFk
            // still comes from the row's own foreign key column.
            return q.Select(parentEntity => new MidNotaCc()
            {
                Correcao = parentEntity.entity0.CORRECAO,
                DataEventoCc = parentEntity.entity0.DATA_EVENTO_CC,
                EmissaoCc = parentEntity.entity0.EMISSAO_CC,
                IdNota = parentEntity.entity0Al1.ID_NOTA,
                IdNotaCc = parentEntity.entity0.ID_NOTA_CC,
                IdNotaFk = parentEntity.entity0.ID_NOTA_FK,
                ItemEventoCc = parentEntity.entity0.ITEM_EVENTO_CC,
                LxStatusCc = parentEntity.entity0.LX_STATUS_CC,
                ProtocoloEventoCc = parentEntity.entity0.PROTOCOLO_EVENTO_CC,
            });
        }

        #endregion Definições da Classe MidNotaCc
    }
}
