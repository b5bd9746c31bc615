/*
 * Exposes search queries over two note tables, one for events and one for logs, and returns their
 * rows as view entities. Each Json-named query forwards to its matching search method. That method
 * runs a fallback authorization check, deserializes a list of EntitySearch criteria and maps them
 * to the view type's filter keys. It then builds a string predicate with ObjectParameter values,
 * filters the context's entity set and projects each row into the view type. The IsSecure flag is
 * kept on the service instance, so one passed fallback check lets later searches on that instance
 * skip the check.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using System.Data.Objects;
using System.Data.Common;
using System.Data.SqlClient;
using Beltaro.Data;
using Beltaro.MID6601.EDM;

namespace Beltaro.MID6601.BO.VisoesRepositoriosDS
{
    using MID6601 = Beltaro.MID6601.EDM.MID6601;
    public partial class VisoesRepositoriosDSDomainService : LinqToEntitiesDomainService<MID6601>, IDataServiceContext
    {
        /// <summary>
        /// This query differs from the search it calls only in being declared without side effects,
        /// and it returns that method's unexecuted query as is.
        /// </summary>
        [MidNotaNfcEventoQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        [MidNotaNfcEventoQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaNfcEvento> GetJsonMidNotaNfcEventoByEntitySearch(String serializedEntitySearch)
        {
            return this.GetMidNotaNfcEventoByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Obtém um registro
        /// </summary>
        [Query(HasSideEffects = true)]
        [MidNotaNfcEventoQueryCustomAuthorization]
        [MidNotaNfcEventoQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaNfcEvento> GetMidNotaNfcEventoByEntitySearch(String serializedEntitySearch)
        {
            // Once IsSecure is true, for example after a passed check below, every later search on
            // this instance skips authorization entirely.
            if (!this.IsSecure)
            {
                // Authorization runs here when there is no operation context or the current operation is
                // neither of the two query names. Those calls already pass through the attributes on the
                // methods.
                // Wrapping the names and the list in commas means only whole names match:
                // ",GetMidNotaNfcEventoByEntitySearch," is found, but a longer name that merely
                // contains it is not.
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || !",GetMidNotaNfcEventoByEntitySearch,GetJsonMidNotaNfcEventoByEntitySearch,".Contains(String.Format(",{0},", this.ServiceContext.Operation.Name)))
                {
                    var customAuth = new MidNotaNfcEventoQueryCustomAuthorizationAutoAttribute();
                    var authResult = customAuth.Authorize(this);
                    // A result other than Allowed throws with the attribute's message before any
                    // query is built, and only an Allowed result sets IsSecure.
                    if (authResult != AuthorizationResult.Allowed)
                        throw new DomainException(authResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            // Null or empty input gives an empty criteria list without a deserialization call, and
            // that leads to the "true" predicate below.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            String expressoes = String.Empty;
            List<ObjectParameter> objectParams = new List<ObjectParameter>();
            // The criteria are rewritten against the MidNotaNfcEvento view type, so the predicate
            // built next uses that type's field mapping.
            List<EntitySearch> newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(MidNotaNfcEvento), true);
            // This call fills expressoes by reference and fills objectParams with the values the
            // predicate refers to. The two must be passed together below.
            newEntitySearch.GetEntityQueryExpression(ref expressoes, objectParams);
            if (expressoes.IsNullOrEmpty())
            {
                // With no criteria the filter becomes the Entity SQL literal true, so every row of
                // the table is returned.
                expressoes = "true";
            }
            // This uses the string-predicate overload of Where, and the cast restores the
            // ObjectQuery type so the filter stays part of the database query.
            var tmp = (ObjectQuery<MID_NOTA_NFC_EVENTO>)this.ObjectContext.MID_NOTA_NFC_EVENTO.Where(expressoes, objectParams.ToArray());
            // The projection is part of the query, so only these four columns are read, and the
            // caller can still compose further operators before it runs.
            return (IQueryable<MidNotaNfcEvento>)tmp.Select(entity => new MidNotaNfcEvento
            {
                IdNota = entity.ID_NOTA,
                IdServicoDetalhe = entity.ID_SERVICO_DETALHE,
                ProtocoloEvento = entity.PROTOCOLO_EVENTO,
                XmlEventoDistribuicao = entity.XML_EVENTO_DISTRIBUICAO
            });
        }

        /// <summary>
        /// This forwards in the same way as the event query, but for log rows.
        /// </summary>
        [MidNotaNfcLogQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        [MidNotaNfcLogQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaNfcLog> GetJsonMidNotaNfcLogByEntitySearch(String serializedEntitySearch)
        {
            return this.GetMidNotaNfcLogByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Obtém um registro
        /// </summary>
        [Query(HasSideEffects = true)]
        [MidNotaNfcLogQueryCustomAuthorization]
        [MidNotaNfcLogQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaNfcLog> GetMidNotaNfcLogByEntitySearch(String serializedEntitySearch)
        {
            if (!this.IsSecure)
            {
                // This follows the same rule as the event query. The check runs when there is no context
                // or another operation reaches this method, and the comma wrapping keeps partial names
                // from matching.
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || !",GetMidNotaNfcLogByEntitySearch,GetJsonMidNotaNfcLogByEntitySearch,".Contains(String.Format(",{0},", this.ServiceContext.Operation.Name)))
                {
                    var customAuth = new MidNotaNfcLogQueryCustomAuthorizationAutoAttribute();
                    var authResult = customAuth.Authorize(this);
                    if (authResult != AuthorizationResult.Allowed)
                        throw new DomainException(authResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            // These steps match the event search, with MidNotaNfcLog as the mapping type and
            // MID_NOTA_NFC_LOG as the source set.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            String expressoes = String.Empty;
            List<ObjectParameter> objectParams = new List<ObjectParameter>();
            List<EntitySearch> newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(MidNotaNfcLog), true);
            newEntitySearch.GetEntityQueryExpression(ref expressoes, objectParams);
            if (expressoes.IsNullOrEmpty())
            {
                expressoes = "true";
            }
            var tmp = (ObjectQuery<MID_NOTA_NFC_LOG>)this.ObjectContext.MID_NOTA_NFC_LOG.Where(expressoes, objectParams.ToArray());
            // Each log column is copied one to one into the view. A new column needs a line here,
            // or it keeps its default value in the results.
            return (IQueryable<MidNotaNfcLog>)tmp.Select(entity => new MidNotaNfcLog
            {
                CodStatus = entity.COD_STATUS,
                CodStatusNota = entity.COD_STATUS_NOTA,
                DataEnvioEmail = entity.DATA_ENVIO_EMAIL,
                DataEnvioMov = entity.DATA_ENVIO_MOV,
                DataLote = entity.DATA_LOTE,
                DataRetornoEmail = entity.DATA_RETORNO_EMAIL,
                DataRetornoMov = entity.DATA_RETORNO_MOV,
                DescrStatus = entity.DESCR_STATUS,
                DescrStatusNota = entity.DESCR_STATUS_NOTA,
                EmailEnvio = entity.EMAIL_ENVIO,
                IdNotaCcFk = entity.ID_NOTA_CC_FK,
                IdNotaFk = entity.ID_NOTA_FK,
                IdNotaNfcLog = entity.ID_NOTA_NFC_LOG,
                IdServicoDetalheFk = entity.ID_SERVICO_DETALHE_FK,
                IdTokenFk = entity.ID_TOKEN_FK,
                NrRecibo = entity.NR_RECIBO,
                QtdeEnvio = entity.QTDE_ENVIO,
                XmlLote = entity.XML_LOTE,
                XmlRetorno = entity.XML_RETORNO
            });
        }
        /// <summary>
        /// This follows the same pattern for batches: it forwards to the batch search and returns
        /// that method's query.
        /// </summary>
        [MidNotaLoteQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        [MidNotaLoteQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaLote> GetJsonMidNotaLoteByEntitySearch(String serializedEntitySearch)
        {
            return this.GetMidNotaLoteByEntitySearch(serializedEntitySearch);
        }
    }
}
