/*
 * Serves paged, filtered read queries over the MID_NOTA_NFS_EVENTO and MID_NOTA_NFS_LOG entity
 * sets of the MID6601 context, projecting each row into a flat result object. Each paged method
 * may first run an inline authorization check, then deserializes a list of search criteria. It
 * turns that list into an Entity SQL predicate with parameters and applies a fixed ordering before
 * skip and take. The Json-named methods delegate to a paged method. IsSecure is shared instance
 * state: once a check passes, later paged calls on the same instance skip it.
 */
namespace Beltaro.MID6601.BO.VisoesRepositoriosDS
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;

    using Beltaro.Data;
    using Beltaro.MID6601.EDM;
    using Beltaro.Tools;
    using Beltaro.Resources.Localization;

    // Implements application logic using the MID6601 context.
    public partial class VisoesRepositoriosDSDomainService : LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, IDataServiceContext
    {
        [Query(HasSideEffects = true)]
        [MidNotaNfsEventoQueryCustomAuthorization]
        [MidNotaNfsEventoQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaNfsEvento> GetPagedMidNotaNfsEvento(string serializedEntitySearch, int skip, int take)
        {
            // The inline check runs only while IsSecure is false and a context is missing or the
            // running operation is not one of this pair. Wrapping the name in commas makes the
            // match whole-name only, so ",GetPagedMidNotaNfsEvento," matches but a fragment such
            // as "PagedMidNotaNfsEvento" does not.
            if (!this.IsSecure
                && (this.AuthorizationContext == null
                    || this.ServiceContext == null
                    || this.ServiceContext.Operation == null
                    || !",GetPagedMidNotaNfsEvento,GetJsonPagedMidNotaNfsEvento,".Contains("," + this.ServiceContext.Operation.Name + ","))
            )
            {
                // The service itself is passed to Authorize. Any result other than Allowed stops
                // the query with a DomainException carrying that result's message.
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult =
                    new Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNotaNfsEventoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }

                // Marking the instance secure lets later paged calls on it skip this check.
                this.IsSecure = true;
            }

            // A null or empty search string gives an empty criteria list, which leads to no filter
            // at all.
            List<EntitySearch> serializedSearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string entityQueryExpression = string.Empty;
            List<ObjectParameter> queryParameterList = new List<ObjectParameter>();

            List<Beltaro.Tools.EntitySearch> entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(serializedSearchList, typeof(MidNotaNfsEvento), true);

            // The builder writes the predicate through the ref argument and appends its values to
            // the parameter list. "it" is the Entity SQL alias for the current row that
            // ObjectQuery.Where expects.
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchList, ref entityQueryExpression, queryParameterList, "", "it", 0);
            if (entityQueryExpression.IsNullOrEmpty())
            {
                // With no criteria the builder leaves the expression empty, and "true" keeps Where
                // valid while returning every row.
                entityQueryExpression = "true";
            }

            // Ordering must come before Skip, because LINQ to Entities rejects Skip on unsorted
            // input. The two-key order keeps pages consistent, so skip 20 and take 10 return rows
            // 21 to 30 of that order.
            return ObjectContext.MID_NOTA_NFS_EVENTO
                .Where(entityQueryExpression, queryParameterList.ToArray())
                .OrderBy(entity0 => entity0.ID_NOTA)
                .ThenBy(entity0 => entity0.ID_SERVICO_DETALHE)
                .Select(entity0 => new MidNotaNfsEvento
                {
                    IdNota = entity0.ID_NOTA,
                    IdServicoDetalhe = entity0.ID_SERVICO_DETALHE,
                    ProtocoloEvento = entity0.PROTOCOLO_EVENTO,
                    XmlEventoDistribuicao = entity0.XML_EVENTO_DISTRIBUICAO
                })
                .Skip(skip)
                .Take(take);
        }

        /// <summary>
        /// Marked without side effects, unlike the paged method it forwards to, but it returns the
        /// same rows. Its name is in the paged method's list, so when it is the running operation,
        /// the inline check is skipped.
        /// </summary>
        [Query(HasSideEffects = false)]
        [MidNotaNfsLogQueryCustomAuthorization]
        [MidNotaNfsLogQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaNfsLog> GetJsonPagedMidNotaNfsLog(string serializedEntitySearch, int skip, int take)
        {
            return this.GetPagedMidNotaNfsLog(serializedEntitySearch, skip, take);
        }

        [Query(HasSideEffects = true)]
        [MidNotaNfsLogQueryCustomAuthorization]
        [MidNotaNfsLogQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaNfsLog> GetPagedMidNotaNfsLog(string serializedEntitySearch, int skip, int take)
        {
            // Same guard as the event query, keyed to the log pair of operation names.
            if (!this.IsSecure
                && (this.AuthorizationContext == null
                    || this.ServiceContext == null
                    || this.ServiceContext.Operation == null
                    || !",GetPagedMidNotaNfsLog,GetJsonPagedMidNotaNfsLog,".Contains("," + this.ServiceContext.Operation.Name + ","))
            )
            {
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult =
                    new Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNotaNfsLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }

                this.IsSecure = true;
            }

            // As with events, empty input means no criteria and therefore every row.
            List<EntitySearch> serializedSearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string entityQueryExpression = string.Empty;
            List<ObjectParameter> queryParameterList = new List<ObjectParameter>();

            List<Beltaro.Tools.EntitySearch> entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(serializedSearchList, typeof(MidNotaNfsLog), true);

            ObjectContextExtensions.GetEntityQueryExpression(entitySearchList, ref entityQueryExpression, queryParameterList, "", "it", 0);
            // An empty predicate becomes "true" so that Where still accepts it.
            if (entityQueryExpression.IsNullOrEmpty())
            {
                entityQueryExpression = "true";
            }

            // Paging is ordered by ID_NOTA_NFS_LOG alone, and the projection happens inside the
            // query, so only the listed columns are read.
            return ObjectContext.MID_NOTA_NFS_LOG
                .Where(entityQueryExpression, queryParameterList.ToArray())
                .OrderBy(entity0 => entity0.ID_NOTA_NFS_LOG)
                .Select(entity0 => new MidNotaNfsLog
                {
                    DataEnvioEmail = entity0.DATA_ENVIO_EMAIL,
                    DataEnvioMov = entity0.DATA_ENVIO_MOV,
                    DataLote = entity0.DATA_LOTE,
                    DataRetornoEmail = entity0.DATA_RETORNO_EMAIL,
                    DataRetornoMov = entity0.DATA_RETORNO_MOV,
                    IdNotaFk = entity0.ID_NOTA_FK,
                    IdNotaNfsLog = entity0.ID_NOTA_NFS_LOG,
                    IdServicoDetalheFk = entity0.ID_SERVICO_DETALHE_FK,
                    NrRecibo = entity0.NR_RECIBO,
                    Obs = entity0.OBS,
                    QtdeEnvio = entity0.QTDE_ENVIO,
                    XmlLote = entity0.XML_LOTE,
                    XmlRetorno = entity0.XML_RETORNO
                })
                .Skip(skip)
                .Take(take);
        }

        /// <summary>
        /// Returns the same result as GetPagedMidNotaCc for the same arguments, marked without side
        /// effects.
        /// </summary>
        [Query(HasSideEffects = false)]
        [MidNotaCcQueryCustomAuthorization]
        [MidNotaCcQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaCc> GetJsonPagedMidNotaCc(string serializedEntitySearch, int skip, int take)
        {
            // Search string, skip and take are passed through unchanged.
            return this.GetPagedMidNotaCc(serializedEntitySearch, skip, take);
        }
    }
}
