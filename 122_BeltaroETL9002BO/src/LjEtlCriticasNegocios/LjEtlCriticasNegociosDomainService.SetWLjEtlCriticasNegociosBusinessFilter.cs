/*
 * Narrows a query of WLjEtlCriticasNegocios rows using client search criteria, and exposes a paged
 * query entry point that takes a serialized search. The private filter walks each search entry for
 * that entity and looks for Field, Operator, Value triples naming FiltroRep or TabelaRep. It turns
 * Like patterns into Contains, StartsWith or EndsWith, then adds a Where clause to the query
 * passed by reference. The public query method passes its arguments unchanged to
 * GetPagedLjEtlCriticasNegocios.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;



namespace Beltaro.ETL9002.BO.LjEtlCriticasNegocios
{
    [EnableClientAccess, DomainIdentifier("ProcessorOverviewLjEtlCriticasNegociosDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor)), LjEtlCriticasNegociosDomainServiceCustomAuthorization]
    public partial class LjEtlCriticasNegociosDomainService : LinqToEntitiesDomainService<Beltaro.POS9502.EDM.POS9502>, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// Ignore keeps this helper from being exposed to clients as a domain operation, so it can
        /// only be called from inside the service.
        /// </summary>
        [Ignore]
        private void SetWLjEtlCriticasNegociosBusinessFilter(ref IQueryable<Beltaro.ETL9002.BO.LjEtlCriticasNegocios.WLjEtlCriticasNegocios> query, List<EntitySearch> entitySearchList)
        {
            // With an empty search list the query is returned untouched.
            if (entitySearchList.Count > 0)
            {
                // Search entries for any other entity name are skipped, so one search list can
                // carry criteria for several entities.
                foreach (EntitySearch es in entitySearchList.Where(e => e.EntityName == "WLjEtlCriticasNegocios"))
                {
                    // A field matches either by its property name or by the column expression
                    // string, so both spellings filter FiltroRep.
                    foreach (EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'GUID_ETL_CRITICA=' + W_LJ_ETL_CRITICAS_NEGOCIOS.GUID_ETL_CRITICA_FILTRO")))
                    {
                        // IndexOf returns the first position of this expression object, which is
                        // where the following Operator and Value are looked up.
                        int idx = es.Expressions.IndexOf(ese);
                        // The bounds check and name checks require the Field to be followed
                        // directly by an Operator and then a Value. A Field at the end of the
                        // list, or in any other order, adds no condition.
                        if (idx + 2 < es.Expressions.Count && es.Expressions[idx + 1].Name == "Operator" && es.Expressions[idx + 2].Name == "Value")
                        {
                            string tOperator = es.Expressions[idx + 1].Value.ToString();
                            Object tValue = es.Expressions[idx + 2].Value;

                            // A null or empty value adds no condition at all, so a blank search
                            // box does not filter rows out.
                            if (!tValue.IsNullOrEmpty())
                            {
                                if (tOperator == "Like")
                                {
                                    String tempStr = tValue.ToString();
                                    // Leading and trailing percent signs select Contains; for
                                    // example "%abc%" becomes Contains("abc"). Replace strips
                                    // every percent sign, including any inside the text.
                                    if ((tempStr.Right(1) == "%" && tempStr.Left(1) == "%"))
                                    {
                                        tempStr = tempStr.Replace("%", "");
                                        tOperator = "Contains";
                                    }
                                    else if (tempStr.Left(1) == "%")
                                    {
                                        // Only a leading percent sign selects EndsWith; for
                                        // example "%abc" becomes EndsWith("abc").
                                        tempStr = tempStr.Replace("%", "");
                                        tOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        // Any other Like value selects StartsWith, including
                                        // "abc%" and a plain "abc" with no percent sign at all.
                                        tempStr = tempStr.Replace("%", "");
                                        tOperator = "StartsWith";
                                    }
                                    tValue = tempStr;
                                }

                                // The value is captured in an anonymous object so each lambda
                                // reads a member rather than the local variable. The string cast
                                // throws InvalidCastException if the value is not a string.
                                var t = new
                                {
                                    tmpFiltroRep1 = (System.String)tValue,
                                    tmpFiltroRep2 = (System.String)tValue,
                                    tmpFiltroRep7 = (System.String)tValue,
                                    tmpFiltroRep8 = (System.String)tValue,
                                    tmpFiltroRep9 = (System.String)tValue
                                };

                                // Operators other than these five add no condition. Each matching
                                // triple appends another Where, so several criteria combine with
                                // AND.
                                switch (tOperator)
                                {

                                    case "==":
                                        query = query.Where(r => r.FiltroRep == t.tmpFiltroRep1);
                                        break;
                                    case "!=":
                                        query = query.Where(r => r.FiltroRep != t.tmpFiltroRep2);
                                        break;
                                    case "Contains":
                                        query = query.Where(r => r.FiltroRep.Contains(t.tmpFiltroRep7));
                                        break;
                                    case "StartsWith":
                                        query = query.Where(r => r.FiltroRep.StartsWith(t.tmpFiltroRep8));
                                        break;
                                    case "EndsWith":
                                        query = query.Where(r => r.FiltroRep.EndsWith(t.tmpFiltroRep9));
                                        break;
                                }
                            }
                        }
                    }

                    // Repeats the same steps for TabelaRep, matching either the property name or
                    // the quoted table-name literal as the field.
                    foreach (EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'LJ_ETL_CRITICAS_NEGOCIOS'")))
                    {
                        int idx = es.Expressions.IndexOf(ese);
                        if (idx + 2 < es.Expressions.Count && es.Expressions[idx + 1].Name == "Operator" && es.Expressions[idx + 2].Name == "Value")
                        {
                            string tOperator = es.Expressions[idx + 1].Value.ToString();
                            Object tValue = es.Expressions[idx + 2].Value;

                            // As above, a null or empty value for TabelaRep is ignored.
                            if (!tValue.IsNullOrEmpty())
                            {
                                // Uses the same Like translation as for FiltroRep: "%x%" becomes
                                // Contains, "%x" becomes EndsWith, and anything else becomes
                                // StartsWith, with every percent sign removed.
                                if (tOperator == "Like")
                                {
                                    String tempStr = tValue.ToString();
                                    if ((tempStr.Right(1) == "%" && tempStr.Left(1) == "%"))
                                    {
                                        tempStr = tempStr.Replace("%", "");
                                        tOperator = "Contains";
                                    }
                                    else if (tempStr.Left(1) == "%")
                                    {
                                        tempStr = tempStr.Replace("%", "");
                                        tOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        tempStr = tempStr.Replace("%", "");
                                        tOperator = "StartsWith";
                                    }
                                    tValue = tempStr;
                                }

                                var t = new
                                {
                                    tmpTabelaRep1 = (System.String)tValue,
                                    tmpTabelaRep2 = (System.String)tValue,
                                    tmpTabelaRep7 = (System.String)tValue,
                                    tmpTabelaRep8 = (System.String)tValue,
                                    tmpTabelaRep9 = (System.String)tValue
                                };

                                // An unrecognised operator leaves the query as it was.
                                switch (tOperator)
                                {

                                    case "==":
                                        query = query.Where(r => r.TabelaRep == t.tmpTabelaRep1);
                                        break;
                                    case "!=":
                                        query = query.Where(r => r.TabelaRep != t.tmpTabelaRep2);
                                        break;
                                    case "Contains":
                                        query = query.Where(r => r.TabelaRep.Contains(t.tmpTabelaRep7));
                                        break;
                                    case "StartsWith":
                                        query = query.Where(r => r.TabelaRep.StartsWith(t.tmpTabelaRep8));
                                        break;
                                    case "EndsWith":
                                        query = query.Where(r => r.TabelaRep.EndsWith(t.tmpTabelaRep9));
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Both custom authorization attributes are applied to this query in addition to the
        /// class-level authorization.
        /// </summary>
        [LjEtlCriticasNegociosQueryCustomAuthorization]
        [LjEtlCriticasNegociosQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LjEtlCriticasNegocios> GetJsonPagedLjEtlCriticasNegocios(string serializedEntitySearch, int skip, int take)
        {
            // Delegates directly, passing the serialized search and the skip and take paging
            // values unchanged.
            return GetPagedLjEtlCriticasNegocios(serializedEntitySearch, skip, take);
        }

    }
}
