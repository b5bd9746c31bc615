/*
 * Narrows a query over LjEtlDadosMonitoria rows from a list of search entries, and exposes a paged
 * query operation. Within each search entry for this entity, a filter is written as three
 * consecutive expressions named Field, Operator and Value. Triples on FiltroRep or TabelaRep
 * become Where clauses appended to the query passed by reference, so every matching triple is
 * combined with the others as an AND. A Like operator is rewritten to Contains, StartsWith or
 * EndsWith depending on where the % signs sit. The public query method hands its serialized
 * search, skip and take unchanged to GetPagedLjEtlDadosMonitoria.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Objects;
using System.Data.Objects.SqlClient;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9502.EDM;


namespace Beltaro.ETL9002.BO.LjEtlLjEtlDadosMonitoria
{
    using POS9502 = Beltaro.POS9502.EDM.POS9502;
    public partial class LjEtlLjEtlDadosMonitoriaDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
    {
		/// <summary>
		/// Replaces the caller's query with a filtered one through the ref parameter; when nothing
		/// matches, the query is left as it was. Operators outside the handled set add no filter
		/// because the switch has no default branch.
		/// </summary>
		[IgnoreAttribute()]
        private void SetLjEtlDadosMonitoriaBusinessFilter(ref IQueryable<LjEtlDadosMonitoria> query, List<EntitySearch> entitySearchList)
        {
            // An empty list skips all filtering; the list itself must not be null, since Count is
            // read first.
            if (entitySearchList.Count > 0)
            {
                // Entries addressed to any other entity name are ignored.
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "LjEtlDadosMonitoria"))
                {
                    // The field may arrive either as the property name or as the long expression
                    // text shown, which is compared verbatim; both forms filter on FiltroRep.
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'CODIGO_FILIAL=' + LJ_ETL_DADOS_MONITORIA.CODIGO_FILIAL + '{#}DATA_MOVIMENTO=' + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart('day', LJ_ETL_DADOS_MONITORIA.DATA_MOVIMENTO)).Trim() + '/' + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart('month', LJ_ETL_DADOS_MONITORIA.DATA_MOVIMENTO)).Trim() + '/' + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart('year', LJ_ETL_DADOS_MONITORIA.DATA_MOVIMENTO)).Trim() + '{#}ORIGEM=' + LJ_ETL_DADOS_MONITORIA.ORIGEM")))                        
                    {
                        // The position of the Field expression locates its Operator and Value,
                        // which must sit directly after it in the list.
                        Int32 index = entitySearch.Expressions.IndexOf(entitySearchExpression);

                        // Guards against a Field near the end of the list, where index + 1 or
                        // index + 2 would be out of range; for example, with five expressions a
                        // Field at index 3 is skipped because 3 + 2 is not below 5.
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                String op = entitySearch.Expressions[index + 1].Value.ToString();
                                Object obj = entitySearch.Expressions[index + 2].Value;

                                // An empty or null value adds no filter, so a blank search box
                                // does not restrict results.
                                if (!obj.IsNullOrEmpty())
                                {
                                    if (op == "Like")
                                    {
                                        String str = obj.ToString();

                                        // For example "%abc%" becomes Contains "abc", "%abc"
                                        // becomes EndsWith "abc", and "abc%" becomes StartsWith
                                        // "abc".
                                        if (str.Right(1) == "%" && str.Left(1) == "%")
                                        {
                                            str = str.Replace("%", "");
                                            op = "Contains";
                                        }
                                        else if (str.Left(1) == "%")
                                        {
                                            // Every % is removed, not just the leading one, so
                                            // "%a%b" becomes EndsWith "ab".
                                            str = str.Replace("%", "");
                                            op = "EndsWith";
                                        }
                                        else
                                        {
                                            // This branch also takes values with no leading %, so
                                            // "abc" with Like becomes StartsWith "abc", and "a%b"
                                            // becomes StartsWith "ab".
                                            str = str.Replace("%", "");
                                            op = "StartsWith";
                                        }

                                        // The value is stored back as a string so the switch below
                                        // can cast it.
                                        obj = str;
                                    }

                                    switch (op)
                                    {
                                        case "==":
                                            // The value must already be a string here; any other
                                            // type makes the cast throw. Because the local is
                                            // declared inside the loop body, each chained Where
                                            // captures its own value rather than a shared one.
                                            string tmpFiltroRep1 = (string)obj;

                                            // Reassigning query chains this condition onto any
                                            // filters added earlier, so two FiltroRep triples must
                                            // both hold.
                                            query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
                                            break;
                                        case "!=":
                                            string tmpFiltroRep2 = (string)obj;

                                            query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
                                            break;
                                        case "Contains":
                                            string tmpFiltroRep7 = (string)obj;

                                            query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
                                            break;
                                        case "StartsWith":
                                            string tmpFiltroRep8 = (string)obj;

                                            query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
                                            break;
                                        case "EndsWith":
                                            string tmpFiltroRep9 = (string)obj;

                                            query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
                                            break;
                                    }
                                }
                            }
                        }
                    }

                    // The same triple handling is repeated for TabelaRep; its field may come as
                    // the property name or as the quoted table-name text.
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'LJ_ETL_DADOS_MONITORIA'")))                        
                    {
                        // IndexOf finds the first matching occurrence in the list.
                        Int32 index = entitySearch.Expressions.IndexOf(entitySearchExpression);

                        // As above, a Field in either of the last two positions has no complete
                        // Operator and Value after it and is skipped.
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                String op = entitySearch.Expressions[index + 1].Value.ToString();
                                Object obj = entitySearch.Expressions[index + 2].Value;

                                if (!obj.IsNullOrEmpty())
                                {
                                    // Like values on this field are rewritten by the same rule
                                    // used for FiltroRep.
                                    if (op == "Like")
                                    {
                                        String str = obj.ToString();

                                        if (str.Right(1) == "%" && str.Left(1) == "%")
                                        {
                                            str = str.Replace("%", "");
                                            op = "Contains";
                                        }
                                        else if (str.Left(1) == "%")
                                        {
                                            str = str.Replace("%", "");
                                            op = "EndsWith";
                                        }
                                        else
                                        {
                                            str = str.Replace("%", "");
                                            op = "StartsWith";
                                        }

                                        obj = str;
                                    }

                                    // Only the five operators below change the query; any other
                                    // operator text passes through with no effect.
                                    switch (op)
                                    {
                                        case "==":
                                            // Non-string values make this cast throw, as in the
                                            // FiltroRep branch.
                                            string tmpTabelaRep1 = (string)obj;

                                            query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
                                            break;
                                        case "!=":
                                            string tmpTabelaRep2 = (string)obj;

                                            query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
                                            break;
                                        case "Contains":
                                            string tmpTabelaRep7 = (string)obj;

                                            query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
                                            break;
                                        case "StartsWith":
                                            string tmpTabelaRep8 = (string)obj;

                                            query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
                                            break;
                                        case "EndsWith":
                                            string tmpTabelaRep9 = (string)obj;

                                            query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
                                            break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Authorization attributes run before the query, and HasSideEffects = false marks the
        /// operation as read-only.
        /// </summary>
        [LjEtlDadosMonitoriaQueryCustomAuthorizationAuto]
        [LjEtlDadosMonitoriaQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        public IQueryable<LjEtlDadosMonitoria> GetJsonPagedLjEtlDadosMonitoria(String serializedEntitySearch, int skip, int take)
        {
            // skip and take are passed through untouched, so paging bounds are handled entirely by
            // the called method.
            return (GetPagedLjEtlDadosMonitoria(serializedEntitySearch, skip, take));
        }
	}
}
