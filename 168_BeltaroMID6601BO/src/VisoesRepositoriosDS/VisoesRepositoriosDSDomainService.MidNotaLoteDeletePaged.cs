/*
 * Exposes paged, filtered read queries over two mapped tables, and a JSON entry point for a third,
 * as operations of a RIA Services domain service. Each paged query runs the same steps. It checks
 * authorization unless the instance is already flagged secure, turns a serialized search list into
 * an Entity SQL predicate with parameters, and filters the table by it. It then orders by the key,
 * projects rows into the domain type and applies skip and take. The JSON operations delegate to
 * the matching paged method, so filtering and paging behave the same either way.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Web.ApplicationServices;
using Beltaro.Data;
using Beltaro.MID6601.EDM;
using Beltaro.Tools;
using GDA = Beltaro.Data.ObjectContextExtensions;

namespace Beltaro.MID6601.BO.VisoesRepositoriosDS
{
    public partial class VisoesRepositoriosDSDomainService : LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, IDataServiceContext
    {
        #region Table MidNotaLoteMovEmail
        
        /// <summary>
        /// HasSideEffects = true makes RIA Services invoke this query by POST rather than GET.
        /// </summary>
        [Query(HasSideEffects = true)]
        [MidNotaLoteMovEmailQueryCustomAuthorization]
        [MidNotaLoteMovEmailQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaLoteMovEmail> GetPagedMidNotaLoteMovEmail(string serializedEntitySearch, int skip, int take)
        {

            #region Authorization

            if (!IsSecure)
            {
                // Comma-wrapping both the list and the operation name makes the match whole-name
                // only, so ",GetPagedMidNotaLoteMovEmail," matches but a name that is only a
                // substring of a listed one does not. When a listed operation is the current one,
                // the method's attributes already ran; otherwise the check below runs by hand.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedMidNotaLoteMovEmail,GetJsonPagedMidNotaLoteMovEmail,".Contains(String.Concat(",",ServiceContext.Operation.Name,",")))
                {
                    MidNotaLoteMovEmailQueryCustomAuthorizationAutoAttribute midNotaLoteMovEmailQueryCustomAuthorizationAutoAttribute = new MidNotaLoteMovEmailQueryCustomAuthorizationAutoAttribute();
                    AuthorizationResult authorizationResult = midNotaLoteMovEmailQueryCustomAuthorizationAutoAttribute.Authorize(this);
                    if (AuthorizationResult.Allowed != authorizationResult)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    // The instance-wide flag skips this block on later calls through the same
                    // service instance, including nested calls.
                    IsSecure = true;
                }
            }

            #endregion            

            // A null or empty search string yields an empty list, which leads to an empty
            // predicate.
            List<EntitySearch> searchParameters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereQuery = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            var searchParametersdataKey = EntitySearch.ReplaceFieldToFilterDataKey(searchParameters, typeof(MidNotaLoteMovEmail), true);
            // Fills whereQuery with an Entity SQL condition over the alias "it" and adds its
            // values to parameters, so the search values are bound as parameters rather than
            // written into the text.
            GDA.GetEntityQueryExpression(searchParametersdataKey, ref whereQuery, parameters, "", "it", 0);
            if (whereQuery.IsNullOrEmpty()) 
            { 
                // The Entity SQL Where needs a predicate, and "true" keeps every row when there
                // are no filters.
                whereQuery = "true"; 
            }

            // LINQ to Entities rejects Skip on an unordered query, and ordering by the key keeps
            // pages stable. For example, skip 20 and take 10 return the 21st to 30th rows by
            // ID_NOTA_LOTE_MOV_EMAIL.
            var entityResults = this.ObjectContext.MID_NOTA_LOTE_MOV_EMAIL.Where(whereQuery, parameters.ToArray()).OrderBy(entity0 => entity0.ID_NOTA_LOTE_MOV_EMAIL);
            IQueryable<MidNotaLoteMovEmail> queryResults = entityResults.Select(entity0 => new MidNotaLoteMovEmail
            {
                    DataEnvio =entity0.DATA_ENVIO,
                    DataRetorno =entity0.DATA_RETORNO,
                    EmailEnvio =entity0.EMAIL_ENVIO,
                    IdGpeconFk =entity0.ID_GPECON_FK,
                    IdNotaCcFk =entity0.ID_NOTA_CC_FK,
                    IdNotaFk =entity0.ID_NOTA_FK,
                    IdNotaLoteFk =entity0.ID_NOTA_LOTE_FK,
                    IdNotaLoteMovEmail =entity0.ID_NOTA_LOTE_MOV_EMAIL,
                    IdNotaLoteMovFk =entity0.ID_NOTA_LOTE_MOV_FK,
                    IdServicoDetalheFk =entity0.ID_SERVICO_DETALHE_FK,
                    LxStatusEmail =entity0.LX_STATUS_EMAIL,
                    Obs =entity0.OBS,
            }).Skip(skip).Take(take);

            // The query is deferred, so it reaches the database only when the caller or the
            // framework enumerates it.
            return queryResults;
        }


        #endregion
        #region Table MidNotaLoteDelete

        [Query(HasSideEffects = false)]
        [MidNotaLoteDeleteQueryCustomAuthorizationAuto]
        [MidNotaLoteDeleteQueryCustomAuthorization]
        public IQueryable<MidNotaLoteDelete> GetJsonPagedMidNotaLoteDelete(string serializedEntitySearch, int skip, int take)
        {
            // The operation name is in the list checked inside GetPagedMidNotaLoteDelete. When
            // this runs as a service operation, the manual check there is skipped, and the
            // attributes on this method cover authorization.
            return GetPagedMidNotaLoteDelete(serializedEntitySearch, skip, take);
        }

        [Query(HasSideEffects = true)]
        [MidNotaLoteDeleteQueryCustomAuthorization]
        [MidNotaLoteDeleteQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaLoteDelete> GetPagedMidNotaLoteDelete(string serializedEntitySearch, int skip, int take)
        {

            #region Authorization

            if (!IsSecure)
            {
                // Same whole-name test as above, here over the two MidNotaLoteDelete operation
                // names.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedMidNotaLoteDelete,GetJsonPagedMidNotaLoteDelete,".Contains(String.Concat(",",ServiceContext.Operation.Name,",")))
                {
                    MidNotaLoteDeleteQueryCustomAuthorizationAutoAttribute midNotaLoteDeleteQueryCustomAuthorizationAutoAttribute = new MidNotaLoteDeleteQueryCustomAuthorizationAutoAttribute();
                    AuthorizationResult authorizationResult = midNotaLoteDeleteQueryCustomAuthorizationAutoAttribute.Authorize(this);
                    if (AuthorizationResult.Allowed != authorizationResult)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    // After a manual check passes, the flag lets later calls on this instance skip
                    // authorization.
                    IsSecure = true;
                }
            }

            #endregion            

            List<EntitySearch> searchParameters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereQuery = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            var searchParametersdataKey = EntitySearch.ReplaceFieldToFilterDataKey(searchParameters, typeof(MidNotaLoteDelete), true);
            // The search list has had its field names rewritten by ReplaceFieldToFilterDataKey for
            // MidNotaLoteDelete before the predicate is built.
            GDA.GetEntityQueryExpression(searchParametersdataKey, ref whereQuery, parameters, "", "it", 0);
            if (whereQuery.IsNullOrEmpty()) 
            { 
                whereQuery = "true"; 
            }

            // The key order is what makes Skip valid and page boundaries repeatable.
            var entityResults = this.ObjectContext.MID_NOTA_LOTE_DELETE.Where(whereQuery, parameters.ToArray()).OrderBy(entity0 => entity0.ID_NOTA_LOTE_DELETE);
            IQueryable<MidNotaLoteDelete> queryResults = entityResults.Select(entity0 => new MidNotaLoteDelete
            {
                    IdNotaFk =entity0.ID_NOTA_FK,
                    IdNotaLoteDelete =entity0.ID_NOTA_LOTE_DELETE,
                    IdNotaLoteFk =entity0.ID_NOTA_LOTE_FK,
                    IdNotaLoteMovEmailFk =entity0.ID_NOTA_LOTE_MOV_EMAIL_FK,
                    IdNotaLoteMovFk =entity0.ID_NOTA_LOTE_MOV_FK,
                    IndicaProcesso =entity0.INDICA_PROCESSO,
            }).Skip(skip).Take(take);

            // Callers get a composable query, and filters or paging they add are applied on top of
            // this one.
            return queryResults;
        }

        #endregion
        #region Table MidNotaEntrada

        [Query(HasSideEffects = false)]
        [MidNotaEntradaQueryCustomAuthorization]
        [MidNotaEntradaQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaEntrada> GetJsonPagedMidNotaEntrada(string serializedEntitySearch, int skip, int take)
        {
            // Delegates to GetPagedMidNotaEntrada with the same arguments, so this operation
            // returns the same filtered, ordered page as that method.
            return GetPagedMidNotaEntrada(serializedEntitySearch, skip, take);
        }

        #endregion
    }    
}
