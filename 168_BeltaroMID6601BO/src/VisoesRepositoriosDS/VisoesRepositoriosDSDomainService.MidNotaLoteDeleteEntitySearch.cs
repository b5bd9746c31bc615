/*
 * Filters entity sets using a serialized list of search criteria and projects the matching rows
 * into view types. Each ByEntitySearch method first authorizes the caller. The criteria are then
 * deserialized, remapped to the view type's fields and turned into an Entity SQL predicate with
 * parameters, and the projection is composed onto the filtered query. The Json methods only
 * forward to the matching query, so both entry points filter the same way. Both also share the
 * instance flag IsSecure.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.Security.Principal;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.MID6601.BO;
using Beltaro.MID6601.BO.VisoesRepositoriosDS;
using Beltaro.MID6601.EDM;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.VisoesRepositoriosDS
{
    public partial class VisoesRepositoriosDSDomainService : LinqToEntitiesDomainService<MID6601.EDM.MID6601>, IDataServiceContext
    {
        #region CustomAuthorization

        #region MidNotaLoteMovEmail
		/// <summary>
        /// Implemented CustomAuthorization attribute 
        /// </summary>
        [MidNotaLoteMovEmailQueryCustomAuthorization]
		[MidNotaLoteMovEmailQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<BO.VisoesRepositoriosDS.MidNotaLoteMovEmail> GetMidNotaLoteMovEmailByEntitySearch(string serializedEntitySearch)
        {
            // IsSecure becomes true after one successful check, so later calls on the same service
            // instance skip authorization entirely.
            if ((!this.IsSecure))
            {
                // The explicit check runs when there is no authorization or service context, or
                // when another operation is the caller. Names are wrapped in commas so only whole
                // entries match; for example ",GetMidNotaLoteMovEmailByEntitySearchX," is not
                // found in the list.
                if (((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (!(",GetMidNotaLoteMovEmailByEntitySearch,GetJsonMidNotaLoteMovEmailByEntitySearch,".Contains(String.Concat(",", this.ServiceContext.Operation.Name, ","))))))
                {
                    // The automatic attribute is evaluated by hand against this service instance,
                    // because the attributes on this method are not consulted when it is called
                    // internally.
                    AuthorizationResult result = new MidNotaLoteMovEmailQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((result != AuthorizationResult.Allowed))
                    {
                        // Any result other than Allowed stops the query before any data is read,
                        // using the result's message.
                        throw new DomainException(result.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // A null or empty string yields an empty criteria list, which later produces an
            // unfiltered query.
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string entityQueryExpression = string.Empty;
            List<ObjectParameter> objectParameterList = new List<ObjectParameter>();
            // Field names in the criteria are mapped onto the keys of the view type before the
            // expression is built.
            List<EntitySearch> extensionsReplace = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(BO.VisoesRepositoriosDS.MidNotaLoteMovEmail), true);
            // Fills entityQueryExpression through ref and appends the matching ObjectParameter
            // entries; "it" is the Entity SQL alias for the current row used by ObjectQuery.Where.
            ObjectContextExtensions.GetEntityQueryExpression(extensionsReplace, ref entityQueryExpression, objectParameterList, "", "it", 0);
            if (entityQueryExpression.IsNullOrEmpty())
            {
                // With no criteria the predicate would be empty, so "true" keeps the query valid
                // and returns every row.
                entityQueryExpression = "true";
            }
            // The parameter array must carry every name referenced in the expression built above,
            // or the query fails when it runs.
            ObjectQuery<MID_NOTA_LOTE_MOV_EMAIL> entities = this.ObjectContext.MID_NOTA_LOTE_MOV_EMAIL.Where(entityQueryExpression, objectParameterList.ToArray());
            // The projection is composed onto the query, so filtering and column mapping are
            // translated together to SQL only when the result is enumerated.
            return entities.Select((p => new BO.VisoesRepositoriosDS.MidNotaLoteMovEmail{DataEnvio = p.DATA_ENVIO, DataRetorno = p.DATA_RETORNO, EmailEnvio = p.EMAIL_ENVIO, IdGpeconFk = p.ID_GPECON_FK, IdNotaCcFk = p.ID_NOTA_CC_FK, IdNotaFk = p.ID_NOTA_FK, IdNotaLoteFk = p.ID_NOTA_LOTE_FK, IdNotaLoteMovEmail = p.ID_NOTA_LOTE_MOV_EMAIL, IdNotaLoteMovFk = p.ID_NOTA_LOTE_MOV_FK, IdServicoDetalheFk = p.ID_SERVICO_DETALHE_FK, LxStatusEmail = p.LX_STATUS_EMAIL, Obs = p.OBS}));
        }
		#endregion
		#region MidNotaLoteDelete

		/// <summary>
		/// HasSideEffects false lets clients call this variant with GET, whereas the non-Json query
		/// below is marked true and is sent with POST.
		/// </summary>
		[QueryAttribute(HasSideEffects = false)]
		[MidNotaLoteDeleteQueryCustomAuthorization]
		[MidNotaLoteDeleteQueryCustomAuthorizationAuto]
		public IQueryable<BO.VisoesRepositoriosDS.MidNotaLoteDelete> GetJsonMidNotaLoteDeleteByEntitySearch(string serializedEntitySearch)
		{
			// This operation's name is in the inner method's list, so the explicit check there is
			// skipped and this method's own attributes govern access.
			return this.GetMidNotaLoteDeleteByEntitySearch(serializedEntitySearch);
		}

        /// <summary>
        /// Implemented CustomAuthorization attribute 
        /// </summary>
        [MidNotaLoteDeleteQueryCustomAuthorization]
		[MidNotaLoteDeleteQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<BO.VisoesRepositoriosDS.MidNotaLoteDelete> GetMidNotaLoteDeleteByEntitySearch(string serializedEntitySearch)
        {
            if ((!this.IsSecure))
            {
                // Same whole-name comma match as above, listing both entry points of this entity.
                if (((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (!(",GetMidNotaLoteDeleteByEntitySearch,GetJsonMidNotaLoteDeleteByEntitySearch,".Contains(String.Concat(",", this.ServiceContext.Operation.Name, ","))))))
                {
                    AuthorizationResult result = new MidNotaLoteDeleteQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((result != AuthorizationResult.Allowed))
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // An empty or null string again yields no criteria and thus every MID_NOTA_LOTE_DELETE
            // row.
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string entityQueryExpression = string.Empty;
            List<ObjectParameter> objectParameterList = new List<ObjectParameter>();
            List<EntitySearch> extensionsReplace = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(BO.VisoesRepositoriosDS.MidNotaLoteDelete), true);
            ObjectContextExtensions.GetEntityQueryExpression(extensionsReplace, ref entityQueryExpression, objectParameterList, "", "it", 0);
            if (entityQueryExpression.IsNullOrEmpty())
            {
                // Keeps Where from receiving an empty predicate.
                entityQueryExpression = "true";
            }
            ObjectQuery<MID_NOTA_LOTE_DELETE> entities = this.ObjectContext.MID_NOTA_LOTE_DELETE.Where(entityQueryExpression, objectParameterList.ToArray());
            // Only these six columns are mapped into the view object; the projection runs in the
            // same database query as the filter.
            return entities.Select((p => new BO.VisoesRepositoriosDS.MidNotaLoteDelete{IdNotaFk = p.ID_NOTA_FK, IdNotaLoteDelete = p.ID_NOTA_LOTE_DELETE, IdNotaLoteFk = p.ID_NOTA_LOTE_FK, IdNotaLoteMovEmailFk = p.ID_NOTA_LOTE_MOV_EMAIL_FK, IdNotaLoteMovFk = p.ID_NOTA_LOTE_MOV_FK, IndicaProcesso = p.INDICA_PROCESSO}));
        }
		#endregion
		#region MidNotaEntrada

		[QueryAttribute(HasSideEffects = false)]
		[MidNotaEntradaQueryCustomAuthorization]
		[MidNotaEntradaQueryCustomAuthorizationAuto]
		public IQueryable<BO.VisoesRepositoriosDS.MidNotaEntrada> GetJsonMidNotaEntradaByEntitySearch(string serializedEntitySearch)
		{
			// Forwarding means this entry point shares the filtering path of
			// GetMidNotaEntradaByEntitySearch.
			return this.GetMidNotaEntradaByEntitySearch(serializedEntitySearch);
		}

		#endregion
		#endregion
    }
}
