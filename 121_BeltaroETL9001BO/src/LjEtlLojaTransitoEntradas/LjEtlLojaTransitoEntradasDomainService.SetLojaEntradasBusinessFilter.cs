/*
 * Narrows a LojaEntradas query by the FiltroRep and TabelaRep conditions found in a list of search
 * descriptors, and exposes a query method that returns LojaEntradasDif rows for a serialized
 * search. Each descriptor's Expressions list is read as Field, Operator and Value entries in a
 * row. A Like value is turned into Contains, StartsWith or EndsWith according to where its percent
 * signs sit. Each matching triple appends a Where clause to the query passed by reference, so
 * several triples combine as AND conditions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.POS9503.EDM;

// Implements application logic using the POS9503 context.
namespace Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas
{
    public partial class LjEtlLojaTransitoEntradasDomainService
    {
        #region Query Methods

        #region BusinessFilter methods

        /// <summary>
        /// The query is only composed here, not executed, and it is passed by ref so the caller's
        /// variable receives every appended Where clause. An empty search list leaves the query
        /// unchanged.
        /// </summary>
        [Ignore()]
        private void SetLojaEntradasBusinessFilter(ref IQueryable<LojaEntradas> query, List<EntitySearch> entitySearchList)
        {
            #region Filtro ER
            //Foreach em cada EntitySearch que for de LojaEntradas, com expressões do tipo FiltroRep
            if (entitySearchList.Count > 0)
            {
                // Only descriptors whose EntityName is exactly "LojaEntradas" are read, and the
                // comparison is case-sensitive. A Field matches either by the property name or by
                // the literal expression text tested in the inner loop's filter.
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "LojaEntradas"))
                {
                    //Foreach em cada expressao do tipo FiltroRep que for encontrada
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => (e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'FILIAL=' + System.Data.Objects.EntityFunctions.Left(LOJA_ENTRADAS.FILIAL + '                         ',25) + '{#}ROMANEIO_PRODUTO=' + LOJA_ENTRADAS.ROMANEIO_PRODUTO"))))
                    {
                        //Pega indice da lista Expressions que corresponde a este Field
                        int index_Field = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        //Verifica se esse Field possui as expressoes Operator e Value logo em seguida
                        if ((index_Field + 2) < entitySearch.Expressions.Count && entitySearch.Expressions[index_Field + 1].Name == "Operator" && entitySearch.Expressions[index_Field + 2].Name == "Value")
                        {
                            // The operator is read from the entry right after the Field and the
                            // value from the one after that. IndexOf finds the Field's position so
                            // both neighbours can be reached.
                            string entitySearchOperator = entitySearch.Expressions[index_Field + 1].Value.ToString();
                            object entitySearchValue = entitySearch.Expressions[index_Field + 2].Value;

                            // When IsNullOrEmpty reports the value as empty, the triple adds no
                            // filter at all, rather than filtering for an empty FiltroRep.
                            if (!entitySearchValue.IsNullOrEmpty())
                            {
                                //Converte o operador Like no metodo de string correspondente
                                if (entitySearchOperator == "Like")
                                {
                                    string valorLike = entitySearchValue.ToString();
                                    // For example, "%abc%" becomes Contains "abc" and "%abc"
                                    // becomes EndsWith "abc". Both "abc%" and a value with no
                                    // percent signs become StartsWith. Replace strips every
                                    // percent sign, including inner ones, so "a%b%" becomes
                                    // StartsWith "ab".
                                    if (valorLike.Right(1) == "%" && valorLike.Left(1) == "%")
                                    {
                                        valorLike = valorLike.Replace("%", "");
                                        entitySearchOperator = "Contains";
                                    }
                                    else if (valorLike.Left(1) == "%")
                                    {
                                        valorLike = valorLike.Replace("%", "");
                                        entitySearchOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        valorLike = valorLike.Replace("%", "");
                                        entitySearchOperator = "StartsWith";
                                    }
                                    // From here on the value is a string, so the casts in the
                                    // switch succeed for every Like-derived case.
                                    entitySearchValue = valorLike;
                                }

                                // Operators not listed here, such as ">" or "<", fall through and
                                // leave the query unfiltered. For "==" and "!=" the raw value is
                                // cast directly, so it must already be a string, or the cast
                                // throws.
                                switch (entitySearchOperator)
                                {
                                    case "==":
                                        // A typed local is captured so the lambda compares string
                                        // with string. Entity Framework then sends the value as a
                                        // query parameter.
                                        string tmpFiltroRep1 = (string)entitySearchValue;
                                        // The query is reassigned, so a later triple narrows the
                                        // result further instead of replacing this filter.
                                        query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
                                        break;
                                    case "!=":
                                        string tmpFiltroRep2 = (string)entitySearchValue;
                                        query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
                                        break;
                                    case "Contains":
                                        string tmpFiltroRep7 = (string)entitySearchValue;
                                        // LINQ to Entities translates Contains, StartsWith and
                                        // EndsWith into a SQL LIKE on the FiltroRep column, so
                                        // matching follows the database collation.
                                        query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
                                        break;
                                    case "StartsWith":
                                        string tmpFiltroRep8 = (string)entitySearchValue;
                                        query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
                                        break;
                                    case "EndsWith":
                                        string tmpFiltroRep9 = (string)entitySearchValue;
                                        query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
                                        break;
                                }
                            }
                        }
                    }

                    //Foreach em cada expressao do tipo TabelaRep que for encontrada
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => (e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'LOJA_ENTRADAS'"))))
                    {
                        //Pega indice da lista Expressions que corresponde a este Field
                        int index_Field = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        //Verifica se esse Field possui as expressoes Operator e Value logo em seguida
                        if ((index_Field + 2) < entitySearch.Expressions.Count && entitySearch.Expressions[index_Field + 1].Name == "Operator" && entitySearch.Expressions[index_Field + 2].Name == "Value")
                        {
                            // This uses the same Field, Operator and Value layout as the FiltroRep
                            // loop. The Field matches either "TabelaRep" or the quoted table-name
                            // literal.
                            string entitySearchOperator = entitySearch.Expressions[index_Field + 1].Value.ToString();
                            object entitySearchValue = entitySearch.Expressions[index_Field + 2].Value;

                            // A value that counts as empty adds no TabelaRep filter.
                            if (!entitySearchValue.IsNullOrEmpty())
                            {
                                //Converte o operador Like no metodo de string correspondente
                                if (entitySearchOperator == "Like")
                                {
                                    string valorLike = entitySearchValue.ToString();
                                    // The percent-sign mapping is the same as for FiltroRep. For
                                    // example, "%LOJA%" becomes Contains "LOJA", "%LOJA" becomes
                                    // EndsWith and "LOJA%" becomes StartsWith, with every percent
                                    // sign removed.
                                    if (valorLike.Right(1) == "%" && valorLike.Left(1) == "%")
                                    {
                                        valorLike = valorLike.Replace("%", "");
                                        entitySearchOperator = "Contains";
                                    }
                                    else if (valorLike.Left(1) == "%")
                                    {
                                        valorLike = valorLike.Replace("%", "");
                                        entitySearchOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        valorLike = valorLike.Replace("%", "");
                                        entitySearchOperator = "StartsWith";
                                    }
                                    entitySearchValue = valorLike;
                                }

                                // Unrecognised operators are ignored. For "==" and "!=" the value
                                // must already be a string for the cast to succeed.
                                switch (entitySearchOperator)
                                {
                                    case "==":
                                        string tmpTabelaRep1 = (string)entitySearchValue;
                                        // Reassigning query stacks this condition on top of any
                                        // FiltroRep filters added by the loop above.
                                        query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
                                        break;
                                    case "!=":
                                        string tmpTabelaRep2 = (string)entitySearchValue;
                                        query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
                                        break;
                                    case "Contains":
                                        string tmpTabelaRep7 = (string)entitySearchValue;
                                        // This becomes a SQL LIKE on TabelaRep when the query is
                                        // finally executed.
                                        query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
                                        break;
                                    case "StartsWith":
                                        string tmpTabelaRep8 = (string)entitySearchValue;
                                        query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
                                        break;
                                    case "EndsWith":
                                        string tmpTabelaRep9 = (string)entitySearchValue;
                                        query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
                                        break;
                                }
                            }
                        }
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Returns the LojaEntradasDif query for the serialized EntitySearch.
        /// </summary>
        [LojaEntradasDifQueryCustomAuthorization()]
        [LojaEntradasDifQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects=false)]
        public IQueryable<LojaEntradasDif> GetJsonLojaEntradasDifByEntitySearch(string serializedEntitySearch)
        {
            // The serialized search is passed through unchanged, and the resulting query is
            // returned without any further filtering in this method.
            return this.GetLojaEntradasDifByEntitySearch(serializedEntitySearch);
        }

        #endregion

        #endregion

      
    }
}
