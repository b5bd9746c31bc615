/*
 * Serves paged, filtered lists of note event rows and note log rows through the domain service.
 * Each Json method passes its arguments straight to its matching paged method; the two differ only
 * in the HasSideEffects flag of their Query attribute. Each paged method first runs an explicit
 * authorization check unless the shared IsSecure flag is already set. It then turns the serialized
 * search criteria into an Entity SQL where clause with parameters, orders the table, projects each
 * row into its DTO and cuts out one page with Skip and Take.
 */
#pragma warning disable 1591
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Linq.Expressions;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Web.Security;
using Beltaro.Data;
using Beltaro.MID6601.EDM;

#region usings Generated

using System.ComponentModel.DataAnnotations;
using Beltaro.MID6601.BO;
using Beltaro.Tools;
#endregion

#endregion

namespace Beltaro.MID6601.BO.VisoesRepositoriosDS
{
    public partial class VisoesRepositoriosDSDomainService : LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, IDataServiceContext
    {
        #region Methods

        #region Custom Lista Nota NFC Evento

        [MidNotaNfcEventoQueryCustomAuthorizationAttribute()]
        [Query(HasSideEffects = false)]
        [MidNotaNfcEventoQueryCustomAuthorizationAutoAttribute()]
        public IQueryable<MidNotaNfcEvento> GetJsonPagedMidNotaNfcEvento(string serializedEntitySearch, int skip, int take)
        {
            // All work is done by the paged method; the result is returned unchanged.
            return GetPagedMidNotaNfcEvento(serializedEntitySearch, skip, take);
        }

        [MidNotaNfcEventoQueryCustomAuthorizationAttribute()]
        [Query(HasSideEffects = true)]
        [MidNotaNfcEventoQueryCustomAuthorizationAutoAttribute()]
        public IQueryable<MidNotaNfcEvento> GetPagedMidNotaNfcEvento(string serializedEntitySearch, int skip, int take)
        {
			
            // IsSecure is instance state set after a successful check, so later calls on the same
            // service instance skip this block.
            if (!this.IsSecure)
			{
				// The explicit check runs when any context or the operation is missing, or when
				// the operation name is not one of the two listed. The name is wrapped in commas
				// so only whole entries match: the name GetPagedMidNotaNfcEvento becomes
				// ",GetPagedMidNotaNfcEvento," and is found, while a name like Paged becomes
				// ",Paged," and is not.
				if (AuthorizationContext == null
					|| ServiceContext == null
					|| ServiceContext.Operation == null
					|| !(",GetPagedMidNotaNfcEvento,GetJsonPagedMidNotaNfcEvento,").Contains(string.Concat(",", ServiceContext.Operation.Name, ",")))
				{
					AuthorizationResult authResult = new MidNotaNfcEventoQueryCustomAuthorizationAutoAttribute().Authorize(this);
					// Any result other than Allowed aborts the query with the attribute's error
					// message.
					if (authResult != AuthorizationResult.Allowed)
						throw new DomainException(authResult.ErrorMessage);

					this.IsSecure = true;
				}
			}
			
            // A null or empty string gives an empty criteria list, which leads to an unfiltered
            // query.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
            string where = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            List<EntitySearch> filterEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(MidNotaNfcEvento));
            // Fills where and parameters from the criteria; where stays empty when there is
            // nothing to filter on.
            ObjectContextExtensions.GetEntityQueryExpression(filterEntitySearch, ref where, parameters);
            // An empty where is replaced by "true" so Where still receives a valid predicate that
            // matches every row.
            if (where.IsNullOrEmpty())
                where = "true";
			// Skip in LINQ to Entities needs sorted input, and the two-key order also keeps pages
			// stable between calls.
			var query = ObjectContext.MID_NOTA_NFC_EVENTO.Where(where, parameters.ToArray())
				.OrderBy(entity0 => entity0.ID_NOTA)
				.ThenBy(entity0 => entity0.ID_SERVICO_DETALHE)
				;
            
            // The query is deferred; with skip 20 and take 10 the caller gets rows 21 to 30 of the
            // ordered set once it is enumerated.
            return query.Select(entity0 => new MidNotaNfcEvento()
			{
				IdNota = entity0.ID_NOTA,
				IdServicoDetalhe = entity0.ID_SERVICO_DETALHE,
				ProtocoloEvento  = entity0.PROTOCOLO_EVENTO,
				XmlEventoDistribuicao = entity0.XML_EVENTO_DISTRIBUICAO
			})
				.Skip(skip)
				.Take(take);
        }
		#endregion
		#region Custom Lista Nota Nfc Log
        
		[Query(HasSideEffects = false)]
        [MidNotaNfcLogQueryCustomAuthorizationAttribute()]
        [MidNotaNfcLogQueryCustomAuthorizationAutoAttribute()]
        public IQueryable<MidNotaNfcLog> GetJsonPagedMidNotaNfcLog(string serializedEntitySearch, int skip, int take)
        {
            return GetPagedMidNotaNfcLog(serializedEntitySearch, skip, take);
        }

        [Query(HasSideEffects = true)]
        [MidNotaNfcLogQueryCustomAuthorizationAttribute()]
		[MidNotaNfcLogQueryCustomAuthorizationAutoAttribute()]
        public IQueryable<MidNotaNfcLog> GetPagedMidNotaNfcLog(string serializedEntitySearch, int skip, int take)
        {
			
            // Same one-time authorization rule as the event query, checked against the log
            // operation names.
            if (!this.IsSecure)
			{
				if (AuthorizationContext == null
					|| ServiceContext == null
					|| ServiceContext.Operation == null
					|| !(",GetPagedMidNotaNfcLog,GetJsonPagedMidNotaNfcLog,").Contains(string.Concat(",", ServiceContext.Operation.Name, ",")))
				{
					AuthorizationResult authResult = new MidNotaNfcLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authResult != AuthorizationResult.Allowed)
						throw new DomainException(authResult.ErrorMessage);

					this.IsSecure = true;
				}
			}
			
            // As with the event query, a null or empty string means no filtering.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
            string where = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            List<EntitySearch> filterEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(MidNotaNfcLog));
            ObjectContextExtensions.GetEntityQueryExpression(filterEntitySearch, ref where, parameters);
            // An empty filter becomes "true" so all log rows match.
            if (where.IsNullOrEmpty())
                where = "true";
			// Ordering by the log id alone gives Skip the sorted input it needs.
			var query = ObjectContext.MID_NOTA_NFC_LOG.Where(where, parameters.ToArray())
				.OrderBy(entity0 => entity0.ID_NOTA_NFC_LOG)
				;
            
            // Every mapped log column is copied into the DTO before paging.
            return query.Select(entity0 => new MidNotaNfcLog()
			{
				CodStatus = entity0.COD_STATUS,
				CodStatusNota = entity0.COD_STATUS_NOTA,
				DataEnvioEmail = entity0.DATA_ENVIO_EMAIL,
				DataEnvioMov = entity0.DATA_ENVIO_MOV,
				DataLote = entity0.DATA_LOTE,
				DataRetornoEmail = entity0.DATA_RETORNO_EMAIL,
				DataRetornoMov = entity0.DATA_RETORNO_MOV,
				DescrStatus = entity0.DESCR_STATUS,
				DescrStatusNota = entity0.DESCR_STATUS_NOTA,
				EmailEnvio = entity0.EMAIL_ENVIO,
				IdNotaCcFk = entity0.ID_NOTA_CC_FK,
				IdNotaFk = entity0.ID_NOTA_FK,
				IdNotaNfcLog = entity0.ID_NOTA_NFC_LOG,
				IdServicoDetalheFk = entity0.ID_SERVICO_DETALHE_FK,
				IdTokenFk = entity0.ID_TOKEN_FK,
				NrRecibo = entity0.NR_RECIBO,
				QtdeEnvio = entity0.QTDE_ENVIO,
				XmlLote = entity0.XML_LOTE,
				XmlRetorno = entity0.XML_RETORNO
			})
				.Skip(skip)
				.Take(take);
        }
		#endregion
		#region Custom Lista Nota Lote TOKEN NFC
        
        [MidNotaLoteQueryCustomAuthorizationAutoAttribute()]
        [MidNotaLoteQueryCustomAuthorizationAttribute()]
        [Query(HasSideEffects = false)]
        public IQueryable<MidNotaLote> GetJsonPagedMidNotaLote(string serializedEntitySearch, int skip, int take)
        {
            // Arguments are passed through unchanged and the paged query is returned as is.
            return GetPagedMidNotaLote(serializedEntitySearch, skip, take);
        }
		#endregion

        #endregion
    }
}
