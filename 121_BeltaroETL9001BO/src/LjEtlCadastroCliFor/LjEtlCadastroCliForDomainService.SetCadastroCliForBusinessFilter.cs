/*
 * Narrows a CadastroCliFor query using a list of search descriptions, and exposes a paged query
 * operation. SetCadastroCliForBusinessFilter scans each search entry for this entity and looks for
 * Field/Operator/Value triples on ChaveLoja, FiltroRep and TabelaRep. For each usable triple it
 * appends one Where clause to the query passed by reference. Successive Where calls combine with
 * AND, so every matched triple narrows the result further, and the query stays deferred with
 * nothing executed here. GetJsonPagedCadastroCliFor hands its arguments straight to
 * GetPagedCadastroCliFor.
 */
#pragma warning disable 1591

namespace Beltaro.ETL9001.BO.LjEtlCadastroCliFor
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Transactions;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Server;
    using System.Security.Principal;
    using Beltaro.Tools;
    using Beltaro.Data;
    using Beltaro.POS9502.EDM;
    using Beltaro.POS9522.EDM;
    using Beltaro.POS9531.EDM;

    public partial class LjEtlCadastroCliForDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
        /// <summary>
        /// IgnoreAttribute keeps this helper out of the domain operations exposed to clients. The
        /// ref parameter lets the caller keep the narrowed query, because each Where returns a new
        /// IQueryable rather than changing the existing one.
        /// </summary>
        [Ignore()]
        private void SetCadastroCliForBusinessFilter(ref IQueryable<CadastroCliFor> query, List<EntitySearch> entitySearchList)
        {
            // An empty list leaves the query unchanged, and a null list would throw here.
            if (entitySearchList.Count > 0)
            {
                // These locals are reused for every triple; the lambdas below never capture them,
                // only fresh per-case copies.
                int index;
                string strOperator;
                object objValue;
                // Only entries named "CadastroCliFor" apply, so entries for other entities are
                // skipped, and several matching entries all add their filters.
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "CadastroCliFor"))
                {
                    // A Field entry selects ChaveLoja when its value is the property name or the
                    // literal "1". Each match is handled on its own, so two ChaveLoja triples
                    // produce two Where clauses.
                    foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ChaveLoja" || e.Value.ToString() == "1")))
                    {
                        // The position is needed because the operator and value are read from the
                        // next two entries, not from the field entry itself.
                        index = entitySearch.Expressions.IndexOf(expression);

                        // The triple must be contiguous: Field at index, Operator at index+1 and
                        // Value at index+2. With Field at 0 in a three-entry list, 0 + 2 < 3
                        // passes; in a two-entry list it fails, and the field is ignored rather
                        // than read past the end.
                        if (index + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                        {
                            strOperator = entitySearch.Expressions[index + 1].Value.ToString();
                            objValue = entitySearch.Expressions[index + 2].Value;

                            //Verifica se valor é nulo (VAZIO) 
                            if (!objValue.IsNullOrEmpty())
                            {
                                // Operators other than the six comparisons, such as "Like", match
                                // no case and add no filter for this integer key.
                                switch (strOperator)
                                {
                                    case "==":
                                        // The unboxing cast needs the value to be a boxed int, and
                                        // a long, a string or any other type throws
                                        // InvalidCastException. Copying the value into a local
                                        // declared inside the case gives each predicate its own
                                        // captured variable. Reassigning objValue for later
                                        // triples therefore cannot change a clause already added
                                        // to the deferred query.
                                        int tmpChaveLoja1 = (int)objValue;
                                        query = query.Where(r => r.ChaveLoja == tmpChaveLoja1);
                                        break;
                                    case "!=":
                                        int tmpChaveLoja2 = (int)objValue;
                                        query = query.Where(r => r.ChaveLoja != tmpChaveLoja2);
                                        break;
                                    case "<":
                                        int tmpChaveLoja3 = (int)objValue;
                                        query = query.Where(r => r.ChaveLoja < tmpChaveLoja3);
                                        break;
                                    case "<=":
                                        int tmpChaveLoja4 = (int)objValue;                                        
                                        query = query.Where(r => r.ChaveLoja <= tmpChaveLoja4);
                                        break;
                                    case ">":
                                        int tmpChaveLoja5 = (int)objValue;
                                        query = query.Where(r => r.ChaveLoja > tmpChaveLoja5);
                                        break;
                                    case ">=":
                                        int tmpChaveLoja6 = (int)objValue;                                        
                                        query = query.Where(r => r.ChaveLoja >= tmpChaveLoja6);
                                        break;
                                }
                            }
                        }
                    }

                    // FiltroRep matches either by property name or by the alternative literal
                    // expression shown, and the same triple layout and null check apply as for
                    // ChaveLoja.
                    foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'NOME_CLIFOR=' + CADASTRO_CLI_FOR.NOME_CLIFOR")))
                    {
                        index = entitySearch.Expressions.IndexOf(expression);

                        if (index + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                        {
                            strOperator = entitySearch.Expressions[index + 1].Value.ToString();
                            objValue = entitySearch.Expressions[index + 2].Value;

                            //Verifica se valor é nulo (VAZIO) 
                            if (!objValue.IsNullOrEmpty())
                            {
                                //Com Like
                                if (strOperator == "Like")
                                {
                                    // A Like value is rewritten into one of the string methods
                                    // below, which the switch then handles like any other
                                    // operator.
                                    string like = objValue.ToString();
        
                                    //Like no início e fim = "%KILO%"
                                    if (like.Right(1) == "%" && like.Left(1) == "%")
                                    {
                                        // Replace removes every %, not just the outer ones:
                                        // "%KILO%" becomes "KILO" and is searched with Contains.
                                        like = like.Replace("%", "");
                                        strOperator = "Contains";
                                    }
                                    //Like no final = "%KILO"
                                    else if (like.Left(1) == "%")
                                    {
                                        // This branch runs when the value starts with % but does
                                        // not also end with it: "%KILO" becomes "KILO" and is
                                        // matched with EndsWith.
                                        like = like.Replace("%", "");
                                        strOperator = "EndsWith";
                                    }
                                    //Like no Início = "KILO%"
                                    else
                                    {
                                        // Every other Like value lands here, whether or not it
                                        // ends with %: "KILO%" and plain "KILO" both become a
                                        // StartsWith on "KILO".
                                        like = like.Replace("%", "");
                                        strOperator = "StartsWith";
                                    }

                                    // Storing the stripped text back means the cases below read
                                    // the same variable, whether the operator came from the client
                                    // or from the Like rewrite.
                                    objValue = like;
                                }

                                // "Like" itself never reaches a case because it was renamed above,
                                // and unsupported operators such as "<" fall through without
                                // adding a filter.
                                switch (strOperator)
                                {
                                    #region Operators
                                    case "==":
                                        // The cast needs a string value; a boxed number here
                                        // throws InvalidCastException rather than being converted.
                                        string tmpFiltroRep1 = (string)objValue;                                        
                                        query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
                                        break;
                                    case "!=":
                                        string tmpFiltroRep2 = (string)objValue;                                        
                                        query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
                                        break;                                    
                                    case "Contains":
                                        string tmpFiltroRep7 = (string)objValue;                                        
                                        // On a LINQ to Entities query, Contains, StartsWith and
                                        // EndsWith are translated by the provider into SQL LIKE
                                        // patterns instead of running in memory.
                                        query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
                                        break;
                                    case "StartsWith":
                                        string tmpFiltroRep8 = (string)objValue;                                        
                                        query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
                                        break;
                                    case "EndsWith":
                                        string tmpFiltroRep9 = (string)objValue;                                        
                                        query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
                                        break;
                                    #endregion
                                }  
                            }
                        }
                    }

                    // TabelaRep repeats the FiltroRep logic, matched by property name or by the
                    // quoted literal shown. Any change to the Like rewriting or to the operator
                    // set has to be made in both blocks to keep them consistent.
                    foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'CADASTRO_CLI_FOR'")))
                    {
                        index = entitySearch.Expressions.IndexOf(expression);

                        if (index + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                        {
                            strOperator = entitySearch.Expressions[index + 1].Value.ToString();
                            objValue = entitySearch.Expressions[index + 2].Value;

                            //Verifica se valor é nulo (VAZIO) 
                            if (!objValue.IsNullOrEmpty())
                            {
                                //Com Like
                                if (strOperator == "Like")
                                {
                                    string like = objValue.ToString();
        
                                    //Like no início e fim = "%KILO%"
                                    if (like.Right(1) == "%" && like.Left(1) == "%")
                                    {
                                        like = like.Replace("%", "");
                                        strOperator = "Contains";
                                    }
                                    //Like no final = "%KILO"
                                    else if (like.Left(1) == "%")
                                    {
                                        like = like.Replace("%", "");
                                        strOperator = "EndsWith";
                                    }
                                    //Like no Início = "KILO%"
                                    else
                                    {
                                        like = like.Replace("%", "");
                                        strOperator = "StartsWith";
                                    }

                                    objValue = like;
                                }

                                switch (strOperator)
                                {
                                    #region Operators
                                    case "==":
                                        string tmpTabelaRep1 = (string)objValue;                                        
                                        query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
                                        break;
                                    case "!=":
                                        string tmpTabelaRep2 = (string)objValue;                                        
                                        query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
                                        break;                                    
                                    case "Contains":
                                        string tmpTabelaRep7 = (string)objValue;                                        
                                        query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
                                        break;
                                    case "StartsWith":
                                        string tmpTabelaRep8 = (string)objValue;                                        
                                        query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
                                        break;
                                    case "EndsWith":
                                        string tmpTabelaRep9 = (string)objValue;                                        
                                        query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
                                        break;
                                    #endregion
                                }  
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// HasSideEffects=false marks the query as read-only, which lets WCF RIA Services clients
        /// send it as an HTTP GET.
        /// </summary>
        [CadastroCliForQueryCustomAuthorization()]
        [CadastroCliForQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=false)]
        public IQueryable<CadastroCliFor> GetJsonPagedCadastroCliFor(String serializedEntitySearch, int skip, int take)
        {
            // The serialized search, skip and take are passed on unchanged, so filtering and
            // paging behave exactly as GetPagedCadastroCliFor does.
            return GetPagedCadastroCliFor(serializedEntitySearch, skip, take);
        }

    }
}
