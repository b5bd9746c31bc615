/*
 * Builds the query filters for the LojaCfSat entity in a partial domain service over the POS9502
 * model. SetLojaCfSatBusinessFilter reads a list of EntitySearch entries and, for those aimed at
 * LojaCfSat, reads Field/Operator/Value triples for the FiltroRep and TabelaRep columns, turns
 * Like patterns into string-method operators and appends a Where clause to the query passed by
 * ref. It then always runs ApplyLojaCfSatQueryFilterAuto on the same query, so its clauses come
 * after these dynamic ones. GetJsonPagedLojaCfSat is a query entry point that hands its arguments
 * straight to GetPagedLojaCfSat.
 */
namespace Beltaro.ETL9002.BO.LjEtlSat
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.POS9502.EDM;
    using ETL9002.BO.LjEtlSat;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// Implementa as operações de domínio da entidade LjEtlSat.
    /// </summary>
    public partial class LjEtlSatDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
    {
        #region Métodos de Serviço

        //Aplica as regras de negócio contidas nos arquivos auto-geradas
        [Ignore()]
        private void SetLojaCfSatBusinessFilter(ref IQueryable<LojaCfSat> query, List<EntitySearch> entitySearchList)
        {
            #region FILTRO DINÃMICO

            // An empty search list skips all dynamic filtering, but the automatic filter at the
            // end still runs.
            if (entitySearchList.Count > 0)
            {
                // These are shared by both field loops below and overwritten for each triple
                // found, so no value carries from one triple to the next.
                int index;
                string oper;
                object value;

                // Only entries whose EntityName is exactly "LojaCfSat" count; entries for other
                // entities are ignored here.
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "LojaCfSat"))
                {
                    #region Exibir linhas replicadas

                    //Exibir linhas replicadas = No
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'ID_LOJA_CF_SAT=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LOJA_CF_SAT.ID_LOJA_CF_SAT)).Trim()  + '{#}CODIGO_FILIAL=' + LOJA_CF_SAT.CODIGO_FILIAL")))
                    {
                        // The Field expression's position is used to find its Operator and Value,
                        // which must sit at index + 1 and index + 2.
                        index = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        // The bounds check comes first, so a Field at the end of the list with no
                        // Operator and Value after it is skipped instead of reading past the list.
                        if ((index + 2 < entitySearch.Expressions.Count) && entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                        {
                            oper = entitySearch.Expressions[index + 1].Value.ToString();
                            value = entitySearch.Expressions[index + 2].Value;

                            // A null or empty value adds no clause, so a blank search box does not
                            // filter rows out.
                            if (!value.IsNullOrEmpty())
                            {
                                #region Tratar operador - Mais Busca

                                // Only "Like" is rewritten; the other operators reach the switch
                                // unchanged.
                                if (oper == "Like")
                                {
                                    string newValue = value.ToString();

                                    // Example: "%abc%" becomes "abc" with Contains, "%abc" becomes
                                    // "abc" with EndsWith, and both "abc%" and a plain "abc"
                                    // become StartsWith.
                                    if (newValue.Right(1) == "%" && newValue.Left(1) == "%")
                                    {
                                        // Replace strips every %, inner ones too, so "a%b%"
                                        // becomes "ab" with StartsWith and is not treated as a
                                        // wildcard inside.
                                        newValue = newValue.Replace("%", "");
                                        oper = "Contains";
                                    }
                                    else if (newValue.Left(1) == "%")
                                    {
                                        newValue = newValue.Replace("%", "");
                                        oper = "EndsWith";
                                    }
                                    else
                                    {
                                        newValue = newValue.Replace("%", "");
                                        oper = "StartsWith";
                                    }

                                    value = newValue;
                                }

                                #endregion

                                #region Definir Expressão

                                // Each case gets its own local, declared inside the loop body, so
                                // each lambda captures its own value and keeps it when the
                                // deferred query is finally run.
                                String tmpFiltroRep1 = null;
                                String tmpFiltroRep2 = null;
                                String tmpFiltroRep7 = null;
                                String tmpFiltroRep8 = null;
                                String tmpFiltroRep9 = null;

                                // Any operator other than these five adds no clause; for the five,
                                // the cast needs the value to be a string.
                                switch (oper)
                                {
                                    // Each matched triple adds another Where, so several triples
                                    // on the same field are combined with AND.
                                    case "==": tmpFiltroRep1 = (String)value; query = query.Where(r => r.FiltroRep == tmpFiltroRep1); break;
                                    case "!=": tmpFiltroRep2 = (String)value; query = query.Where(r => r.FiltroRep != tmpFiltroRep2); break;
                                    case "Contains": tmpFiltroRep7 = (String)value; query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7)); break;
                                    case "StartsWith": tmpFiltroRep8 = (String)value; query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8)); break;
                                    case "EndsWith": tmpFiltroRep9 = (String)value; query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9)); break;
                                }

                                #endregion
                            }
                        }
                    }

                    #endregion

                    #region Desabilitar busca para entidade LojaCfSat.TabelaRep

                    //Exibir linhas replicadas = No
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'LOJA_CF_SAT'")))
                    {
                        // Same triple scan as for FiltroRep, but the Field is matched either by
                        // the name TabelaRep or by the quoted table literal shown in the Where
                        // above.
                        index = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        if ((index + 2 < entitySearch.Expressions.Count) && entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                        {
                            oper = entitySearch.Expressions[index + 1].Value.ToString();
                            value = entitySearch.Expressions[index + 2].Value;

                            if (!value.IsNullOrEmpty())
                            {
                                #region Tratar operador - Mais Busca

                                // Same Like rewrite as above: leading and trailing % gives
                                // Contains, leading only gives EndsWith, and anything else gives
                                // StartsWith once all % are removed.
                                if (oper == "Like")
                                {
                                    string newValue = value.ToString();

                                    if (newValue.Right(1) == "%" && newValue.Left(1) == "%")
                                    {
                                        newValue = newValue.Replace("%", "");
                                        oper = "Contains";
                                    }
                                    else if (newValue.Left(1) == "%")
                                    {
                                        newValue = newValue.Replace("%", "");
                                        oper = "EndsWith";
                                    }
                                    else
                                    {
                                        newValue = newValue.Replace("%", "");
                                        oper = "StartsWith";
                                    }

                                    value = newValue;
                                }

                                #endregion

                                #region Definir Expressão

                                // As above, there is one captured local per operator so each
                                // deferred Where keeps its own value.
                                String tmpTabelaRep1 = null;
                                String tmpTabelaRep2 = null;
                                String tmpTabelaRep7 = null;
                                String tmpTabelaRep8 = null;
                                String tmpTabelaRep9 = null;

                                // Unknown operators are ignored here as well, leaving the query
                                // unchanged for that triple.
                                switch (oper)
                                {
                                    case "==": tmpTabelaRep1 = (String)value; query = query.Where(r => r.TabelaRep == tmpTabelaRep1); break;
                                    case "!=": tmpTabelaRep2 = (String)value; query = query.Where(r => r.TabelaRep != tmpTabelaRep2); break;
                                    case "Contains": tmpTabelaRep7 = (String)value; query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7)); break;
                                    case "StartsWith": tmpTabelaRep8 = (String)value; query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8)); break;
                                    case "EndsWith": tmpTabelaRep9 = (String)value; query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9)); break;
                                }

                                #endregion
                            }
                        }
                    }

                    #endregion
                }
            }

            #endregion

            //Aplica autorizações auto-geradas
            this.ApplyLojaCfSatQueryFilterAuto(ref query);
        }

        /// <summary>
        /// The two custom authorization attributes are checked before the query runs, and
        /// HasSideEffects = false marks it as a read-only RIA Services query.
        /// </summary>
        [LojaCfSatQueryCustomAuthorizationAuto]
        [LojaCfSatQueryCustomAuthorization]
        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<LojaCfSat> GetJsonPagedLojaCfSat(string serializedEntitySearch, int skip, int take)
        {
            // The serialized search and the skip/take paging values are passed through unchanged,
            // so paging and filtering come from GetPagedLojaCfSat.
            return GetPagedLojaCfSat(serializedEntitySearch, skip, take);
        }

        #endregion
    }
}
