/*
 * Narrows a SeriesNf query using a list of entity-search descriptors, and exposes query operations
 * that take a serialized search string. SetSeriesNfBusinessFilter looks through the searches named
 * "SeriesNf" for Field, Operator, Value triplets on Filial, FiltroRep and TabelaRep. For each
 * usable triplet it appends one Where clause to the caller's query through a ref parameter, so the
 * conditions combine with AND. The GetJson methods pass their serialized search to other query
 * methods of this partial class and return those results as they are.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.Linq.Expressions;
using Beltaro.POS9531.EDM;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.ETL9001.BO.LjEtlSeriesNF
{
    // Implements application logic using the POS9531 context.
    public partial class LjEtlSeriesNFDomainService
	{
        #region BusinessFilter

        /// <summary>
        /// Ignore keeps this helper from being exposed as a domain operation. The query is passed
        /// by ref because every Where builds a new IQueryable, and the caller must receive the
        /// composed one.
        /// </summary>
        [Ignore]
        private void SetSeriesNfBusinessFilter(ref IQueryable<SeriesNf> query, List<EntitySearch> entitySearchList)
        {
            // An empty list leaves the query untouched. Searches for other entity names are
            // skipped by the filter below.
            if (entitySearchList.Count > 0)
            {
                //Aplica o businessFilter SeriesNf
                var seriesNfEntitySearch = entitySearchList.Where(e => e.EntityName == "SeriesNf");

                // Each matching search is processed in turn, and all of them add to the same
                // query. Two searches on the same field therefore produce two conditions that must
                // both hold.
                foreach (var qryEntitySearch in seriesNfEntitySearch)
                {
                    //Aplica o businessFilter em Filial (SERIES_NF)
                    var expFilial = qryEntitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Filial" || e.Value.ToString() == "String.Empty"));

                    // A field is accepted under either of two names: the property name or the
                    // alternative string tested just above. The same rules apply to both.
                    foreach (var expression in expFilial)
                    {
                        // IndexOf finds where this Field entry sits in the list. The operator and
                        // value are expected in the next two positions.
                        var fldIndex = qryEntitySearch.Expressions.IndexOf(expression);
                        // Both following positions must exist. A Field in one of the last two
                        // positions is skipped, which avoids an index out of range.
                        if (fldIndex + 2 < qryEntitySearch.Expressions.Count())
                        {
                            // The two entries after the Field must be named Operator and then
                            // Value, in that order. Otherwise the triplet is ignored and no
                            // condition is added.
                            if (qryEntitySearch.Expressions[fldIndex + 1].Name == "Operator" &&
                                qryEntitySearch.Expressions[fldIndex + 2].Name == "Value")
                            {
                                var oper = qryEntitySearch.Expressions[fldIndex + 1].Value.ToString();
                                var tmpValue = qryEntitySearch.Expressions[fldIndex + 2].Value;
                                // A null or empty value adds no condition, so a blank search box
                                // does not filter the rows out.
                                if (!tmpValue.IsNullOrEmpty())
                                {
                                    // Like patterns are turned into string methods that LINQ can
                                    // translate. The shape of the pattern chooses the method: "%"
                                    // at both ends gives Contains, a leading "%" gives EndsWith,
                                    // and anything else gives StartsWith.
                                    if (oper == "Like")
                                    {
                                        var val = tmpValue.ToString();
                                        // Both ends are checked first. A value like "%abc%" would
                                        // otherwise fall into the leading-"%" branch and become
                                        // EndsWith. A lone "%" meets both tests and becomes
                                        // Contains with an empty string.
                                        if (val.Right(1) == "%" && val.Left(1) == "%")
                                        {
                                            val = val.Replace("%", "");
                                            oper = "Contains";
                                        }
                                        else if (val.Left(1) == "%")
                                        {
                                            // Replace removes every "%", including any in the
                                            // middle. For example, "%a%b" becomes EndsWith "ab".
                                            val = val.Replace("%", "");
                                            oper = "EndsWith";
                                        }
                                        else
                                        {
                                            // Values that have only a trailing "%" end up here,
                                            // and so do values with no "%" at all. For example,
                                            // "abc%" and "abc" both become StartsWith "abc".
                                            val = val.Replace("%", "");
                                            oper = "StartsWith";
                                        }
                                        // The stripped string replaces the raw value, so the
                                        // string cast in the switch below succeeds on this path.
                                        tmpValue = val;
                                    }
                                    // Operators not listed here, such as "<" or ">", fall through
                                    // with no default branch. They add no condition and raise no
                                    // error.
                                    switch (oper)
                                    {
                                        case "==":
                                            // A direct cast. A non-string Value on a non-Like path
                                            // throws InvalidCastException.
                                            var tmpFilial1 = (string)tmpValue;
                                            // Each case copies the value into its own local. The
                                            // lambda captures that local, and the query runs
                                            // later, so the condition keeps the value from this
                                            // iteration.
                                            query = query.Where(r => r.Filial == tmpFilial1);
                                            break;
                                        case "!=":
                                            var tmpFilial2 = (string)tmpValue;
                                            query = query.Where(r => r.Filial != tmpFilial2);
                                            break;
                                        case "Contains":
                                            var tmpFilial7 = (string)tmpValue;
                                            query = query.Where(r => r.Filial.Contains(tmpFilial7));
                                            break;
                                        case "StartsWith":
                                            var tmpFilial8 = (string)tmpValue;
                                            query = query.Where(r => r.Filial.StartsWith(tmpFilial8));
                                            break;
                                        case "EndsWith":
                                            var tmpFilial9 = (string)tmpValue;
                                            query = query.Where(r => r.Filial.EndsWith(tmpFilial9));
                                            break;
                                    }
                                }
                            }
                        }
                    }


                    //Aplica o businessFilter em FiltroRep (SERIES_NF)
                    var expFiltroRep = qryEntitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'SERIE_NF=' + SERIES_NF.SERIE_NF"));

                    // Same triplet handling as for Filial, applied to FiltroRep. The second
                    // accepted name is a string expression, not a property name, and is compared
                    // as a literal.
                    foreach (var expression in expFiltroRep)
                    {
                        var fldIndex = qryEntitySearch.Expressions.IndexOf(expression);
                        if (fldIndex + 2 < qryEntitySearch.Expressions.Count())
                        {
                            if (qryEntitySearch.Expressions[fldIndex + 1].Name == "Operator" &&
                                qryEntitySearch.Expressions[fldIndex + 2].Name == "Value")
                            {
                                var oper = qryEntitySearch.Expressions[fldIndex + 1].Value.ToString();
                                var tmpValue = qryEntitySearch.Expressions[fldIndex + 2].Value;
                                // An empty FiltroRep value is skipped, as for Filial.
                                if (!tmpValue.IsNullOrEmpty())
                                {
                                    // Like is rewritten here by the same rules as for Filial.
                                    if (oper == "Like")
                                    {
                                        var val = tmpValue.ToString();
                                        if (val.Right(1) == "%" && val.Left(1) == "%")
                                        {
                                            val = val.Replace("%", "");
                                            oper = "Contains";
                                        }
                                        else if (val.Left(1) == "%")
                                        {
                                            val = val.Replace("%", "");
                                            oper = "EndsWith";
                                        }
                                        else
                                        {
                                            val = val.Replace("%", "");
                                            oper = "StartsWith";
                                        }
                                        tmpValue = val;
                                    }
                                    // Cases match the Filial switch. Unknown operators add
                                    // nothing.
                                    switch (oper)
                                    {
                                        case "==":
                                            var tmpFiltroRep1 = (string)tmpValue;
                                            // The captured local keeps this iteration's value for
                                            // the deferred query.
                                            query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
                                            break;
                                        case "!=":
                                            var tmpFiltroRep2 = (string)tmpValue;
                                            query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
                                            break;
                                        case "Contains":
                                            var tmpFiltroRep7 = (string)tmpValue;
                                            query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
                                            break;
                                        case "StartsWith":
                                            var tmpFiltroRep8 = (string)tmpValue;
                                            query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
                                            break;
                                        case "EndsWith":
                                            var tmpFiltroRep9 = (string)tmpValue;
                                            query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
                                            break;
                                    }
                                }
                            }
                        }
                    }


                    //Aplica o businessFilter em TabelaRep (SERIES_NF)
                    var expTabelaRep = qryEntitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'SERIES_NF'"));

                    // Same triplet handling applied to TabelaRep. A quoted literal is accepted as
                    // the second field name.
                    foreach (var expression in expTabelaRep)
                    {
                        var fldIndex = qryEntitySearch.Expressions.IndexOf(expression);
                        // The operator and value need two more entries after the Field, as above.
                        if (fldIndex + 2 < qryEntitySearch.Expressions.Count())
                        {
                            if (qryEntitySearch.Expressions[fldIndex + 1].Name == "Operator" &&
                                qryEntitySearch.Expressions[fldIndex + 2].Name == "Value")
                            {
                                var oper = qryEntitySearch.Expressions[fldIndex + 1].Value.ToString();
                                var tmpValue = qryEntitySearch.Expressions[fldIndex + 2].Value;
                                if (!tmpValue.IsNullOrEmpty())
                                {
                                    // The same Like rewrite is repeated for this field.
                                    if (oper == "Like")
                                    {
                                        var val = tmpValue.ToString();
                                        if (val.Right(1) == "%" && val.Left(1) == "%")
                                        {
                                            val = val.Replace("%", "");
                                            oper = "Contains";
                                        }
                                        else if (val.Left(1) == "%")
                                        {
                                            val = val.Replace("%", "");
                                            oper = "EndsWith";
                                        }
                                        else
                                        {
                                            val = val.Replace("%", "");
                                            oper = "StartsWith";
                                        }
                                        tmpValue = val;
                                    }
                                    // Each known operator adds one Where clause on TabelaRep.
                                    switch (oper)
                                    {
                                        case "==":
                                            // A direct cast, which throws if a non-Like Value is
                                            // not a string.
                                            var tmpTabelaRep1 = (string)tmpValue;
                                            query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
                                            break;
                                        case "!=":
                                            var tmpTabelaRep2 = (string)tmpValue;
                                            query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
                                            break;
                                        case "Contains":
                                            var tmpTabelaRep7 = (string)tmpValue;
                                            query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
                                            break;
                                        case "StartsWith":
                                            var tmpTabelaRep8 = (string)tmpValue;
                                            query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
                                            break;
                                        case "EndsWith":
                                            var tmpTabelaRep9 = (string)tmpValue;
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

		#endregion businessfilter


        #region GetJson

        /// <summary>
        /// HasSideEffects = false lets clients call this query with an HTTP GET. The result comes
        /// entirely from GetwSeriesNfByEntitySearch.
        /// </summary>
        [Query(HasSideEffects = false)]
        [wSeriesNfQueryCustomAuthorization()]
        [wSeriesNfQueryCustomAuthorizationAuto()]
        public IEnumerable<wSeriesNf> GetJsonwSeriesNfByEntitySearch(String serializedEntitySearch)
		{
		    // The serialized search is passed through unchanged. Parsing and filtering happen in
		    // the called method.
		    return this.GetwSeriesNfByEntitySearch(serializedEntitySearch);
		}

        /// <summary>
        /// Same exposure and authorization attributes as the method above. It delegates to the
        /// NoAssociations variant instead.
        /// </summary>
        [Query(HasSideEffects = false)]
        [wSeriesNfQueryCustomAuthorization()]
        [wSeriesNfQueryCustomAuthorizationAuto()]
        public IEnumerable<wSeriesNf> GetJsonwSeriesNfByEntitySearchNoAssociations(String serializedEntitySearch)
		{
		    // The argument and result are forwarded as they are.
		    return this.GetwSeriesNfByEntitySearchNoAssociations(serializedEntitySearch);
		}

        /// <summary>
        /// This query covers a different entity, FaturamentoSequenciais, with its own authorization
        /// attributes. It returns an IQueryable, so a caller can compose further operators before
        /// it runs.
        /// </summary>
        [Query(HasSideEffects = false)]
        [FaturamentoSequenciaisQueryCustomAuthorization()]
        [FaturamentoSequenciaisQueryCustomAuthorizationAuto()]
        public IQueryable<FaturamentoSequenciais> GetJsonFaturamentoSequenciaisByEntitySearch(String serializedEntitySearch)
		{
		    // The argument is passed straight through. Any filtering is left to
		    // GetFaturamentoSequenciaisByEntitySearch.
		    return this.GetFaturamentoSequenciaisByEntitySearch(serializedEntitySearch);
		}
		#endregion GetJson
    }
}
