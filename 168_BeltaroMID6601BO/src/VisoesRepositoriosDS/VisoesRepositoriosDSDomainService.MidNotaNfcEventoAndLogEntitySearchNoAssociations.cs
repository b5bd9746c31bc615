/*
 * Exposes search queries over the MID_NOTA_NFC_EVENTO and MID_NOTA_NFC_LOG sets of the object
 * context, along with Json-named wrappers. Each wrapper only forwards to its plain counterpart.
 * The plain methods first check authorization unless IsSecure is already set. They then
 * deserialize a list of EntitySearch criteria and turn it into an Entity SQL predicate with
 * ObjectParameters. Matching rows are projected into new objects that carry scalar columns and no
 * associations. The returned IQueryable is deferred, so the database is hit only when the caller
 * enumerates it. IsSecure is state on the service instance: after one check succeeds, later calls
 * on that instance skip authorization.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.MID6601.EDM;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using Beltaro.Tools;
using Beltaro.Data;
using System.Linq.Expressions;
using System.Security.Authentication;
using System.Data.Objects;

namespace Beltaro.MID6601.BO.VisoesRepositoriosDS
{
    public partial class VisoesRepositoriosDSDomainService : LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, IDataServiceContext
    {
        [MidNotaNfcEventoQueryCustomAuthorizationAuto]
        [MidNotaNfcEventoQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<MidNotaNfcEvento> GetJsonMidNotaNfcEventoByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            // Forwarding keeps one filter-and-projection path for both operation names, and the
            // callee's operation-name list includes this method.
            return this.GetMidNotaNfcEventoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [MidNotaNfcEventoQueryCustomAuthorization]
        [MidNotaNfcEventoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaNfcEvento> GetMidNotaNfcEventoByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            if(!IsSecure)
            {
                // When the running operation is one of these two, the inline check is left empty
                // and authorization is left to the attributes on that operation. Wrapping the name
                // in commas makes Contains match only whole entries. For example,
                // ",GetMidNotaNfcEventoByEntitySearchNoAssociations," is found, but a name that is
                // only a prefix of a listed one fails, because it must be followed by a comma.
                if(AuthorizationContext!=null && ServiceContext!=null && ServiceContext.Operation!=null && ",GetMidNotaNfcEventoByEntitySearchNoAssociations,GetJsonMidNotaNfcEventoByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                }
                else
                {
                    // Reached when this method runs inside some other operation or without an
                    // operation context, so the Auto attribute's check is invoked directly.
                    var authorizationResult = new Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNotaNfcEventoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if(authorizationResult != AuthorizationResult.Allowed)
                    {
						// Any result other than Allowed aborts the query with that result's
						// message.
						throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    else
                    {
                        // Caches success so that any further call on this instance skips the
                        // check.
                        IsSecure = true;
                    }
                }
            }
            // A null or empty string yields an empty criteria list instead of being deserialized.
            List<EntitySearch> entitySearches = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string predicate = string.Empty;
            var parameters = new List<global::System.Data.Objects.ObjectParameter>();
            // Rewrites the criteria against the MidNotaNfcEvento type before the predicate is
            // built.
            var entitySearchesWithFilteredDataKeyFields = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(MidNotaNfcEvento), true);
            // Appends the predicate text to predicate and its values to parameters, using "it" as
            // the alias for the current row and starting at index 0.
            entitySearchesWithFilteredDataKeyFields.GetEntityQueryExpression(ref predicate, parameters, "", "it", 0);
            if(predicate.IsNullOrEmpty())
            {
                // An empty predicate is not a valid Where expression, so "true" is used to match
                // every row.
                predicate = "true";
            }

            // Copies only scalar columns into fresh MidNotaNfcEvento objects, so no navigation
            // data travels with the results.
            var evaluatedEntities = from entity0 in this.ObjectContext.MID_NOTA_NFC_EVENTO.Where(predicate, parameters.ToArray()) select new MidNotaNfcEvento(){IdNota=entity0.ID_NOTA, IdServicoDetalhe=entity0.ID_SERVICO_DETALHE, ProtocoloEvento=entity0.PROTOCOLO_EVENTO, XmlEventoDistribuicao=entity0.XML_EVENTO_DISTRIBUICAO};
            return evaluatedEntities;
        }
        [MidNotaNfcLogQueryCustomAuthorization]
        [MidNotaNfcLogQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<MidNotaNfcLog> GetJsonMidNotaNfcLogByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            // Same forwarding as the event wrapper; the log method lists this name in its skip
            // check.
            return this.GetMidNotaNfcLogByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [MidNotaNfcLogQueryCustomAuthorizationAuto]
        [MidNotaNfcLogQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaNfcLog> GetMidNotaNfcLogByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            if(!IsSecure)
            {
                // Same whole-name comma match as the event query, here against the two log
                // operation names.
                if(AuthorizationContext!=null && ServiceContext!=null && ServiceContext.Operation!=null && ",GetMidNotaNfcLogByEntitySearchNoAssociations,GetJsonMidNotaNfcLogByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                }
                else
                {
                    // Runs the log Auto attribute's Authorize directly when not called as one of
                    // the two log operations.
                    var authorizationResult = new Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNotaNfcLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if(authorizationResult != AuthorizationResult.Allowed)
                    {
						throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    else
                    {
                        IsSecure = true;
                    }
                }
            }
            // Same null/empty handling and predicate building as the event query, but typed for
            // MidNotaNfcLog.
            List<EntitySearch> entitySearches = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string predicate = string.Empty;
            var parameters = new List<global::System.Data.Objects.ObjectParameter>();
            var entitySearchesWithFilteredDataKeyFields = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(MidNotaNfcLog), true);
            entitySearchesWithFilteredDataKeyFields.GetEntityQueryExpression(ref predicate, parameters, "", "it", 0);
            if(predicate.IsNullOrEmpty())
            {
                // Falls back to matching all log rows when no criteria produce a predicate.
                predicate = "true";
            }

            // Projects each log row's scalar columns, including both XML payload columns, into a
            // new MidNotaNfcLog.
            var evaluatedEntities = from entity0 in this.ObjectContext.MID_NOTA_NFC_LOG.Where(predicate, parameters.ToArray()) select new MidNotaNfcLog(){CodStatus=entity0.COD_STATUS, CodStatusNota=entity0.COD_STATUS_NOTA, DataEnvioEmail=entity0.DATA_ENVIO_EMAIL, DataEnvioMov=entity0.DATA_ENVIO_MOV, DataLote=entity0.DATA_LOTE, DataRetornoEmail=entity0.DATA_RETORNO_EMAIL, DataRetornoMov=entity0.DATA_RETORNO_MOV, DescrStatus=entity0.DESCR_STATUS, DescrStatusNota=entity0.DESCR_STATUS_NOTA, EmailEnvio=entity0.EMAIL_ENVIO, IdNotaCcFk=entity0.ID_NOTA_CC_FK, IdNotaFk=entity0.ID_NOTA_FK, IdNotaNfcLog=entity0.ID_NOTA_NFC_LOG, IdServicoDetalheFk=entity0.ID_SERVICO_DETALHE_FK, IdTokenFk=entity0.ID_TOKEN_FK, NrRecibo=entity0.NR_RECIBO, QtdeEnvio=entity0.QTDE_ENVIO, XmlLote=entity0.XML_LOTE, XmlRetorno=entity0.XML_RETORNO};
            return evaluatedEntities;
        }
        [MidNotaLoteQueryCustomAuthorization]
        [MidNotaLoteQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<MidNotaLote> GetJsonMidNotaLoteByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            // Returns whatever the plain MidNotaLote search returns for the same serialized
            // criteria.
            return this.GetMidNotaLoteByEntitySearchNoAssociations(serializedEntitySearch);
        }
    }
}
