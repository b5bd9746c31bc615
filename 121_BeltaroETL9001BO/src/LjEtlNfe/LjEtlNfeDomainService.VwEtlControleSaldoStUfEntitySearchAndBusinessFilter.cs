/*
 * Builds a filtered, queryable set of VwEtlControleSaldoStUf rows from the
 * VW_ETL_CONTROLE_SALDO_ST_UF view for the LjEtlNfe domain service. The search method authorizes
 * the caller and deserializes the search list. It turns that list into a parameterized where
 * string for the object context, then projects the rows, including two computed text fields.
 * SetVwEtlControleSaldoStUfBusinessFilter then adds LINQ filters on those computed fields, and the
 * OnSearching hook gets the final say. A second, JSON-facing operation returns pages of
 * ControleSaldoSt by passing its arguments to GetPagedControleSaldoSt.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.POS9531.EDM;
using System.Data.Objects;
using System.Data.Objects.SqlClient;



namespace Beltaro.ETL9001.BO.LjEtlNfe
{
    public partial class LjEtlNfeDomainService
    {
        #region Query
        [VwEtlControleSaldoStUfQueryCustomAuthorizationAuto()]
        [VwEtlControleSaldoStUfQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        public IQueryable<VwEtlControleSaldoStUf> GetVwEtlControleSaldoStUfByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Authorization runs at most once per service instance: after it succeeds, IsSecure is
            // set and later calls skip this block.
            if (!IsSecure)
            {
                // Both names are wrapped in commas so that only an exact operation name matches,
                // not a fragment of one. The check runs here when any context is missing or the
                // current operation is neither of the two listed names.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetVwEtlControleSaldoStUfByEntitySearchNoAssociations,GetJsonVwEtlControleSaldoStUfByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult authorizationResult = new VwEtlControleSaldoStUfQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    // Any result other than Allowed stops the query with a DomainException that
                    // carries the authorizer's message.
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);

                    IsSecure = true;
                }
            }
            // A null or empty argument gives an empty list, which leads to no filter at all.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string where = string.Empty;
            List<ObjectParameter> listParameter = new List<ObjectParameter>();
            // Only this rewritten list feeds the where string; the original list is kept for the
            // business filter and OnSearching.
            List<EntitySearch> entitySearchFilterDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(VwEtlControleSaldoStUf), true);
            entitySearchFilterDataKey.GetEntityQueryExpression(ref where, listParameter);
            // With no conditions, the literal "true" keeps Where valid and lets every row through.
            if (where.IsNullOrEmpty())
                where = "true";
            // The query is only composed here and runs when the caller enumerates it.
            ObjectQuery<VW_ETL_CONTROLE_SALDO_ST_UF> query = this.ObjectContext.VW_ETL_CONTROLE_SALDO_ST_UF.Where(where, listParameter.ToArray());
            
            // FiltroRep is built from the row ID, so ID 42 gives "ID=42". StringConvert pads the
            // number with spaces, which Trim removes. TabelaRep is the same constant on every row.
            var temp = query
                .Select(item => new VwEtlControleSaldoStUf
                    {
                        DataParaTransferencia = item.DATA_PARA_TRANSFERENCIA,
                        Empresa = item.EMPRESA,
                        Filial = item.FILIAL,
                        Id = item.ID,
                        Uf = item.UF,
                        UtilSaldoStMedia = item.UTIL_SALDO_ST_MEDIA,
                        FiltroRep = "ID=" + SqlFunctions.StringConvert((decimal?)item.ID).Trim(),
                        TabelaRep = "CONTROLE_SALDO_ST_UF"
                    });
            IQueryable<VwEtlControleSaldoStUf> result = temp;
            
            // These filters are added after the projection because they target FiltroRep and
            // TabelaRep, which exist only in the projected type.
            SetVwEtlControleSaldoStUfBusinessFilter(ref result, entitySearchList);

            // OnSearching receives the query by reference and may replace it before it is
            // returned.
            VwEtlControleSaldoStUf.OnSearching(ref result, true, entitySearchList);
            return result;
        }

        /// <summary>
        /// Applies Field/Operator/Value conditions on the two computed properties as LINQ Where
        /// calls on the projected query. Conditions on other fields are left to the where string.
        /// </summary>
        [IgnoreAttribute]
        private void SetVwEtlControleSaldoStUfBusinessFilter(ref IQueryable<VwEtlControleSaldoStUf> query, List<EntitySearch> entitySearchList)
        {
            if (entitySearchList.Count > 0)
            {
                // Only search entries addressed to VwEtlControleSaldoStUf are examined.
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "VwEtlControleSaldoStUf"))
                {
                    // A condition is recognized either by the property name or by the text of the
                    // expression that computes it.
                    foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'ID=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)VW_ETL_CONTROLE_SALDO_ST_UF.ID)).Trim()")))
                    {
                        int index = entitySearch.Expressions.IndexOf(expression);
                        // The field must be followed immediately by an Operator and then a Value
                        // entry; any other layout is ignored.
                        if (index + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                        {
                            string comparator = entitySearch.Expressions[index + 1].Value.ToString();
                            object value = entitySearch.Expressions[index + 2].Value;
                            // A null or empty value adds no filter.
                            if (!value.IsNullOrEmpty())
                            {
                                // Like is mapped to a string method. "%abc%" becomes Contains
                                // "abc" and "%abc" becomes EndsWith "abc". Anything else,
                                // including "abc" with no percent sign, becomes StartsWith. Every
                                // percent sign is removed, so "a%b%" becomes StartsWith "ab".
                                if (comparator == "Like")
                                {
                                    string cmp = value.ToString();
                                    if ((cmp.Right(1) == "%") && (cmp.Left(1) == "%"))
                                    {
                                        cmp = cmp.Replace("%", "");
                                        comparator = "Contains";
                                    }
                                    else if (cmp.Left(1) == "%")
                                    {
                                        cmp = cmp.Replace("%", "");
                                        comparator = "EndsWith";
                                    }
                                    else
                                    {
                                        cmp = cmp.Replace("%", "");
                                        comparator = "StartsWith";
                                    }
                                    value = cmp;
                                }
                                // Comparators other than these five, such as ">", add no filter.
                                switch (comparator)
                                {
                                    case "==":
                                        // The value must be a string here; the cast fails for any
                                        // other type.
                                        var tmpFiltroRep1 = (string)value;
                                        // Each value is copied to its own local first so that the
                                        // lambda captures that value.
                                        query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
                                        break;
                                    case "!=":
                                        var tmpFiltroRep2 = (string)value;
                                        query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
                                        break;
                                    case "Contains":
                                        var tmpFiltroRep7 = (string)value;
                                        query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
                                        break;
                                    case "StartsWith":
                                        var tmpFiltroRep8 = (string)value;
                                        query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
                                        break;
                                    case "EndsWith":
                                        var tmpFiltroRep9 = (string)value;
                                        query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
                                        break;
                                }
                            }
                        }
                    }                    
                    // Same handling for TabelaRep. Because TabelaRep is constant, "==" with
                    // "CONTROLE_SALDO_ST_UF" keeps every row, and "==" with any other text keeps
                    // none.
                    foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'CONTROLE_SALDO_ST_UF'")))
                    {
                        int index = entitySearch.Expressions.IndexOf(expression);
                        if (index + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                        {
                            string comparator = entitySearch.Expressions[index + 1].Value.ToString();
                            object value = entitySearch.Expressions[index + 2].Value;
                            if (!value.IsNullOrEmpty())
                            {
                                if (comparator == "Like")
                                {
                                    string cmp = value.ToString();
                                    if ((cmp.Right(1) == "%") && (cmp.Left(1) == "%"))
                                    {
                                        cmp = cmp.Replace("%", "");
                                        comparator = "Contains";
                                    }
                                    else if (cmp.Left(1) == "%")
                                    {
                                        cmp = cmp.Replace("%", "");
                                        comparator = "EndsWith";
                                    }
                                    else
                                    {
                                        cmp = cmp.Replace("%", "");
                                        comparator = "StartsWith";
                                    }
                                    value = cmp;
                                }
                                switch (comparator)
                                {
                                    case "==":
                                        var tmpTabelaRep1 = (string)value;
                                        query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
                                        break;
                                    case "!=":
                                        var tmpTabelaRep2 = (string)value;
                                        query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
                                        break;
                                    case "Contains":
                                        var tmpTabelaRep7 = (string)value;
                                        query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
                                        break;
                                    case "StartsWith":
                                        var tmpTabelaRep8 = (string)value;
                                        query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
                                        break;
                                    case "EndsWith":
                                        var tmpTabelaRep9 = (string)value;
                                        query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region Query
        /// <summary>
        /// Unlike the search above, this operation is declared with no side effects and does no
        /// IsSecure check of its own.
        /// </summary>
        [ControleSaldoStQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        [ControleSaldoStQueryCustomAuthorizationAuto()]
        public IQueryable<ControleSaldoSt> GetJsonPagedControleSaldoSt(string serializedEntitySearch, int skip, int take)
        {
            // Paging is left entirely to GetPagedControleSaldoSt; skip and take are passed on
            // unchanged.
            return GetPagedControleSaldoSt(serializedEntitySearch, skip, take);
        }
        #endregion
    }
}
