/*
 * Narrows a query over LojaSaidasRomaneio rows using search criteria sent by the client, and
 * exposes a paged query entry point for that entity. Each criterion arrives as a flat list of
 * expressions in which a Field entry is followed by an Operator entry and then a Value entry. The
 * filter method scans for Field entries naming FiltroRep or TabelaRep, either by name or by the
 * matching SQL column expression. It appends one Where clause per valid triple to the query it
 * receives by reference, so successive clauses combine as AND. The JSON paged query hands its
 * arguments straight to GetPagedLojaSaidasRomaneio.
 */
using System;
using System.Linq;
using System.Data.Entity;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using System.Collections.Generic;
using System.ServiceModel.DomainServices.Hosting;
using System.Data.Objects.DataClasses;
using System.Data.Objects;
using System.Linq.Expressions;
using Beltaro.Data;
using Beltaro.Tools;
using System.Transactions;
using Beltaro.Business;


        
namespace Beltaro.ETL9002.BO.LjEtlLojaSaidasRomaneio
{
    public partial class LjEtlLojaSaidasRomaneioDomainService : LinqToEntitiesDomainService<POS9502.EDM.POS9502>, IDataServiceContext
    {
        
        /// <summary>
        /// Ignore keeps this helper from being published as a domain service operation. The query
        /// is passed by ref so the caller's variable ends up holding the narrowed query.
        /// </summary>
        [Ignore()]
        private void SetLojaSaidasRomaneioBusinessFilter(ref IQueryable<LojaSaidasRomaneio> query, List<EntitySearch> entitySearchList)
        {
            // An empty list adds no filters and leaves the query untouched.
            if (entitySearchList.Count > 0)
            {


                // Criteria aimed at other entities are skipped, so a mixed search list can be
                // passed in whole.
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "LojaSaidasRomaneio"))
                {
                    #region Filtros

                    // FILTRO REP ===============================================================================================
                    foreach (EntitySearchExpression exp in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'ROMANEIO_PRODUTO=' + LOJA_SAIDAS_ROMANEIO.ROMANEIO_PRODUTO + '{#}FILIAL=' + System.Data.Objects.EntityFunctions.Left(LOJA_SAIDAS_ROMANEIO.FILIAL + '                         ',25) ")))
                    {
                        // IndexOf returns the position of the first matching element, which is
                        // then read as the start of a Field, Operator, Value triple.
                        int index = entitySearch.Expressions.IndexOf(exp);
                        // The bounds check must run before the indexer reads, so a Field at the
                        // end of the list is skipped instead of throwing. A triple in any other
                        // order is ignored.
                        if (index + 2 < entitySearch.Expressions.Count
                                && entitySearch.Expressions[index + 1].Name == "Operator"
                                && entitySearch.Expressions[index + 2].Name == "Value") 
                        {
                            var op = entitySearch.Expressions[index + 1].Value.ToString();
                            var val = entitySearch.Expressions[index + 2].Value;

                            // Null or empty values add no clause, so a blank search box does not
                            // filter out every row.
                            if (!val.IsNullOrEmpty() )
                            {
                                // A Like pattern becomes a string method. "%abc%" gives Contains
                                // "abc", "%abc" gives EndsWith "abc", and "abc%" or a plain "abc"
                                // gives StartsWith "abc". Replace removes every percent sign,
                                // including inner ones, so "a%b%" becomes StartsWith "ab".
                                if (op == "Like")
                                {
                                    String tmpStr = val.ToString();
                                    if (tmpStr.Right(1) == "%" && tmpStr.Left(1) == "%")
                                    {
                                        tmpStr = tmpStr.Replace("%", "");
                                        op = "Contains";
                                    }
                                    else if (tmpStr.Left(1) == "%")
                                    {
                                        tmpStr = tmpStr.Replace("%", "");
                                        op = "EndsWith";
                                    }
                                    else
                                    {
                                        tmpStr = tmpStr.Replace("%", "");
                                        op = "StartsWith";
                                    }
                                    val = tmpStr;
                                }

                                // Only ==, !=, Contains, StartsWith and EndsWith add a clause. Any
                                // other operator, such as "<", falls to default and the field goes
                                // unfiltered.
                                switch (op)
                                {
                                    case "==":
										// The cast requires the value to be a string. Each case
										// copies it into its own local, which the lambda then
										// captures as the query parameter.
										string tmpFiltroRep1 = (string)val;
										query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
										break;
                                    case "!=":
										string tmpFiltroRep2 = (string)val;
										query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
										break;
                                    case "Contains":
										string tmpFiltroRep7 = (string)val;
										query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
										break;
                                    case "StartsWith":
										string tmpFiltroRep8 = (string)val;
										query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
										break;
                                    case "EndsWith":
										string tmpFiltroRep9 = (string)val;
										query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
										break;
                                    default:
                                        break;
                                }
                            }
                        }

                    }
                    // FILTRO REP ===============================================================================================


                    // GERENCIADOR FIELD ========================================================================================
                    foreach (EntitySearchExpression exp in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'LOJA_SAIDAS_ROMANEIO'")))
                    {
                        // Works the same way as the FiltroRep block above, including the triple
                        // lookup and the Like rewriting, but filters on TabelaRep.
                        int index = entitySearch.Expressions.IndexOf(exp);
                        if (index + 2 < entitySearch.Expressions.Count
                                && entitySearch.Expressions[index + 1].Name == "Operator"
                                && entitySearch.Expressions[index + 2].Name == "Value") 
                        {
                            var op = entitySearch.Expressions[index + 1].Value.ToString();
                            var val = entitySearch.Expressions[index + 2].Value;

                            // This null or empty check gives the same behaviour as in the
                            // FiltroRep block, so blank values add no clause.
                            if (!val.IsNullOrEmpty() )
                            {
                                if (op == "Like")
                                {
                                    String tmpStr = val.ToString();
                                    if (tmpStr.Right(1) == "%" && tmpStr.Left(1) == "%")
                                    {
                                        tmpStr = tmpStr.Replace("%", "");
                                        op = "Contains";
                                    }
                                    else if (tmpStr.Left(1) == "%")
                                    {
                                        tmpStr = tmpStr.Replace("%", "");
                                        op = "EndsWith";
                                    }
                                    else
                                    {
                                        tmpStr = tmpStr.Replace("%", "");
                                        op = "StartsWith";
                                    }
                                    val = tmpStr;
                                }

                                // The operator set is the same as for FiltroRep, and unknown
                                // operators are ignored here too.
                                switch (op)
                                {
                                    case "==":
										string tmpTabelaRep1 = (string)val;
										query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
										break;
                                    case "!=":
										string tmpTabelaRep2 = (string)val;
										query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
										break;
                                    case "Contains":
										string tmpTabelaRep7 = (string)val;
										query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
										break;
                                    case "StartsWith":
										string tmpTabelaRep8 = (string)val;
										query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
										break;
                                    case "EndsWith":
										string tmpTabelaRep9 = (string)val;
										query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
										break;
                                    default:
                                        break;
                                }
                            }
                        }

                    }
                    // GERENCIADOR FIELD ========================================================================================

                    #endregion

                }
            }
        }



        /// <summary>
        /// This is declared as a read-only query. The two custom authorization attributes are
        /// checked before the method runs.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LojaSaidasRomaneioQueryCustomAuthorization()]
        [LojaSaidasRomaneioQueryCustomAuthorizationAuto()]
        public IQueryable<LojaSaidasRomaneio> GetJsonPagedLojaSaidasRomaneio(string serializedEntitySearch, int skip, int take)
        {
            // The serialized search, skip and take are passed unchanged, so paging and filtering
            // are decided entirely by GetPagedLojaSaidasRomaneio.
            return GetPagedLojaSaidasRomaneio(serializedEntitySearch, skip, take);
        }








    }
}
