/*
 * Narrows an Entity Framework query of LojaEventosLog rows using client-supplied search
 * expressions, and exposes a paged query of LojaVendaPgto. For each EntitySearch aimed at
 * LojaEventosLog, the filter method scans its flat expression list for Field entries naming
 * FiltroRep or TabelaRep. It then reads the Operator and Value entries that follow each one and
 * appends a Where clause to the query it receives by reference. Like patterns are rewritten into
 * Contains, StartsWith or EndsWith before the operator is matched. The paged query method only
 * forwards its arguments to GetPagedLojaVendaPgto.
 */
#pragma warning disable 1591

namespace Beltaro.ETL9002.BO.LjEtlLojaVendaPgto
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using  Beltaro.POS9502.EDM;
    using  Beltaro.POS9503.EDM;
    using System.Data;
    using Beltaro.Data;
    using System.Data.EntityClient;
    using System.Data.Common;
    using System.Dynamic;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using Beltaro.Business.Tools;
    using Beltaro.Tools;
    
    
    [EnableClientAccess()]
    [Beltaro.ETL9002.BO.LjEtlLojaVendaPgto.LjEtlLojaVendaPgtoDomainServiceCustomAuthorization()]
    [System.ServiceModel.DomainServices.DomainIdentifier("ProcessorOverviewLjEtlLojaVendaPgtoDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class LjEtlLojaVendaPgtoDomainService : LinqToEntitiesDomainService<Beltaro.POS9502.EDM.POS9502>, IDataServiceContext
    {

        /// <summary>
        /// Sets the method for bussines filter LojaEventosLog.
        /// </summary>
        [Ignore()]
        private void SetLojaEventosLogBusinessFilter(ref IQueryable<LojaEventosLog> query, List<EntitySearch> entitySearchList)
        {
            // An empty search list leaves the query untouched. Each added Where only extends the
            // expression tree; nothing reaches the database until the caller enumerates the query.
            if (entitySearchList.Count > 0)
            {
                // Searches for other entities are ignored here. Every matching search, and every
                // triple inside it, adds its own Where, so all conditions combine with AND.
                foreach (var entitySearch in entitySearchList.Where(e => e.EntityName == "LojaEventosLog"))
                {
                    // A Field entry matches either the property name FiltroRep or the full
                    // expression text shown, so both spellings filter the same FiltroRep property.
                    foreach (var expression in entitySearch.Expressions.Where(e => e.Name == "Field" && ((e.Value).ToString() == "FiltroRep" || (e.Value).ToString() == "'CODIGO_FILIAL=' + LOJA_EVENTOS_LOG.CODIGO_FILIAL + '{#}TERMINAL=' + LOJA_EVENTOS_LOG.TERMINAL + '{#}DATA_EVENTO=' + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart('day', LOJA_EVENTOS_LOG.DATA_EVENTO)).Trim() + '/' + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart('month', LOJA_EVENTOS_LOG.DATA_EVENTO)).Trim() + '/' + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart('year', LOJA_EVENTOS_LOG.DATA_EVENTO)).Trim() + '{#}ID_EVENTO=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LOJA_EVENTOS_LOG.ID_EVENTO)).Trim()")))
                    {
                        // The expressions form a flat sequence of Field, Operator and Value
                        // entries. The position of this Field entry is needed to reach the two
                        // entries after it.
                        int index = entitySearch.Expressions.IndexOf(expression);
                        // A Field entry is skipped unless it is followed by both an Operator and a
                        // Value. The bounds check stops a Field entry at the end of the list from
                        // indexing past it.
                        if (index + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                        {
                            string operation = (entitySearch.Expressions[index + 1].Value).ToString();
                            object value = entitySearch.Expressions[index + 2].Value;

                            // When IsNullOrEmpty reports the value empty, no condition is added,
                            // so a blank search box does not filter rows out.
                            if (!value.IsNullOrEmpty())
                            {
                                // Like is mapped onto the string methods that LINQ to Entities can
                                // translate, chosen by where the % signs sit.
                                if (operation == "Like")
                                {
                                    string tmp = value.ToString();
                                    
                                    // Left(1) and Right(1) are compared with "%". For example,
                                    // "%ABC%" becomes Contains "ABC", and "%ABC" becomes EndsWith
                                    // "ABC".
                                    if (tmp.Right(1) == "%" && tmp.Left(1) == "%")
                                    {
                                        tmp = tmp.Replace("%", "");
                                        operation = "Contains";
                                    }
                                    else if (tmp.Left(1) == "%")
                                    {
                                        // Replace strips every %, including ones inside the text,
                                        // so "%A%B" becomes EndsWith "AB".
                                        tmp = tmp.Replace("%", "");
                                        operation = "EndsWith";
                                    }
                                    else
                                    {
                                        // Any Like value without a leading % lands here, including
                                        // one with no % at all, so "ABC%" and "ABC" both become
                                        // StartsWith "ABC".
                                        tmp = tmp.Replace("%", "");
                                        operation = "StartsWith";
                                    }
                                    
                                    value = tmp;
                                }
                                // An operator with no matching case, such as "<", adds no
                                // condition and is silently ignored.
                                switch (operation)
                                {
                                    case "==":
                                        // The cast requires the Value entry to be a string.
                                        // Copying it into a typed local gives the lambda a string
                                        // constant to capture in its expression tree.
                                        string tmpFiltroRep1 = (string)value;
                                        query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
                                        break;
                                    case "!=":
                                        string tmpFiltroRep2 = (string)value;
                                        query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
                                        break;
                                    // Contains, StartsWith and EndsWith are reached only through
                                    // the Like rewrite above, unless the client sends these
                                    // operator names directly.
                                    case "Contains":
                                        string tmpFiltroRep7 = (string)value;
                                        query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
                                        break;
                                    case "StartsWith":
                                        string tmpFiltroRep8 = (string)value;
                                        query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
                                        break;
                                    case "EndsWith":
                                        string tmpFiltroRep9 = (string)value;
                                        query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
                                        break;
                                }
                            }
                        }
                    }
                    // The same Field, Operator and Value handling is applied to TabelaRep,
                    // accepting either its property name or the quoted table-name text as the
                    // Field value.
                    foreach (var expression in entitySearch.Expressions.Where(e => e.Name == "Field" && ((e.Value).ToString() == "TabelaRep" || (e.Value).ToString() == "'LOJA_EVENTOS_LOG'")))
                    {
                        int index = entitySearch.Expressions.IndexOf(expression);
                        // The same bounds and order check as the FiltroRep loop applies: Operator
                        // at index + 1 and Value at index + 2.
                        if (index + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                        {
                            string operation = (entitySearch.Expressions[index + 1].Value).ToString();
                            object value = entitySearch.Expressions[index + 2].Value;

                            // An empty TabelaRep value adds no condition.
                            if (!value.IsNullOrEmpty())
                            {
                                // The Like rewrite works exactly as for FiltroRep: a % at both
                                // ends gives Contains, a leading % gives EndsWith, and anything
                                // else gives StartsWith, with every % removed.
                                if (operation == "Like")
                                {
                                    string tmp = value.ToString();
                                    
                                    if (tmp.Right(1) == "%" && tmp.Left(1) == "%")
                                    {
                                        tmp = tmp.Replace("%", "");
                                        operation = "Contains";
                                    }
                                    else if (tmp.Left(1) == "%")
                                    {
                                        tmp = tmp.Replace("%", "");
                                        operation = "EndsWith";
                                    }
                                    else
                                    {
                                        tmp = tmp.Replace("%", "");
                                        operation = "StartsWith";
                                    }
                                    
                                    value = tmp;
                                }
                                // Only equality, inequality and the three string-match operators
                                // filter TabelaRep. Any other operator leaves the query unchanged.
                                switch (operation)
                                {
                                    case "==":
                                        // Each case copies the value into its own string local for
                                        // the lambda to capture. The cast requires the Value entry
                                        // to hold a string.
                                        string tmpTabelaRep1 = (string)value;
                                        query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
                                        break;
                                    case "!=":
                                        string tmpTabelaRep2 = (string)value;
                                        query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
                                        break;
                                    case "Contains":
                                        string tmpTabelaRep7 = (string)value;
                                        query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
                                        break;
                                    case "StartsWith":
                                        string tmpTabelaRep8 = (string)value;
                                        query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
                                        break;
                                    case "EndsWith":
                                        string tmpTabelaRep9 = (string)value;
                                        query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// HasSideEffects=false marks this as a read-only query operation for the domain service.
        /// Its authorization attribute applies in addition to the class-level one.
        /// </summary>
        [QueryAttribute(HasSideEffects=false)]
        [LojaVendaPgtoQueryCustomAuthorization()]
        public IQueryable<LojaVendaPgto> GetJsonPagedLojaVendaPgto(string serializedEntitySearch, int skip, int take)
        {
            // The serialized search text and the skip and take paging values are passed on
            // unchanged, so all parsing, filtering and paging happen in GetPagedLojaVendaPgto.
            return GetPagedLojaVendaPgto(serializedEntitySearch, skip, take);
        }
    }
}
