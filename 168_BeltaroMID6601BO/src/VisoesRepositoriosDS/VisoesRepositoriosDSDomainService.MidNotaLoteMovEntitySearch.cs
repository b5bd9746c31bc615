/*
 * Exposes domain-service queries that filter MID_NOTA_LOTE_MOV rows by a serialized list of
 * EntitySearch criteria and project each row into a MidNotaLoteMov carrying its related
 * MidNotaLoteMovEmail rows. The Json-named methods only delegate to their counterparts, so
 * filtering and projection live in GetMidNotaLoteMovByEntitySearch. That method first runs an
 * explicit authorization check, unless the instance is already marked secure or the call arrives
 * as one of the two search operations. It then turns the criteria into an Entity SQL predicate
 * with ObjectParameters and returns a deferred query.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Data;
using System.Data.Objects;
using System.Web.Security;
using System.ComponentModel.DataAnnotations;

using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.EntityFramework;

using Beltaro.MID6601.EDM;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.VisoesRepositoriosDS
{
    using MID6601 = Beltaro.MID6601.EDM.MID6601;
    public partial class VisoesRepositoriosDSDomainService : LinqToEntitiesDomainService<MID6601>, IDataServiceContext
    {
        #region Entities
        #region MidNotaLoteMov

        /// <summary>
        /// Marked without side effects, unlike its counterpart below, so the framework may serve it
        /// as a plain read such as an HTTP GET.
        /// </summary>
        [Query(HasSideEffects=false)]
        [MidNotaLoteMovQueryCustomAuthorizationAuto]
        [MidNotaLoteMovQueryCustomAuthorization]
        public IQueryable<MidNotaLoteMov> GetJsonMidNotaLoteMovByEntitySearch(string serializedEntitySearch)
        {
			// Returns the same deferred query, so filtering and authorization behave exactly as in
			// the delegated method.
			return this.GetMidNotaLoteMovByEntitySearch(serializedEntitySearch);
        }
		
        [Query(HasSideEffects=true)]
        [MidNotaLoteMovQueryCustomAuthorization]
        [MidNotaLoteMovQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaLoteMov> GetMidNotaLoteMovByEntitySearch(string serializedEntitySearch)
        {
            // The comma-wrapped list matches whole operation names only, so
            // ",GetMidNotaLoteMovByEntitySearch," is found but a name that is merely a fragment of
            // one is not. The explicit check runs when the instance is not yet secure and the
            // context, the operation, or a matching operation name is absent, for example when
            // another method calls this one.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetMidNotaLoteMovByEntitySearch,GetJsonMidNotaLoteMovByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))))
            {
                MidNotaLoteMovQueryCustomAuthorizationAutoAttribute authorizationAttribute = new MidNotaLoteMovQueryCustomAuthorizationAutoAttribute();
                // The same authorization attribute that decorates the method is evaluated by hand
                // against this service instance.
                AuthorizationResult authorizationResult = authorizationAttribute.Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                {
                    // Any result other than Allowed aborts the query before any database work,
                    // surfacing the attribute's message to the caller.
                    throw new DomainException(authorizationResult.ErrorMessage);
                }

                // Marks the instance as checked so later calls on it skip this block.
                this.IsSecure = true;
            }

            // A null or empty string yields an empty list, which leaves the query unfiltered.
            List<EntitySearch> listEntitySearch = String.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string entityQueryExpression = string.Empty;
            List<ObjectParameter> listObjectParameter = new List<ObjectParameter>();
            var listEntitySearchUpdated = EntitySearch.ReplaceFieldToFilterDataKey(listEntitySearch, typeof(MidNotaLoteMov), true);
            // Fills both the predicate text and the parameter list through their references; the
            // two must stay paired because the predicate refers to these parameters.
            listEntitySearchUpdated.GetEntityQueryExpression(ref entityQueryExpression, listObjectParameter);
            // With no criteria, the Entity SQL literal "true" makes the Where clause match every
            // row.
            if (entityQueryExpression.IsNullOrEmpty()) entityQueryExpression = "true";

            // The string overload of Where takes an Entity SQL predicate plus its parameters;
            // nothing runs until the result is enumerated.
            var result = (from entity in this.ObjectContext.MID_NOTA_LOTE_MOV.Where(entityQueryExpression, listObjectParameter.ToArray())
                          select new MidNotaLoteMov()
                          {
                              // Copies columns one to one; the email list below is a correlated
                              // subquery on ID_NOTA_LOTE_MOV_FK, so a row with no emails gets an
                              // empty collection.
                              CodStatus = entity.COD_STATUS,
                              CodStatusNota = entity.COD_STATUS_NOTA,
                              DataEnvio = entity.DATA_ENVIO,
                              DataRetorno = entity.DATA_RETORNO,
                              DescrStatus = entity.DESCR_STATUS,
                              DescrStatusNota = entity.DESCR_STATUS_NOTA,
                              IdGpeconFk = entity.ID_GPECON_FK,
                              IdNotaLoteFk = entity.ID_NOTA_LOTE_FK,
                              IdNotaLoteMov = entity.ID_NOTA_LOTE_MOV,
                              IdProdutoFk = entity.ID_PRODUTO_FK,
                              LxStatusLoteMov = entity.LX_STATUS_LOTE_MOV,
                              QtdeEnvio = entity.QTDE_ENVIO,
                              XmlRetorno = entity.XML_RETORNO,

                              MidNotaLoteMovEmailList = (from resultSubEntity in this.ObjectContext.MID_NOTA_LOTE_MOV_EMAIL
                                                     where resultSubEntity.ID_NOTA_LOTE_MOV_FK == entity.ID_NOTA_LOTE_MOV
                                                     select new MidNotaLoteMovEmail()
                                                     {
                                                         DataEnvio = resultSubEntity.DATA_ENVIO,
                                                         DataRetorno = resultSubEntity.DATA_RETORNO,
                                                         EmailEnvio = resultSubEntity.EMAIL_ENVIO,
                                                         IdGpeconFk = resultSubEntity.ID_GPECON_FK,
                                                         IdNotaCcFk = resultSubEntity.ID_NOTA_CC_FK,
                                                         IdNotaFk = resultSubEntity.ID_NOTA_FK,
                                                         IdNotaLoteFk = resultSubEntity.ID_NOTA_LOTE_FK,
                                                         IdNotaLoteMovEmail = resultSubEntity.ID_NOTA_LOTE_MOV_EMAIL,
                                                         IdNotaLoteMovFk = resultSubEntity.ID_NOTA_LOTE_MOV_FK,
                                                         IdServicoDetalheFk = resultSubEntity.ID_SERVICO_DETALHE_FK,
                                                         LxStatusEmail = resultSubEntity.LX_STATUS_EMAIL,
                                                         Obs = resultSubEntity.OBS
                                                     })
                          });
               
             // The projection is already queryable; the cast only fixes the declared return type.
             return (IQueryable<MidNotaLoteMov>)result;
        }
		#endregion MidNotaLoteMov
		
        #region MidNotaLoteMovEmail

        [Query(HasSideEffects=false)]
        [MidNotaLoteMovEmailQueryCustomAuthorization]
        [MidNotaLoteMovEmailQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaLoteMovEmail> GetJsonMidNotaLoteMovEmailByEntitySearch(string serializedEntitySearch)
        {
			// Returns the deferred query of the counterpart unchanged, including whatever
			// filtering and authorization it applies.
			return this.GetMidNotaLoteMovEmailByEntitySearch(serializedEntitySearch);
        }
		#endregion MidNotaLoteMovEmail
		#endregion
    }
}
