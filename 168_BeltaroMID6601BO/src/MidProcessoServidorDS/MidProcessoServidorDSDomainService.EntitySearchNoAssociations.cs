/*
 * Serves read-only filtered queries over the agenda and gpcon tables of the entity model,
 * returning flat DTOs without related entities. Each query method first runs its own authorization
 * check unless the shared IsSecure flag is already set. It then turns a serialized list of
 * EntitySearch filters into an Entity SQL where clause plus parameters and projects the matching
 * rows. The Json-prefixed methods only forward to the method of the same name without the prefix.
 * Results are deferred IQueryable objects, so the database is hit only when the caller enumerates
 * them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Web.Hosting;
using System.Data;
using System.Data.Objects;
using System.ComponentModel.DataAnnotations;
using System.Web.Configuration;
using System.Security;
using Beltaro.Tools;
using Beltaro.MID6601.EDM;
using Beltaro.Data;

namespace Beltaro.MID6601.BO.MidProcessoServidorDS
{
	public partial class MidProcessoServidorDSDomainService : LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, Beltaro.Data.IDataServiceContext
	{
        #region GetMidProcessoServidorAgenda
        
		/// <summary>
		/// Builds the agenda query from a serialized filter list; an empty or null string yields an
		/// unfiltered query over all rows.
		/// </summary>
		[MidProcessoServidorAgendaQueryCustomAuthorization()]
        [MidProcessoServidorAgendaQueryCustomAuthorizationAuto()]
		[Query(HasSideEffects=true)]
		public IQueryable<MidProcessoServidorAgenda> GetMidProcessoServidorAgendaByEntitySearchNoAssociations(string serializedEntitySearch)
		{
            #region Custom Authorization BEGIN
            // IsSecure is instance state shared by every query method here: once any check passes,
            // later calls on the same service instance skip authorization.
            if (this.IsSecure == false)//Caso não realizado, validar as permissões
            {
                // Commas around the name force a whole-name match: the operation
                // "GetMidProcessoServidorAgendaByEntitySearchNoAssociations" becomes
                // ",GetMidProcessoServidorAgendaByEntitySearchNoAssociations," and is found, so no
                // check runs here, while a bare "GetMidProcessoServidorAgenda" would not match.
                // Any other running operation gets the explicit check below.
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && !(",GetMidProcessoServidorAgendaByEntitySearchNoAssociations,GetJsonMidProcessoServidorAgendaByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    MidProcessoServidorAgendaQueryCustomAuthorizationAutoAttribute ca_midprocessoservidoragenda006 = new MidProcessoServidorAgendaQueryCustomAuthorizationAutoAttribute();
                    // The attribute's check is run by hand against this service; any result other
                    // than Allowed aborts the query with its message.
                    AuthorizationResult res = ca_midprocessoservidoragenda006.Authorize(this);
                    if (res != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(res.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            #endregion Custom Authorization END

            

            // The filter list is deserialized from the string; deserialization errors propagate to
            // the caller.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager< List<EntitySearch> >.StringToObject(serializedEntitySearch);
			string whereClause = String.Empty;
			List<ObjectParameter> parameterCollection = new List<ObjectParameter>();
            
			
			// The corrected list is built from the raw filters and the DTO type, and only the
			// corrected list feeds the where clause.
			List<EntitySearch> correctedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(MidProcessoServidorAgenda));

            // Fills whereClause through ref and appends the matching ObjectParameter values, so
            // clause and parameters stay in step.
            ObjectContextExtensions.GetEntityQueryExpression(correctedEntitySearch, ref whereClause, parameterCollection);
             
			if (whereClause.IsNullOrEmpty())
			{
				// With no filters, the Entity SQL predicate "true" keeps Where valid and returns
				// every row.
				whereClause = "true";
			}
            IQueryable<MidProcessoServidorAgenda> query;
            ObjectQuery<MID_PROCESSO_SERVIDOR_AGENDA> mID_PROCESSO_SERVIDOR_AGENDA_query = ObjectContext.MID_PROCESSO_SERVIDOR_AGENDA.Where(whereClause, parameterCollection.ToArray());
            
            // IdProcessoServidor is read through the related server-process entity rather than a
            // column of the agenda row.
            query = mID_PROCESSO_SERVIDOR_AGENDA_query.Select(aa => new MidProcessoServidorAgenda { DataFinal = aa.DATA_FINAL, DataFinalProcesso = aa.DATA_FINAL_PROCESSO, DataInicio = aa.DATA_INICIO, HoraInicio = aa.HORA_INICIO, IdProcessoServidor = aa.MPROCESSO_SERVIDOR.ID_PROCESSO_SERVIDOR, IdProcessoServidorAgenda = aa.ID_PROCESSO_SERVIDOR_AGENDA, IndicaDomingo = aa.INDICA_DOMINGO, IndicaProcessando = aa.INDICA_PROCESSANDO, IndicaQuarta = aa.INDICA_QUARTA, IndicaQuinta = aa.INDICA_QUINTA, IndicaSabado = aa.INDICA_SABADO, IndicaSegunda = aa.INDICA_SEGUNDA, IndicaSexta = aa.INDICA_SEXTA, IndicaTerca = aa.INDICA_TERCA, LxTipoAgendamento = aa.LX_TIPO_AGENDAMENTO, QtdeMinutosFinal = aa.QTDE_MINUTOS_FINAL });

            return query;
		}
		
		#endregion GetMidProcessoServidorAgenda

        #region GetMidProcessoServidorEstado
		[MidProcessoServidorEstadoQueryCustomAuthorization()]
        [MidProcessoServidorEstadoQueryCustomAuthorizationAuto()]
		[Query(HasSideEffects=false)]
		public IQueryable<MidProcessoServidorEstado> GetJsonMidProcessoServidorEstadoByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			// Forwards to the non-Json method, which applies the filters and its own authorization
			// check.
			return this.GetMidProcessoServidorEstadoByEntitySearchNoAssociations(serializedEntitySearch);
		}

        #endregion GetMidProcessoServidorEstado

        #region GetMidProcessoServidorGpcon
		
		[MidProcessoServidorGpconQueryCustomAuthorization()]
		[Query(HasSideEffects=false)]
        [MidProcessoServidorGpconQueryCustomAuthorizationAuto()]
		public IQueryable<MidProcessoServidorGpcon> GetJsonMidProcessoServidorGpconByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			// Forwards to the filtering method below without changing the filter string.
			return this.GetMidProcessoServidorGpconByEntitySearchNoAssociations(serializedEntitySearch);
		}
		/// <summary>
		/// Same filter pipeline as the agenda query, followed by business filtering and the
		/// OnSearching hook on the projected query.
		/// </summary>
		[MidProcessoServidorGpconQueryCustomAuthorization()]
        [MidProcessoServidorGpconQueryCustomAuthorizationAuto()]
		[Query(HasSideEffects=true)]
		public IQueryable<MidProcessoServidorGpcon> GetMidProcessoServidorGpconByEntitySearchNoAssociations(string serializedEntitySearch)
		{
            #region Custom Authorization BEGIN
            // Skipped when an earlier check on this instance already set IsSecure.
            if (this.IsSecure == false)//Caso não realizado, validar as permissões
            {
                // Only the two gpcon operation names bypass this check; a call made while another
                // operation runs is checked here.
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && !(",GetMidProcessoServidorGpconByEntitySearchNoAssociations,GetJsonMidProcessoServidorGpconByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    MidProcessoServidorGpconQueryCustomAuthorizationAutoAttribute ca_midprocessoservidorgpcon006 = new MidProcessoServidorGpconQueryCustomAuthorizationAutoAttribute();
                    AuthorizationResult res = ca_midprocessoservidorgpcon006.Authorize(this);
                    if (res != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(res.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            #endregion Custom Authorization END

            
            // A null or empty string gives an empty filter list instead of a deserialization call.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager< List<EntitySearch> >.StringToObject(serializedEntitySearch);
			string whereClause = String.Empty;
			List<ObjectParameter> parameterCollection = new List<ObjectParameter>();
			// The corrected list drives the where clause, but the original entitySearch is what
			// the business filter and OnSearching receive.
			List<EntitySearch> correctedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(MidProcessoServidorGpcon));

            ObjectContextExtensions.GetEntityQueryExpression(correctedEntitySearch, ref whereClause, parameterCollection);
             
			if (whereClause.IsNullOrEmpty())
			{
				// An empty clause becomes "true" so every gpcon row matches.
				whereClause = "true";
			}
            IQueryable<MidProcessoServidorGpcon> query;
            ObjectQuery<MID_PROCESSO_SERVIDOR_GPCON> mID_PROCESSO_SERVIDOR_GPCON_query = ObjectContext.MID_PROCESSO_SERVIDOR_GPCON.Where(whereClause, parameterCollection.ToArray());
            IQueryable<MID_PROCESSO_SERVIDOR_GPCON> mID_PROCESSO_SERVIDOR_GPCON_ordered = mID_PROCESSO_SERVIDOR_GPCON_query.OrderBy(en => "");
            
            // DescGpecon is filled with an empty string rather than read from a column.
            query = mID_PROCESSO_SERVIDOR_GPCON_ordered.Select(aa => new MidProcessoServidorGpcon { IdGpecon = aa.ID_GPECON, IdProcessoServidor = aa.ID_PROCESSO_SERVIDOR, IdProcessoServidorGpcon = aa.ID_PROCESSO_SERVIDOR_GPCON, DescGpecon = "" });
            // Receives the query by ref and may replace it, so the returned query is whatever this
            // call and OnSearching leave behind.
            SetMidProcessoServidorGpconBusinessFilter(ref query, entitySearch);
			// The flag (OnSearching's noAssociations) is true: the filters were already applied
			// to the query above.
			MidProcessoServidorGpcon.OnSearching(ref query, true, entitySearch);
			return query;
		}
		
		#endregion GetMidProcessoServidorGpcon
    }
}
