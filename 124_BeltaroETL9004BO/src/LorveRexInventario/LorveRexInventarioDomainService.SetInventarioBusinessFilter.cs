/*
 * Narrows an Inventario query with business filters sent as EntitySearch entries, and exposes a
 * paged query entry point. Each search for the Inventario entity carries a flat expression list
 * read as Field, Operator, Value triples. For the FiltroRep and TabelaRep fields, the operator and
 * value that follow the field become a LINQ Where on the matching string property. Each filter is
 * appended to the query the caller passes by reference, so all matching triples combine as AND.
 * GetJsonPagedInventario hands its arguments unchanged to GetPagedInventario.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using System.Linq;
using Beltaro.Data;
using System.Transactions;

namespace Beltaro.ETL9004.BO.LorveRexInventario
{
    public partial class LorveRexInventarioDomainService : LinqToEntitiesDomainService<POS9508.EDM.POS9508>, IDataServiceContext
    {
        #region BUSINESS FILTER

        /// <summary>
        /// Método de transformação do Filtro de Negócio para Inventario
        /// </summary>
        /// <param name="query">Query atual com filtros e ordenações realizados pelo DataGrid</param>
        [Ignore]
        private void SetInventarioBusinessFilter(ref IQueryable<Inventario> query, List<EntitySearch> entitySearchList)
        {
            // An empty list leaves the query untouched, while a null list throws here. Searches
            // for other entity names are skipped by the filter on the next line.
            if (entitySearchList.Count > 0)
            {
                foreach (var search in entitySearchList.Where(e => e.EntityName == "Inventario"))
                {
                    // These three locals are shared by both field loops and overwritten on each
                    // triple, which is why every case below copies the value into its own local
                    // before building a lambda.
                    int index;
                    string baseOperation;
                    object value;

                    // A field matches either by its property name or by the literal expression
                    // text that the property stands for, so both spellings produce the same filter
                    // on FiltroRep.
                    foreach (var FiltroRep in search.Expressions.Where(e => ((e.Name == "Field") && ((e.Value.ToString() == "FiltroRep") || (e.Value.ToString() == "'CODIGO_INVENTARIO=' + INVENTARIO.CODIGO_INVENTARIO + '{#}FILIAL=' + INVENTARIO.FILIAL")))))
                    {
                        // The position of the Field entry anchors the triple, and the operator and
                        // value are read from the next two slots.
                        index = search.Expressions.IndexOf(FiltroRep);
                        // Fields in the last two slots have no complete triple and are ignored.
                        // For example, with a Count of 5, a field at index 3 fails because 5 is
                        // not less than 5.
                        if ((index + 2) < search.Expressions.Count)
                        {
                            // The triple is used only when the two following entries are named
                            // Operator and Value in that order. Any other layout adds no filter.
                            if (search.Expressions[index + 1].Name == "Operator" && search.Expressions[index + 2].Name == "Value")
                            {
                                baseOperation = search.Expressions[index + 1].Value.ToString();
                                value = search.Expressions[index + 2].Value;

                                // A null or empty value adds no filter, so a blank grid field does
                                // not restrict the results.
                                if (!value.IsNullOrEmpty())
                                {
                                    // SQL-style Like patterns are mapped onto string methods, and
                                    // the % wildcards decide which method is used.
                                    if (baseOperation == "Like")
                                    {
                                        var v = value.ToString();

                                        // A value with % at both ends becomes Contains. For
                                        // example, "%abc%" becomes Contains("abc").
                                        if ((v.Right(1) == "%" && v.Left(1) == "%"))
                                        {
                                            v = v.Replace("%", "");
                                            baseOperation = "Contains";
                                        }
                                        else if (v.Left(1) == "%")
                                        {
                                            // A leading % alone becomes EndsWith. For example,
                                            // "%abc" becomes EndsWith("abc").
                                            v = v.Replace("%", "");
                                            baseOperation = "EndsWith";
                                        }
                                        else
                                        {
                                            // Every other Like value becomes StartsWith, including
                                            // one with no % at all, so "abc" and "abc%" both
                                            // become StartsWith("abc"). Replace strips every %,
                                            // including any in the middle of the text.
                                            v = v.Replace("%", "");
                                            baseOperation = "StartsWith"; 
                                        }

                                        value = v;
                                    }

                                    // Only these five operators add a filter. Any other operator
                                    // string, such as a raw "Like" or "<", falls through and
                                    // leaves the query unchanged.
                                    switch (baseOperation)
                                    {
                                        case "==":
                                            // The value is captured in a fresh local because the
                                            // Where is executed later. Capturing the shared value
                                            // variable would bind the filter to whatever a later
                                            // triple assigns. For a value that was not converted
                                            // through the Like branch, the cast throws if the
                                            // value is not a string.
                                            var tmpFiltroRep1 = (string)value;
                                            query = query.Where(r => r.FiltroRep.Equals(tmpFiltroRep1));
                                            break;
                                        case "!=":
                                            var tmpFiltroRep2 = (string)value;
                                            query = query.Where(r => !r.FiltroRep.Equals(tmpFiltroRep2));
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
                    }

                    // This is the same triple handling, applied to TabelaRep. Here a field matches
                    // either by the property name or by the quoted table-name literal. Filters on
                    // both properties stack on the same query.
                    foreach (var TabelaRep in search.Expressions.Where(e => ((e.Name == "Field") && ((e.Value.ToString() == "TabelaRep") || (e.Value.ToString() == "'INVENTARIO'")))))
                    {
                        // As above, the first Field entry equal to this one fixes where its
                        // operator and value are read.
                        index = search.Expressions.IndexOf(TabelaRep);
                        if ((index + 2) < search.Expressions.Count)
                        {
                            if (search.Expressions[index + 1].Name == "Operator" && search.Expressions[index + 2].Name == "Value")
                            {
                                baseOperation = search.Expressions[index + 1].Value.ToString();
                                value = search.Expressions[index + 2].Value;

                                if (!value.IsNullOrEmpty())
                                {
                                    // The Like conversion matches the FiltroRep branch: %x%
                                    // becomes Contains, %x becomes EndsWith, and anything else
                                    // becomes StartsWith, with all % removed.
                                    if (baseOperation == "Like")
                                    {
                                        var v = value.ToString();

                                        if ((v.Right(1) == "%" && v.Left(1) == "%"))
                                        {
                                            v = v.Replace("%", "");
                                            baseOperation = "Contains";
                                        }
                                        else if (v.Left(1) == "%")
                                        {
                                            v = v.Replace("%", "");
                                            baseOperation = "EndsWith";
                                        }
                                        else
                                        {
                                            v = v.Replace("%", "");
                                            baseOperation = "StartsWith"; 
                                        }

                                        value = v;
                                    }

                                    // Operators outside these five cases add no condition on
                                    // TabelaRep.
                                    switch (baseOperation)
                                    {
                                        case "==":
                                            // Each case captures its own copy of the value so the
                                            // deferred Where keeps the value of this triple.
                                            var tmpTabelaRep1 = (string)value;
                                            query = query.Where(r => r.TabelaRep.Equals(tmpTabelaRep1));
                                            break;
                                        case "!=":
                                            var tmpTabelaRep2 = (string)value;
                                            query = query.Where(r => !r.TabelaRep.Equals(tmpTabelaRep2));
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
        }

        #endregion

        #region JSON PAGED

        /// <summary>
        /// Consulta paginada
        /// </summary>
        [Query(HasSideEffects = false)]
        [InventarioQueryCustomAuthorization]
        [InventarioQueryCustomAuthorizationAuto]
        public IQueryable<Inventario> GetJsonPagedInventario(string serializedEntitySearch, int skip, int take)
        {
            // The call passes through unchanged. The attributes above mark the query as
            // side-effect free, which lets RIA Services clients call it with GET.
            return GetPagedInventario(serializedEntitySearch, skip, take);
        }

        #endregion
    }
}
