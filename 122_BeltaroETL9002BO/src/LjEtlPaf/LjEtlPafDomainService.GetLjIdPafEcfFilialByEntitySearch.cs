/*
 * Builds a queryable, projected view of LJ_ID_PAF_ECF_FILIAL rows from a serialized list of search
 * criteria. The search method first runs an authorization check, unless the instance is already
 * secure or the current operation is one of its two listed names. It then turns the criteria into
 * an Entity SQL where clause with parameters and projects each row into LjIdPafEcfFilial. Finally
 * it passes the result through a business filter and the OnSearching hook. The JSON method only
 * forwards to the no-associations search.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9502.EDM;
using System.ComponentModel.DataAnnotations;
using Beltaro.Business.Tools;
using Beltaro.POS9508.EDM;
using Beltaro.POS9522.EDM;
using Beltaro.POS9531.EDM;
using System.Data.Objects.SqlClient;
using SolsaDex.EDM;

namespace Beltaro.ETL9002.BO.LjEtlPaf
{
    using POS9522 = Beltaro.POS9522.EDM.POS9522;
    public partial class LjEtlPafDomainService : LinqToEntitiesDomainService<POS9522>, IDataServiceContext
    {

        #region LjIdPafEcfFilial

        [LjIdPafEcfFilialQueryCustomAuthorizationAuto()]
        [LjIdPafEcfFilialQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        public IQueryable<LjIdPafEcfFilial> GetLjIdPafEcfFilialByEntitySearch(string serializedEntitySearch)
        {
            // Wrapping both the list and the operation name in commas forces a whole-name match,
            // so a name that only contains a listed name still goes through the check.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetLjIdPafEcfFilialByEntitySearch,GetJsonLjIdPafEcfFilialByEntitySearch,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))))
            {
                var authorizateBo = new LjIdPafEcfFilialQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizateBo != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizateBo.ErrorMessage);
                }
                // Marks the instance as secure so later calls on it skip this check.
                this.IsSecure = true;
            }
            // A null or empty string yields an empty criteria list, which adds no filters.
            var objectSearch = serializedEntitySearch.IsNullOrEmpty() ? (new List<EntitySearch>()) : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string query = string.Empty;
            var filters = new List<ObjectParameter>();
            var objectSearchAtualizado = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(objectSearch, typeof(LjIdPafEcfFilial), true);
            objectSearchAtualizado.GetEntityQueryExpression(ref query, filters, "");
            // With no criteria the clause becomes "true", so Where returns every row.
            if (query.IsNullOrEmpty())
            {
                query = "true";
            }
            var context = ObjectContext.LJ_ID_PAF_ECF_FILIAL.Where(query, filters.ToArray());
            IQueryable<LjIdPafEcfFilial> ret =
                from entity0 in context
                let entity0Al1 = entity0.LOJAS_VAREJO
                select new LjIdPafEcfFilial
                {
                    // CodigoFilial comes from the related LOJAS_VAREJO row, while FiltroRep uses
                    // the row's own CODIGO_FILIAL. In FiltroRep, DATA is written day/month/year
                    // with trimmed numbers and no zero padding, so day 5 of month 3 gives "5/3/"
                    // followed by the year.
                    CodigoFilial = entity0Al1.CODIGO_FILIAL,
                    Data = entity0.DATA,
                    DataParaTransferencia = (System.DateTime?)entity0.DATA_PARA_TRANSFERENCIA,
                    VersaoAplicativo = entity0.VERSAO_APLICATIVO,
                    VersaoAplicativoComplemento = entity0.VERSAO_APLICATIVO_COMPLEMENTO,
                    TabelaRep = "LJ_ID_PAF_ECF_FILIAL",
                    FiltroRep = ("CODIGO_FILIAL=" + entity0.CODIGO_FILIAL) + "{#}VERSAO_APLICATIVO=" + entity0.VERSAO_APLICATIVO + "{#}DATA=" + SqlFunctions.StringConvert((decimal)SqlFunctions.DatePart("day", entity0.DATA)).Trim() + "/" + SqlFunctions.StringConvert((decimal)SqlFunctions.DatePart("month", entity0.DATA)).Trim() + "/" + SqlFunctions.StringConvert((decimal)SqlFunctions.DatePart("year", entity0.DATA)).Trim()
                };
            // Both hooks receive the original criteria, not the field-replaced copy used for the
            // where clause.
            this.SetLjIdPafEcfFilialBusinessFilter(ref ret, objectSearch);
            LjIdPafEcfFilial.OnSearching(ref ret, false, objectSearch);
            return ret;
        }

        [LjIdPafEcfFilialQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        [LjIdPafEcfFilialQueryCustomAuthorizationAuto()]
        public IQueryable<LjIdPafEcfFilial> GetJsonLjIdPafEcfFilialByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Forwards the serialized criteria unchanged and returns that query as is.
            return GetLjIdPafEcfFilialByEntitySearchNoAssociations(serializedEntitySearch);
        }

        #endregion

    }
}
