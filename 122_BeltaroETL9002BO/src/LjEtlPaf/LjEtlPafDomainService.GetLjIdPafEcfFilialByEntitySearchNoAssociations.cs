/*
 * Builds a deferred query of LjIdPafEcfFilial objects from a serialized list of EntitySearch
 * criteria. It first runs an explicit authorization check when needed. The criteria are then
 * turned into an Entity SQL filter with parameters and applied to LJ_ID_PAF_ECF_FILIAL rows, which
 * are projected into flat objects. The business filter and the OnSearching hook can each replace
 * the query before it is returned.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.ETL9002.BO.LjEtlPaf
{
    public partial class LjEtlPafDomainService : 
        LinqToEntitiesDomainService<Beltaro.POS9522.EDM.POS9522>, IDataServiceContext
    {
        [LjIdPafEcfFilialQueryCustomAuthorization()]
        [QueryAttribute(HasSideEffects = true)]
        [LjIdPafEcfFilialQueryCustomAuthorizationAuto()]
        public IQueryable<LjIdPafEcfFilial> GetLjIdPafEcfFilialByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            if (!this.IsSecure)
            {
                // The explicit check is skipped when the current operation is one of the two
                // listed names. Wrapping both sides in commas makes the match whole-name only, so
                // a partial name such as "GetLjIdPaf" cannot match. A null context or operation
                // forces the check.
                if (this.AuthorizationContext == null || 
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    !",GetLjIdPafEcfFilialByEntitySearchNoAssociations,GetJsonLjIdPafEcfFilialByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    var validation = new LjIdPafEcfFilialQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (validation != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(validation.ErrorMessage);
                    }

                    // Marking the instance secure means later calls on the same service instance
                    // skip the check.
                    this.IsSecure = true;
                }
            }
    
            // A null or empty string gives an empty criteria list, which leaves the filter empty.
            var entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            var filter = string.Empty;
            var objectParameters = new List<System.Data.Objects.ObjectParameter>();
    
            var filterEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjIdPafEcfFilial), true);

            // Builds the filter text by reference and appends its parameters to objectParameters.
            filterEntitySearchList.GetEntityQueryExpression(ref filter, objectParameters);

            if (filter.IsNullOrEmpty())
            {
                // "true" is a valid Entity SQL predicate, so no criteria means every row is
                // returned.
                filter = "true";
            }

            // CodigoFilial comes from the related LOJAS_VAREJO row, while FiltroRep uses the row's
            // own CODIGO_FILIAL. The date parts are converted in SQL and trimmed, so day 5 becomes
            // "5", not "05".
            var returnList = this.ObjectContext.LJ_ID_PAF_ECF_FILIAL.Where(filter, objectParameters.ToArray()).Select(entity0 => new { entity0, entity0Al1 = entity0.LOJAS_VAREJO }).Select(item => new LjIdPafEcfFilial {
                CodigoFilial = item.entity0Al1.CODIGO_FILIAL, 
                Data = item.entity0.DATA, 
                DataParaTransferencia = item.entity0.DATA_PARA_TRANSFERENCIA, 
                VersaoAplicativo = item.entity0.VERSAO_APLICATIVO, 
                VersaoAplicativoComplemento = item.entity0.VERSAO_APLICATIVO_COMPLEMENTO, 
                TabelaRep = "LJ_ID_PAF_ECF_FILIAL", 
                FiltroRep = (((((((("CODIGO_FILIAL=" + item.entity0.CODIGO_FILIAL) + "{#}VERSAO_APLICATIVO=") + item.entity0.VERSAO_APLICATIVO) + "{#}DATA=") + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart("day", item.entity0.DATA)).Trim()) + "/") + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart("month", item.entity0.DATA)).Trim()) + "/") + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart("year", item.entity0.DATA)).Trim()
                });
            
            // Runs before OnSearching, and both may replace returnList through ref.
            this.SetLjIdPafEcfFilialBusinessFilter(ref returnList, entitySearchList);
            LjIdPafEcfFilial.OnSearching(ref returnList, true, entitySearchList);
            return returnList;
        }
    }
}
