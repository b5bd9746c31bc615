/*
 * Turns a serialized list of EntitySearch criteria into a filtered, projected query over
 * MEGA_EPC_MOV_LOG rows. Both query methods take the same path: an authorization check unless the
 * instance is already marked secure, deserialization of the criteria, building an Entity SQL
 * predicate with parameters, projection into MegaEpcMovLog, then a business filter and the
 * OnSearching hook. They differ only in the flag passed to OnSearching. IsSecure is shared
 * instance state: once set, later calls on the same service instance skip the check.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using Beltaro.POS9508.EDM;
using SolsaDex.EDM;
using Beltaro.Tools;
using Beltaro.Data;
using System.Transactions;
using System.Data.Objects;

namespace Beltaro.ETL9004.BO.LjMsgRFIDL
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
    public partial class LjMsgRFIDLDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        [MegaEpcMovLogQueryCustomAuthorization]
        [MegaEpcMovLogQueryCustomAuthorizationAuto]
        [Query(HasSideEffects=true)]
        public IQueryable<MegaEpcMovLog> GetMegaEpcMovLogByEntitySearch(String serializedEntitySearch)
        {
            if (!this.IsSecure)
            {
                // The manual check runs when the context is incomplete or the operation name is
                // not one of the two listed. Wrapping both the list and the name in commas forces
                // whole-name matches, so "GetMegaEpcMovLogByEntitySearchNoAssociations" does not
                // match ",GetMegaEpcMovLogByEntitySearch,".
                if ((this.AuthorizationContext == null) || 
                    (this.ServiceContext == null) || 
                    (this.ServiceContext.Operation == null) || 
                    (!",GetMegaEpcMovLogByEntitySearch,GetJsonMegaEpcMovLogByEntitySearch,".Contains(","+this.ServiceContext.Operation.Name+",")))
                {
                    var authorizationResult = new MegaEpcMovLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // A denied result throws with the attribute's message. On success, IsSecure is
                    // set so later calls on this instance skip the check.
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // A null or empty string gives an empty criteria list, which leads to the "true"
            // predicate below and so returns every row.
            var searchParameters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);            
            var by = String.Empty;
            var ps = new List<ObjectParameter>();
            var replacedEntitySearchParameters =  EntitySearch.ReplaceFieldToFilterDataKey(searchParameters, typeof(MegaEpcMovLog), true).ToList();
            // Fills "by" with the predicate text and appends its parameters to ps. "it" is the
            // alias Entity SQL's ObjectQuery.Where uses for the current row.
            ObjectContextExtensions.GetEntityQueryExpression(replacedEntitySearchParameters, ref by, ps, "", "it", 0);
            // An empty predicate would not be valid Entity SQL, so it becomes "true" to match all
            // rows.
            if (by.IsNullOrEmpty()) by = "true";
            var qr = ObjectContext.MEGA_EPC_MOV_LOG.Where(by, ps.ToArray());
            IQueryable<MegaEpcMovLog> result;
            // FiltroRep identifies the source row, for example "ID_LOG=42" for ID_LOG 42, while
            // TabelaRep names its table.
            result = qr.Select(entity0 => new MegaEpcMovLog{
Chave = entity0.CHAVE, 
CodFilial = entity0.COD_FILIAL, 
Conteudo = entity0.CONTEUDO, 
Data = entity0.DATA, 
DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
IdLog = entity0.ID_LOG, 
Tipo = entity0.TIPO, 
Usuario = entity0.USUARIO, 
FiltroRep = "ID_LOG=" + entity0.ID_LOG, 
TabelaRep = "MEGA_EPC_MOV_LOG" 
});
            // The business filter and OnSearching get the original criteria, not the replaced
            // ones. Both take result by ref and may swap it for a new query, the filter first.
            this.SetMegaEpcMovLogBusinessFilter(ref result, searchParameters);
            MegaEpcMovLog.OnSearching(ref result, false, searchParameters);
            return result;
        }
        [MegaEpcMovLogQueryCustomAuthorizationAuto]
        [Query(HasSideEffects=false)]
        [MegaEpcMovLogQueryCustomAuthorization]
        public IQueryable<MegaEpcMovLog> GetJsonMegaEpcMovLogByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            // The JSON variant delegates directly. Its operation name is in the list checked
            // there, so the manual check is skipped for it when the context is complete.
            return this.GetMegaEpcMovLogByEntitySearchNoAssociations(serializedEntitySearch);
        }
        [MegaEpcMovLogQueryCustomAuthorization]
        [MegaEpcMovLogQueryCustomAuthorizationAuto]
        [Query(HasSideEffects=true)]
        public IQueryable<MegaEpcMovLog> GetMegaEpcMovLogByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            if (!this.IsSecure)
            {
                // Same check as the query above, but the whole-name list holds the NoAssociations
                // pair.
                if ((this.AuthorizationContext == null) || 
                    (this.ServiceContext == null) || 
                    (this.ServiceContext.Operation == null) || 
                    (!",GetMegaEpcMovLogByEntitySearchNoAssociations,GetJsonMegaEpcMovLogByEntitySearchNoAssociations,".Contains(","+this.ServiceContext.Operation.Name+",")))
                {
                    var authorizationResult = new MegaEpcMovLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            var searchParameters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);            
            var by = String.Empty;
            var ps = new List<ObjectParameter>();
            var replacedEntitySearchParameters =  EntitySearch.ReplaceFieldToFilterDataKey(searchParameters, typeof(MegaEpcMovLog), true).ToList();
            ObjectContextExtensions.GetEntityQueryExpression(replacedEntitySearchParameters, ref by, ps, "", "it", 0);
            if (by.IsNullOrEmpty()) by = "true";
            var qr = ObjectContext.MEGA_EPC_MOV_LOG.Where(by, ps.ToArray());
            IQueryable<MegaEpcMovLog> result;
            result = qr.Select(entity0 => new MegaEpcMovLog{
Chave = entity0.CHAVE, 
CodFilial = entity0.COD_FILIAL, 
Conteudo = entity0.CONTEUDO, 
Data = entity0.DATA, 
DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
IdLog = entity0.ID_LOG, 
Tipo = entity0.TIPO, 
Usuario = entity0.USUARIO, 
FiltroRep = "ID_LOG=" + entity0.ID_LOG, 
TabelaRep = "MEGA_EPC_MOV_LOG" 
});
            this.SetMegaEpcMovLogBusinessFilter(ref result, searchParameters);
            // Same as the query above except OnSearching receives true instead of false.
            MegaEpcMovLog.OnSearching(ref result, true, searchParameters);
            return result;
        }
    }
}
