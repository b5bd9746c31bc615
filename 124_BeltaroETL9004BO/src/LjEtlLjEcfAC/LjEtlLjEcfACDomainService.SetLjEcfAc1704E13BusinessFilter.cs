/*
 * Narrows an IQueryable of LjEcfAc1704E13 using a flat list of search expressions, where each
 * "Field" entry is followed by an "Operator" entry and then a "Value" entry. Two columns are
 * handled, FiltroRep and TabelaRep, and each field is recognised either by its property name or by
 * a literal expression text. A "Like" operator is first rewritten to Contains, StartsWith or
 * EndsWith according to where its percent signs sit. A Where clause is then appended to the query
 * passed by ref, so successive filters combine as AND. The class also exposes a query for
 * LjEcfAc1704E14 that hands a serialized search straight to GetLjEcfAc1704E14ByEntitySearch.
 */
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using Beltaro.POS9508.EDM;
using System.Linq;
using System.Linq.Expressions;
using Beltaro.Tools;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Business.Tools;


namespace Beltaro.ETL9004.BO.LjEtlLjEcfAC
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
    // Implements application logic using the POS9508 context
    [LjEtlLjEcfACDomainServiceCustomAuthorization]
    [EnableClientAccess()]
    public partial class LjEtlLjEcfACDomainService : LinqToEntitiesDomainService<POS9508>, Beltaro.Data.IDataServiceContext
    {
        /// <summary> 
        ///  Metodo contendo a pesquisa do filtro do tipo 'LjEcfAc1704E13'
        /// </summary>
        [IgnoreAttribute()]
        private void SetLjEcfAc1704E13BusinessFilter(ref System.Linq.IQueryable<LjEcfAc1704E13> query, List<Beltaro.Tools.EntitySearch> entitySearchList)
        {
            // When the search list is empty, the query is returned through the ref parameter
            // exactly as it came in.
            if (entitySearchList.Count > 0)
            {
                int filtroIndex;
                string filtroOperator;
                object filtroValue;
                String likeFilter;
                // Only searches aimed at "LjEcfAc1704E13" are read, and every matching entry adds
                // its filters to the same query.
                foreach (Beltaro.Tools.EntitySearch entitySearchEntity in entitySearchList.Where(e => e.EntityName == "LjEcfAc1704E13"))
                {
                    // A FiltroRep field is recognised either by its property name or by the exact
                    // concatenation expression text, which must match character for character.
                    foreach (Beltaro.Tools.EntitySearchExpression e in entitySearchEntity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'SERIE_ECF=' + LJ_ECF_AC1704_E13.SERIE_ECF + '{#}MF_ADICIONAL=' + LJ_ECF_AC1704_E13.MF_ADICIONAL + '{#}USUARIO_ECF=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LJ_ECF_AC1704_E13.USUARIO_ECF)).Trim() + '{#}TOTALIZADOR_PARCIAL=' + LJ_ECF_AC1704_E13.TOTALIZADOR_PARCIAL + '{#}CRZ=' + LJ_ECF_AC1704_E13.CRZ")))
                    {
                        // The position of the "Field" entry is used to read the two entries that
                        // follow it.
                        filtroIndex = entitySearchEntity.Expressions.IndexOf(e);
                        //Tratamento para verificar se o próximo filtro deve ser usado               
                        if ((filtroIndex + 2 < entitySearchEntity.Expressions.Count) && (entitySearchEntity.Expressions[filtroIndex + 1].Name == "Operator") && (entitySearchEntity.Expressions[filtroIndex + 2].Name == "Value"))
                        {
                            // With entries [Field FiltroRep, Operator ==, Value X] at indexes 3, 4
                            // and 5, filtroIndex is 3 and the operator and value come from 4 and
                            // 5. If Count were 5, then 3 + 2 < 5 is false and the field is
                            // skipped.
                            filtroOperator = entitySearchEntity.Expressions[filtroIndex + 1].Value.ToString();
                            filtroValue = entitySearchEntity.Expressions[filtroIndex + 2].Value;

                            // A null or empty value adds no filter, so a blank search box leaves
                            // the results unrestricted.
                            if (!filtroValue.IsNullOrEmpty())
                            {
                                if (filtroOperator == "Like")
                                {
                                    likeFilter = filtroValue.ToString();
                                    // A value with a percent sign at both ends, such as "%abc%",
                                    // becomes Contains "abc".
                                    if (likeFilter.Right(1) == "%" && likeFilter.Left(1) == "%")
                                    {
                                        // Replace strips every percent sign, including inner ones,
                                        // so "%a%b%" is searched as "ab".
                                        likeFilter = likeFilter.Replace("%", "");
                                        filtroOperator = "Contains";
                                    }
                                    else if (likeFilter.Left(1) == "%")
                                    {
                                        // A leading percent sign only, as in "%abc", becomes
                                        // EndsWith "abc".
                                        likeFilter = likeFilter.Replace("%", "");
                                        filtroOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        // Every other case falls here, so both "abc%" and a plain
                                        // "abc" without wildcards become StartsWith "abc".
                                        likeFilter = likeFilter.Replace("%", "");
                                        filtroOperator = "StartsWith";
                                    }
                                    // The cleaned text replaces the original value so the switch
                                    // below filters on the text without wildcards.
                                    filtroValue = likeFilter;
                                }

                                // Operators not listed here, such as ">" or an unknown name, add
                                // no filter at all. Each case casts the value to string, so a
                                // value of any other type throws InvalidCastException.
                                switch (filtroOperator)
                               {
                                    case "==":
                                        // The value is copied into a local so the lambda captures
                                        // a fixed string that the query provider can send as a
                                        // parameter.
                                        string tmpFiltroRep1 = (string)filtroValue;
                                        query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
                                        break;

                                    case "!=":
                                        string tmpFiltroRep2 = (string)filtroValue;
                                        query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
                                        break;

                                    case "Contains":
                                        string tmpFiltroRep7 = (string)filtroValue;
                                        query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
                                        break;

                                    case "StartsWith":
                                        string tmpFiltroRep8 = (string)filtroValue;
                                        query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
                                        break;

                                    case "EndsWith":
                                        string tmpFiltroRep9 = (string)filtroValue;
                                        query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
                                        break;
                               }
                            }
                        }
                    }

                    // The TabelaRep filter follows the same steps. Its field is recognised by the
                    // property name or by the quoted table-name literal.
                    foreach (Beltaro.Tools.EntitySearchExpression e in entitySearchEntity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'LJ_ECF_AC1704_E13'")))
                    {
                        // As above, the operator and value are expected at the two positions right
                        // after the field.
                        filtroIndex = entitySearchEntity.Expressions.IndexOf(e);
                        //Tratamento para verificar se o próximo filtro deve ser usado               
                        if ((filtroIndex + 2 < entitySearchEntity.Expressions.Count) && (entitySearchEntity.Expressions[filtroIndex + 1].Name == "Operator") && (entitySearchEntity.Expressions[filtroIndex + 2].Name == "Value"))
                        {
                            filtroOperator = entitySearchEntity.Expressions[filtroIndex + 1].Value.ToString();
                            filtroValue = entitySearchEntity.Expressions[filtroIndex + 2].Value;

                            // An empty value skips the TabelaRep filter, just as it does for
                            // FiltroRep.
                            if (!filtroValue.IsNullOrEmpty())
                            {
                                // The Like value is rewritten to Contains, EndsWith or StartsWith
                                // using the same percent-sign rules as for FiltroRep.
                                if (filtroOperator == "Like")
                                {
                                    likeFilter = filtroValue.ToString();
                                    if (likeFilter.Right(1) == "%" && likeFilter.Left(1) == "%")
                                    {
                                        // All percent signs are removed, not only those at the
                                        // ends.
                                        likeFilter = likeFilter.Replace("%", "");
                                        filtroOperator = "Contains";
                                    }
                                    else if (likeFilter.Left(1) == "%")
                                    {
                                        likeFilter = likeFilter.Replace("%", "");
                                        filtroOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        likeFilter = likeFilter.Replace("%", "");
                                        filtroOperator = "StartsWith";
                                    }
                                    // The cleaned text is stored back so the switch compares
                                    // against it.
                                    filtroValue = likeFilter;
                                }

                                // Unlisted operators add nothing, and non-string values fail on
                                // the cast.
                                switch (filtroOperator)
                               {
                                    case "==":
                                        // Equality and inequality compare the whole TabelaRep
                                        // value, with no wildcard handling.
                                        string tmpTabelaRep1 = (string)filtroValue;
                                        query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
                                        break;

                                    case "!=":
                                        string tmpTabelaRep2 = (string)filtroValue;
                                        query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
                                        break;

                                    case "Contains":
                                        string tmpTabelaRep7 = (string)filtroValue;
                                        query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
                                        break;

                                    case "StartsWith":
                                        string tmpTabelaRep8 = (string)filtroValue;
                                        query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
                                        break;

                                    case "EndsWith":
                                        string tmpTabelaRep9 = (string)filtroValue;
                                        query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
                                        break;
                               }
                            }
                        }
                    }
                }
            }
        }    
        #region LjEcfAc1704E14
        /// <summary>
        /// A query to return LjEcfAc1704E14 filtered by a serialized entity search.
        /// </summary>
        /// <param name="serializedEntitySearch">Parâmetro de pesquisa serializado que será utilizado para filtrar os resultados retornados</param> 
        [Query(HasSideEffects = false)]
        [LjEcfAc1704E14QueryCustomAuthorization]
        [LjEcfAc1704E14QueryCustomAuthorizationAuto] 
        public IQueryable<LjEcfAc1704E14> GetJsonLjEcfAc1704E14ByEntitySearch(String serializedEntitySearch)
        {
            // Returns whatever IQueryable GetLjEcfAc1704E14ByEntitySearch builds, so all parsing
            // and filtering of the serialized search happens in that method.
            return GetLjEcfAc1704E14ByEntitySearch(serializedEntitySearch);
        }
        #endregion

    }
}
