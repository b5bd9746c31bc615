/*
 * Narrows a query of Compras rows using client search criteria, and exposes a JSON query entry
 * point for CondEntPgtos. SetComprasBusinessFilter scans the criteria for the "Compras" entity.
 * For each Field expression naming FiltroRep or TabelaRep, or the alias text for that column, it
 * reads the Operator and Value expressions that follow. It then appends a Where clause to the
 * query passed by ref. Like patterns become Contains, StartsWith or EndsWith calls. Each accepted
 * triple adds another Where, so several criteria combine as AND on the returned query.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.POS9503.EDM;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    /// <summary>
    /// Esta classe representa o DomainService para a entidade LJ_ETL_LOJA_COMPRAS.
    /// </summary>
    [EnableClientAccess()]
	[LjEtlLojaComprasDomainServiceCustomAuthorization]
	public partial class LjEtlLojaComprasDomainService
	{

		#region Métodos Auxiliares
        /// <summary>
        /// Realiza o processo de filtro da consulta de Compras na Store 
        /// </summary>
        [Ignore]
        private void SetComprasBusinessFilter(ref IQueryable<Beltaro.ETL9001.BO.LjEtlLojaCompras.Compras> query, List<Beltaro.Tools.EntitySearch> entitySearchList)
        {
            // An empty criteria list leaves the query exactly as it arrived.
            if (entitySearchList.Count > 0)
            {
                // Criteria addressed to any other entity name are ignored here.
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "Compras"))
                
                {
                    // A column can be named by its property name or by the alias expression text,
                    // so either form from the client selects the FiltroRep filter.
                    foreach (EntitySearchExpression exp in entitySearch.Expressions.Where(e => e.Name == "Field" &&
                        (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'PEDIDO=' + COMPRAS.PEDIDO")))
                    {
                        // The filter relies on a fixed layout in which a Field is followed
                        // directly by its Operator and then its Value. The position of this Field
                        // is therefore the anchor for the next two reads.
                        int indexExpFrom = entitySearch.Expressions.IndexOf(exp);
                        // The bounds check stops the next two reads from going past the list. For
                        // example, with 5 expressions and the Field at index 3, 3 + 2 < 5 is
                        // false, so the Field is skipped.
                        if (indexExpFrom + 2 < entitySearch.Expressions.Count &&
                            entitySearch.Expressions[indexExpFrom + 1].Name == "Operator" &&
                            entitySearch.Expressions[indexExpFrom + 2].Name == "Value")
                        {

                            string where = entitySearch.Expressions[indexExpFrom + 1].Value.ToString();
                            object filter = entitySearch.Expressions[indexExpFrom + 2].Value as object;

                            // Values rejected by the IsNullOrEmpty check add no condition, so a
                            // blank search box does not filter rows out.
                            if (filter != null && !filter.IsNullOrEmpty())
                            {
                                // Like is rewritten into a string method call that LINQ can
                                // translate, based on where the % signs sit.
                                if (where == "Like")
                                {
                                    string filterStr = filter.ToString();
                                    // For example, "%abc%" becomes Contains "abc", "%abc" becomes
                                    // EndsWith "abc", and "abc%" or plain "abc" becomes StartsWith
                                    // "abc". Every % is removed, including inner ones, so "a%b%"
                                    // becomes StartsWith "ab".
                                    if (filterStr.Right(1) == "%" && filterStr.Left(1) == "%")
                                    {
                                        filterStr = filterStr.Replace("%", "");
                                        where = "Contains";
                                    }
                                    else if (filterStr.Left(1) == "%")
                                    {
                                        filterStr = filterStr.Replace("%", "");
                                        where = "EndsWith";
                                    }
                                    else
                                    {
                                        filterStr = filterStr.Replace("%", "");
                                        where = "StartsWith";
                                    }
                                    filter = filterStr;
                                }
                                // Operators not listed here, such as "<" or ">", fall to default
                                // and add no condition.
                                switch (where)
                                {
                                    case "==":
                                        // The cast requires the Value to hold a string for
                                        // equality operators. Like values were already turned into
                                        // strings above.
                                        string tmpFiltroRep1 = (string)filter;
                                        // Copying the value into a local gives the lambda a fixed
                                        // captured value. The Where only composes the query, and
                                        // it runs when the caller enumerates it.
                                        query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
                                        break;
                                    case "!=":
                                        string tmpFiltroRep2 = (string)filter;
                                        query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
                                        break;
                                    case "Contains":
                                        string tmpFiltroRep7 = (string)filter;
                                        query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
                                        break;
                                    case "StartsWith":
                                        string tmpFiltroRep8 = (string)filter;
                                        query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
                                        break;
                                    case "EndsWith":
                                        string tmpFiltroRep9 = (string)filter;
                                        query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                   }
                    // This loop repeats the same Field, Operator, Value handling for TabelaRep,
                    // whose alias text is 'COMPRAS'. It runs after all FiltroRep conditions have
                    // been appended to the same query.
                    foreach (EntitySearchExpression exp in entitySearch.Expressions.Where(e => e.Name == "Field" &&
                        (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'COMPRAS'")))
                    {
                        // As with FiltroRep, the Operator and Value must directly follow this
                        // Field for a condition to be added.
                        int indexExpFrom = entitySearch.Expressions.IndexOf(exp);
                        if (indexExpFrom + 2 < entitySearch.Expressions.Count &&
                            entitySearch.Expressions[indexExpFrom + 1].Name == "Operator" &&
                            entitySearch.Expressions[indexExpFrom + 2].Name == "Value")
                        {

                            string where = entitySearch.Expressions[indexExpFrom + 1].Value.ToString();
                            object filter = entitySearch.Expressions[indexExpFrom + 2].Value as object;

                            if (filter != null && !filter.IsNullOrEmpty())
                            {
                                // The same Like mapping applies: a leading and trailing % gives
                                // Contains, a leading % alone gives EndsWith, and anything else
                                // gives StartsWith.
                                if (where == "Like")
                                {
                                    string filterStr = filter.ToString();
                                    if (filterStr.Right(1) == "%" && filterStr.Left(1) == "%")
                                    {
                                        filterStr = filterStr.Replace("%", "");
                                        where = "Contains";
                                    }
                                    else if (filterStr.Left(1) == "%")
                                    {
                                        filterStr = filterStr.Replace("%", "");
                                        where = "EndsWith";
                                    }
                                    else
                                    {
                                        filterStr = filterStr.Replace("%", "");
                                        where = "StartsWith";
                                    }
                                    filter = filterStr;
                                }
                                // Each case adds one Where on TabelaRep, and an unknown operator
                                // leaves the query unchanged.
                                switch (where)
                                {
                                    case "==":
                                        string tmpTabelaRep1 = (string)filter;
                                        query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
                                        break;
                                    case "!=":
                                        string tmpTabelaRep2 = (string)filter;
                                        query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
                                        break;
                                    case "Contains":
                                        string tmpTabelaRep7 = (string)filter;
                                        query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
                                        break;
                                    case "StartsWith":
                                        string tmpTabelaRep8 = (string)filter;
                                        query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
                                        break;
                                    case "EndsWith":
                                        string tmpTabelaRep9 = (string)filter;
                                        query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                   }
                }
            }
        }
		#endregion

		#region Métodos DomainService CondEntPgtosQueryCustomAuthorization

        /// <summary>
        /// Both authorization attributes guard this query, which is marked as having no side
        /// effects.
        /// </summary>
        [CondEntPgtosQueryCustomAuthorization]
		[CondEntPgtosQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = false)]
		public IQueryable<CondEntPgtos> GetJsonCondEntPgtosByEntitySearch(string serializedEntitySearch)
		{
			// Returns exactly what GetCondEntPgtosByEntitySearch builds from the same serialized
			// criteria, and adds no filtering of its own.
			return this.GetCondEntPgtosByEntitySearch(serializedEntitySearch);
		}

		#endregion
	}
}
