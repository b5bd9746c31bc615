/*
 * Narrows Entity Framework queries over user-related entities by one string column each, using
 * criteria from a list of EntitySearch objects. Each method keeps only the searches named after
 * its entity, then scans their Expressions for Field, Operator and Value items in that order. It
 * turns a SQL-style Like pattern into Contains, StartsWith or EndsWith. Each matching triple
 * appends a Where clause to the query passed by ref, so several triples combine with AND. The
 * three methods share no state and differ only in entity type and column.
 */
using System.Collections.Generic;
using System.Data;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Entity;
using System.Linq;
using Beltaro.TCS0101.EDM;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.TCS0101.BO.TcsUsuario
{
    public partial class TcsUsuarioDomainService : LinqToEntitiesDomainService<EDM.TCS0101>, IDataServiceContext
    {
        #region Business Filters
        /// <summary>
        /// [Ignore] tells RIA Services not to treat this helper as a domain operation. It filters
        /// TcsUsuarioRegraTransacao rows on ClasseNome. The query is a ref parameter so the
        /// caller's variable receives the composed query.
        /// </summary>
        [Ignore]
        private void SetTcsUsuarioRegraTransacaoBusinessFilter(ref IQueryable<TcsUsuarioRegraTransacao> query, List<EntitySearch> entitySearchList)
        {
            // An empty list leaves the query unchanged, because nothing is added.
            if (entitySearchList.Count > 0)
            {
                // Every search with this EntityName is processed, so two matching searches add the
                // clauses of both.
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "TcsUsuarioRegraTransacao"))
                {
                    #region Verifica Filtro Classe Nome
                    // A field entry counts if its value is "ClasseNome" or the literal two-quote
                    // string, and both forms filter the same column.
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ClasseNome" || e.Value.ToString() == "''")))
                    {
                        // IndexOf returns the first equal element, and that position is used to
                        // read the operator and value that follow the field. For example, with
                        // [Field ClasseNome, Operator ==, Value "Adm"], index is 0.
                        int index = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        // Checks that two items follow the field; in the example 0 + 2 < 3 holds.
                        // A field at the end of the list is ignored instead of indexing past it.
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            // The triple is used only if the next two items are named Operator and
                            // Value in that order. Otherwise this field entry adds no filter.
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string oper = entitySearch.Expressions[index + 1].Value.ToString();
                                object value = entitySearch.Expressions[index + 2].Value;
                                // A null or empty value skips only this triple. The continue moves
                                // on to the next field entry, so a blank search box adds no
                                // clause.
                                if (value.IsNullOrEmpty())
                                    continue;

                                // Like patterns are mapped by where % appears. "%adm%" becomes
                                // Contains "adm", and "%adm" becomes EndsWith "adm". Both "adm%"
                                // and "adm" become StartsWith "adm".
                                if (oper == "Like")
                                {
                                    string val = value.ToString();
                                    if (val.Right(1) == "%" && val.Left(1) == "%")
                                    {
                                        // Replace strips every %, including inner ones, so "a%b%"
                                        // becomes StartsWith "ab".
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
                                    // From here on the pattern is handled as the stripped string
                                    // under the new operator name.
                                    value = val;
                                }


                                // An operator not listed here falls through the switch and leaves
                                // the query as it was. The value is cast to string, so it must
                                // hold a string.
                                switch (oper)
                                {
                                    case "==":
                                        // The value is copied to a local that the lambda captures.
                                        // Entity Framework sends a captured local as a query
                                        // parameter.
                                        var tmpClasseNome1 = (string)value;
                                        query = query.Where(r =>r.ClasseNome == tmpClasseNome1);
                                        break;
                                    case "!=":
                                        var tmpClasseNome2 = (string) value;
                                        query = query.Where(r =>r.ClasseNome != tmpClasseNome2);
                                        break;
                                    case "Contains":
                                        var tmpClasseNome7 = (string) value;
                                        // Entity Framework turns Contains, StartsWith and EndsWith
                                        // on a string column into SQL LIKE comparisons.
                                        query = query.Where(r =>r.ClasseNome.Contains(tmpClasseNome7));
                                        break;
                                    case "StartsWith":
                                        var tmpClasseNome8 = (string) value;
                                        query = query.Where(r =>r.ClasseNome.StartsWith(tmpClasseNome8));
                                        break;
                                    case "EndsWith":
                                        var tmpClasseNome9 = (string) value;
                                        query = query.Where(r =>r.ClasseNome.EndsWith(tmpClasseNome9));
                                        break;
                                }
                            }
                        }
                    }
                    #endregion
                }
            }
        }
        /// <summary>
        /// Does the same as the filter above for TcsUsuarioRegraColuna, also on ClasseNome. It is
        /// marked [Ignore] and composes into the caller's query through the ref parameter.
        /// </summary>
        [Ignore]
        private void SetTcsUsuarioRegraColunaBusinessFilter(ref IQueryable<TcsUsuarioRegraColuna> query, List<EntitySearch> entitySearchList)
        {
            // With no searches the method returns and the query stays untouched.
            if (entitySearchList.Count > 0)
            {
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "TcsUsuarioRegraColuna"))
                {
                    #region Verifica Filtro Classe Nome
                    // Matches a field entry naming ClasseNome or the literal two-quote string.
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ClasseNome" || e.Value.ToString() == "''")))
                    {
                        int index = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        // Requires an operator and value after the field before the triple is
                        // read.
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string oper = entitySearch.Expressions[index + 1].Value.ToString();
                                object value = entitySearch.Expressions[index + 2].Value;
                                // A null or empty value adds no clause for this triple.
                                if (value.IsNullOrEmpty())
                                    continue;

                                if (oper == "Like")
                                {
                                    string val = value.ToString();
                                    // "%x%" gives Contains and "%x" gives EndsWith. Anything else
                                    // gives StartsWith once all % signs are removed.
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
                                    value = val;
                                }


                                // Only these five operator names add a Where clause.
                                switch (oper)
                                {
                                    case "==":
                                        var tmpClasseNome1 = (string)value;
                                        query = query.Where(r =>r.ClasseNome == tmpClasseNome1);
                                        break;
                                    case "!=":
                                        var tmpClasseNome2 = (string) value;
                                        query = query.Where(r =>r.ClasseNome != tmpClasseNome2);
                                        break;
                                    case "Contains":
                                        var tmpClasseNome7 = (string) value;
                                        // The clauses from all matching triples stack, so two
                                        // Contains triples require both substrings.
                                        query = query.Where(r =>r.ClasseNome.Contains(tmpClasseNome7));
                                        break;
                                    case "StartsWith":
                                        var tmpClasseNome8 = (string) value;
                                        query = query.Where(r =>r.ClasseNome.StartsWith(tmpClasseNome8));
                                        break;
                                    case "EndsWith":
                                        var tmpClasseNome9 = (string) value;
                                        query = query.Where(r =>r.ClasseNome.EndsWith(tmpClasseNome9));
                                        break;
                                }
                            }
                        }
                    }
                    #endregion
                }
            }
        }
        /// <summary>
        /// Filters TcsUsuarioTransacaoFiltro on DescObjeto with the same triple rules. It is hidden
        /// from RIA Services by [Ignore].
        /// </summary>
        [Ignore]
        private void SetTcsUsuarioTransacaoFiltroBusinessFilter(ref IQueryable<TcsUsuarioTransacaoFiltro> query, List<EntitySearch> entitySearchList)
        {
            // An empty search list means no DescObjeto filtering.
            if (entitySearchList.Count > 0)
            {
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "TcsUsuarioTransacaoFiltro"))
                {
                    #region Verifica Filtro Desc Objeto
                    // Here the literal two-quote field name also targets DescObjeto.
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescObjeto" || e.Value.ToString() == "''")))
                    {
                        int index = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            // The operator and value must sit right after the field entry in that
                            // order.
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string oper = entitySearch.Expressions[index + 1].Value.ToString();
                                object value = entitySearch.Expressions[index + 2].Value;
                                // A blank value skips this triple without stopping the loop over
                                // other field entries.
                                if (value.IsNullOrEmpty())
                                    continue;

                                // Like patterns become Contains, EndsWith or StartsWith with %
                                // removed. For example, "%ped" becomes EndsWith "ped".
                                if (oper == "Like")
                                {
                                    string val = value.ToString();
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
                                    value = val;
                                }


                                // Operators outside these cases are ignored for DescObjeto.
                                switch (oper)
                                {
                                    case "==":
                                        var tmpDescObjeto1 = (string)value;
                                        // == compares DescObjeto with the captured string as a
                                        // query parameter.
                                        query = query.Where(r =>r.DescObjeto == tmpDescObjeto1);
                                        break;
                                    case "!=":
                                        var tmpDescObjeto2 = (string) value;
                                        query = query.Where(r =>r.DescObjeto != tmpDescObjeto2);
                                        break;
                                    case "Contains":
                                        var tmpDescObjeto7 = (string) value;
                                        query = query.Where(r =>r.DescObjeto.Contains(tmpDescObjeto7));
                                        break;
                                    case "StartsWith":
                                        var tmpDescObjeto8 = (string) value;
                                        // StartsWith is also the result of a Like pattern with no
                                        // leading %, such as "ped%".
                                        query = query.Where(r =>r.DescObjeto.StartsWith(tmpDescObjeto8));
                                        break;
                                    case "EndsWith":
                                        var tmpDescObjeto9 = (string) value;
                                        query = query.Where(r =>r.DescObjeto.EndsWith(tmpDescObjeto9));
                                        break;
                                }
                            }
                        }
                    }
                    #endregion
                }
            }
        }
        #endregion
    }
}
